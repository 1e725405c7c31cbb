/*
 * Exposes a Java-side audio format lookup to managed code through JNI. The Instance property reads
 * the Java singleton from a static field. GetAudioFormatFor sends an audio session type to a
 * static Java method and wraps the returned Android.Media.AudioFormat. Every call resolves its
 * Java member through the shared _members table by a name-plus-signature key. A null argument is
 * passed to Java as a null reference, and a null result comes back as null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders;

// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='AudioFormatFactory']"
[global::Android.Runtime.Register ("co/garrotec/surge/decoders/AudioFormatFactory", DoNotGenerateAcw=true)]
public sealed class AudioFormatFactory : global::Java.Lang.Object
{
	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='AudioFormatFactory']/field[@name='INSTANCE']"
	[global::Android.Runtime.Register ("INSTANCE")]
	public static global::CO.Garrotec.Surge.Decoders.AudioFormatFactory Instance {
		// Every read fetches the Java static field again rather than caching it, and GetObject
		// returns the managed peer already registered for that Java object or creates a new
		// wrapper.
		get {
			const string __id = "INSTANCE.Lco/garrotec/surge/decoders/AudioFormatFactory;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// takes over releasing it, so no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.AudioFormatFactory> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Hides the base class_ref so that code asking this type for its Java class gets
	/// co/garrotec/surge/decoders/AudioFormatFactory rather than java/lang/Object.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The base Java.Lang.Object resolves field and method IDs through this table, so it must
	/// return the same _members instance used by the members below.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	/// <summary>
	/// Marks this Java class as the boundary the base object uses when choosing how to dispatch
	/// calls, kept in step with the class in _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass, which is this wrapper type itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; with no public constructor, instances come only from
	/// Instance or from the runtime wrapping Java objects.
	/// </summary>
	internal AudioFormatFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Binds the JNI class name to this managed type and lazily caches the IDs that the string keys
	/// such as "getAudioFormatFor.(...)" resolve to.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/AudioFormatFactory", typeof (AudioFormatFactory));

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='AudioFormatFactory']/method[@name='getAudioFormatFor' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.AudioSessionType']]"
	[global::Android.Runtime.Register ("getAudioFormatFor", "(Lco/garrotec/surge/client/AudioSessionType;)Landroid/media/AudioFormat;", "")]
	public static unsafe global::Android.Media.AudioFormat GetAudioFormatFor (global::CO.Garrotec.Surge.Client.AudioSessionType audioSessionType)
	{
		try {
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__jniArgs [0] = new JniArgumentValue ((audioSessionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioSessionType).Handle);
			// The key joins the Java method name and its JNI signature, and both must match the
			// Java method exactly or the lookup fails at call time.
			var __r = _members.StaticMethods.InvokeObjectMethod ("getAudioFormatFor.(Lco/garrotec/surge/client/AudioSessionType;)Landroid/media/AudioFormat;", __jniArgs);
			return global::Java.Lang.Object.GetObject<global::Android.Media.AudioFormat> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed wrapper alive until the Java call returns, so its handle cannot be
			// released by finalization while Java is still using it.
			global::System.GC.KeepAlive (audioSessionType);
		}
	}

	/// <summary>
	/// Peer wrapper for the nested Java class AudioFormatFactory$WhenMappings; it carries only the
	/// peer plumbing below and exposes no callable Java members.
	/// </summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/AudioFormatFactory$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object
	{
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/AudioFormatFactory$WhenMappings", typeof (WhenMappings));
	}

}
