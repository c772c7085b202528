/*
 * Exposes a Java metrics sender class to C# through JNI. Each virtual member looks up its Java
 * method ID on first use, caches it, and then calls into the Java object behind Handle. When the
 * managed object is exactly Sender, the call is virtual. For a managed subclass it is nonvirtual
 * against Sender's Java class, so an override that calls base reaches the Java code instead of
 * itself. In the other direction, each Register attribute names a handler getter whose cached
 * delegate routes Java calls on an overriding subclass into a static n_ method, which wraps the
 * JNI handles and calls the managed member. Every ID and delegate cache is static and shared by
 * all instances.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace HockeyApp.Metrics
{
	/// <summary>
	/// <para><para>net.hockeyapp.android.metrics.Sender </para></para>
	/// </summary>
	[global::Android.Runtime.Register ("net/hockeyapp/android/metrics/Sender", DoNotGenerateAcw=true)]
	public partial class Sender : Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for mWeakPersistence. It is zero until the first get or set of
		/// MWeakPersistence looks it up; after that both accessors reuse it.
		/// </summary>
		static IntPtr mWeakPersistence_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass inside class_ref. It starts at zero, so the first read of
		/// class_ref does the lookup and later reads reuse the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the no-argument Java constructor. It is used only when the object being
		/// built is a plain Sender, never a subclass.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an already existing Java object. transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected Sender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		protected Sender ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this object, so creating a
			// second Java instance here would leave one of the two without a managed partner.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java type, so that Java-side
				// virtual calls reach its overrides. Building a plain Sender here would skip them.
				if (GetType () != typeof (Sender)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// TransferLocalRef hands ownership of that reference to this wrapper as its
					// Handle.
					SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Running the Java constructor only after Handle is set means callbacks made
					// during construction already find this managed peer.
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain Sender path. The constructor ID is resolved once against class_ref and
				// reused by every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Delegates are created lazily by the handler getters and held in static fields. Each
		/// getter therefore returns the same delegate every time, and the static reference keeps it
		/// alive while Java can still call it.
		/// </summary>
		static Delegate cb_getCustomServerURL;
		static Delegate cb_setCustomServerURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the CustomServerURL getter's Register attribute. When a subclass overrides the
		/// property, the runtime uses this delegate to route Java getCustomServerURL calls into
		/// n_GetCustomServerURL.
		/// </summary>
		static Delegate GetGetCustomServerURLHandler ()
		{
			if (cb_getCustomServerURL == null)
				cb_getCustomServerURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomServerURL);
			return cb_getCustomServerURL;
		}

		/// <summary>
		/// Entry point from Java. native__this is mapped back to its managed peer with
		/// DoNotTransfer, because the reference belongs to the JNI call and must not be released
		/// here.
		/// </summary>
		static IntPtr n_GetCustomServerURL (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property, then creates a new Java string
			// reference that is handed back to Java as the return value.
			return JNIEnv.NewString (__this.CustomServerURL);
		}

		/// <summary>
		/// Same lazy caching as the getter handler, but for the setter entry point with one string
		/// argument.
		/// </summary>
		static Delegate GetSetCustomServerURL_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomServerURL_Ljava_lang_String_ == null)
				cb_setCustomServerURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomServerURL_Ljava_lang_String_);
			return cb_setCustomServerURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a subclass overrides the setter. It converts the incoming string
		/// and assigns the property, so the managed override runs.
		/// </summary>
		static void n_SetCustomServerURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customServerURL)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference untouched.
			string customServerURL = JNIEnv.GetString (native_customServerURL, JniHandleOwnership.DoNotTransfer);
			__this.CustomServerURL = customServerURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two accessors, resolved against Sender's Java class on first use and
		/// then kept.
		/// </summary>
		static IntPtr id_getCustomServerURL;
		static IntPtr id_setCustomServerURL_Ljava_lang_String_;
		/// <summary>
		/// Both accessors go through Java methods and keep no managed copy, so the value seen is
		/// whatever the Java side or an override returns.
		/// </summary>
		protected virtual unsafe string CustomServerURL {
			[Register ("getCustomServerURL", "()Ljava/lang/String;", "GetGetCustomServerURLHandler")]
			get {
				if (id_getCustomServerURL == IntPtr.Zero)
					id_getCustomServerURL = JNIEnv.GetMethodID (class_ref, "getCustomServerURL", "()Ljava/lang/String;");
				try {

					// For an exact Sender, a normal virtual call lets Java choose the method. For
					// a subclass, the nonvirtual call fixes Sender's Java implementation, so an
					// override calling base is not sent back to itself in a loop. That branch
					// resolves its method ID on every call instead of using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomServerURL), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomServerURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Registered the same way as the getter, with the setter's own Java signature and
			// handler.
			[Register ("setCustomServerURL", "(Ljava/lang/String;)V", "GetSetCustomServerURL_Ljava_lang_String_Handler")]
			set {
				if (id_setCustomServerURL_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomServerURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomServerURL", "(Ljava/lang/String;)V");
				// The Java string is created before the try block, so the finally block can always
				// release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The one argument is placed in a stack buffer, which avoids a heap
					// allocation. The buffer is valid only until the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					// Same choice of virtual or nonvirtual call as the getter; the argument buffer
					// is passed unchanged either way.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCustomServerURL_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomServerURL", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local reference from NewString even if the Java call throws.
					// Without this, many sets within one native frame could use up the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_createConnection;
#pragma warning disable 0169
		/// <summary>
		/// Handler for createConnection overrides. It builds a delegate with no arguments besides
		/// the environment and the object, returning a handle.
		/// </summary>
		static Delegate GetCreateConnectionHandler ()
		{
			if (cb_createConnection == null)
				cb_createConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateConnection);
			return cb_createConnection;
		}

		/// <summary>
		/// Calls the managed CreateConnection, which may be a subclass override, on behalf of Java.
		/// </summary>
		static IntPtr n_CreateConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed connection returned by the override into a local reference, which
			// Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.CreateConnection ());
		}
#pragma warning restore 0169

		static IntPtr id_createConnection;
		/// <summary>
		/// The Java method's returned connection is wrapped by GetObject. TransferLocalRef lets the
		/// wrapper take over the local reference returned by the call.
		/// </summary>
		[Register ("createConnection", "()Ljava/net/HttpURLConnection;", "GetCreateConnectionHandler")]
		protected virtual unsafe global::Java.Net.HttpURLConnection CreateConnection ()
		{
			if (id_createConnection == IntPtr.Zero)
				id_createConnection = JNIEnv.GetMethodID (class_ref, "createConnection", "()Ljava/net/HttpURLConnection;");
			try {

				// Uses the same exact-type test as every other member, so subclasses calling base
				// reach the Java createConnection.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod  (Handle, id_createConnection), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createConnection", "()Ljava/net/HttpURLConnection;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getWriter_Ljava_net_HttpURLConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getWriter overrides, taking the connection as one extra handle.
		/// </summary>
		static Delegate GetGetWriter_Ljava_net_HttpURLConnection_Handler ()
		{
			if (cb_getWriter_Ljava_net_HttpURLConnection_ == null)
				cb_getWriter_Ljava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWriter_Ljava_net_HttpURLConnection_);
			return cb_getWriter_Ljava_net_HttpURLConnection_;
		}

		/// <summary>
		/// Wraps both the object and the connection without owning their references, calls the
		/// managed GetWriter, and returns the writer to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetWriter_Ljava_net_HttpURLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The connection wrapper is looked up from the JNI handle. This form of GetObject
			// takes no environment pointer, unlike the lookup for native__this.
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetWriter (connection));
			return __ret;
		}

		/// <summary>
		/// Passes the connection through to Java getWriter and wraps the returned writer. The ID
		/// field it caches into is declared just below.
		/// </summary>
		[Register ("getWriter", "(Ljava/net/HttpURLConnection;)Ljava/io/Writer;", "GetGetWriter_Ljava_net_HttpURLConnection_Handler")]
		protected virtual global::Java.IO.Writer GetWriter (global::Java.Net.HttpURLConnection connection)
		{
			// Lazy lookup of the getWriter ID against class_ref. An ID that is still zero means no
			// call has happened yet.
			if (id_getWriter_Ljava_net_HttpURLConnection_ == IntPtr.Zero)
				id_getWriter_Ljava_net_HttpURLConnection_ = JNIEnv.GetMethodID (class_ref, "getWriter", "(Ljava/net/HttpURLConnection;)Ljava/io/Writer;");
			try {
				// Arguments must be packed in the order and types of the JNI signature string; a
				// mismatch would hand Java values of the wrong type.
				JValue [] __args = new JValue [] { new JValue (connection) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (JNIEnv.CallObjectMethod (Handle, id_getWriter_Ljava_net_HttpURLConnection_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWriter", "(Ljava/net/HttpURLConnection;)Ljava/io/Writer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for getWriter, plus the delegate caches for the remaining overridable
		/// methods, each filled by its handler getter below.
		/// </summary>
		static IntPtr id_getWriter_Ljava_net_HttpURLConnection_;
		static Delegate cb_isExpected_I;
		static Delegate cb_isRecoverableError_I;
		static Delegate cb_loadData_Ljava_io_File_;
		static Delegate cb_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_;
		static Delegate cb_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_;
		static Delegate cb_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_;
		static Delegate cb_requestCount;
		static Delegate cb_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_;
		static Delegate cb_sendAvailableFiles;
		static Delegate cb_triggerSending;
		static Delegate cb_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for isExpected overrides. The delegate signature matches (I)Z: an int in, a bool
		/// out.
		/// </summary>
		static Delegate GetIsExpected_IHandler ()
		{
			if (cb_isExpected_I == null)
				cb_isExpected_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsExpected_I);
			return cb_isExpected_I;
		}

		/// <summary>
		/// Java passes the response code as a plain int and takes the bool back directly, so
		/// neither needs conversion.
		/// </summary>
		static bool n_IsExpected_I (IntPtr jnienv, IntPtr native__this, int responseCode)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExpected (responseCode);
		}

		/// <summary>
		/// Wraps the response code in a one-element argument array and returns the bool from Java
		/// isExpected without changing it.
		/// </summary>
		[Register ("isExpected", "(I)Z", "GetIsExpected_IHandler")]
		protected virtual bool IsExpected (int responseCode)
		{
			if (id_isExpected_I == IntPtr.Zero)
				id_isExpected_I = JNIEnv.GetMethodID (class_ref, "isExpected", "(I)Z");
			try {
				JValue [] __args = new JValue [] { new JValue (responseCode) };
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isExpected_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExpected", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for isRecoverableError overrides, with the same int-to-bool shape as isExpected.
		/// </summary>
		static Delegate GetIsRecoverableError_IHandler ()
		{
			if (cb_isRecoverableError_I == null)
				cb_isRecoverableError_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsRecoverableError_I);
			return cb_isRecoverableError_I;
		}

		/// <summary>
		/// Forwards the response code unchanged to the managed override and returns its answer to
		/// Java.
		/// </summary>
		static bool n_IsRecoverableError_I (IntPtr jnienv, IntPtr native__this, int responseCode)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecoverableError (responseCode);
		}

		/// <summary>
		/// Asks Java isRecoverableError about the given response code and returns its bool
		/// unchanged.
		/// </summary>
		[Register ("isRecoverableError", "(I)Z", "GetIsRecoverableError_IHandler")]
		protected virtual bool IsRecoverableError (int responseCode)
		{
			if (id_isRecoverableError_I == IntPtr.Zero)
				id_isRecoverableError_I = JNIEnv.GetMethodID (class_ref, "isRecoverableError", "(I)Z");
			try {
				JValue [] __args = new JValue [] { new JValue (responseCode) };
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRecoverableError_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecoverableError", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for loadData overrides, taking a file handle and returning a string handle.
		/// </summary>
		static Delegate GetLoadData_Ljava_io_File_Handler ()
		{
			if (cb_loadData_Ljava_io_File_ == null)
				cb_loadData_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadData_Ljava_io_File_);
			return cb_loadData_Ljava_io_File_;
		}

		/// <summary>
		/// The file reference is borrowed from the caller with DoNotTransfer.
		/// </summary>
		static IntPtr n_LoadData_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			// The override's string result becomes a new Java string reference, which is returned
			// to Java as the loaded data.
			IntPtr __ret = JNIEnv.NewString (__this.LoadData (file));
			return __ret;
		}

		/// <summary>
		/// Calls Java loadData on the file and copies the returned Java string into a managed
		/// string. TransferLocalRef releases the local reference afterwards.
		/// </summary>
		[Register ("loadData", "(Ljava/io/File;)Ljava/lang/String;", "GetLoadData_Ljava_io_File_Handler")]
		protected virtual string LoadData (global::Java.IO.File file)
		{
			if (id_loadData_Ljava_io_File_ == IntPtr.Zero)
				id_loadData_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "loadData", "(Ljava/io/File;)Ljava/lang/String;");
			try {
				JValue [] __args = new JValue [] { new JValue (file) };
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_loadData_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadData", "(Ljava/io/File;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for onResponse overrides. The delegate takes four arguments after the object:
		/// connection, response code, payload and file.
		/// </summary>
		static Delegate GetOnResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_Handler ()
		{
			if (cb_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_ == null)
				cb_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_);
			return cb_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_;
		}

		/// <summary>
		/// Converts each handle to its managed form without taking ownership, then calls the
		/// managed OnResponse.
		/// </summary>
		static void n_OnResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, int responseCode, IntPtr native_payload, IntPtr native_fileToSend)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// The payload arrives as a Java string and is copied into a managed string before the
			// override sees it.
			string payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File fileToSend = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_fileToSend, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (connection, responseCode, payload, fileToSend);
		}

		/// <summary>
		/// Forwards a response code, payload and file to Java onResponse. The payload must be
		/// turned into a Java string first, while the other reference arguments are wrapped
		/// directly.
		/// </summary>
		[Register ("onResponse", "(Ljava/net/HttpURLConnection;ILjava/lang/String;Ljava/io/File;)V", "GetOnResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_Handler")]
		protected virtual void OnResponse (global::Java.Net.HttpURLConnection connection, int responseCode, string payload, global::Java.IO.File fileToSend)
		{
			if (id_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_ == IntPtr.Zero)
				id_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Ljava/net/HttpURLConnection;ILjava/lang/String;Ljava/io/File;)V");
			// Only the payload needs a temporary Java object. It is created before the try block
			// so the finally block can release it.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JValue [] __args = new JValue [] { new JValue (connection), new JValue (responseCode), new JValue (native_payload), new JValue (fileToSend) };
				// The four arguments are packed in signature order: connection, int code, payload
				// string, file.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResponse", "(Ljava/net/HttpURLConnection;ILjava/lang/String;Ljava/io/File;)V"), __args);
			} finally {
				// Releases the temporary payload string whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		/// <summary>
		/// Handler for onUnexpected overrides, carrying a connection, a response code and a
		/// StringBuilder.
		/// </summary>
		static Delegate GetOnUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_Handler ()
		{
			if (cb_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_ == null)
				cb_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_);
			return cb_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_;
		}

		/// <summary>
		/// Wraps the connection and builder as borrowed references and calls the managed
		/// OnUnexpected with them.
		/// </summary>
		static void n_OnUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, int responseCode, IntPtr native_builder)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder builder = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.OnUnexpected (connection, responseCode, builder);
		}

		/// <summary>
		/// Forwards to Java onUnexpected. The builder is passed by reference, so anything Java
		/// appends to it can be seen through the same object afterwards.
		/// </summary>
		[Register ("onUnexpected", "(Ljava/net/HttpURLConnection;ILjava/lang/StringBuilder;)V", "GetOnUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_Handler")]
		protected virtual void OnUnexpected (global::Java.Net.HttpURLConnection connection, int responseCode, global::Java.Lang.StringBuilder builder)
		{
			if (id_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_ == IntPtr.Zero)
				id_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "onUnexpected", "(Ljava/net/HttpURLConnection;ILjava/lang/StringBuilder;)V");
			try {
				JValue [] __args = new JValue [] { new JValue (connection), new JValue (responseCode), new JValue (builder) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUnexpected", "(Ljava/net/HttpURLConnection;ILjava/lang/StringBuilder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for readResponse overrides, carrying a connection and a StringBuilder.
		/// </summary>
		static Delegate GetReadResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_Handler ()
		{
			if (cb_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_ == null)
				cb_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_);
			return cb_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_;
		}

		/// <summary>
		/// Borrows both references from the caller and invokes the managed ReadResponse.
		/// </summary>
		static void n_ReadResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_builder)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuilder builder = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_builder, JniHandleOwnership.DoNotTransfer);
			__this.ReadResponse (connection, builder);
		}

		/// <summary>
		/// Calls Java readResponse with the connection and builder. Nothing is returned, so any
		/// result can only reach the caller through the builder.
		/// </summary>
		[Register ("readResponse", "(Ljava/net/HttpURLConnection;Ljava/lang/StringBuilder;)V", "GetReadResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_Handler")]
		protected virtual void ReadResponse (global::Java.Net.HttpURLConnection connection, global::Java.Lang.StringBuilder builder)
		{
			if (id_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_ == IntPtr.Zero)
				id_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_ = JNIEnv.GetMethodID (class_ref, "readResponse", "(Ljava/net/HttpURLConnection;Ljava/lang/StringBuilder;)V");
			try {
				JValue [] __args = new JValue [] { new JValue (connection), new JValue (builder) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readResponse", "(Ljava/net/HttpURLConnection;Ljava/lang/StringBuilder;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for requestCount overrides. The delegate returns an int and takes no arguments
		/// beyond the object.
		/// </summary>
		static Delegate GetRequestCountHandler ()
		{
			if (cb_requestCount == null)
				cb_requestCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_RequestCount);
			return cb_requestCount;
		}

		/// <summary>
		/// Returns the override's int straight to Java.
		/// </summary>
		static int n_RequestCount (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestCount ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the overridable calls above and for requestCount, each filled on
		/// the first call of its method.
		/// </summary>
		static IntPtr id_isExpected_I;
		static IntPtr id_isRecoverableError_I;
		static IntPtr id_loadData_Ljava_io_File_;
		static IntPtr id_onResponse_Ljava_net_HttpURLConnection_ILjava_lang_String_Ljava_io_File_;
		static IntPtr id_onUnexpected_Ljava_net_HttpURLConnection_ILjava_lang_StringBuilder_;
		static IntPtr id_readResponse_Ljava_net_HttpURLConnection_Ljava_lang_StringBuilder_;
		static IntPtr id_requestCount;
		/// <summary>
		/// Reads an int from Java requestCount. It needs no argument array and has no references to
		/// release.
		/// </summary>
		[Register ("requestCount", "()I", "GetRequestCountHandler")]
		protected virtual unsafe int RequestCount ()
		{
			if (id_requestCount == IntPtr.Zero)
				id_requestCount = JNIEnv.GetMethodID (class_ref, "requestCount", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_requestCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestCount", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Handler for send overrides, carrying a connection, a file and a string.
		/// </summary>
		static Delegate GetSend_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ == null)
				cb_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_);
			return cb_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the connection and file as borrowed references, copies the string, and calls the
		/// managed Send.
		/// </summary>
		static void n_Send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_file, IntPtr native_persistedData)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			string persistedData = JNIEnv.GetString (native_persistedData, JniHandleOwnership.DoNotTransfer);
			__this.Send (connection, file, persistedData);
		}

		/// <summary>
		/// Forwards a connection, a file and the persisted data string to Java send, converting
		/// only the string into a Java object.
		/// </summary>
		[Register ("send", "(Ljava/net/HttpURLConnection;Ljava/io/File;Ljava/lang/String;)V", "GetSend_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_Handler")]
		protected virtual void Send (global::Java.Net.HttpURLConnection connection, global::Java.IO.File file, string persistedData)
		{
			if (id_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/net/HttpURLConnection;Ljava/io/File;Ljava/lang/String;)V");
			// The Java string for persistedData is created before the try block so the finally
			// block always frees it.
			IntPtr native_persistedData = JNIEnv.NewString (persistedData);
			try {
				JValue [] __args = new JValue [] { new JValue (connection), new JValue (file), new JValue (native_persistedData) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/net/HttpURLConnection;Ljava/io/File;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary string even when Java send throws.
				JNIEnv.DeleteLocalRef (native_persistedData);
			}
		}

		/// <summary>
		/// Cached method IDs for send and for sendAvailableFiles.
		/// </summary>
		static IntPtr id_send_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_;
		static IntPtr id_sendAvailableFiles;
		/// <summary>
		/// Takes no arguments and returns nothing, so the call needs no argument array and no
		/// cleanup.
		/// </summary>
		[Register ("sendAvailableFiles", "()V", "GetSendAvailableFilesHandler")]
		protected virtual unsafe void SendAvailableFiles ()
		{
			if (id_sendAvailableFiles == IntPtr.Zero)
				id_sendAvailableFiles = JNIEnv.GetMethodID (class_ref, "sendAvailableFiles", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendAvailableFiles);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAvailableFiles", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Handler for sendAvailableFiles overrides. The delegate takes only the environment and
		/// the object.
		/// </summary>
		static Delegate GetSendAvailableFilesHandler ()
		{
			if (cb_sendAvailableFiles == null)
				cb_sendAvailableFiles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendAvailableFiles);
			return cb_sendAvailableFiles;
		}

		/// <summary>
		/// Looks up the managed peer and runs its SendAvailableFiles, which may be an override.
		/// </summary>
		static void n_SendAvailableFiles (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendAvailableFiles ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for triggerSending, filled on the first call.
		/// </summary>
		static IntPtr id_triggerSending;
		/// <summary>
		/// Like SendAvailableFiles, this is a no-argument void call, dispatched by the same
		/// exact-type test.
		/// </summary>
		[Register ("triggerSending", "()V", "GetTriggerSendingHandler")]
		protected virtual unsafe void TriggerSending ()
		{
			if (id_triggerSending == IntPtr.Zero)
				id_triggerSending = JNIEnv.GetMethodID (class_ref, "triggerSending", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_triggerSending);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "triggerSending", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Handler for triggerSending overrides, using the same no-argument delegate shape.
		/// </summary>
		static Delegate GetTriggerSendingHandler ()
		{
			if (cb_triggerSending == null)
				cb_triggerSending = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerSending);
			return cb_triggerSending;
		}

		/// <summary>
		/// Calls the managed TriggerSending for Java, so a subclass override takes effect.
		/// </summary>
		static void n_TriggerSending (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerSending ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for triggerSendingForTesting.
		/// </summary>
		static IntPtr id_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_;
		/// <summary>
		/// Handler for triggerSendingForTesting overrides. It takes the same three arguments as
		/// send.
		/// </summary>
		static Delegate GetTriggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ == null)
				cb_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TriggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_);
			return cb_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the arguments exactly as the send entry point does, then calls the managed
		/// TriggerSendingForTesting.
		/// </summary>
		static void n_TriggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_file, IntPtr native_persistedData)
		{
			global::HockeyApp.Metrics.Sender __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Metrics.Sender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection connection = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			string persistedData = JNIEnv.GetString (native_persistedData, JniHandleOwnership.DoNotTransfer);
			__this.TriggerSendingForTesting (connection, file, persistedData);
		}

		/// <summary>
		/// Has the same argument shape and handling as Send: only persistedData becomes a temporary
		/// Java string.
		/// </summary>
		[Register ("triggerSendingForTesting", "(Ljava/net/HttpURLConnection;Ljava/io/File;Ljava/lang/String;)V", "GetTriggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_Handler")]
		protected virtual void TriggerSendingForTesting (global::Java.Net.HttpURLConnection connection, global::Java.IO.File file, string persistedData)
		{
			if (id_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "triggerSendingForTesting", "(Ljava/net/HttpURLConnection;Ljava/io/File;Ljava/lang/String;)V");
			// Created ahead of the try block so the finally block can always release it.
			IntPtr native_persistedData = JNIEnv.NewString (persistedData);
			try {
				JValue [] __args = new JValue [] { new JValue (connection), new JValue (file), new JValue (native_persistedData) };
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_triggerSendingForTesting_Ljava_net_HttpURLConnection_Ljava_io_File_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "triggerSendingForTesting", "(Ljava/net/HttpURLConnection;Ljava/io/File;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the temporary string on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_persistedData);
			}
		}

		/// <summary>
		/// <para><para>java.lang.ref.WeakReference </para></para>
		/// </summary>
		[Register ("mWeakPersistence")]
		protected global::Java.Lang.Ref.WeakReference MWeakPersistence {
			// Reads the Java field directly rather than through a method. The property is not
			// virtual, so a subclass cannot intercept the read.
			get {
				if (mWeakPersistence_jfieldId == IntPtr.Zero)
					mWeakPersistence_jfieldId = JNIEnv.GetFieldID (class_ref, "mWeakPersistence", "Ljava/lang/ref/WeakReference;");
				// GetObjectField returns a new local reference to the field's current value on
				// every read.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mWeakPersistence_jfieldId);
				// GetObject takes ownership of that local reference and returns the managed
				// wrapper for the weak reference.
				return Java.Lang.Object.GetObject<Java.Lang.Ref.WeakReference> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly; the field ID is resolved lazily, just as in the
			// getter.
			set {
				if (mWeakPersistence_jfieldId == IntPtr.Zero)
					mWeakPersistence_jfieldId = JNIEnv.GetFieldID (class_ref, "mWeakPersistence", "Ljava/lang/ref/WeakReference;");
				// Gets a local reference to the value so it can be stored in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mWeakPersistence_jfieldId, native_value);
				} finally {
					// The temporary reference is deleted after the store; the Java field holds its
					// own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Resolves Sender's Java class by its JNI name. java_class_handle is passed by ref so
		/// FindClass can keep the result and reuse it on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/metrics/Sender", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this names the Java class used for the nonvirtual calls made
		/// when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type compared against GetType() in every member to choose between
		/// virtual and nonvirtual Java calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Sender); }
		}

	}
}
