using System;
using Android.Runtime;

namespace Com.Valdara.Barcode.Lib
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']"
    [Register("com/valdara/barcode/lib/IBarcodeManager", "", "Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker")]
    public interface IBarcodeManager : global::Android.OS.IInterface
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='getFocussedActivity' and count(parameter)=0]"
        string? FocussedActivity {
            // The Java name and JNI signature here must stay in step with the strings
            // IBarcodeManagerInvoker passes to GetMethodID. "()Ljava/lang/String;" means no
            // arguments and a String result, which may be null.
            [Register("getFocussedActivity", "()Ljava/lang/String;", "GetGetFocussedActivityHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='isBarcodeKeyboardEnabled' and count(parameter)=0]"
        bool IsBarcodeKeyboardEnabled {
            // "()Z" is a method with no arguments returning a Java boolean. The Java is-method is
            // exposed as a read-only C# property.
            [Register("isBarcodeKeyboardEnabled", "()Z", "GetIsBarcodeKeyboardEnabledHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='isBarcodeReaderEnabled' and count(parameter)=0]"
        bool IsBarcodeReaderEnabled {
            // The third Register part names the static handler and the assembly that holds it.
            // Renaming that handler without changing this string breaks the callback binding.
            [Register("isBarcodeReaderEnabled", "()Z", "GetIsBarcodeReaderEnabledHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='disableBarcodeKeyboard' and count(parameter)=0]"
        [Register("disableBarcodeKeyboard", "()V", "GetDisableBarcodeKeyboardHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void DisableBarcodeKeyboard();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='disableBarcodeReader' and count(parameter)=0]"
        [Register("disableBarcodeReader", "()V", "GetDisableBarcodeReaderHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void DisableBarcodeReader();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='doDecode' and count(parameter)=0]"
        [Register("doDecode", "()V", "GetDoDecodeHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void DoDecode();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='enableBarcodeKeyboard' and count(parameter)=0]"
        [Register("enableBarcodeKeyboard", "()V", "GetEnableBarcodeKeyboardHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void EnableBarcodeKeyboard();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='enableBarcodeReader' and count(parameter)=0]"
        [Register("enableBarcodeReader", "()V", "GetEnableBarcodeReaderHandler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void EnableBarcodeReader();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='injectBarcode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("injectBarcode", "(Ljava/lang/String;)V", "GetInjectBarcode_Ljava_lang_String_Handler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void InjectBarcode(string? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valdara.barcode.lib']/interface[@name='IBarcodeManager']/method[@name='registerBarcodeEventListener' and count(parameter)=1 and parameter[1][@type='com.valdara.barcode.lib.IBarcodeEventListener']]"
        [Register("registerBarcodeEventListener", "(Lcom/valdara/barcode/lib/IBarcodeEventListener;)V", "GetRegisterBarcodeEventListener_Lcom_valdara_barcode_lib_IBarcodeEventListener_Handler:Com.Valdara.Barcode.Lib.IBarcodeManagerInvoker, Valdara.JavaBinding")]
        void RegisterBarcodeEventListener(global::Com.Valdara.Barcode.Lib.IBarcodeEventListener? p0);
    }
}
