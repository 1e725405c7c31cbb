using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Player {
    // Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']"
    [Register("co/garrotec/surge/player/SurgeRtspPlayerDelegate", "", "CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker")]
    public interface ISurgeRtspPlayerDelegate : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='audioStreamFailedToInitiate' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.player.RtspErrorCode']]"
        [Register ("audioStreamFailedToInitiate", "(Lco/garrotec/surge/player/RtspErrorCode;)V", "GetAudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_Handler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void AudioStreamFailedToInitiate (RtspErrorCode errorCode);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='audioStreamInitiated' and count(parameter)=0]"
        [Register ("audioStreamInitiated", "()V", "GetAudioStreamInitiatedHandler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void AudioStreamInitiated ();

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamFailedToInitiate' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.player.RtspErrorCode']]"
        [Register ("streamFailedToInitiate", "(Lco/garrotec/surge/player/RtspErrorCode;)V", "GetStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_Handler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void StreamFailedToInitiate (RtspErrorCode errorCode);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamFailedToStart' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.player.RtspErrorCode']]"
        [Register ("streamFailedToStart", "(Lco/garrotec/surge/player/RtspErrorCode;)V", "GetStreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_Handler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void StreamFailedToStart (RtspErrorCode errorCode);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamInitiated' and count(parameter)=0]"
        [Register ("streamInitiated", "()V", "GetStreamInitiatedHandler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void StreamInitiated ();

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamPlaybackStopped' and count(parameter)=0]"
        [Register ("streamPlaybackStopped", "()V", "GetStreamPlaybackStoppedHandler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void StreamPlaybackStopped ();

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamStarted' and count(parameter)=0]"
        [Register ("streamStarted", "()V", "GetStreamStartedHandler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void StreamStarted ();

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamTimedOut' and count(parameter)=0]"
        [Register ("streamTimedOut", "()V", "GetStreamTimedOutHandler:CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegateInvoker, SurgeMauiAndroidBindings")]
        void StreamTimedOut ();
    }
}
