// Stand-in: not Android's bindings. The Android types that src/, the example and the tests use,
// bound like the generated code to the Java classes of the stand-in device (see README.md).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	[Register ("android/os/IInterface", "", "")]
	public interface IInterface : IJavaObject {
		IBinder? AsBinder ();
	}

	/// <summary>
	/// IBinder here declares no members, unlike Android's IBinder, which has Transact,
	/// QueryLocalInterface, PingBinder and more.
	/// </summary>
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject {
	}

	[Register ("android/os/IBinder", DoNotGenerateAcw=true)]
	internal class IBinderInvoker : global::Java.Lang.Object, IBinder {
		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/os/Binder", DoNotGenerateAcw=true)]
	public class Binder : global::Java.Lang.Object, IBinder {
		public Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public sealed class Parcel : global::Java.Lang.Object {
		public Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>The device's registry of system services: a service of the device comes back as a proxy, one that the app added as itself.</summary>
	[Register ("android/os/ServiceManager", DoNotGenerateAcw=true)]
	public static class ServiceManager {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/ServiceManager", typeof (ServiceManager));

		public static unsafe IBinder? GetService (string name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getService.(Ljava/lang/String;)Landroid/os/IBinder;", __args);
				return global::Java.Lang.Object.GetObject<IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		public static unsafe void AddService (string name, IBinder service)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (service.Handle);
				_members.StaticMethods.InvokeVoidMethod ("addService.(Ljava/lang/String;Landroid/os/IBinder;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("registerReceiver", "(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)Landroid/content/Intent;", "")]
		public unsafe Intent? RegisterReceiver (BroadcastReceiver? receiver, IntentFilter? filter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (receiver?.Handle ?? IntPtr.Zero);
			__args [1] = new JniArgumentValue (filter?.Handle ?? IntPtr.Zero);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("registerReceiver.(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)Landroid/content/Intent;", this, __args);
			return GetObject<Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Intent", typeof (Intent));

		public Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string? Action {
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAction.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? GetStringExtra (string? name)
		{
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStringExtra.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw=true)]
	public class IntentFilter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/IntentFilter", typeof (IntentFilter));

		public unsafe IntentFilter (string? action) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var native_action = JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract class BroadcastReceiver : global::Java.Lang.Object {
		protected BroadcastReceiver ()
		{
		}

		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = GetObject<BroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceive (GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer), GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer));
		}
#pragma warning restore 0169

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public abstract void OnReceive (Context? context, Intent? intent);
	}
}

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : global::Android.Content.Context {
		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The app's context.</summary>
		public static global::Android.Content.Context Context =>
			GetObject<global::Android.Content.Context> (StandIn.Vm.NewRef (StandIn.Device.AppContext), JniHandleOwnership.TransferLocalRef)!;
	}
}
