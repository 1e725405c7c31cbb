/*
 * A toast-like label for NotifyMessage text. Setting a message shows it with a fade and slide up,
 * then a timer hides it again after the message's timeout. Each show and hide is broadcast as a
 * NotificationVisibleMessage. The view always stays Visible and is hidden by alpha 0 and a 40 dp
 * downward offset.
 */
using System.Timers;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Velvivik.App.Droid.Utils;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using CommunityToolkit.Mvvm.Messaging;
using MvvmCross;

namespace Velvivik.App.Droid.Views.Drone.Instruments
{
public sealed class NotificationView : AppCompatTextView
{
	private readonly int offsetY;
	private readonly Timer statusLabelTimer;
	private readonly IMessenger messenger;
	private NotifyMessage? notificationText;

	public NotifyMessage? NotificationText
	{
		get => notificationText;
		set
		{
			// Null or empty messages are ignored, so this setter cannot clear the current message.
			if (value == null || string.IsNullOrEmpty(value.Text))
				return;

			notificationText = value;
			Text = notificationText.Text;
			// The timer interval is in milliseconds; stopping before starting restarts the
			// countdown, so a new message gets its full timeout.
			statusLabelTimer.Interval = notificationText.Timeout;
			statusLabelTimer.Stop();
			statusLabelTimer.Start();
			ShowLabel(notificationText.AnimDuration);
		}
	}

	public NotificationView(Context context, IAttributeSet attrs)
		: base(context, attrs)
	{
		messenger            =  Mvx.IoCProvider!.Resolve<IMessenger>();

		offsetY = this.DpToPixelsInt(40.0f);
		statusLabelTimer = new Timer();
		statusLabelTimer.Elapsed += OnStatusLabelTimerElapsed;

		SetTextColor(Color.White);
		SetBackgroundResource(Resource.Drawable.motor_batt_warn_bg);
		SetPadding(this.DpToPixelsInt(12.0f), this.DpToPixelsInt(6.0f),
		           this.DpToPixelsInt(12.0f), this.DpToPixelsInt(6.0f));

		// Begins hidden, transparent and 40 dp below its place, the same state that HideLabel
		// animates back to.
		Visibility     = ViewStates.Visible;
		Alpha          = 0.0f;
		TranslationY   = offsetY;
	}

	/// <summary>
	/// Runs on a thread-pool thread, because the timer has no synchronizing object, and hands the
	/// view work to the UI thread.
	/// </summary>
	private void OnStatusLabelTimerElapsed(object? sender, ElapsedEventArgs e)
	{
		statusLabelTimer.Stop();
		// The hide animation uses the duration of whichever message was set last.
		Post(() => HideLabel(NotificationText!.AnimDuration));
	}

	private void HideLabel(int animDuration)
	{
		SendNotificationVisibleMessage(false);

		Visibility = ViewStates.Visible;
		Animate().Alpha(0.0f).TranslationY(offsetY).SetDuration(animDuration);
	}

	private void ShowLabel(int animDuration)
	{
		SendNotificationVisibleMessage(true);

		Visibility = ViewStates.Visible;
		Animate().Alpha(1.0f).TranslationY(0.0f).SetDuration(animDuration);
	}

	private void SendNotificationVisibleMessage(bool visible)
	{
		messenger.Send(new NotificationVisibleMessage(visible));
	}
}
}
