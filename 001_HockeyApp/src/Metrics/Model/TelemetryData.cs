/*
 * Defines the managed base for the Java TelemetryData class, which SessionStateData extends, plus
 * an invoker for a Java TelemetryData whose concrete managed type is not known. The base sits on
 * Java.Lang.Object, implements ITelemetry and ISerializable, holds the class reference and the
 * default-constructor path, and sets ThresholdClass and ThresholdType to TelemetryData. The
 * invoker forwards BaseType, EnvelopeName and Properties straight to the Java object with virtual
 * calls, using the base's class_ref for its method-ID lookups.
 */
namespace HockeyApp.Metrics.Model
{
	using System;
	using Android.Runtime;
	
	
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/TelemetryData", DoNotGenerateAcw=true)]
	public abstract partial class TelemetryData : Java.Lang.Object, global::HockeyApp.Metrics.Model.ITelemetry, global::Java.IO.ISerializable {
		static IntPtr id_ctor;
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected TelemetryData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TelemetryData ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass builds its Java object from the Java class registered for
				// that subclass, so the object Java creates has the subclass's type.
				if (GetType () != typeof (TelemetryData)) {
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
		/// FindClass caches the Java class reference in java_class_handle on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/TelemetryData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TelemetryData); }
		}

	}

	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/TelemetryData", DoNotGenerateAcw=true)]
	internal partial class TelemetryDataInvoker : TelemetryData {

		/// <summary>
		/// Method IDs for the invoker's own calls, cached apart from SessionStateData's fields of
		/// the same names.
		/// </summary>
		static IntPtr id_getBaseType;
		static IntPtr id_getEnvelopeName;
		static IntPtr id_getProperties;
		static IntPtr id_setProperties_Ljava_util_Map_;
		static IntPtr id_setVer_I;

		public TelemetryDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// With ThresholdType set to the invoker type, its accessors use plain virtual calls and
		/// let Java pick the concrete implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TelemetryDataInvoker); }
		}

		public override unsafe string BaseType {
			[global::Android.Runtime.Register ("getBaseType", "()Ljava/lang/String;", "GetGetBaseTypeHandler")]
			get {
				if (id_getBaseType == IntPtr.Zero)
					id_getBaseType = JNIEnv.GetMethodID (class_ref, "getBaseType", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBaseType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe string EnvelopeName {
			[global::Android.Runtime.Register ("getEnvelopeName", "()Ljava/lang/String;", "GetGetEnvelopeNameHandler")]
			get {
				if (id_getEnvelopeName == IntPtr.Zero)
					id_getEnvelopeName = JNIEnv.GetMethodID (class_ref, "getEnvelopeName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvelopeName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe global::System.Collections.Generic.IDictionary<string, string> Properties {
			[global::Android.Runtime.Register ("getProperties", "()Ljava/util/Map;", "GetGetPropertiesHandler")]
			get {
				if (id_getProperties == IntPtr.Zero)
					id_getProperties = JNIEnv.GetMethodID (class_ref, "getProperties", "()Ljava/util/Map;");
				try {
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getProperties), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setProperties", "(Ljava/util/Map;)V", "GetSetProperties_Ljava_util_Map_Handler")]
			set {
				if (id_setProperties_Ljava_util_Map_ == IntPtr.Zero)
					id_setProperties_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setProperties", "(Ljava/util/Map;)V");
				// The map's local reference is deleted in the finally block even if setProperties
				// throws.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JNIEnv.CallVoidMethod (Handle, id_setProperties_Ljava_util_Map_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
		
}
