// Stands in for Xamarin.Essentials' Compass on Android: the heading to magnetic north from the device's
// accelerometer and magnetometer (the host's sensor stand-in), optionally smoothed over the last readings.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Hardware;

namespace Xamarin.Essentials
{
    public enum SensorSpeed { Default = 0, UI = 1, Game = 2, Fastest = 3 }

    public readonly struct CompassData
    {
        public CompassData(double headingMagneticNorth) { HeadingMagneticNorth = headingMagneticNorth; }
        public double HeadingMagneticNorth { get; }
    }

    public class CompassChangedEventArgs : EventArgs
    {
        public CompassChangedEventArgs(CompassData reading) { Reading = reading; }
        public CompassData Reading { get; }
    }

    public static class Compass
    {
        private const int SmoothingLength = 10;
        private static Listener listener;

        public static event EventHandler<CompassChangedEventArgs> ReadingChanged;

        public static bool IsMonitoring => listener != null;

        public static void Start(SensorSpeed sensorSpeed, bool applyLowPassFilter)
        {
            // Unlike Xamarin.Essentials, this throws no FeatureNotSupportedException when the
            // device lacks the sensors.
            if (IsMonitoring) throw new InvalidOperationException("Compass has already been started.");
            listener = new Listener(applyLowPassFilter);
            var manager = new SensorManager();
            // sensorSpeed is ignored and the UI delay is always used, whereas Xamarin.Essentials
            // maps each SensorSpeed to its own sensor delay.
            manager.RegisterListener(listener, manager.GetDefaultSensor(SensorType.Accelerometer), SensorDelay.Ui);
            manager.RegisterListener(listener, manager.GetDefaultSensor(SensorType.MagneticField), SensorDelay.Ui);
        }

        public static void Stop()
        {
            if (!IsMonitoring) return;
            var manager = new SensorManager();
            manager.UnregisterListener(listener, manager.GetDefaultSensor(SensorType.Accelerometer));
            manager.UnregisterListener(listener, manager.GetDefaultSensor(SensorType.MagneticField));
            listener = null;
        }

        private sealed class Listener : Java.Lang.Object, ISensorEventListener
        {
            private readonly bool smooth;
            private readonly Queue<double> recent = new();
            private float[] gravity;
            private float[] geomagnetic;

            public Listener(bool smooth) { this.smooth = smooth; }

            public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy) { }

            public void OnSensorChanged(SensorEvent e)
            {
                if (e.Sensor.Type == SensorType.Accelerometer) gravity = e.Values.ToArray();
                else if (e.Sensor.Type == SensorType.MagneticField) geomagnetic = e.Values.ToArray();
                if (gravity == null || geomagnetic == null) return;

                // Azimuth of the rotation matrix Android's SensorManager.getRotationMatrix/getOrientation give.
                float ax = gravity[0], ay = gravity[1], az = gravity[2], ex = geomagnetic[0], ey = geomagnetic[1], ez = geomagnetic[2];
                float hx = ey * az - ez * ay, hy = ez * ax - ex * az, hz = ex * ay - ey * ax;
                var normH = MathF.Sqrt(hx * hx + hy * hy + hz * hz);
                var normA = MathF.Sqrt(ax * ax + ay * ay + az * az);
                if (normH < 0.1f || normA == 0) return;
                hx /= normH; hy /= normH; hz /= normH;
                ax /= normA; ay /= normA; az /= normA;
                var my = az * hx - ax * hz;
                var heading = Math.Atan2(hy, my);

                if (smooth)
                {
                    recent.Enqueue(heading);
                    if (recent.Count > SmoothingLength) recent.Dequeue();
                    heading = Math.Atan2(recent.Sum(Math.Sin), recent.Sum(Math.Cos));
                }

                var degrees = (heading * 180 / Math.PI + 360) % 360;
                ReadingChanged?.Invoke(null, new CompassChangedEventArgs(new CompassData(degrees)));
            }
        }
    }
}
