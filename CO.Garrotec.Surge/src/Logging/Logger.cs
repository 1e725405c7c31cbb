/*
 * Wraps a Java logger object so C# code can send debug, info, warn and error messages through it.
 * The constructor turns the tag into a Java string and passes it to the Java constructor. Each
 * logging method then converts its message to a Java string, calls the matching Java method on
 * this object, and deletes that string's local reference in a finally block. The params overloads
 * also marshal their arguments into a Java Object[] and copy its contents back into the managed
 * array after the call. Exception and Throwable arguments are passed by handle and kept reachable
 * until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CO.Garrotec.Surge.Logging {
	/// <summary>
	/// A class to manage logging of information.
	/// </summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/logging/Logger", DoNotGenerateAcw=true)]
	public sealed class Logger : global::Java.Lang.Object {
		
		/// <summary>
		/// Internal accessor for the JNI handle of the bound Java logger class, read from the
		/// shared _members cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same member cache that the logging methods use, so the
		/// constructor and the methods resolve IDs against one Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the Java.Lang.Object base uses for this binding, taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from _members, so they stay
		/// consistent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java logger reference. LoggerFactory.GetLogger obtains its results
		/// through this kind of wrapping rather than through the public constructor.
		/// </summary>
		internal Logger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java class and the method IDs looked up by the "name.signature" keys below; a
		/// key that does not match fails on its first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/logging/Logger", typeof (Logger));

		// Metadata.xml XPath constructor reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/constructor[@name='Logger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe Logger (string? tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already bound to this instance means construction is done, so no new
			// Java logger is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for the tag. Deleting it in the finally only
			// drops this native reference; it does not destroy the string if the Java constructor
			// stores it.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// The same argument array is used for both halves of construction, so the tag
				// reaches the (Ljava/lang/String;)V constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __h = JniPeerMembers.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance, which
				// works through that bound peer.
				SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the tag's local reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("debug", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Debug (string? message)
		{
			// The message becomes a Java string for the duration of one call and is released right
			// after in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debug.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='debug' and count(parameter)=2 and (parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...'])]"
		[Register ("debug", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Debug (string? message, params global::Java.Lang.Object?[]? arguments)
		{
			// C# binds Debug("text") to the single-argument overload, because a non-expanded form
			// beats an empty params expansion. Debug("x={0}", a, b) lands here with a two-element
			// arguments array.
			IntPtr native_message = JNIEnv.NewString (message);
			// Builds a Java Object[] holding each element's handle. It is a separate local
			// reference that is deleted after the call.
			IntPtr native_arguments = JNIEnv.NewArray (arguments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_arguments);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("debug.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// After the call, CopyArray writes the Java array's elements back into arguments,
				// so any element the Java side replaced is visible to the caller. A null arguments
				// array leaves nothing to copy or delete.
				if (arguments != null) {
					JNIEnv.CopyArray (native_arguments, arguments);
					JNIEnv.DeleteLocalRef (native_arguments);
				}
				// Keeps the managed array, and through it the element wrappers, reachable until
				// the copy-back has finished.
				global::System.GC.KeepAlive (arguments);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("error", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Error (string? message)
		{
			// Same pattern as Debug(string): create the Java string, call error, and release the
			// string in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("error.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='error' and count(parameter)=2 and (parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception'])]"
		[Register ("error", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Error (string? message, global::Java.Lang.Exception? exception)
		{
			// C# picks this overload for any Java.Lang.Exception argument and for a null literal,
			// since Exception is more specific than Throwable. Other Throwable subclasses, such as
			// Java.Lang.Error, go to the next overload, and each overload calls its own Java
			// method.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// The cast to Throwable only selects the Handle member; a null exception still
				// maps to a Java null.
				__args [1] = new JniArgumentValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("error.(Ljava/lang/String;Ljava/lang/Exception;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps the exception wrapper alive until the Java call returns, alongside freeing
				// the message string.
				global::System.GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='error' and count(parameter)=2 and (parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable'])]"
		[Register ("error", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Error (string? message, global::Java.Lang.Throwable? throwable)
		{
			// Handles any Throwable that is not typed as Java.Lang.Exception, matching the
			// (Ljava/lang/String;Ljava/lang/Throwable;)V signature.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// Throwable exposes Handle directly, so no cast is needed here.
				__args [1] = new JniArgumentValue (throwable == null ? IntPtr.Zero : throwable.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("error.(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (throwable);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='info' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("info", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Info (string? message)
		{
			// Sends one Java string to info and frees its local reference in finally, as in the
			// other single-message methods.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("info.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='info' and count(parameter)=2 and (parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...'])]"
		[Register ("info", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Info (string? message, params global::Java.Lang.Object?[]? arguments)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			// Marshals the params array to a Java Object[] before the try, so both references
			// exist when the finally block runs.
			IntPtr native_arguments = JNIEnv.NewArray (arguments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_arguments);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("info.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				if (arguments != null) {
					// Copies the Java array back into the caller's array before deleting its local
					// reference; the order matters because the copy reads that reference.
					JNIEnv.CopyArray (native_arguments, arguments);
					JNIEnv.DeleteLocalRef (native_arguments);
				}
				global::System.GC.KeepAlive (arguments);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='printStackTrace' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("printStackTrace", "(Ljava/lang/Exception;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void PrintStackTrace (global::Java.Lang.Exception? exception)
		{
			// No string is created here, so the finally block only has to keep the exception
			// wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception is sent as a Java null; what printStackTrace does with it
				// depends on the Java method.
				__args [0] = new JniArgumentValue (exception == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("printStackTrace.(Ljava/lang/Exception;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (exception);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='warn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("warn", "(Ljava/lang/String;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Warn (string? message)
		{
			// Single-message warn, following the same create, call and delete sequence.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("warn.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='Logger']/method[@name='warn' and count(parameter)=2 and (parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...'])]"
		[Register ("warn", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void Warn (string? message, params global::Java.Lang.Object?[]? arguments)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			// Same marshalling as Debug and Info with params: the message and a Java Object[]
			// built from arguments.
			IntPtr native_arguments = JNIEnv.NewArray (arguments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_arguments);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("warn.(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				if (arguments != null) {
					// Copy-back and deletion happen only for a non-null array, because nothing was
					// allocated for a null one.
					JNIEnv.CopyArray (native_arguments, arguments);
					JNIEnv.DeleteLocalRef (native_arguments);
				}
				// Holds the argument array reachable through the copy-back, which still uses its
				// elements.
				global::System.GC.KeepAlive (arguments);
			}
		}
	}
}
