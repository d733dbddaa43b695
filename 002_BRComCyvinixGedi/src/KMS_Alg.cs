using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi
{
	public partial class KMS
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYPURPOSE_AUTH']"
		[Register ("KEYPURPOSE_AUTH")]
		public const int KeypurposeAuth = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYPURPOSE_DATA']"
		[Register ("KEYPURPOSE_DATA")]
		public const int KeypurposeData = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYPURPOSE_KEK']"
		[Register ("KEYPURPOSE_KEK")]
		public const int KeypurposeKek = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYPURPOSE_PIN']"
		[Register ("KEYPURPOSE_PIN")]
		public const int KeypurposePin = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYPURPOSE_SRED']"
		[Register ("KEYPURPOSE_SRED")]
		public const int KeypurposeSred = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYTYPE_AES']"
		[Register ("KEYTYPE_AES")]
		public const int KeytypeAes = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYTYPE_DES']"
		[Register ("KEYTYPE_DES")]
		public const int KeytypeDes = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYTYPE_DUKPT_DES']"
		[Register ("KEYTYPE_DUKPT_DES")]
		public const int KeytypeDukptDes = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYTYPE_DUKPT_TDES']"
		[Register ("KEYTYPE_DUKPT_TDES")]
		public const int KeytypeDukptTdes = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYTYPE_RSA']"
		[Register ("KEYTYPE_RSA")]
		public const int KeytypeRsa = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='KEYTYPE_TDES']"
		[Register ("KEYTYPE_TDES")]
		public const int KeytypeTdes = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='OP_DECRYPT']"
		[Register ("OP_DECRYPT")]
		public const int OpDecrypt = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='br.com.cyvinix.gedi']/class[@name='KMS']/field[@name='OP_ENCRYPT']"
		[Register ("OP_ENCRYPT")]
		public const int OpEncrypt = (int) 0;
	} /* class KMS */
} /* namespace BR.Com.Cyvinix.Gedi */
