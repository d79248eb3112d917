// Stand-in for Xamarin.Essentials.DevicePlatform: a value compared by name.
namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform
    {
        private readonly string name;

        private DevicePlatform(string name) => this.name = name;

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");

        public override string ToString() => name ?? string.Empty;
    }
}
