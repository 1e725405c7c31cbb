/*
 * Exposes the Java enum co.garrotec.surge.client.SessionType as a managed Java.Lang.Enum subclass.
 * Each static property reads the matching Java static field through GetField every time it is
 * accessed; nothing is cached on the managed side. ValueOf and Values call the Java enum's own
 * static methods. All access goes through the shared _members table, and each returned local
 * reference is handed to the managed wrapper with TransferLocalRef.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
	[Register ("co/garrotec/surge/client/SessionType", DoNotGenerateAcw = true)]
	public sealed class SessionType : Java.Lang.Enum {
		const string FieldSignature = ".Lco/garrotec/surge/client/SessionType;";

		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SessionType", typeof (SessionType));

		/// <summary>
		/// Builds the field key from the constant name and FieldSignature; for example, "H264"
		/// becomes "H264.Lco/garrotec/surge/client/SessionType;". TransferLocalRef gives the
		/// wrapper ownership of the returned local reference, so it is not freed here.
		/// </summary>
		static SessionType GetField (string name)
		{
			return Java.Lang.Object.GetObject<SessionType> (_members.StaticFields.GetObjectValue (name + FieldSignature).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("H264")]
		public static SessionType H264 {
			get { return GetField ("H264"); }
		}

		[Register ("H265")]
		public static SessionType H265 {
			get { return GetField ("H265"); }
		}

		[Register ("MJPEG")]
		public static SessionType Mjpeg {
			get { return GetField ("MJPEG"); }
		}

		[Register ("MP4V")]
		public static SessionType Mp4v {
			get { return GetField ("MP4V"); }
		}

		[Register ("UNKNOWN")]
		public static SessionType Unknown {
			get { return GetField ("UNKNOWN"); }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java SessionType; transfer tells the base class
		/// whether the wrapper takes over the reference.
		/// </summary>
		internal SessionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/client/SessionType;", "")]
		public static unsafe SessionType ValueOf (string var0)
		{
			// The Java string is a local reference owned by this method. The finally block frees
			// it whether or not the Java valueOf call throws.
			IntPtr nativeName = JNIEnv.NewString (var0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/client/SessionType;", args);
				return Java.Lang.Object.GetObject<SessionType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lco/garrotec/surge/client/SessionType;", "")]
		public static unsafe SessionType[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lco/garrotec/surge/client/SessionType;", null);
			// GetArray converts the Java array into a managed SessionType array. Because of
			// TransferLocalRef, it also takes over the array's local reference.
			return (SessionType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (SessionType));
		}
	}
}
