// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the app
// current, hands it to the platform (see Platform), and starts it on the main thread, where Android's
// OnStart follows OnCreate; the main page then appears, as it does once the window shows. When the
// activity pauses the app is sent sleep, and when it resumes after a pause, resume.
using System;
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        private Application application;
        private bool isPaused;

        public static int ToolbarResource { get; set; }

        public static int TabLayoutResource { get; set; }

        protected void LoadApplication(Application application)
        {
            if (application == null)
                throw new ArgumentNullException(nameof(application));

            this.application = application;
            Application.SetCurrentApplication(application);
            var platform = new Platform(this, application);
            var handler = new Handler(Looper.MainLooper);
            handler.Post(application.SendStart);
            handler.Post(platform.UpdateShownPages);
        }

        protected override void OnPause()
        {
            base.OnPause();
            isPaused = true;
            application?.SendSleep();
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (isPaused)
                application?.SendResume();
            isPaused = false;
        }
    }
}
