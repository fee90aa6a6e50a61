/*
 * These tests drive the BarcodeManager singleton against the Scanner device. They cover turning
 * the reader and the keyboard on and off, and how decoded labels travel. Every test calls
 * Scanner.Restart first, then queues labels in Scanner.Labels, and each DoDecode takes the next
 * label. Results show up in three places: Receiver instances that record state and data
 * broadcasts, Listener objects registered with the manager, and handlers on the BarcodeAvailable
 * event.
 */
using Android.App;
using Com.Valdara.Barcode.Lib;
using StandIn;
using Xunit;

namespace Valdara.JavaBinding.Tests {

	public class BarcodeManagerTests {
		readonly BarcodeManager manager;

		public BarcodeManagerTests ()
		{
			// xUnit builds a new test-class instance for each test, so this restart runs before
			// every test and no test inherits Scanner state from another.
			Scanner.Restart ();
			// The tests assume that Instance is not null once Scanner is restarted.
			manager = BarcodeManager.Instance!;
		}

		[Fact]
		public void InstanceIsTheDevicesOneManagerWithAReader ()
		{
			Assert.Same (manager, BarcodeManager.Instance);
			Assert.True (manager.HasBarcodeReader);
		}

		[Fact]
		public void ReaderTurnsOnAndOffAndBroadcastsItsState ()
		{
			// The Receiver registers itself in its constructor, so it must exist before the enable
			// call or it would miss the first broadcast.
			var states = new Receiver (BarcodeManager.StateIntent, BarcodeManager.ScanStateExtra);
			manager.EnableBarcodeReader (Application.Context);
			Assert.True (manager.IsBarcodeEnabled);
			manager.DisableBarcodeReader (Application.Context);
			Assert.False (manager.IsBarcodeEnabled);
			Assert.Equal (new [] { "enabled", "disabled" }, states.Received);
		}

		[Fact]
		public void KeyboardTurnsOnAndOffAndBroadcastsItsState ()
		{
			var states = new Receiver (BarcodeManager.StateIntent, BarcodeManager.ScanStateExtra);
			manager.EnableBarcodeKeyboard (Application.Context);
			Assert.True (manager.IsBarcodeKeyboardOn);
			// Turning the keyboard on does not turn the reader on; the two flags are separate.
			Assert.False (manager.IsBarcodeEnabled);
			manager.DisableBarcodeKeyboard (Application.Context);
			Assert.False (manager.IsBarcodeKeyboardOn);
			Assert.Equal (new [] { "keyboard_on", "keyboard_off" }, states.Received);
		}

		[Fact]
		public void DecodedLabelsReachTheListenerInOrderWhileTheReaderIsOn ()
		{
			var listener = new Listener ();
			var data = new Receiver (BarcodeManager.DataIntent, BarcodeManager.ScanDataExtra);
			Scanner.Labels.Enqueue ("4006381333931");
			Scanner.Labels.Enqueue ("9780201633610");
			manager.EnableBarcodeReader (Application.Context);
			manager.RegisterBarcodeListener (listener);
			// The first DoDecode takes "4006381333931" and the second takes "9780201633610", in
			// the order they were queued.
			manager.DoDecode ();
			manager.DoDecode ();
			Assert.Equal (new [] { "4006381333931", "9780201633610" }, listener.Labels);
			// The data broadcasts carry the same labels, in the same order, as the listener calls.
			Assert.Equal (listener.Labels, data.Received);

			Scanner.Labels.Enqueue ("5901234123457");
			manager.DisableBarcodeReader (Application.Context);
			manager.DoDecode ();
			// With the reader off, DoDecode sends no broadcast, so the count stays at 2.
			Assert.Equal (2, data.Received.Count);

			manager.UnregisterBarcodeListener (listener);
			manager.EnableBarcodeReader (Application.Context);
			manager.DoDecode ();
			// After re-enabling, the decode broadcasts again (3 broadcasts), but the unregistered
			// listener stays at 2 labels.
			Assert.Equal (3, data.Received.Count);
			Assert.Equal (2, listener.Labels.Count);
		}

		[Fact]
		public void BarcodeAvailableHearsEachDecodeUntilItsLastHandlerGoes ()
		{
			var data = new Receiver (BarcodeManager.DataIntent, BarcodeManager.ScanDataExtra);
			var first = new System.Collections.Generic.List<string?> ();
			var second = new System.Collections.Generic.List<string?> ();
			System.EventHandler<BarcodeManager.BarcodeEventArgs> one = (sender, e) => {
				// The event passes the manager itself as its sender.
				Assert.Same (manager, sender);
				first.Add (e.P0);
			};
			System.EventHandler<BarcodeManager.BarcodeEventArgs> two = (sender, e) => second.Add (e.P0);
			foreach (var label in new [] { "4006381333931", "9780201633610", "5901234123457" })
				Scanner.Labels.Enqueue (label);
			manager.EnableBarcodeReader (Application.Context);
			manager.BarcodeAvailable += one;
			manager.BarcodeAvailable += two;
			manager.DoDecode ();
			manager.BarcodeAvailable -= one;
			// Only handler two is attached now, so it alone receives the second label.
			manager.DoDecode ();
			manager.BarcodeAvailable -= two;
			// The implementor is released: were it still registered, Java's call would find no peer and throw.
			manager.DoDecode ();
			Assert.Equal (new [] { "4006381333931" }, first);
			Assert.Equal (new [] { "4006381333931", "9780201633610" }, second);
			Assert.Equal (3, data.Received.Count);
		}
	}
}
