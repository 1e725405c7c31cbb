// Stands in for Android.Hardware's sensors: the device has a magnetometer and an accelerometer; the host feeds
// readings and accuracy changes to the registered listeners.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Hardware
{
    public enum SensorType { Accelerometer = 1, MagneticField = 2, Orientation = 3, Gyroscope = 4 }

    public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }

    public enum SensorStatus { NoContact = -1, Unreliable = 0, AccuracyLow = 1, AccuracyMedium = 2, AccuracyHigh = 3 }

    public class Sensor : Java.Lang.Object
    {
        internal Sensor(SensorType type, string name) { Type = type; Name = name; }
        public SensorType Type { get; }
        public string Name { get; }
    }

    public class SensorEvent : Java.Lang.Object
    {
        public SensorEvent(Sensor sensor, float[] values, SensorStatus accuracy) { Sensor = sensor; Values = values; Accuracy = accuracy; }
        public Sensor Sensor { get; }
        public IList<float> Values { get; }
        public SensorStatus Accuracy { get; }
    }

    public interface ISensorEventListener
    {
        void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy);
        void OnSensorChanged(SensorEvent e);
    }

    public class SensorManager : Java.Lang.Object
    {
        private static readonly Sensor[] Sensors = { new(SensorType.Accelerometer, "Host accelerometer"), new(SensorType.MagneticField, "Host magnetometer") };
        private static readonly List<(ISensorEventListener Listener, Sensor Sensor)> Registered = new();

        public Sensor GetDefaultSensor(SensorType type) => Sensors.FirstOrDefault(s => s.Type == type);

        public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriod)
        {
            if (sensor == null) return false;
            lock (Registered) Registered.Add((listener, sensor));
            return true;
        }

        public void UnregisterListener(ISensorEventListener listener, Sensor sensor)
        {
            lock (Registered) Registered.RemoveAll(r => r.Listener == listener && r.Sensor == sensor);
        }

        /// <summary>Host side: delivers a reading of the sensor of this type to its listeners on the main loop.</summary>
        public static void Report(SensorType type, SensorStatus accuracy, params float[] values)
        {
            var sensor = Sensors.First(s => s.Type == type);
            (ISensorEventListener Listener, Sensor Sensor)[] targets;
            lock (Registered) targets = Registered.Where(r => r.Sensor == sensor).ToArray();
            AndroidHostRuntime.RunOnMainThread(() =>
            {
                foreach (var target in targets)
                {
                    target.Listener.OnAccuracyChanged(sensor, accuracy);
                    target.Listener.OnSensorChanged(new SensorEvent(sensor, values, accuracy));
                }
            });
        }
    }
}
