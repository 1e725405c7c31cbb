/*
 * Binds a Java video view object built from an Android TextureView and a scaling mode. It reads
 * the view's width and height and takes the video's dimensions through SetVideoDimensions. Most
 * members call their Java method non-virtually. GenerateUniqueSurface is virtual and has a JNI
 * callback path, so a managed subclass can override it and Java calls reach that override. A
 * nested Companion wrapper binds a Java inner class and declares only the binding plumbing.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace CO.Garrotec.Surge.Client;

// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']"
[Register ("co/garrotec/surge/client/SurgeVideoView", DoNotGenerateAcw=true)]
public partial class SurgeVideoView : global::Java.Lang.Object {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView.Companion']"
	[Register ("co/garrotec/surge/client/SurgeVideoView$Companion", DoNotGenerateAcw=true)]
	public sealed partial class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the nested Java class with the $Companion suffix. It serves only the
		/// type plumbing below, since this wrapper declares no methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SurgeVideoView$Companion", typeof (Companion));

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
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
		/// Wraps an existing Java companion object; no public constructor is offered.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Member table for the view class. Both the non-virtual calls and the virtual
	/// GenerateUniqueSurface dispatch resolve through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SurgeVideoView", typeof (SurgeVideoView));

	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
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
	/// Wraps an existing Java view object. Being protected, it is also the constructor managed
	/// subclasses chain to when wrapping one.
	/// </summary>
	protected SurgeVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/constructor[@name='SurgeVideoView' and count(parameter)=2 and parameter[1][@type='android.view.TextureView'] and parameter[2][@type='co.garrotec.surge.client.SurgeVideoScale']]"
	[Register (".ctor", "(Landroid/view/TextureView;Lco/garrotec/surge/client/SurgeVideoScale;)V", "")]
	public unsafe SurgeVideoView (global::Android.Views.TextureView? textureView, global::CO.Garrotec.Surge.Client.SurgeVideoScale? videoScale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Stops when a Java object is already attached, as happens when this wrapper is built for
		// an existing Java instance.
		if (Handle != IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JniArgumentValue [2];
			// Null arguments go to Java as zero handles, which Java sees as null.
			__args [0] = new JniArgumentValue ((textureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textureView).Handle);
			__args [1] = new JniArgumentValue ((videoScale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoScale).Handle);
			// The Java object is allocated, then attached to this wrapper, and only then
			// constructed, so the peer link already exists while the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/TextureView;Lco/garrotec/surge/client/SurgeVideoScale;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/TextureView;Lco/garrotec/surge/client/SurgeVideoScale;)V", this, __args);
		} finally {
			// Keeps both argument wrappers alive until the JNI call has returned, so their Java
			// references are not released while their handles are in use.
			GC.KeepAlive (textureView);
			GC.KeepAlive (videoScale);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='getTextureView' and count(parameter)=0]"
	public unsafe global::Android.Views.TextureView? TextureView {
		[Register ("getTextureView", "()Landroid/view/TextureView;", "")]
		get {
			const string __id = "getTextureView.()Landroid/view/TextureView;";
			// GetObject turns the returned reference into a managed TextureView and releases the
			// local reference. A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='getVideoScale' and count(parameter)=0]"
	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='setVideoScale' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoScale']]"
	public unsafe global::CO.Garrotec.Surge.Client.SurgeVideoScale VideoScale {
		[Register ("getVideoScale", "()Lco/garrotec/surge/client/SurgeVideoScale;", "")]
		get {
			const string __id = "getVideoScale.()Lco/garrotec/surge/client/SurgeVideoScale;";
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoScale> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[Register ("setVideoScale", "(Lco/garrotec/surge/client/SurgeVideoScale;)V", "")]
		set {
			const string __id = "setVideoScale.(Lco/garrotec/surge/client/SurgeVideoScale;)V";
			// Passes the wrapper's handle, or a zero handle for null, to setVideoScale. The
			// wrapper is kept alive until the call returns.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='getViewHeight' and count(parameter)=0]"
	public unsafe int ViewHeight {
		[Register ("getViewHeight", "()I", "")]
		get {
			const string __id = "getViewHeight.()I";
			// Read from Java on every access; nothing is cached here.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='getViewWidth' and count(parameter)=0]"
	public unsafe int ViewWidth {
		[Register ("getViewWidth", "()I", "")]
		get {
			const string __id = "getViewWidth.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the marshaling delegate so it is built once. The runtime reaches it through
	/// GetGenerateUniqueSurfaceHandler, which the Register attribute on GenerateUniqueSurface names
	/// as its connector.
	/// </summary>
	static Delegate? cb_generateUniqueSurface_GenerateUniqueSurface_Landroid_view_Surface_;
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the delegate that lets Java call into managed code.
	/// JNINativeWrapper.CreateDelegate wraps n_GenerateUniqueSurface so a managed exception is
	/// handled at the JNI boundary rather than unwinding through Java frames.
	/// </summary>
	static Delegate GetGenerateUniqueSurfaceHandler ()
	{
		if (cb_generateUniqueSurface_GenerateUniqueSurface_Landroid_view_Surface_ == null)
			cb_generateUniqueSurface_GenerateUniqueSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateUniqueSurface);
		return cb_generateUniqueSurface_GenerateUniqueSurface_Landroid_view_Surface_;
	}

	/// <summary>
	/// Entry point that Java calls. It finds the managed wrapper for the calling Java object with
	/// DoNotTransfer, because that reference belongs to the caller. It then runs the possibly
	/// overridden GenerateUniqueSurface and converts the returned Surface into a local JNI handle
	/// for Java.
	/// </summary>
	static IntPtr n_GenerateUniqueSurface (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Client.SurgeVideoView __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GenerateUniqueSurface ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='generateUniqueSurface' and count(parameter)=0]"
	[Register ("generateUniqueSurface", "()Landroid/view/Surface;", "GetGenerateUniqueSurfaceHandler")]
	public virtual unsafe global::Android.Views.Surface? GenerateUniqueSurface ()
	{
		const string __id = "generateUniqueSurface.()Landroid/view/Surface;";
		// Unlike the other members, this call uses the virtual invoke helper. That lets the
		// runtime choose the dispatch depending on whether the instance is exactly SurgeVideoView
		// or a managed subclass.
		return global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoView']/method[@name='setVideoDimensions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register ("setVideoDimensions", "(II)V", "")]
	public unsafe void SetVideoDimensions (int width, int height)
	{
		const string __id = "setVideoDimensions.(II)V";
		// Arguments follow the (II) signature, width in slot 0 and height in slot 1. A call with
		// 1280 and 720 sends width 1280 and height 720 to setVideoDimensions.
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}
}
