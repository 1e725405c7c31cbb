/*
 * Shows a recording clock with a blinking indicator. Setting IsRecording to true starts a looping
 * two-second fade of the indicator ellipse. Setting it to false stops that animation and puts the
 * placeholder back in the label. RecordingTime changes update the label only while recording, and
 * the hours field appears only once a full hour has passed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Velvivik.DiveBuddy.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingTimeView : StackLayout
    {
        public static readonly BindableProperty IsRecordingProperty = BindableProperty.Create(nameof(IsRecording), typeof(bool), typeof(RecordingTimeView), false);
        public bool IsRecording
        {
            get => (bool)GetValue(IsRecordingProperty);
            set
            {
                // Equal values return early, so the animation is started or aborted only on a real
                // change.
                if (IsRecording == value)
                    return;
                SetValue(IsRecordingProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty RecordingTimeProperty = BindableProperty.Create(nameof(RecordingTime), typeof(TimeSpan), typeof(RecordingTimeView), default(TimeSpan));
        public TimeSpan RecordingTime
        {
            get => (TimeSpan)GetValue(RecordingTimeProperty);
            set
            {
                if (TimeSpan.Equals(RecordingTime, value))
                    return;
                SetValue(RecordingTimeProperty, value);
                OnPropertyChanged();
            }
        }

        private const string NoRecording = "--:--";
        private readonly Xamarin.Forms.Animation fadeInOutAnim;

        public RecordingTimeView()
        {
            InitializeComponent();
            timeLabel.Text = NoRecording;
            // Opacity rises from 0 to 1 over the first half of each cycle and falls back to 0 over
            // the second half, giving one blink per cycle.
            fadeInOutAnim = new Xamarin.Forms.Animation
            {
                {
                    0,
                    0.5,
                    new Xamarin.Forms.Animation(v => indicatorEllipse.Opacity = v, 0, 1)
                },
                {
                    0.5,
                    1,
                    new Xamarin.Forms.Animation(v => indicatorEllipse.Opacity = v, 1, 0)
                },
            };
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName.Equals(IsRecordingProperty.PropertyName))
            {
                // Each cycle lasts 2000 ms with a 16 ms tick. Because the repeat callback returns
                // true, the cycle restarts until AbortAnimation is called with the same name.
                if (IsRecording)
                    fadeInOutAnim.Commit(this, nameof(fadeInOutAnim), 16, 2000, Easing.Linear, null, () => true);
                else
                {
                    // Clears the last shown time so the placeholder reappears when recording
                    // stops.
                    timeLabel.Text = NoRecording;
                    this.AbortAnimation(nameof(fadeInOutAnim));
                }
                return;
            }

            if (propertyName.Equals(RecordingTimeProperty.PropertyName))
            {
                // For example, 1 h 2 min 5 s shows 01:02:05, while 2 min 5 s shows 02:05.
                if (IsRecording)
                    timeLabel.Text = RecordingTime.Hours > 0 ? RecordingTime.ToString(@"hh\:mm\:ss") :
                                    RecordingTime.ToString(@"mm\:ss");
                else
                    timeLabel.Text = NoRecording;
            }
        }
    }
}
