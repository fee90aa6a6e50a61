using System.Collections.Generic;
using Android.Content;
using Com.Valdara.Barcode.Lib;

// The stand-in VM is one state for the whole process.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Valdara.JavaBinding.Tests {

	/// <summary>Keeps the extra of each broadcast of one action that reaches it.</summary>
	class Receiver : BroadcastReceiver {
		readonly string extra;
		public readonly List<string?> Received = new ();

		public Receiver (string action, string extra)
		{
			this.extra = extra;
			Android.App.Application.Context.RegisterReceiver (this, new IntentFilter (action));
		}

		public override void OnReceive (Context? context, Intent? intent) => Received.Add (intent!.GetStringExtra (extra));
	}

	/// <summary>Keeps each label that reaches it.</summary>
	class Listener : Java.Lang.Object, BarcodeManager.IBarcodeListener {
		public readonly List<string?> Labels = new ();

		public void OnBarcodeAvailable (string? p0) => Labels.Add (p0);
	}
}
