using Xamarin.Forms;

namespace Velvivik.App.Views
{
    public class AppArticlePage : ContentPage
    {
    }

    public class CompassCalibrationPage : ContentPage
    {
    }

    public class MultibeamPlayerPage : ContentPage
    {
    }

    public class NewsPage : ContentPage
    {
    }

    public class SettingsPage : ContentPage
    {
    }

    public class SupportPage : ContentPage
    {
    }

    public class SettingsDroneDetailsPage : ContentPage
    {
    }

    public class SettingsDroneStoragePage : ContentPage
    {
    }

    public class SettingsMultibeamDetailsPage : ContentPage
    {
    }

    public class SettingsMultibeamListPage : ContentPage
    {
    }

    public class SettingsTakDetailsPage : ContentPage
    {
    }

    public class SettingsWsuDetailsPage : ContentPage
    {
    }

    public class SettingsWsuUpdatePage : ContentPage
    {
    }

    public class SettingsWsuUpdateApplyPage : ContentPage
    {
    }
}
