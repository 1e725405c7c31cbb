// Stands in for Java.Util.Date (Mono.Android), which the video bindings take as a playback start and end time.
namespace Java.Util
{
    public partial class Date : Java.Lang.Object { }
}
