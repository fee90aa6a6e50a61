// Stand-in: not Android, not the vendor's Java library and not a scanner. The device's Java classes,
// the library com.valdara.barcode.lib and the device's barcode service, written in C# as classes of
// the VM in Vm.cs; Scanner is where a caller puts labels before the scanner (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn {

	/// <summary>The stand-in device's scanner: the labels waiting before it and the activity in focus.</summary>
	public static class Scanner {
		public static Queue<string> Labels { get; } = new ();

		public static string? FocussedActivity { get; set; }

		/// <summary>Starts the device anew: a fresh barcode service registered as "barcode", reader and keyboard off, no label, no activity in focus, no receiver.</summary>
		public static void Restart ()
		{
			Labels.Clear ();
			FocussedActivity = null;
			Device.Start ();
		}
	}

	static class Device {
		const string TransactSignature = "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
		const string AsBinder = "asBinder()Landroid/os/IBinder;";
		const string Barcode = "com/valdara/barcode/lib/";

		static readonly Dictionary<string, (JavaObject Binder, bool OfDevice)> services = new ();
		static readonly List<(JavaObject Receiver, string? Action, JavaObject Context)> receivers = new ();
		static JavaObject? manager;
		static JavaObject systemContext = null!;
		internal static JavaObject AppContext = null!;

		sealed class BarcodeService {
			public bool Reader, Keyboard;
			public readonly List<JavaObject> Listeners = new ();
		}

		/// <summary>The device starts: its barcode service registers as "barcode"; no receiver is registered yet.</summary>
		public static void Start ()
		{
			receivers.Clear ();
			services.Clear ();
			services ["barcode"] = (New ("android/device/BarcodeService", new BarcodeService ()), true);
		}

		static JavaObject New (string className, object? value = null, string signature = "()V", params object? [] args)
		{
			var obj = new JavaObject (Vm.FindClass (className), value);
			Vm.CallIn (obj.Class, obj, "<init>" + signature, args);
			return obj;
		}

		static string? Text (object? value) => (string?) ((JavaObject?) value)?.Value;

		static Queue<object?> Values (object? parcel) => (Queue<object?>) ((JavaObject) parcel!).Value!;

		static JavaObject Parcel (IEnumerable<object?> values) => new JavaObject (Vm.FindClass ("android/os/Parcel"), new Queue<object?> (values));

		static bool IsBinderType (string type) => type [0] == 'L' && type != "Ljava/lang/String;";

		/// <summary>The one BinderProxy of a binder, as another process sees it.</summary>
		static JavaObject ProxyOf (JavaObject binder) =>
			(JavaObject) (binder.Fields.TryGetValue ("proxy", out var p) ? p! : binder.Fields ["proxy"] = new JavaObject (Vm.FindClass ("android/os/BinderProxy"), binder));

		/// <summary>What crosses to another process: each binder in the parcel becomes a proxy of it.</summary>
		static void Cross (object? parcel)
		{
			var binder = Vm.FindClass ("android/os/Binder");
			((JavaObject) parcel!).Value = new Queue<object?> (Values (parcel).Select (v => v is JavaObject o && o.Class.Is (binder) ? ProxyOf (o) : v));
		}

		static JavaObject? GetService (string name) =>
			(JavaObject?) Vm.CallStatic (Vm.FindClass ("android/os/ServiceManager"), "getService(Ljava/lang/String;)Landroid/os/IBinder;", Vm.String (name));

		static JavaObject Intent (string action, string extra, object? value)
		{
			var intent = New ("android/content/Intent", null, "(Ljava/lang/String;)V", Vm.String (action));
			return (JavaObject) Vm.Call (intent, "putExtra", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", Vm.String (extra), value)!;
		}

		public static void Load ()
		{
			// android.os
			Vm.Define ("android/os/IInterface");
			Vm.Define ("android/os/IBinder");
			// Binder.onTransact here always returns false, whereas Android's Binder also answers
			// system codes such as INTERFACE_TRANSACTION and dump requests; transact here just
			// calls onTransact.
			Vm.Define ("android/os/Binder", interfaces: "android/os/IBinder")
				.Def ("attachInterface(Landroid/os/IInterface;Ljava/lang/String;)V", (self, a) => {
					self!.Fields ["owner"] = a [0];
					self.Fields ["descriptor"] = Text (a [1]);
					return null;
				})
				.Def ("queryLocalInterface(Ljava/lang/String;)Landroid/os/IInterface;", (self, a) =>
					self!.Fields.TryGetValue ("descriptor", out var d) && (string?) d == Text (a [0]) ? self.Fields ["owner"] : null)
				.Def ("transact" + TransactSignature, (self, a) => Vm.Call (self, "onTransact", TransactSignature, a))
				.Def ("onTransact" + TransactSignature, (self, a) => false);
			// Unlike Android's BinderProxy, transact here runs on the caller's thread and in the
			// same process. Cross only swaps each Binder in the data parcel for its proxy before
			// the call, and each Binder in the reply after it; all other values are passed as the
			// same objects rather than copied.
			Vm.Define ("android/os/BinderProxy", interfaces: "android/os/IBinder")
				.Def ("queryLocalInterface(Ljava/lang/String;)Landroid/os/IInterface;", (self, a) => null)
				.Def ("transact" + TransactSignature, (self, a) => {
					Cross (a [1]);
					var answered = Vm.Call ((JavaObject) self!.Value!, "transact", TransactSignature, a);
					Cross (a [2]);
					return answered;
				});
			Vm.Define ("android/os/Parcel");
			var serviceManager = Vm.Define ("android/os/ServiceManager");
			serviceManager.StaticMethods ["getService(Ljava/lang/String;)Landroid/os/IBinder;"] = (_, a) =>
				services.TryGetValue (Text (a [0])!, out var s) ? (s.OfDevice ? ProxyOf (s.Binder) : s.Binder) : null;
			serviceManager.StaticMethods ["addService(Ljava/lang/String;Landroid/os/IBinder;)V"] = (_, a) => {
				services [Text (a [0])!] = ((JavaObject) a [1]!, false);
				return null;
			};

			// android.content and android.app
			Vm.Define ("android/content/Intent")
				.Def ("<init>(Ljava/lang/String;)V", (self, a) => {
					self!.Fields ["action"] = a [0];
					self.Value = new Dictionary<string, object?> ();
					return null;
				})
				.Def ("getAction()Ljava/lang/String;", (self, a) => self!.Fields ["action"])
				.Def ("putExtra(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", (self, a) => {
					((Dictionary<string, object?>) self!.Value!) [Text (a [0])!] = a [1];
					return self;
				})
				.Def ("getStringExtra(Ljava/lang/String;)Ljava/lang/String;", (self, a) =>
					((Dictionary<string, object?>) self!.Value!).GetValueOrDefault (Text (a [0])!));
			Vm.Define ("android/content/IntentFilter")
				.Def ("<init>(Ljava/lang/String;)V", (self, a) => self!.Fields ["action"] = a [0]);
			Vm.Define ("android/content/BroadcastReceiver");
			// sendBroadcast here calls each matching receiver at once, on the caller's thread,
			// before it returns, while Android's delivers asynchronously. registerReceiver here
			// keeps only the filter's single action and always returns null, whereas Android's can
			// return a matching sticky intent.
			Vm.Define ("android/content/Context")
				.Def ("sendBroadcast(Landroid/content/Intent;)V", (self, a) => {
					var action = Text (Vm.Call ((JavaObject) a [0]!, "getAction", "()Ljava/lang/String;"));
					foreach (var r in receivers.Where (r => r.Action == action).ToList ())
						Vm.Call (r.Receiver, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", r.Context, a [0]);
					return null;
				})
				.Def ("registerReceiver(Landroid/content/BroadcastReceiver;Landroid/content/IntentFilter;)Landroid/content/Intent;", (self, a) => {
					receivers.Add (((JavaObject) a [0]!, Text (((JavaObject) a [1]!).Fields ["action"]), self!));
					return null;
				});
			Vm.Define ("android/app/Application", "android/content/Context");
			AppContext = New ("android/app/Application");
			systemContext = New ("android/content/Context");

			// com.valdara.barcode.lib
			Aidl (Barcode + "IBarcodeEventListener", "onBarcodeAvailable(Ljava/lang/String;)V");
			Aidl (Barcode + "IBarcodeManager", "getFocussedActivity()Ljava/lang/String;", "isBarcodeKeyboardEnabled()Z", "isBarcodeReaderEnabled()Z",
				"disableBarcodeKeyboard()V", "disableBarcodeReader()V", "doDecode()V", "enableBarcodeKeyboard()V", "enableBarcodeReader()V",
				"injectBarcode(Ljava/lang/String;)V", "registerBarcodeEventListener(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V");
			Vm.Define (Barcode + "BarcodeManager$BarcodeListener");
			LoadBarcodeManager ();

			// The device's barcode service, in its own process.
			static BarcodeService State (JavaObject? self) => (BarcodeService) self!.Value!;
			static object? Deliver (JavaObject? self, object? label)
			{
				foreach (var listener in State (self).Listeners.ToList ())
					Vm.Call (listener, "onBarcodeAvailable", "(Ljava/lang/String;)V", label);
				return Vm.Call (systemContext, "sendBroadcast", "(Landroid/content/Intent;)V", Intent ("com.valdara.barcode.SCANDATA", "BARCODE", label));
			}
			Vm.Define ("android/device/BarcodeService", Barcode + "IBarcodeManager$Stub")
				.Def ("getFocussedActivity()Ljava/lang/String;", (self, a) => Vm.String (Scanner.FocussedActivity))
				.Def ("isBarcodeKeyboardEnabled()Z", (self, a) => State (self).Keyboard)
				.Def ("isBarcodeReaderEnabled()Z", (self, a) => State (self).Reader)
				.Def ("enableBarcodeKeyboard()V", (self, a) => State (self).Keyboard = true)
				.Def ("disableBarcodeKeyboard()V", (self, a) => State (self).Keyboard = false)
				.Def ("enableBarcodeReader()V", (self, a) => State (self).Reader = true)
				.Def ("disableBarcodeReader()V", (self, a) => State (self).Reader = false)
				.Def ("doDecode()V", (self, a) => State (self).Reader && Scanner.Labels.Count > 0 ? Deliver (self, Vm.String (Scanner.Labels.Dequeue ())) : null)
				.Def ("injectBarcode(Ljava/lang/String;)V", (self, a) => Deliver (self, a [0]))
				.Def ("registerBarcodeEventListener(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V", (self, a) => {
					var listeners = State (self).Listeners;
					if (a [0] is JavaObject listener && !listeners.Any (l => Vm.Call (l, "asBinder", "()Landroid/os/IBinder;") == Vm.Call (listener, "asBinder", "()Landroid/os/IBinder;")))
						listeners.Add (listener);
					return null;
				});
			Start ();
		}

		/// <summary>An AIDL interface: the interface, its $Stub (a Binder that unparcels each call in onTransact) and its $Stub$Proxy (which parcels each call to the binder).</summary>
		static void Aidl (string name, params string [] methods)
		{
			var descriptor = name.Replace ('/', '.');
			var iface = Vm.Define (name, interfaces: "android/os/IInterface");
			var stub = Vm.Define (name + "$Stub", "android/os/Binder", name);
			var proxy = Vm.Define (name + "$Stub$Proxy", interfaces: name);
			stub.StaticMethods [$"asInterface(Landroid/os/IBinder;)L{name};"] = (_, a) => {
				if (a [0] is not JavaObject binder)
					return null;
				var local = (JavaObject?) Vm.Call (binder, "queryLocalInterface", "(Ljava/lang/String;)Landroid/os/IInterface;", Vm.String (descriptor));
				return local != null && local.Class.Is (iface) ? local : new JavaObject (proxy, binder);
			};
			stub.Def ("<init>()V", (self, a) => Vm.Call (self, "attachInterface", "(Landroid/os/IInterface;Ljava/lang/String;)V", self, Vm.String (descriptor)))
				.Def (AsBinder, (self, a) => self)
				.Def ("onTransact" + TransactSignature, (self, a) => {
					int code = (int) a [0]!;
					if (code < 1 || code > methods.Length)
						return Vm.CallIn (stub.Super!, self, "onTransact" + TransactSignature, a);
					var method = methods [code - 1];
					var (parameters, returns) = Vm.Parse (method [method.IndexOf ('(')..]);
					var data = Values (a [1]);
					var args = parameters.Select (type => {
						var value = data.Dequeue ();
						return IsBinderType (type) ? Vm.CallStatic (Vm.FindClass (type [1..^1] + "$Stub"), $"asInterface(Landroid/os/IBinder;){type}", value) : value;
					}).ToArray ();
					var result = Vm.CallIn (self!.Class, self, method, args);
					if (returns != "V")
						Values (a [2]).Enqueue (result);
					return true;
				});
			proxy.Def (AsBinder, (self, a) => self!.Value);
			// Unlike AIDL-generated code, the proxy writes no interface token and the stub checks
			// none, and no exception is carried back in the reply; as in AIDL, codes count from 1.
			for (int i = 0; i < methods.Length; i++) {
				int code = i + 1;
				var (parameters, returns) = Vm.Parse (methods [i] [methods [i].IndexOf ('(')..]);
				proxy.Def (methods [i], (self, a) => {
					var data = Parcel (a.Select ((v, k) => IsBinderType (parameters [k]) && v != null ? Vm.Call ((JavaObject) v, "asBinder", "()Landroid/os/IBinder;") : v));
					var reply = Parcel (Array.Empty<object?> ());
					Vm.Call ((JavaObject) self!.Value!, "transact", TransactSignature, code, data, reply, 0);
					return returns == "V" ? null : Values (reply).Dequeue ();
				});
			}
		}

		/// <summary>The library's BarcodeManager, on the app's side: it reaches the "barcode" service anew on each call.</summary>
		static void LoadBarcodeManager ()
		{
			static JavaObject? Service () =>
				(JavaObject?) Vm.CallStatic (Vm.FindClass (Barcode + "IBarcodeManager$Stub"), $"asInterface(Landroid/os/IBinder;)L{Barcode}IBarcodeManager;", GetService ("barcode"));
			static List<JavaObject> Listeners (JavaObject? manager) => (List<JavaObject>) manager!.Value!;
			static object? Tell (string method, object? context, string state)
			{
				Vm.Call (Service (), method, "()V");
				return Vm.Call ((JavaObject?) context, "sendBroadcast", "(Landroid/content/Intent;)V", Intent ("com.valdara.barcode.STATECHANGE", "BARCODE_STATE", Vm.String (state)));
			}

			// Its own listener of the service, which passes each label to the app's listeners.
			Vm.Define (Barcode + "BarcodeManager$1", Barcode + "IBarcodeEventListener$Stub")
				.Def ("onBarcodeAvailable(Ljava/lang/String;)V", (self, a) => {
					foreach (var listener in Listeners ((JavaObject) self!.Value!).ToList ())
						Vm.Call (listener, "onBarcodeAvailable", "(Ljava/lang/String;)V", a [0]);
					return null;
				});
			var managerClass = Vm.Define (Barcode + "BarcodeManager")
				.Def ("hasBarcodeReader()Z", (self, a) => GetService ("barcode") != null)
				.Def ("getIsBarcodeEnabled()Z", (self, a) => Vm.Call (Service (), "isBarcodeReaderEnabled", "()Z"))
				.Def ("getIsBarcodeKeyboardOn()Z", (self, a) => Vm.Call (Service (), "isBarcodeKeyboardEnabled", "()Z"))
				.Def ("enableBarcodeReader(Landroid/content/Context;)V", (self, a) => Tell ("enableBarcodeReader", a [0], "enabled"))
				.Def ("disableBarcodeReader(Landroid/content/Context;)V", (self, a) => Tell ("disableBarcodeReader", a [0], "disabled"))
				.Def ("enableBarcodeKeyboard(Landroid/content/Context;)V", (self, a) => Tell ("enableBarcodeKeyboard", a [0], "keyboard_on"))
				.Def ("disableBarcodeKeyboard(Landroid/content/Context;)V", (self, a) => Tell ("disableBarcodeKeyboard", a [0], "keyboard_off"))
				.Def ("doDecode()V", (self, a) => Vm.Call (Service (), "doDecode", "()V"))
				.Def ($"registerBarcodeListener(L{Barcode}BarcodeManager$BarcodeListener;)V", (self, a) => {
					if (a [0] is JavaObject listener && !Listeners (self).Contains (listener))
						Listeners (self).Add (listener);
					return Vm.Call (Service (), "registerBarcodeEventListener", $"(L{Barcode}IBarcodeEventListener;)V", self!.Fields ["events"]);
				})
				.Def ($"unregisterBarcodeListener(L{Barcode}BarcodeManager$BarcodeListener;)V", (self, a) => Listeners (self).Remove ((JavaObject) a [0]!));
			managerClass.StaticMethods [$"getInstance()L{Barcode}BarcodeManager;"] = (_, a) => {
				if (manager == null) {
					manager = New (Barcode + "BarcodeManager", new List<JavaObject> ());
					manager.Fields ["events"] = New (Barcode + "BarcodeManager$1", manager);
				}
				return manager;
			};
		}
	}
}
