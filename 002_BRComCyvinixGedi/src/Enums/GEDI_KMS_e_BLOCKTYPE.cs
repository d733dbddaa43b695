/*
 * Exposes a Java enum of block types to C# as a sealed wrapper class, one static property per
 * constant. Each property reads its Java static field through the shared peer-member table
 * `_members` on every access and wraps the reference it gets back, so nothing is cached on the
 * managed side. `Value`, both `ValueOf` overloads and `Values` forward to Java methods named by
 * JNI name-and-signature strings and convert the results into wrappers. C# code cannot build
 * instances itself, because the only constructor is internal and takes an existing Java reference.
 * The Java class must be present at runtime with matching field and method signatures, or these
 * lookups fail.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace BR.Com.Cyvinix.Gedi.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']"
	[global::Android.Runtime.Register ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE", DoNotGenerateAcw=true)]
	public sealed class GEDI_KMS_e_BLOCKTYPE : global::Java.Lang.Enum, global::BR.Com.Cyvinix.Gedi.Interfaces.IEnums {

		/// <summary>
		/// Single lookup table shared by every member of this class. It binds the managed type to
		/// the Java class at this JNI path, written with slashes instead of dots, and resolves
		/// fields and methods by the strings passed to it. If the path or any of those strings
		/// stops matching the Java class, the affected members fail when they are used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("br/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE", typeof (GEDI_KMS_e_BLOCKTYPE));

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ANSI_0']"
		[global::Android.Runtime.Register ("ANSI_0")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ansi0 {
			// Each read goes to Java. `GetObjectValue` fetches the static field named before the
			// dot, whose JNI type after the dot is this enum's own class descriptor. `GetObject`
			// then wraps the returned local reference, and `TransferLocalRef` hands ownership to
			// the wrapper so the reference is released there rather than left in the JNI local
			// table. Reading `Ansi0` twice makes two JNI calls, so keep the result in a local
			// variable inside loops.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ANSI_0.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ANSI_1']"
		[global::Android.Runtime.Register ("ANSI_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ansi1 {
			// Same pattern as `Ansi0`; only the field name before the dot changes. That name must
			// stay identical to the one in the `Register` attribute, because both refer to the
			// same Java constant.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ANSI_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='AS2805_1']"
		[global::Android.Runtime.Register ("AS2805_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE As28051 {
			// The managed name `As28051` is the Java name `AS2805_1` with its underscore dropped
			// and its casing changed. A caller of `ValueOf(string)` must pass the Java form
			// `AS2805_1`, not the property name.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("AS2805_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='AS2805_8']"
		[global::Android.Runtime.Register ("AS2805_8")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE As28058 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("AS2805_8.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='BANKSYS']"
		[global::Android.Runtime.Register ("BANKSYS")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Banksys {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("BANKSYS.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='BBB_16']"
		[global::Android.Runtime.Register ("BBB_16")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Bbb16 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("BBB_16.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='CEF_0']"
		[global::Android.Runtime.Register ("CEF_0")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Cef0 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("CEF_0.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='CEF_1']"
		[global::Android.Runtime.Register ("CEF_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Cef1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("CEF_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='CEF_CID']"
		[global::Android.Runtime.Register ("CEF_CID")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE CefCid {
			// Names with several parts map the same way: `CEF_CID` becomes the property `CefCid`,
			// while the field string keeps `CEF_CID` verbatim.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("CEF_CID.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='CEF_PWR']"
		[global::Android.Runtime.Register ("CEF_PWR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE CefPwr {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("CEF_PWR.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='DIEBOLD']"
		[global::Android.Runtime.Register ("DIEBOLD")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Diebold {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("DIEBOLD.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='DIEBOLD_CN']"
		[global::Android.Runtime.Register ("DIEBOLD_CN")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE DieboldCn {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("DIEBOLD_CN.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='DOCUTEL']"
		[global::Android.Runtime.Register ("DOCUTEL")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Docutel {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("DOCUTEL.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='DOCUTEL_2']"
		[global::Android.Runtime.Register ("DOCUTEL_2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Docutel2 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("DOCUTEL_2.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ECI_1']"
		[global::Android.Runtime.Register ("ECI_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Eci1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ECI_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ECI_2']"
		[global::Android.Runtime.Register ("ECI_2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Eci2 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ECI_2.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ECI_3']"
		[global::Android.Runtime.Register ("ECI_3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Eci3 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ECI_3.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ECI_4']"
		[global::Android.Runtime.Register ("ECI_4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Eci4 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ECI_4.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='CYVINIX_0']"
		[global::Android.Runtime.Register ("CYVINIX_0")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Cyvinix0 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("CYVINIX_0.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='CYVINIX_1']"
		[global::Android.Runtime.Register ("CYVINIX_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Cyvinix1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("CYVINIX_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='IBM_3621']"
		[global::Android.Runtime.Register ("IBM_3621")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ibm3621 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("IBM_3621.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='IBM_3624']"
		[global::Android.Runtime.Register ("IBM_3624")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ibm3624 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("IBM_3624.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='IBM_4704']"
		[global::Android.Runtime.Register ("IBM_4704")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ibm4704 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("IBM_4704.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='IBM_5906']"
		[global::Android.Runtime.Register ("IBM_5906")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ibm5906 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("IBM_5906.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ISO_0']"
		[global::Android.Runtime.Register ("ISO_0")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Iso0 {
			// For `ISO_0` the lookup string splits at the dot into the field name `ISO_0` and the
			// type descriptor `Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;`. In JNI
			// signatures the leading `L` and trailing semicolon mark an object type.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ISO_0.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ISO_1']"
		[global::Android.Runtime.Register ("ISO_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Iso1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ISO_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ISO_2']"
		[global::Android.Runtime.Register ("ISO_2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Iso2 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ISO_2.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ISO_3']"
		[global::Android.Runtime.Register ("ISO_3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Iso3 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ISO_3.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='ISO_4']"
		[global::Android.Runtime.Register ("ISO_4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Iso4 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("ISO_4.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='NCR']"
		[global::Android.Runtime.Register ("NCR")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Ncr {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("NCR.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='OEM_1']"
		[global::Android.Runtime.Register ("OEM_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Oem1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("OEM_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='VISA_1']"
		[global::Android.Runtime.Register ("VISA_1")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Visa1 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("VISA_1.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='VISA_2']"
		[global::Android.Runtime.Register ("VISA_2")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Visa2 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("VISA_2.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='VISA_3']"
		[global::Android.Runtime.Register ("VISA_3")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Visa3 {
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("VISA_3.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath enum reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/field[@name='VISA_4']"
		[global::Android.Runtime.Register ("VISA_4")]
		public static global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE Visa4 {
			// Last constant listed here. A constant that exists in the Java enum but has no
			// property is still reachable through `Values` or `ValueOf`. Giving it a property
			// needs both a `Register` name and a field string matching the Java field.
			get { return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (_members.StaticFields.GetObjectValue ("VISA_4.Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI class handle of the Java enum class, taken from the peer type held by `_members`
		/// and available inside the assembly for JNI calls that take a class. The handle belongs to
		/// that peer type, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes `_members` through the base class's overridable property, so runtime code that
		/// works through the base type finds this class's member table and not the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this binding, taken from `_members`, to the base
		/// `Java.Lang.Object` machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of `ThresholdClass`; it is the managed type that `_members` was
		/// created with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is internal and takes an existing Java reference plus its ownership
		/// mode, so managed code cannot create new constants. Wrappers are produced when
		/// `GetObject` in the getters and methods here wraps a Java reference. With
		/// `TransferLocalRef` the base class takes over the local reference and releases it.
		/// </summary>
		internal GEDI_KMS_e_BLOCKTYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			// Maps this getter to the Java method `getValue` with JNI signature `()I`, meaning no
			// arguments and an `int` result.
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				// Key into the method table of `_members`: the Java name, a dot, then the JNI
				// signature. It must match the Java declaration of `getValue` exactly.
				const string __id = "getValue.()I";
				
		// Calls `getValue` on this object's Java instance through JNI on every read. The `int` is
		// whatever Java returns, with no managed range check or caching. A Java exception thrown
		// there reaches the caller.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE ValueOf (int value)
		{
			// Selects the Java static `valueOf` that takes an `int`; the `(I)` signature, not the
			// name, is what separates it from the string overload.
			const string __id = "valueOf.(I)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;";
			// One-slot argument buffer on the stack, which is why the method is `unsafe`. It only
			// needs to live for this call, since JNI reads the argument during the invocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Static call with the raw `int`. Which values are accepted, and what is returned for
			// one that matches no constant, is decided in Java, not here.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned reference as this type and takes ownership of its local
			// reference. A null Java result has a zero handle and comes back as `null`.
			return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;";
			// Creates a Java string local reference from the managed name. This method owns that
			// reference and must free it itself.
			IntPtr native_name = JNIEnv.NewString (name);
			// The `try` guarantees the Java string is deleted even when `valueOf` throws. For
			// example, a name such as "Iso0" matches no Java constant, so the built-in enum
			// `valueOf` throws, and repeated failed lookups still do not pile up local references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Matching is on the exact Java constant name: "ISO_0" yields the same constant as
				// the `Iso0` property, while "iso_0" and "Iso0" do not match.
				return global::Java.Lang.Object.GetObject<global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after `GetObject` has already taken ownership of the result, so deleting
				// the argument string here does not affect the returned wrapper.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='br.com.cyvinix.gedi.enums']/enum[@name='GEDI_KMS_e_BLOCKTYPE']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;", "")]
		public static unsafe global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE[] Values ()
		{
			// `values` takes no arguments and returns an array of this enum; the `[` in the
			// signature marks an array type.
			const string __id = "values.()[Lbr/com/cyvinix/gedi/enums/GEDI_KMS_e_BLOCKTYPE;";
			// Passing `null` as the argument pointer makes a call with no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// `GetArray` converts the Java array into a managed array of wrappers and takes over
			// the array's local reference. The cast is needed because `GetArray` returns a plain
			// `System.Array`. The Java `values()` of an enum lists every constant in declaration
			// order, including any that have no property here.
			return (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::BR.Com.Cyvinix.Gedi.Enums.GEDI_KMS_e_BLOCKTYPE));
		}
	}
}
