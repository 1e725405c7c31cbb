/*
 * Ties the status bar's camera radio buttons and camera segment control to the binding context, so
 * one visibility flag controls all three and each button's caption comes from an indexed lookup.
 */
using Velvivik.DiveBuddy.ViewModels;
using Xamarin.Forms;
using Settings = Velvivik.DiveBuddy.Views.Settings;

namespace Velvivik.DiveBuddy
{
    public partial class MainPage
    {
        /**
         * Camera selection elements are bound to the MainPageViewModel of the page.
         */
        private void BindSettingsToStatusBar(Settings settingsView)
        {
            cam1Radio.SetBinding(VisualElement.IsVisibleProperty,
                nameof(MainPageViewModel.ShowCamToggle));
            // The bracketed path reads the binding context's indexer with the key Cam1 to get the
            // caption.
            cam1Radio.SetBinding(RadioButton.ContentProperty, "[Cam1]");

            cam2Radio.SetBinding(VisualElement.IsVisibleProperty,
                nameof(MainPageViewModel.ShowCamToggle));
            cam2Radio.SetBinding(RadioButton.ContentProperty, "[Cam2]");

            // Uses the same ShowCamToggle flag so the segment control appears and hides together
            // with both radio buttons.
            camSegmentControl.SetBinding(VisualElement.IsVisibleProperty, 
                nameof(MainPageViewModel.ShowCamToggle));
        }
    }
}
