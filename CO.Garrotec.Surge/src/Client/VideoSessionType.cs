/*
 * Exposes the Java enum VideoSessionType to .NET as a sealed Java.Lang.Enum peer. Each constant
 * property reads the matching static field of the Java class through _members on every access and
 * wraps the returned local reference. The constants therefore live on the Java side. ValueOf and
 * Values call the enum's static Java methods to look up a constant by name and to list them all.
 * The constructor is internal, so code outside this assembly cannot create new instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']"
	[global::Android.Runtime.Register ("co/garrotec/surge/client/VideoSessionType", DoNotGenerateAcw=true)]
	public sealed class VideoSessionType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/field[@name='H264']"
		[Register ("H264")]
		public static global::CO.Garrotec.Surge.Client.VideoSessionType H264 {
			// The field id string is the field name, a dot, then its type descriptor.
			// GetObjectValue returns a new local reference, and TransferLocalRef makes GetObject
			// own and release it.
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.StaticFields.GetObjectValue ("H264.Lco/garrotec/surge/client/VideoSessionType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/field[@name='H265']"
		[Register ("H265")]
		public static global::CO.Garrotec.Surge.Client.VideoSessionType H265 {
			// Same field read as H264; each access makes a fresh JNI field lookup call through
			// _members.
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.StaticFields.GetObjectValue ("H265.Lco/garrotec/surge/client/VideoSessionType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/field[@name='MJPEG']"
		[Register ("MJPEG")]
		public static global::CO.Garrotec.Surge.Client.VideoSessionType Mjpeg {
			// The managed name Mjpeg differs from the Java field MJPEG; lookups use the Java
			// spelling in the field id string, not the property name.
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.StaticFields.GetObjectValue ("MJPEG.Lco/garrotec/surge/client/VideoSessionType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/field[@name='MP4V']"
		[Register ("MP4V")]
		public static global::CO.Garrotec.Surge.Client.VideoSessionType Mp4v {
			// Same pattern for MP4V, exposed as Mp4v.
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.StaticFields.GetObjectValue ("MP4V.Lco/garrotec/surge/client/VideoSessionType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::CO.Garrotec.Surge.Client.VideoSessionType Unknown {
			// UNKNOWN is read like any other constant; nothing here maps other Java values onto
			// it.
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lco/garrotec/surge/client/VideoSessionType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Java class handle from _members, internal so other bindings in this assembly can reach
		/// the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when an existing Java enum instance is wrapped; transfer decides who owns
		/// javaReference.
		/// </summary>
		internal VideoSessionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Class lookup for the static fields, the static methods and the threshold properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("co/garrotec/surge/client/VideoSessionType", typeof (VideoSessionType));

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/client/VideoSessionType;", "")]
		public static unsafe global::CO.Garrotec.Surge.Client.VideoSessionType ValueOf (string? value)
		{
			// The name becomes a Java string local reference, deleted in finally whether valueOf
			// succeeds or throws. Java's valueOf matches names exactly, so "MJPEG" gives the same
			// constant as Mjpeg, while "Mjpeg" throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// A static call, so no instance is passed, only the argument block.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/client/VideoSessionType;", __args);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='VideoSessionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lco/garrotec/surge/client/VideoSessionType;", "")]
		public static unsafe global::CO.Garrotec.Surge.Client.VideoSessionType[] Values ()
		{
			// Java's values() returns a new array of the constants in declaration order on each
			// call. GetArray takes the local reference and builds a managed VideoSessionType
			// array.
			const string __id = "values.()[Lco/garrotec/surge/client/VideoSessionType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::CO.Garrotec.Surge.Client.VideoSessionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CO.Garrotec.Surge.Client.VideoSessionType));
		}

	}
}
