// Stands in for the device's touch screen, back button and a connected gamepad: turns the host's commands into
// the touch (aimed at a view by id, or by class name when it has none, or an app bar menu item by id), key and motion events Android sends to the top activity; a tap on a hosted
// Forms element named so (or showing that text) reaches it as Forms' own gesture handling would pass it on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Hardware.Input;
using Android.Runtime;
using Android.Views;
using Plugin.Segmented.Control;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    public class Input
    {
        private const int PadId = 11;
        private readonly Dictionary<Axis, float> axes = new();
        private bool padConnected;

        private static Activity Top => AndroidHostRuntime.TopActivity ?? throw new CommandException("no activity");

        public void Run(string[] words)
        {
            switch (words[0])
            {
                case "tap" when words.Length == 1:
                    Touch(null, (0, 0), 50);
                    break;
                case "tap" when MenuItem(words[1]) is { } item:
                    Top.OnOptionsItemSelected(item);
                    break;
                case "tap" when FindElement(Top.Window.DecorView, string.Join(' ', words.Skip(1))) is ({ } element, var segments):
                    Tap(element, segments);
                    break;
                case "tap":
                    Touch(Find(words[1]), (0, 0), 50);
                    break;
                case "longpress":
                    Touch(Find(Arg(words, 1)), (0, 0), ViewConfiguration.LongPressTimeout + 100);
                    break;
                case "drag":
                    Touch(Find(Arg(words, 1)), (Number(Arg(words, 2)), Number(Arg(words, 3))), words.Length > 4 ? (int)Number(words[4]) : 50);
                    break;
                case "key":
                    ConnectPad();
                    var code = Parse<Keycode>(Arg(words, 1));
                    Top.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, code, PadId, InputSourceType.Gamepad));
                    Top.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, code, PadId, InputSourceType.Gamepad));
                    break;
                case "axis":
                    ConnectPad();
                    axes[Parse<Axis>(Arg(words, 1))] = Number(Arg(words, 2));
                    var now = Environment.TickCount64;
                    Top.DispatchGenericMotionEvent(new MotionEvent(MotionEventActions.Move, now, now, new[] { (0f, 0f) }, PadId,
                        InputSourceType.Joystick, new Dictionary<Axis, float>(axes)));
                    break;
                case "back":
                    Top.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Back));
                    Top.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Back));
                    break;
                default:
                    throw new CommandException("commands: tap [id|class], longpress id|class, drag id|class dx dy [ms], key KEYCODE, axis AXIS value, back, home, launch, dump, quit");
            }
        }

        /// <summary>Down at the view's centre, moves by the offset in steps, holds for the time given, then up.</summary>
        private static void Touch(View view, (float X, float Y) offset, int holdMillis)
        {
            var activity = Top;
            var start = view == null
                ? (X: activity.Window.DecorView.Width / 2f, Y: activity.Window.DecorView.Height / 2f)
                : (X: view.Width / 2f, Y: view.Height / 2f);
            var down = Environment.TickCount64;
            void Send(MotionEventActions action, float x, float y)
            {
                activity.DispatchTouchEvent(new MotionEvent(action, down, Environment.TickCount64, new[] { (x, y) }) { Target = view });
            }

            Send(MotionEventActions.Down, start.X, start.Y);
            const int steps = 5;
            if (offset != (0, 0))
                for (var i = 1; i <= steps; i++)
                {
                    AndroidHostRuntime.PumpFor(TimeSpan.FromMilliseconds(10));
                    Send(MotionEventActions.Move, start.X + offset.X * i / steps, start.Y + offset.Y * i / steps);
                }
            AndroidHostRuntime.PumpFor(TimeSpan.FromMilliseconds(holdMillis));
            Send(MotionEventActions.Up, start.X + offset.X, start.Y + offset.Y);
        }

        /// <summary>An item of the top activity's app bar menu by its android:id name.</summary>
        private static IMenuItem MenuItem(string idName)
        {
            var id = AndroidHostRuntime.ResourceId("id", idName);
            var menu = Top.OptionsMenu;
            return id == 0 || menu == null ? null : menu.FindItem(id);
        }

        /// <summary>A view by its android:id name, or else one with no id name by its class name, as the screen shows it.</summary>
        private static View Find(string idName)
        {
            var id = AndroidHostRuntime.ResourceId("id", idName);
            return (id == 0 ? null : Top.FindViewById(id)) ?? Unnamed(Top.Window.DecorView, idName) ?? throw new CommandException($"no view #{idName} on screen");
        }

        private static View Unnamed(View view, string className) =>
            AndroidHostRuntime.ResourceName(view.Id) == null && view.GetType().Name == className ? view
            : view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).Select(i => Unnamed(group.GetChildAt(i), className)).FirstOrDefault(v => v != null)
            : null;

        /// <summary>
        /// A Forms element named so (x:Name) on a hosted page, or else one shown with that text, when no Android view
        /// has that id; with the segmented control it is an option of, if it is one.
        /// </summary>
        private static (Xamarin.Forms.Element Element, SegmentedControl Segments) FindElement(View view, string name)
        {
            if (AndroidHostRuntime.ResourceId("id", name) != 0) return default;
            var named = Elements(view, false).FirstOrDefault(e => e.Element.StyleId == name);
            return named.Element != null
                ? named
                : Elements(view, true).FirstOrDefault(e => e.Element.GetType().GetProperty("Text")?.GetValue(e.Element) as string == name);
        }

        private static IEnumerable<(Xamarin.Forms.Element Element, SegmentedControl Segments)> Elements(View view, bool shownOnly) => view switch
        {
            FormsPageView pageView => Descendants(pageView.Page, null, shownOnly),
            ViewGroup group => Enumerable.Range(0, group.ChildCount).SelectMany(i => Elements(group.GetChildAt(i), shownOnly)),
            _ => Enumerable.Empty<(Xamarin.Forms.Element, SegmentedControl)>()
        };

        /// <summary>The element (with the segmented control it is an option of, if any), then its descendants.</summary>
        private static IEnumerable<(Xamarin.Forms.Element Element, SegmentedControl Segments)> Descendants(Xamarin.Forms.Element element, SegmentedControl segments, bool shownOnly) =>
            shownOnly && element is Xamarin.Forms.VisualElement { IsVisible: false }
                ? Enumerable.Empty<(Xamarin.Forms.Element, SegmentedControl)>()
                : new[] { (element, segments) }.Concat(ScreenPrinter.Children(element).SelectMany(e => Descendants(e, element as SegmentedControl, shownOnly)));

        /// <summary>
        /// What a tap does to a Forms element: a button clicks, a radio button checks, a segment is selected in its
        /// control, tap gestures fire.
        /// </summary>
        private static void Tap(Xamarin.Forms.Element element, SegmentedControl segments)
        {
            if (segments != null)
                segments.SelectedSegment = segments.Children.IndexOf((SegmentedControlOption)element);
            if (element is Xamarin.Forms.IButtonController button) button.SendClicked();
            if (element is Xamarin.Forms.RadioButton radio) radio.IsChecked = true;
            if (element is Xamarin.Forms.View view)
                foreach (var tap in view.GestureRecognizers.OfType<Xamarin.Forms.TapGestureRecognizer>())
                    tap.SendTapped(view);
        }

        private void ConnectPad()
        {
            if (padConnected) return;
            padConnected = true;
            InputManager.AddDevice(new InputDevice(PadId, "Xbox Wireless Controller", InputSourceType.Gamepad | InputSourceType.Joystick));
        }

        private static string Arg(string[] words, int index) =>
            words.Length > index ? words[index] : throw new CommandException($"{words[0]}: missing argument");

        private static T Parse<T>(string word) where T : struct, Enum =>
            Enum.TryParse<T>(word, true, out var value) ? value : throw new CommandException($"unknown {typeof(T).Name}: {word}");

        private static float Number(string word) =>
            float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : throw new CommandException($"not a number: {word}");
    }

    public class CommandException : Exception
    {
        public CommandException(string message) : base(message) { }
    }
}
