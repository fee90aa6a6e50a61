/*
 * These tests check both sides of the binder interface for the "barcode" service. On the device
 * side, ServiceManager returns a binder that BarcodeManagerStub.AsInterface wraps in an invoker
 * proxy, and the proxy's calls change Scanner state. On the C# side, Heard and Service subclass
 * the stubs so that their overrides answer the calls. Once Service is added to ServiceManager
 * under "barcode", BarcodeManager calls it instead of the device. A last test checks that the
 * invokers refuse Java objects of another type.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Valdara.Barcode.Lib;
using StandIn;
using Xunit;

namespace Valdara.JavaBinding.Tests {

	/// <summary>Keeps each label that the service reports.</summary>
	class Heard : BarcodeEventListenerStub {
		/// <summary>
		/// Labels are kept in the order the service reports them.
		/// </summary>
		public readonly List<string?> Labels = new ();

		public override void OnBarcodeAvailable (string? p0) => Labels.Add (p0);
	}

	/// <summary>The barcode service, served from C#: it reports "from C#" to its listeners on each decode.</summary>
	class Service : BarcodeManagerStub {
		/// <summary>
		/// These fields back the enabled properties, and the enable and disable overrides set them
		/// directly.
		/// </summary>
		public bool Reader, Keyboard;
		public readonly List<IBarcodeEventListener?> Listeners = new ();

		public override string? FocussedActivity => null;
		public override bool IsBarcodeKeyboardEnabled => Keyboard;
		public override bool IsBarcodeReaderEnabled => Reader;
		public override void DisableBarcodeKeyboard () => Keyboard = false;
		public override void DisableBarcodeReader () => Reader = false;
		public override void EnableBarcodeKeyboard () => Keyboard = true;
		public override void EnableBarcodeReader () => Reader = true;
		/// <summary>
		/// Each registered listener is called in registration order, immediately and on the
		/// caller's thread.
		/// </summary>
		public override void InjectBarcode (string? p0) => Listeners.ForEach (l => l!.OnBarcodeAvailable (p0));
		/// <summary>
		/// Decoding ignores Scanner.Labels and always reports the fixed label "from C#".
		/// </summary>
		public override void DoDecode () => InjectBarcode ("from C#");
		/// <summary>
		/// Registration only appends, so registering the same listener twice makes it hear each
		/// label twice.
		/// </summary>
		public override void RegisterBarcodeEventListener (IBarcodeEventListener? p0) => Listeners.Add (p0);
	}

	public class BarcodeServiceTests {
		readonly IBarcodeManager device;

		public BarcodeServiceTests ()
		{
			Scanner.Restart ();
			device = BarcodeManagerStub.AsInterface (ServiceManager.GetService ("barcode"))!;
		}

		[Fact]
		public void DeviceServiceAnswersThroughItsProxy ()
		{
			Assert.Equal ("IBarcodeManagerInvoker", device.GetType ().Name);
			device.EnableBarcodeReader ();
			device.EnableBarcodeKeyboard ();
			Assert.True (device.IsBarcodeReaderEnabled && device.IsBarcodeKeyboardEnabled);
			device.DisableBarcodeReader ();
			Assert.False (device.IsBarcodeReaderEnabled);
			// Disabling the reader leaves the keyboard on.
			Assert.True (device.IsBarcodeKeyboardEnabled);
			device.DisableBarcodeKeyboard ();
			Assert.False (device.IsBarcodeKeyboardEnabled);

			Assert.Null (device.FocussedActivity);
			// FocussedActivity reads whatever Scanner holds, which is null until it is set.
			Scanner.FocussedActivity = "com.example.shop/.CheckoutActivity";
			Assert.Equal ("com.example.shop/.CheckoutActivity", device.FocussedActivity);
			Assert.Null (BarcodeManagerStub.AsInterface (null));
		}

		[Fact]
		public void ListenerStubHearsInjectedAndDecodedLabels ()
		{
			var heard = new Heard ();
			device.RegisterBarcodeEventListener (heard);
			device.InjectBarcode ("injected");
			Scanner.Labels.Enqueue ("decoded");
			device.EnableBarcodeReader ();
			device.DoDecode ();
			// InjectBarcode delivers its label at once, so "injected" arrives before the decoded
			// label.
			Assert.Equal (new [] { "injected", "decoded" }, heard.Labels);
		}

		[Fact]
		public void ServiceServedFromCSharpIsTheOneBarcodeManagerCalls ()
		{
			var service = new Service ();
			ServiceManager.AddService ("barcode", service);
			// A local stub is its own binder, and AsInterface returns it unwrapped rather than
			// through a proxy.
			Assert.Same (service, service.AsBinder ());
			Assert.Same (service, BarcodeManagerStub.AsInterface (service));

			var manager = BarcodeManager.Instance!;
			var listener = new Listener ();
			manager.EnableBarcodeReader (Application.Context);
			Assert.True (service.Reader);
			Assert.True (manager.IsBarcodeEnabled);
			manager.RegisterBarcodeListener (listener);
			// The manager registers exactly one object with the service, and that object is a
			// BarcodeEventListenerStub wrapping the Listener, not the Listener itself.
			Assert.IsAssignableFrom<BarcodeEventListenerStub> (Assert.Single (service.Listeners));
			manager.DoDecode ();
			manager.UnregisterBarcodeListener (listener);
			// The fixed label from Service.DoDecode reaches the Listener through that wrapper.
			Assert.Equal (new [] { "from C#" }, listener.Labels);
		}

		[Fact]
		public void InvokersRefuseAJavaObjectNotOfTheirInterface ()
		{
			var text = JNIEnv.NewString ("not a listener");
			// A java.lang.String implements neither interface, so both lookups throw.
			// DoNotTransfer leaves the local reference owned by the test, which deletes it
			// afterwards.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IBarcodeEventListener> (text, JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IBarcodeManager> (text, JniHandleOwnership.DoNotTransfer));
			JNIEnv.DeleteLocalRef (text);
		}
	}
}
