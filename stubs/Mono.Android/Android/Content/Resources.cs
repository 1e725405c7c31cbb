// Stands in for Android.Content.Res.Resources and Android.Util.DisplayMetrics/TypedValue: one display the host sets;
// and Android.Util.Size, which the video bindings report a media size in.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics => Android.Util.DisplayMetrics.Main;

        private const int StatusBarHeight = 0x01050010;

        /// <summary>The app's ids by name; of the framework's "android" ones the host has the status bar height only.</summary>
        public int GetIdentifier(string name, string defType, string defPackage) =>
            defPackage != "android" ? AndroidHostRuntime.ResourceId(defType, name)
            : defType == "dimen" && name == "status_bar_height" ? StatusBarHeight : 0;

        /// <summary>The status bar is 24 dp high.</summary>
        public int GetDimensionPixelSize(int id) => id == StatusBarHeight ? (int)(24 * DisplayMetrics.Density) : 0;

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

    }
}

namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        // A 16:10 tablet, 1280x800 in density-independent pixels, as Xamarin.Essentials' DeviceDisplay stand-in says.
        public static DisplayMetrics Main { get; } = new() { WidthPixels = 2560, HeightPixels = 1600, Density = 2f };

        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }
        public int DensityDpi => (int)(Density * 160);
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Dip or ComplexUnitType.Sp => value * metrics.Density,
            ComplexUnitType.Pt => value * metrics.DensityDpi / 72f,
            ComplexUnitType.In => value * metrics.DensityDpi,
            ComplexUnitType.Mm => value * metrics.DensityDpi / 25.4f,
            _ => value
        };
    }

    public sealed class Size : Java.Lang.Object { }

    public interface IAttributeSet
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespaceUri, string name);
    }

    public static class Log
    {
        public static int Info(string tag, string msg) { AndroidHostRuntime.WriteLine($"I/{tag}: {msg}"); return 0; }
        public static int Debug(string tag, string msg) { AndroidHostRuntime.WriteLine($"D/{tag}: {msg}"); return 0; }
        public static int Warn(string tag, string msg) { AndroidHostRuntime.WriteLine($"W/{tag}: {msg}"); return 0; }
        public static int Error(string tag, string msg) { AndroidHostRuntime.WriteLine($"E/{tag}: {msg}"); return 0; }
    }
}
