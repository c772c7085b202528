/*
 * Exposes a Java preferences helper, reached through a shared instance, that stores the feedback
 * token and the user's name, e-mail and subject. The Instance property calls the static Java
 * getInstance, while the nested PrefsUtilHolder reads a static INSTANCE field directly. For calls
 * from Java into managed subclasses, each Get…Handler caches a delegate for its n_ callback. That
 * callback converts the Context and string handles to managed values and runs the matching virtual
 * method; for the getters it returns the string to Java as a new Java string. Class, method and
 * field IDs are cached in static fields after the first lookup.
 */
using System;
using Android.Content;
using Java.Security;
using Java.Nio.Charset;
using Android.Runtime;
using Java.Lang;

namespace HockeyApp.Utils
{
	[global::Android.Runtime.Register ("net/hockeyapp/android/utils/PrefsUtil", DoNotGenerateAcw=true)]
	public partial class PrefsUtil : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class reference for PrefsUtil, filled by class_ref on first use.
		/// </summary>
		internal static IntPtr java_class_handle;


		protected PrefsUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/utils/PrefsUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrefsUtil); }
		}

		/// <summary>
		/// Static method ID for getInstance, looked up once and reused.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::HockeyApp.Utils.PrefsUtil Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.utils']/class[@name='PrefsUtil']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lnet/hockeyapp/android/utils/PrefsUtil;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lnet/hockeyapp/android/utils/PrefsUtil;");
				try {

					// Each read of Instance makes a fresh JNI call to getInstance, and the wrapper
					// takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.PrefsUtil> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFeedbackTokenFromPrefs, built once by the handler
		/// below.
		/// </summary>
		static Delegate cb_getFeedbackTokenFromPrefs_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetFeedbackTokenFromPrefs_Landroid_content_Context_Handler ()
		{
			if (cb_getFeedbackTokenFromPrefs_Landroid_content_Context_ == null)
				cb_getFeedbackTokenFromPrefs_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFeedbackTokenFromPrefs_Landroid_content_Context_);
			return cb_getFeedbackTokenFromPrefs_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It gets the managed peers of the receiver and
		/// the Context without owning them, runs GetFeedbackTokenFromPrefs and returns its C#
		/// string as a new Java string reference.
		/// </summary>
		static IntPtr n_GetFeedbackTokenFromPrefs_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::HockeyApp.Utils.PrefsUtil __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.PrefsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetFeedbackTokenFromPrefs (context));
			return __ret;
		}

		[Register ("getFeedbackTokenFromPrefs", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetFeedbackTokenFromPrefs_Landroid_content_Context_Handler")]
		public virtual string GetFeedbackTokenFromPrefs (global::Android.Content.Context context)
		{
			if (id_getFeedbackTokenFromPrefs_Landroid_content_Context_ == IntPtr.Zero)
				id_getFeedbackTokenFromPrefs_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getFeedbackTokenFromPrefs", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue [] __args = new JValue [] { new JValue (context) };
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFeedbackTokenFromPrefs_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeedbackTokenFromPrefs", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_getFeedbackTokenFromPrefs_Landroid_content_Context_;

		static Delegate cb_getNameEmailFromPrefs_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetNameEmailFromPrefs_Landroid_content_Context_Handler ()
		{
			if (cb_getNameEmailFromPrefs_Landroid_content_Context_ == null)
				cb_getNameEmailFromPrefs_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNameEmailFromPrefs_Landroid_content_Context_);
			return cb_getNameEmailFromPrefs_Landroid_content_Context_;
		}

		/// <summary>
		/// Same conversion as the token getter, for GetNameEmailFromPrefs; the result goes back to
		/// Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetNameEmailFromPrefs_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::HockeyApp.Utils.PrefsUtil __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.PrefsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetNameEmailFromPrefs (context));
			return __ret;
		}

		[Register ("getNameEmailFromPrefs", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetNameEmailFromPrefs_Landroid_content_Context_Handler")]
		public virtual string GetNameEmailFromPrefs (global::Android.Content.Context context)
		{
			if (id_getNameEmailFromPrefs_Landroid_content_Context_ == IntPtr.Zero)
				id_getNameEmailFromPrefs_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getNameEmailFromPrefs", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue [] __args = new JValue [] { new JValue (context) };
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNameEmailFromPrefs_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNameEmailFromPrefs", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_getNameEmailFromPrefs_Landroid_content_Context_;

		/// <summary>
		/// Uses Action rather than Func because the Java save methods return void, so the callback
		/// hands nothing back.
		/// </summary>
		static Delegate cb_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_);
			return cb_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the token handle into a C# string, leaving the Java reference with the caller,
		/// and passes it with the Context to SaveFeedbackTokenToPrefs.
		/// </summary>
		static void n_SaveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_token)
		{
			global::HockeyApp.Utils.PrefsUtil __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.PrefsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			__this.SaveFeedbackTokenToPrefs (context, token);
		}

		[Register ("saveFeedbackTokenToPrefs", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSaveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual void SaveFeedbackTokenToPrefs (global::Android.Content.Context context, string token)
		{
			if (id_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveFeedbackTokenToPrefs", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JValue [] __args = new JValue [] { new JValue (context), new JValue (native_token) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveFeedbackTokenToPrefs", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}
#pragma warning restore 0169

		static IntPtr id_saveFeedbackTokenToPrefs_Landroid_content_Context_Ljava_lang_String_;

		static Delegate cb_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Context and the three string handles, name, e-mail and subject, in the
		/// order of the Java signature before calling SaveNameEmailSubjectToPrefs.
		/// </summary>
		static void n_SaveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_nameValue, IntPtr native_email, IntPtr native_subject)
		{
			global::HockeyApp.Utils.PrefsUtil __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.PrefsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string nameValue = JNIEnv.GetString (native_nameValue, JniHandleOwnership.DoNotTransfer);
			string email = JNIEnv.GetString (native_email, JniHandleOwnership.DoNotTransfer);
			string subject = JNIEnv.GetString (native_subject, JniHandleOwnership.DoNotTransfer);
			__this.SaveNameEmailSubjectToPrefs (context, nameValue, email, subject);
		}

		[Register ("saveNameEmailSubjectToPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSaveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SaveNameEmailSubjectToPrefs (global::Android.Content.Context context, string nameValue, string email, string subject)
		{
			if (id_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveNameEmailSubjectToPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_nameValue = JNIEnv.NewString (nameValue);
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_subject = JNIEnv.NewString (subject);
			try {
				JValue [] __args = new JValue [] { new JValue (context), new JValue (native_nameValue), new JValue (native_email), new JValue (native_subject) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveNameEmailSubjectToPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nameValue);
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_subject);
			}
		}
#pragma warning restore 0169

		static IntPtr id_saveNameEmailSubjectToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Wrapper for the nested Java class PrefsUtilHolder, whose static INSTANCE field holds a
		/// PrefsUtil.
		/// </summary>
		[global::Android.Runtime.Register ("net/hockeyapp/android/utils/PrefsUtil$PrefsUtilHolder", DoNotGenerateAcw=true)]
		public class PrefsUtilHolder : global::Java.Lang.Object
		{
			/// <summary>
			/// Static field ID for INSTANCE, looked up once on the first read of Instance.
			/// </summary>
			static IntPtr INSTANCE_jfieldId;

			/// <summary>
			/// Separate class handle cache for the nested Java class; inside PrefsUtilHolder the
			/// names java_class_handle and class_ref refer to these members, not to the outer
			/// PrefsUtil ones.
			/// </summary>
			internal static new IntPtr java_class_handle;


			protected PrefsUtilHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.utils']/class[@name='PrefsUtil']/class[@name='PrefsUtilHolder']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static unsafe global::HockeyApp.Utils.PrefsUtil Instance {
				get {
						// Reads the static field on every access. The field ID lookup uses this
						// nested class's class_ref, because INSTANCE belongs to
						// PrefsUtil$PrefsUtilHolder, and the wrapper takes over the returned local
						// reference.
						if (INSTANCE_jfieldId == IntPtr.Zero)
							INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lnet/hockeyapp/android/utils/PrefsUtil;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.PrefsUtil> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Looks up the nested class by its JNI name with the $ separator and caches the result
			/// in this class's java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("net/hockeyapp/android/utils/PrefsUtil$PrefsUtilHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PrefsUtilHolder); }
			}
		}
	}
}
