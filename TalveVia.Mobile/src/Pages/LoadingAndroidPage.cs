using Xamarin.Forms;

namespace TalveVia.Mobile.Pages
{
    /// <summary>
    /// The splash shown while the app starts. It is built before the container and the app's
    /// resources exist, so it resolves nothing and reads its colours dynamically, once the theme is
    /// loaded.
    /// </summary>
    public class LoadingAndroidPage : ContentPage
    {
        public LoadingAndroidPage()
        {
            SetDynamicResource(BackgroundColorProperty, "ColorSplashGradientEnd");
            var spinner = new ActivityIndicator { IsRunning = true };
            spinner.SetDynamicResource(ActivityIndicator.ColorProperty, "ColorSecondary");
            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Spacing = 24,
                Children =
                {
                    new Image { Source = "logo_app_header.png", HorizontalOptions = LayoutOptions.Center },
                    spinner
                }
            };
        }
    }
}
