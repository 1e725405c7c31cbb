// Stands in for Android.Util.Size (Mono.Android), which the video bindings report a media size in.
namespace Android.Util
{
    public sealed partial class Size : Java.Lang.Object { }
}
