/*
 * Exposes a Java enum of session states to managed code: the START and END constants, each
 * constant's integer value, and the full array of constants. Every member resolves and caches a
 * JNI field or method ID on the class reference on first use, then reads from Java on each call.
 */
using System;
using Android.Runtime;

namespace HockeyApp.Metrics.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='SessionState']"
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/model/SessionState", DoNotGenerateAcw=true)]
	public sealed class SessionState : global::Java.Lang.Enum {
		/// <summary>
		/// Class reference cached through FindClass on first read; all the field and method lookups
		/// below use it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/model/SessionState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionState); }
		}

		/// <summary>
		/// Static field ID for END, looked up once. The getter still reads the Java static field on
		/// every access.
		/// </summary>
		static IntPtr END_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='SessionState']/field[@name='END']"
		[Register ("END")]
		public static global::HockeyApp.Metrics.Model.SessionState End {
			get {
				if (END_jfieldId == IntPtr.Zero)
					END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "END", "Lnet/hockeyapp/android/metrics/model/SessionState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, END_jfieldId);
				// Reading the static field yields a local reference. GetObject takes that
				// reference over with TransferLocalRef while returning the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field ID for START, cached and used the same way as the one for END.
		/// </summary>
		static IntPtr START_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='SessionState']/field[@name='START']"
		[Register ("START")]
		public static global::HockeyApp.Metrics.Model.SessionState Start {
			get {
				if (START_jfieldId == IntPtr.Zero)
					START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START", "Lnet/hockeyapp/android/metrics/model/SessionState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_jfieldId);
				return global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Model.SessionState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='SessionState']/method[@name='getValue' and count(parameter)=0]"
		public int Value {
			[Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				try {
					// The class is sealed, so no managed subclass can exist and the call always
					// dispatches virtually, without the nonvirtual branch used in Session.
					return JNIEnv.CallIntMethod (Handle, id_getValue);
				} finally {
				}
			}
		}

		/// <summary>
		/// Constructor the runtime uses when wrapping an existing Java enum constant.
		/// </summary>
		internal SessionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='net.hockeyapp.android.metrics.model']/class[@name='SessionState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lnet/hockeyapp/android/metrics/model/SessionState;", "")]
		public static unsafe global::HockeyApp.Metrics.Model.SessionState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lnet/hockeyapp/android/metrics/model/SessionState;");
			try {
				// Java's values() returns a new array. GetArray converts it into a managed
				// SessionState array and releases the local array reference through
				// TransferLocalRef.
				return (global::HockeyApp.Metrics.Model.SessionState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::HockeyApp.Metrics.Model.SessionState));
			} finally {
			}
		}

	}
}
