/*
 * Draws multibeam sonar pings on a SkiaSharp canvas by passing bindable property values to a
 * shared MultibeamSonarViewRenderer and scheduling repaints. OnPropertyChanged copies each changed
 * value into the renderer. Depending on the property, it then repaints, rebuilds the sonar image,
 * or rebuilds the view configuration and transform map. Rebuilds run on thread-pool tasks under a
 * lock on the renderer, copy the renderer's timing statistics back into bindable properties, and
 * then ask the main thread to invalidate the surface. OnPaintSurface draws under the same lock,
 * but it reconfigures instead of drawing when the surface size no longer matches the size last
 * configured.
 */
using System;
using System.Threading.Tasks;
using Velvivik.Protocol.Protobuf;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Velvivik.UI.Multibeam
{
    public class MultibeamSonarView : SKCanvasView
    {
        /// <summary>
        /// Holds all drawing state and is also the lock object. Every read or swap of its
        /// configuration, transform map or image, on the UI thread or a worker task, is done inside
        /// lock (Renderer).
        /// </summary>
        public readonly MultibeamSonarViewRenderer Renderer = new MultibeamSonarViewRenderer();

        /// <summary>
        /// Every property here is registered with a null propertyChanged callback. Reactions to
        /// changes are handled by the OnPropertyChanged override, which matches on each registered
        /// PropertyName.
        /// </summary>
        public static readonly BindableProperty MultibeamPingProperty =
            BindableProperty.Create(
                propertyName: nameof(MultibeamPing),
                returnType: typeof(MultibeamPing),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(MultibeamPing),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        /// <summary>
        /// Raised from CheckIfViewNeedsConfig before the renderer is asked whether it needs
        /// reconfiguring. Handlers therefore run before that decision and can change renderer state
        /// that affects it.
        /// </summary>
        public event EventHandler CheckConfig;

        public static readonly BindableProperty PauseSonarUpdateProperty =
            BindableProperty.Create(
                propertyName: nameof(PauseSonarUpdate),
                returnType: typeof(bool),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(bool),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty IsRangeLinesEnabledProperty =
            BindableProperty.Create(
                propertyName: nameof(IsRangeLinesEnabled),
                returnType: typeof(bool),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty IsSectorLinesEnabledProperty =
            BindableProperty.Create(
                propertyName: nameof(IsSectorLinesEnabled),
                returnType: typeof(bool),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty IsRangeLabelsLeftEnabledProperty =
            BindableProperty.Create(
                propertyName: nameof(IsRangeLabelsLeftEnabled),
                returnType: typeof(bool),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty IsRangeLabelsRightEnabledProperty =
            BindableProperty.Create(
                propertyName: nameof(IsRangeLabelsRightEnabled),
                returnType: typeof(bool),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty FlipImageProperty =
            BindableProperty.Create(
                propertyName: "FlipImageProperty",
                returnType: typeof(bool),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(bool),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty FilterIndexProperty =
            BindableProperty.Create(
                propertyName: nameof(FilterIndex),
                returnType: typeof(int),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(int),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(
                propertyName: nameof(FontSize),
                returnType: typeof(int),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: 11,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        /// <summary>
        /// TimeDelta, PingRate, RenderTime and MaxWidth are outputs. After each image rebuild they
        /// are overwritten with the renderer's values, so values bound into them do not persist.
        /// </summary>
        public static readonly BindableProperty TimeDeltaProperty =
            BindableProperty.Create(
                propertyName: nameof(TimeDelta),
                returnType: typeof(int),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(int),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty PingRateProperty =
            BindableProperty.Create(
                propertyName: nameof(PingRate),
                returnType: typeof(double),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(double),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty RenderTimeProperty =
            BindableProperty.Create(
                propertyName: nameof(RenderTime),
                returnType: typeof(double),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(double),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public static readonly BindableProperty MaxWidthProperty =
            BindableProperty.Create(
                propertyName: nameof(MaxWidth),
                returnType: typeof(int),
                declaringType: typeof(MultibeamSonarView),
                defaultValue: default(int),
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public int TimeDelta
        {
            get => (int) GetValue(TimeDeltaProperty);
            set => SetValue(TimeDeltaProperty, value);
        }

        public double PingRate
        {
            get => (double) GetValue(PingRateProperty);
            set => SetValue(PingRateProperty, value);
        }

        public double RenderTime
        {
            get => (double) GetValue(RenderTimeProperty);
            set => SetValue(RenderTimeProperty, value);
        }

        public int MaxWidth
        {
            get => (int) GetValue(MaxWidthProperty);
            set => SetValue(MaxWidthProperty, value);
        }

        public int FontSize
        {
            get => (int) GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public MultibeamPing MultibeamPing
        {
            get => (MultibeamPing) GetValue(MultibeamPingProperty);
            set => SetValue(MultibeamPingProperty, value);
        }

        public bool PauseSonarUpdate
        {
            get => (bool) GetValue(PauseSonarUpdateProperty);
            set => SetValue(PauseSonarUpdateProperty, value);
        }

        public bool IsSectorLinesEnabled
        {
            get => (bool) GetValue(IsSectorLinesEnabledProperty);
            set => SetValue(IsSectorLinesEnabledProperty, value);
        }

        public bool IsRangeLinesEnabled
        {
            get => (bool) GetValue(IsRangeLinesEnabledProperty);
            set => SetValue(IsRangeLinesEnabledProperty, value);
        }

        public bool IsRangeLabelsLeftEnabled
        {
            get => (bool) GetValue(IsRangeLabelsLeftEnabledProperty);
            set => SetValue(IsRangeLabelsLeftEnabledProperty, value);
        }

        public bool IsRangeLabelsRightEnabled
        {
            get => (bool) GetValue(IsRangeLabelsRightEnabledProperty);
            set => SetValue(IsRangeLabelsRightEnabledProperty, value);
        }

        public bool FlipImage
        {
            get => (bool) GetValue(FlipImageProperty);
            set => SetValue(FlipImageProperty, value);
        }

        public int FilterIndex
        {
            get => (int) GetValue(FilterIndexProperty);
            set => SetValue(FilterIndexProperty, value);
        }

        /// <summary>
        /// Not a bindable property. It reads and writes the renderer's label formatter directly, so
        /// a change takes effect only on the next render.
        /// </summary>
        public Func<double, string> RangeLabelFormatFunction
        {
            set => Renderer.RangeLabelFormatFunction = value;
            get => Renderer.RangeLabelFormatFunction;
        }

        /// <summary>
        /// Routes each changed property to the cheapest update that covers it. Line and pause flags
        /// only repaint. Label flags rebuild the configuration, because label presence is passed
        /// into MultibeamViewConfig.Update. Filter and flip rebuild the image.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (propertyName == MultibeamPingProperty.PropertyName)
            {
                // The renderer gets the new ping before OnPingChanged runs, because both the
                // reconfiguration check and the image rebuild read Renderer.MultibeamPing.
                Renderer.MultibeamPing = this.MultibeamPing;
                this.OnPingChanged();
            }
            else if (propertyName == IsSectorLinesEnabledProperty.PropertyName)
            {
                Renderer.IsSectorLinesEnabled = IsSectorLinesEnabled;
                InvalidateSurface();
            }
            else if (propertyName == IsRangeLinesEnabledProperty.PropertyName)
            {
                Renderer.IsRangeLinesEnabled = IsRangeLinesEnabled;
                InvalidateSurface();
            }
            else if (propertyName == IsRangeLabelsLeftEnabledProperty.PropertyName)
            {
                Renderer.IsRangeLabelsLeftEnabled = IsRangeLabelsLeftEnabled;
                this.UpdateViewConfig();
            }
            else if (propertyName == IsRangeLabelsRightEnabledProperty.PropertyName)
            {
                Renderer.IsRangeLabelsRightEnabled = IsRangeLabelsRightEnabled;
                this.UpdateViewConfig();
            }
            else if (propertyName == PauseSonarUpdateProperty.PropertyName)
            {
                Renderer.PauseSonarUpdate = this.PauseSonarUpdate;
                InvalidateSurface();
            }
            else if (propertyName == FilterIndexProperty.PropertyName)
            {
                Renderer.FilterIndex = this.FilterIndex;
                this.UpdateSonarImage();
            }
            else if (propertyName == FontSizeProperty.PropertyName)
            {
                // This assigns FontSize on Styling rather than on the renderer, then only
                // repaints.
                Styling.FontSize = FontSize;
                this.InvalidateSurface();
            }
            else if (propertyName == FlipImageProperty.PropertyName)
            {
                Renderer.FlipImage = FlipImage;
                this.UpdateSonarImage();
            }
            // The base call comes last, so PropertyChanged subscribers see the renderer already
            // updated.
            base.OnPropertyChanged(propertyName);
        }

        private void OnPingChanged()
        {
            // Returning after UpdateViewConfig avoids a second image rebuild, because
            // UpdateViewConfig already calls Renderer.UpdateSonarImage.
            if (CheckIfViewNeedsConfig())
            {
                this.UpdateViewConfig();
                return;
            }
            this.UpdateSonarImage();
        }

        private bool CheckIfViewNeedsConfig()
        {
            // Before the canvas has a size, or while updates are paused, this reports no
            // reconfiguration. In that case OnPingChanged only rebuilds the image.
            if (this.CanvasSize.IsEmpty || Renderer.PauseSonarUpdate)
                return false;
            CheckConfig?.Invoke(this, null);
            // The full canvas size is passed, truncated to uint (for example 800.7 becomes 800).
            // UpdateViewConfig, by contrast, builds with sizes clamped to MaxWidth and MaxHeight.
            return Renderer.NeedsReConfiguration((uint) CanvasSize.Width, (uint) CanvasSize.Height);
        }

        /// <summary>
        /// Set by the UpdateViewConfig task and read in OnPaintSurface to detect size changes. Both
        /// start at 0, so the first paint with a non-empty surface triggers a configuration.
        /// </summary>
        private float canvasWidth;
        private float canvasHeight;
        
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            this.UpdateViewConfig();
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            // A change of more than half a pixel in either dimension skips drawing and
            // reconfigures. For example, configured width 800 with surface width 801 gives a
            // difference of 1, which is over 0.5. The reconfiguration task ends by invalidating
            // the surface, so the next paint draws with the matching configuration.
            if (Math.Abs(e.Info.Size.Width - canvasWidth) > 0.5 || Math.Abs(e.Info.Size.Height - canvasHeight) > 0.5)
            {
                this.UpdateViewConfig();
                return;
            }
        
            // Taken so that a rendering pass never sees a configuration or transform map that a
            // worker task is halfway through swapping.
            lock (Renderer)
            {
                Renderer.Render(e.Surface.Canvas, e.Info.Size);
            }
        }

        /// <summary>
        /// Renders once at the full canvas size, without the MaxWidth/MaxHeight clamp, then
        /// restores the previous configuration. This runs synchronously on the caller's thread
        /// while holding the renderer lock.
        /// </summary>
        public void RenderAtMaxResolution()
        {
            lock (Renderer)
            {
                // Clones are saved so the current view configuration, transform map and scale can
                // be restored after the full-size image is built.
                var currentViewConfig = (MultibeamViewConfig) Renderer.ViewConfig.Clone();
                var currentTransformMap = (TransformMap) Renderer.TransformMap.Clone();
                var currentScale = Renderer.Scale;
                var config = new MultibeamViewConfig();
                config.Update(Renderer.MultibeamPing,
                    (uint) CanvasSize.Width,
                    (uint) CanvasSize.Height,
                    IsRangeLabelsLeftEnabled || IsRangeLabelsRightEnabled);
                // The transform map is derived from the configuration just built, so it matches
                // the full canvas size.
                var transformMap = MultibeamMap.CreateTransformMap(config);
                Renderer.ViewConfig.Update(config);
                Renderer.TransformMap = transformMap;
                Renderer.UpdateSonarImage();

                TimeDelta = Renderer.TimeDelta;
                PingRate = Renderer.PingRate;
                RenderTime = Renderer.RenderTime;
                MaxWidth = Renderer.MaxWidth;
                
                // Only queues the repaint. It runs after this lock is released, when the
                // configuration has already been restored below.
                Device.BeginInvokeOnMainThread(InvalidateSurface);
                Renderer.ViewConfig = currentViewConfig;
                Renderer.TransformMap = currentTransformMap;
                Renderer.Scale = currentScale;
                // UpdatePixelAccessor is called after the restore so the renderer's accessor
                // matches the restored configuration and scale.
                Renderer.UpdatePixelAccessor();
            }
        }

        /// <summary>
        /// Runs on a thread-pool task. The configuration and transform map are built outside the
        /// lock, so paints can keep using the old ones until the swap.
        /// </summary>
        private void UpdateViewConfig()
        {
            Task.Run(() =>
            {
                // Recorded before the build so OnPaintSurface compares against the size this
                // configuration was made for.
                canvasHeight = CanvasSize.Height;
                canvasWidth = CanvasSize.Width;

                // Clamped to the renderer's limits. For example, a 2000-pixel-wide canvas with
                // MaxWidth 1024 gives a 1024-wide configuration.
                var width = (uint) Math.Min(CanvasSize.Width, Renderer.MaxWidth);
                var height = (uint) Math.Min(CanvasSize.Height, Renderer.MaxHeight);
                var config = new MultibeamViewConfig();
                config.Update(Renderer.MultibeamPing,
                    width,
                    height,
                    IsRangeLabelsLeftEnabled || IsRangeLabelsRightEnabled);
                var transformMap = MultibeamMap.CreateTransformMap(config);
                // The configuration, transform map and rebuilt image are swapped together under
                // the lock, so a paint sees either all old or all new state.
                lock (Renderer)
                {
                    Renderer.ViewConfig.Update(config);
                    Renderer.TransformMap = transformMap;
                    Renderer.UpdateSonarImage();

                    TimeDelta = Renderer.TimeDelta;
                    PingRate = Renderer.PingRate;
                    RenderTime = Renderer.RenderTime;
                    MaxWidth = Renderer.MaxWidth;
                }

                // InvalidateSurface is marshalled to the main thread because this code runs on a
                // worker task.
                Device.BeginInvokeOnMainThread(InvalidateSurface);
            });
        }

        /// <summary>
        /// Rebuilds the image with the current configuration on a worker task. Repeated calls queue
        /// separate tasks, which the renderer lock runs one at a time.
        /// </summary>
        private void UpdateSonarImage()
        {
            Task.Run(() =>
            {
                lock (Renderer)
                {
                    Renderer.UpdateSonarImage();

                    TimeDelta = Renderer.TimeDelta;
                    PingRate = Renderer.PingRate;
                    RenderTime = Renderer.RenderTime;
                    MaxWidth = Renderer.MaxWidth;
                }

                Device.BeginInvokeOnMainThread(InvalidateSurface);
            });
        }
    }
}
