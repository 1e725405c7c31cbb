using System;
using CommunityToolkit.Mvvm.Messaging;
using MvvmCross.ViewModels;
using Velvivik.App.Messages;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services
{
    /// <summary>
    /// The latest reading of the Cygnus thickness gauge, taken from the drone's ThicknessGauge messages.
    /// </summary>
    public class CygnusTelemetry : MvxNotifyPropertyChanged, ICygnusTelemetry, IRecipient<ProtocolMessage<ThicknessGauge>>
    {
        double thicknessMeasurement;
        public double ThicknessMeasurement { get => thicknessMeasurement; private set => SetProperty(ref thicknessMeasurement, value); }

        short soundVelocity;
        public short SoundVelocity { get => soundVelocity; private set => SetProperty(ref soundVelocity, value); }

        byte echoCount;
        public byte EchoCount { get => echoCount; private set => SetProperty(ref echoCount, value); }

        byte validMeasurement;
        public byte ValidMeasurement { get => validMeasurement; private set => SetProperty(ref validMeasurement, value); }

        public CygnusTelemetry(IMessenger messenger)
        {
            messenger.Register(this);
        }

        public void Receive(ProtocolMessage<ThicknessGauge> message)
        {
            UpdateFrom(new CygnusData
            {
                ThicknessMeasurement = message.Payload.ThicknessMeasurement,
                SoundVelocity = (short)message.Payload.SoundVelocity,
                EchoCount = (byte)message.Payload.EchoCount,
                ValidMeasurement = (byte)(message.Payload.IsMeasurementValid ? 1 : 0),
            });
        }

        public void UpdateFrom(CygnusData data)
        {
            ThicknessMeasurement = data.ThicknessMeasurement;
            SoundVelocity = data.SoundVelocity;
            EchoCount = data.EchoCount;
            ValidMeasurement = data.ValidMeasurement;
        }

        /// <summary>
        /// A valid reading in millimetres; otherwise one dash more than the echoes counted, and
        /// nothing from four echoes on.
        /// </summary>
        public string GenerateDisplayValue()
        {
            if (ValidMeasurement == 1)
            {
                return $"{ThicknessMeasurement:F2} mm";
            }

            return EchoCount < 4 ? new string('-', EchoCount + 1) : string.Empty;
        }

        /// <summary>
        /// A valid reading of a steel plate of about 12 mm that drifts with time (seconds).
        /// </summary>
        public void GenerateDemoData(long time)
        {
            UpdateFrom(new CygnusData
            {
                ThicknessMeasurement = Math.Round(12 + Math.Sin(time / 10.0), 2),
                SoundVelocity = 5920,
                EchoCount = 3,
                ValidMeasurement = 1,
            });
        }
    }
}
