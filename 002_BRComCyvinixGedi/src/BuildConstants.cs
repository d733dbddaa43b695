/*
 * Mirrors the Java BuildConstants class's DEBUG field as a C# constant, with an obsolete alias
 * type inheriting it.
 */
using System;
using Android.Runtime;

namespace BR.Com.Cyvinix.Gedi {

	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/gedi/BuildConstants", DoNotGenerateAcw=true)]
	public abstract class BuildConstants : global::Java.Lang.Object {

		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = (bool) true;

		internal BuildConstants ()
		{
		}
	}

	[global::Android.Runtime.RegisterAttribute ("br/com/cyvinix/gedi/BuildConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'BuildConstants' type. This type will be removed in a future release.")]
	public abstract class BuildConstantsConsts : BuildConstants {
		private BuildConstantsConsts ()
		{
		}
	}
}
