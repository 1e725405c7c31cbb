/*
 * Shows a sensor reading as a white label, with the value drawn 1.5 times larger and an optional
 * description on the next line. Value and ValueDescription rebuild the text only when they change.
 * Setting ShowValue to true fades the label in and cancels any pending hide. Setting it to false
 * starts a 5-second timer that fades the label out on the UI thread.
 */
using System;
using System.Timers;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Velvivik.App.Droid.Utils;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
    public class SensorReadingView : AppCompatTextView
    {
        /// <summary>
        /// Delays hiding after ShowValue turns false. It fires on a thread-pool thread, so its
        /// handler must post UI work back to the view.
        /// </summary>
        private readonly Timer sensorReadingTimer;
        private SpannableString sensorReadingString;
        private string value;
        private string valueDescription;
        private bool showValue;

        public string Value
        {
            get => value;
            set
            {
                if (this.value != value)
                {
                    this.value = value;

                    UpdateLabel();
                }
            }
        }

        public string ValueDescription
        {
            get => valueDescription;
            set
            {
                if (valueDescription != value)
                {
                    valueDescription = value;

                    UpdateLabel();
                }
            }
        }

        public bool ShowValue
        {
            get => showValue;
            set
            {
                if (showValue == value) { return; }

                showValue = value;

                if (showValue)
                {
                    SetVisible(true);

                    // Stopping here cancels a fade-out still pending from an earlier false, so the
                    // label stays shown.
                    sensorReadingTimer.Stop();
                }
                else
                {
                    sensorReadingTimer.Start();
                }
            }
        }

        private void UpdateLabel()
        {
            string readingString = value ?? string.Empty;

            // For example, Value "12.5" and ValueDescription "m" give "12.5\nm". With a null Value
            // the result "\nm" is trimmed to "m".
            if (!string.IsNullOrEmpty(valueDescription)) { readingString += "\n" + valueDescription; }

            sensorReadingString = new SpannableString(readingString.Trim());

            // The span covers the value length after trimming, within the label text; the label
            // text begins with the value only when it is non-empty.
            if (!string.IsNullOrEmpty(value))
            {
                // Scale the text size of the first value to 1.5 times the regular font size;
                sensorReadingString.SetSpan(new RelativeSizeSpan(1.5f), 0, Math.Min(value.TrimStart().Length, sensorReadingString.Length()), 0);
            }

            SetText(sensorReadingString, BufferType.Spannable);
        }

        public SensorReadingView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            sensorReadingTimer = new Timer
            {
                Interval = 5 * 1000,
            };

            sensorReadingTimer.Elapsed += OnSensorLabelTimerElapsed;
            SetTextColor(Color.White);
            SetBackgroundResource(Resource.Drawable.bg_sensor_label);

            SetPadding(this.DpToPixelsInt(12), this.DpToPixelsInt(6), this.DpToPixelsInt(12), this.DpToPixelsInt(6));

            // Starting Gone with zero alpha lets the first SetVisible(true) fade in from
            // invisible.
            Visibility = ViewStates.Gone;
            Alpha = 0;
        }

        private void OnSensorLabelTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping makes the timer fire once per hide request; the next false on ShowValue
            // starts it again.
            sensorReadingTimer.Stop();

            Post(() => SetVisible(false));
        }

        private void SetVisible(bool isVisible)
        {
            // Visibility is set to Visible in both directions, so a faded-out label stays Visible
            // with alpha 0 and keeps its layout space rather than going Gone.
            if (Visibility != ViewStates.Visible)
            {
                Visibility = ViewStates.Visible;
            }

            if (isVisible)
            {
                Animate().Alpha(1.0f).SetDuration(400);
            }
            else
            {
                Animate().Alpha(0.0f).SetDuration(400);
            }
        }
    }
}
