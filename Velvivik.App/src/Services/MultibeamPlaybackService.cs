using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using SkiaSharp;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Velvivik.UI.Multibeam;

namespace Velvivik.App.Services
{
    /// <summary>
    /// Frames of a recorded multibeam log, rendered at the export size. A frame's time is its
    /// generation time counted from the first frame.
    /// </summary>
    public class MultibeamPlaybackService
    {
        private readonly MultibeamSonarBitmapRenderer bitmapRenderer = new MultibeamSonarBitmapRenderer();
        private readonly List<MultibeamPing> frames = new List<MultibeamPing>();
        private readonly IProtobufLogFileReader logFileReader = new ProtobufLogFileReader();

        public string LoadedFilePath { get; private set; }

        public uint ExportWidth { get; set; }

        public uint ExportHeight { get; set; }

        public int NumberOfFrames => frames.Count;

        /// <summary>
        /// Takes the pings of the recording's MultibeamPingTel records as its frames, in file order.
        /// </summary>
        public void Load(string filePath)
        {
            frames.Clear();
            frames.AddRange(logFileReader.ReadRecordsOf<MultibeamPingTel>(filePath).Select(tel => tel.Ping));
            LoadedFilePath = filePath;
        }

        public MultibeamPing GetFrame(int index) => frames[index];

        public Duration GetFrameTime(int index) =>
            frames[index].FrameGenerationTimestamp - frames[0].FrameGenerationTimestamp;

        public void SetRendererSettings()
        {
        }

        public SKBitmap RenderFrame(int index) => bitmapRenderer.Render(GetFrame(index), ExportWidth, ExportHeight);
    }
}
