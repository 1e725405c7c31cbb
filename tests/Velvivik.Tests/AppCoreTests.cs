/*
 * Checks three pieces of the app's shared UI layer in isolation: the UGPS status converter's
 * colour for each status, the mission status bar page following mission messages sent through its
 * own messenger, and the media template selector's choice between photo and video templates.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.Messaging;
using Essential.Enumerations;
using RenleNo.UGPS;
using Velvivik.App.Converters;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using Velvivik.App.Services.Mission;
using Velvivik.App.ViewModels.Navigation;
using Velvivik.App.Views.Partial.Drone;
using Velvivik.Protocol.Protobuf;
using Velvivik.App.Views.TemplateSelectors;
using Xamarin.Forms;
using Xunit;

namespace Velvivik.Tests
{
    public class AppCoreTests
    {
        [Theory]
        [InlineData(WlStatusGroupStatus.Ok, "#88BB21")]
        [InlineData(WlStatusGroupStatus.Warning, "#FBB400")]
        [InlineData(WlStatusGroupStatus.Error, "#F34232")]
        [InlineData((WlStatusGroupStatus)7, "#C8C9C8")]
        public void UgpsStatusConverterGivesItsColour(WlStatusGroupStatus status, string hex)
        {
            IValueConverter converter = new UgpsStatusToColorConverter();

            var color = converter.Convert(status, typeof(Color), null, CultureInfo.InvariantCulture);

            Assert.Equal(Color.FromHex(hex), color);
        }

        [Fact]
        public void MissionBarShowsEachNewMissionState()
        {
            // The Forms test platform is set up before the page is built.
            FormsTestPlatform.Use();
            var messenger = new WeakReferenceMessenger();
            // The telemetry listens on the same messenger the test sends on, which is the only
            // path by which the message below reaches the view model and the label.
            var page = new MissionStatusBarPage { BindingContext = new MissionStatusBarViewModel(new MissionStatusTelemetry(messenger)) };

            messenger.Send(new ProtocolMessage<MissionStatus>(new MissionStatus { State = MissionState.Running }));

            // The label text is polled until it shows the state's name, so the update need not
            // land in the same call as Send.
            Assert.True(AndroidAppRun.Until(() => ((Label)page.Content).Text == nameof(MissionState.Running)));
        }

        /// <summary>
        /// Carries only MediaType, so the selector's choice can rest on nothing else.
        /// </summary>
        class Media : IPhotoSource
        {
            public MediaType MediaType { get; set; }
        }

        [Fact]
        public void MediaTemplateSelectorPicksPhotoAndVideoTemplates()
        {
            var selector = new MediaDataTemplateSelector { ImageTemplate = new DataTemplate(), VideoTemplate = new DataTemplate() };

            // Assert.Same requires the selector to return the very template instance set on it,
            // with no container given.
            Assert.Same(selector.ImageTemplate, selector.SelectTemplate(new Media { MediaType = MediaType.Photo }, null));
            Assert.Same(selector.VideoTemplate, selector.SelectTemplate(new Media { MediaType = MediaType.Video }, null));
        }
    }
}
