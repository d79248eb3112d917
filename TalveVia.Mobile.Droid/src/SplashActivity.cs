/*
 * Launch activity shown with the splash theme: it starts MainActivity and then finishes itself at
 * once.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace TalveVia.Mobile.Droid
{
    [Activity(MainLauncher = true, Theme = "@style/DordenorGoSplashTheme", Icon = "@drawable/icon")]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
        }
    }
}
