/*
 * Declares the managed side of a Java callback interface with one method that receives a string;
 * the Register attribute maps it to the Java type and names the invoker type that wraps Java
 * implementations.
 */
using Android.Runtime;
using System;

namespace Com.Valdara.Barcode.Lib {
	[global::Android.Runtime.Register ("com/valdara/barcode/lib/IBarcodeEventListener", "", "Com.Valdara.Barcode.Lib.IBarcodeEventListenerInvoker")]
	public interface IBarcodeEventListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeEventListener']/method[@name='onBarcodeAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onBarcodeAvailable", "(Ljava/lang/String;)V", "GetOnBarcodeAvailable_Ljava_lang_String_Handler:Com.Valdara.Barcode.Lib.IBarcodeEventListenerInvoker, Valdara.JavaBinding")]
		void OnBarcodeAvailable (string? p0);
	}
}
