/*
 * Exposes the Java CrashDetails object's static date format, its crash-report properties and its
 * writeCrashReport method to managed code through JNI. Each instance accessor resolves a JNI
 * method ID on first use, caches it in a static IntPtr field, and then calls the Java peer behind
 * Handle, converting strings and object references in both directions. Each Get…Handler method
 * builds and caches a delegate for an n_… callback, which Java uses to call back into a managed
 * subclass; the callback finds the managed instance for the Java reference and forwards to the
 * same managed member. In every instance accessor, a ThresholdType comparison keeps these two
 * directions from calling each other in a loop.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace HockeyApp.Objects {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']"
	public partial class CrashDetails {

		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/field[@name='DATE_FORMAT']"
		[Register ("DATE_FORMAT")]
		public static global::Java.Text.SimpleDateFormat DateFormat {
			// Only the field ID is cached. The field itself is read again on every access, so each
			// call returns a wrapper for whatever object the Java static field holds at that
			// moment.
			get {
				// A zero ID means DATE_FORMAT has not been resolved yet. A JNI field ID stays
				// valid while the class is loaded, so one lookup serves every later read.
				if (DATE_FORMAT_jfieldId == IntPtr.Zero)
					DATE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATE_FORMAT", "Ljava/text/SimpleDateFormat;");
				// GetStaticObjectField yields a new local reference that belongs to the current
				// JNI frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DATE_FORMAT_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper to manage, which is
				// why no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached field ID for DATE_FORMAT. It is zero until DateFormat is first read.
		/// </summary>
		static IntPtr DATE_FORMAT_jfieldId;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_Ljava_lang_Boolean_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Each cb_ field holds the delegate built by the matching Get…Handler method. Keeping it
		/// in a static field makes every later request return the same delegate, and it keeps that
		/// delegate reachable while native code can still call it.
		/// </summary>
		static Delegate cb_getAppCrashDate;
#pragma warning disable 0169
		static Delegate cb_setAppCrashDate_Ljava_util_Date_;
#pragma warning restore 0169

		/// <summary>
		/// Each id_ field starts at IntPtr.Zero and is filled by the accessor that needs it, on
		/// that accessor's first call. Zero is the only value treated as not yet resolved, so a
		/// cleared field is simply looked up again.
		/// </summary>
		static IntPtr id_getAppCrashDate;
		static IntPtr id_setAppCrashDate_Ljava_util_Date_;
		static Delegate cb_getAppPackage;
#pragma warning disable 0169
		static Delegate cb_setAppPackage_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getAppPackage;
		static IntPtr id_setAppPackage_Ljava_lang_String_;
		static Delegate cb_getAppStartDate;
#pragma warning disable 0169
		static Delegate cb_setAppStartDate_Ljava_util_Date_;
#pragma warning restore 0169

		static IntPtr id_getAppStartDate;
		static IntPtr id_setAppStartDate_Ljava_util_Date_;
		static Delegate cb_getAppVersionCode;
#pragma warning disable 0169
		static Delegate cb_setAppVersionCode_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getAppVersionCode;
		static IntPtr id_setAppVersionCode_Ljava_lang_String_;
		static Delegate cb_getAppVersionName;
#pragma warning disable 0169
		static Delegate cb_setAppVersionName_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getAppVersionName;
		static IntPtr id_setAppVersionName_Ljava_lang_String_;
		/// <summary>
		/// CrashIdentifier has only a getter here, so it has a getter ID and a getter callback but
		/// no setter pair.
		/// </summary>
		static Delegate cb_getCrashIdentifier;
#pragma warning disable 0169
#pragma warning restore 0169

		static IntPtr id_getCrashIdentifier;
		static Delegate cb_getDeviceManufacturer;
#pragma warning disable 0169
		static Delegate cb_setDeviceManufacturer_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getDeviceManufacturer;
		static IntPtr id_setDeviceManufacturer_Ljava_lang_String_;
		static Delegate cb_getDeviceModel;
#pragma warning disable 0169
		static Delegate cb_setDeviceModel_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getDeviceModel;
		static IntPtr id_setDeviceModel_Ljava_lang_String_;
		static Delegate cb_getFormat;
#pragma warning disable 0169
		static Delegate cb_setFormat_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getFormat;
		static IntPtr id_setFormat_Ljava_lang_String_;
		/// <summary>
		/// The IsXamarinException fields serve a property typed as a Java Boolean object, not a
		/// managed bool, so its value crosses JNI as an object reference that may be null.
		/// </summary>
		static Delegate cb_getIsXamarinException;
#pragma warning disable 0169
		static Delegate cb_setIsXamarinException_Ljava_lang_Boolean_;
#pragma warning restore 0169

		static IntPtr id_getIsXamarinException;
		static IntPtr id_setIsXamarinException_Ljava_lang_Boolean_;
		static Delegate cb_getOsBuild;
#pragma warning disable 0169
		static Delegate cb_setOsBuild_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getOsBuild;
		static IntPtr id_setOsBuild_Ljava_lang_String_;
		static Delegate cb_getOsVersion;
#pragma warning disable 0169
		static Delegate cb_setOsVersion_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getOsVersion;
		static IntPtr id_setOsVersion_Ljava_lang_String_;
		static Delegate cb_getReporterKey;
#pragma warning disable 0169
		static Delegate cb_setReporterKey_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getReporterKey;
		static IntPtr id_setReporterKey_Ljava_lang_String_;
		static Delegate cb_getThreadName;
#pragma warning disable 0169
		static Delegate cb_setThreadName_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getThreadName;
		static IntPtr id_setThreadName_Ljava_lang_String_;
		static Delegate cb_getThrowableStackTrace;
#pragma warning disable 0169
		static Delegate cb_setThrowableStackTrace_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getThrowableStackTrace;
		static IntPtr id_setThrowableStackTrace_Ljava_lang_String_;

		static IntPtr id_fromFile_Ljava_io_File_;

		static IntPtr id_fromReader_Ljava_lang_String_Ljava_io_Reader_;

		static Delegate cb_writeCrashReport;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Filled in by WriteCrashReport on its first call and reused on every call after that.
		/// </summary>
		static IntPtr id_writeCrashReport;
		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='AppCrashDate']"
		public unsafe virtual global::Java.Util.Date AppCrashDate {
			// Binds this getter to the Java method getAppCrashDate with its JNI signature.
			// GetGetAppCrashDateHandler is named as the source of the callback for when a managed
			// subclass overrides the property.
			[Register ("getAppCrashDate", "()Ljava/util/Date;", "GetGetAppCrashDateHandler")]
			get {
				// On the first call the ID is zero and is resolved against class_ref. Later calls
				// skip the lookup and reuse the cached ID.
				if (id_getAppCrashDate == IntPtr.Zero)
					id_getAppCrashDate = JNIEnv.GetMethodID (class_ref, "getAppCrashDate", "()Ljava/util/Date;");
				try {

					// If the instance is exactly CrashDetails, a normal virtual call is made with
					// the cached ID. For a managed subclass, GetType() differs from ThresholdType,
					// so the Java base method is called nonvirtually on ThresholdClass. A virtual
					// call in that case would reach the subclass's Java peer, which forwards to
					// n_GetAppCrashDate and then to the managed override; if that override called
					// base, the chain would recurse without end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getAppCrashDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppCrashDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setAppCrashDate. The named factory supplies the callback Java
			// uses when a managed subclass overrides the setter.
			[Register ("setAppCrashDate", "(Ljava/util/Date;)V", "GetSetAppCrashDate_Ljava_util_Date_Handler")]
			set {
				// The setter keeps its own cached ID, separate from the getter's. Reading the
				// property therefore never triggers the setter lookup, and setting it never
				// triggers the getter lookup.
				if (id_setAppCrashDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setAppCrashDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setAppCrashDate", "(Ljava/util/Date;)V");
				try {
					// The Date wrapper goes into JValue as its existing Java reference. No new
					// local reference is created, so unlike the string setters there is nothing to
					// delete in finally, and the caller still owns the wrapper.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppCrashDate_Ljava_util_Date_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppCrashDate", "(Ljava/util/Date;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Runs when callbacks are registered for a managed subclass. The delegate is created on
		/// the first request only, and every later request returns the same cached instance.
		/// </summary>
		static Delegate GetGetAppCrashDateHandler ()
		{
			if (cb_getAppCrashDate == null)
				cb_getAppCrashDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppCrashDate);
			return cb_getAppCrashDate;
		}

		/// <summary>
		/// Java calls this to reach a managed override of AppCrashDate. jnienv is the calling
		/// thread's JNI environment and native__this is the Java object the call is made on.
		/// </summary>
		static IntPtr n_GetAppCrashDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The lookup
			// finds or creates the managed peer without taking over that reference.
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The getter's wrapper becomes a new local reference returned to Java as the method's
			// result. The JVM frees local references created during a native call once the call
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.AppCrashDate);
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback, whose target method assigns the value through the managed
		/// AppCrashDate setter above.
		/// </summary>
		static Delegate GetSetAppCrashDate_Ljava_util_Date_Handler ()
		{
			// Same lazy creation as the getter's factory. A null field means no delegate has been
			// built yet.
			if (cb_setAppCrashDate_Ljava_util_Date_ == null)
				cb_setAppCrashDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppCrashDate_Ljava_util_Date_);
			return cb_setAppCrashDate_Ljava_util_Date_;
		}

		/// <summary>
		/// native_appCrashDate is the Java Date passed to setAppCrashDate. It is wrapped and
		/// assigned through the virtual managed property, so a subclass override of the setter
		/// receives the value.
		/// </summary>
		static void n_SetAppCrashDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appCrashDate)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java call frame, so it is wrapped without
			// taking ownership.
			global::Java.Util.Date appCrashDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_appCrashDate, JniHandleOwnership.DoNotTransfer);
			__this.AppCrashDate = appCrashDate;
		}
#pragma warning restore 0169
		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='AppPackage']"
		public unsafe virtual string AppPackage {
			// Getter for a Java String result, which arrives as a local reference and leaves as a
			// managed string.
			[Register ("getAppPackage", "()Ljava/lang/String;", "GetGetAppPackageHandler")]
			get {
				if (id_getAppPackage == IntPtr.Zero)
					id_getAppPackage = JNIEnv.GetMethodID (class_ref, "getAppPackage", "()Ljava/lang/String;");
				try {

					// Same dispatch rule as AppCrashDate. GetString turns the returned Java String
					// into a managed string, and TransferLocalRef gives it the job of releasing
					// the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppPackage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppPackage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppPackage", "(Ljava/lang/String;)V", "GetSetAppPackage_Ljava_lang_String_Handler")]
			set {
				if (id_setAppPackage_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppPackage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppPackage", "(Ljava/lang/String;)V");
				// Makes a Java String local reference from the managed value, which is needed
				// before it can be passed through JValue.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// In the subclass branch, the method ID is looked up against ThresholdClass on
					// every call rather than taken from the cached field.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppPackage_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppPackage", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Deleting in finally releases the string even if the Java setter throws.
					// Without it, each set would leave a local reference behind on the calling
					// thread until control returned to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The factory named by the AppPackage getter's Register attribute, with its delegate
		/// cached in cb_getAppPackage.
		/// </summary>
		static Delegate GetGetAppPackageHandler ()
		{
			if (cb_getAppPackage == null)
				cb_getAppPackage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPackage);
			return cb_getAppPackage;
		}

		static IntPtr n_GetAppPackage (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a java.lang.String reference, not a managed string, so the managed
			// value is turned into a new Java String before it is returned.
			return JNIEnv.NewString (__this.AppPackage);
		}
#pragma warning disable 0169
		static Delegate GetSetAppPackage_Ljava_lang_String_Handler ()
		{
			if (cb_setAppPackage_Ljava_lang_String_ == null)
				cb_setAppPackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppPackage_Ljava_lang_String_);
			return cb_setAppPackage_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java String is read into a managed string without taking ownership. It is
		/// then routed through the virtual managed setter, which for a subclass may be an override.
		/// </summary>
		static void n_SetAppPackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appPackage)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appPackage = JNIEnv.GetString (native_appPackage, JniHandleOwnership.DoNotTransfer);
			__this.AppPackage = appPackage;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='AppStartDate']"
		public unsafe virtual global::Java.Util.Date AppStartDate {
			// Same shape as AppCrashDate: a Java Date wrapper comes in and a Java Date wrapper
			// goes out, with no string conversion.
			[Register ("getAppStartDate", "()Ljava/util/Date;", "GetGetAppStartDateHandler")]
			get {
				if (id_getAppStartDate == IntPtr.Zero)
					id_getAppStartDate = JNIEnv.GetMethodID (class_ref, "getAppStartDate", "()Ljava/util/Date;");
				try {

					// Worked case: for a managed class deriving from CrashDetails, GetType()
					// returns the derived type, the comparison with typeof(CrashDetails) fails,
					// and getAppStartDate runs nonvirtually on class_ref.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getAppStartDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppStartDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppStartDate", "(Ljava/util/Date;)V", "GetSetAppStartDate_Ljava_util_Date_Handler")]
			set {
				if (id_setAppStartDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setAppStartDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setAppStartDate", "(Ljava/util/Date;)V");
				try {
					// value is passed as its existing Java handle. The wrapper is not released
					// here, so ownership stays with the caller.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppStartDate_Ljava_util_Date_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppStartDate", "(Ljava/util/Date;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Built once on the first request, then served from cb_getAppStartDate.
		/// </summary>
		static Delegate GetGetAppStartDateHandler ()
		{
			if (cb_getAppStartDate == null)
				cb_getAppStartDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppStartDate);
			return cb_getAppStartDate;
		}

		/// <summary>
		/// Reached when a subclass's Java peer dispatches getAppStartDate. Reading through the
		/// managed property makes an override apply.
		/// </summary>
		static IntPtr n_GetAppStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppStartDate);
		}
#pragma warning disable 0169
		static Delegate GetSetAppStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_setAppStartDate_Ljava_util_Date_ == null)
				cb_setAppStartDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppStartDate_Ljava_util_Date_);
			return cb_setAppStartDate_Ljava_util_Date_;
		}

		static void n_SetAppStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appStartDate)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership because the argument reference is still owned by the Java
			// call frame.
			global::Java.Util.Date appStartDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_appStartDate, JniHandleOwnership.DoNotTransfer);
			__this.AppStartDate = appStartDate;
		}
#pragma warning restore 0169
		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='AppVersionCode']"
		public unsafe virtual string AppVersionCode {
			// Java exposes this value as a String, so the property carries a string and no numeric
			// conversion takes place.
			[Register ("getAppVersionCode", "()Ljava/lang/String;", "GetGetAppVersionCodeHandler")]
			get {
				if (id_getAppVersionCode == IntPtr.Zero)
					id_getAppVersionCode = JNIEnv.GetMethodID (class_ref, "getAppVersionCode", "()Ljava/lang/String;");
				try {

					// The cached ID is used only on the exact-type path. For a subclass, a fresh
					// lookup against ThresholdClass takes its place.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppVersionCode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppVersionCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppVersionCode", "(Ljava/lang/String;)V", "GetSetAppVersionCode_Ljava_lang_String_Handler")]
			set {
				if (id_setAppVersionCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppVersionCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppVersionCode", "(Ljava/lang/String;)V");
				// The managed string becomes a Java local reference here and is deleted in the
				// finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppVersionCode_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppVersionCode", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Runs on success and on failure alike, so the reference made for this call
					// never outlives it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the cached callback, creating it on the first request only.
		/// </summary>
		static Delegate GetGetAppVersionCodeHandler ()
		{
			if (cb_getAppVersionCode == null)
				cb_getAppVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppVersionCode);
			return cb_getAppVersionCode;
		}

		static IntPtr n_GetAppVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java String for the Java caller.
			return JNIEnv.NewString (__this.AppVersionCode);
		}
#pragma warning disable 0169
		static Delegate GetSetAppVersionCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAppVersionCode_Ljava_lang_String_ == null)
				cb_setAppVersionCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppVersionCode_Ljava_lang_String_);
			return cb_setAppVersionCode_Ljava_lang_String_;
		}

		/// <summary>
		/// native_appVersionCode is read into a managed string without ownership and then assigned
		/// through the overridable property.
		/// </summary>
		static void n_SetAppVersionCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appVersionCode)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appVersionCode = JNIEnv.GetString (native_appVersionCode, JniHandleOwnership.DoNotTransfer);
			__this.AppVersionCode = appVersionCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='AppVersionName']"
		public unsafe virtual string AppVersionName {
			// Getter and setter follow the same string pattern as AppVersionCode, each with its
			// own cached ID.
			[Register ("getAppVersionName", "()Ljava/lang/String;", "GetGetAppVersionNameHandler")]
			get {
				if (id_getAppVersionName == IntPtr.Zero)
					id_getAppVersionName = JNIEnv.GetMethodID (class_ref, "getAppVersionName", "()Ljava/lang/String;");
				try {

					// Exact type means a virtual Java call. A subclass means a nonvirtual call to
					// the Java base implementation, which avoids reentering a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppVersionName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppVersionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppVersionName", "(Ljava/lang/String;)V", "GetSetAppVersionName_Ljava_lang_String_Handler")]
			set {
				if (id_setAppVersionName_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppVersionName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppVersionName", "(Ljava/lang/String;)V");
				// The temporary Java String must exist before the call because JValue carries a
				// JNI reference, not a managed string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppVersionName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppVersionName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Releasing here keeps local references from building up when the setter is
					// called many times on one thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Factory for the callback that lets Java read a managed override of AppVersionName.
		/// </summary>
		static Delegate GetGetAppVersionNameHandler ()
		{
			if (cb_getAppVersionName == null)
				cb_getAppVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppVersionName);
			return cb_getAppVersionName;
		}

		static IntPtr n_GetAppVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java String is created for the result, and the JVM frees it once the native
			// call returns.
			return JNIEnv.NewString (__this.AppVersionName);
		}
#pragma warning disable 0169
		static Delegate GetSetAppVersionName_Ljava_lang_String_Handler ()
		{
			if (cb_setAppVersionName_Ljava_lang_String_ == null)
				cb_setAppVersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppVersionName_Ljava_lang_String_);
			return cb_setAppVersionName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is wrapped without taking ownership, because the Java frame still
		/// holds it.
		/// </summary>
		static void n_SetAppVersionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appVersionName)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string appVersionName = JNIEnv.GetString (native_appVersionName, JniHandleOwnership.DoNotTransfer);
			__this.AppVersionName = appVersionName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='CrashIdentifier']"
		public unsafe virtual string CrashIdentifier {
			// Only a getter is registered for this property, so Java code can read it through the
			// callback, but no setter exists in this wrapper.
			[Register ("getCrashIdentifier", "()Ljava/lang/String;", "GetGetCrashIdentifierHandler")]
			get {
				if (id_getCrashIdentifier == IntPtr.Zero)
					id_getCrashIdentifier = JNIEnv.GetMethodID (class_ref, "getCrashIdentifier", "()Ljava/lang/String;");
				try {

					// The returned Java String is converted and its local reference released
					// through TransferLocalRef. The subclass branch repeats the method lookup each
					// time.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCrashIdentifier), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrashIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The sole callback factory for CrashIdentifier. Its delegate is built on the first
		/// request and reused after that.
		/// </summary>
		static Delegate GetGetCrashIdentifierHandler ()
		{
			if (cb_getCrashIdentifier == null)
				cb_getCrashIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrashIdentifier);
			return cb_getCrashIdentifier;
		}

		static IntPtr n_GetCrashIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed getter, so an override's value is what Java receives, as a
			// new Java String.
			return JNIEnv.NewString (__this.CrashIdentifier);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='DeviceManufacturer']"
		public unsafe virtual string DeviceManufacturer {
			// String getter that follows the same lookup-once, dispatch-by-type steps as the other
			// string properties.
			[Register ("getDeviceManufacturer", "()Ljava/lang/String;", "GetGetDeviceManufacturerHandler")]
			get {
				if (id_getDeviceManufacturer == IntPtr.Zero)
					id_getDeviceManufacturer = JNIEnv.GetMethodID (class_ref, "getDeviceManufacturer", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceManufacturer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceManufacturer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDeviceManufacturer", "(Ljava/lang/String;)V", "GetSetDeviceManufacturer_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceManufacturer_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceManufacturer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceManufacturer", "(Ljava/lang/String;)V");
				// A Java copy of value is made as a local reference so it can travel through
				// JValue. It is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// For a managed subclass, calling the Java base setter nonvirtually stops the
					// subclass's Java peer from routing back into
					// n_SetDeviceManufacturer_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDeviceManufacturer_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceManufacturer", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Cleanup runs whichever branch was taken and whether or not the call threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the getter callback once and keeps it in cb_getDeviceManufacturer for reuse and
		/// to keep it reachable.
		/// </summary>
		static Delegate GetGetDeviceManufacturerHandler ()
		{
			if (cb_getDeviceManufacturer == null)
				cb_getDeviceManufacturer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceManufacturer);
			return cb_getDeviceManufacturer;
		}

		static IntPtr n_GetDeviceManufacturer (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceManufacturer);
		}
#pragma warning disable 0169
		static Delegate GetSetDeviceManufacturer_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceManufacturer_Ljava_lang_String_ == null)
				cb_setDeviceManufacturer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceManufacturer_Ljava_lang_String_);
			return cb_setDeviceManufacturer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setDeviceManufacturer argument is turned into a managed string without ownership
		/// and handed to the overridable setter.
		/// </summary>
		static void n_SetDeviceManufacturer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceManufacturer)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceManufacturer = JNIEnv.GetString (native_deviceManufacturer, JniHandleOwnership.DoNotTransfer);
			__this.DeviceManufacturer = deviceManufacturer;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='DeviceModel']"
		public unsafe virtual string DeviceModel {
			// Same string accessor pattern, with separate cached IDs for the getter and the
			// setter.
			[Register ("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler")]
			get {
				if (id_getDeviceModel == IntPtr.Zero)
					id_getDeviceModel = JNIEnv.GetMethodID (class_ref, "getDeviceModel", "()Ljava/lang/String;");
				try {

					// Worked case: on the first read of a plain CrashDetails, id_getDeviceModel is
					// zero, so it is resolved, and the virtual branch uses it; every read after
					// that skips the lookup.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceModel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDeviceModel", "(Ljava/lang/String;)V", "GetSetDeviceModel_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceModel_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceModel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceModel", "(Ljava/lang/String;)V");
				// A Java local reference for value is created here. The finally block below is
				// responsible for deleting it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDeviceModel_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceModel", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Without this delete, the reference would stay alive until the current thread
					// returned to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Registered factory that gives back one shared delegate for the DeviceModel getter.
		/// </summary>
		static Delegate GetGetDeviceModelHandler ()
		{
			if (cb_getDeviceModel == null)
				cb_getDeviceModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceModel);
			return cb_getDeviceModel;
		}

		static IntPtr n_GetDeviceModel (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value, which may come from an override, is sent back to Java as a new
			// Java String.
			return JNIEnv.NewString (__this.DeviceModel);
		}
#pragma warning disable 0169
		static Delegate GetSetDeviceModel_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceModel_Ljava_lang_String_ == null)
				cb_setDeviceModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceModel_Ljava_lang_String_);
			return cb_setDeviceModel_Ljava_lang_String_;
		}

		/// <summary>
		/// native_deviceModel belongs to the Java caller. It is read as a managed string and passed
		/// to the virtual setter.
		/// </summary>
		static void n_SetDeviceModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceModel)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string deviceModel = JNIEnv.GetString (native_deviceModel, JniHandleOwnership.DoNotTransfer);
			__this.DeviceModel = deviceModel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='Format']"
		public unsafe virtual string Format {
			// Format is a plain string property. Like the others, it reads and writes the Java
			// object's value through JNI instead of a managed field.
			[Register ("getFormat", "()Ljava/lang/String;", "GetGetFormatHandler")]
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFormat), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setFormat. Its callback parameter is named p0 rather than after
			// the property.
			[Register ("setFormat", "(Ljava/lang/String;)V", "GetSetFormat_Ljava_lang_String_Handler")]
			set {
				if (id_setFormat_Ljava_lang_String_ == IntPtr.Zero)
					id_setFormat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFormat", "(Ljava/lang/String;)V");
				// Converted to a Java String local reference, which is released in the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFormat_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFormat", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Guarantees release of the temporary string even when setFormat throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the callback once, on the first request, and then reuses it.
		/// </summary>
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
			return cb_getFormat;
		}

		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Format);
		}
#pragma warning disable 0169
		static Delegate GetSetFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setFormat_Ljava_lang_String_ == null)
				cb_setFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFormat_Ljava_lang_String_);
			return cb_setFormat_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the single argument Java passed to setFormat. It is read without ownership
		/// and then assigned through the virtual property.
		/// </summary>
		static void n_SetFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Format = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='IsXamarinException']"
		public unsafe virtual global::Java.Lang.Boolean IsXamarinException {
			// Bound to a Java getter returning java.lang.Boolean, so the result is a wrapper
			// object rather than a primitive bool.
			[Register ("getIsXamarinException", "()Ljava/lang/Boolean;", "GetGetIsXamarinExceptionHandler")]
			get {
				if (id_getIsXamarinException == IntPtr.Zero)
					id_getIsXamarinException = JNIEnv.GetMethodID (class_ref, "getIsXamarinException", "()Ljava/lang/Boolean;");
				try {

					// The Boolean result arrives as a local reference. TransferLocalRef lets the
					// wrapper take it over, just as the Date getters do.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getIsXamarinException), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsXamarinException", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIsXamarinException", "(Ljava/lang/Boolean;)V", "GetSetIsXamarinException_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setIsXamarinException_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setIsXamarinException_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setIsXamarinException", "(Ljava/lang/Boolean;)V");
				try {
					// The Boolean wrapper is passed as its existing reference. No temporary is
					// created, so the finally block has nothing to release.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIsXamarinException_Ljava_lang_Boolean_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsXamarinException", "(Ljava/lang/Boolean;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the getter callback for IsXamarinException in cb_getIsXamarinException.
		/// </summary>
		static Delegate GetGetIsXamarinExceptionHandler ()
		{
			if (cb_getIsXamarinException == null)
				cb_getIsXamarinException = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsXamarinException);
			return cb_getIsXamarinException;
		}

		static IntPtr n_GetIsXamarinException (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle is used instead of NewString because the value is already a Java
			// object. It only needs a local reference for the return.
			return JNIEnv.ToLocalJniHandle (__this.IsXamarinException);
		}
#pragma warning disable 0169
		static Delegate GetSetIsXamarinException_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setIsXamarinException_Ljava_lang_Boolean_ == null)
				cb_setIsXamarinException_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsXamarinException_Ljava_lang_Boolean_);
			return cb_setIsXamarinException_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// native_p0 is the Java Boolean argument. It is wrapped without ownership and then
		/// assigned through the overridable property.
		/// </summary>
		static void n_SetIsXamarinException_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsXamarinException = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='OsBuild']"
		public unsafe virtual string OsBuild {
			// OS build string, read and written through the Java object and dispatched the same
			// way as every other instance accessor here.
			[Register ("getOsBuild", "()Ljava/lang/String;", "GetGetOsBuildHandler")]
			get {
				if (id_getOsBuild == IntPtr.Zero)
					id_getOsBuild = JNIEnv.GetMethodID (class_ref, "getOsBuild", "()Ljava/lang/String;");
				try {

					// Cached-ID virtual call for the exact type, and a per-call nonvirtual lookup
					// for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOsBuild), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOsBuild", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOsBuild", "(Ljava/lang/String;)V", "GetSetOsBuild_Ljava_lang_String_Handler")]
			set {
				if (id_setOsBuild_Ljava_lang_String_ == IntPtr.Zero)
					id_setOsBuild_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOsBuild", "(Ljava/lang/String;)V");
				// The temporary Java String for the call, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOsBuild_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOsBuild", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Released in finally so that an exception from setOsBuild does not leak the
					// local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The delegate is built only when the field is null and is returned from cache after that.
		/// </summary>
		static Delegate GetGetOsBuildHandler ()
		{
			if (cb_getOsBuild == null)
				cb_getOsBuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsBuild);
			return cb_getOsBuild;
		}

		static IntPtr n_GetOsBuild (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result from the managed getter becomes a new Java String for the caller.
			return JNIEnv.NewString (__this.OsBuild);
		}
#pragma warning disable 0169
		static Delegate GetSetOsBuild_Ljava_lang_String_Handler ()
		{
			if (cb_setOsBuild_Ljava_lang_String_ == null)
				cb_setOsBuild_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOsBuild_Ljava_lang_String_);
			return cb_setOsBuild_Ljava_lang_String_;
		}

		/// <summary>
		/// native_osBuild is owned by the Java caller, hence DoNotTransfer, and is then routed
		/// through the virtual setter.
		/// </summary>
		static void n_SetOsBuild_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_osBuild)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string osBuild = JNIEnv.GetString (native_osBuild, JniHandleOwnership.DoNotTransfer);
			__this.OsBuild = osBuild;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='OsVersion']"
		public unsafe virtual string OsVersion {
			// Same string property pattern, with the getter and setter IDs resolved independently.
			[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler")]
			get {
				if (id_getOsVersion == IntPtr.Zero)
					id_getOsVersion = JNIEnv.GetMethodID (class_ref, "getOsVersion", "()Ljava/lang/String;");
				try {

					// The GetType check keeps a managed override that calls base from reentering
					// itself through the Java peer.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOsVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOsVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOsVersion", "(Ljava/lang/String;)V", "GetSetOsVersion_Ljava_lang_String_Handler")]
			set {
				if (id_setOsVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setOsVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOsVersion", "(Ljava/lang/String;)V");
				// A Java String is made from value so that it can go through JValue.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOsVersion_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOsVersion", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Frees the temporary string on every exit path from the setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Supplies the cached getter callback, building it on the first request.
		/// </summary>
		static Delegate GetGetOsVersionHandler ()
		{
			if (cb_getOsVersion == null)
				cb_getOsVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsVersion);
			return cb_getOsVersion;
		}

		static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new Java String carries the managed result back to Java.
			return JNIEnv.NewString (__this.OsVersion);
		}
#pragma warning disable 0169
		static Delegate GetSetOsVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setOsVersion_Ljava_lang_String_ == null)
				cb_setOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOsVersion_Ljava_lang_String_);
			return cb_setOsVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java argument as a managed string and assigns it, so a subclass override of
		/// the setter runs.
		/// </summary>
		static void n_SetOsVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_osVersion)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string osVersion = JNIEnv.GetString (native_osVersion, JniHandleOwnership.DoNotTransfer);
			__this.OsVersion = osVersion;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='ReporterKey']"
		public unsafe virtual string ReporterKey {
			// String property with the same JNI round trip as the others. The value passes through
			// unchanged in both directions.
			[Register ("getReporterKey", "()Ljava/lang/String;", "GetGetReporterKeyHandler")]
			get {
				if (id_getReporterKey == IntPtr.Zero)
					id_getReporterKey = JNIEnv.GetMethodID (class_ref, "getReporterKey", "()Ljava/lang/String;");
				try {

					// On the first read, id_getReporterKey is resolved and cached. Subclass
					// instances take the nonvirtual branch with a fresh lookup.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReporterKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReporterKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setReporterKey", "(Ljava/lang/String;)V", "GetSetReporterKey_Ljava_lang_String_Handler")]
			set {
				if (id_setReporterKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setReporterKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReporterKey", "(Ljava/lang/String;)V");
				// Creates the Java-side string for the call. Deleting it afterwards is handled by
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setReporterKey_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReporterKey", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// The delete is placed in finally so that a throwing setter still releases the
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily built callback for the ReporterKey getter, kept in a static field.
		/// </summary>
		static Delegate GetGetReporterKeyHandler ()
		{
			if (cb_getReporterKey == null)
				cb_getReporterKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReporterKey);
			return cb_getReporterKey;
		}

		static IntPtr n_GetReporterKey (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter's value is returned to Java as a newly created Java String.
			return JNIEnv.NewString (__this.ReporterKey);
		}
#pragma warning disable 0169
		static Delegate GetSetReporterKey_Ljava_lang_String_Handler ()
		{
			if (cb_setReporterKey_Ljava_lang_String_ == null)
				cb_setReporterKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReporterKey_Ljava_lang_String_);
			return cb_setReporterKey_Ljava_lang_String_;
		}

		/// <summary>
		/// native_reporterKey is read without ownership and handed to the virtual managed setter.
		/// </summary>
		static void n_SetReporterKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reporterKey)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string reporterKey = JNIEnv.GetString (native_reporterKey, JniHandleOwnership.DoNotTransfer);
			__this.ReporterKey = reporterKey;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='ThreadName']"
		public unsafe virtual string ThreadName {
			// Getter for the thread name, converted from a Java String the same way as the other
			// string getters.
			[Register ("getThreadName", "()Ljava/lang/String;", "GetGetThreadNameHandler")]
			get {
				if (id_getThreadName == IntPtr.Zero)
					id_getThreadName = JNIEnv.GetMethodID (class_ref, "getThreadName", "()Ljava/lang/String;");
				try {

					// For a plain instance a virtual call is made. For a subclass, a nonvirtual
					// call to the base keeps an override from looping.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThreadName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThreadName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setThreadName", "(Ljava/lang/String;)V", "GetSetThreadName_Ljava_lang_String_Handler")]
			set {
				if (id_setThreadName_Ljava_lang_String_ == IntPtr.Zero)
					id_setThreadName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThreadName", "(Ljava/lang/String;)V");
				// A temporary Java String made from value, freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setThreadName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThreadName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Keeps repeated sets from piling up local references on the calling thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the callback on the first request only and returns it from cb_getThreadName after
		/// that.
		/// </summary>
		static Delegate GetGetThreadNameHandler ()
		{
			if (cb_getThreadName == null)
				cb_getThreadName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThreadName);
			return cb_getThreadName;
		}

		static IntPtr n_GetThreadName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is sent back to Java as a new Java String.
			return JNIEnv.NewString (__this.ThreadName);
		}
#pragma warning disable 0169
		static Delegate GetSetThreadName_Ljava_lang_String_Handler ()
		{
			if (cb_setThreadName_Ljava_lang_String_ == null)
				cb_setThreadName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThreadName_Ljava_lang_String_);
			return cb_setThreadName_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is read as a managed string and passed to the overridable setter.
		/// </summary>
		static void n_SetThreadName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_threadName)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string threadName = JNIEnv.GetString (native_threadName, JniHandleOwnership.DoNotTransfer);
			__this.ThreadName = threadName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/property[@name='ThrowableStackTrace']"
		public unsafe virtual string ThrowableStackTrace {
			// String property for the stack trace text. It is converted as a whole, with no
			// parsing in either direction.
			[Register ("getThrowableStackTrace", "()Ljava/lang/String;", "GetGetThrowableStackTraceHandler")]
			get {
				if (id_getThrowableStackTrace == IntPtr.Zero)
					id_getThrowableStackTrace = JNIEnv.GetMethodID (class_ref, "getThrowableStackTrace", "()Ljava/lang/String;");
				try {

					// The returned local reference is given to GetString. The subclass branch
					// resolves the method ID against ThresholdClass each time.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThrowableStackTrace), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThrowableStackTrace", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setThrowableStackTrace", "(Ljava/lang/String;)V", "GetSetThrowableStackTrace_Ljava_lang_String_Handler")]
			set {
				if (id_setThrowableStackTrace_Ljava_lang_String_ == IntPtr.Zero)
					id_setThrowableStackTrace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThrowableStackTrace", "(Ljava/lang/String;)V");
				// value becomes a Java String local reference for the duration of the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setThrowableStackTrace_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThrowableStackTrace", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Released on both branches and on exceptions, so no reference outlives the
					// setter call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the cached getter callback, creating it on the first request.
		/// </summary>
		static Delegate GetGetThrowableStackTraceHandler ()
		{
			if (cb_getThrowableStackTrace == null)
				cb_getThrowableStackTrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThrowableStackTrace);
			return cb_getThrowableStackTrace;
		}

		static IntPtr n_GetThrowableStackTrace (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed stack trace string is turned into a new Java String for the Java caller.
			return JNIEnv.NewString (__this.ThrowableStackTrace);
		}
#pragma warning disable 0169
		static Delegate GetSetThrowableStackTrace_Ljava_lang_String_Handler ()
		{
			if (cb_setThrowableStackTrace_Ljava_lang_String_ == null)
				cb_setThrowableStackTrace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThrowableStackTrace_Ljava_lang_String_);
			return cb_setThrowableStackTrace_Ljava_lang_String_;
		}

		static void n_SetThrowableStackTrace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwableStackTrace)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string throwableStackTrace = JNIEnv.GetString (native_throwableStackTrace, JniHandleOwnership.DoNotTransfer);
			// The value arrives as a managed string read without ownership and is assigned through
			// the virtual setter.
			__this.ThrowableStackTrace = throwableStackTrace;
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the callback Java uses to reach a managed override of WriteCrashReport. Nothing
		/// needs converting, because the method takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetWriteCrashReportHandler ()
		{
			if (cb_writeCrashReport == null)
				cb_writeCrashReport = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WriteCrashReport);
			return cb_writeCrashReport;
		}

		static void n_WriteCrashReport (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Objects.CrashDetails __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.CrashDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so an override runs. If that override calls base,
			// the ThresholdType check below sends the call to the Java base method instead of back
			// here.
			__this.WriteCrashReport ();
		}
#pragma warning disable 0169
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.objects']/class[@name='CrashDetails']/method[@name='writeCrashReport' and count(parameter)=0]"
		[Register ("writeCrashReport", "()V", "GetWriteCrashReportHandler")]
		public unsafe virtual void WriteCrashReport ()
		{
			// Resolved once against class_ref on the first call and cached in id_writeCrashReport.
			if (id_writeCrashReport == IntPtr.Zero)
				id_writeCrashReport = JNIEnv.GetMethodID (class_ref, "writeCrashReport", "()V");
			try {
				// An exact CrashDetails instance gets a virtual Java call. A subclass gets a
				// nonvirtual call to the Java base writeCrashReport, whose ID is looked up on
				// every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeCrashReport);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeCrashReport", "()V"));
			} finally {
			}
		}

	}
}
