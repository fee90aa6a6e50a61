// The binding's example: what an app on the device does with it, run on the stand-in device of
// stubs/. The labels to scan are its arguments.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Valdara.Barcode.Lib;
using StandIn;

// Queues each argument as a label for the scanner, then uses the library as an app would: it
// registers a state receiver, enables reader and keyboard through BarcodeManager, and calls
// DoDecode once per label. It then registers its own listener with the "barcode" service and
// injects the first label. With no arguments it prints usage and exits before touching the device.
if (args.Length == 0) {
	Console.WriteLine ("No label given: nothing to scan. Usage: dotnet run --project example -- LABEL...");
	return;
}
foreach (var label in args)
	Scanner.Labels.Enqueue (label);

var manager = BarcodeManager.Instance!;
Console.WriteLine ($"HasBarcodeReader: {manager.HasBarcodeReader}");

// Registered before the enable calls, since each of those sends a state broadcast and Device's
// sendBroadcast reaches only receivers registered by then.
Application.Context.RegisterReceiver (new StateReceiver (), new IntentFilter (BarcodeManager.StateIntent));
manager.EnableBarcodeReader (Application.Context);
manager.EnableBarcodeKeyboard (Application.Context);
Console.WriteLine ($"IsBarcodeEnabled: {manager.IsBarcodeEnabled}, IsBarcodeKeyboardOn: {manager.IsBarcodeKeyboardOn}");

manager.BarcodeAvailable += (sender, e) => Console.WriteLine ($"BarcodeAvailable: {e.P0}");
foreach (var label in args)
	manager.DoDecode ();

var service = BarcodeManagerStub.AsInterface (ServiceManager.GetService ("barcode"))!;
service.RegisterBarcodeEventListener (new Heard ());
Console.WriteLine ($"InjectBarcode: {args [0]}");
service.InjectBarcode (args [0]);

class StateReceiver : BroadcastReceiver {
	public override void OnReceive (Context? context, Intent? intent) =>
		Console.WriteLine ($"STATE_INTENT: {intent!.GetStringExtra (BarcodeManager.ScanStateExtra)}");
}

class Heard : BarcodeEventListenerStub {
	public override void OnBarcodeAvailable (string? p0) => Console.WriteLine ($"IBarcodeEventListener: {p0}");
}
