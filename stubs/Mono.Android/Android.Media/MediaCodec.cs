// Stands in for Android.Media.MediaCodec, MediaFormat, AudioFormat and AudioTrack (Mono.Android) as far as the
// video bindings name them; MediaCodec.Callback is the base class of one bound decoder.
using System;
using Android.Runtime;

namespace Android.Media
{
    public partial class MediaCodec : Java.Lang.Object
    {
        public partial class BufferInfo : Java.Lang.Object { }

        public sealed partial class CodecException : Java.Lang.Exception { }

        [Register("android/media/MediaCodec$Callback", DoNotGenerateAcw = true)]
        public abstract partial class Callback : Java.Lang.Object
        {
            protected Callback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract void OnError(MediaCodec codec, CodecException e);
            public abstract void OnInputBufferAvailable(MediaCodec codec, int index);
            public abstract void OnOutputBufferAvailable(MediaCodec codec, int index, BufferInfo info);
            public abstract void OnOutputFormatChanged(MediaCodec codec, MediaFormat format);
        }
    }

    public partial class MediaFormat : Java.Lang.Object { }

    public partial class AudioFormat : Java.Lang.Object { }

    public partial class AudioTrack : Java.Lang.Object { }
}
