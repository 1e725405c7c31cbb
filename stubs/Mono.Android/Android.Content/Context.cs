// Stands in for Android.Content.Context (Mono.Android), which the video bindings take for a raw resource.
namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object { }
}
