// Stand-in for Xamarin.Essentials.DevicePlatform: a value compared by name.
namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform
    {
        private readonly string name;

        private DevicePlatform(string name) => this.name = name;

        public override string ToString() => name ?? string.Empty;
    }
}
