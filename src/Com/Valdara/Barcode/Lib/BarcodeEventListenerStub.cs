/*
 * Binds the Java abstract class IBarcodeEventListener$Stub to C# in both directions. Managed calls
 * into Java go through the class's JniPeerMembers, which finds methods by "name.signature" ids and
 * takes arguments as a stackalloc'd JniArgumentValue array; these are AsBinder, OnTransact, the
 * static AsInterface and the constructor. Calls from Java into a managed subclass enter through
 * the static n_ methods. The Get...Handler methods named in each Register attribute build their
 * marshalling delegates on first request and cache them in static fields.
 * BarcodeEventListenerStubInvoker wraps a Java Stub instance that has no managed type and sends
 * onBarcodeAvailable back to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Valdara.Barcode.Lib {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']"
	[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeEventListener$Stub", DoNotGenerateAcw=true)]
	public abstract class BarcodeEventListenerStub : global::Android.OS.Binder, global::Com.Valdara.Barcode.Lib.IBarcodeEventListener {

		/// <summary>
		/// Bound to the JNI name of the Java class and to this managed type: the "name.signature"
		/// ids below are resolved against that class, and the managed type is the declaring type
		/// used to choose virtual or nonvirtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/IBarcodeEventListener$Stub", typeof (BarcodeEventListenerStub));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members;}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer tells whether this peer
		/// takes over javaReference or leaves it to the caller.
		/// </summary>
		protected BarcodeEventListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AsBinder: the runtime calls it when a
		/// managed subclass's Java class registers its native methods, and the delegate is made
		/// once and then reused for every instance.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame: the existing peer
			// is looked up and does not take over the reference.
			global::Com.Valdara.Barcode.Lib.BarcodeEventListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeEventListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// AsBinder is virtual, so a subclass override is honoured; its result is turned into a
			// new local reference that becomes the native call's return value.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Arguments follow Android's onTransact order: p0 the transaction code, p1 the incoming
		/// data parcel, p2 the reply parcel and p3 the flags; the bool tells Java whether the code
		/// was handled.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeEventListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeEventListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_onBarcodeAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnBarcodeAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_onBarcodeAvailable_Ljava_lang_String_ == null)
				cb_onBarcodeAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeAvailable_Ljava_lang_String_);
			return cb_onBarcodeAvailable_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's call of the abstract method to the managed subclass that implements it.
		/// </summary>
		static void n_OnBarcodeAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valdara.Barcode.Lib.BarcodeEventListenerStub __this = global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.BarcodeEventListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as null, which the string? parameter of the abstract
			// method allows.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBarcodeAvailable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// JniPeerMembers dispatches virtually only when the instance's type is the declaring
			// type. For a managed subclass, the Java Stub.asBinder therefore runs nonvirtually, so
			// Java does not turn back into a managed override that called base.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/valdara/barcode/lib/IBarcodeEventListener;", "")]
		public static unsafe global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? AsInterface (global::Android.OS.IBinder? p0)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/valdara/barcode/lib/IBarcodeEventListener;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is passed to Java as a null reference; otherwise the handle of p0
				// is borrowed and not given away.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valdara.Barcode.Lib.IBarcodeEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the JNI call returns, so its handle, already copied
				// into __args, cannot be released by a finalizer mid-call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']/method[@name='onBarcodeAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onBarcodeAvailable", "(Ljava/lang/String;)V", "GetOnBarcodeAvailable_Ljava_lang_String_Handler")]
		public abstract void OnBarcodeAvailable (string? p0);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']/constructor[@name='IBarcodeEventListener.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeEventListenerStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the instance first and the runtime built
			// this peer around it; in that case the Java constructor must not run again.
			if (Handle != IntPtr.Zero)
				return;

			// GetType () rather than this class: for a managed subclass the Java object created is
			// of that subclass's generated Java class, which routes onBarcodeAvailable back
			// through the n_ handler.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// StartCreateInstance yields the new reference and SetHandle makes this peer own it;
			// only after that does FinishCreateInstance run the ()V constructor on the object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// Concrete type used to wrap a Java Stub instance that has no managed subclass. It forwards
	/// onBarcodeAvailable to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeEventListener$Stub", DoNotGenerateAcw=true)]
	internal class BarcodeEventListenerStubInvoker : BarcodeEventListenerStub {

		/// <summary>
		/// Its own peer members, typed as the invoker, so calls made on an invoker count as being
		/// on the declaring type and dispatch virtually to the wrapped Java object's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public BarcodeEventListenerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valdara/barcode/lib/IBarcodeEventListener$Stub", typeof (BarcodeEventListenerStubInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/class[@name='IBarcodeEventListener.Stub']/method[@name='onBarcodeAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onBarcodeAvailable", "(Ljava/lang/String;)V", "GetOnBarcodeAvailable_Ljava_lang_String_Handler")]
		public override unsafe void OnBarcodeAvailable (string? p0)
		{
			// p0 becomes a Java string local ref, with null staying null; it is deleted in finally
			// even if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "onBarcodeAvailable.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The method is abstract in Java, so the call always goes virtually to the wrapped
				// object's own implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
