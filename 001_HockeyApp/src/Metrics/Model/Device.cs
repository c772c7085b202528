/*
 * Lets managed code drive a Java device-description object and lets managed subclasses override
 * its members for Java callers. In the managed-to-Java direction, each property getter resolves
 * and caches a Java method ID, then calls the Java method: virtually for an exact Device, and
 * non-virtually on the Device class when the runtime type is a managed subclass. In the
 * Java-to-managed direction, each n_ method is reached through a delegate that its Get...Handler
 * builds once; it finds the managed peer for the Java this pointer and forwards to the managed
 * member. Strings, maps and writers are converted at the boundary. Every cached class reference,
 * method ID and delegate is a static field shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace HockeyApp.Metrics.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']"
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/Device", DoNotGenerateAcw=true)]
	public partial class Device : global::Java.Lang.Object, global::Java.IO.ISerializable, global::HockeyApp.Metrics.Model.IJsonSerializable {
		/// <summary>
		/// Global reference to the Java Device class. It stays zero until class_ref first resolves
		/// it, and it is reused afterwards by every instance and every method ID lookup in this
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the resolved class there, so only
				// the first access pays for the lookup and later accesses return the stored
				// reference.
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/Device", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every getter and InitializeFields compare against this pair to decide how to call Java.
		/// If GetType() equals ThresholdType, the object is a plain Device and a virtual Java call
		/// is correct. Otherwise the call goes non-virtually to the method on this class, so a
		/// managed override that calls base does not route back into itself through Java virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass returns a different runtime type from GetType(), which sends it down
		/// the non-virtual branch in each getter.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Device); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over javaReference or leaves it to the caller.
		/// </summary>
		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the parameterless Java constructor. It is filled in the first time an exact
		/// Device is constructed from managed code and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/constructor[@name='Device' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Device () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, so no second
			// Java instance is created and the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java class, not a plain
				// Device, so that Java-side virtual calls reach its overrides. StartCreateInstance
				// uses the managed type to find that class and allocate the object.
				if (GetType () != typeof (Device)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// This runs the ()V constructor on the object allocated above. Splitting
					// creation into start and finish lets SetHandle bind the peer before Java
					// constructor code runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact Device, the constructor ID is resolved against class_ref only while
				// it is still zero.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// SetHandle, which takes ownership of it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for Java getId. It is kept in a static field so it is built once and
		/// stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getId;
		/// <summary>
		/// Method ID for Java getId. It stays zero until the Id getter first resolves it.
		/// </summary>
		static IntPtr id_getId;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on the Id getter,
		/// not by direct calls. After the first call, it returns the delegate it built then.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			// CreateDelegate wraps n_GetId so that a managed exception is caught at the JNI
			// boundary instead of unwinding into Java frames.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs when Java calls getId on an object whose managed type overrides Id. It resolves the
		/// peer, reads the managed property through normal virtual dispatch, and returns a newly
		/// created Java string.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because native__this belongs to the calling Java frame, and
			// the wrapper must not release it.
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate cb_setId_Ljava_lang_String_;
		static IntPtr id_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setId. The Java string is copied into a managed string, and
		/// native_value stays owned by the Java caller.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The decoded value, which is null when Java passed null, replaces the peer's Id.
			__this.Id = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getId' and count(parameter)=0]"
		public virtual string Id {
			// Binds this getter to Java getId with the JNI signature ()Ljava/lang/String; and
			// names GetGetIdHandler as the source of the callback for subclasses.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// Resolved against the Device class, so a single cached ID serves every instance
				// of the exact type.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {
					// The subclass branch looks up its method ID again on every call instead of
					// caching it. In both branches, TransferLocalRef makes GetString copy the text
					// and then free the returned local reference, so repeated reads do not
					// accumulate local references. A null Java result becomes null.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for Java getIp. They are managed exactly like the Id
		/// pair and shared by all instances.
		/// </summary>
		static Delegate cb_getIp;
		static IntPtr id_getIp;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_GetIp on first use and returns that same delegate on
		/// every later call.
		/// </summary>
		static Delegate GetGetIpHandler ()
		{
			if (cb_getIp == null)
				cb_getIp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIp);
			return cb_getIp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getIp. It fetches the managed peer without taking the Java
		/// reference and returns the managed Ip value as a new Java string.
		/// </summary>
		static IntPtr n_GetIp (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Ip);
		}

		static Delegate cb_setIp_Ljava_lang_String_;
		static IntPtr id_setIp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIp_Ljava_lang_String_Handler ()
		{
			if (cb_setIp_Ljava_lang_String_ == null)
				cb_setIp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIp_Ljava_lang_String_);
			return cb_setIp_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setIp. The argument is decoded without releasing it, and the
		/// peer's Ip is set to the result.
		/// </summary>
		static void n_SetIp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Ip = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getIp' and count(parameter)=0]"
		public virtual string Ip {
			// Binds this getter to Java getIp and points Java-side overrides at GetGetIpHandler.
			[Register ("getIp", "()Ljava/lang/String;", "GetGetIpHandler")]
			get {
				if (id_getIp == IntPtr.Zero)
					id_getIp = JNIEnv.GetMethodID (class_ref, "getIp", "()Ljava/lang/String;");
				try {
					// For example, with a managed subclass whose Ip override calls base.Ip,
					// GetType() is not Device. The non-virtual call then runs Device's Java getIp
					// directly, whereas a virtual call would enter n_GetIp, the override and base
					// again in a loop.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIp), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIp", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIp", "(Ljava/lang/String;)V", "GetSetIp_Ljava_lang_String_Handler")]
			set {
				if (id_setIp_Ljava_lang_String_ == IntPtr.Zero)
					id_setIp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIp", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIp_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIp", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate and method ID for the Language pair. Both stay null or zero until first
		/// use.
		/// </summary>
		static Delegate cb_getLanguage;
		static IntPtr id_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguage);
			return cb_getLanguage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getLanguage. It reads the peer's Language and hands back a
		/// fresh Java string.
		/// </summary>
		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Language);
		}

		static Delegate cb_setLanguage_Ljava_lang_String_;
		static IntPtr id_setLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setLanguage_Ljava_lang_String_ == null)
				cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLanguage_Ljava_lang_String_);
			return cb_setLanguage_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setLanguage. The Java argument is copied into a managed string
		/// and stored through the Language property.
		/// </summary>
		static void n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Language = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getLanguage' and count(parameter)=0]"
		public virtual string Language {
			// Binds this getter to Java getLanguage, with GetGetLanguageHandler supplying the
			// override callback.
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				// The first read of Language on an exact Device resolves the method ID, and later
				// reads reuse it.
				if (id_getLanguage == IntPtr.Zero)
					id_getLanguage = JNIEnv.GetMethodID (class_ref, "getLanguage", "()Ljava/lang/String;");
				try {
					// This follows the same threshold rule as the other getters. The returned Java
					// string reference is freed once GetString has copied its text.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLanguage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLanguage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler")]
			set {
				if (id_setLanguage_Ljava_lang_String_ == IntPtr.Zero)
					id_setLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLanguage", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLanguage_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLanguage", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the Locale members, cached statically.
		/// </summary>
		static Delegate cb_getLocale;
		static IntPtr id_getLocale;
#pragma warning disable 0169
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getLocale. It looks up the peer without owning native__this and
		/// converts the managed Locale to a Java string.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Locale);
		}

		static Delegate cb_setLocale_Ljava_lang_String_;
		static IntPtr id_setLocale_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocale_Ljava_lang_String_Handler ()
		{
			if (cb_setLocale_Ljava_lang_String_ == null)
				cb_setLocale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocale_Ljava_lang_String_);
			return cb_setLocale_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setLocale. The managed string is decoded from native_value and
		/// assigned to Locale.
		/// </summary>
		static void n_SetLocale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Locale = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getLocale' and count(parameter)=0]"
		public virtual string Locale {
			// Binds this getter to Java getLocale with the signature ()Ljava/lang/String;.
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				// The method ID is looked up once against the Device class and then kept in
				// id_getLocale.
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/lang/String;");
				try {
					// A managed subclass goes through the non-virtual branch so that a base call
					// in its Locale override stays on the Java implementation.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocale", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLocale", "(Ljava/lang/String;)V", "GetSetLocale_Ljava_lang_String_Handler")]
			set {
				if (id_setLocale_Ljava_lang_String_ == IntPtr.Zero)
					id_setLocale_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLocale", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLocale_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocale", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the MachineName members.
		/// </summary>
		static Delegate cb_getMachineName;
		static IntPtr id_getMachineName;
#pragma warning disable 0169
		static Delegate GetGetMachineNameHandler ()
		{
			if (cb_getMachineName == null)
				cb_getMachineName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMachineName);
			return cb_getMachineName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getMachineName. It returns the peer's managed MachineName as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetMachineName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MachineName);
		}

		static Delegate cb_setMachineName_Ljava_lang_String_;
		static IntPtr id_setMachineName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMachineName_Ljava_lang_String_Handler ()
		{
			if (cb_setMachineName_Ljava_lang_String_ == null)
				cb_setMachineName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMachineName_Ljava_lang_String_);
			return cb_setMachineName_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setMachineName. It stores the decoded string through
		/// MachineName.
		/// </summary>
		static void n_SetMachineName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.MachineName = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getMachineName' and count(parameter)=0]"
		public virtual string MachineName {
			// Binds this getter to Java getMachineName and names its handler for subclass
			// callbacks.
			[Register ("getMachineName", "()Ljava/lang/String;", "GetGetMachineNameHandler")]
			get {
				// The ID is cached after the first lookup, so later reads on exact Device
				// instances skip GetMethodID.
				if (id_getMachineName == IntPtr.Zero)
					id_getMachineName = JNIEnv.GetMethodID (class_ref, "getMachineName", "()Ljava/lang/String;");
				try {
					// Each read makes one Java call and frees the local string reference it
					// returns after copying the text.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMachineName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMachineName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMachineName", "(Ljava/lang/String;)V", "GetSetMachineName_Ljava_lang_String_Handler")]
			set {
				if (id_setMachineName_Ljava_lang_String_ == IntPtr.Zero)
					id_setMachineName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMachineName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMachineName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMachineName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the Model members.
		/// </summary>
		static Delegate cb_getModel;
		static IntPtr id_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getModel. It resolves the peer and converts the managed Model
		/// to a Java string.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Model);
		}

		static Delegate cb_setModel_Ljava_lang_String_;
		static IntPtr id_setModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetModel_Ljava_lang_String_Handler ()
		{
			if (cb_setModel_Ljava_lang_String_ == null)
				cb_setModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModel_Ljava_lang_String_);
			return cb_setModel_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setModel. It decodes the argument without releasing it and
		/// assigns it to Model.
		/// </summary>
		static void n_SetModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Model = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getModel' and count(parameter)=0]"
		public virtual string Model {
			// Binds this getter to Java getModel and to GetGetModelHandler for overrides.
			[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				// The method ID is resolved on the Device class once and stored in id_getModel.
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Ljava/lang/String;");
				try {
					// An exact Device uses the cached ID. A subclass makes a fresh GetMethodID
					// lookup on ThresholdClass for the non-virtual call.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setModel", "(Ljava/lang/String;)V", "GetSetModel_Ljava_lang_String_Handler")]
			set {
				if (id_setModel_Ljava_lang_String_ == IntPtr.Zero)
					id_setModel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setModel", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setModel_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModel", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the Network members.
		/// </summary>
		static Delegate cb_getNetwork;
		static IntPtr id_getNetwork;
#pragma warning disable 0169
		static Delegate GetGetNetworkHandler ()
		{
			if (cb_getNetwork == null)
				cb_getNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetwork);
			return cb_getNetwork;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getNetwork. It reads the peer's Network and wraps it as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Network);
		}

		static Delegate cb_setNetwork_Ljava_lang_String_;
		static IntPtr id_setNetwork_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNetwork_Ljava_lang_String_Handler ()
		{
			if (cb_setNetwork_Ljava_lang_String_ == null)
				cb_setNetwork_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNetwork_Ljava_lang_String_);
			return cb_setNetwork_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setNetwork. The decoded value replaces the peer's Network.
		/// </summary>
		static void n_SetNetwork_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Network = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getNetwork' and count(parameter)=0]"
		public virtual string Network {
			// Binds this getter to Java getNetwork with the string-returning signature.
			[Register ("getNetwork", "()Ljava/lang/String;", "GetGetNetworkHandler")]
			get {
				// The first call resolves the ID, and the result is kept for every later instance.
				if (id_getNetwork == IntPtr.Zero)
					id_getNetwork = JNIEnv.GetMethodID (class_ref, "getNetwork", "()Ljava/lang/String;");
				try {
					// Virtual dispatch is used only when the runtime type is exactly Device.
					// Otherwise the Device implementation is called non-virtually.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetwork), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetwork", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNetwork", "(Ljava/lang/String;)V", "GetSetNetwork_Ljava_lang_String_Handler")]
			set {
				if (id_setNetwork_Ljava_lang_String_ == IntPtr.Zero)
					id_setNetwork_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNetwork", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setNetwork_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNetwork", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the NetworkName members.
		/// </summary>
		static Delegate cb_getNetworkName;
		static IntPtr id_getNetworkName;
#pragma warning disable 0169
		static Delegate GetGetNetworkNameHandler ()
		{
			if (cb_getNetworkName == null)
				cb_getNetworkName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkName);
			return cb_getNetworkName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getNetworkName. It returns the managed NetworkName as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetNetworkName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NetworkName);
		}

		static Delegate cb_setNetworkName_Ljava_lang_String_;
		static IntPtr id_setNetworkName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNetworkName_Ljava_lang_String_Handler ()
		{
			if (cb_setNetworkName_Ljava_lang_String_ == null)
				cb_setNetworkName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNetworkName_Ljava_lang_String_);
			return cb_setNetworkName_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setNetworkName. It copies the Java string and assigns it to
		/// NetworkName.
		/// </summary>
		static void n_SetNetworkName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.NetworkName = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getNetworkName' and count(parameter)=0]"
		public virtual string NetworkName {
			// Binds this getter to Java getNetworkName, a separate Java method from getNetwork.
			[Register ("getNetworkName", "()Ljava/lang/String;", "GetGetNetworkNameHandler")]
			get {
				// The method ID is cached in id_getNetworkName after the first resolution.
				if (id_getNetworkName == IntPtr.Zero)
					id_getNetworkName = JNIEnv.GetMethodID (class_ref, "getNetworkName", "()Ljava/lang/String;");
				try {
					// This follows the shared threshold rule. The returned local reference is
					// released once the text has been copied.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetworkName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setNetworkName", "(Ljava/lang/String;)V", "GetSetNetworkName_Ljava_lang_String_Handler")]
			set {
				if (id_setNetworkName_Ljava_lang_String_ == IntPtr.Zero)
					id_setNetworkName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNetworkName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setNetworkName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNetworkName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the OemName members.
		/// </summary>
		static Delegate cb_getOemName;
		static IntPtr id_getOemName;
#pragma warning disable 0169
		static Delegate GetGetOemNameHandler ()
		{
			if (cb_getOemName == null)
				cb_getOemName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOemName);
			return cb_getOemName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getOemName. It resolves the peer and converts OemName to a Java
		/// string.
		/// </summary>
		static IntPtr n_GetOemName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OemName);
		}

		static Delegate cb_setOemName_Ljava_lang_String_;
		static IntPtr id_setOemName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOemName_Ljava_lang_String_Handler ()
		{
			if (cb_setOemName_Ljava_lang_String_ == null)
				cb_setOemName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOemName_Ljava_lang_String_);
			return cb_setOemName_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setOemName. It assigns the decoded string to OemName.
		/// </summary>
		static void n_SetOemName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.OemName = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getOemName' and count(parameter)=0]"
		public virtual string OemName {
			// Binds this getter to Java getOemName and names GetGetOemNameHandler for overrides.
			[Register ("getOemName", "()Ljava/lang/String;", "GetGetOemNameHandler")]
			get {
				// The lookup runs once per process and is then served from id_getOemName.
				if (id_getOemName == IntPtr.Zero)
					id_getOemName = JNIEnv.GetMethodID (class_ref, "getOemName", "()Ljava/lang/String;");
				try {
					// A subclass whose override calls base reaches Device's Java getOemName
					// non-virtually, which avoids re-entering the override.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOemName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOemName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOemName", "(Ljava/lang/String;)V", "GetSetOemName_Ljava_lang_String_Handler")]
			set {
				if (id_setOemName_Ljava_lang_String_ == IntPtr.Zero)
					id_setOemName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOemName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOemName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOemName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the Os members.
		/// </summary>
		static Delegate cb_getOs;
		static IntPtr id_getOs;
#pragma warning disable 0169
		static Delegate GetGetOsHandler ()
		{
			if (cb_getOs == null)
				cb_getOs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOs);
			return cb_getOs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getOs. It returns the peer's Os value as a fresh Java string.
		/// </summary>
		static IntPtr n_GetOs (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Os);
		}

		static Delegate cb_setOs_Ljava_lang_String_;
		static IntPtr id_setOs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOs_Ljava_lang_String_Handler ()
		{
			if (cb_setOs_Ljava_lang_String_ == null)
				cb_setOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOs_Ljava_lang_String_);
			return cb_setOs_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setOs. It decodes the Java argument and stores it through Os.
		/// </summary>
		static void n_SetOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Os = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getOs' and count(parameter)=0]"
		public virtual string Os {
			// Binds this getter to Java getOs with the signature ()Ljava/lang/String;.
			[Register ("getOs", "()Ljava/lang/String;", "GetGetOsHandler")]
			get {
				// The method ID is resolved on the Device class on first use and then reused.
				if (id_getOs == IntPtr.Zero)
					id_getOs = JNIEnv.GetMethodID (class_ref, "getOs", "()Ljava/lang/String;");
				try {
					// The non-virtual branch applies to managed subclasses. In both branches the
					// returned Java string is released after it has been copied.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOs), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOs", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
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
		/// Callback delegate and method ID for the OsVersion members.
		/// </summary>
		static Delegate cb_getOsVersion;
		static IntPtr id_getOsVersion;
#pragma warning disable 0169
		static Delegate GetGetOsVersionHandler ()
		{
			if (cb_getOsVersion == null)
				cb_getOsVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsVersion);
			return cb_getOsVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getOsVersion. It converts the managed OsVersion into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetOsVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OsVersion);
		}

		static Delegate cb_setOsVersion_Ljava_lang_String_;
		static IntPtr id_setOsVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOsVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setOsVersion_Ljava_lang_String_ == null)
				cb_setOsVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOsVersion_Ljava_lang_String_);
			return cb_setOsVersion_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setOsVersion. It copies the Java string into OsVersion without
		/// releasing the caller's reference.
		/// </summary>
		static void n_SetOsVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.OsVersion = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getOsVersion' and count(parameter)=0]"
		public virtual string OsVersion {
			// Binds this getter to Java getOsVersion, which is distinct from getOs.
			[Register ("getOsVersion", "()Ljava/lang/String;", "GetGetOsVersionHandler")]
			get {
				// The ID is cached once resolved, so exact Device reads avoid repeated lookups.
				if (id_getOsVersion == IntPtr.Zero)
					id_getOsVersion = JNIEnv.GetMethodID (class_ref, "getOsVersion", "()Ljava/lang/String;");
				try {
					// This uses the same threshold rule as every getter here, so subclass
					// overrides can call base safely.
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
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOsVersion_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOsVersion", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the RoleInstance members.
		/// </summary>
		static Delegate cb_getRoleInstance;
		static IntPtr id_getRoleInstance;
#pragma warning disable 0169
		static Delegate GetGetRoleInstanceHandler ()
		{
			if (cb_getRoleInstance == null)
				cb_getRoleInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoleInstance);
			return cb_getRoleInstance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getRoleInstance. It reads RoleInstance on the peer and returns
		/// it as a Java string.
		/// </summary>
		static IntPtr n_GetRoleInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RoleInstance);
		}

		static Delegate cb_setRoleInstance_Ljava_lang_String_;
		static IntPtr id_setRoleInstance_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRoleInstance_Ljava_lang_String_Handler ()
		{
			if (cb_setRoleInstance_Ljava_lang_String_ == null)
				cb_setRoleInstance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRoleInstance_Ljava_lang_String_);
			return cb_setRoleInstance_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setRoleInstance. It stores the decoded value through
		/// RoleInstance.
		/// </summary>
		static void n_SetRoleInstance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.RoleInstance = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getRoleInstance' and count(parameter)=0]"
		public virtual string RoleInstance {
			// Binds this getter to Java getRoleInstance and names GetGetRoleInstanceHandler for
			// callbacks.
			[Register ("getRoleInstance", "()Ljava/lang/String;", "GetGetRoleInstanceHandler")]
			get {
				// The method ID is resolved against class_ref once and kept in id_getRoleInstance.
				if (id_getRoleInstance == IntPtr.Zero)
					id_getRoleInstance = JNIEnv.GetMethodID (class_ref, "getRoleInstance", "()Ljava/lang/String;");
				try {
					// An exact Device is called virtually. A subclass calls Device's
					// getRoleInstance non-virtually with an ID looked up on each read.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRoleInstance), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoleInstance", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRoleInstance", "(Ljava/lang/String;)V", "GetSetRoleInstance_Ljava_lang_String_Handler")]
			set {
				if (id_setRoleInstance_Ljava_lang_String_ == IntPtr.Zero)
					id_setRoleInstance_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRoleInstance", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRoleInstance_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRoleInstance", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the RoleName members.
		/// </summary>
		static Delegate cb_getRoleName;
		static IntPtr id_getRoleName;
#pragma warning disable 0169
		static Delegate GetGetRoleNameHandler ()
		{
			if (cb_getRoleName == null)
				cb_getRoleName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoleName);
			return cb_getRoleName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getRoleName. It returns the peer's RoleName as a newly created
		/// Java string.
		/// </summary>
		static IntPtr n_GetRoleName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RoleName);
		}

		static Delegate cb_setRoleName_Ljava_lang_String_;
		static IntPtr id_setRoleName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRoleName_Ljava_lang_String_Handler ()
		{
			if (cb_setRoleName_Ljava_lang_String_ == null)
				cb_setRoleName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRoleName_Ljava_lang_String_);
			return cb_setRoleName_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setRoleName. It decodes the argument and assigns it to
		/// RoleName.
		/// </summary>
		static void n_SetRoleName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.RoleName = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getRoleName' and count(parameter)=0]"
		public virtual string RoleName {
			// Binds this getter to Java getRoleName with its string-returning signature.
			[Register ("getRoleName", "()Ljava/lang/String;", "GetGetRoleNameHandler")]
			get {
				// The first access fills id_getRoleName, and later accesses on exact Device
				// instances reuse it.
				if (id_getRoleName == IntPtr.Zero)
					id_getRoleName = JNIEnv.GetMethodID (class_ref, "getRoleName", "()Ljava/lang/String;");
				try {
					// This follows the shared threshold rule. The local reference from the call is
					// freed after the text has been copied.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRoleName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoleName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRoleName", "(Ljava/lang/String;)V", "GetSetRoleName_Ljava_lang_String_Handler")]
			set {
				if (id_setRoleName_Ljava_lang_String_ == IntPtr.Zero)
					id_setRoleName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRoleName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRoleName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRoleName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the ScreenResolution members.
		/// </summary>
		static Delegate cb_getScreenResolution;
		static IntPtr id_getScreenResolution;
#pragma warning disable 0169
		static Delegate GetGetScreenResolutionHandler ()
		{
			if (cb_getScreenResolution == null)
				cb_getScreenResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreenResolution);
			return cb_getScreenResolution;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getScreenResolution. It converts the managed ScreenResolution
		/// string into a Java string.
		/// </summary>
		static IntPtr n_GetScreenResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScreenResolution);
		}

		static Delegate cb_setScreenResolution_Ljava_lang_String_;
		static IntPtr id_setScreenResolution_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScreenResolution_Ljava_lang_String_Handler ()
		{
			if (cb_setScreenResolution_Ljava_lang_String_ == null)
				cb_setScreenResolution_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScreenResolution_Ljava_lang_String_);
			return cb_setScreenResolution_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setScreenResolution. The resolution is carried as a string in
		/// both directions, not as numbers.
		/// </summary>
		static void n_SetScreenResolution_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ScreenResolution = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getScreenResolution' and count(parameter)=0]"
		public virtual string ScreenResolution {
			// Binds this getter to Java getScreenResolution and names its handler for subclass
			// overrides.
			[Register ("getScreenResolution", "()Ljava/lang/String;", "GetGetScreenResolutionHandler")]
			get {
				// The ID is resolved once on the Device class and cached in
				// id_getScreenResolution.
				if (id_getScreenResolution == IntPtr.Zero)
					id_getScreenResolution = JNIEnv.GetMethodID (class_ref, "getScreenResolution", "()Ljava/lang/String;");
				try {
					// A managed subclass takes the non-virtual call so that its override can reach
					// Device's implementation through base.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScreenResolution), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenResolution", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setScreenResolution", "(Ljava/lang/String;)V", "GetSetScreenResolution_Ljava_lang_String_Handler")]
			set {
				if (id_setScreenResolution_Ljava_lang_String_ == IntPtr.Zero)
					id_setScreenResolution_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScreenResolution", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setScreenResolution_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenResolution", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for Java getType, which the managed Type property
		/// exposes.
		/// </summary>
		static Delegate cb_getType;
		static IntPtr id_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Serves Java getType through the managed Type property, which is unrelated to
		/// object.GetType. It returns the peer's Type as a new Java string.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		static Delegate cb_setType_Ljava_lang_String_;
		static IntPtr id_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setType. It decodes the Java argument and assigns it to the
		/// Type property.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Type = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getType' and count(parameter)=0]"
		public virtual string Type {
			// Binds this getter to Java getType with the signature ()Ljava/lang/String;.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// The method ID is looked up once and then served from id_getType.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				try {
					// GetType() here is object.GetType, the managed runtime type, not the string
					// Type property declared on this class.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
					id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setType_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the VmName members.
		/// </summary>
		static Delegate cb_getVmName;
		static IntPtr id_getVmName;
#pragma warning disable 0169
		static Delegate GetGetVmNameHandler ()
		{
			if (cb_getVmName == null)
				cb_getVmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVmName);
			return cb_getVmName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for getVmName. It resolves the peer and returns VmName as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetVmName (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VmName);
		}

		static Delegate cb_setVmName_Ljava_lang_String_;
		static IntPtr id_setVmName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVmName_Ljava_lang_String_Handler ()
		{
			if (cb_setVmName_Ljava_lang_String_ == null)
				cb_setVmName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVmName_Ljava_lang_String_);
			return cb_setVmName_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for setVmName. It copies the Java string into VmName without
		/// releasing native_value.
		/// </summary>
		static void n_SetVmName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.VmName = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Device']/method[@name='getVmName' and count(parameter)=0]"
		public virtual string VmName {
			// Binds this getter to Java getVmName and names GetGetVmNameHandler for overrides.
			[Register ("getVmName", "()Ljava/lang/String;", "GetGetVmNameHandler")]
			get {
				// The ID is cached after the first resolution, like every other getter ID in this
				// class.
				if (id_getVmName == IntPtr.Zero)
					id_getVmName = JNIEnv.GetMethodID (class_ref, "getVmName", "()Ljava/lang/String;");
				try {
					// This follows the same threshold rule as the other getters. The returned
					// local reference is released after its text has been copied.
					if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVmName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVmName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVmName", "(Ljava/lang/String;)V", "GetSetVmName_Ljava_lang_String_Handler")]
			set {
				if (id_setVmName_Ljava_lang_String_ == IntPtr.Zero)
					id_setVmName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVmName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVmName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVmName", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate and method ID for the Java InitializeFields method, which takes no
		/// arguments and returns void.
		/// </summary>
		static Delegate cb_InitializeFields;
		static IntPtr id_InitializeFields;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_InitializeFields on the first call. Its Action type has two
		/// pointers because the Java method has no parameters and no result.
		/// </summary>
		static Delegate GetInitializeFieldsHandler ()
		{
			if (cb_InitializeFields == null)
				cb_InitializeFields = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitializeFields);
			return cb_InitializeFields;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for InitializeFields. It resolves the peer and runs the managed
		/// method, which reaches a subclass override if there is one.
		/// </summary>
		static void n_InitializeFields (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeFields ();
		}

		/// <summary>
		/// The Java method name keeps its capital I, so the lookups below must spell it the same
		/// way or GetMethodID will fail to find it.
		/// </summary>
		[Register ("InitializeFields", "()V", "GetInitializeFieldsHandler")]
		protected virtual void InitializeFields ()
		{
			// The method ID is resolved on the Device class the first time an exact Device runs
			// this method.
			if (id_InitializeFields == IntPtr.Zero)
				id_InitializeFields = JNIEnv.GetMethodID (class_ref, "InitializeFields", "()V");
			try {
				// An exact Device makes a virtual call. A subclass calls Device's implementation
				// non-virtually, so an override that calls base does not recurse through Java. A
				// void call returns no reference, so there is nothing to free.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_InitializeFields);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InitializeFields", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Method ID and callback delegate for addToHashMap. Its Java form takes one java.util.Map,
		/// which matches the three-pointer Action used for the delegate.
		/// </summary>
		static IntPtr id_addToHashMap_Ljava_util_Map_;
		static Delegate cb_addToHashMap_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the wrapped delegate for n_AddToHashMap on first use.
		/// </summary>
		static Delegate GetAddToHashMap_Ljava_util_Map_Handler ()
		{
			if (cb_addToHashMap_Ljava_util_Map_ == null)
				cb_addToHashMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToHashMap_Ljava_util_Map_);
			return cb_addToHashMap_Ljava_util_Map_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for addToHashMap. The Java map is exposed as a string dictionary
		/// and passed to the peer's AddToHashMap.
		/// </summary>
		static void n_AddToHashMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the caller's Java Map without taking its
			// reference. Entries written through the wrapper go into that same Java map.
			global::System.Collections.Generic.IDictionary<string, string> map = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_map, JniHandleOwnership.DoNotTransfer);
			__this.AddToHashMap (map);
		}

		[Register ("addToHashMap", "(Ljava/util/Map;)V", "GetAddToHashMap_Ljava_util_Map_Handler")]
		protected virtual void AddToHashMap (global::System.Collections.Generic.IDictionary<string, string> map)
		{
			if (id_addToHashMap_Ljava_util_Map_ == IntPtr.Zero)
				id_addToHashMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addToHashMap", "(Ljava/util/Map;)V");
			IntPtr native_map = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (map);
			try {
				JValue [] __args = new JValue [] { new JValue (native_map) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addToHashMap_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToHashMap", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_map);
			}
		}

		/// <summary>
		/// Method ID and callback delegate for serialize, which receives a java.io.Writer and
		/// returns void.
		/// </summary>
		static Delegate cb_serialize_Ljava_io_Writer_;
		static IntPtr id_serialize_Ljava_io_Writer_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the wrapped delegate for n_Serialize_Ljava_io_Writer_ on first use.
		/// </summary>
		static Delegate GetSerialize_Ljava_io_Writer_Handler ()
		{
			if (cb_serialize_Ljava_io_Writer_ == null)
				cb_serialize_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_io_Writer_);
			return cb_serialize_Ljava_io_Writer_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for serialize. It wraps the Java writer as a managed Java.IO.Writer
		/// and hands it to the peer's Serialize.
		/// </summary>
		static void n_Serialize_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject is given no JNIEnv pointer here, and DoNotTransfer leaves native_writer
			// owned by the Java caller. Output goes to the caller's writer through this wrapper.
			global::Java.IO.Writer writer = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (writer);
		}

		[Register ("serialize", "(Ljava/io/Writer;)V", "GetSerialize_Ljava_io_Writer_Handler")]
		public virtual void Serialize (global::Java.IO.Writer writer)
		{
			if (id_serialize_Ljava_io_Writer_ == IntPtr.Zero)
				id_serialize_Ljava_io_Writer_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/io/Writer;)V");
			try {
				JValue [] __args = new JValue [] { new JValue (writer) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_serialize_Ljava_io_Writer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Ljava/io/Writer;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID and callback delegate for serializeContent. Unlike serialize, it returns a
		/// string, so its delegate is a Func that yields a pointer.
		/// </summary>
		static Delegate cb_serializeContent_Ljava_io_Writer_;
		static IntPtr id_serializeContent_Ljava_io_Writer_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the wrapped delegate for n_SerializeContent_Ljava_io_Writer_, typed
		/// to return the Java string pointer.
		/// </summary>
		static Delegate GetSerializeContent_Ljava_io_Writer_Handler ()
		{
			if (cb_serializeContent_Ljava_io_Writer_ == null)
				cb_serializeContent_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SerializeContent_Ljava_io_Writer_);
			return cb_serializeContent_Ljava_io_Writer_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for serializeContent. The writer is wrapped, the peer's
		/// SerializeContent runs, and its string result is turned into a new Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_SerializeContent_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
		{
			global::HockeyApp.Metrics.Model.Device __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer writer = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result, and that pointer is what
			// the Java caller receives as the method's return value.
			IntPtr __ret = JNIEnv.NewString (__this.SerializeContent (writer));
			return __ret;
		}

		[Register ("serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;", "GetSerializeContent_Ljava_io_Writer_Handler")]
		protected virtual string SerializeContent (global::Java.IO.Writer writer)
		{
			if (id_serializeContent_Ljava_io_Writer_ == IntPtr.Zero)
				id_serializeContent_Ljava_io_Writer_ = JNIEnv.GetMethodID (class_ref, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;");
			try {
				JValue [] __args = new JValue [] { new JValue (writer) };
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serializeContent_Ljava_io_Writer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
