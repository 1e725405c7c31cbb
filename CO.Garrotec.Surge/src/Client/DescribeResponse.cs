/*
 * Creates and reads Java DescribeResponse objects. The public constructor converts a status code,
 * a string-to-string header map, a body string and arrays of video and audio session descriptions
 * into Java values and builds a new Java instance from them. The accessors fetch the description
 * arrays and a boolean flag back from that instance. Construction has to run StartCreateInstance,
 * then SetHandle, then FinishCreateInstance, so that the managed object owns the Java handle
 * before the Java constructor runs. Each accessor makes a fresh JNI call and copies the result
 * into new managed objects, so nothing is cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='DescribeResponse']"
    [global::Android.Runtime.Register("co/garrotec/surge/client/DescribeResponse", DoNotGenerateAcw = true)]
    public sealed partial class DescribeResponse : global::CO.Garrotec.Surge.Client.Response
    {

        /// <summary>
        /// Wraps an existing Java DescribeResponse, such as one returned from Java code, without
        /// running any Java constructor.
        /// </summary>
        internal DescribeResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='DescribeResponse']/constructor[@name='DescribeResponse' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.util.Map&lt;String,String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='co.garrotec.surge.client.SessionDescriptionVideo[]'] and parameter[5][@type='co.garrotec.surge.client.SessionDescriptionAudio[]']]"
        [global::Android.Runtime.Register(".ctor", "(ILjava/util/Map;Ljava/lang/String;[Lco/garrotec/surge/client/SessionDescriptionVideo;[Lco/garrotec/surge/client/SessionDescriptionAudio;)V", "")]
        public unsafe DescribeResponse(int statusCode, global::System.Collections.Generic.IDictionary<string, string>? headers, string? body, global::CO.Garrotec.Surge.Client.SessionDescriptionVideo?[]? videoSessionDescriptions, global::CO.Garrotec.Surge.Client.SessionDescriptionAudio?[]? audioSessionDescriptions) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor receives no handle. A non-zero Handle here therefore means a
            // Java peer was attached while the base constructor ran, and a second Java object must
            // not be built.
            if (Handle != IntPtr.Zero)
                return;

            // Each reference argument becomes a Java local reference here. This constructor owns
            // all four handles and releases them in the finally block.
            IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(headers);
            IntPtr native_body = JNIEnv.NewString(body);
            // NewArray builds a Java array holding a Java reference for each element of the
            // managed array.
            IntPtr native_videoSessionDescriptions = JNIEnv.NewArray(videoSessionDescriptions);
            IntPtr native_audioSessionDescriptions = JNIEnv.NewArray(audioSessionDescriptions);
            try
            {
                // The slot order and types must follow the signature string: the int, then the
                // Map, then the String, then the video array and the audio array.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(statusCode);
                __args[1] = new JniArgumentValue(native_headers);
                __args[2] = new JniArgumentValue(native_body);
                __args[3] = new JniArgumentValue(native_videoSessionDescriptions);
                __args[4] = new JniArgumentValue(native_audioSessionDescriptions);
                // StartCreateInstance only allocates the Java object. The Java constructor itself
                // runs in FinishCreateInstance, and both calls must use the same signature string.
                var __r = _members.InstanceMethods.StartCreateInstance("(ILjava/util/Map;Ljava/lang/String;[Lco/garrotec/surge/client/SessionDescriptionVideo;[Lco/garrotec/surge/client/SessionDescriptionAudio;)V", GetType(), __args);
                // The handle is attached before the Java constructor runs, so any callback made
                // during construction can already find this managed object.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILjava/util/Map;Ljava/lang/String;[Lco/garrotec/surge/client/SessionDescriptionVideo;[Lco/garrotec/surge/client/SessionDescriptionAudio;)V", this, __args);
            }
            finally
            {
                // These two local references are released whether or not construction threw.
                JNIEnv.DeleteLocalRef(native_headers);
                JNIEnv.DeleteLocalRef(native_body);

                // CopyArray writes the Java array's elements back into the caller's managed array,
                // so any element the Java constructor replaced shows up there. A null input array
                // skips both the copy and the delete.
                if (videoSessionDescriptions != null)
                {
                    JNIEnv.CopyArray(native_videoSessionDescriptions, videoSessionDescriptions);
                    JNIEnv.DeleteLocalRef(native_videoSessionDescriptions);
                }

                if (audioSessionDescriptions != null)
                {
                    JNIEnv.CopyArray(native_audioSessionDescriptions, audioSessionDescriptions);
                    JNIEnv.DeleteLocalRef(native_audioSessionDescriptions);
                }

                // Keeps the managed arguments from being collected until the JNI calls above have
                // finished using their Java counterparts.
                global::System.GC.KeepAlive(headers);
                global::System.GC.KeepAlive(videoSessionDescriptions);
                global::System.GC.KeepAlive(audioSessionDescriptions);
            }
        }

        /// <summary>
        /// Calls the Java hasSessionDescriptions without virtual dispatch and returns its boolean
        /// unchanged.
        /// </summary>
        public unsafe bool HasSessionDescriptions
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='DescribeResponse']/method[@name='hasSessionDescriptions' and count(parameter)=0]"
            [global::Android.Runtime.Register("hasSessionDescriptions", "()Z", "")]
            get
            {
                const string __id = "hasSessionDescriptions.()Z";
                try
                {
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='DescribeResponse']/method[@name='getAudioSessionDescriptions' and count(parameter)=0]"
        [global::Android.Runtime.Register("getAudioSessionDescriptions", "()[Lco/garrotec/surge/client/SessionDescriptionAudio;", "")]
        public unsafe global::CO.Garrotec.Surge.Client.SessionDescriptionAudio?[]? GetAudioSessionDescriptions()
        {
            const string __id = "getAudioSessionDescriptions.()[Lco/garrotec/surge/client/SessionDescriptionAudio;";
            try
            {
                // Each call builds a new managed array from the Java array. Replacing elements in
                // the returned array does not change the Java object's array.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return (global::CO.Garrotec.Surge.Client.SessionDescriptionAudio?[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::CO.Garrotec.Surge.Client.SessionDescriptionAudio));
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='DescribeResponse']/method[@name='getVideoSessionDescriptions' and count(parameter)=0]"
        [global::Android.Runtime.Register("getVideoSessionDescriptions", "()[Lco/garrotec/surge/client/SessionDescriptionVideo;", "")]
        public unsafe global::CO.Garrotec.Surge.Client.SessionDescriptionVideo?[]? GetVideoSessionDescriptions()
        {
            const string __id = "getVideoSessionDescriptions.()[Lco/garrotec/surge/client/SessionDescriptionVideo;";
            try
            {
                // Works the same way as GetAudioSessionDescriptions, but reads the video
                // descriptions.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return (global::CO.Garrotec.Surge.Client.SessionDescriptionVideo?[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::CO.Garrotec.Surge.Client.SessionDescriptionVideo));
            }
            finally
            {
            }
        }

        /// <summary>
        /// The constructor and every method id in this class resolve against this table, which is
        /// bound to the Java class by its JNI name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/client/DescribeResponse", typeof(DescribeResponse));
        /// <summary>
        /// Raw handle of the Java DescribeResponse class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
        /// bound to, both taken from _members.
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
