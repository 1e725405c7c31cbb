/*
 * Builds the multibeam player page in code. A canvas draws the view model's Frame bitmap, labels
 * show the file name, frame counter, frame time and export status, and buttons and toolbar items
 * run the view model's commands. Every binding names a MultibeamPlayerViewModel property as a
 * string, so it resolves against whatever BindingContext is set; with any other context the
 * bindings find nothing and the canvas stays empty. The canvas has no binding of its own and is
 * redrawn when Frame changes or when the canvas is resized.
 */
using System.ComponentModel;
using SkiaSharp.Views.Forms;
using Velvivik.App.ViewModels;
using Xamarin.Forms;

namespace Velvivik.App.Views
{
    /// <summary>
    /// The recording's current frame with its number and time, frame stepping and the export's
    /// progress; the toolbar items are the player's MultibeamPlayerMenu.
    /// </summary>
    public class MultibeamPlayerPage : ContentPage
    {
        /// <summary>
        /// Only the height is requested; the width comes from the layout, and the frame is
        /// stretched to fill whatever size results.
        /// </summary>
        private readonly SKCanvasView frameView = new SKCanvasView { HeightRequest = 360 };

        public MultibeamPlayerPage()
        {
            Title = "Multibeam player";
            ToolbarItems.Add(MenuItem("Export video", nameof(MultibeamPlayerViewModel.ExportCommand)));
            ToolbarItems.Add(MenuItem("Cancel export", nameof(MultibeamPlayerViewModel.CancelExportCommand)));
            frameView.PaintSurface += (_, e) =>
            {
                // Clearing first means a null Frame leaves an empty canvas rather than the
                // previous image.
                e.Surface.Canvas.Clear();
                // The null-conditional pattern skips drawing when there is no view model or no
                // frame. DrawBitmap into Info.Rect scales the bitmap to the whole surface without
                // keeping its aspect ratio.
                if ((BindingContext as MultibeamPlayerViewModel)?.Frame is { } frame)
                    e.Surface.Canvas.DrawBitmap(frame, e.Info.Rect);
            };
            // A new size means a new surface, so it is redrawn at once.
            frameView.SizeChanged += (_, _) => frameView.InvalidateSurface();
            Content = new StackLayout
            {
                Children =
                {
                    Text(nameof(MultibeamPlayerViewModel.FileName), "{0}"),
                    frameView,
                    Text(nameof(MultibeamPlayerViewModel.CurrentFrame), "Frame {0}"),
                    Text(nameof(MultibeamPlayerViewModel.NumberOfFrames), "of {0}"),
                    Text(nameof(MultibeamPlayerViewModel.FrameTime), "{0:mm\\:ss\\.fff}"),
                    Button("previousFrame", "Previous", nameof(MultibeamPlayerViewModel.PreviousFrameCommand)),
                    Button("nextFrame", "Next", nameof(MultibeamPlayerViewModel.NextFrameCommand)),
                    Text(nameof(MultibeamPlayerViewModel.ExportedFrames), "Exported frames: {0}"),
                    Text(nameof(MultibeamPlayerViewModel.ExportedFilePath), "{0}")
                }
            };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any context that raises PropertyChanged is accepted; the name check below picks out
            // Frame, the only change the canvas needs to hear about.
            if (BindingContext is INotifyPropertyChanged viewModel)
                viewModel.PropertyChanged += (_, e) =>
                {
                    if (e.PropertyName == nameof(MultibeamPlayerViewModel.Frame))
                        frameView.InvalidateSurface();
                };
        }

        private static Label Text(string path, string format)
        {
            var label = new Label();
            // The backslashes in formats such as "mm\:ss\.fff" escape the separators, as TimeSpan
            // custom formats require.
            label.SetBinding(Label.TextProperty, path, stringFormat: format);
            return label;
        }

        private static Button Button(string name, string text, string command)
        {
            var button = new Button { StyleId = name, Text = text };
            // Xamarin.Forms.Button is fully qualified because inside this class the simple name
            // Button finds the Button helper method, not the type.
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, command);
            return button;
        }

        private static ToolbarItem MenuItem(string text, string command)
        {
            var item = new ToolbarItem { Text = text };
            // Qualified for the same reason: MenuItem here would find the helper method.
            item.SetBinding(Xamarin.Forms.MenuItem.CommandProperty, command);
            return item;
        }
    }
}
