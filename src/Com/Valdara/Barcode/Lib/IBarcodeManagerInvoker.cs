/*
 * Wraps a Java object that implements the barcode manager interface so that managed code can call
 * it through JNI. The constructor first checks that the handle is an instance of the interface,
 * then keeps a global reference to the object's concrete class. Each property or method looks up
 * its JNI method ID against that class on first use, caches it in an instance field, and calls
 * through JNIEnv. The static n_ methods carry calls from Java to managed code: each finds the
 * managed peer and forwards the call, and the matching Get…Handler methods create and cache one
 * delegate per method. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valdara.Barcode.Lib;

[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeManager", DoNotGenerateAcw=true)]
internal class IBarcodeManagerInvoker : global::Java.Lang.Object, global::Com.Valdara.Barcode.Lib.IBarcodeManager {
	/// <summary>
	/// Member table keyed by the Java interface name; it supplies the interface's class handle for
	/// Validate and the managed type reported by ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/IBarcodeManager", typeof (IBarcodeManagerInvoker));

	/// <summary>
	/// Handle of the interface class itself, not of the object's concrete class; only Validate uses
	/// it, to test assignability.
	/// </summary>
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
		// Returns the concrete class held in class_ref rather than the interface class, so base
		// lookups resolve against the object's actual implementation.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference owned by this instance, set in the constructor and released in Dispose;
	/// every method-ID lookup below uses it, so members must be called only before Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed wrapper for the handle; transfer states whether the caller's reference
	/// is handed over or left with the caller.
	/// </summary>
	public static new global::Com.Valdara.Barcode.Lib.IBarcodeManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (handle, transfer);
	}

	/// <summary>
	/// Runs as the base-constructor argument, so an object of the wrong type throws
	/// InvalidCastException before any wrapper takes over the handle; the message names the
	/// instance's actual Java class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "com.valdara.barcode.lib.IBarcodeManager"));
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
	/// delete; the base call then releases the object handle itself.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IBarcodeManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame;
		// promoting it to a global reference lets later calls on other frames use it, and the
		// local copy is deleted at once so local references do not pile up.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static field shared by all instances; it holds the Java-to-managed delegate created on first
	/// request and keeps it reachable for later calls.
	/// </summary>
	static Delegate? cb_getFocussedActivity;

#pragma warning disable 0169

	/// <summary>
	/// Creates the delegate once and then returns the cached one; there is no lock, so two
	/// simultaneous first calls can each create a delegate and the later write is kept.
	/// </summary>
	static Delegate GetGetFocussedActivityHandler ()
	{
		if (cb_getFocussedActivity is null)
			cb_getFocussedActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFocussedActivity);
		return cb_getFocussedActivity;
	}

	/// <summary>
	/// Called from Java: it resolves the managed peer without taking over the reference
	/// (DoNotTransfer), reads the property and returns it as a new Java string reference.
	/// </summary>
	static IntPtr n_GetFocussedActivity (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.FocussedActivity);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for this instance; IntPtr.Zero means it has not been looked up yet, so the
	/// first call pays for GetMethodID and later calls reuse the ID.
	/// </summary>
	IntPtr id_getFocussedActivity;
	public string? FocussedActivity {
		get {
			if (id_getFocussedActivity == IntPtr.Zero)
				id_getFocussedActivity = JNIEnv.GetMethodID (class_ref, "getFocussedActivity", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference; TransferLocalRef lets GetString copy the
			// text and then delete that reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFocussedActivity), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_isBarcodeKeyboardEnabled;

#pragma warning disable 0169

	static Delegate GetIsBarcodeKeyboardEnabledHandler ()
	{
		if (cb_isBarcodeKeyboardEnabled is null)
			cb_isBarcodeKeyboardEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBarcodeKeyboardEnabled);
		return cb_isBarcodeKeyboardEnabled;
	}

	/// <summary>
	/// Called from Java; it forwards to the managed property, which on this wrapper calls back into
	/// Java.
	/// </summary>
	static bool n_IsBarcodeKeyboardEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsBarcodeKeyboardEnabled;
	}
#pragma warning restore 0169

	IntPtr id_isBarcodeKeyboardEnabled;
	public bool IsBarcodeKeyboardEnabled {
		get {
			if (id_isBarcodeKeyboardEnabled == IntPtr.Zero)
				id_isBarcodeKeyboardEnabled = JNIEnv.GetMethodID (class_ref, "isBarcodeKeyboardEnabled", "()Z");
			// Returns the Java boolean result directly, with no reference to release.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBarcodeKeyboardEnabled);
		}
	}

	static Delegate? cb_isBarcodeReaderEnabled;

#pragma warning disable 0169

	static Delegate GetIsBarcodeReaderEnabledHandler ()
	{
		if (cb_isBarcodeReaderEnabled is null)
			cb_isBarcodeReaderEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBarcodeReaderEnabled);
		return cb_isBarcodeReaderEnabled;
	}

	/// <summary>
	/// Same route as n_IsBarcodeKeyboardEnabled, but it reads the reader flag.
	/// </summary>
	static bool n_IsBarcodeReaderEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsBarcodeReaderEnabled;
	}
#pragma warning restore 0169

	IntPtr id_isBarcodeReaderEnabled;
	public bool IsBarcodeReaderEnabled {
		get {
			if (id_isBarcodeReaderEnabled == IntPtr.Zero)
				id_isBarcodeReaderEnabled = JNIEnv.GetMethodID (class_ref, "isBarcodeReaderEnabled", "()Z");
			// The method ID is looked up against class_ref, the object's own class, the same as
			// for the keyboard flag.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBarcodeReaderEnabled);
		}
	}

	static Delegate? cb_disableBarcodeKeyboard;

#pragma warning disable 0169

	static Delegate GetDisableBarcodeKeyboardHandler ()
	{
		if (cb_disableBarcodeKeyboard is null)
			cb_disableBarcodeKeyboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableBarcodeKeyboard);
		return cb_disableBarcodeKeyboard;
	}

	/// <summary>
	/// Calls with no arguments and no result follow this pattern: find the peer, then call the
	/// managed method.
	/// </summary>
	static void n_DisableBarcodeKeyboard (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DisableBarcodeKeyboard ();
	}
#pragma warning restore 0169

	IntPtr id_disableBarcodeKeyboard;
	public void DisableBarcodeKeyboard ()
	{
		if (id_disableBarcodeKeyboard == IntPtr.Zero)
			id_disableBarcodeKeyboard = JNIEnv.GetMethodID (class_ref, "disableBarcodeKeyboard", "()V");
		// Void call with no arguments, so no JValue array is needed.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disableBarcodeKeyboard);
	}

	static Delegate? cb_disableBarcodeReader;

#pragma warning disable 0169

	static Delegate GetDisableBarcodeReaderHandler ()
	{
		if (cb_disableBarcodeReader is null)
			cb_disableBarcodeReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableBarcodeReader);
		return cb_disableBarcodeReader;
	}

	static void n_DisableBarcodeReader (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DisableBarcodeReader ();
	}
#pragma warning restore 0169

	IntPtr id_disableBarcodeReader;
	public void DisableBarcodeReader ()
	{
		if (id_disableBarcodeReader == IntPtr.Zero)
			id_disableBarcodeReader = JNIEnv.GetMethodID (class_ref, "disableBarcodeReader", "()V");
		// The reader counterpart of DisableBarcodeKeyboard, using its own cached ID.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_disableBarcodeReader);
	}

	static Delegate? cb_doDecode;

#pragma warning disable 0169

	static Delegate GetDoDecodeHandler ()
	{
		if (cb_doDecode is null)
			cb_doDecode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoDecode);
		return cb_doDecode;
	}

	/// <summary>
	/// Forwards a Java call to the managed DoDecode on the peer.
	/// </summary>
	static void n_DoDecode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DoDecode ();
	}
#pragma warning restore 0169

	IntPtr id_doDecode;
	public void DoDecode ()
	{
		if (id_doDecode == IntPtr.Zero)
			id_doDecode = JNIEnv.GetMethodID (class_ref, "doDecode", "()V");
		// Any effect of this call happens on the Java side; nothing is returned.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_doDecode);
	}

	static Delegate? cb_enableBarcodeKeyboard;

#pragma warning disable 0169

	static Delegate GetEnableBarcodeKeyboardHandler ()
	{
		if (cb_enableBarcodeKeyboard is null)
			cb_enableBarcodeKeyboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableBarcodeKeyboard);
		return cb_enableBarcodeKeyboard;
	}

	static void n_EnableBarcodeKeyboard (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnableBarcodeKeyboard ();
	}
#pragma warning restore 0169

	IntPtr id_enableBarcodeKeyboard;
	public void EnableBarcodeKeyboard ()
	{
		if (id_enableBarcodeKeyboard == IntPtr.Zero)
			id_enableBarcodeKeyboard = JNIEnv.GetMethodID (class_ref, "enableBarcodeKeyboard", "()V");
		// Uses the same lookup-then-call order as the other void methods; the ID must be set
		// before CallVoidMethod.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableBarcodeKeyboard);
	}

	static Delegate? cb_enableBarcodeReader;

#pragma warning disable 0169

	static Delegate GetEnableBarcodeReaderHandler ()
	{
		if (cb_enableBarcodeReader is null)
			cb_enableBarcodeReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableBarcodeReader);
		return cb_enableBarcodeReader;
	}

	static void n_EnableBarcodeReader (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnableBarcodeReader ();
	}
#pragma warning restore 0169

	IntPtr id_enableBarcodeReader;
	public void EnableBarcodeReader ()
	{
		if (id_enableBarcodeReader == IntPtr.Zero)
			id_enableBarcodeReader = JNIEnv.GetMethodID (class_ref, "enableBarcodeReader", "()V");
		// Calls the Java enableBarcodeReader method on the wrapped object.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableBarcodeReader);
	}

	static Delegate? cb_injectBarcode_Ljava_lang_String_;

#pragma warning disable 0169

	static Delegate GetInjectBarcode_Ljava_lang_String_Handler ()
	{
		if (cb_injectBarcode_Ljava_lang_String_ is null)
			cb_injectBarcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InjectBarcode_Ljava_lang_String_);
		return cb_injectBarcode_Ljava_lang_String_;
	}

	static void n_InjectBarcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument reference belongs to the Java caller's frame, so it is read with
		// DoNotTransfer and copied into a managed string without being deleted here.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.InjectBarcode (p0);
	}
#pragma warning restore 0169

	IntPtr id_injectBarcode_Ljava_lang_String_;
	public unsafe void InjectBarcode (string? p0)
	{
		if (id_injectBarcode_Ljava_lang_String_ == IntPtr.Zero)
			id_injectBarcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "injectBarcode", "(Ljava/lang/String;)V");
		// Creates a temporary Java string local reference; it is deleted only after the call
		// returns, because Java reads the argument during the call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// One-element argument array on the stack, living only for this call; the unsafe modifier
		// is needed for the pointer.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_injectBarcode_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
	}

	static Delegate? cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;

#pragma warning disable 0169

	static Delegate GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler ()
	{
		if (cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ is null)
			cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_);
		return cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
	}

	static void n_RegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Gets the managed peer for the Java listener object; the parameter is declared nullable
		// so that a null listener can be passed.
		global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.RegisterBarcodeEventListener (p0);
	}
#pragma warning restore 0169

	IntPtr id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
	public unsafe void RegisterBarcodeEventListener (global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? p0)
	{
		if (id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ == IntPtr.Zero)
			id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ = JNIEnv.GetMethodID (class_ref, "registerBarcodeEventListener", "(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V");
		JValue* __args = stackalloc JValue [1];
		// Passes the listener's existing Java handle, so unlike InjectBarcode there is no
		// temporary reference to delete afterwards.
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_, __args);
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
		global::Com.Valdara.Barcode.Lib.IBarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java a new local reference for the binder returned by the managed
		// method.
		return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	IntPtr id_asBinder;
	public global::Android.OS.IBinder? AsBinder ()
	{
		if (id_asBinder == IntPtr.Zero)
			id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
		// The returned local reference is handed to GetObject with TransferLocalRef, which takes
		// it over when wrapping the binder.
		return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
	}

}
