/*
 * Binds the managed CrashDetails type to its Java class, caching the class handle and supplying
 * ThresholdClass and ThresholdType, which accessors compare to choose between virtual and
 * nonvirtual Java calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HockeyApp.Objects {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']"
	[global::Android.Runtime.Register ("net/hockeyapp/android/objects/CrashDetails", DoNotGenerateAcw=true)]
	public partial class CrashDetails : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/objects/CrashDetails", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CrashDetails); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected CrashDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
