/*
 * Tests the Android compass and date formatter against the test host runtime. The compass is
 * started, fed one accelerometer and one magnetometer reading, pumped and stopped, and its
 * headings and accuracy are read afterwards. The formatter's clock style comes from the current
 * top activity and falls back to 24 hours when there is none; its date order comes from the
 * current culture.
 */
using System;
using System.Globalization;
using Android.Hardware;
using Android.Runtime;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.Platforms.Android;
using Velvivik.App.Droid.Services;
using Velvivik.App.Models;
using Xunit;

namespace Velvivik.Tests
{
    public class PlatformServicesTests
    {
        [Fact]
        public void CompassGivesTheSensorsHeadingPlusDeviationAndMapsEachAccuracy()
        {
            AndroidHostRuntime.Application = new Android.App.Application();
            var compass = new Compass(NullLogger<Compass>.Instance) { MagneticDeviation = 3 };
            compass.Start();
            try
            {
                // Gravity straight down and the field's horizontal part along the device's -x axis: the top points east.
                SensorManager.Report(SensorType.Accelerometer, SensorStatus.AccuracyMedium, 0, 0, 9.81f);
                SensorManager.Report(SensorType.MagneticField, SensorStatus.AccuracyMedium, -30, 0, -20);
                // Pumping lets the reported sensor events reach the compass before Stop
                // unregisters it.
                AndroidHostRuntime.PumpFor(TimeSpan.FromMilliseconds(100));
            }
            finally
            {
                compass.Stop();
            }

            Assert.Equal(90, compass.MagneticHeading, 3);
            // True heading is the magnetic 90 plus the deviation of 3.
            Assert.Equal(93, compass.TrueHeading, 3);
            Assert.Equal(DeviceCompassAccuracy.MedAcc, compass.CompassAccuracy);
            var sensor = new SensorManager().GetDefaultSensor(SensorType.MagneticField);
            // The undefined status 7 maps to NoAcc, the same as NoContact.
            var accuracies = new[] { SensorStatus.NoContact, SensorStatus.Unreliable, SensorStatus.AccuracyLow, SensorStatus.AccuracyHigh, (SensorStatus)7 };
            Assert.Equal(new[] { DeviceCompassAccuracy.NoAcc, DeviceCompassAccuracy.UnreliableAcc, DeviceCompassAccuracy.LowAcc, DeviceCompassAccuracy.HighAcc, DeviceCompassAccuracy.NoAcc },
                Array.ConvertAll(accuracies, a =>
                {
                    // Accuracy is set directly through the sensor callback, without reporting new
                    // readings.
                    compass.OnAccuracyChanged(sensor, a);
                    return compass.CompassAccuracy;
                }));
        }

        private sealed class TopActivity : IMvxAndroidCurrentTopActivity
        {
            public Android.App.Activity Activity { get; init; }
        }

        [Fact]
        public void DateFormatterFollowsTheDevicesClockSettingAndTakes24HoursWithoutAnActivity()
        {
            var evening = new DateTime(2021, 6, 17, 21, 5, 0);
            var culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                var formatter = new DateTimeFormatter(new TopActivity { Activity = new Android.App.Activity() });
                // With this activity, the en-US time is the 12-hour form with a zero-padded hour.
                Assert.Equal("09:05 PM", formatter.FormatTime(evening));
                Assert.Equal("6/17/2021, 09:05 PM", formatter.FormatDateTime(evening));
                // Without an activity the time falls back to the 24-hour form.
                Assert.Equal("21:05", new DateTimeFormatter(new TopActivity()).FormatTime(evening));

                CultureInfo.CurrentCulture = new CultureInfo("nb-NO");
                // The same formatter reads the culture on each call, so switching to nb-NO changes
                // both the date order and the time form.
                Assert.Equal("17.06.2021, 21:05", formatter.FormatDateTime(evening));
            }
            finally
            {
                // Restoring the culture keeps other tests from running under nb-NO.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
