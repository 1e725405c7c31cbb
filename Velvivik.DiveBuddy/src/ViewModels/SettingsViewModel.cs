/*
 * Backs the settings page. The unit and camera-scale properties read and write ISettings directly,
 * so each change is stored as soon as it is set. ScaleMode switches between the landscape and
 * portrait settings according to IsLandscape, and VersionInfo builds a display string from
 * platform version data and the branch name. SaveAndCloseCommand only closes the modal and then
 * broadcasts SettingsClosedMessage, which MainPageViewModel subscribes to.
 */
using System.Reflection;
using System.Windows.Input;
using Velvivik.DiveBuddy.Services;
using Velvivik.DiveBuddy.Essentials;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy.ViewModels
{
    public class SettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// The message name shared with subscribers; MainPageViewModel listens for it.
        /// </summary>
        public const string SettingsClosedMessage = "SettingsClosed";

        private readonly ISettings settings;
        private readonly IVersionTracking versionTracking;
        private readonly IBranchInfo branchInfo;
        private bool isLandscape;
        private ICommand saveAndCloseCommand;

        public bool UseCelsius
        {
            get => settings.UseCelsius;
            set
            {
                // Compares against the stored setting, so assigning the value already saved raises
                // nothing.
                if (UseCelsius == value)
                {
                    return;
                }

                settings.UseCelsius = value;
                RaisePropertyChanged("UseCelsius");
            }
        }

        public bool UseMeters
        {
            get => settings.UseMeters;
            set
            {
                if (UseMeters == value)
                {
                    return;
                }

                settings.UseMeters = value;
                RaisePropertyChanged("UseMeters");
            }
        }

        public bool IsLandscape
        {
            get => isLandscape;
            set
            {
                if (isLandscape != value)
                {
                    isLandscape = value;
                    RaisePropertyChanged("IsLandscape");
                    // ScaleMode reads a different setting for each orientation, so it is announced
                    // again when the orientation flips.
                    RaisePropertyChanged("ScaleMode");
                }
            }
        }

        /// <summary>
        /// Exposed as int for binding. Values are cast back to ScaleMode without a range
        /// check.
        /// </summary>
        public int ScaleMode
        {
            get => (int)(IsLandscape ? settings.CameraScaleModeLandscape : settings.CameraScaleModePortrait);
            set
            {
                if (ScaleMode == value)
                {
                    return;
                }

                // Writes only the current orientation's setting: value 2 in landscape sets
                // CameraScaleModeLandscape to (ScaleMode)2 and leaves portrait untouched.
                if (IsLandscape)
                {
                    settings.CameraScaleModeLandscape = (DiveBuddy.ScaleMode)value;
                }
                else
                {
                    settings.CameraScaleModePortrait = (DiveBuddy.ScaleMode)value;
                }

                RaisePropertyChanged("ScaleMode");
            }
        }

        public string VersionInfo
        {
            get
            {
                if (Device.RuntimePlatform == "WPF")
                {
                    var version = Assembly.GetEntryAssembly().GetName().Version;
                    
                    return !string.IsNullOrEmpty(branchInfo.BranchName) && 
                         !branchInfo.BranchName!.Equals("master") &&
                         !branchInfo.BranchName!.Equals("#{GITHUB_REF_NAME}#")
                        ? $"v {version}-{branchInfo.BranchName}"
                        : $"v {version}";
                }
                
                // Other platforms always append the branch and build, even when the branch is
                // empty or master; e.g. version 1.2, an empty branch and build 45 give "v1.2-
                // (45)".
                return $"v{versionTracking.CurrentVersion}-{branchInfo.BranchName} ({versionTracking.CurrentBuild})";
            }
        }

        public string VideoSizeDescription => Device.RuntimePlatform == "iOS" ? Strings.VideoSizeDescriptioniOS : Strings.VideoSizeDescriptionAndroid;

        public ICommand SaveAndCloseCommand
        {
            get => saveAndCloseCommand;
            private set
            {
                if (Equals(saveAndCloseCommand, value))
                {
                    return;
                }

                saveAndCloseCommand = value;
                RaisePropertyChanged("SaveAndCloseCommand");
            }
        }
        
        public SettingsViewModel(IMainThread mainThread, INavigationService navigationService, ISettings settings, IVersionTracking versionTracking, IBranchInfo branchInfo) : base(mainThread)
        {
            this.settings = settings;
            this.versionTracking = versionTracking;
            this.branchInfo = branchInfo;
            // navigationService is captured by the command rather than stored, and the message is
            // sent only after the modal pop has completed.
            SaveAndCloseCommand = new Command(async () =>
            {
                await navigationService.PopModalAsync();
                MessagingCenter.Send(this, SettingsClosedMessage);
            });
        }
    }
}
