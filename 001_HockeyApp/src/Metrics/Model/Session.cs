/*
 * Wraps a Java session model object so managed code can read and write its id, its first and new
 * flags, and run its map-filling and serialization routines. Each managed member looks up a JNI
 * method ID on first use, caches it, and then calls the matching Java method on the peer held in
 * Handle. The static n_ methods handle calls in the other direction. Java reaches them through
 * delegates that the Get…Handler methods build lazily; each one wraps the Java this pointer in its
 * managed peer and calls the managed virtual member, so Java sees any managed subclass override.
 * ThresholdClass and ThresholdType decide whether each outgoing call dispatches virtually or is
 * forced onto this class's Java implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace HockeyApp.Metrics.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Session']"
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/Session", DoNotGenerateAcw=true)]
	public partial class Session : global::Java.Lang.Object, global::Java.IO.ISerializable, global::HockeyApp.Metrics.Model.IJsonSerializable {
		/// <summary>
		/// Cached JNI class reference. JNIEnv.FindClass fills it through the ref argument the first
		/// time class_ref is read, and it is reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and nonvirtual call in this class goes through this reference, so
		/// it must resolve before any Java member is invoked.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/Session", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares this with the runtime type. When the object is exactly Session,
		/// calls dispatch virtually. When it is a managed subclass, calls are made nonvirtually
		/// against this Java class, so the base Java body runs instead of bouncing back into the
		/// subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type that counts as this binding itself; any other GetType() result
		/// means the object is a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Session); }
		}

		/// <summary>
		/// Activation constructor used when a Java object already exists; transfer says whether the
		/// wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, looked up on the first direct
		/// construction of Session.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Session']/constructor[@name='Session' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Session () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java type. Creation
				// therefore goes by the runtime type and the "()V" signature rather than the
				// cached Session constructor ID.
				if (GetType () != typeof (Session)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact Session: create the Java object with the cached constructor, and take
				// ownership of the returned local reference through TransferLocalRef.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate handed to the Java side for getId. It is kept in a static field, so it is built
		/// once and stays reachable for later calls.
		/// </summary>
		static Delegate cb_getId;
		#pragma warning disable 0169
		/// <summary>
		/// Registered for getId. Builds the marshalling delegate on the first request and returns
		/// the same delegate afterwards.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Runs when Java calls getId. It resolves the managed peer of the Java this pointer
		/// without taking ownership of it, reads Id, and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
		#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setId. It converts the incoming Java string to a managed string,
		/// borrowing the caller's reference rather than freeing it, and assigns the result to Id so
		/// that any override of the setter runs.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Id = value;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for getId and setId on this class. The subclass branch instead looks up
		/// its IDs on ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Session']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {
					// The returned Java string is a local reference that GetString consumes
					// through TransferLocalRef, so it is released once converted.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				// A local reference is created for the value here and must be released after the
				// call. The finally block deletes it even if the Java setter throws.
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
		/// IsFirst follows the same pattern as Id: a lazily built Java-to-managed delegate plus
		/// cached method IDs for getIsFirst and setIsFirst, with the value passed as a string both
		/// ways.
		/// </summary>
		static Delegate cb_getIsFirst;
		#pragma warning disable 0169
		static Delegate GetGetIsFirstHandler ()
		{
			if (cb_getIsFirst == null)
				cb_getIsFirst = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsFirst);
			return cb_getIsFirst;
		}

		static IntPtr n_GetIsFirst (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IsFirst);
		}
		#pragma warning restore 0169

		static Delegate cb_setIsFirst_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetIsFirst_Ljava_lang_String_Handler ()
		{
			if (cb_setIsFirst_Ljava_lang_String_ == null)
				cb_setIsFirst_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsFirst_Ljava_lang_String_);
			return cb_setIsFirst_Ljava_lang_String_;
		}

		static void n_SetIsFirst_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.IsFirst = value;
		}
		#pragma warning restore 0169

		static IntPtr id_getIsFirst;
		static IntPtr id_setIsFirst_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Session']/method[@name='getIsFirst' and count(parameter)=0]"
		public virtual unsafe string IsFirst {
			[Register ("getIsFirst", "()Ljava/lang/String;", "GetGetIsFirstHandler")]
			get {
				if (id_getIsFirst == IntPtr.Zero)
					id_getIsFirst = JNIEnv.GetMethodID (class_ref, "getIsFirst", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIsFirst), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsFirst", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIsFirst", "(Ljava/lang/String;)V", "GetSetIsFirst_Ljava_lang_String_Handler")]
			set {
				if (id_setIsFirst_Ljava_lang_String_ == IntPtr.Zero)
					id_setIsFirst_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIsFirst", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIsFirst_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsFirst", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// IsNew repeats the Id pattern for getIsNew and setIsNew, again carrying the value as a
		/// string and deleting the setter's local string reference in a finally block.
		/// </summary>
		static Delegate cb_getIsNew;
		#pragma warning disable 0169
		static Delegate GetGetIsNewHandler ()
		{
			if (cb_getIsNew == null)
				cb_getIsNew = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsNew);
			return cb_getIsNew;
		}

		static IntPtr n_GetIsNew (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IsNew);
		}
		#pragma warning restore 0169

		static Delegate cb_setIsNew_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetIsNew_Ljava_lang_String_Handler ()
		{
			if (cb_setIsNew_Ljava_lang_String_ == null)
				cb_setIsNew_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIsNew_Ljava_lang_String_);
			return cb_setIsNew_Ljava_lang_String_;
		}

		static void n_SetIsNew_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.IsNew = value;
		}
		#pragma warning restore 0169

		static IntPtr id_getIsNew;
		static IntPtr id_setIsNew_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Session']/method[@name='getIsNew' and count(parameter)=0]"
		public virtual unsafe string IsNew {
			[Register ("getIsNew", "()Ljava/lang/String;", "GetGetIsNewHandler")]
			get {
				if (id_getIsNew == IntPtr.Zero)
					id_getIsNew = JNIEnv.GetMethodID (class_ref, "getIsNew", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIsNew), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsNew", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIsNew", "(Ljava/lang/String;)V", "GetSetIsNew_Ljava_lang_String_Handler")]
			set {
				if (id_setIsNew_Ljava_lang_String_ == IntPtr.Zero)
					id_setIsNew_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIsNew", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIsNew_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsNew", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for InitializeFields. The method takes no arguments and returns nothing, so the
		/// delegate is Action&lt;IntPtr, IntPtr&gt; carrying only the environment and the this
		/// pointer.
		/// </summary>
		static Delegate cb_InitializeFields;
		#pragma warning disable 0169
		static Delegate GetInitializeFieldsHandler ()
		{
			if (cb_InitializeFields == null)
				cb_InitializeFields = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitializeFields);
			return cb_InitializeFields;
		}

		static void n_InitializeFields (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeFields ();
		}
		#pragma warning restore 0169

		static IntPtr id_InitializeFields;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Session']/method[@name='InitializeFields' and count(parameter)=0]"
		[Register ("InitializeFields", "()V", "GetInitializeFieldsHandler")]
		protected virtual unsafe void InitializeFields ()
		{
			if (id_InitializeFields == IntPtr.Zero)
				id_InitializeFields = JNIEnv.GetMethodID (class_ref, "InitializeFields", "()V");
			try {

				// Uses the same virtual-versus-nonvirtual choice as the properties. A subclass
				// override that calls base lands in the else branch, which runs the Java body
				// directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_InitializeFields);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InitializeFields", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for addToHashMap, which Java calls with a java.util.Map of string keys and
		/// string values.
		/// </summary>
		static Delegate cb_addToHashMap_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetAddToHashMap_Ljava_util_Map_Handler ()
		{
			if (cb_addToHashMap_Ljava_util_Map_ == null)
				cb_addToHashMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToHashMap_Ljava_util_Map_);
			return cb_addToHashMap_Ljava_util_Map_;
		}

		static void n_AddToHashMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java map is exposed as a managed string dictionary without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.IDictionary<string, string> map = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_map, JniHandleOwnership.DoNotTransfer);
			__this.AddToHashMap (map);
		}

		/// <summary>
		/// Protected and virtual, so managed subclasses may override it, and Java calls into that
		/// override through n_AddToHashMap.
		/// </summary>
		[Register ("addToHashMap", "(Ljava/util/Map;)V", "GetAddToHashMap_Ljava_util_Map_Handler")]
		protected virtual void AddToHashMap (global::System.Collections.Generic.IDictionary<string, string> map)
		{
			if (id_addToHashMap_Ljava_util_Map_ == IntPtr.Zero)
				id_addToHashMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addToHashMap", "(Ljava/util/Map;)V");
			// Converts the managed dictionary into a local JNI reference to a Java map for the
			// call. The finally block deletes that reference whether the call returns or throws.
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
		#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for addToHashMap, filled on the first call made as exactly Session.
		/// </summary>
		static IntPtr id_addToHashMap_Ljava_util_Map_;

		static Delegate cb_serialize_Ljava_io_Writer_;
		#pragma warning disable 0169
		static Delegate GetSerialize_Ljava_io_Writer_Handler ()
		{
			if (cb_serialize_Ljava_io_Writer_ == null)
				cb_serialize_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_io_Writer_);
			return cb_serialize_Ljava_io_Writer_;
		}

		/// <summary>
		/// Runs when Java calls serialize. The writer argument is wrapped as a managed
		/// Java.IO.Writer without taking ownership, then passed to the managed Serialize.
		/// </summary>
		static void n_Serialize_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer writer = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (writer);
		}

		/// <summary>
		/// The Java serialize method receives the writer, and what gets written is decided on the
		/// Java side unless a managed subclass overrides this method.
		/// </summary>
		[Register ("serialize", "(Ljava/io/Writer;)V", "GetSerialize_Ljava_io_Writer_Handler")]
		public virtual void Serialize (global::Java.IO.Writer writer)
		{
			if (id_serialize_Ljava_io_Writer_ == IntPtr.Zero)
				id_serialize_Ljava_io_Writer_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Ljava/io/Writer;)V");
			try {
				// The writer's existing handle is passed as the argument. Unlike the string and
				// map calls, no local reference is created here, so nothing is deleted afterwards.
				JValue [] __args = new JValue [] { new JValue (writer) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_serialize_Ljava_io_Writer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serialize", "(Ljava/io/Writer;)V"), __args);
			} finally {
			}
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate for serializeContent. It is typed as a Func because the Java method returns a
		/// string handle.
		/// </summary>
		static Delegate cb_serializeContent_Ljava_io_Writer_;
		#pragma warning disable 0169
		static Delegate GetSerializeContent_Ljava_io_Writer_Handler ()
		{
			if (cb_serializeContent_Ljava_io_Writer_ == null)
				cb_serializeContent_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SerializeContent_Ljava_io_Writer_);
			return cb_serializeContent_Ljava_io_Writer_;
		}

		static IntPtr n_SerializeContent_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
		{
			global::HockeyApp.Metrics.Model.Session __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer writer = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, and its handle is returned to the Java
			// caller.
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
				// The returned Java string's local reference is consumed by GetString through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_serializeContent_Ljava_io_Writer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for serialize and serializeContent, each filled on the first call made
		/// as exactly Session.
		/// </summary>
		static IntPtr id_serialize_Ljava_io_Writer_;

		static IntPtr id_serializeContent_Ljava_io_Writer_;

	}
}
