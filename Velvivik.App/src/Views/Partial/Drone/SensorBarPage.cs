using Xamarin.Forms;

namespace Velvivik.App.Views.Partial.Drone
{
    /// <summary>
    /// The dive screen's sensor bar: the sensor reading's value and description.
    /// </summary>
    public class SensorBarPage : ContentPage
    {
        public SensorBarPage()
        {
            var value = new Label();
            value.SetBinding(Label.TextProperty, "Value");
            var description = new Label();
            description.SetBinding(Label.TextProperty, "Description");
            Content = new StackLayout { Children = { value, description } };
        }

        public static bool AddSensorBar() => true;
    }
}
