/*
 * Wraps a Java telemetry envelope object so that managed code can read its fields and run its
 * serialization through JNI calls. Each getter resolves its Java method ID once, stores it in a
 * static field, and then calls the Java method on Handle. When the runtime type is a managed
 * subclass, the getter instead calls the Java implementation nonvirtually, so the call cannot
 * dispatch back into a managed override. The static n_ methods handle the opposite direction: Java
 * calls them through delegates that the Get…Handler methods create on first request. Each one
 * recovers the managed wrapper, converts strings, maps and objects between JNI handles and managed
 * values, and forwards to the virtual managed member. Every lookup shares the single class
 * reference cached through class_ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace HockeyApp.Metrics.Model
{
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/Envelope", DoNotGenerateAcw=true)]
	public partial class Envelope : global::Java.Lang.Object, IJsonSerializable
	{
		/// <summary>
		/// Holds the Java class reference once it has been found. It starts as zero, and class_ref
		/// fills it on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cache by ref, so the first lookup can store the class handle and
		/// later calls can reuse it. Every method ID lookup in this class resolves against this
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/Envelope", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that the nonvirtual calls below target when the managed object is a
		/// subclass of Envelope rather than Envelope itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). Equality means the object is exactly an
		/// Envelope, so a plain virtual JNI call is enough; any subclass takes the nonvirtual path
		/// instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Envelope); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. The transfer value
		/// tells the base class whether this wrapper takes over the incoming reference or leaves it
		/// with the caller.
		/// </summary>
		protected Envelope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up only the first time an
		/// exact Envelope is constructed and reused afterwards.
		/// </summary>
		private static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java envelope behind this wrapper. The base constructor receives a zero
		/// handle with no ownership, so Handle stays zero here unless a Java object is already
		/// attached.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Envelope ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java object. Allocating
			// another one here would bind two Java objects to a single wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java type so that Java calls
				// can reach its overrides. For that reason the instance is created from GetType()
				// rather than from the Envelope class.
				if (GetType () != typeof (Envelope)) {
					// Allocation and construction are separate steps, and SetHandle binds the new
					// local reference to this wrapper in between. As a result, the wrapper is
					// already registered with its handle when the Java constructor runs in
					// FinishCreateInstance.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					// Runs the subclass's no-argument Java constructor on the object just
					// allocated. The early return skips the exact-Envelope path below.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The exact-Envelope path uses the cached constructor ID, so after the first
				// instance it does no method lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Follows the same two steps as the subclass branch, allocate and bind and then
				// construct, but against class_ref and the cached constructor ID.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java invokes for getAppId when a managed override exists. It is
		/// created once and then returned on every later request.
		/// </summary>
		private static System.Delegate cb_getAppId;
		/// <summary>
		/// The Register attribute on the AppId getter names this method, and calling it returns the
		/// delegate that gets bound to the Java getAppId.
		/// </summary>
		private static System.Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetAppId);
			return cb_getAppId;
		}

		/// <summary>
		/// Reached from Java with a raw JNI environment and object handle. GetObject finds the
		/// managed wrapper for native__this without taking ownership of the borrowed reference. The
		/// managed AppId, which may be a subclass override, is then returned to Java as a new Java
		/// string handle.
		/// </summary>
		private static System.IntPtr n_GetAppId (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppId);
		}

		/// <summary>
		/// Caches the delegate for the Java setter of the app ID. This follows the same create-once
		/// pattern as cb_getAppId.
		/// </summary>
		private static System.Delegate cb_setAppId_Ljava_lang_String_;
		private static System.Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetAppId_Ljava_lang_String_);
			return cb_setAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a string handle that it still owns. DoNotTransfer copies
		/// the text without releasing that handle, and the result is then handed to the managed
		/// AppId property.
		/// </summary>
		private static void n_SetAppId_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming handle belongs to the Java caller, so releasing it here would
			// invalidate a reference that Java still uses.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AppId = value;
		}

		private static IntPtr id_getAppId;
		private static IntPtr id_setAppId_Ljava_lang_String_;
		/// <summary>
		/// Reads the app ID from the Java object. The method ID is resolved once into id_getAppId,
		/// and the returned local string reference is converted to a managed string and released
		/// through TransferLocalRef.
		/// </summary>
		public virtual string AppId {
			[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				try {

					// Suppose a managed subclass overrides AppId and calls base.AppId. A virtual
					// JNI call would reach the subclass's Java type, go back through n_GetAppId
					// into the override, and recurse. The nonvirtual call runs the Envelope Java
					// implementation directly. Note that its method ID is looked up on every call
					// instead of being cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppId_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppId", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for getAppVer. It is created on first request and
		/// reused after that.
		/// </summary>
		private static System.Delegate cb_getAppVer;
		private static System.Delegate GetGetAppVerHandler ()
		{
			if (cb_getAppVer == null)
				cb_getAppVer = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetAppVer);
			return cb_getAppVer;
		}

		/// <summary>
		/// Gives Java the managed AppVer value as a new Java string handle, using the wrapper found
		/// for native__this.
		/// </summary>
		private static System.IntPtr n_GetAppVer (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppVer);
		}

		private static System.Delegate cb_setAppVer_Ljava_lang_String_;
		private static System.Delegate GetSetAppVer_Ljava_lang_String_Handler ()
		{
			if (cb_setAppVer_Ljava_lang_String_ == null)
				cb_setAppVer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetAppVer_Ljava_lang_String_);
			return cb_setAppVer_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string without releasing it and passes it to the managed
		/// AppVer property.
		/// </summary>
		private static void n_SetAppVer_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AppVer = value;
		}

		private static IntPtr id_getAppVer;
		private static IntPtr id_setAppVer_Ljava_lang_String_;
		/// <summary>
		/// Reads the app version string from the Java object. It uses the same cached-ID and
		/// virtual or nonvirtual dispatch as AppId.
		/// </summary>
		public virtual string AppVer {
			[Register ("getAppVer", "()Ljava/lang/String;", "GetGetAppVerHandler")]
			get {
				if (id_getAppVer == IntPtr.Zero)
					id_getAppVer = JNIEnv.GetMethodID (class_ref, "getAppVer", "()Ljava/lang/String;");
				try {

					// The exact Envelope type uses the cached ID. A subclass calls the Envelope
					// Java getter nonvirtually, so a managed override cannot receive its own call
					// back from Java.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppVer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppVer", "(Ljava/lang/String;)V", "GetSetAppVer_Ljava_lang_String_Handler")]
			set {
				if (id_setAppVer_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppVer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppVer", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppVer_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppVer", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getCV. It is built only on the first request.
		/// </summary>
		private static System.Delegate cb_getCV;
		private static System.Delegate GetGetCVHandler ()
		{
			if (cb_getCV == null)
				cb_getCV = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetCV);
			return cb_getCV;
		}

		/// <summary>
		/// Returns the managed CV value to Java as a new string handle, taken from the wrapper that
		/// matches native__this.
		/// </summary>
		private static System.IntPtr n_GetCV (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CV);
		}

		private static System.Delegate cb_setCV_Ljava_lang_String_;
		private static System.Delegate GetSetCV_Ljava_lang_String_Handler ()
		{
			if (cb_setCV_Ljava_lang_String_ == null)
				cb_setCV_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetCV_Ljava_lang_String_);
			return cb_setCV_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument without taking its reference and assigns it to the
		/// managed CV property.
		/// </summary>
		private static void n_SetCV_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CV = value;
		}

		private static IntPtr id_getCV;
		private static IntPtr id_setCV_Ljava_lang_String_;
		/// <summary>
		/// Reads CV from the Java object using the cached-ID dispatch shared by every string getter
		/// here, with the returned local reference released after conversion.
		/// </summary>
		public virtual string CV {
			[Register ("getCV", "()Ljava/lang/String;", "GetGetCVHandler")]
			get {
				if (id_getCV == IntPtr.Zero)
					id_getCV = JNIEnv.GetMethodID (class_ref, "getCV", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCV), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCV", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCV", "(Ljava/lang/String;)V", "GetSetCV_Ljava_lang_String_Handler")]
			set {
				if (id_setCV_Ljava_lang_String_ == IntPtr.Zero)
					id_setCV_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCV", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCV_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCV", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getData. This getter returns a Java object, not a primitive or a
		/// string.
		/// </summary>
		private static System.Delegate cb_getData;
		private static System.Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Converts the managed Data wrapper into a local JNI reference for Java to use as the
		/// return value.
		/// </summary>
		private static System.IntPtr n_GetData (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the object underneath the managed
			// Base wrapper instead of a copy of its contents.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		private static System.Delegate cb_setData_Lnet_hockeyapp_android_metrics_model_Base_;
		private static System.Delegate GetSetData_Lnet_hockeyapp_android_metrics_model_Base_Handler ()
		{
			if (cb_setData_Lnet_hockeyapp_android_metrics_model_Base_ == null)
				cb_setData_Lnet_hockeyapp_android_metrics_model_Base_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetData_Lnet_hockeyapp_android_metrics_model_Base_);
			return cb_setData_Lnet_hockeyapp_android_metrics_model_Base_;
		}

		/// <summary>
		/// The value argument is a Java Base object. GetObject maps it to a managed Base wrapper
		/// without taking the reference, and the result is handed to the managed Data property.
		/// </summary>
		private static void n_SetData_Lnet_hockeyapp_android_metrics_model_Base_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller, as with the string
			// setters.
			global::HockeyApp.Metrics.Model.Base value = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Base> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Data = value;
		}

		private static IntPtr id_getData;
		private static IntPtr id_setData_Lnet_hockeyapp_android_metrics_model_Base_;
		/// <summary>
		/// Reads the nested data object. The Java call returns a local reference, which GetObject
		/// wraps as a managed Base and takes over through TransferLocalRef.
		/// </summary>
		public virtual global::HockeyApp.Metrics.Model.Base Data {
			[Register ("getData", "()Lnet/hockeyapp/android/metrics/model/Base;", "GetGetDataHandler")]
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Lnet/hockeyapp/android/metrics/model/Base;");
				try {

					// The same exact-type test picks between a virtual and a nonvirtual call. Only
					// the wrapping step differs from the string getters: GetObject<Base> replaces
					// GetString.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Base> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Base> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getData", "()Lnet/hockeyapp/android/metrics/model/Base;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setData", "(Lnet/hockeyapp/android/metrics/model/Base;)V", "GetSetData_Lnet_hockeyapp_android_metrics_model_Base_Handler")]
			set {
				if (id_setData_Lnet_hockeyapp_android_metrics_model_Base_ == IntPtr.Zero)
					id_setData_Lnet_hockeyapp_android_metrics_model_Base_ = JNIEnv.GetMethodID (class_ref, "setData", "(Lnet/hockeyapp/android/metrics/model/Base;)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setData_Lnet_hockeyapp_android_metrics_model_Base_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setData", "(Lnet/hockeyapp/android/metrics/model/Base;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getEpoch, created once on first request.
		/// </summary>
		private static System.Delegate cb_getEpoch;
		private static System.Delegate GetGetEpochHandler ()
		{
			if (cb_getEpoch == null)
				cb_getEpoch = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetEpoch);
			return cb_getEpoch;
		}

		/// <summary>
		/// Returns the managed Epoch string to Java as a new Java string handle.
		/// </summary>
		private static System.IntPtr n_GetEpoch (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Epoch);
		}

		private static System.Delegate cb_setEpoch_Ljava_lang_String_;
		private static System.Delegate GetSetEpoch_Ljava_lang_String_Handler ()
		{
			if (cb_setEpoch_Ljava_lang_String_ == null)
				cb_setEpoch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetEpoch_Ljava_lang_String_);
			return cb_setEpoch_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and forwards it to the managed Epoch property.
		/// </summary>
		private static void n_SetEpoch_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Epoch = value;
		}

		private static IntPtr id_getEpoch;
		private static IntPtr id_setEpoch_Ljava_lang_String_;
		/// <summary>
		/// Reads Epoch as a string from the Java object, with no parsing. Any number or date format
		/// it holds is whatever the Java side supplies.
		/// </summary>
		public virtual string Epoch {
			[Register ("getEpoch", "()Ljava/lang/String;", "GetGetEpochHandler")]
			get {
				if (id_getEpoch == IntPtr.Zero)
					id_getEpoch = JNIEnv.GetMethodID (class_ref, "getEpoch", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEpoch), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEpoch", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEpoch", "(Ljava/lang/String;)V", "GetSetEpoch_Ljava_lang_String_Handler")]
			set {
				if (id_setEpoch_Ljava_lang_String_ == IntPtr.Zero)
					id_setEpoch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEpoch", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEpoch_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEpoch", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getExt, which returns a Java map.
		/// </summary>
		private static System.Delegate cb_getExt;
		private static System.Delegate GetGetExtHandler ()
		{
			if (cb_getExt == null)
				cb_getExt = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetExt);
			return cb_getExt;
		}

		/// <summary>
		/// Builds a local Java map handle from the managed Ext dictionary for Java to receive as
		/// the return value.
		/// </summary>
		private static System.IntPtr n_GetExt (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, Extension> is the conversion type, so keys travel as strings
			// and values as Extension objects across the boundary.
			return global::Android.Runtime.JavaDictionary<string, global::HockeyApp.Metrics.Model.Extension>.ToLocalJniHandle (__this.Ext);
		}

		private static System.Delegate cb_setExt_Ljava_util_Map_;
		private static System.Delegate GetSetExt_Ljava_util_Map_Handler ()
		{
			if (cb_setExt_Ljava_util_Map_ == null)
				cb_setExt_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetExt_Ljava_util_Map_);
			return cb_setExt_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java map as a managed IDictionary without taking its reference, then
		/// assigns that dictionary to the managed Ext property.
		/// </summary>
		private static void n_SetExt_Ljava_util_Map_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer leaves the map reference with the Java caller while
			// producing the managed view of it.
			IDictionary<string, global::HockeyApp.Metrics.Model.Extension> value = global::Android.Runtime.JavaDictionary<string, global::HockeyApp.Metrics.Model.Extension>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Ext = value;
		}

		private static IntPtr id_getExt;
		private static IntPtr id_setExt_Ljava_util_Map_;
		/// <summary>
		/// Reads the extension map. The returned Java Map becomes a managed IDictionary keyed by
		/// string with Extension values, and this wrapper takes over the local reference.
		/// </summary>
		public virtual IDictionary<string, global::HockeyApp.Metrics.Model.Extension> Ext {
			[Register ("getExt", "()Ljava/util/Map;", "GetGetExtHandler")]
			get {
				if (id_getExt == IntPtr.Zero)
					id_getExt = JNIEnv.GetMethodID (class_ref, "getExt", "()Ljava/util/Map;");
				try {

					// The returned dictionary wraps the Java map. Whether changes made to it reach
					// the Java object depends on JavaDictionary and is not set here.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::HockeyApp.Metrics.Model.Extension>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExt), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::HockeyApp.Metrics.Model.Extension>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExt", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExt", "(Ljava/util/Map;)V", "GetSetExt_Ljava_util_Map_Handler")]
			set {
				if (id_setExt_Ljava_util_Map_ == IntPtr.Zero)
					id_setExt_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExt", "(Ljava/util/Map;)V");
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::HockeyApp.Metrics.Model.Extension>.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExt_Ljava_util_Map_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExt", "(Ljava/util/Map;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getFlags. Its signature returns a managed long, which matches
		/// the Java long in "()J".
		/// </summary>
		private static System.Delegate cb_getFlags;
		private static System.Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, long>)n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// Returns the managed Flags value to Java unchanged. A primitive long needs no handle
		/// conversion, so no string or object reference is created.
		/// </summary>
		private static long n_GetFlags (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}

		private static System.Delegate cb_setFlags_J;
		private static System.Delegate GetSetFlags_JHandler ()
		{
			if (cb_setFlags_J == null)
				cb_setFlags_J = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, long>)n_SetFlags_J);
			return cb_setFlags_J;
		}

		/// <summary>
		/// Receives the Java long directly as a managed long, 64 bits on both sides, and assigns it
		/// to the managed Flags property.
		/// </summary>
		private static void n_SetFlags_J (System.IntPtr jnienv, System.IntPtr native__this, long value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = value;
		}

		private static IntPtr id_getFlags;
		private static IntPtr id_setFlags_J;
		/// <summary>
		/// Reads Flags through CallLongMethod. The JNI signature "()J" means no arguments and a
		/// Java long result, so the full 64-bit value is kept without narrowing.
		/// </summary>
		public virtual long Flags {
			[Register ("getFlags", "()J", "GetGetFlagsHandler")]
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()J");
				try {

					// Primitive results need no reference cleanup, so unlike the string getters
					// this returns the JNI call's value directly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getFlags);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlags", "()J"));
				} finally {
				}
			}
			[Register ("setFlags", "(J)V", "GetSetFlags_JHandler")]
			set {
				if (id_setFlags_J == IntPtr.Zero)
					id_setFlags_J = JNIEnv.GetMethodID (class_ref, "setFlags", "(J)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFlags_J, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlags", "(J)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getIKey. It is created once and reused.
		/// </summary>
		private static System.Delegate cb_getIKey;
		private static System.Delegate GetGetIKeyHandler ()
		{
			if (cb_getIKey == null)
				cb_getIKey = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetIKey);
			return cb_getIKey;
		}

		/// <summary>
		/// Returns the managed IKey string to Java as a new Java string handle.
		/// </summary>
		private static System.IntPtr n_GetIKey (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IKey);
		}

		private static System.Delegate cb_setIKey_Ljava_lang_String_;
		private static System.Delegate GetSetIKey_Ljava_lang_String_Handler ()
		{
			if (cb_setIKey_Ljava_lang_String_ == null)
				cb_setIKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetIKey_Ljava_lang_String_);
			return cb_setIKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string argument and assigns it to the managed IKey property.
		/// </summary>
		private static void n_SetIKey_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.IKey = value;
		}

		private static IntPtr id_getIKey;
		private static IntPtr id_setIKey_Ljava_lang_String_;
		/// <summary>
		/// Reads IKey as a string from the Java object, using the cached ID for the exact type and
		/// the nonvirtual call for subclasses.
		/// </summary>
		public virtual string IKey {
			[Register ("getIKey", "()Ljava/lang/String;", "GetGetIKeyHandler")]
			get {
				if (id_getIKey == IntPtr.Zero)
					id_getIKey = JNIEnv.GetMethodID (class_ref, "getIKey", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIKey", "(Ljava/lang/String;)V", "GetSetIKey_Ljava_lang_String_Handler")]
			set {
				if (id_setIKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setIKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIKey", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIKey_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIKey", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getName, built once on first request.
		/// </summary>
		private static System.Delegate cb_getName;
		private static System.Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Returns the managed Name to Java as a new Java string handle.
		/// </summary>
		private static System.IntPtr n_GetName (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		private static System.Delegate cb_setName_Ljava_lang_String_;
		private static System.Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the converted Java string argument to the managed Name property without
		/// releasing the caller's reference.
		/// </summary>
		private static void n_SetName_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Name = value;
		}

		private static IntPtr id_getName;
		private static IntPtr id_setName_Ljava_lang_String_;
		/// <summary>
		/// Reads Name from the Java object with the same cached-ID dispatch and local-reference
		/// release as the other string getters.
		/// </summary>
		public virtual string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getOs, created once on first request.
		/// </summary>
		private static System.Delegate cb_getOs;
		private static System.Delegate GetGetOsHandler ()
		{
			if (cb_getOs == null)
				cb_getOs = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetOs);
			return cb_getOs;
		}

		/// <summary>
		/// Returns the managed Os string to Java as a new string handle.
		/// </summary>
		private static System.IntPtr n_GetOs (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Os);
		}

		private static System.Delegate cb_setOs_Ljava_lang_String_;
		private static System.Delegate GetSetOs_Ljava_lang_String_Handler ()
		{
			if (cb_setOs_Ljava_lang_String_ == null)
				cb_setOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetOs_Ljava_lang_String_);
			return cb_setOs_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed string argument and assigns it to the managed Os property.
		/// </summary>
		private static void n_SetOs_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Os = value;
		}

		private static IntPtr id_getOs;
		private static IntPtr id_setOs_Ljava_lang_String_;
		/// <summary>
		/// Reads Os as a string from the Java object, using the shared dispatch pattern.
		/// </summary>
		public virtual string Os {
			[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler")]
			get {
				if (id_getOs == IntPtr.Zero)
					id_getOs = JNIEnv.GetMethodID (class_ref, "getOs", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOs), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOs", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOs", "(Ljava/lang/String;)V", "GetSetOs_Ljava_lang_String_Handler")]
			set {
				if (id_setOs_Ljava_lang_String_ == IntPtr.Zero)
					id_setOs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOs", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOs_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOs", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getOsVer, created once on first request.
		/// </summary>
		private static System.Delegate cb_getOsVer;
		private static System.Delegate GetGetOsVerHandler ()
		{
			if (cb_getOsVer == null)
				cb_getOsVer = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetOsVer);
			return cb_getOsVer;
		}

		/// <summary>
		/// Returns the managed OsVer string to Java as a new string handle.
		/// </summary>
		private static System.IntPtr n_GetOsVer (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OsVer);
		}

		private static System.Delegate cb_setOsVer_Ljava_lang_String_;
		private static System.Delegate GetSetOsVer_Ljava_lang_String_Handler ()
		{
			if (cb_setOsVer_Ljava_lang_String_ == null)
				cb_setOsVer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetOsVer_Ljava_lang_String_);
			return cb_setOsVer_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and forwards it to the managed OsVer property.
		/// </summary>
		private static void n_SetOsVer_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.OsVer = value;
		}

		private static IntPtr id_getOsVer;
		private static IntPtr id_setOsVer_Ljava_lang_String_;
		/// <summary>
		/// Reads OsVer from the Java object. The exact type calls virtually with the cached ID, and
		/// subclasses call nonvirtually.
		/// </summary>
		public virtual string OsVer {
			[Register ("getOsVer", "()Ljava/lang/String;", "GetGetOsVerHandler")]
			get {
				if (id_getOsVer == IntPtr.Zero)
					id_getOsVer = JNIEnv.GetMethodID (class_ref, "getOsVer", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOsVer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOsVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOsVer", "(Ljava/lang/String;)V", "GetSetOsVer_Ljava_lang_String_Handler")]
			set {
				if (id_setOsVer_Ljava_lang_String_ == IntPtr.Zero)
					id_setOsVer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOsVer", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOsVer_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOsVer", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getSampleRate. It returns a managed int to match the Java int in
		/// "()I".
		/// </summary>
		private static System.Delegate cb_getSampleRate;
		private static System.Delegate GetGetSampleRateHandler ()
		{
			if (cb_getSampleRate == null)
				cb_getSampleRate = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, int>)n_GetSampleRate);
			return cb_getSampleRate;
		}

		/// <summary>
		/// Returns the managed SampleRate as a plain int, with no handle conversion.
		/// </summary>
		private static int n_GetSampleRate (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleRate;
		}

		private static System.Delegate cb_setSampleRate_I;
		private static System.Delegate GetSetSampleRate_IHandler ()
		{
			if (cb_setSampleRate_I == null)
				cb_setSampleRate_I = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, int>)n_SetSampleRate_I);
			return cb_setSampleRate_I;
		}

		/// <summary>
		/// Receives a 32-bit Java int directly and assigns it to the managed SampleRate property.
		/// </summary>
		private static void n_SetSampleRate_I (System.IntPtr jnienv, System.IntPtr native__this, int value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleRate = value;
		}

		private static IntPtr id_getSampleRate;
		private static IntPtr id_setSampleRate_I;
		/// <summary>
		/// Reads SampleRate through CallIntMethod. The signature "()I" gives a 32-bit int, so it
		/// can hold values up to 2147483647. The int type itself places no limit on what range
		/// counts as a valid rate.
		/// </summary>
		public virtual int SampleRate {
			[Register ("getSampleRate", "()I", "GetGetSampleRateHandler")]
			get {
				if (id_getSampleRate == IntPtr.Zero)
					id_getSampleRate = JNIEnv.GetMethodID (class_ref, "getSampleRate", "()I");
				try {

					// As with Flags, the primitive result needs no reference release and goes
					// straight back to the caller.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSampleRate);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleRate", "()I"));
				} finally {
				}
			}
			[Register ("setSampleRate", "(I)V", "GetSetSampleRate_IHandler")]
			set {
				if (id_setSampleRate_I == IntPtr.Zero)
					id_setSampleRate_I = JNIEnv.GetMethodID (class_ref, "setSampleRate", "(I)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSampleRate_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleRate", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getSeqNum, whose managed signature returns long to match "()J".
		/// </summary>
		private static System.Delegate cb_getSeqNum;
		private static System.Delegate GetGetSeqNumHandler ()
		{
			if (cb_getSeqNum == null)
				cb_getSeqNum = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, long>)n_GetSeqNum);
			return cb_getSeqNum;
		}

		/// <summary>
		/// Returns the managed SeqNum to Java as a primitive long.
		/// </summary>
		private static long n_GetSeqNum (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SeqNum;
		}

		private static System.Delegate cb_setSeqNum_J;
		private static System.Delegate GetSetSeqNum_JHandler ()
		{
			if (cb_setSeqNum_J == null)
				cb_setSeqNum_J = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, long>)n_SetSeqNum_J);
			return cb_setSeqNum_J;
		}

		/// <summary>
		/// Takes the 64-bit value directly from Java and assigns it to the managed SeqNum property.
		/// </summary>
		private static void n_SetSeqNum_J (System.IntPtr jnienv, System.IntPtr native__this, long value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeqNum = value;
		}

		private static IntPtr id_getSeqNum;
		private static IntPtr id_setSeqNum_J;
		/// <summary>
		/// Reads SeqNum through CallLongMethod. A 64-bit long can pass values beyond the int
		/// maximum of 2147483647 without truncation.
		/// </summary>
		public virtual long SeqNum {
			[Register ("getSeqNum", "()J", "GetGetSeqNumHandler")]
			get {
				if (id_getSeqNum == IntPtr.Zero)
					id_getSeqNum = JNIEnv.GetMethodID (class_ref, "getSeqNum", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getSeqNum);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeqNum", "()J"));
				} finally {
				}
			}
			[Register ("setSeqNum", "(J)V", "GetSetSeqNum_JHandler")]
			set {
				if (id_setSeqNum_J == IntPtr.Zero)
					id_setSeqNum_J = JNIEnv.GetMethodID (class_ref, "setSeqNum", "(J)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSeqNum_J, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeqNum", "(J)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getTags, which returns a Java map of string keys to string
		/// values.
		/// </summary>
		private static System.Delegate cb_getTags;
		private static System.Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetTags);
			return cb_getTags;
		}

		/// <summary>
		/// Converts the managed Tags dictionary into a local Java map handle for Java to receive.
		/// </summary>
		private static System.IntPtr n_GetTags (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, string> sets both keys and values to travel as Java strings.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Tags);
		}

		private static System.Delegate cb_setTags_Ljava_util_Map_;
		private static System.Delegate GetSetTags_Ljava_util_Map_Handler ()
		{
			if (cb_setTags_Ljava_util_Map_ == null)
				cb_setTags_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetTags_Ljava_util_Map_);
			return cb_setTags_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java map as a managed string-to-string dictionary without taking its
		/// reference, then assigns it to the managed Tags property.
		/// </summary>
		private static void n_SetTags_Ljava_util_Map_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> value = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Tags = value;
		}

		private static IntPtr id_getTags;
		private static IntPtr id_setTags_Ljava_util_Map_;
		/// <summary>
		/// Reads the tag map. The returned Java Map becomes a managed IDictionary&lt;string,
		/// string&gt;, and this wrapper takes over the local reference.
		/// </summary>
		public virtual IDictionary<string, string> Tags {
			[Register ("getTags", "()Ljava/util/Map;", "GetGetTagsHandler")]
			get {
				if (id_getTags == IntPtr.Zero)
					id_getTags = JNIEnv.GetMethodID (class_ref, "getTags", "()Ljava/util/Map;");
				try {

					// The exact-type test picks between the cached virtual call and an uncached
					// nonvirtual lookup, as in Ext.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTags), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTags", "(Ljava/util/Map;)V", "GetSetTags_Ljava_util_Map_Handler")]
			set {
				if (id_setTags_Ljava_util_Map_ == IntPtr.Zero)
					id_setTags_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setTags", "(Ljava/util/Map;)V");
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTags_Ljava_util_Map_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTags", "(Ljava/util/Map;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getTime, created on first request.
		/// </summary>
		private static System.Delegate cb_getTime;
		private static System.Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr>)n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Returns the managed Time string to Java as a new string handle.
		/// </summary>
		private static System.IntPtr n_GetTime (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Time);
		}

		private static System.Delegate cb_setTime_Ljava_lang_String_;
		private static System.Delegate GetSetTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTime_Ljava_lang_String_ == null)
				cb_setTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_SetTime_Ljava_lang_String_);
			return cb_setTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string and forwards it to the managed Time property.
		/// </summary>
		private static void n_SetTime_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Time = value;
		}

		private static IntPtr id_getTime;
		private static IntPtr id_setTime_Ljava_lang_String_;
		/// <summary>
		/// Reads Time as a string, exactly as the Java object holds it. No date parsing happens on
		/// the managed side.
		/// </summary>
		public virtual string Time {
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTime", "(Ljava/lang/String;)V", "GetSetTime_Ljava_lang_String_Handler")]
			set {
				if (id_setTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTime", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTime_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTime", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getVer, whose managed signature returns int to match "()I".
		/// </summary>
		private static System.Delegate cb_getVer;
		private static System.Delegate GetGetVerHandler ()
		{
			if (cb_getVer == null)
				cb_getVer = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, int>)n_GetVer);
			return cb_getVer;
		}

		/// <summary>
		/// Returns the managed Ver value to Java as a primitive int.
		/// </summary>
		private static int n_GetVer (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ver;
		}

		private static System.Delegate cb_setVer_I;
		private static System.Delegate GetSetVer_IHandler ()
		{
			if (cb_setVer_I == null)
				cb_setVer_I = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, int>)n_SetVer_I);
			return cb_setVer_I;
		}

		/// <summary>
		/// Receives the Java int directly and assigns it to the managed Ver property.
		/// </summary>
		private static void n_SetVer_I (System.IntPtr jnienv, System.IntPtr native__this, int value)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ver = value;
		}

		private static IntPtr id_getVer;
		private static IntPtr id_setVer_I;
		/// <summary>
		/// Reads Ver through CallIntMethod. It uses the cached ID for the exact type and a fresh
		/// nonvirtual lookup for subclasses.
		/// </summary>
		public virtual int Ver {
			[Register ("getVer", "()I", "GetGetVerHandler")]
			get {
				if (id_getVer == IntPtr.Zero)
					id_getVer = JNIEnv.GetMethodID (class_ref, "getVer", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getVer);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVer", "()I"));
				} finally {
				}
			}
			[Register ("setVer", "(I)V", "GetSetVer_IHandler")]
			set {
				if (id_setVer_I == IntPtr.Zero)
					id_setVer_I = JNIEnv.GetMethodID (class_ref, "setVer", "(I)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVer_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVer", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for InitializeFields when a managed override exists.
		/// </summary>
		private static System.Delegate cb_InitializeFields;
		private static System.Delegate GetInitializeFieldsHandler ()
		{
			if (cb_InitializeFields == null)
				cb_InitializeFields = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr>)n_InitializeFields);
			return cb_InitializeFields;
		}

		/// <summary>
		/// Forwards the Java call to the managed InitializeFields, so a subclass override runs even
		/// when the call starts in Java.
		/// </summary>
		private static void n_InitializeFields (System.IntPtr jnienv, System.IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeFields ();
		}

		private static IntPtr id_InitializeFields;
		/// <summary>
		/// The Register attribute maps this member to the Java InitializeFields with no arguments
		/// and no result, and names GetInitializeFieldsHandler as the source of its callback
		/// delegate.
		/// </summary>
		[Register ("InitializeFields", "()V", "GetInitializeFieldsHandler")]
		protected virtual void InitializeFields ()
		{
			// Protected, so only this class and its subclasses can run it. The method ID is
			// resolved once and reused.
			if (id_InitializeFields == IntPtr.Zero)
				id_InitializeFields = JNIEnv.GetMethodID (class_ref, "InitializeFields", "()V");
			try {

				// An override that calls base.InitializeFields reaches the nonvirtual branch. That
				// branch runs the Envelope Java implementation rather than dispatching back into
				// the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_InitializeFields);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InitializeFields", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Holds both the callback delegate and the cached method ID for serialize(Writer). They
		/// are declared together because the managed method and its Java callback share them.
		/// </summary>
		private static System.Delegate cb_serialize_Ljava_io_Writer_;
		private static IntPtr id_serialize_Ljava_io_Writer_;
		/// <summary>
		/// Hands the Java writer to the Java serialize method, wrapped as a JValue. It neither
		/// checks the writer for null nor flushes it.
		/// </summary>
		public virtual void Serialize (global::Java.IO.Writer p0)
		{
			if (id_serialize_Ljava_io_Writer_ == IntPtr.Zero)
				id_serialize_Ljava_io_Writer_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/io/Writer;)V");
			try {

				// The exact Envelope type calls virtually with the cached ID. A subclass uses the
				// nonvirtual call, so an override of Serialize that calls the base method cannot
				// loop back into itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_serialize_Ljava_io_Writer_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Ljava/io/Writer;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Creates on first request the delegate that Java binds to serialize(Writer), then reuses
		/// it.
		/// </summary>
		private static System.Delegate GetSerialize_Ljava_io_Writer_Handler ()
		{
			if (cb_serialize_Ljava_io_Writer_ == null)
				cb_serialize_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((System.Action<System.IntPtr, System.IntPtr, System.IntPtr>)n_Serialize_Ljava_io_Writer_);
			return cb_serialize_Ljava_io_Writer_;
		}

		/// <summary>
		/// Reached from Java with raw handles for the envelope and the writer. Both are resolved to
		/// managed wrappers without taking their references, and the virtual Serialize then runs,
		/// which may be a subclass override.
		/// </summary>
		private static void n_Serialize_Ljava_io_Writer_  (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_writer)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The writer reference belongs to the Java caller, so DoNotTransfer keeps this wrapper
			// from releasing it.
			global::Java.IO.Writer p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (p0);
		}
		/// <summary>
		/// Holds the callback delegate and cached method ID for serializeContent(Writer), which
		/// returns a Java string.
		/// </summary>
		private static System.Delegate cb_serializeContent_Ljava_io_Writer_;
		private static IntPtr id_serializeContent_Ljava_io_Writer_;
		/// <summary>
		/// Calls the Java serializeContent with the writer and converts the returned Java string to
		/// a managed string. The local reference is released through TransferLocalRef.
		/// </summary>
		public string SerializeContent (global::Java.IO.Writer p0)
		{
			if (id_serializeContent_Ljava_io_Writer_ == IntPtr.Zero)
				id_serializeContent_Ljava_io_Writer_ = JNIEnv.GetMethodID (class_ref, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;");
			try {

				// The exact type calls virtually with the cached ID. A subclass calls the Envelope
				// Java implementation nonvirtually, looking up the method ID on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serializeContent_Ljava_io_Writer_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Creates the delegate for the Java-to-managed serializeContent path once. Its Func
		/// signature carries the environment, the object and the writer handles and returns a
		/// string handle.
		/// </summary>
		private static System.Delegate GetSerializeContent_Ljava_io_Writer_Handler ()
		{
			if (cb_serializeContent_Ljava_io_Writer_ == null)
				cb_serializeContent_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((System.Func<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>)n_SerializeContent_Ljava_io_Writer_);
			return cb_serializeContent_Ljava_io_Writer_;
		}

		/// <summary>
		/// Resolves the envelope and the borrowed writer to managed wrappers and calls
		/// SerializeContent. The managed result is then returned to Java as a new string handle.
		/// </summary>
		private static System.IntPtr n_SerializeContent_Ljava_io_Writer_  (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_writer)
		{
			global::HockeyApp.Metrics.Model.Envelope __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Envelope> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.SerializeContent (p0);
			// Converts the managed result into a new Java string reference, so Java receives a
			// handle it can use as the method's return value.
			return JNIEnv.NewString (__ret);
		}
	}
}
