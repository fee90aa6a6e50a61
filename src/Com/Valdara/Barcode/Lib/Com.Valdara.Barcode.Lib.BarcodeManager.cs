/*
 * Exposes a Java barcode manager class to C# through the Android JNI bridge. String constants name
 * the intent actions and extras that carry scan data and reader or keyboard state. Each property
 * and method forwards to the Java method with the matching signature, and the static n_ callbacks
 * let Java reach C# overrides of those members. Instance wraps the Java-side object returned by
 * getInstance. The BarcodeAvailable event is built on the listener interface: one Java-visible
 * implementor is shared by every attached handler, registered when it is created and unregistered
 * once its handler list is empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Valdara.Barcode.Lib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']"
	[global::Android.Runtime.Register ("com/valdara/barcode/lib/BarcodeManager", DoNotGenerateAcw=true)]
	public class BarcodeManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='DATA_INTENT']"
		[Register ("DATA_INTENT")]
		public const string DataIntent = (string) "com.valdara.barcode.SCANDATA";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='SCAN_DATA_EXTRA']"
		[Register ("SCAN_DATA_EXTRA")]
		public const string ScanDataExtra = (string) "BARCODE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='SCAN_STATE_EXTRA']"
		[Register ("SCAN_STATE_EXTRA")]
		public const string ScanStateExtra = (string) "BARCODE_STATE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='STATE_BC_DISABLED']"
		[Register ("STATE_BC_DISABLED")]
		public const string StateBcDisabled = (string) "disabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='STATE_BC_ENABLED']"
		[Register ("STATE_BC_ENABLED")]
		public const string StateBcEnabled = (string) "enabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='STATE_INTENT']"
		[Register ("STATE_INTENT")]
		public const string StateIntent = (string) "com.valdara.barcode.STATECHANGE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='STATE_KEYBOARD_DISABLED']"
		[Register ("STATE_KEYBOARD_DISABLED")]
		public const string StateKeyboardDisabled = (string) "keyboard_off";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/field[@name='STATE_KEYBOARD_ENABLED']"
		[Register ("STATE_KEYBOARD_ENABLED")]
		public const string StateKeyboardEnabled = (string) "keyboard_on";

		/// <summary>
		/// Per-class JNI member table keyed by the Java class path; every call below finds its Java
		/// method through it by a "name.signature" string, so a wrong name or signature only shows
		/// up when that call is first made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/BarcodeManager", typeof (BarcodeManager));

		/// <summary>
		/// Raw handle of the Java class object, for internal code that needs the class rather than
		/// an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the Java.Lang.Object base so its own members
			// dispatch against the same Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the invoke helpers which class this wrapper
			// declares; a C# subclass differs from ThresholdType, which makes calls from it
			// non-virtual on the Java side.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over a local
		/// or global reference or only borrows it. The runtime uses it when GetObject finds no
		/// managed peer for a handle.
		/// </summary>
		protected BarcodeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate; the name of GetHasBarcodeReaderHandler in the Register
		/// attribute is how the runtime finds it when a C# subclass overriding HasBarcodeReader is
		/// registered with Java.
		/// </summary>
		static Delegate? cb_hasBarcodeReader;
#pragma warning disable 0169
		static Delegate GetHasBarcodeReaderHandler ()
		{
			// Built on the first request and reused afterwards, so JNINativeWrapper.CreateDelegate
			// wraps the method only once in the common case.
			if (cb_hasBarcodeReader == null)
				cb_hasBarcodeReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBarcodeReader);
			return cb_hasBarcodeReader;
		}

		/// <summary>
		/// Entry point for Java calling hasBarcodeReader on an object backed by a C# subclass: the
		/// borrowed this reference is resolved to its managed peer without taking ownership, and
		/// the virtual property is read so the override runs.
		/// </summary>
		static bool n_HasBarcodeReader (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasBarcodeReader;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports what the Java hasBarcodeReader method returns for this object.
		/// </summary>
		public unsafe virtual bool HasBarcodeReader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='hasBarcodeReader' and count(parameter)=0]"
			[Register ("hasBarcodeReader", "()Z", "GetHasBarcodeReaderHandler")]
			get {
				// The id is the Java method name plus its JNI signature; "()Z" means no arguments
				// and a boolean result.
				const string __id = "hasBarcodeReader.()Z";
			
				// When the runtime type is exactly BarcodeManager the call is virtual; from a C#
				// subclass it is non-virtual, so a base call from an override reaches the Java
				// body instead of looping back through n_HasBarcodeReader.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Wraps the object returned by the static Java getInstance method; null when Java returns
		/// null.
		/// </summary>
		public static unsafe global::Com.Valdara.Barcode.Lib.BarcodeManager? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/valdara/barcode/lib/BarcodeManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/valdara/barcode/lib/BarcodeManager;";
			
				// Static call with no arguments; the empty connector in the Register attribute
				// means Java has no C# override to call back for this member.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; if a managed peer already exists for that Java object, GetObject
				// returns it.
				return GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching pattern as cb_hasBarcodeReader, for the IsBarcodeEnabled getter.
		/// </summary>
		static Delegate? cb_getIsBarcodeEnabled;
#pragma warning disable 0169
		static Delegate GetGetIsBarcodeEnabledHandler ()
		{
			if (cb_getIsBarcodeEnabled == null)
				cb_getIsBarcodeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsBarcodeEnabled);
			return cb_getIsBarcodeEnabled;
		}

		/// <summary>
		/// Java callback for getIsBarcodeEnabled, reading the C# property so overrides take effect.
		/// </summary>
		static bool n_GetIsBarcodeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsBarcodeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java getter getIsBarcodeEnabled, returning a boolean with the same virtual
		/// or non-virtual choice as HasBarcodeReader.
		/// </summary>
		public unsafe virtual bool IsBarcodeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='getIsBarcodeEnabled' and count(parameter)=0]"
			[Register ("getIsBarcodeEnabled", "()Z", "GetGetIsBarcodeEnabledHandler")]
			get {
				const string __id = "getIsBarcodeEnabled.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getIsBarcodeKeyboardOn;
#pragma warning disable 0169
		static Delegate GetGetIsBarcodeKeyboardOnHandler ()
		{
			if (cb_getIsBarcodeKeyboardOn == null)
				cb_getIsBarcodeKeyboardOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsBarcodeKeyboardOn);
			return cb_getIsBarcodeKeyboardOn;
		}

		/// <summary>
		/// Java callback for getIsBarcodeKeyboardOn, dispatching to the managed property.
		/// </summary>
		static bool n_GetIsBarcodeKeyboardOn (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<BarcodeManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsBarcodeKeyboardOn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java getter getIsBarcodeKeyboardOn.
		/// </summary>
		public unsafe virtual bool IsBarcodeKeyboardOn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='getIsBarcodeKeyboardOn' and count(parameter)=0]"
			[Register ("getIsBarcodeKeyboardOn", "()Z", "GetGetIsBarcodeKeyboardOnHandler")]
			get {
				const string __id = "getIsBarcodeKeyboardOn.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for DisableBarcodeKeyboard; the "PPL_V" delegate shape is JNIEnv, this,
		/// one object argument, void result.
		/// </summary>
		static Delegate? cb_disableBarcodeKeyboard_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetDisableBarcodeKeyboard_Landroid_content_Context_Handler ()
		{
			if (cb_disableBarcodeKeyboard_Landroid_content_Context_ == null)
				cb_disableBarcodeKeyboard_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisableBarcodeKeyboard_Landroid_content_Context_);
			return cb_disableBarcodeKeyboard_Landroid_content_Context_;
		}

		/// <summary>
		/// Both incoming references are borrowed from Java; the Context is looked up or wrapped
		/// without ownership and is null when Java passed null.
		/// </summary>
		static void n_DisableBarcodeKeyboard_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisableBarcodeKeyboard (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='disableBarcodeKeyboard' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("disableBarcodeKeyboard", "(Landroid/content/Context;)V", "GetDisableBarcodeKeyboard_Landroid_content_Context_Handler")]
		public unsafe virtual void DisableBarcodeKeyboard (global::Android.Content.Context? p0)
		{
			// "(Landroid/content/Context;)V" means one Context argument and no return value.
			const string __id = "disableBarcodeKeyboard.(Landroid/content/Context;)V";
			try {
				// One argument slot is allocated on the stack, so nothing needs freeing after the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference; otherwise the Context's
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released by
				// collection while Java is using it; the finally block covers a throwing call too.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_disableBarcodeReader_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetDisableBarcodeReader_Landroid_content_Context_Handler ()
		{
			if (cb_disableBarcodeReader_Landroid_content_Context_ == null)
				cb_disableBarcodeReader_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisableBarcodeReader_Landroid_content_Context_);
			return cb_disableBarcodeReader_Landroid_content_Context_;
		}

		/// <summary>
		/// Java callback for disableBarcodeReader, built the same way as the keyboard callback.
		/// </summary>
		static void n_DisableBarcodeReader_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisableBarcodeReader (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='disableBarcodeReader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("disableBarcodeReader", "(Landroid/content/Context;)V", "GetDisableBarcodeReader_Landroid_content_Context_Handler")]
		public unsafe virtual void DisableBarcodeReader (global::Android.Content.Context? p0)
		{
			// Same argument packing, null handling and KeepAlive as DisableBarcodeKeyboard,
			// targeting disableBarcodeReader.
			const string __id = "disableBarcodeReader.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_doDecode;
#pragma warning disable 0169
		static Delegate GetDoDecodeHandler ()
		{
			if (cb_doDecode == null)
				cb_doDecode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoDecode);
			return cb_doDecode;
		}

		/// <summary>
		/// Java callback for doDecode; no arguments beyond the object itself.
		/// </summary>
		static void n_DoDecode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='doDecode' and count(parameter)=0]"
		[Register ("doDecode", "()V", "GetDoDecodeHandler")]
		public unsafe virtual void DoDecode ()
		{
			// "()V" means no arguments and no result.
			const string __id = "doDecode.()V";
			
			// A null argument pointer is passed because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_enableBarcodeKeyboard_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetEnableBarcodeKeyboard_Landroid_content_Context_Handler ()
		{
			if (cb_enableBarcodeKeyboard_Landroid_content_Context_ == null)
				cb_enableBarcodeKeyboard_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableBarcodeKeyboard_Landroid_content_Context_);
			return cb_enableBarcodeKeyboard_Landroid_content_Context_;
		}

		/// <summary>
		/// Java callback for enableBarcodeKeyboard, dispatching to the C# virtual method.
		/// </summary>
		static void n_EnableBarcodeKeyboard_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableBarcodeKeyboard (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='enableBarcodeKeyboard' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("enableBarcodeKeyboard", "(Landroid/content/Context;)V", "GetEnableBarcodeKeyboard_Landroid_content_Context_Handler")]
		public unsafe virtual void EnableBarcodeKeyboard (global::Android.Content.Context? p0)
		{
			// Mirrors DisableBarcodeKeyboard, calling enableBarcodeKeyboard with the Context.
			const string __id = "enableBarcodeKeyboard.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_enableBarcodeReader_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetEnableBarcodeReader_Landroid_content_Context_Handler ()
		{
			if (cb_enableBarcodeReader_Landroid_content_Context_ == null)
				cb_enableBarcodeReader_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableBarcodeReader_Landroid_content_Context_);
			return cb_enableBarcodeReader_Landroid_content_Context_;
		}

		/// <summary>
		/// Java callback for enableBarcodeReader.
		/// </summary>
		static void n_EnableBarcodeReader_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableBarcodeReader (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='enableBarcodeReader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("enableBarcodeReader", "(Landroid/content/Context;)V", "GetEnableBarcodeReader_Landroid_content_Context_Handler")]
		public unsafe virtual void EnableBarcodeReader (global::Android.Content.Context? p0)
		{
			// Mirrors DisableBarcodeReader, calling enableBarcodeReader with the Context.
			const string __id = "enableBarcodeReader.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_registerBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_;
#pragma warning disable 0169
		static Delegate GetRegisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_Handler ()
		{
			if (cb_registerBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_ == null)
				cb_registerBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_);
			return cb_registerBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_;
		}

		/// <summary>
		/// A listener implemented in Java arrives here wrapped in IBarcodeListenerInvoker, as named
		/// in the interface's Register attribute; one implemented in C# resolves to its existing
		/// peer.
		/// </summary>
		static void n_RegisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterBarcodeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='registerBarcodeListener' and count(parameter)=1 and parameter[1][@type='com.valdara.barcode.lib.BarcodeManager.BarcodeListener']]"
		[Register ("registerBarcodeListener", "(Lcom/valdara/barcode/lib/BarcodeManager$BarcodeListener;)V", "GetRegisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_Handler")]
		public unsafe virtual void RegisterBarcodeListener (global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener? p0)
		{
			// The JNI signature names the nested Java interface with the $ separator used for
			// inner types.
			const string __id = "registerBarcodeListener.(Lcom/valdara/barcode/lib/BarcodeManager$BarcodeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to get its handle, so a non-null
				// IBarcodeListener that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_unregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_Handler ()
		{
			if (cb_unregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_ == null)
				cb_unregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_);
			return cb_unregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_;
		}

		/// <summary>
		/// Java callback for unregisterBarcodeListener.
		/// </summary>
		static void n_UnregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterBarcodeListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager']/method[@name='unregisterBarcodeListener' and count(parameter)=1 and parameter[1][@type='com.valdara.barcode.lib.BarcodeManager.BarcodeListener']]"
		[Register ("unregisterBarcodeListener", "(Lcom/valdara/barcode/lib/BarcodeManager$BarcodeListener;)V", "GetUnregisterBarcodeListener_Lcom_valdara_barcode_lib_BarcodeManager_BarcodeListener_Handler")]
		public unsafe virtual void UnregisterBarcodeListener (global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener? p0)
		{
			// Passes the listener handle to unregisterBarcodeListener with the same packing as
			// RegisterBarcodeListener; the BarcodeAvailable remove accessor calls this with the
			// shared implementor.
			const string __id = "unregisterBarcodeListener.(Lcom/valdara/barcode/lib/BarcodeManager$BarcodeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#region "Event implementation for Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener"

		/// <summary>
		/// The one implementor that all BarcodeAvailable handlers share while any is attached.
		/// </summary>
		WeakReference? weak_implementor_RegisterBarcodeListener;

		/// <summary>
		/// Factory handed to EventHelper; the implementor's sender is this manager, so every
		/// BarcodeAvailable handler receives the manager as sender.
		/// </summary>
		private global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListenerImplementor __CreateIBarcodeListenerImplementor ()
		{
			return new global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler when no live implementor is held creates one, stores it in the weak
		/// reference and passes it to RegisterBarcodeListener; otherwise the handler joins the
		/// existing implementor's delegate.
		/// </summary>
		public event EventHandler<global::Com.Valdara.Barcode.Lib.BarcodeManager.BarcodeEventArgs> BarcodeAvailable {
			add {
				// The last lambda is the only place a handler reaches Handler; the implementor
				// instance is shared, so two adds of the same delegate make it run twice per scan.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener, global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListenerImplementor>(
						ref weak_implementor_RegisterBarcodeListener,
						__CreateIBarcodeListenerImplementor,
						RegisterBarcodeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing takes the delegate off Handler; when __IsEmpty then reports no handlers
				// left, the implementor is passed to UnregisterBarcodeListener and the weak
				// reference is cleared, so a later add registers a fresh implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener, global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListenerImplementor>(
						ref weak_implementor_RegisterBarcodeListener,
						global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListenerImplementor.__IsEmpty,
						UnregisterBarcodeListener,
						__h => __h.Handler -= value);
			}
		}

#endregion

		/// <summary>
		/// Maps to the nested Java listener interface; the third Register argument names the
		/// invoker type used to wrap listener objects that come from Java.
		/// </summary>
		[Register ("com/valdara/barcode/lib/BarcodeManager$BarcodeListener", "", "Com.Valdara.Barcode.Lib.BarcodeManager/IBarcodeListenerInvoker")]
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		public interface IBarcodeListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='BarcodeManager.BarcodeListener']/method[@name='onBarcodeAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onBarcodeAvailable", "(Ljava/lang/String;)V", "GetOnBarcodeAvailable_Ljava_lang_String_Handler:Com.Valdara.Barcode.Lib.BarcodeManager/IBarcodeListenerInvoker, Valdara.JavaBinding")]
			void OnBarcodeAvailable (string? p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# code can call
		/// onBarcodeAvailable on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/valdara/barcode/lib/BarcodeManager$BarcodeListener", DoNotGenerateAcw=true)]
		internal class IBarcodeListenerInvoker : global::Java.Lang.Object, IBarcodeListener {

			/// <summary>
			/// Member table for the Java interface, separate from BarcodeManager's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/BarcodeManager$BarcodeListener", typeof (IBarcodeListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's runtime class, set in the constructor and
			/// released in Dispose; OnBarcodeAvailable looks up its method ID on this class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class itself, used only by Validate to check that a handle implements
			/// the listener.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the object's concrete runtime class rather than the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Converts a raw handle to the interface, reusing an existing peer where one exists.
			/// </summary>
			public static IBarcodeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBarcodeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement the listener never becomes a peer; the message names its Java class and
			/// the listener type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valdara.barcode.lib.BarcodeManager.BarcodeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once; zeroing it makes repeated Dispose calls
			/// skip that release.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBarcodeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference, which is promoted to a global one so it
				// stays valid after the current JNI call, then the local is deleted so it does not
				// use up a local reference slot.
				IntPtr local_ref = JNIEnv.GetObjectClass ((this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onBarcodeAvailable_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnBarcodeAvailable_Ljava_lang_String_Handler ()
			{
				if (cb_onBarcodeAvailable_Ljava_lang_String_ == null)
					cb_onBarcodeAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeAvailable_Ljava_lang_String_);
				return cb_onBarcodeAvailable_Ljava_lang_String_;
			}

			/// <summary>
			/// Java callback for onBarcodeAvailable when the listener is a C# object; the Java
			/// string is copied into a .NET string without taking ownership of the reference.
			/// </summary>
			static void n_OnBarcodeAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnBarcodeAvailable (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, found on the object's runtime class on first use.
			/// </summary>
			IntPtr id_onBarcodeAvailable_Ljava_lang_String_;
			public unsafe void OnBarcodeAvailable (string? p0)
			{
				if (id_onBarcodeAvailable_Ljava_lang_String_ == IntPtr.Zero)
					id_onBarcodeAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBarcodeAvailable", "(Ljava/lang/String;)V");
				// The .NET string is copied into a new Java string local reference, deleted after
				// the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Plain virtual JNI call on the Java object, so the listener's own Java
				// implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBarcodeAvailable_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Event data for BarcodeAvailable; P0 holds the string passed to onBarcodeAvailable and
		/// may be null.
		/// </summary>
		public class BarcodeEventArgs : global::System.EventArgs {
			string? p0;

			public BarcodeEventArgs (string? p0)
			{
				this.p0 = p0;
			}

			public string? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener that exists as a Java object under the registered mono/... class name,
		/// so Java can hold it and call onBarcodeAvailable on it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/valdara/barcode/lib/BarcodeManager_BarcodeListenerImplementor")]
		internal sealed class IBarcodeListenerImplementor : global::Java.Lang.Object, global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListener {

			/// <summary>
			/// Object reported as sender to handlers; the event's factory sets it to the owning
			/// BarcodeManager.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java instance is created through the no-argument constructor in two calls with
			/// the handle bound to this peer between them; sender is assigned afterwards, so it is
			/// not set while the Java constructor runs.
			/// </summary>
			public IBarcodeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valdara/barcode/lib/BarcodeManager_BarcodeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate that the event accessors add to and remove from; null means no
			/// handlers are attached.
			/// </summary>
			public global::System.EventHandler<global::Com.Valdara.Barcode.Lib.BarcodeManager.BarcodeEventArgs>? Handler;
#pragma warning restore 0649

			public void OnBarcodeAvailable (string? p0)
			{
				// Reads Handler once into a local, so a handler removed on another thread between
				// the check and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (this.sender, new global::Com.Valdara.Barcode.Lib.BarcodeManager.BarcodeEventArgs (p0));
			}

			/// <summary>
			/// EventHelper's emptiness test; true after the last handler is removed, which triggers
			/// unregistering the implementor.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Valdara.Barcode.Lib.BarcodeManager.IBarcodeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
