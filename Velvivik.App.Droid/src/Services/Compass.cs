/*
 * Supplies compass headings on Android. It subscribes to Xamarin.Essentials compass readings and
 * also registers itself as a listener for the magnetic field and accelerometer sensors. Start and
 * Stop set IsActive and attach or detach the reading handler, and both return early unless both
 * sensors exist. Each reading passes through a 0.5 degree dead band held in previousCompassHeading
 * before HeadingChanged fires. Android accuracy reports are mapped to DeviceCompassAccuracy and
 * raised through AccuracyChanged.
 */
using System;
using Android.Hardware;
using Android.Runtime;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Java.Lang;
using static Velvivik.App.Utils.Normalize;
using Plugin.CurrentActivity;
using Microsoft.Extensions.Logging;

namespace Velvivik.App.Droid.Services
{
    public class Compass : Java.Lang.Object, ICompass, ISensorEventListener
    {
        private readonly ILogger log;
        private readonly SensorManager sensorManager;
        /// <summary>
        /// Last heading accepted by the dead band filter. It starts at 0, and both filter calls
        /// made for each reading share it.
        /// </summary>
        private double previousCompassHeading;

        public double TrueHeading { get; private set; }
        /// <summary>
        /// OrientationOffset is fixed at 0.0, so this is TrueHeading passed through Heading from
        /// Normalize.
        /// </summary>
        public double TrueHeadingWithOffset => Heading(TrueHeading + OrientationOffset);
        public double MagneticHeading { get; private set; }
        /// <summary>
        /// Callers can set this. It is added to the filtered magnetic heading to form TrueHeading
        /// on every reading.
        /// </summary>
        public double MagneticDeviation { get; set; }
        public bool IsActive { get; private set; }
        public bool IsCompassAvailable { get; }
        public DeviceCompassAccuracy CompassAccuracy { get; private set; } = DeviceCompassAccuracy.HighAcc;
        public double OrientationOffset => 0.0;

        public event EventHandler<EventArgs> HeadingChanged;
        public event EventHandler<EventArgs> AccuracyChanged;

        public Compass(ILogger<Compass> log)
        {
            this.log = log;
            // The as cast leaves sensorManager null if the service is not a SensorManager.
            // CheckSensorAvailability then yields false, and Start and Stop return before touching
            // the field.
            sensorManager = Android.App.Application.Context.GetSystemService(Android.Content.Context.SensorService) as SensorManager;
            IsCompassAvailable = CheckSensorAvailability();
        }

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
            log.Info($"Got compass accuracy change from {sensor.Name}, status is {accuracy}");
            CompassAccuracy = MapAccuracy(accuracy);
            AccuracyChanged?.Invoke(this, EventArgs.Empty);
        }

        private static DeviceCompassAccuracy MapAccuracy(SensorStatus accuracy)
        {
            // Compares raw integers because the generated enum can hold values that match no named
            // member. Any such value falls to NoAcc.
            return (int)accuracy switch
            {
                (int)SensorStatus.NoContact => DeviceCompassAccuracy.NoAcc,
                (int)SensorStatus.Unreliable => DeviceCompassAccuracy.UnreliableAcc,
                (int)SensorStatus.AccuracyLow => DeviceCompassAccuracy.LowAcc,
                (int)SensorStatus.AccuracyMedium => DeviceCompassAccuracy.MedAcc,
                (int)SensorStatus.AccuracyHigh => DeviceCompassAccuracy.HighAcc,
                _ => DeviceCompassAccuracy.NoAcc
            };
        }

        public void OnSensorChanged(SensorEvent e)
        {
        }

        public void Start()
        {
            // The IsActive guard stops a second Start from adding OnCompassReadingChanged twice,
            // which would raise HeadingChanged twice per reading.
            if (!IsCompassAvailable || IsActive)
            {
                return;
            }
            log.Trace("Starting compass");
            try
            {
                sensorManager.RegisterListener(this, sensorManager.GetDefaultSensor(SensorType.MagneticField), SensorDelay.Normal);
                sensorManager.RegisterListener(this, sensorManager.GetDefaultSensor(SensorType.Accelerometer), SensorDelay.Normal);
                // The second argument turns on the library's low-pass filter, and readings arrive
                // at UI rate through ReadingChanged.
                Xamarin.Essentials.Compass.Start(Xamarin.Essentials.SensorSpeed.UI, true);
                Xamarin.Essentials.Compass.ReadingChanged += OnCompassReadingChanged;
                IsActive = true;
            }
            catch (System.Exception e)
            {
                log.Error($"Exception when starting Compass: {e}");
                // With IsActive left false, a later Start call will try again.
                IsActive = false;
            }
        }

        public void Stop()
        {
            // Mirrors the guard in Start: there is nothing to undo when the compass is inactive or
            // the sensors are unavailable.
            if (!IsActive || !IsCompassAvailable)
            {
                return;
            }
            log.Trace("Stopping Compass");
            try
            {
                sensorManager.UnregisterListener(this, sensorManager.GetDefaultSensor(SensorType.MagneticField));
                sensorManager.UnregisterListener(this, sensorManager.GetDefaultSensor(SensorType.Accelerometer));
                Xamarin.Essentials.Compass.Stop();
                Xamarin.Essentials.Compass.ReadingChanged -= OnCompassReadingChanged;
                IsActive = false;
            }
            catch (System.Exception e)
            {
                log.Error($"Exception when stopping Compass: {e}");
                IsActive = false;
            }
        }

        private void OnCompassReadingChanged(object sender, Xamarin.Essentials.CompassChangedEventArgs e)
        {
            MagneticHeading = HeadingDeadBandFilter(e.Reading.HeadingMagneticNorth);
            // Filtering the same value twice gives the same result. The first call either stores
            // the value or leaves the stored value within 0.5, so TrueHeading equals
            // MagneticHeading plus MagneticDeviation.
            TrueHeading = HeadingDeadBandFilter(e.Reading.HeadingMagneticNorth) + MagneticDeviation;
            HeadingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A heading counts only if it differs from the last accepted one by more than 0.5 degrees.
        /// Example: with 10.0 stored, 10.3 returns 10.0, while 10.6 returns 10.6 and becomes the
        /// new reference.
        /// </summary>
        private double HeadingDeadBandFilter(double compassHeading)
        {
            const double headingDeadBand = 0.5;

            if (System.Math.Abs(previousCompassHeading - compassHeading) > headingDeadBand)
            {
                previousCompassHeading = compassHeading;
                return compassHeading;
            }

            return previousCompassHeading;
        }

        private bool CheckSensorAvailability()
        {
            // The null-conditional makes a missing SensorManager compare as null, giving false.
            // Both sensors must exist for the compass to count as available.
            return sensorManager?.GetDefaultSensor(SensorType.Accelerometer) != null &&
                   sensorManager?.GetDefaultSensor(SensorType.MagneticField) != null;
        }
    }
}
