/*
 * Screen control: navigation-button traits, auto-rotation state, keep-awake, orientation locks,
 * fullscreen toggling and orientation events.
 */
using System;
using Dordenor.Sdk.Abstractions.Helpers;
using Dordenor.Sdk.Abstractions.Tiles;

namespace Dordenor.Sdk.Abstractions.Services
{
    public interface IScreenService
    {
        bool HasSoftwareNavigationButtons { get; }

        bool HasTranslucentNavigationButtons { get; }

        bool IsAutoRotationEnabled { get; }
        
        void KeepScreenOn(bool value);

        void SetOrientationPortrait();

        void SetOrientationSensor();

        void SetOrientationSensorLandscape();

        event EventHandler<PageOrientationEventArgs> OnOrientationChanged;

        /// <summary>
        /// Sits beside OnOrientationChanged so that outside callers can pass orientation changes
        /// in.
        /// </summary>
        void InvokeOnOrientationChange(object sender, PageOrientationEventArgs eventArgs);

        void EnterFullscreenMode();

        /// <summary>
        /// Counterpart of EnterFullscreenMode.
        /// </summary>
        void RevertDefaultUiVisibility();

        PageOrientation GetOrientation();
    }
}
