// Stands in for Android.Views.View, TextureView and Surface (Mono.Android) as far as the video bindings name them.
using Android.Content;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
    }

    public partial class TextureView : View
    {
    }

    public partial class Surface : Java.Lang.Object { }
}
