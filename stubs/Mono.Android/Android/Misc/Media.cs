// Stands in for the device's video encoder and muxer (Android.Media): the encoder's input surface hands out a
// canvas over a bitmap of the configured size, the first dequeue reports the output format, each posted frame
// comes out as one PNG-coded buffer, the end of input comes out as an empty end-of-stream buffer, and the
// muxer writes each sample to its file as [track:int32][time us:int64][length:int32][bytes]. MediaCodec.Callback
// (the base class of one bound decoder), CodecException, AudioFormat, AudioTrack and Surface as far as the video
// bindings name them.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;
using Android.Runtime;
using Java.Nio;
using SkiaSharp;

namespace Android.Media
{
    public enum MuxerOutputType { Mpeg4 = 0, Webm = 1 }

    [Flags]
    public enum MediaCodecConfigFlags { None = 0, Encode = 1 }

    public enum MediaCodecCapabilities { Formatsurface = 0x7f000789 }

    public enum MediaCodecInfoState { OutputFormatChanged = -2, TryAgainLater = -1 }

    [Flags]
    public enum MediaCodecBufferFlags { None = 0, CodecConfig = 2, EndOfStream = 4 }

    public class MediaFormat : Java.Lang.Object
    {
        public const string KeyColorFormat = "color-format";
        public const string KeyBitRate = "bitrate";
        public const string KeyFrameRate = "frame-rate";
        public const string KeyIFrameInterval = "i-frame-interval";
        public const string KeyWidth = "width";
        public const string KeyHeight = "height";

        private readonly Dictionary<string, int> integers = new();

        public string Mime { get; private set; }

        public static MediaFormat CreateVideoFormat(string mime, int width, int height)
        {
            var format = new MediaFormat { Mime = mime };
            format.SetInteger(KeyWidth, width);
            format.SetInteger(KeyHeight, height);
            return format;
        }

        public void SetInteger(string name, int value) => integers[name] = value;
        public int GetInteger(string name) => integers[name];
    }

    public class MediaCodec : Java.Lang.Object
    {
        private readonly Queue<(byte[] Data, long TimeUs, MediaCodecBufferFlags Flags)> output = new();
        private readonly Dictionary<int, byte[]> dequeued = new();
        private MediaFormat format;
        private int nextIndex;
        private long frames;
        private bool formatReported;

        public static MediaCodec CreateEncoderByType(string type) => new();

        public void Configure(MediaFormat format, Android.Views.Surface surface, Java.Lang.Object crypto, MediaCodecConfigFlags flags) => this.format = format;

        public Android.Views.Surface CreateInputSurface() =>
            new(format.GetInteger(MediaFormat.KeyWidth), format.GetInteger(MediaFormat.KeyHeight), Encode);

        public MediaFormat OutputFormat => format;

        public void Start() { }
        public void Stop() { }
        public void Release() { }

        public int DequeueOutputBuffer(BufferInfo info, long timeoutUs)
        {
            lock (output)
            {
                if (!formatReported && output.Count > 0)
                {
                    formatReported = true;
                    return (int)MediaCodecInfoState.OutputFormatChanged;
                }
                if (output.Count == 0) return (int)MediaCodecInfoState.TryAgainLater;
                var (data, timeUs, flags) = output.Dequeue();
                info.Offset = 0;
                info.Size = data.Length;
                info.PresentationTimeUs = timeUs;
                info.Flags = flags;
                dequeued[nextIndex] = data;
                return nextIndex++;
            }
        }

        public ByteBuffer GetOutputBuffer(int index) => ByteBuffer.Wrap(dequeued[index]);

        public void ReleaseOutputBuffer(int index, bool render) => dequeued.Remove(index);

        public void SignalEndOfInputStream()
        {
            lock (output) output.Enqueue((System.Array.Empty<byte>(), 0, MediaCodecBufferFlags.EndOfStream));
        }

        private void Encode(SKBitmap frame)
        {
            using var data = frame.Encode(SKEncodedImageFormat.Png, 100);
            var frameRate = format.GetInteger(MediaFormat.KeyFrameRate);
            lock (output) output.Enqueue((data.ToArray(), frames++ * 1_000_000 / Math.Max(frameRate, 1), MediaCodecBufferFlags.None));
        }

        public class BufferInfo : Java.Lang.Object
        {
            public int Offset { get; set; }
            public int Size { get; set; }
            public long PresentationTimeUs { get; set; }
            public MediaCodecBufferFlags Flags { get; set; }
        }

        public sealed class CodecException : Java.Lang.Exception { }

        [Register("android/media/MediaCodec$Callback", DoNotGenerateAcw = true)]
        public abstract class Callback : Java.Lang.Object
        {
            protected Callback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract void OnError(MediaCodec codec, CodecException e);
            public abstract void OnInputBufferAvailable(MediaCodec codec, int index);
            public abstract void OnOutputBufferAvailable(MediaCodec codec, int index, BufferInfo info);
            public abstract void OnOutputFormatChanged(MediaCodec codec, MediaFormat format);
        }
    }

    public class AudioFormat : Java.Lang.Object { }

    public class AudioTrack : Java.Lang.Object { }

    public class MediaMuxer : Java.Lang.Object
    {
        private readonly string path;
        private BinaryWriter writer;

        public MediaMuxer(string path, MuxerOutputType format) { this.path = path; }

        public int AddTrack(MediaFormat format) => 0;
        public void Start() => writer = new BinaryWriter(File.Create(path));

        public void WriteSampleData(int trackIndex, ByteBuffer byteBuf, MediaCodec.BufferInfo bufferInfo)
        {
            writer.Write(trackIndex);
            writer.Write(bufferInfo.PresentationTimeUs);
            writer.Write(byteBuf.Remaining());
            writer.Write(byteBuf.Array, byteBuf.PositionValue, byteBuf.Remaining());
        }

        public void Stop() => writer?.Dispose();
        public void Release() => writer?.Dispose();
    }
}

namespace Android.Views
{
    public class Surface : Java.Lang.Object
    {
        private readonly int width;
        private readonly int height;
        private readonly Action<SKBitmap> posted;
        private SKBitmap frame;

        internal Surface(int width, int height, Action<SKBitmap> posted)
        {
            this.width = width;
            this.height = height;
            this.posted = posted;
        }

        public Canvas LockCanvas(Rect inOutDirty) => new(frame = new SKBitmap(width, height));

        public void UnlockCanvasAndPost(Canvas canvas)
        {
            posted(frame);
            frame.Dispose();
        }
    }

    namespace Animations
    {
        public class Animation : Java.Lang.Object { }
    }
}
