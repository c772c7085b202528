/*
 * Wraps a Java image helper class whose orientation constants are 0 for portrait and 1 for
 * landscape, and creates its Java object through the no-argument constructor.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Net;
using Android.Util;

namespace HockeyApp.Utils
{
	[global::Android.Runtime.Register ("net/hockeyapp/android/utils/ImageUtils", DoNotGenerateAcw = true)]
	public class ImageUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Value is 0
		/// </summary>
		[global::Android.Runtime.Register ("ORIENTATION_PORTRAIT")]
		public const int OrientationPortrait = 0;
		/// <summary>
		/// Value is 1
		/// </summary>
		[global::Android.Runtime.Register ("ORIENTATION_LANDSCAPE")]
		public const int OrientationLandscape = 1;
		/// <summary>
		/// Cached JNI class reference, filled on first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;


		protected ImageUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/utils/ImageUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageUtils); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.utils']/class[@name='ImageUtils']/constructor[@name='ImageUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ImageUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle means a Java object is
			// already attached and no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must create an instance of its own Java type, found from
				// GetType(), rather than of ImageUtils, so that Java calls reach its overrides.
				if (GetType () != typeof (ImageUtils)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split into allocate and construct steps so the handle is set before
				// the Java constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_decodeSampledBitmap_Landroid_content_Context_Landroid_net_Uri_II;

		static IntPtr id_decodeSampledBitmap_Ljava_io_File_II;

		static IntPtr id_determineOrientation_Landroid_content_Context_Landroid_net_Uri_;

		static IntPtr id_determineOrientation_Ljava_io_File_;

		static IntPtr id_determineOrientation_Ljava_io_InputStream_;
	}
}
