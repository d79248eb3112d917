/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalveVia.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitleContentView : ContentView
    {
        public TitleContentView()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
