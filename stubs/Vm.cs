// Stand-in: not a Java VM. One small VM in memory for the whole process, on which the stand-in
// Mono.Android, the device and the vendor's library run (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace StandIn {

	/// <summary>A Java method: the object it runs on (null for a static one) and its arguments as Java values (JavaObject, int, bool or null).</summary>
	delegate object? JavaMethod (JavaObject? self, object? [] args);

	class JavaObject {
		public JavaClass Class;
		public Java.Lang.Object? Peer;
		/// <summary>A java/lang/String's text, or the state of a device object.</summary>
		public object? Value;
		public readonly Dictionary<string, object?> Fields = new ();

		public JavaObject (JavaClass @class, object? value = null)
		{
			Class = @class;
			Value = value;
		}
	}

	class JavaClass : JavaObject {
		public readonly string Name;
		public readonly JavaClass? Super;
		public readonly List<JavaClass> Interfaces = new ();
		public readonly Dictionary<string, JavaMethod> Methods = new ();
		public readonly Dictionary<string, JavaMethod> StaticMethods = new ();
		/// <summary>The managed type whose callable wrapper this class is.</summary>
		public Type? Managed;

		public JavaClass (string name, JavaClass? super) : base (null!)
		{
			Name = name;
			Super = super;
		}

		public JavaMethod? Find (string key) => Methods.TryGetValue (key, out var m) ? m : Super?.Find (key);

		public bool Is (JavaClass other) => this == other || (Super?.Is (other) ?? false) || Interfaces.Any (i => i.Is (other));

		public JavaClass Def (string key, JavaMethod method)
		{
			Methods [key] = method;
			return this;
		}
	}

	static unsafe class Vm {
		static readonly Dictionary<IntPtr, JavaObject> references = new ();
		static long lastReference = 0x1000;
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly List<string> methodKeys = new ();
		static readonly Dictionary<Type, JavaClass> wrapperClasses = new ();
		static readonly Dictionary<string, Type> registeredTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		internal static readonly List<(string Package, Converter<string, Type> Lookup)> PackageLookups = new ();
		static readonly Dictionary<(Type, string), Delegate> connectors = new ();
		static readonly IntPtr jnienv = (IntPtr) 0x7e57;

		static Vm ()
		{
			Define ("java/lang/Object", null).Def ("<init>()V", (self, a) => null);
			Define ("java/lang/String");
			Device.Load ();
		}

		// References

		public static IntPtr NewRef (JavaObject? obj)
		{
			if (obj == null)
				return IntPtr.Zero;
			var reference = (IntPtr) (lastReference += 4);
			references [reference] = obj;
			return reference;
		}

		public static JavaObject? Get (IntPtr reference)
		{
			if (reference == IntPtr.Zero)
				return null;
			return references.TryGetValue (reference, out var obj) ? obj
				: throw new InvalidOperationException ($"JNI reference 0x{reference:x} is not valid: it was deleted or never made.");
		}

		public static void Delete (IntPtr reference)
		{
			if (reference != IntPtr.Zero && !references.Remove (reference))
				throw new InvalidOperationException ($"JNI reference 0x{reference:x} was deleted already or never made.");
		}

		public static JavaObject? String (string? text) => text == null ? null : new JavaObject (classes ["java/lang/String"], text);

		// Classes

		public static JavaClass Define (string name, string? super = "java/lang/Object", params string [] interfaces)
		{
			var c = new JavaClass (name, super == null ? null : FindClass (super));
			c.Interfaces.AddRange (interfaces.Select (FindClass));
			return classes [name] = c;
		}

		public static JavaClass FindClass (string name) =>
			classes.TryGetValue (name, out var c) ? c : throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");

		// Calls

		/// <summary>The JNI types of a signature's parameters and its return type, e.g. "(ILjava/lang/String;)Z" gives [I, Ljava/lang/String;] and Z.</summary>
		public static (List<string> Parameters, string Return) Parse (string signature)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')')
				parameters.Add (Next (signature, ref i));
			i++;
			return (parameters, Next (signature, ref i));
		}

		static string Next (string signature, ref int i)
		{
			int start = i;
			while (signature [i] == '[')
				i++;
			i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
			return signature [start..i];
		}

		public static object? [] Arguments (string signature, long* bits)
		{
			var parameters = Parse (signature).Parameters;
			var args = new object? [parameters.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = parameters [i] [0] switch {
					'Z' => bits [i] != 0,
					'I' => (int) bits [i],
					_ => Get ((IntPtr) bits [i]),
				};
			return args;
		}

		/// <summary>Runs the method found from the class start upward (non-virtual when start is not the object's class).</summary>
		public static object? CallIn (JavaClass start, JavaObject? self, string key, params object? [] args)
		{
			if (self == null)
				throw new NullReferenceException ($"java.lang.NullPointerException: {key} on a null object");
			var method = start.Find (key) ?? throw new MissingMethodException ($"java.lang.AbstractMethodError: {start.Name}.{key}");
			return method (self, args);
		}

		/// <summary>A virtual call of name and signature on the object.</summary>
		public static object? Call (JavaObject? self, string name, string signature, params object? [] args) =>
			CallIn (self?.Class!, self, name + signature, args);

		public static object? CallStatic (JavaClass c, string key, params object? [] args) =>
			c.StaticMethods.TryGetValue (key, out var method) ? method (null, args)
				: throw new MissingMethodException ($"java.lang.NoSuchMethodError: static {c.Name}.{key}");

		public static IntPtr MethodId (JavaClass c, string name, string signature)
		{
			var key = name + signature;
			if (c.Find (key) == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {c.Name}.{key}");
			int index = methodKeys.IndexOf (key);
			if (index < 0) {
				methodKeys.Add (key);
				index = methodKeys.Count - 1;
			}
			return (IntPtr) (index + 1);
		}

		public static object? CallById (IntPtr obj, IntPtr methodId, long* bits)
		{
			var key = methodKeys [(int) methodId - 1];
			var self = Get (obj);
			return CallIn (self?.Class!, self, key, Arguments (key [key.IndexOf ('(')..], bits));
		}

		// Managed types

		static RegisterAttribute? RegisterOf (MemberInfo member) => member.GetCustomAttribute<RegisterAttribute> (false);

		static bool IsBinding (Type type) => RegisterOf (type)?.DoNotGenerateAcw == true;

		/// <summary>The Java class of a managed type: a binding's own class, else its callable wrapper's class, made on first use.</summary>
		public static JavaClass ClassOf (Type type)
		{
			var register = RegisterOf (type);
			if (register != null && register.DoNotGenerateAcw)
				return FindClass (register.Name);
			if (wrapperClasses.TryGetValue (type, out var c))
				return c;
			var name = register?.Name ?? "mono/" + type.FullName!.Replace ('.', '/').Replace ('+', '_');
			c = classes [name] = new JavaClass (name, ClassOf (type.BaseType!)) { Managed = type };
			wrapperClasses [type] = c;
			var javaInterfaces = type.GetInterfaces ().Where (i => RegisterOf (i) != null).ToList ();
			c.Interfaces.AddRange (javaInterfaces.Select (i => RegisterOf (i)!.Name).Where (classes.ContainsKey).Select (FindClass));

			// Overrides of registered virtual or abstract members of the binding bases.
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var definition = m.GetBaseDefinition ();
				if (!IsBinding (m.DeclaringType!) && IsBinding (definition.DeclaringType!) && RegisterOfMethod (definition) is RegisterAttribute r)
					Route (c, r, definition.DeclaringType!);
			}
			// Members of Java interfaces that the managed type implements itself.
			foreach (var i in javaInterfaces) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++)
					if (!IsBinding (map.TargetMethods [k].DeclaringType!) && RegisterOfMethod (map.InterfaceMethods [k]) is RegisterAttribute r)
						Route (c, r, i);
			}
			return c;
		}

		/// <summary>The member's [Register] with a connector, on the method or on the property whose getter it is.</summary>
		static RegisterAttribute? RegisterOfMethod (MethodInfo m)
		{
			var r = RegisterOf (m) ?? m.DeclaringType!.GetProperties (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where (p => p.GetMethod == m).Select (RegisterOf).FirstOrDefault ();
			return string.IsNullOrEmpty (r?.Connector) ? null : r;
		}

		/// <summary>Java's call of the member reaches the delegate that its connector gives, once asked for.</summary>
		static void Route (JavaClass c, RegisterAttribute r, Type declaring)
		{
			var key = r.Name + r.Signature;
			if (c.Methods.ContainsKey (key))
				return;
			var connector = r.Connector!.Split (':', 2);
			var holder = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true)! : declaring;
			var returns = Parse (r.Signature!).Return;
			c.Def (key, (self, args) => {
				if (!connectors.TryGetValue ((holder, connector [0]), out var handler))
					handler = connectors [(holder, connector [0])] = (Delegate) holder.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)!.Invoke (null, null)!;
				var made = new List<IntPtr> ();
				IntPtr Local (JavaObject? o)
				{
					var reference = NewRef (o);
					made.Add (reference);
					return reference;
				}
				var argv = new object? [args.Length + 2];
				argv [0] = jnienv;
				argv [1] = Local (self);
				for (int i = 0; i < args.Length; i++)
					argv [i + 2] = args [i] is JavaObject || args [i] == null ? Local ((JavaObject?) args [i]) : args [i];
				object? result;
				try {
					result = handler.DynamicInvoke (argv);
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Throw (e.InnerException!);
					throw;
				} finally {
					made.ForEach (Delete);
				}
				if (returns [0] != 'L')
					return result;
				var returned = Get ((IntPtr) result!);
				Delete ((IntPtr) result!);
				return returned;
			});
		}

		/// <summary>The managed type that a Java class name maps to: through the package lookups, then the [Register] names of loaded types.</summary>
		public static Type? TypeFor (string javaName)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!scanned.Add (assembly) || (assembly != typeof (Vm).Assembly && !assembly.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
					continue;
				foreach (var t in assembly.GetTypes ())
					if (!t.IsInterface && RegisterOf (t) is RegisterAttribute r && (!registeredTypes.TryGetValue (r.Name, out var had) || t.IsAssignableFrom (had)))
						registeredTypes [r.Name] = t;
				// As the runtime does for a binding assembly that it loads.
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
			int slash = javaName.LastIndexOf ('/');
			foreach (var (package, lookup) in PackageLookups)
				if (slash > 0 && package == javaName [..slash] && lookup (javaName) is Type found)
					return found;
			return registeredTypes.GetValueOrDefault (javaName);
		}

		/// <summary>GetObject: the object's peer where it is a T, else a new wrapper of the nearest class's managed type, else of T.</summary>
		public static T? Wrap<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var obj = Get (handle);
			if (obj == null)
				return null;
			if (obj.Peer is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Delete (handle);
				return peer;
			}
			var type = typeof (T);
			for (var c = obj.Class; c != null; c = c.Super)
				if ((c.Managed ?? TypeFor (c.Name)) is Type t && typeof (T).IsAssignableFrom (t)) {
					type = t;
					break;
				}
			if (type.IsInterface)
				type = type.Assembly.GetType (RegisterOf (type)!.Connector!.Replace ('/', '+'), true)!;
			else if (type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true)!;
			try {
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null)!;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException!);
				throw;
			}
		}
	}
}
