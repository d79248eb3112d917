/*
 * A popup page for picking a quality option, which fills a radio group with the names from the
 * controller's option list each time the page appears and sends the checked index to the
 * controller's HandleItemTap. The controller is both the binding context and the receiver of
 * selections, so the radio group's indexes line up with the positions in Model.OptionsList. The
 * event handler is detached before each attach and on Dispose, so the page keeps at most one
 * subscription.
 */
using System.Linq;
using Dordenor.Sdk.XF.Controls;
using Dordenor.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Controllers;
using DordenorGo.Sdk.XF.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalveVia.Mobile.Pages
{
    public partial class AudioSelectAndroidPage : BasePopupPage
    {
        private bool disposed = false;
        private readonly AudioSelectController controller;

        public AudioSelectAndroidPage()
        {
            InitializeComponent();
            AnaliticsPageName = "Quality select screen";
            controller = GetDependency<AudioSelectController>();
            BindingContext = controller;
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            CreateContent();
        }

        private void CreateContent()
        {
            AudioRadioGroup.ItemsSource = controller.Model.OptionsList
                .Select(s => s.Name)
                .ToList();

            // OnAppearing can run many times for one page, and removing first stops handlers from
            // stacking up, which would call HandleItemTap once per earlier appearance.
            AudioRadioGroup.CheckedChanged -= AudioRadioGroup_CheckedChanged;
            AudioRadioGroup.CheckedChanged += AudioRadioGroup_CheckedChanged;
        }


        private void AudioRadioGroup_CheckedChanged(object sender, int e)
        {
            HandleCheckedChanged(sender as CustomRadioButton, e);
        }

        private void HandleCheckedChanged(CustomRadioButton customRadioButton, int checkedIndex)
        {
            // Skips senders that are not a CustomRadioButton, a button whose Id is -1, and
            // negative indexes.
            if (customRadioButton == null || customRadioButton.Id == -1 || checkedIndex < 0)
                return;
            controller.HandleItemTap(checkedIndex);
        }

        public override void Dispose()
        {
            if (disposed)
                return;

            AudioRadioGroup.CheckedChanged -= AudioRadioGroup_CheckedChanged;
            disposed = true;
            base.Dispose();
        }
    }
}
