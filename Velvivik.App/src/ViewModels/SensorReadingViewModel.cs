/*
 * Exposes sensor readings from the Cygnus telemetry service to a view as Value, Description and
 * ShowValue. ViewAppeared subscribes to the telemetry's PropertyChanged event. In demo mode it
 * also starts a one-second timer that makes the telemetry generate demo data; otherwise it sends
 * the selected material's sound velocity to the drone when the feature is available. Each
 * telemetry change re-reads the echo count and display value, and refreshes the description only
 * when the selected material has changed. ViewDisappeared disposes both subscriptions. Each
 * ViewAppeared should therefore be matched by a ViewDisappeared, because a second ViewAppeared
 * overwrites the subscription fields.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Velvivik.App.Protocol;
using Velvivik.App.Repositories;
using Velvivik.App.Services;
using Velvivik.Protocol;
using Velvivik.Protocol.Events;
using Microsoft.Extensions.Logging;

namespace Velvivik.App.ViewModels
{
    public class SensorReadingViewModel : ViewModelBase
    {
        readonly ICygnusTelemetry cygnusTelemetry;
        readonly IDroneClient droneClient;
        readonly IMaterialRepository materialRepository;

        public bool LargeView { get; set; }

        string value;
        public string Value
        {
            get => value;
            private set
            {
                // Ordinal comparison means identical text raises no PropertyChanged, so repeated
                // telemetry events with the same reading stay silent.
                if (string.Equals(this.value, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.value = value;
                RaisePropertyChanged(() => Value);
            }
        }

        string description;
        public string Description
        {
            get => description;
            private set
            {
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.description = value;
                RaisePropertyChanged(() => Description);
            }
        }

        bool showValue;
        public bool ShowValue
        {
            get => showValue;
            private set
            {
                if (showValue == value)
                {
                    return;
                }

                showValue = value;
                RaisePropertyChanged(() => ShowValue);
            }
        }

        IDisposable propertyChangedSub;
        IDisposable demoTimer;
        /// <summary>
        /// Starts at 0, so the first update loads the description unless the selected material id
        /// is also 0.
        /// </summary>
        int currentMaterialId;

        public SensorReadingViewModel(ICygnusTelemetry cygnusTelemetry, IDroneClient droneClient, IMaterialRepository materialRepository)
        {
            this.cygnusTelemetry = cygnusTelemetry;
            this.droneClient = droneClient;
            this.materialRepository = materialRepository;
        }

        public override void ViewAppeared()
        {
            propertyChangedSub = Observable
                .FromEventPattern<System.ComponentModel.PropertyChangedEventArgs>(cygnusTelemetry, nameof(ICygnusTelemetry.PropertyChanged))
                .Subscribe(OnCygnusTelemetryPropertyChanged);

            if (Settings.UseCygnusDemoMode)
            {
                // Each tick passes its tick count to GenerateDemoData; the timer keeps firing
                // until demoTimer is disposed in ViewDisappeared.
                demoTimer = Observable.Interval(TimeSpan.FromSeconds(1)).Subscribe(cygnusTelemetry.GenerateDemoData);
            }
            else
            {
                if (FeatureToggle.IsAvailableInConnectedDrone(Feature.EnableCygnusSoundVelocity))
                {
                    // Single throws if no material, or more than one material, has the selected
                    // id.
                    var material = materialRepository.Materials.Where(m => m.Id.Equals(Settings.SelectedMaterialId)).Single();
                    // The returned task is not awaited, so ViewAppeared returns before the send
                    // completes; the velocity is narrowed to short for the call.
                    droneClient.SetCygnusSoundVelocityAsync((short)material.MetricSoundVelocity);
                }
            }
        }

        public override void ViewDisappeared()
        {
            propertyChangedSub?.Dispose();
            demoTimer?.Dispose();
        }

        void OnCygnusTelemetryPropertyChanged(System.Reactive.EventPattern<System.ComponentModel.PropertyChangedEventArgs> eventPattern)
        {
            UpdateCygnusReadings();
        }

        void UpdateCygnusReadings()
        {
            // ShowValue becomes false whenever EchoCount is 0, letting the view hide the reading
            // until echoes arrive.
            ShowValue = cygnusTelemetry.EchoCount > 0;
            Value = cygnusTelemetry.GenerateDisplayValue();

            // Caching the id avoids a repository query on every telemetry event; the lookup runs
            // only when the setting has changed since the last update.
            if (currentMaterialId != Settings.SelectedMaterialId)
            {
                currentMaterialId = Settings.SelectedMaterialId;
                Description = materialRepository.Materials.Where(m => m.Id.Equals(Settings.SelectedMaterialId)).Single().Name;
            }
        }
    }
}
