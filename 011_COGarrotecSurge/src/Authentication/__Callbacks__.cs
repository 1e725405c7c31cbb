/*
 * Declares managed interfaces that mirror a set of Java interfaces, so C# code can call Java
 * objects through them and can also implement them for Java to call back. They cover credential
 * handling, result callbacks, stream-client events, audio and video decoders, and playback
 * diagnostics. Every member has a Register attribute holding three things: the Java method name,
 * its JNI signature, and a connector string that names a handler on an Invoker type in the
 * SurgeXamarinAndroidBindings assembly. Every interface extends IJavaObject and IJavaPeerable, so
 * each instance stands for a Java peer object. Values cross the boundary as JNI object references,
 * ints, longs and booleans, and no member here holds state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace CO.Garrotec.Surge.Authentication {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.authentication']/interface[@name='SurgeAuthenticator']"
	[Register ("co/garrotec/surge/authentication/SurgeAuthenticator", "", "CO.Garrotec.Surge.Authentication.ISurgeAuthenticatorInvoker")]
	public interface ISurgeAuthenticator : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.authentication']/interface[@name='SurgeAuthenticator']/method[@name='firstBytesOnTheWireAuthentication' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("firstBytesOnTheWireAuthentication", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetFirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_Handler:CO.Garrotec.Surge.Authentication.ISurgeAuthenticatorInvoker, SurgeXamarinAndroidBindings")]
		byte[]? FirstBytesOnTheWireAuthentication (string? username, string? password);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.authentication']/interface[@name='SurgeAuthenticator']/method[@name='generateAuthHeadersFor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("generateAuthHeadersFor", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_Handler:CO.Garrotec.Surge.Authentication.ISurgeAuthenticatorInvoker, SurgeXamarinAndroidBindings")]
		IList<string>? GenerateAuthHeadersFor (string? username, string? password);

	}
}


namespace CO.Garrotec.Surge.Callbacks {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.callbacks']/interface[@name='BooleanCallback']"
	[Register ("co/garrotec/surge/callbacks/BooleanCallback", "", "CO.Garrotec.Surge.Callbacks.IBooleanCallbackInvoker")]
	public interface IBooleanCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.callbacks']/interface[@name='BooleanCallback']/method[@name='response' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("response", "(Z)V", "GetResponse_ZHandler:CO.Garrotec.Surge.Callbacks.IBooleanCallbackInvoker, SurgeXamarinAndroidBindings")]
		void Response (bool result);

	}
}


namespace CO.Garrotec.Surge.Callbacks {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.callbacks']/interface[@name='ResponseCallback']"
	[Register ("co/garrotec/surge/callbacks/ResponseCallback", "", "CO.Garrotec.Surge.Callbacks.IResponseCallbackInvoker")]
	public interface IResponseCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.callbacks']/interface[@name='ResponseCallback']/method[@name='response' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.Response']]"
		[Register ("response", "(Lco/garrotec/surge/client/Response;)V", "GetResponse_Lco_garrotec_surge_client_Response_Handler:CO.Garrotec.Surge.Callbacks.IResponseCallbackInvoker, SurgeXamarinAndroidBindings")]
		void Response (CO.Garrotec.Surge.Client.Response? response);

	}
}


namespace CO.Garrotec.Surge.Client {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='ExtendedHeader']"
	[Register ("co/garrotec/surge/client/ExtendedHeader", "", "CO.Garrotec.Surge.Client.IExtendedHeaderInvoker")]
	public interface IExtendedHeader : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='ExtendedHeader']/method[@name='parseHeader' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("parseHeader", "(Ljava/nio/ByteBuffer;I)V", "GetParseHeader_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Client.IExtendedHeaderInvoker, SurgeXamarinAndroidBindings")]
		void ParseHeader (Java.Nio.ByteBuffer? buffer, int length);

	}
}


namespace CO.Garrotec.Surge.Client {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']"
	[Register ("co/garrotec/surge/client/RtspClientDelegate", "", "CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker")]
	public interface IRtspClientDelegate : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']/method[@name='clientDidTimeout' and count(parameter)=0]"
		[Register ("clientDidTimeout", "()V", "GetClientDidTimeoutHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeXamarinAndroidBindings")]
		void ClientDidTimeout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']/method[@name='clientReceivedAudioFrame' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("clientReceivedAudioFrame", "(Ljava/nio/ByteBuffer;I)V", "GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeXamarinAndroidBindings")]
		void ClientReceivedAudioFrame (Java.Nio.ByteBuffer? buffer, int length);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']/method[@name='clientReceivedExtendedHeader' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("clientReceivedExtendedHeader", "(Ljava/nio/ByteBuffer;I)V", "GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeXamarinAndroidBindings")]
		void ClientReceivedExtendedHeader (Java.Nio.ByteBuffer? buffer, int length);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']/method[@name='clientReceivedFrame' and count(parameter)=5 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("clientReceivedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeXamarinAndroidBindings")]
		void ClientReceivedFrame (Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']/method[@name='clientUdpConnectionDidTimeout' and count(parameter)=0]"
		[Register ("clientUdpConnectionDidTimeout", "()V", "GetClientUdpConnectionDidTimeoutHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeXamarinAndroidBindings")]
		void ClientUdpConnectionDidTimeout ();

	}
}


namespace CO.Garrotec.Surge.Decoders {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='AudioDecoder']"
	[Register ("co/garrotec/surge/decoders/AudioDecoder", "", "CO.Garrotec.Surge.Decoders.IAudioDecoderInvoker")]
	public interface IAudioDecoder : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='AudioDecoder']/method[@name='decodeFrameBuffer' and count(parameter)=3 and parameter[1][@type='co.garrotec.surge.client.SessionDescription'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int']]"
		[Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V", "GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Decoders.IAudioDecoderInvoker, SurgeXamarinAndroidBindings")]
		void DecodeFrameBuffer (CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, Java.Nio.ByteBuffer? frameBuffer, int length);

	}
}


namespace CO.Garrotec.Surge.Decoders {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='Decoder']"
	[Register ("co/garrotec/surge/decoders/Decoder", "", "CO.Garrotec.Surge.Decoders.IDecoderInvoker")]
	public interface IDecoder : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='Decoder']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:CO.Garrotec.Surge.Decoders.IDecoderInvoker, SurgeXamarinAndroidBindings")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='Decoder']/method[@name='decodeFrameBuffer' and count(parameter)=6 and parameter[1][@type='co.garrotec.surge.client.SessionDescription'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler:CO.Garrotec.Surge.Decoders.IDecoderInvoker, SurgeXamarinAndroidBindings")]
		void DecodeFrameBuffer (CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration);

	}
}


namespace CO.Garrotec.Surge.Diagnostics {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']"
	[Register ("co/garrotec/surge/diagnostics/SurgeDiagnostics", "", "CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker")]
	public interface ISurgeDiagnostics : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getAudioCodec' and count(parameter)=0]"
		CO.Garrotec.Surge.Client.AudioSessionType? AudioCodec {
			// The Register attribute sits on the get accessor because the Java side has only a
			// getter, getAudioCodec, so the property is read-only. The signature
			// ()Lco/garrotec/surge/client/AudioSessionType; means no arguments and an object
			// reference returned, which arrives as a nullable AudioSessionType. That is also the
			// parameter type of RtspPlayerDidChangeAudioCodec on ISurgeDiagnosticsDelegate. The
			// name and signature strings must match the Java method exactly, because JNI looks the
			// method up by both. Renaming only the C# property changes nothing on the Java side.
			[Register ("getAudioCodec", "()Lco/garrotec/surge/client/AudioSessionType;", "GetGetAudioCodecHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getAudioSampleRate' and count(parameter)=0]"
		int AudioSampleRate {
			[Register ("getAudioSampleRate", "()I", "GetGetAudioSampleRateHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getBitrate' and count(parameter)=0]"
		int Bitrate {
			[Register ("getBitrate", "()I", "GetGetBitrateHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getFramesPerSecond' and count(parameter)=0]"
		int FramesPerSecond {
			[Register ("getFramesPerSecond", "()I", "GetGetFramesPerSecondHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getLostPackets' and count(parameter)=0]"
		long LostPackets {
			// The descriptor ()J returns a Java long, a 64-bit signed value that maps to C# long
			// rather than int, so a count past 2,147,483,647 still fits. Its marshaling shape is
			// _JniMarshal_PP_J. RtspPlayerDidObservePacketLossDiagnostics also takes three longs,
			// with the signature (JJJ)V, in the order packetLossCount, successfulPacketCount,
			// oooPacketsCount.
			[Register ("getLostPackets", "()J", "GetGetLostPacketsHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getMediaDimensions' and count(parameter)=0]"
		Android.Util.Size MediaDimensions {
			// Returns an android.util.Size through the signature ()Landroid/util/Size;. That is
			// the same platform type passed to RtspPlayerDidChangeMediaSize. The value arrives as
			// a JNI object reference, and width and height are read from that Size, which the
			// Android platform defines as immutable.
			[Register ("getMediaDimensions", "()Landroid/util/Size;", "GetGetMediaDimensionsHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getMediaFormat' and count(parameter)=0]"
		CO.Garrotec.Surge.Client.VideoSessionType? MediaFormat {
			// This object getter has the signature ()Lco/garrotec/surge/client/VideoSessionType;
			// and is the video counterpart of AudioCodec. It takes no arguments and returns a JNI
			// object reference, which surfaces as a nullable VideoSessionType; its marshaling
			// shape is _JniMarshal_PP_L. The delegate interface passes the same type to
			// RtspPlayerDidChangeMediaFormat, so code that keeps the format from either source
			// handles a single type.
			[Register ("getMediaFormat", "()Lco/garrotec/surge/client/VideoSessionType;", "GetGetMediaFormatHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getOutOfOrderPacketsReceived' and count(parameter)=0]"
		long OutOfOrderPacketsReceived {
			// This is a ()J counter like LostPackets and takes no arguments. Keeping it long
			// avoids the 32-bit ceiling: at 100 packets a second, an int counter would pass
			// 2,147,483,647 after about 248 days. A long at the same rate would take billions of
			// years to reach its limit.
			[Register ("getOutOfOrderPacketsReceived", "()J", "GetGetOutOfOrderPacketsReceivedHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getSuccessfulPacketsReceived' and count(parameter)=0]"
		long SuccessfulPacketsReceived {
			// This is the last of the three long counters, each read by its own parameterless ()J
			// getter. Reading LostPackets, OutOfOrderPacketsReceived and SuccessfulPacketsReceived
			// therefore takes three separate JNI calls. By contrast,
			// RtspPlayerDidObservePacketLossDiagnostics hands over three longs in one call.
			[Register ("getSuccessfulPacketsReceived", "()J", "GetGetSuccessfulPacketsReceivedHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeXamarinAndroidBindings")] get;
		}

	}
}


namespace CO.Garrotec.Surge.Diagnostics {


	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']"
	[Register ("co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate", "", "CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker")]
	public interface ISurgeDiagnosticsDelegate : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeAudioCodec' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.AudioSessionType']]"
		[Register ("rtspPlayerDidChangeAudioCodec", "(Lco/garrotec/surge/client/AudioSessionType;)V", "GetRtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_Handler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidChangeAudioCodec (CO.Garrotec.Surge.Client.AudioSessionType? audioCodec);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeAudioSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("rtspPlayerDidChangeAudioSampleRate", "(I)V", "GetRtspPlayerDidChangeAudioSampleRate_IHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidChangeAudioSampleRate (int audioSampleRate);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeMediaFormat' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.VideoSessionType']]"
		[Register ("rtspPlayerDidChangeMediaFormat", "(Lco/garrotec/surge/client/VideoSessionType;)V", "GetRtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_Handler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidChangeMediaFormat (CO.Garrotec.Surge.Client.VideoSessionType? mediaFormat);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeMediaSize' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
		[Register ("rtspPlayerDidChangeMediaSize", "(Landroid/util/Size;)V", "GetRtspPlayerDidChangeMediaSize_Landroid_util_Size_Handler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidChangeMediaSize (Android.Util.Size? mediaSize);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePacketLossDiagnostics' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("rtspPlayerDidObservePacketLossDiagnostics", "(JJJ)V", "GetRtspPlayerDidObservePacketLossDiagnostics_JJJHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidObservePacketLossDiagnostics (long packetLossCount, long successfulPacketCount, long oooPacketsCount);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePlaybackBitrate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("rtspPlayerDidObservePlaybackBitrate", "(I)V", "GetRtspPlayerDidObservePlaybackBitrate_IHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidObservePlaybackBitrate (int bitrate);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePlaybackFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("rtspPlayerDidObservePlaybackFrameRate", "(I)V", "GetRtspPlayerDidObservePlaybackFrameRate_IHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegateInvoker, SurgeXamarinAndroidBindings")]
		void RtspPlayerDidObservePlaybackFrameRate (int frameRate);

	}
}
