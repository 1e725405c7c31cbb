// Stands in for Java.Nio.ByteBuffer (Mono.Android), which the video bindings pass frames in.
namespace Java.Nio
{
    public partial class ByteBuffer : Java.Lang.Object { }
}
