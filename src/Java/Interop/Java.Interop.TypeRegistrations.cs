/*
 * Registers a lookup for the barcode library package so the runtime can map Java class names there
 * to .NET wrapper types.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		private static string[] package_com_valdara_barcode_lib_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{"com/valdara/barcode/lib"},
				new System.Converter<string, System.Type>[]{new System.Converter<string, System.Type> (lookup_com_valdara_barcode_lib_package)});
		}

		private static System.Type Lookup (string[] mappings, string javaType)
		{
			var type   = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			return System.Type.GetType (type);
		}

		private static System.Type lookup_com_valdara_barcode_lib_package (string klass)
		{
			// Mapping table is built on first lookup; each entry pairs a Java class name with a
			// managed type name, and Lookup returns null for names without an entry.
			if (package_com_valdara_barcode_lib_mappings == null) {
				package_com_valdara_barcode_lib_mappings = new string[]{"com/valdara/barcode/lib/IBarcodeEventListener$Stub:Com.Valdara.Barcode.Lib.BarcodeEventListenerStub","com/valdara/barcode/lib/IBarcodeManager$Stub:Com.Valdara.Barcode.Lib.BarcodeManagerStub"};
			}
			return Lookup (package_com_valdara_barcode_lib_mappings, klass);
		}
	}
}
