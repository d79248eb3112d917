// Stand-in for Xamarin.Essentials.DeviceIdiom: a value compared by name.
namespace Xamarin.Essentials
{
    public readonly struct DeviceIdiom
    {
        private readonly string name;

        private DeviceIdiom(string name) => this.name = name;

        /// <summary>
        /// Only Phone and Tablet exist here; the library also defines Unknown, Desktop, TV and
        /// Watch.
        /// </summary>
        public static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");

        public static DeviceIdiom Tablet { get; } = new DeviceIdiom("Tablet");

        public static bool operator ==(DeviceIdiom left, DeviceIdiom right) => left.name == right.name;

        public static bool operator !=(DeviceIdiom left, DeviceIdiom right) => left.name != right.name;

        public override bool Equals(object obj) => obj is DeviceIdiom other && other.name == name;

        public override int GetHashCode() => name?.GetHashCode() ?? 0;

        public override string ToString() => name ?? string.Empty;
    }
}
