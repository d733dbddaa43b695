/*
 * Declares the managed form of the Java interface br.com.cyvinix.gedi.interfaces.IPRNTR. It has a
 * read-only int PaperUsage and eight methods, which take bar code, string and picture configs, a
 * blank-line count, or nothing, and Status returns an enum. Each member's Register attribute pairs
 * its Java method name and JNI signature with a connector string. That string names a handler
 * getter on IPRNTRInvoker in the TSG800 assembly. When a Java object arrives with no managed class
 * of its own, IPRNTRInvoker implements these members by calling into Java.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi.Interfaces
{
    /// <summary>
    /// The third argument names IPRNTRInvoker as the type used to wrap Java objects that implement
    /// this interface.
    /// </summary>
    [Register("br/com/cyvinix/gedi/interfaces/IPRNTR", "", "BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker")]
    public interface IPRNTR : IJavaObject
    {
		int PaperUsage {
			// Maps the getter to the Java method GetPaperUsage with signature ()I, which takes no
			// arguments and returns an int.
			[global::Android.Runtime.Register ("GetPaperUsage", "()I", "GetGetPaperUsageHandler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
			get;
		}

		[global::Android.Runtime.Register ("DrawBarCode", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_BarCodeConfig;Ljava/lang/String;)V", "GetDrawBarCode_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_BarCodeConfig_Ljava_lang_String_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void DrawBarCode (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_BarCodeConfig p0, string p1);

		/// <summary>
		/// The signature (I)V means one int argument and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("DrawBlankLine", "(I)V", "GetDrawBlankLine_IHandler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void DrawBlankLine (int p0);

		[global::Android.Runtime.Register ("DrawPictureExt", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_PictureConfig;Landroid/graphics/Bitmap;)V", "GetDrawPictureExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_PictureConfig_Landroid_graphics_Bitmap_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void DrawPictureExt (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_PictureConfig p0, global::Android.Graphics.Bitmap p1);

		[global::Android.Runtime.Register ("DrawStringExt", "(Lbr/com/cyvinix/gedi/structs/GEDI_PRNTR_st_StringConfig;Ljava/lang/String;)V", "GetDrawStringExt_Lbr_com_cyvinix_gedi_structs_GEDI_PRNTR_st_StringConfig_Ljava_lang_String_Handler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void DrawStringExt (global::BR.Com.Cyvinix.Gedi.Structs.GEDI_PRNTR_st_StringConfig p0, string p1);

		[global::Android.Runtime.Register ("Init", "()V", "GetInitHandler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void Init ();

		[global::Android.Runtime.Register ("Output", "()V", "GetOutputHandler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void Output ();

		[global::Android.Runtime.Register ("ResetPaperUsage", "()V", "GetResetPaperUsageHandler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		void ResetPaperUsage ();

		/// <summary>
		/// This is the only method here that returns a Java object, so its signature ends in the
		/// enum's class descriptor instead of V.
		/// </summary>
		[global::Android.Runtime.Register ("Status", "()Lbr/com/cyvinix/gedi/enums/GEDI_PRNTR_e_Status;", "GetStatusHandler:BR.Com.Cyvinix.Gedi.Interfaces.IPRNTRInvoker, TSG800")]
		global::BR.Com.Cyvinix.Gedi.Enums.GEDI_PRNTR_e_Status Status ();
	}
}
