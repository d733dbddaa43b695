/*
 * Maps Java class names in two packages to managed types: RegisterPackages hands TypeManager each
 * package prefix with its lookup delegate, and each delegate builds its package's
 * "javaName:managedName" table on first use and then resolves a match through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Provides the type registrations for the various assemblies that make up an Android application.
	/// </summary>
	internal class __TypeRegistrations
	{
		static string[] package_br_com_cyvinix_gedi_impl_mappings;
		static string[] package_com_xcheng_printerservice_mappings;

		/// <summary>
		/// Registers the lookup delegates that map java types of each package to their c# representations.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays pair by position, so the first prefix uses the first delegate;
			// reordering one without the other misroutes lookups.
			TypeManager.RegisterPackages(new string[] { "br/com/cyvinix/gedi/impl", "com/xcheng/printerservice" }, new Converter<string, Type> [] { lookup_br_com_cyvinix_gedi_impl_package, lookup_com_xcheng_printerservice_package });
		}

		static Type Lookup (string [] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name missing from the table yields null here; Type.GetType also returns null
			// if the managed name cannot be resolved.
			if (type == null)
				return null;
			return Type.GetType(type);
		}

		static Type lookup_br_com_cyvinix_gedi_impl_package (string klass)
		{
			// Built only on the first call and reused afterwards.
			if (package_br_com_cyvinix_gedi_impl_mappings == null)
				package_br_com_cyvinix_gedi_impl_mappings = new string [] {
					"br/com/cyvinix/gedi/impl/Cl:BR.Com.Cyvinix.Gedi.Impl.Cl",
					"br/com/cyvinix/gedi/impl/Pm:BR.Com.Cyvinix.Gedi.Impl.Pm",
				};

			return Lookup (package_br_com_cyvinix_gedi_impl_mappings, klass);
		}

		static Type lookup_com_xcheng_printerservice_package (string klass)
		{
			if (package_com_xcheng_printerservice_mappings == null)
				package_com_xcheng_printerservice_mappings = new string [] {
					"com/xcheng/printerservice/IPrinterCallback$Stub:Com.Xcheng.Printerservice.PrinterCallbackStub",
					"com/xcheng/printerservice/IPrinterService$Stub:Com.Xcheng.Printerservice.PrinterServiceStub",
				};

			return Lookup (package_com_xcheng_printerservice_mappings, klass);
		}
	}
}
