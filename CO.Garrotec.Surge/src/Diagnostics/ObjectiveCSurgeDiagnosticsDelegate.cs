using Android;
using Android.Runtime;
using Android.Util;
using CO.Garrotec.Surge.Client;
using System;
using Java.Interop;

namespace CO.Garrotec.Surge.Diagnostics
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']"
    [Register("co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate", "", "CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker")]
    public interface ISurgeDiagnosticsDelegate : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeAudioCodec' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.AudioSessionType']]"
        [Register("rtspPlayerDidChangeAudioCodec", "(Lco/garrotec/surge/client/AudioSessionType;)V", "GetRtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_Handler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidChangeAudioCodec(global::CO.Garrotec.Surge.Client.AudioSessionType audioCodec);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeAudioSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("rtspPlayerDidChangeAudioSampleRate", "(I)V", "GetRtspPlayerDidChangeAudioSampleRate_IHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidChangeAudioSampleRate(int audioSampleRate);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeMediaFormat' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.VideoSessionType']]"
        [Register("rtspPlayerDidChangeMediaFormat", "(Lco/garrotec/surge/client/VideoSessionType;)V", "GetRtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_Handler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidChangeMediaFormat(global::CO.Garrotec.Surge.Client.VideoSessionType mediaFormat);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeMediaSize' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
        [Register("rtspPlayerDidChangeMediaSize", "(Landroid/util/Size;)V", "GetRtspPlayerDidChangeMediaSize_Landroid_util_Size_Handler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidChangeMediaSize(global::Android.Util.Size mediaSize);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePacketLossDiagnostics' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
        [Register("rtspPlayerDidObservePacketLossDiagnostics", "(JJJ)V", "GetRtspPlayerDidObservePacketLossDiagnostics_JJJHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidObservePacketLossDiagnostics(long packetLossCount, long successfulPacketCount, long oooPacketsCount);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePlaybackBitrate' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("rtspPlayerDidObservePlaybackBitrate", "(I)V", "GetRtspPlayerDidObservePlaybackBitrate_IHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidObservePlaybackBitrate(int bitrate);

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePlaybackFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("rtspPlayerDidObservePlaybackFrameRate", "(I)V", "GetRtspPlayerDidObservePlaybackFrameRate_IHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeMauiAndroidBindings")]
        void RtspPlayerDidObservePlaybackFrameRate(int frameRate);
    }
}
