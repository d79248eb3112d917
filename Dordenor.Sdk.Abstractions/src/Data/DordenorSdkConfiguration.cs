/*
 * App configuration that adds the two Android bottom navigation bar flags also sent in
 * BootstrapResponse.
 */
namespace Dordenor.Sdk.Abstractions.Data
{
    public class DordenorSdkConfiguration : AppConfiguration
    {
        public bool AndroidBottomNavigationBarEnabled { get; set; }

        public bool AndroidBottomNavigationBarShiftEffectEnabled { get; set; }
    }
}
