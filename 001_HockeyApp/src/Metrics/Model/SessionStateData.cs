/*
 * Wraps the Java class net/hockeyapp/android/metrics/model/SessionStateData so C# code can create
 * it and read or set its base type, envelope name, properties map, session state and version
 * through JNI. Outgoing calls look up a Java method ID once, cache it in a static field and invoke
 * it on Handle. Java's calls into a managed subclass's override come in through the static n_
 * methods, whose delegates are built on first request by the handler methods named in the Register
 * attributes. The class reference, method IDs and delegates are statics shared by all instances.
 * Comparing GetType() with ThresholdType decides whether an outgoing call is virtual or
 * nonvirtual.
 */
namespace HockeyApp.Metrics.Model
{
	using System;
	using Android.Runtime;
	
	
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/SessionStateData", DoNotGenerateAcw=true)]
	public partial class SessionStateData : global::HockeyApp.Metrics.Model.TelemetryData {
		/// <summary>
		/// Cached JNI method IDs, zero until the matching member first runs; a method ID stays
		/// valid while its class is loaded, so one lookup serves every later call on every
		/// instance.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getBaseType;
		static IntPtr id_getEnvelopeName;
		static IntPtr id_getProperties;
		static IntPtr id_setProperties_Ljava_util_Map_;
		static IntPtr id_getState;
		static IntPtr id_setState_Lnet_hockeyapp_android_metrics_model_SessionState_;
		static IntPtr id_getVer;
		static IntPtr id_SetupAttributes;
		static IntPtr id_setVer_I;
		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SessionStateData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SessionStateData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is created from the Java class registered
				// for that subclass, so Java sees the subclass type and its overrides; id_ctor
				// belongs to this class only and is not used on that path.
				if (GetType () != typeof (SessionStateData)) {
					// StartCreateInstance allocates the Java object and SetHandle attaches it
					// before FinishCreateInstance runs the Java constructor, so callbacks made
					// during construction can already reach this wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle on the first call and reuses
		/// it afterwards; new hides TelemetryData.class_ref so the members here bind to this Java
		/// class and not the base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/SessionStateData", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type these members
		/// belong to; the accessors compare GetType() against ThresholdType to pick their call
		/// style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionStateData); }
		}

		/// <summary>
		/// Delegate given to Java for getBaseType overrides, created once on first request; the
		/// static field keeps it alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_getBaseType;
#pragma warning disable 0169
		static Delegate GetGetBaseTypeHandler ()
		{
			if (cb_getBaseType == null)
				cb_getBaseType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseType);
			return cb_getBaseType;
		}

		/// <summary>
		/// Runs when Java calls getBaseType on an object backed by a managed subclass: it fetches
		/// the wrapper for native__this without taking that reference, reads the managed override,
		/// and returns a new Java string as a local reference.
		/// </summary>
		static IntPtr n_GetBaseType (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BaseType);
		}
#pragma warning restore 0169

		public override unsafe string BaseType {
			[global::Android.Runtime.Register ("getBaseType", "()Ljava/lang/String;", "GetGetBaseTypeHandler")]
			get {
				if (id_getBaseType == IntPtr.Zero)
					id_getBaseType = JNIEnv.GetMethodID (class_ref, "getBaseType", "()Ljava/lang/String;");
				try {
					// Exact type: a virtual call is fine. Managed subclass: the call is nonvirtual
					// to this class's implementation, because a virtual call would dispatch back
					// into the subclass override through n_GetBaseType and loop when that override
					// calls base. The nonvirtual branch looks up its method ID on every call
					// instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getEnvelopeName;
#pragma warning disable 0169
		static Delegate GetGetEnvelopeNameHandler ()
		{
			if (cb_getEnvelopeName == null)
				cb_getEnvelopeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnvelopeName);
			return cb_getEnvelopeName;
		}

		static IntPtr n_GetEnvelopeName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EnvelopeName);
		}
#pragma warning restore 0169

		public override unsafe string EnvelopeName {
			[global::Android.Runtime.Register ("getEnvelopeName", "()Ljava/lang/String;", "GetGetEnvelopeNameHandler")]
			get {
				if (id_getEnvelopeName == IntPtr.Zero)
					id_getEnvelopeName = JNIEnv.GetMethodID (class_ref, "getEnvelopeName", "()Ljava/lang/String;");
				try {
					// Same dispatch as BaseType; with TransferLocalRef, GetString takes the local
					// reference Java returns and releases it after copying the string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvelopeName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnvelopeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getProperties;
#pragma warning disable 0169
		static Delegate GetGetPropertiesHandler ()
		{
			if (cb_getProperties == null)
				cb_getProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperties);
			return cb_getProperties;
		}

		static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary into a Java map local reference, which becomes the
			// return value seen by Java.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Properties);
		}
#pragma warning restore 0169

		static Delegate cb_setProperties_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetProperties_Ljava_util_Map_Handler ()
		{
			if (cb_setProperties_Ljava_util_Map_ == null)
				cb_setProperties_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProperties_Ljava_util_Map_);
			return cb_setProperties_Ljava_util_Map_;
		}

		static void n_SetProperties_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map reference still belongs to the Java caller, hence DoNotTransfer;
			// FromJniHandle wraps it as an IDictionary for the managed setter.
			global::System.Collections.Generic.IDictionary<string, string> value = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Properties = value;
		}
