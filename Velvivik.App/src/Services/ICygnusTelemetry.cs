using Velvivik.Protocol;
using System.ComponentModel;
using System.Linq;

namespace Velvivik.App.Services
{
    public interface ICygnusTelemetry : INotifyPropertyChanged
    {
        double ThicknessMeasurement { get; }

        /// <summary>
        /// Held as a 16-bit signed value, so it cannot exceed 32767.
        /// </summary>
        short SoundVelocity { get; }

        byte EchoCount { get; }

        byte ValidMeasurement { get; }

        /// <summary>
        /// Update this telemetry with new data from the Cygnus unit.
        /// </summary>
        /// <param name="data">The latest <see cref="CygnusData"/>.</param>
        void UpdateFrom(CygnusData data);
        /// <summary>
        /// Formats the current reading as text for display.
        /// </summary>
        string GenerateDisplayValue();
        /// <summary>
        /// Fills the properties with generated readings for the given time, without a connected
        /// unit.
        /// </summary>
        void GenerateDemoData(long time);
    }
}
