/*
 * Exposes the Java enum AudioSessionType to managed code, with its PCMU and UNKNOWN constants and
 * the enum's valueOf and values methods. Every member forwards through JNI using the shared
 * _members table, which resolves each field or method by its "name.signature" id string. Returned
 * Java references are wrapped as managed objects by Java.Lang.Object.GetObject or JNIEnv.GetArray.
 * No managed state is kept beyond that table, so each property read or method call goes back to
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='AudioSessionType']"
    [global::Android.Runtime.Register("co/garrotec/surge/client/AudioSessionType", DoNotGenerateAcw = true)]
    public sealed partial class AudioSessionType : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='AudioSessionType']/field[@name='PCMU']"
        [global::Android.Runtime.Register("PCMU")]
        public static global::CO.Garrotec.Surge.Client.AudioSessionType? Pcmu
        {
            get
            {
                // The id joins the Java field name with its JNI type descriptor, and both parts
                // must match the Java declaration exactly or the lookup fails at run time.
                const string __id = "PCMU.Lco/garrotec/surge/client/AudioSessionType;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef gives the local reference from the field read to the wrapper,
                // so it is not deleted here.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='AudioSessionType']/field[@name='UNKNOWN']"
        [global::Android.Runtime.Register("UNKNOWN")]
        public static global::CO.Garrotec.Surge.Client.AudioSessionType? Unknown
        {
            get
            {
                const string __id = "UNKNOWN.Lco/garrotec/surge/client/AudioSessionType;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // This is the same lookup as Pcmu with a different field id; each read repeats the
                // JNI field fetch instead of caching the result.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Used when an existing Java reference to a constant is wrapped; transfer states whether
        /// this wrapper takes over the passed reference.
        /// </summary>
        internal AudioSessionType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='AudioSessionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/client/AudioSessionType;", "")]
        public static unsafe global::CO.Garrotec.Surge.Client.AudioSessionType? ValueOf(string? value)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lco/garrotec/surge/client/AudioSessionType;";
            // The managed string is copied into a new Java string held as a local reference, which
            // the finally block deletes even when the call throws.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // A name that matches no constant makes the Java enum's valueOf throw, and the
                // Java exception reaches the caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='AudioSessionType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lco/garrotec/surge/client/AudioSessionType;", "")]
        public static unsafe global::CO.Garrotec.Surge.Client.AudioSessionType?[]? Values()
        {
            const string __id = "values.()[Lco/garrotec/surge/client/AudioSessionType;";
            // values takes no arguments, which is why the argument pointer is null.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray builds a managed array of AudioSessionType wrappers from the Java array and
            // takes over the array's local reference.
            return (global::CO.Garrotec.Surge.Client.AudioSessionType?[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::CO.Garrotec.Surge.Client.AudioSessionType));
        }

        /// <summary>
        /// Binds this type to the Java class by its JNI name, and every field and method id above
        /// is resolved against this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/client/AudioSessionType", typeof(global::CO.Garrotec.Surge.Client.AudioSessionType));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }
        /// <summary>
        /// Raw handle of the Java class itself rather than of an instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
        /// is bound to, and both are taken from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }
    }
}