#pragma warning restore 0169

		public override unsafe global::System.Collections.Generic.IDictionary<string, string> Properties {
			[global::Android.Runtime.Register ("getProperties", "()Ljava/util/Map;", "GetGetPropertiesHandler")]
			get {
				if (id_getProperties == IntPtr.Zero)
					id_getProperties = JNIEnv.GetMethodID (class_ref, "getProperties", "()Ljava/util/Map;");
				try {
					// The returned map is wrapped as a JavaDictionary that takes ownership of the
					// local reference.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProperties), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProperties", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setProperties", "(Ljava/util/Map;)V", "GetSetProperties_Ljava_util_Map_Handler")]
			set {
				if (id_setProperties_Ljava_util_Map_ == IntPtr.Zero)
					id_setProperties_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setProperties", "(Ljava/util/Map;)V");
				// The dictionary becomes a fresh local reference before the call; the finally
				// block deletes it whether or not the Java call throws, so repeated sets do not
				// build up local references.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProperties_Ljava_util_Map_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProperties", "(Ljava/util/Map;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed SessionState wrapper into a local reference for
			// Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		static Delegate cb_setState_Lnet_hockeyapp_android_metrics_model_SessionState_;
#pragma warning disable 0169
		static Delegate GetSetState_Lnet_hockeyapp_android_metrics_model_SessionState_Handler ()
		{
			if (cb_setState_Lnet_hockeyapp_android_metrics_model_SessionState_ == null)
				cb_setState_Lnet_hockeyapp_android_metrics_model_SessionState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Lnet_hockeyapp_android_metrics_model_SessionState_);
			return cb_setState_Lnet_hockeyapp_android_metrics_model_SessionState_;
		}

		static void n_SetState_Lnet_hockeyapp_android_metrics_model_SessionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed SessionState wrapper for native_value, obtained without taking over the
			// caller's reference.
			global::HockeyApp.Metrics.Model.SessionState value = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionState> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.State = value;
		}
#pragma warning restore 0169

		public virtual unsafe global::HockeyApp.Metrics.Model.SessionState State {
			[global::Android.Runtime.Register ("getState", "()Lnet/hockeyapp/android/metrics/model/SessionState;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lnet/hockeyapp/android/metrics/model/SessionState;");
				try {
					// GetObject returns the managed wrapper for the object Java gives back, taking
					// ownership of its local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lnet/hockeyapp/android/metrics/model/SessionState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setState", "(Lnet/hockeyapp/android/metrics/model/SessionState;)V", "GetSetState_Lnet_hockeyapp_android_metrics_model_SessionState_Handler")]
			set {
				if (id_setState_Lnet_hockeyapp_android_metrics_model_SessionState_ == IntPtr.Zero)
					id_setState_Lnet_hockeyapp_android_metrics_model_SessionState_ = JNIEnv.GetMethodID (class_ref, "setState", "(Lnet/hockeyapp/android/metrics/model/SessionState;)V");
				try {
					// new JValue(value) passes the Java handle held by the SessionState wrapper;
					// the caller keeps its wrapper.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setState_Lnet_hockeyapp_android_metrics_model_SessionState_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setState", "(Lnet/hockeyapp/android/metrics/model/SessionState;)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getVer;
#pragma warning disable 0169
		static Delegate GetGetVerHandler ()
		{
			if (cb_getVer == null)
				cb_getVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVer);
			return cb_getVer;
		}

		/// <summary>
		/// An int needs no reference conversion, so the override's value is returned to Java as is.
		/// </summary>
		static int n_GetVer (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ver;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is registered here; writing the version goes through SetVer, which maps to
		/// setVer(int).
		/// </summary>
		public virtual unsafe int Ver {
			[global::Android.Runtime.Register ("getVer", "()I", "GetGetVerHandler")]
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
		}

		static Delegate cb_SetupAttributes;
#pragma warning disable 0169
		static Delegate GetSetupAttributesHandler ()
		{
			if (cb_SetupAttributes == null)
				cb_SetupAttributes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetupAttributes);
			return cb_SetupAttributes;
		}

		static void n_SetupAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupAttributes ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("SetupAttributes", "()V", "GetSetupAttributesHandler")]
		public virtual unsafe void SetupAttributes ()
		{
			// Same virtual-or-nonvirtual choice as the accessors; n_SetupAttributes routes Java's
			// calls back to a managed override.
			if (id_SetupAttributes == IntPtr.Zero)
				id_SetupAttributes = JNIEnv.GetMethodID (class_ref, "SetupAttributes", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetupAttributes);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetupAttributes", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java overrides of setVer, built once by GetSetVer_IHandler.
		/// </summary>
		static Delegate cb_setVer_I;
#pragma warning disable 0169
		static Delegate GetSetVer_IHandler ()
		{
			if (cb_setVer_I == null)
				cb_setVer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVer_I);
			return cb_setVer_I;
		}

		/// <summary>
		/// Native entry point for setVer(int) overrides. It calls SetVer, declared below.
		/// </summary>
		static void n_SetVer_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::HockeyApp.Metrics.Model.SessionStateData __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionStateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVer (value);
		}

		[Register ("setVer", "(I)V", "GetSetVer_IHandler")]
		public virtual void SetVer (int value)
		{
			if (id_setVer_I == IntPtr.Zero)
				id_setVer_I = JNIEnv.GetMethodID (class_ref, "setVer", "(I)V");
			try {
				// The int travels in a one-element JValue array, e.g. SetVer(2) sends {2} to
				// setVer with signature (I)V; that signature has to match the Java method exactly
				// or the method lookup fails.
				JValue [] __args = new JValue [] { new JValue (value) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVer_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVer", "(I)V"), __args);
			} finally {
			}
		}
#pragma warning restore 0169
	}
	
}
