/*
 * Wraps the Java companion object of RtspErrorCode so managed code can turn a raw integer error
 * code into an RtspErrorCode constant. Every member resolves through the shared _members table,
 * which binds the Java class by its JNI name. ValueOf invokes the Java method on this instance and
 * wraps the reference that comes back.
 */
namespace CO.Garrotec.Surge.Player;

public sealed partial class RtspErrorCode {
	[global::Android.Runtime.RegisterAttribute("co/garrotec/surge/player/RtspErrorCode$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Only way to get an instance: it wraps an existing Java reference, and transfer decides
		/// whether this peer takes over that reference. There is no public constructor.
		/// </summary>
		internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='RtspErrorCode.Companion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(I)Lco/garrotec/surge/player/RtspErrorCode;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.RtspErrorCode ValueOf (int rawErrorCode)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (rawErrorCode);
			// Nonvirtual call looked up by name plus JNI signature; (I) means one int argument, so
			// the string must match the Java method exactly or the lookup fails.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("valueOf.(I)Lco/garrotec/surge/player/RtspErrorCode;", this, __args);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Single lookup table for the Java class named here; the name, including the $ of the
		/// nested class, must match the Java class or no member resolves.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/player/RtspErrorCode$Companion", typeof (global::CO.Garrotec.Surge.Player.RtspErrorCode.Companion));
	}
}
