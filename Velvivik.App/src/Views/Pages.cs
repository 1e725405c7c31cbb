/*
 * Declares the app's other pages as ContentPages built in code. All but NewsPage only set a Title
 * and have no Content. NewsPage fills itself with a NewsWebView opened at a fixed in-app URL, so
 * news is shown from locally kept files rather than fetched from a server.
 */
using Velvivik.App.Views.Components;
using Xamarin.Forms;

namespace Velvivik.App.Views
{
    public class AppArticlePage : ContentPage
    {
        public AppArticlePage()
        {
            Title = "Article";
        }
    }

    public class CompassCalibrationPage : ContentPage
    {
        public CompassCalibrationPage()
        {
            Title = "Compass calibration";
        }
    }

    /// <summary>
    /// The news pages kept under the app's files folder News/, which the web view's asset loader serves.
    /// </summary>
    public class NewsPage : ContentPage
    {
        /// <summary>
        /// This host is the default domain of AndroidX WebViewAssetLoader. The page loads only if
        /// the web view routes this host to the local News folder.
        /// </summary>
        public const string NewsUrl = "https://appassets.androidplatform.net/index.html";

        public NewsPage()
        {
            Title = "News";
            // The string is implicitly converted to a UrlWebViewSource.
            Content = new NewsWebView { Source = NewsUrl };
        }
    }

    public class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            Title = "Settings";
        }
    }

    public class SupportPage : ContentPage
    {
        public SupportPage()
        {
            Title = "Support";
        }
    }

    public class SettingsDroneDetailsPage : ContentPage
    {
        public SettingsDroneDetailsPage()
        {
            Title = "Drone";
        }
    }

    public class SettingsDroneStoragePage : ContentPage
    {
        public SettingsDroneStoragePage()
        {
            Title = "Drone storage";
        }
    }

    public class SettingsMultibeamDetailsPage : ContentPage
    {
        public SettingsMultibeamDetailsPage()
        {
            Title = "Multibeam";
        }
    }

    public class SettingsMultibeamListPage : ContentPage
    {
        public SettingsMultibeamListPage()
        {
            Title = "Multibeams";
        }
    }

    public class SettingsTakDetailsPage : ContentPage
    {
        public SettingsTakDetailsPage()
        {
            Title = "TAK";
        }
    }

    public class SettingsWsuDetailsPage : ContentPage
    {
        public SettingsWsuDetailsPage()
        {
            Title = "Surface unit";
        }
    }

    public class SettingsWsuUpdatePage : ContentPage
    {
        public SettingsWsuUpdatePage()
        {
            Title = "Surface unit update";
        }
    }

    public class SettingsWsuUpdateApplyPage : ContentPage
    {
        public SettingsWsuUpdateApplyPage()
        {
            Title = "Apply surface unit update";
        }
    }
}
