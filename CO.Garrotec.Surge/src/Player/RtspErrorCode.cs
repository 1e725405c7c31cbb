/*
 * Exposes a Java enum of RTSP error codes to managed code. Each constant is a static property that
 * reads the matching Java static field through the shared _members table and wraps it. ErrorCode
 * reads the integer carried by a constant, ValueOf looks a constant up by name and Values lists
 * them all. Nothing is cached on the managed side, so every property read and method call crosses
 * into Java again. The nested Companion type adds lookup by integer.
 */
using Java.Interop;

namespace CO.Garrotec.Surge.Player;

[global::Android.Runtime.RegisterAttribute("co/garrotec/surge/player/RtspErrorCode", DoNotGenerateAcw=true)]
public sealed partial class RtspErrorCode : global::Java.Lang.Enum {
	/// <summary>
	/// Lookup table bound to the Java class by its JNI name; every static field, method and the
	/// class handle below resolve through it, so the name must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/player/RtspErrorCode", typeof (RtspErrorCode));

	/// <summary>
	/// Pattern for each constant: GetObjectValue reads the static field by name plus type
	/// signature, and TransferLocalRef hands the returned local reference to GetObject, which takes
	/// it over so nothing here has to release it. The field name inside the string, not the
	/// property name, selects the constant.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("AGGREGATE_OPERATION_NOT_FOUND")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode AggregateOperationNotFound {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("AGGREGATE_OPERATION_NOT_FOUND.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("CONFERENCE_NOT_FOUND")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode ConferenceNotFound {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("CONFERENCE_NOT_FOUND.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("DESTINATION_UNREACHABLE")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode DestinationUnreachable {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("DESTINATION_UNREACHABLE.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("HEADER_FIELD_NOT_VALID_IN_THIS_STATE")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode HeaderFieldNotValidInThisState {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("HEADER_FIELD_NOT_VALID_IN_THIS_STATE.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("INVALID_RANGE")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode InvalidRange {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_RANGE.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("METHOD_NOT_ALLOWED")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode MethodNotAllowed {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("METHOD_NOT_ALLOWED.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("METHOD_NOT_VALID_IN_THIS_STATE")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode MethodNotValidInThisState {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("METHOD_NOT_VALID_IN_THIS_STATE.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("NOT_ENOUGH_BANDWIDTH")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode NotEnoughBandwidth {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("NOT_ENOUGH_BANDWIDTH.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("ONLY_AGGREGATION_OPERATION_ALLOWED")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode OnlyAggregationOperationAllowed {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("ONLY_AGGREGATION_OPERATION_ALLOWED.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("PARAMETER_IS_READ_ONLY")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode ParameterIsReadOnly {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("PARAMETER_IS_READ_ONLY.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("PARAMETER_NOT_UNDERSTOOD")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode ParameterNotUnderstood {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("PARAMETER_NOT_UNDERSTOOD.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("REDIRECT")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode Redirect {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("REDIRECT.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("SESSION_NOT_FOUND")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode SessionNotFound {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("SESSION_NOT_FOUND.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Like every constant here, read from Java on each access, so code that uses it in a tight
	/// loop can hold the result in a local.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("SUCCESS")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode Success {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("SUCCESS.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("UNKNOWN_FAILURE")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode UnknownFailure {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("UNKNOWN_FAILURE.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	[global::Android.Runtime.RegisterAttribute ("UNSUPPORTED_TRANSPORT")]
	public static global::CO.Garrotec.Surge.Player.RtspErrorCode UnsupportedTransport {
		get => global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (_members.StaticFields.GetObjectValue ("UNSUPPORTED_TRANSPORT.Lco/garrotec/surge/player/RtspErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Handle of the Java class reference held by _members; new hides the base class_ref so that
	/// lookups for this type use this class.
	/// </summary>
	internal static new nint class_ref {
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
	/// Enum constants come only from Java; this constructor wraps an existing reference, and
	/// transfer says whether the peer takes over that reference or leaves it with the caller.
	/// </summary>
	internal RtspErrorCode (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='RtspErrorCode']/method[@name='getErrorCode' and count(parameter)=0]"
	public unsafe int ErrorCode {
		[global::Android.Runtime.RegisterAttribute ("getErrorCode", "()I", "")]
		get {
			// Calls getErrorCode on every read with a null argument pointer, since the method
			// takes none; the int comes straight from the Java constant and nothing is stored
			// here.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getErrorCode.()I", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='RtspErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/player/RtspErrorCode;", "")]
	public static unsafe global::CO.Garrotec.Surge.Player.RtspErrorCode ValueOf (string value)
	{
		// Creates a Java string local reference from value; the finally block deletes it even if
		// the Java call throws, so repeated lookups do not pile up local references.
		var native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			// One-slot argument block on the stack; it only has to live until the call below
			// returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
			// Static call, so no instance is passed. A Java enum's valueOf matches the constant's
			// declared name exactly, as in "SESSION_NOT_FOUND" rather than the managed name
			// SessionNotFound, and throws IllegalArgumentException for a name with no match.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/player/RtspErrorCode;", __args);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='RtspErrorCode']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute ("values", "()[Lco/garrotec/surge/player/RtspErrorCode;", "")]
	public static unsafe global::CO.Garrotec.Surge.Player.RtspErrorCode[]? Values ()
	{
		// Null argument pointer because values takes no parameters.
		var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lco/garrotec/surge/player/RtspErrorCode;", null);
		// GetArray converts the returned Java array into a managed RtspErrorCode array and takes
		// over the local reference; the result type is nullable, so callers should check it before
		// iterating.
		return (global::CO.Garrotec.Surge.Player.RtspErrorCode[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::CO.Garrotec.Surge.Player.RtspErrorCode));
	}
}
