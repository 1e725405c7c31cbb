/*
 * Holds read-write preferences: Celsius and meter unit flags, plus a camera scale mode for each
 * orientation.
 */
using Xamarin.Forms;

namespace Velvivik.DiveBuddy.Services
{
    public interface ISettings
    {
        bool UseCelsius { get; set; }

        bool UseMeters { get; set; }

        ScaleMode CameraScaleModeLandscape { get; set; }

        ScaleMode CameraScaleModePortrait { get; set; }
    }
}
