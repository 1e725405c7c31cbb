/*
 * A text view that shows the current depth, formatted by DepthValueConverter in the current
 * culture, and when DisplayAltitude is set also the altitude on a second line. The text is rebuilt
 * only when a value changes by more than the tolerance or the display mode changes.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Velvivik.App.Converters;

namespace Velvivik.App.Droid.Views.Drone.Instruments.Depth
{
public class DroneDepthIndicatorView : TextView
{
	/// <summary>
	/// Changes of 0.01 or less are ignored; going from 12.004 to 12.009 differs by 0.005, so
	/// neither the text nor the stored 12.004 changes.
	/// </summary>
	private const float Tolerance = 0.01f;

	private DepthValueConverter depthValueConverter;
	private bool                displayAltitude;
	private float               currentDepth;
	private float               currentAltitude;

	public DroneDepthIndicatorView(Context? context) : base(context!)
	{
		Init();
	}

	public DroneDepthIndicatorView(Context? context, IAttributeSet? attrs) : base(context!, attrs)
	{
		Init();
	}

	public DroneDepthIndicatorView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context!, attrs,
	                                                                                                defStyleAttr)
	{
		Init();
	}

	protected DroneDepthIndicatorView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
	                                                                                            transfer)
	{
		Init();
	}

	private void Init()
	{
		depthValueConverter = new DepthValueConverter();
	}

	public bool DisplayAltitude
	{
		get => displayAltitude;
		set
		{
			if (displayAltitude != value)
			{
				displayAltitude = value;
				UpdateText();
			}
		}
	}

	public float CurrentDepth
	{
		get => currentDepth;
		set
		{
			// The empty-text check lets the first value show even when it equals the default 0.
			if (Math.Abs(currentDepth - value) > Tolerance ||
			    string.IsNullOrEmpty(Text))
			{
				currentDepth = value;
				UpdateText();
			}
		}
	}

	public float CurrentAltitude
	{
		get => currentAltitude;
		set
		{
			// Altitude has no empty-text check, so a value within tolerance of 0 leaves the text
			// as it was.
			if (Math.Abs(currentAltitude - value) > Tolerance)
			{
				currentAltitude = value;
				UpdateText();
			}
		}
	}

	private void UpdateText()
	{
		// With altitude shown, the first line is "↑" and the depth, the second "↓" and the
		// altitude, split by the platform newline.
		Text = DisplayAltitude
		               ? $"↑ {ConvertToUserDepth(CurrentDepth)}{Environment.NewLine}"
		               + $"↓ {ConvertToUserDepth(CurrentAltitude)}"
		               : $"{ConvertToUserDepth(CurrentDepth)}";
	}

	private string ConvertToUserDepth(float depth)
	{
		return (string)depthValueConverter.Convert(depth, typeof(string), null,
		                                           System.Globalization.CultureInfo.CurrentCulture);
	}
}
}
