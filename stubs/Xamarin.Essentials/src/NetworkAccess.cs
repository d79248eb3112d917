// Stand-in for Xamarin.Essentials.NetworkAccess (same order as the library, so >= compares reach).
namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }
}
