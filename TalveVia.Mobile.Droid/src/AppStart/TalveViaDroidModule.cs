/*
 * A startup module that only supplies the Android app's module name.
 */
using Dordenor.Sdk.Portable.AppStart;

namespace TalveVia.Mobile.Droid.AppStart
{
    public class TalveViaDroidModule : StartupModule
    {
        public override string ModuleName => "TalveViaMobileDroid";
    }
}
