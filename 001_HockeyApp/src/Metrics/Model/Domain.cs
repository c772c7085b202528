/*
 * Wraps a Java telemetry object over JNI, caching class, field and method IDs in static fields on
 * first use so later calls skip the lookup. The two properties read and write the Java instance's
 * fields directly, converting between managed and JNI references and deleting temporary local
 * references. InitializeFields calls into Java, while the static n_ callbacks, reached through the
 * handler methods named in the Register attributes, let Java call managed overrides of
 * InitializeFields, Serialize and SerializeContent. Properties and methods act on the Handle that
 * the constructor sets.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.IO;
using Java.Util;
using Java.Lang.Reflect;

namespace HockeyApp.Metrics.Model
{
	[Register ("net/hockeyapp/android/metrics/model/Domain", DoNotGenerateAcw=true)]
	public partial class Domain : Java.Lang.Object, IJsonSerializable
	{
		/// <summary>
		/// Resolved lazily on first property access and then reused; zero means not yet looked up.
		/// </summary>
		static IntPtr Attributes_jfieldId;
		static IntPtr QualifiedName_jfieldId;

		/// <summary>
		/// Filled by FindClass on first use of class_ref and reused afterwards; `new` hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/Domain", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let InitializeFields tell whether the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Domain); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected Domain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Domain () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so only one Java instance is ever made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own runtime type with signature "()V", so
				// Java-side calls can reach its overrides.
				if (GetType () != typeof (Domain)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact Domain type uses the cached constructor ID on class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Domain']/field[@name='Attributes']"
		[Register ("Attributes")]
		public LinkedHashMap Attributes {
			get {
				if (Attributes_jfieldId == IntPtr.Zero)
					Attributes_jfieldId = JNIEnv.GetFieldID (class_ref, "Attributes", "Ljava/util/LinkedHashMap;");
				// GetObjectField returns a local reference; TransferLocalRef hands it to the
				// wrapper to release.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Attributes_jfieldId);
				return Java.Lang.Object.GetObject<Java.Util.LinkedHashMap> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Attributes_jfieldId == IntPtr.Zero)
					Attributes_jfieldId = JNIEnv.GetFieldID (class_ref, "Attributes", "Ljava/util/LinkedHashMap;");
				// The local reference is deleted in finally even if SetField throws, so repeated
				// sets don't accumulate local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, Attributes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Domain']/field[@name='QualifiedName']"
		[Register ("QualifiedName")]
		public string QualifiedName {
			get {
				if (QualifiedName_jfieldId == IntPtr.Zero)
					QualifiedName_jfieldId = JNIEnv.GetFieldID (class_ref, "QualifiedName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, QualifiedName_jfieldId);
				// Copies the Java string into a managed string and frees the local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (QualifiedName_jfieldId == IntPtr.Zero)
					QualifiedName_jfieldId = JNIEnv.GetFieldID (class_ref, "QualifiedName", "Ljava/lang/String;");
				// Creates a Java string local reference that is freed once assigned.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, QualifiedName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached so the same delegate instance is returned on every request.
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
			// DoNotTransfer leaves ownership of the reference with the Java caller during the
			// callback.
			var __this = Java.Lang.Object.GetObject<HockeyApp.Metrics.Model.Domain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override runs when Java calls InitializeFields.
			__this.InitializeFields ();
		}
#pragma warning restore 0169

		static IntPtr id_InitializeFields;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='Domain']/method[@name='InitializeFields' and count(parameter)=0]"
		[Register ("InitializeFields", "()V", "GetInitializeFieldsHandler")]
		protected virtual unsafe void InitializeFields ()
		{
			if (id_InitializeFields == IntPtr.Zero)
				id_InitializeFields = JNIEnv.GetMethodID (class_ref, "InitializeFields", "()V");

			try {
				// Exact type: ordinary virtual Java call. Subclass: nonvirtual call to Domain's
				// Java method, because a virtual call would dispatch back into the managed
				// override and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_InitializeFields);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InitializeFields", "()V"));
			} finally {
			}
		}

		static Delegate cb_serialize_Ljava_io_Writer_;
#pragma warning disable 0169
		static Delegate GetSerialize_Ljava_io_Writer_Handler ()
		{
			if (cb_serialize_Ljava_io_Writer_ == null)
				cb_serialize_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_io_Writer_);
			return cb_serialize_Ljava_io_Writer_;
		}

		static void n_Serialize_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
		{
			var __this = Java.Lang.Object.GetObject<HockeyApp.Metrics.Model.Domain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The writer is wrapped without taking ownership of its reference.
			var writer = Java.Lang.Object.GetObject<Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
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
#pragma warning restore 0169

		static IntPtr id_serialize_Ljava_io_Writer_;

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
			var __this = Java.Lang.Object.GetObject<HockeyApp.Metrics.Model.Domain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var writer = Java.Lang.Object.GetObject<Java.IO.Writer> (native_writer, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string whose reference is returned to Java as
			// the method's result.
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
#pragma warning restore 0169

		static IntPtr id_serializeContent_Ljava_io_Writer_;
	}
}
