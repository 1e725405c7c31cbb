/*
 * Wraps a Java video view built on an Android TextureView, giving C# access to its texture view,
 * view size, surface creation and video dimensions. Most members call Java methods non-virtually
 * through the shared peer-members table, which is keyed by method name plus JNI signature.
 * GenerateUniqueSurface is virtual and has a registered handler, so Java can call a managed
 * override of it through n_GenerateUniqueSurface. The public constructor creates a new Java
 * instance, while the protected one wraps a handle that already exists. The nested Companion class
 * wraps the Java companion object and can only be built from an existing handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client {
	[Register ("co/garrotec/surge/client/SurgeVideoView", DoNotGenerateAcw = true)]
	public class SurgeVideoView : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SurgeVideoView", typeof (SurgeVideoView));

		static Delegate cb_generateUniqueSurface;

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

		public unsafe Android.Views.TextureView TextureView {
			[Register ("getTextureView", "()Landroid/view/TextureView;", "")]
			get {
				// TransferLocalRef hands the returned local reference to the resulting wrapper,
				// which then owns it.
				var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextureView.()Landroid/view/TextureView;", this, null);
				return global::Java.Lang.Object.GetObject<Android.Views.TextureView> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int ViewHeight {
			[Register ("getViewHeight", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getViewHeight.()I", this, null);
			}
		}

		public unsafe int ViewWidth {
			[Register ("getViewWidth", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getViewWidth.()I", this, null);
			}
		}

		[Register (".ctor", "(Landroid/view/TextureView;Lco/garrotec/surge/client/SurgeVideoScale;)V", "")]
		public unsafe SurgeVideoView (Android.Views.TextureView textureView, CO.Garrotec.Surge.Client.SurgeVideoScale videoScale)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/view/TextureView;Lco/garrotec/surge/client/SurgeVideoScale;)V";

			// If a Java peer is already attached, for example when construction starts on the Java
			// side, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as a null reference, IntPtr.Zero.
				arguments [0] = new JniArgumentValue (textureView == null ? IntPtr.Zero : textureView.Handle);
				arguments [1] = new JniArgumentValue (videoScale == null ? IntPtr.Zero : videoScale.Handle);
				// GetType() makes a managed subclass create its own Java type, and the new handle
				// is attached before FinishCreateInstance, so that call works on a bound wrapper.
				var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), arguments);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, arguments);
			} finally {
				// These calls keep the argument wrappers alive until the JNI calls that use their
				// raw handles have finished.
				GC.KeepAlive (textureView);
				GC.KeepAlive (videoScale);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected SurgeVideoView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static Delegate GetGenerateUniqueSurfaceHandler ()
		{
			// The handler delegate is created once and cached in a static field.
			if (cb_generateUniqueSurface == null)
				cb_generateUniqueSurface = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GenerateUniqueSurface));
			return cb_generateUniqueSurface;
		}

		static IntPtr n_GenerateUniqueSurface (IntPtr jnienv, IntPtr native__this)
		{
			var view = global::Java.Lang.Object.GetObject<SurgeVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI handle so it can be returned to Java.
			return JNIEnv.ToLocalJniHandle (view.GenerateUniqueSurface ());
		}

		[Register ("generateUniqueSurface", "()Landroid/view/Surface;", "GetGenerateUniqueSurfaceHandler")]
		public virtual unsafe Android.Views.Surface GenerateUniqueSurface ()
		{
			// The call is virtual, so an override on the Java side runs in place of the base
			// method.
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateUniqueSurface.()Landroid/view/Surface;", this, null);
			return global::Java.Lang.Object.GetObject<Android.Views.Surface> (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setVideoDimensions", "(II)V", "")]
		public unsafe void SetVideoDimensions (int width, int height)
		{
			// Width goes first and height second, matching the "(II)V" argument order.
			JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
			arguments [0] = new JniArgumentValue (width);
			arguments [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVideoDimensions.(II)V", this, arguments);
		}

		[Register ("co/garrotec/surge/client/SurgeVideoView$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SurgeVideoView$Companion", typeof (Companion));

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
			/// This internal constructor only wraps a handle that already exists, so code outside
			/// the assembly cannot create a Companion.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}
}
