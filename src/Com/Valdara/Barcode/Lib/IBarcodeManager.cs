/*
 * Declares the managed view of the Java barcode manager interface, plus a proxy class that
 * implements it over raw JNI for Java objects with no managed peer. Managed callers go through the
 * proxy's instance members. Each one resolves a method ID once against the wrapped object's
 * runtime class and then calls it. Java callers reach a managed implementation through the static
 * n_ callbacks named in each Register attribute, which find the managed object and forward the
 * call. The proxy holds a global reference to the wrapped object's class from construction until
 * Dispose, and every call needs it.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Valdara.Barcode.Lib
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']"
	[Register ("com/valdara/barcode/lib/IBarcodeManager", "", "Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker")]
	public partial interface IBarcodeManager : IJavaObject, IJavaPeerable, global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='disableBarcodeKeyboard' and count(parameter)=0]"
		[Register ("disableBarcodeKeyboard", "()V", "GetDisableBarcodeKeyboardHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void DisableBarcodeKeyboard ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='disableBarcodeReader' and count(parameter)=0]"
		[Register ("disableBarcodeReader", "()V", "GetDisableBarcodeReaderHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void DisableBarcodeReader ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='doDecode' and count(parameter)=0]"
		[Register ("doDecode", "()V", "GetDoDecodeHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void DoDecode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='enableBarcodeKeyboard' and count(parameter)=0]"
		[Register ("enableBarcodeKeyboard", "()V", "GetEnableBarcodeKeyboardHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void EnableBarcodeKeyboard ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='enableBarcodeReader' and count(parameter)=0]"
		[Register ("enableBarcodeReader", "()V", "GetEnableBarcodeReaderHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void EnableBarcodeReader ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='injectBarcode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("injectBarcode", "(Ljava/lang/String;)V", "GetInjectBarcode_Ljava_lang_String_Handler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void InjectBarcode (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='registerBarcodeEventListener' and count(parameter)=1 and parameter[1][@type='com.valdara.barcode.lib.IBarcodeEventListener']]"
		[Register ("registerBarcodeEventListener", "(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V", "GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
		void RegisterBarcodeEventListener (IBarcodeEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='getFocussedActivity' and count(parameter)=0]"
		string? FocussedActivity {
			[Register ("getFocussedActivity", "()Ljava/lang/String;", "GetGetFocussedActivityHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='isBarcodeKeyboardEnabled' and count(parameter)=0]"
		bool IsBarcodeKeyboardEnabled {
			[Register ("isBarcodeKeyboardEnabled", "()Z", "GetIsBarcodeKeyboardEnabledHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='isBarcodeReaderEnabled' and count(parameter)=0]"
		bool IsBarcodeReaderEnabled {
			[Register ("isBarcodeReaderEnabled", "()Z", "GetIsBarcodeReaderEnabledHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
			get;
		}

	}

	[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeManager", DoNotGenerateAcw=true)]
	internal partial class IBarcodeManagerJniInvoker : global::Java.Lang.Object, IBarcodeManager {

		/// <summary>
		/// Looked up once when the type initializes and used only by Validate to test instances
		/// against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/valdara/barcode/lib/IBarcodeManager", true);

		/// <summary>
		/// Reports the wrapped object's concrete class, not the interface, because the per-instance
		/// class_ref is what method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBarcodeManagerJniInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor
		/// before any member can be called and is zero after Dispose, so calls made after disposal
		/// have no class to resolve against.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or a proxy for it. The transfer value
		/// decides who owns the reference.
		/// </summary>
		public static IBarcodeManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an object that does not implement the
		/// Java interface throws InvalidCastException before any wrapper takes over the handle. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.valdara.barcode.lib.IBarcodeManager"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base.Dispose releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so only an instance of the interface ever reaches base and the
		/// class lookup below.
		/// </summary>
		public IBarcodeManagerJniInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference so that it survives across calls, and then the
			// local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for Java's disableBarcodeKeyboard, created on the first request from
		/// the runtime.
		/// </summary>
		static Delegate? cb_disableBarcodeKeyboard;
#pragma warning disable 0169
		static Delegate GetDisableBarcodeKeyboardHandler ()
		{
			if (cb_disableBarcodeKeyboard == null)
				cb_disableBarcodeKeyboard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableBarcodeKeyboard);
			return cb_disableBarcodeKeyboard;
		}

		/// <summary>
		/// Used when a managed class implements IBarcodeManager and Java calls it. The target is
		/// resolved through the interface, so any implementer works, not only this proxy.
		/// </summary>
		static void n_DisableBarcodeKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableBarcodeKeyboard ();
		}
#pragma warning restore 0169

		static Delegate? cb_disableBarcodeReader;
#pragma warning disable 0169
		static Delegate GetDisableBarcodeReaderHandler ()
		{
			if (cb_disableBarcodeReader == null)
				cb_disableBarcodeReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableBarcodeReader);
			return cb_disableBarcodeReader;
		}

		static void n_DisableBarcodeReader (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableBarcodeReader ();
		}
#pragma warning restore 0169

		static Delegate? cb_doDecode;
#pragma warning disable 0169
		static Delegate GetDoDecodeHandler ()
		{
			if (cb_doDecode == null)
				cb_doDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoDecode);
			return cb_doDecode;
		}

		/// <summary>
		/// Forwards Java's doDecode to the managed implementation, with nothing to convert.
		/// </summary>
		static void n_DoDecode (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoDecode ();
		}
#pragma warning restore 0169

		static Delegate? cb_enableBarcodeKeyboard;
#pragma warning disable 0169
		static Delegate GetEnableBarcodeKeyboardHandler ()
		{
			if (cb_enableBarcodeKeyboard == null)
				cb_enableBarcodeKeyboard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableBarcodeKeyboard);
			return cb_enableBarcodeKeyboard;
		}

		static void n_EnableBarcodeKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableBarcodeKeyboard ();
		}
#pragma warning restore 0169

		static Delegate? cb_enableBarcodeReader;
#pragma warning disable 0169
		static Delegate GetEnableBarcodeReaderHandler ()
		{
			if (cb_enableBarcodeReader == null)
				cb_enableBarcodeReader = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableBarcodeReader);
			return cb_enableBarcodeReader;
		}

		static void n_EnableBarcodeReader (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableBarcodeReader ();
		}
#pragma warning restore 0169

		static Delegate? cb_injectBarcode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInjectBarcode_Ljava_lang_String_Handler ()
		{
			if (cb_injectBarcode_Ljava_lang_String_ == null)
				cb_injectBarcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectBarcode_Ljava_lang_String_);
			return cb_injectBarcode_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied without taking its reference, and a Java null arrives as null.
		/// </summary>
		static void n_InjectBarcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InjectBarcode (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
#pragma warning disable 0169
		static Delegate GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler ()
		{
			if (cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ == null)
				cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_);
			return cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
		}

		static void n_RegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is resolved as a managed peer or proxy. The JNI frame keeps the
			// reference.
			IBarcodeEventListener? p0 = global::Java.Lang.Object.GetObject<IBarcodeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterBarcodeEventListener (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_getFocussedActivity;
#pragma warning disable 0169
		static Delegate GetGetFocussedActivityHandler ()
		{
			if (cb_getFocussedActivity == null)
				cb_getFocussedActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocussedActivity);
			return cb_getFocussedActivity;
		}

		static IntPtr n_GetFocussedActivity (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for Java to own. A null property value becomes Java
			// null.
			return JNIEnv.NewString (__this.FocussedActivity);
		}
#pragma warning restore 0169

		static Delegate? cb_isBarcodeKeyboardEnabled;
#pragma warning disable 0169
		static Delegate GetIsBarcodeKeyboardEnabledHandler ()
		{
			if (cb_isBarcodeKeyboardEnabled == null)
				cb_isBarcodeKeyboardEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBarcodeKeyboardEnabled);
			return cb_isBarcodeKeyboardEnabled;
		}

		static bool n_IsBarcodeKeyboardEnabled (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBarcodeKeyboardEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_isBarcodeReaderEnabled;
#pragma warning disable 0169
		static Delegate GetIsBarcodeReaderEnabledHandler ()
		{
			if (cb_isBarcodeReaderEnabled == null)
				cb_isBarcodeReaderEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBarcodeReaderEnabled);
			return cb_isBarcodeReaderEnabled;
		}

		static bool n_IsBarcodeReaderEnabled (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeManager? __this = global::Java.Lang.Object.GetObject<IBarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBarcodeReaderEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are looked up lazily on the first call and cached per instance, since each is
		/// resolved against that instance's class_ref; zero means not yet resolved. The descriptor must match the Java method exactly: "()V" means
		/// no arguments and a void return.
		/// </summary>
		IntPtr id_disableBarcodeKeyboard;
		/// <summary>
		/// Each call resolves the method against the wrapped object's class and then calls it
		/// virtually, so the Java implementation of the interface runs.
		/// </summary>
		public void DisableBarcodeKeyboard ()
		{
			if (id_disableBarcodeKeyboard == IntPtr.Zero)
				id_disableBarcodeKeyboard = JNIEnv.GetMethodID (class_ref, "disableBarcodeKeyboard", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disableBarcodeKeyboard);
		}

		/// <summary>
		/// Cache for the disableBarcodeReader method ID, zero until the first call.
		/// </summary>
		IntPtr id_disableBarcodeReader;
		public void DisableBarcodeReader ()
		{
			if (id_disableBarcodeReader == IntPtr.Zero)
				id_disableBarcodeReader = JNIEnv.GetMethodID (class_ref, "disableBarcodeReader", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disableBarcodeReader);
		}

		/// <summary>
		/// Cache for the doDecode method ID, filled on the first call.
		/// </summary>
		IntPtr id_doDecode;
		public void DoDecode ()
		{
			if (id_doDecode == IntPtr.Zero)
				id_doDecode = JNIEnv.GetMethodID (class_ref, "doDecode", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_doDecode);
		}

		IntPtr id_enableBarcodeKeyboard;
		public void EnableBarcodeKeyboard ()
		{
			if (id_enableBarcodeKeyboard == IntPtr.Zero)
				id_enableBarcodeKeyboard = JNIEnv.GetMethodID (class_ref, "enableBarcodeKeyboard", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableBarcodeKeyboard);
		}

		IntPtr id_enableBarcodeReader;
		public void EnableBarcodeReader ()
		{
			if (id_enableBarcodeReader == IntPtr.Zero)
				id_enableBarcodeReader = JNIEnv.GetMethodID (class_ref, "enableBarcodeReader", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableBarcodeReader);
		}

		IntPtr id_injectBarcode_Ljava_lang_String_;
		/// <summary>
		/// Uses the same resolution pattern but with a string argument, so the descriptor is
		/// "(Ljava/lang/String;)V".
		/// </summary>
		public void InjectBarcode (string? p0)
		{
			if (id_injectBarcode_Ljava_lang_String_ == IntPtr.Zero)
				id_injectBarcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "injectBarcode", "(Ljava/lang/String;)V");
			// The Java copy of p0 lives only as a local reference and is deleted after the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_injectBarcode_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
		public void RegisterBarcodeEventListener (IBarcodeEventListener? p0)
		{
			if (id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ == IntPtr.Zero)
				id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ = JNIEnv.GetMethodID (class_ref, "registerBarcodeEventListener", "(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V");
			// The listener goes to Java through JValue, which takes its JNI handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_, new JValue (p0));
		}

		IntPtr id_getFocussedActivity;
		public string? FocussedActivity {
			get {
				if (id_getFocussedActivity == IntPtr.Zero)
					id_getFocussedActivity = JNIEnv.GetMethodID (class_ref, "getFocussedActivity", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. GetString with
				// TransferLocalRef reads it and releases that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFocussedActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_isBarcodeKeyboardEnabled;
		public bool IsBarcodeKeyboardEnabled {
			get {
				if (id_isBarcodeKeyboardEnabled == IntPtr.Zero)
					id_isBarcodeKeyboardEnabled = JNIEnv.GetMethodID (class_ref, "isBarcodeKeyboardEnabled", "()Z");
				// "()Z" marks a boolean return, so CallBooleanMethod is the matching call. Using
				// another Call variant would not match the descriptor.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isBarcodeKeyboardEnabled);
			}
		}

		IntPtr id_isBarcodeReaderEnabled;
		public bool IsBarcodeReaderEnabled {
			get {
				if (id_isBarcodeReaderEnabled == IntPtr.Zero)
					id_isBarcodeReaderEnabled = JNIEnv.GetMethodID (class_ref, "isBarcodeReaderEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isBarcodeReaderEnabled);
			}
		}

		/// <summary>
		/// Comes from Android's IInterface. It is resolved the same way and returns the object's
		/// binder, wrapped with ownership of the returned local reference.
		/// </summary>
		IntPtr id_asBinder;
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
