/*
 * Binds the Java Binder stub of the barcode manager interface into .NET, so that a managed
 * subclass can serve the interface's calls and Java callers reach the managed overrides. Each Java
 * method is registered through a handler getter that lazily builds a delegate around a static n_
 * callback. That callback finds the managed peer from the JNI handle, converts the arguments and
 * forwards to the abstract or virtual member. AsBinder, AsInterface and OnTransact go the other
 * way, invoking the Java implementations through the shared _members table. The invoker class
 * below gives concrete overrides that call into Java for stub objects created on the Java side
 * without a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Valdara.Barcode.Lib {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']"
	[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeManager$Stub", DoNotGenerateAcw=true)]
	public abstract class BarcodeManagerStub : global::Android.OS.Binder, global::Com.Valdara.Barcode.Lib.IBarcodeManager {

		/// <summary>
		/// Caches the JNI class and method lookups for the Java stub class. Every Java invocation
		/// in this class goes through it, keyed by "name.descriptor" strings such as
		/// "asBinder.()Landroid/os/IBinder;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/IBarcodeManager$Stub", typeof (BarcodeManagerStub));
		/// <summary>
		/// Hides Binder's class_ref so that code reading it from this type gets the stub class
		/// handle rather than the base class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table lets base Java.Lang.Object machinery resolve methods against
		/// the stub class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. InvokeVirtual* calls compare them with the actual instance to choose
		/// virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected BarcodeManagerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until the runtime first asks for the asBinder handler, then reused for every later
		/// registration.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in AsBinder's Register attribute, so
		/// renaming either one without the other breaks native method registration for managed
		/// subclasses.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point when Java calls asBinder on a managed subclass. DoNotTransfer is used
		/// because the incoming this reference belongs to the JNI frame, not to the wrapper.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the returned binder, which the JNI caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the onTransact delegate, filled on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Parameters follow Binder.onTransact: p0 is the transaction code, p1 the data parcel, p2
		/// the reply parcel and p3 the flags. The boolean result goes straight back to the Java
		/// caller.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both parcels are wrapped with DoNotTransfer, so the Java side keeps ownership and
			// the wrappers must not be used after this callback returns.
			global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed override of OnTransact runs here. If it does not
			// override, the base version below forwards to the Java implementation.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_disableBarcodeKeyboard;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handler getters. The delegate type Action&lt;IntPtr,
		/// IntPtr&gt; must match the "()V" signature: only the JNI env and this, with no return
		/// value.
		/// </summary>
		static Delegate GetDisableBarcodeKeyboardHandler ()
		{
			if (cb_disableBarcodeKeyboard == null)
				cb_disableBarcodeKeyboard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableBarcodeKeyboard);
			return cb_disableBarcodeKeyboard;
		}

		/// <summary>
		/// Callback for Java's disableBarcodeKeyboard. It resolves the managed subclass and calls
		/// its override, with nothing converted in either direction.
		/// </summary>
		static void n_DisableBarcodeKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableBarcodeReader ();
		}
#pragma warning restore 0169

		static Delegate? cb_doDecode;
#pragma warning disable 0169
		/// <summary>
		/// Registered for doDecode through the name in DoDecode's Register attribute.
		/// </summary>
		static Delegate GetDoDecodeHandler ()
		{
			if (cb_doDecode == null)
				cb_doDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoDecode);
			return cb_doDecode;
		}

		static void n_DoDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableBarcodeReader ();
		}
#pragma warning restore 0169

		static Delegate? cb_injectBarcode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The extra IntPtr in the delegate type carries the Java string argument of injectBarcode.
		/// </summary>
		static Delegate GetInjectBarcode_Ljava_lang_String_Handler ()
		{
			if (cb_injectBarcode_Ljava_lang_String_ == null)
				cb_injectBarcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InjectBarcode_Ljava_lang_String_);
			return cb_injectBarcode_Ljava_lang_String_;
		}

		static void n_InjectBarcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the reference. A
			// Java null reaches InjectBarcode as null, so overrides must accept a null p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InjectBarcode (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for registerBarcodeEventListener, whose single argument is a
		/// listener object handle.
		/// </summary>
		static Delegate GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler ()
		{
			if (cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ == null)
				cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_);
			return cb_registerBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_;
		}

		static void n_RegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives back the managed peer of the listener, or a managed proxy when the listener is
			// a plain Java object. The reference stays with the JNI frame.
			global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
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

		/// <summary>
		/// Getter callback for the FocussedActivity property, which Java sees as the method
		/// getFocussedActivity.
		/// </summary>
		static IntPtr n_GetFocussedActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local reference that Java receives as the return value. A null
			// property value becomes a zero handle, which Java sees as null.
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

		/// <summary>
		/// A C# bool maps directly onto the jboolean that Java expects from
		/// isBarcodeKeyboardEnabled.
		/// </summary>
		static bool n_IsBarcodeKeyboardEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Com.Valdara.Barcode.Lib.BarcodeManagerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManagerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBarcodeReaderEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// This key selects the cached method ID in _members and must match the Java name and
			// descriptor exactly.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// When this is a managed subclass, the call runs non-virtually on the stub class. An
			// override that calls base.AsBinder therefore reaches the Java implementation instead
			// of recursing into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over the returned local reference and release
			// it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/valdara/barcode/lib/IBarcodeManager;", "")]
		public static unsafe global::Com.Valdara.Barcode.Lib.IBarcodeManager? AsInterface (global::Android.OS.IBinder? p0)
		{
			// A static call, so it needs no instance. It converts a raw binder into the interface
			// by way of the Java stub's asInterface.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/valdara/barcode/lib/IBarcodeManager;";
			try {
				// One stack slot per Java parameter, in descriptor order. Its size must match the
				// parameter count in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result comes back as a managed peer or an interface proxy, owning the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper reachable until the JNI call has returned. Otherwise its
				// handle could be released while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			// Base behaviour of OnTransact: forwards all four arguments to the Java stub's
			// onTransact. An override that handles only some codes can call base for the rest.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four slots in the order code, data, reply, flags, matching
				// "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both parcel wrappers are kept alive until the Java call finishes using their
				// handles.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='disableBarcodeKeyboard' and count(parameter)=0]"
		[Register ("disableBarcodeKeyboard", "()V", "GetDisableBarcodeKeyboardHandler")]
		public abstract void DisableBarcodeKeyboard ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='disableBarcodeReader' and count(parameter)=0]"
		[Register ("disableBarcodeReader", "()V", "GetDisableBarcodeReaderHandler")]
		public abstract void DisableBarcodeReader ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='doDecode' and count(parameter)=0]"
		[Register ("doDecode", "()V", "GetDoDecodeHandler")]
		public abstract void DoDecode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='enableBarcodeKeyboard' and count(parameter)=0]"
		[Register ("enableBarcodeKeyboard", "()V", "GetEnableBarcodeKeyboardHandler")]
		public abstract void EnableBarcodeKeyboard ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='enableBarcodeReader' and count(parameter)=0]"
		[Register ("enableBarcodeReader", "()V", "GetEnableBarcodeReaderHandler")]
		public abstract void EnableBarcodeReader ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='injectBarcode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("injectBarcode", "(Ljava/lang/String;)V", "GetInjectBarcode_Ljava_lang_String_Handler")]
		public abstract void InjectBarcode (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='registerBarcodeEventListener' and count(parameter)=1 and parameter[1][@type='com.valdara.barcode.lib.IBarcodeEventListener']]"
		[Register ("registerBarcodeEventListener", "(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V", "GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler")]
		public abstract void RegisterBarcodeEventListener (global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='getFocussedActivity' and count(parameter)=0]"
		public abstract string? FocussedActivity {
			// The Register attribute sits on the getter because Java exposes this property as the
			// method getFocussedActivity.
			[Register ("getFocussedActivity", "()Ljava/lang/String;", "GetGetFocussedActivityHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='isBarcodeKeyboardEnabled' and count(parameter)=0]"
		public abstract bool IsBarcodeKeyboardEnabled {
			[Register ("isBarcodeKeyboardEnabled", "()Z", "GetIsBarcodeKeyboardEnabledHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='isBarcodeReaderEnabled' and count(parameter)=0]"
		public abstract bool IsBarcodeReaderEnabled {
			[Register ("isBarcodeReaderEnabled", "()Z", "GetIsBarcodeReaderEnabledHandler")]
			get;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/constructor[@name='IBarcodeManager.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeManagerStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, for example when Java
			// created it and the runtime is attaching a managed peer. Creating another Java object
			// would leave two Java objects for one managed one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java peer type
			// rather than as the bare stub class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because that step calls the
			// Java "()V" constructor on this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeManager$Stub", DoNotGenerateAcw=true)]
	internal class BarcodeManagerStubInvoker : BarcodeManagerStub {

		/// <summary>
		/// Returning the invoker's own table makes ManagedPeerType report the invoker type, not
		/// BarcodeManagerStub.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime with an existing handle. The transfer value decides who owns the
		/// reference.
		/// </summary>
		public BarcodeManagerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table bound to BarcodeManagerStubInvoker, so lookups made through this type
		/// do not share the base class's ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/IBarcodeManager$Stub", typeof (BarcodeManagerStubInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='getFocussedActivity' and count(parameter)=0]"
		public override unsafe string? FocussedActivity {
			[Register ("getFocussedActivity", "()Ljava/lang/String;", "GetGetFocussedActivityHandler")]
			get {
				const string __id = "getFocussedActivity.()Ljava/lang/String;";
				// InvokeAbstract* always dispatches virtually, so the Java object's own
				// getFocussedActivity runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Reads the returned Java string and frees its local reference. A Java null gives
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='isBarcodeKeyboardEnabled' and count(parameter)=0]"
		public override unsafe bool IsBarcodeKeyboardEnabled {
			[Register ("isBarcodeKeyboardEnabled", "()Z", "GetIsBarcodeKeyboardEnabledHandler")]
			get {
				const string __id = "isBarcodeKeyboardEnabled.()Z";
				// The Java boolean comes back as a C# bool with no further conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='isBarcodeReaderEnabled' and count(parameter)=0]"
		public override unsafe bool IsBarcodeReaderEnabled {
			[Register ("isBarcodeReaderEnabled", "()Z", "GetIsBarcodeReaderEnabledHandler")]
			get {
				const string __id = "isBarcodeReaderEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='disableBarcodeKeyboard' and count(parameter)=0]"
		[Register ("disableBarcodeKeyboard", "()V", "GetDisableBarcodeKeyboardHandler")]
		public override unsafe void DisableBarcodeKeyboard ()
		{
			const string __id = "disableBarcodeKeyboard.()V";
			// Carries no arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='disableBarcodeReader' and count(parameter)=0]"
		[Register ("disableBarcodeReader", "()V", "GetDisableBarcodeReaderHandler")]
		public override unsafe void DisableBarcodeReader ()
		{
			const string __id = "disableBarcodeReader.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='doDecode' and count(parameter)=0]"
		[Register ("doDecode", "()V", "GetDoDecodeHandler")]
		public override unsafe void DoDecode ()
		{
			const string __id = "doDecode.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='enableBarcodeKeyboard' and count(parameter)=0]"
		[Register ("enableBarcodeKeyboard", "()V", "GetEnableBarcodeKeyboardHandler")]
		public override unsafe void EnableBarcodeKeyboard ()
		{
			const string __id = "enableBarcodeKeyboard.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='enableBarcodeReader' and count(parameter)=0]"
		[Register ("enableBarcodeReader", "()V", "GetEnableBarcodeReaderHandler")]
		public override unsafe void EnableBarcodeReader ()
		{
			const string __id = "enableBarcodeReader.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='injectBarcode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("injectBarcode", "(Ljava/lang/String;)V", "GetInjectBarcode_Ljava_lang_String_Handler")]
		public override unsafe void InjectBarcode (string? p0)
		{
			// Made before the try so that the finally block can always delete it. A null p0
			// becomes a zero handle, which Java sees as null.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "injectBarcode.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local string reference is never left
				// behind in this frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeManager.Stub']/method[@name='registerBarcodeEventListener' and count(parameter)=1 and parameter[1][@type='com.valdara.barcode.lib.IBarcodeEventListener']]"
		[Register ("registerBarcodeEventListener", "(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V", "GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler")]
		public override unsafe void RegisterBarcodeEventListener (global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? p0)
		{
			const string __id = "registerBarcodeEventListener.(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is passed by its Java handle, and null becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
