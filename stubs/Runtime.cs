// Stand-in: not the .NET for Android runtime. The members of Mono.Android that src/ calls, run on
// the small in-memory Java VM of Vm.cs (see README.md and ../shared/standin.md).
using System;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a reference, an int or a boolean, read as the signature says.</summary>
	public struct JValue {
		internal long Bits;

		public JValue (IntPtr value)
		{
			Bits = (long) value;
		}

		public JValue (IJavaObject? value)
		{
			Bits = (long) (value?.Handle ?? IntPtr.Zero);
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static unsafe class JNIEnv {
		/// <summary>The class as a new reference; global asks for one that outlives the frame, which the stand-in's references all do.</summary>
		public static IntPtr FindClass (string classname, bool global) => Vm.NewRef (Vm.FindClass (classname));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Vm.Get (obj)?.Class.Is ((JavaClass) Vm.Get (clazz)!) ?? true;

		public static string GetClassNameFromInstance (IntPtr obj) => Vm.Get (obj)!.Class.Name.Replace ('/', '.');

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.Get (jobject));

		public static void DeleteGlobalRef (IntPtr jobject) => Vm.Delete (jobject);

		public static void DeleteLocalRef (IntPtr jobject) => Vm.Delete (jobject);

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewRef (Vm.Get (jobject)!.Class);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Vm.MethodId ((JavaClass) Vm.Get (kls)!, name, signature);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				CallVoidMethod (jobject, jmethod, p);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Vm.CallById (jobject, jmethod, (long*) parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Vm.CallById (jobject, jmethod, null)!;

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Vm.NewRef ((JavaObject?) Vm.CallById (jobject, jmethod, null));

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) Vm.Get (value)?.Value;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Vm.Delete (value);
			return text;
		}

		public static IntPtr NewString (string? text) => Vm.NewRef (Vm.String (text));

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		/// <summary>A new object of the class with that Java name: a callable wrapper's class where a managed type registers the name.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			var type = Vm.TypeFor (jniClassName);
			return Vm.NewRef (new JavaObject (type != null ? Vm.ClassOf (type) : Vm.FindClass (jniClassName)));
		}

		public static void FinishCreateInstance (IntPtr instance, string signature)
		{
			var obj = Vm.Get (instance)!;
			Vm.CallIn (obj.Class, obj, "<init>" + signature);
		}
	}
}

namespace Java.Interop {

	public interface IJavaPeerable {
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a reference, an int or a boolean, read as the signature says.</summary>
	public struct JniArgumentValue {
		internal long Bits;

		public JniArgumentValue (IntPtr value)
		{
			Bits = (long) value;
		}

		public JniArgumentValue (int value)
		{
			Bits = value;
		}
	}

	public sealed class JniType {
		internal JniType (IntPtr handle)
		{
			PeerReference = new JniObjectReference (handle);
		}

		public JniObjectReference PeerReference { get; }
	}

	/// <summary>One Java class and one managed type; members are found by "name.signature".</summary>
	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => jniPeerType ??= new JniType (Android.Runtime.JNIEnv.FindClass (jniPeerTypeName, true));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		internal JavaClass Class => (JavaClass) Vm.Get (JniPeerType.PeerReference.Handle)!;

		static (string Name, string Signature) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember [..dot], encodedMember [(dot + 1)..]);
		}

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Virtual when asked, or when the object's ThresholdType is its own type; for a managed
			/// subclass, the Java code of the members' class runs.
			/// </summary>
			object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool isAbstract)
			{
				var (name, signature) = Split (encodedMember);
				var peer = (global::Java.Lang.Object) self;
				var obj = Vm.Get (peer.Handle)!;
				var start = isAbstract || peer.ThresholdTypeForVm == peer.GetType () ? obj.Class : members.Class;
				return Vm.CallIn (start, obj, name + signature, Vm.Arguments (signature, (long*) parameters));
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (Vm.NewRef ((JavaObject?) Invoke (encodedMember, self, parameters, false)));

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(bool) Invoke (encodedMember, self, parameters, false)!;

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Invoke (encodedMember, self, parameters, false);

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (Vm.NewRef ((JavaObject?) Invoke (encodedMember, self, parameters, true)));

			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(bool) Invoke (encodedMember, self, parameters, true)!;

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Invoke (encodedMember, self, parameters, true);

			/// <summary>An object of the members' class, or of the callable wrapper's class of a managed subclass.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (Vm.NewRef (new JavaObject (declaringType == members.ManagedPeerType ? members.Class : Vm.ClassOf (declaringType))));

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
				Vm.CallIn (members.Class, Vm.Get (((global::Java.Lang.Object) self).Handle), "<init>" + constructorSignature, Vm.Arguments (constructorSignature, (long*) parameters));
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			object? Invoke (string encodedMember, JniArgumentValue* parameters)
			{
				var (name, signature) = Split (encodedMember);
				return Vm.CallStatic (members.Class, name + signature, Vm.Arguments (signature, (long*) parameters));
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (Vm.NewRef ((JavaObject?) Invoke (encodedMember, parameters)));

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
				Invoke (encodedMember, parameters);
		}
	}

	/// <summary>The package lookups that a binding assembly's __TypeRegistrations registers.</summary>
	public static class TypeManager {
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				Vm.PackageLookups.Add ((packages [i], lookups [i]));
		}

		/// <summary>The managed type name of a "java/Name:Managed.Name" entry, null where none names javaType.</summary>
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var entry in mappings)
				if (entry.StartsWith (javaType + ":", StringComparison.Ordinal))
					return entry [(javaType.Length + 1)..];
			return null;
		}
	}

	/// <summary>Joins a C# event to the one Java listener (implementor) that its handlers share.</summary>
	public static class EventHelper {
		/// <summary>Creates and registers the implementor on the first handler, then adds the handler to it.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor current) {
				current = creator ();
				implementor = new WeakReference (current, true);
				setListener (current);
			}
			add (current);
		}

		/// <summary>Removes the handler; once the implementor is empty, unregisters and releases it.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor current)
				return;
			remove (current);
			if (!empty (current))
				return;
			unsetListener (current);
			implementor = null;
			current.Dispose ();
		}
	}
}

namespace Java.Lang {

	[Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable, IDisposable {
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>A managed object that Java can call: a new Java object of its callable wrapper's class.</summary>
		public Object ()
		{
			var obj = new JavaObject (Vm.ClassOf (GetType ()));
			SetHandle (Vm.NewRef (obj), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			Vm.CallIn (obj.Class, obj, "<init>()V");
		}

		public Object (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		internal Type ThresholdTypeForVm => ThresholdType;

		/// <summary>Keeps a reference of its own; the wrapper becomes the Java object's peer where it has none.</summary>
		protected void SetHandle (IntPtr value, Android.Runtime.JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			var obj = Vm.Get (value)!;
			Handle = Vm.NewRef (obj);
			if (transfer == Android.Runtime.JniHandleOwnership.TransferLocalRef)
				Vm.Delete (value);
			obj.Peer ??= this;
		}

		public static T? GetObject<T> (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
			Vm.Wrap<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
			Vm.Wrap<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			var obj = Vm.Get (Handle)!;
			if (obj.Peer == this)
				obj.Peer = null;
			Vm.Delete (Handle);
			Handle = IntPtr.Zero;
		}
	}
}
