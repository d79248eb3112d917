/*
 * Backs a PIN change page whose binding context is a PinChangeController taken from the dependency
 * lookup. On Android only, focus in either PIN entry gives a spacer view extra height, and losing
 * focus sets it back to zero.
 */
using System;
using Dordenor.Sdk.XF.Pages;
using DordenorGo.Sdk.XF.Controllers;
using Xamarin.Forms;

namespace DordenorGo.Sdk.XF.Pages
{
    public partial class PinChangePage : BaseContentPage, IRemoveCastFromNavigation
    {
        /// <summary>
        /// Cached spacer height. Zero means it has not been computed yet, so it is measured on the
        /// first focus and reused afterwards.
        /// </summary>
        private double additionalBottomSpaceHeight;

        public PinChangePage()
        {
            InitializeComponent();

            AnaliticsPageName = "Pin change screen";

            var pinChangeController = GetDependency<PinChangeController>();
            BindingContext = pinChangeController;

            OldPinDroidEntry.FocusStarted = Entry_Focused;
            OldPinDroidEntry.FocusEnded = Entry_Unfocused;

            NewPinDroidEntry.FocusStarted = Entry_Focused;
            NewPinDroidEntry.FocusEnded = Entry_Unfocused;
        }

        private void Entry_Focused()
        {
            if (Device.RuntimePlatform.Equals("Android"))
            {
                if (additionalBottomSpaceHeight == 0)
                {
                    // Example: a page Height of 800 and a ScrollView.Height of 600 give 200 + 400
                    // = 600.
                    additionalBottomSpaceHeight = Height - ScrollView.Height + Height / 2;
                }

                AdditionalSpace.HeightRequest = additionalBottomSpaceHeight;
            }
        }

        private void Entry_Unfocused()
        {
            if (Device.RuntimePlatform.Equals("Android"))
            {
                AdditionalSpace.HeightRequest = 0;
            }
        }
    }
}
