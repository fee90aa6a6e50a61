/*
 * Lets C# call a Java object that implements IBarcodeEventListener but has no managed type, and
 * lets Java call into a managed implementor. The constructor checks the object's Java class, then
 * keeps a global reference to its runtime class. OnBarcodeAvailable and AsBinder look up their
 * method IDs on that class on first use and call through raw JNIEnv. The static n_ handlers,
 * created lazily by the Get...Handler connectors and cached, go the other way, resolving
 * native__this to its managed implementation. Dispose releases the class reference before the base
 * releases the object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valdara.Barcode.Lib;

/// <summary>
/// Wraps a Java object implementing IBarcodeEventListener so C# can call it, and holds the handler
/// that brings Java's call of onBarcodeAvailable to a C# implementation.
/// </summary>
[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeEventListener", DoNotGenerateAcw=true)]
internal class IBarcodeEventListenerInvoker : global::Java.Lang.Object, global::Com.Valdara.Barcode.Lib.IBarcodeEventListener {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/IBarcodeEventListener", typeof (IBarcodeEventListenerInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The wrapped object's concrete class rather than the interface; this is also where the
		// invoker looks up its method IDs.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global ref owned by this instance: it is set in the constructor and deleted in Dispose, and
	/// is zero after disposal.
	/// </summary>
	IntPtr class_ref;

	public static global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeEventListener> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor takes the handle, so an object that does not implement the
	/// interface is rejected with an InvalidCastException naming its actual Java class before any
	/// peer exists.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.valdara.barcode.lib.IBarcodeEventListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The global ref is deleted once and then zeroed, so a repeated Dispose does not delete it
		// again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBarcodeEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local ref, valid only in the current JNI frame. It is promoted
		// to a global ref that lives as long as this invoker, and the local one is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onBarcodeAvailable_Ljava_lang_String_;

#pragma warning disable 0169

	static Delegate GetOnBarcodeAvailable_Ljava_lang_String_Handler ()
	{
		if (cb_onBarcodeAvailable_Ljava_lang_String_ is null)
			cb_onBarcodeAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeAvailable_Ljava_lang_String_);
		return cb_onBarcodeAvailable_Ljava_lang_String_;
	}

	static void n_OnBarcodeAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Resolves to whichever managed type implements the interface for this Java object; the
		// call on it is an ordinary interface call.
		global::Com.Valdara.Barcode.Lib.IBarcodeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnBarcodeAvailable (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero until the first call; the method ID is then looked up once per invoker, on class_ref.
	/// </summary>
	IntPtr id_onBarcodeAvailable_Ljava_lang_String_;
	public unsafe void OnBarcodeAvailable (string? p0)
	{
		if (id_onBarcodeAvailable_Ljava_lang_String_ == IntPtr.Zero)
			id_onBarcodeAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBarcodeAvailable", "(Ljava/lang/String;)V");
		// p0 becomes a Java string local ref, with null staying null; it is passed in a one-slot
		// JValue array and deleted once CallVoidMethod returns.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBarcodeAvailable_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
	}

	static Delegate? cb_asBinder;

#pragma warning disable 0169

	static Delegate GetAsBinderHandler ()
	{
		if (cb_asBinder is null)
			cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
		return cb_asBinder;
	}

	static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	IntPtr id_asBinder;
	public global::Android.OS.IBinder? AsBinder ()
	{
		if (id_asBinder == IntPtr.Zero)
			id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
		return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
	}

}
