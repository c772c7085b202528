/*
 * Exposes a Java HTTP connection builder to C# and lets C# subclasses override its methods when
 * Java calls them. A call from C# to Build looks up the Java method ID once, invokes it through
 * JNI and wraps the returned HttpURLConnection. Calls from Java go the other way. Each Get…Handler
 * creates its delegate for an n_ callback on first request and caches it. That callback turns the
 * raw JNI handles into managed objects, calls the matching virtual method on the managed instance
 * and hands the result back as a local JNI reference. Class and method IDs are kept in static
 * fields, so all instances share them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Net;
using Android.Content;
using Android.Util;
using Java.IO;
using Java.Lang;
using Java.Net;
using Java.Util;
using Org.Apache.Http;
using Org.Apache.Http.Params;
using Org.Apache.Http.Client;
using Org.Apache.Http.Client.Methods;
using Org.Apache.Http.Protocol;
using Org.Apache.Http.Impl.Client;

namespace HockeyApp.Utils
{
	/// <summary>
	///  Creates an connection object with HTTP URL, headers, requestMethod, timeOuts and write the
	///  form fields and multi part data.
	/// </summary>
	[global::Android.Runtime.Register ("net/hockeyapp/android/utils/HttpURLConnectionBuilder", DoNotGenerateAcw=true)]
	public partial class HttpURLConnectionBuilder : Java.Lang.Object
	{
		/// <summary>
		/// Value is "UTF-8"
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_CHARSET")]
		public const string DefaultCharset = "UTF-8";
		/// <summary>
		/// Cache for the JNI class reference; filled on the first read of class_ref and reused
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given JNI reference and later releases it.
		/// </summary>
		protected HttpURLConnectionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks the Java class up by its JNI name only while java_class_handle is still zero, then
		/// returns the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("net/hockeyapp/android/utils/HttpURLConnectionBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java class meets this wrapper; Build
		/// compares GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpURLConnectionBuilder); }
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of build, created once in GetBuildHandler and kept in
		/// a static field so the same delegate is returned on every request.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Build, this is used when a Java type for a managed
		/// subclass is registered; JNINativeWrapper.CreateDelegate wraps n_Build so managed
		/// exceptions are passed to Java rather than escaping into native code.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Entry point when Java calls build on an object whose managed class may override Build.
		/// It finds the managed peer without taking ownership of native__this, runs Build and
		/// returns the connection as a new local reference for Java.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for build, looked up once on first use.
		/// </summary>
		static IntPtr id_build;
		[global::Android.Runtime.Register ("build", "()Ljava/net/HttpURLConnection;", "GetBuildHandler")]
		public virtual unsafe global::Java.Net.HttpURLConnection Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Ljava/net/HttpURLConnection;");
			try {

				// For an object of exactly this type a normal virtual call is used. For a managed
				// subclass, the nonvirtual call runs the Java implementation directly, so a
				// subclass override that calls base.Build() is not routed back through Java into
				// itself. The nonvirtual branch looks up the method ID on every call instead of
				// using id_build. Either way the wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Ljava/net/HttpURLConnection;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as cb_build for setBasicAuthorization: one cached delegate per Java method,
		/// created on first request.
		/// </summary>
		static Delegate cb_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBasicAuthorization_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBasicAuthorization_Ljava_lang_String_Ljava_lang_String_);
			return cb_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the username and password handles into C# strings, leaving the Java references
		/// with the caller, and returns the managed SetBasicAuthorization result as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetBasicAuthorization_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBasicAuthorization (username, password));
			return __ret;
		}

		[Register ("setBasicAuthorization", "(Ljava/lang/String;Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetSetBasicAuthorization_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder SetBasicAuthorization (string username, string password)
		{
			if (id_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBasicAuthorization", "(Ljava/lang/String;Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JValue [] __args = new JValue [] { new JValue (native_username), new JValue (native_password) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBasicAuthorization", "(Ljava/lang/String;Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}
#pragma warning restore 0169

		static IntPtr id_setBasicAuthorization_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_setHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setHeader_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHeader_Ljava_lang_String_Ljava_lang_String_);
			return cb_setHeader_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Header name and value arrive as Java string handles and are copied into C# strings
		/// before SetHeader runs.
		/// </summary>
		static IntPtr n_SetHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nameValue, IntPtr native_value)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string nameValue = JNIEnv.GetString (native_nameValue, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetHeader (nameValue, value));
			return __ret;
		}

		[Register ("setHeader", "(Ljava/lang/String;Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetSetHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder SetHeader (string nameValue, string value)
		{
			if (id_setHeader_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setHeader_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHeader", "(Ljava/lang/String;Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			IntPtr native_nameValue = JNIEnv.NewString (nameValue);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue [] __args = new JValue [] { new JValue (native_nameValue), new JValue (native_value) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_setHeader_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeader", "(Ljava/lang/String;Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_nameValue);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
#pragma warning restore 0169

		static IntPtr id_setHeader_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_setRequestBody_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRequestBody_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestBody_Ljava_lang_String_ == null)
				cb_setRequestBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestBody_Ljava_lang_String_);
			return cb_setRequestBody_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the body string out of its Java handle, then passes the SetRequestBody result
		/// back as a local reference.
		/// </summary>
		static IntPtr n_SetRequestBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestBody)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestBody = JNIEnv.GetString (native_requestBody, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRequestBody (requestBody));
			return __ret;
		}

		[Register ("setRequestBody", "(Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetSetRequestBody_Ljava_lang_String_Handler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder SetRequestBody (string requestBody)
		{
			if (id_setRequestBody_Ljava_lang_String_ == IntPtr.Zero)
				id_setRequestBody_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRequestBody", "(Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			IntPtr native_requestBody = JNIEnv.NewString (requestBody);
			try {
				JValue [] __args = new JValue [] { new JValue (native_requestBody) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_setRequestBody_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestBody", "(Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestBody);
			}
		}
#pragma warning restore 0169

		static IntPtr id_setRequestBody_Ljava_lang_String_;

		static Delegate cb_setRequestMethod_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRequestMethod_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestMethod_Ljava_lang_String_ == null)
				cb_setRequestMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRequestMethod_Ljava_lang_String_);
			return cb_setRequestMethod_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the method string out of its Java handle, then passes the SetRequestMethod result
		/// back as a local reference.
		/// </summary>
		static IntPtr n_SetRequestMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestMethod)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestMethod = JNIEnv.GetString (native_requestMethod, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRequestMethod (requestMethod));
			return __ret;
		}

		[Register ("setRequestMethod", "(Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetSetRequestMethod_Ljava_lang_String_Handler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder SetRequestMethod (string requestMethod)
		{
			if (id_setRequestMethod_Ljava_lang_String_ == IntPtr.Zero)
				id_setRequestMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRequestMethod", "(Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			IntPtr native_requestMethod = JNIEnv.NewString (requestMethod);
			try {
				JValue [] __args = new JValue [] { new JValue (native_requestMethod) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_setRequestMethod_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestMethod", "(Ljava/lang/String;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestMethod);
			}
		}
#pragma warning restore 0169

		static IntPtr id_setRequestMethod_Ljava_lang_String_;

		static Delegate cb_setTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		/// <summary>
		/// The timeout arrives as a plain int, so only the receiver needs converting.
		/// </summary>
		static IntPtr n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTimeout (timeout));
		}

		[Register ("setTimeout", "(I)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetSetTimeout_IHandler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder SetTimeout (int timeout)
		{
			if (id_setTimeout_I == IntPtr.Zero)
				id_setTimeout_I = JNIEnv.GetMethodID (class_ref, "setTimeout", "(I)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			try {
				JValue [] __args = new JValue [] { new JValue (timeout) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_setTimeout_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeout", "(I)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_setTimeout_I;

		static Delegate cb_writeFormFields_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetWriteFormFields_Ljava_util_Map_Handler ()
		{
			if (cb_writeFormFields_Ljava_util_Map_ == null)
				cb_writeFormFields_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteFormFields_Ljava_util_Map_);
			return cb_writeFormFields_Ljava_util_Map_;
		}

		/// <summary>
		/// Presents the Java Map as an IDictionary&lt;string, string&gt; without taking ownership
		/// of its handle, then passes it to the managed WriteFormFields.
		/// </summary>
		static IntPtr n_WriteFormFields_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fields)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> fields = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_fields, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WriteFormFields (fields));
			return __ret;
		}

		[Register ("writeFormFields", "(Ljava/util/Map;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetWriteFormFields_Ljava_util_Map_Handler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder WriteFormFields (IDictionary<string, string> fields)
		{
			if (id_writeFormFields_Ljava_util_Map_ == IntPtr.Zero)
				id_writeFormFields_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "writeFormFields", "(Ljava/util/Map;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			IntPtr native_fields = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (fields);
			try {
				JValue [] __args = new JValue [] { new JValue (native_fields) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_writeFormFields_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeFormFields", "(Ljava/util/Map;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fields);
			}
		}
#pragma warning restore 0169

		static IntPtr id_writeFormFields_Ljava_util_Map_;

		static Delegate cb_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetWriteMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_Handler ()
		{
			if (cb_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_ == null)
				cb_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_);
			return cb_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_;
		}

		/// <summary>
		/// Converts three arguments without taking ownership of any of them: the Java Map of fields
		/// to a dictionary, the Context to its managed peer and the java.util.List of Uri
		/// attachments to an IList. It then returns the WriteMultipartData result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WriteMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fields, IntPtr native_context, IntPtr native_attachmentUris)
		{
			global::HockeyApp.Utils.HttpURLConnectionBuilder __this = global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> fields = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_fields, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Android.Net.Uri> attachmentUris = global::Android.Runtime.JavaList<global::Android.Net.Uri>.FromJniHandle (native_attachmentUris, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WriteMultipartData (fields, context, attachmentUris));
			return __ret;
		}

		[Register ("writeMultipartData", "(Ljava/util/Map;Landroid/content/Context;Ljava/util/List;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;", "GetWriteMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_Handler")]
		public virtual global::HockeyApp.Utils.HttpURLConnectionBuilder WriteMultipartData (IDictionary<string, string> fields, global::Android.Content.Context context, global::System.Collections.Generic.IList<global::Android.Net.Uri> attachmentUris)
		{
			if (id_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_ == IntPtr.Zero)
				id_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "writeMultipartData", "(Ljava/util/Map;Landroid/content/Context;Ljava/util/List;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;");
			IntPtr native_fields = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (fields);
			IntPtr native_attachmentUris = global::Android.Runtime.JavaList<global::Android.Net.Uri>.ToLocalJniHandle (attachmentUris);
			try {
				JValue [] __args = new JValue [] { new JValue (native_fields), new JValue (context), new JValue (native_attachmentUris) };
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallObjectMethod (Handle, id_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::HockeyApp.Utils.HttpURLConnectionBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeMultipartData", "(Ljava/util/Map;Landroid/content/Context;Ljava/util/List;)Lnet/hockeyapp/android/utils/HttpURLConnectionBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fields);
				JNIEnv.DeleteLocalRef (native_attachmentUris);
			}
		}
#pragma warning restore 0169

		static IntPtr id_writeMultipartData_Ljava_util_Map_Landroid_content_Context_Ljava_util_List_;
	}
}
