/*
 * Shows the settings screen, bound to a settings view model taken from the container. Whenever the
 * page resizes, it tells the view model whether the page is wider than tall and caps the layout
 * width.
 */
using Velvivik.DiveBuddy.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Velvivik.DiveBuddy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsViewModel ViewModel
        {
            // Returns null when the binding context is not a settings view model.
            get => BindingContext as SettingsViewModel;
            set
            {
                // Assigning the same instance again raises no property-change notification.
                if (Equals(ViewModel, value)) return;
                BindingContext = value;
                OnPropertyChanged();
            }
        }

        public SettingsPage()
        {
            InitializeComponent();

            ViewModel = IocProvider.Container.GetInstance<SettingsViewModel>();
            
            Title = Strings.AppSettings;

            SizeChanged += PageSizeChanged;
        }

        private void PageSizeChanged(object sender, System.EventArgs e)
        {
            ViewModel.IsLandscape = Width > Height;
            // A 1024-wide page gets a 672 layout; a 400-wide page keeps 400.
            stackLayout.WidthRequest = System.Math.Min(Width, 672);
        }
    }
}
