/*
 * Wraps the native feedback message view, a LinearLayout, and holds the Java-to-managed callbacks
 * for its setFeedbackMessage and setIndex methods. Handler methods lazily build delegates around
 * the static n_ callbacks. Those callbacks find the managed wrapper for the Java this pointer and
 * forward the message or index to the managed method. The class handle and delegates are static
 * and shared by all instances.
 */
using System;
using Java.Interop;
using Android.Content;
using Android.Runtime;

namespace HockeyApp.Views
{
	[global::Android.Runtime.Register("net/hockeyapp/android/views/FeedbackMessageView", DoNotGenerateAcw = true)]
	public partial class FeedbackMessageView : global::Android.Widget.LinearLayout
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_;
		static IntPtr id_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_;
		static Delegate cb_setIndex_I;
		static IntPtr id_setIndex_I;

		protected FeedbackMessageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get
			{
				// The first call stores the class reference in java_class_handle, and later calls
				// reuse it.
				return JNIEnv.FindClass("net/hockeyapp/android/views/FeedbackMessageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(FeedbackMessageView);
			}
		}

		/// <summary>
		/// Built once, on first request from the runtime, and reused for every later registration.
		/// </summary>
		static Delegate GetSetFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_Handler()
		{
			if (cb_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_ == null)
				cb_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_);
			return cb_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_;
		}

		static void n_SetFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_feedbackMessage)
		{
			FeedbackMessageView view = global::Java.Lang.Object.GetObject<FeedbackMessageView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles belong to the Java caller for the length of this call, so neither
			// wrapper takes ownership of its reference.
			HockeyApp.Objects.FeedbackMessage feedbackMessage = global::Java.Lang.Object.GetObject<HockeyApp.Objects.FeedbackMessage>(native_feedbackMessage, JniHandleOwnership.DoNotTransfer);
			view.SetFeedbackMessage(feedbackMessage);
		}

		[global::Android.Runtime.Register("setFeedbackMessage", "(Lnet/hockeyapp/android/objects/FeedbackMessage;)V", "GetSetFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_Handler")]
		public virtual void SetFeedbackMessage(HockeyApp.Objects.FeedbackMessage feedbackMessage)
		{
			if (id_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_ == IntPtr.Zero)
				id_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_ = JNIEnv.GetMethodID(class_ref, "setFeedbackMessage", "(Lnet/hockeyapp/android/objects/FeedbackMessage;)V");
			try
			{
				JValue[] __args = new JValue[] { new JValue(feedbackMessage) };
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setFeedbackMessage_Lnet_hockeyapp_android_objects_FeedbackMessage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFeedbackMessage", "(Lnet/hockeyapp/android/objects/FeedbackMessage;)V"), __args);
			}
			finally
			{
			}
		}

		static Delegate GetSetIndex_IHandler()
		{
			if (cb_setIndex_I == null)
				cb_setIndex_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetIndex_I);
			return cb_setIndex_I;
		}

		/// <summary>
		/// The index arrives as a plain int and is passed on unchanged.
		/// </summary>
		static void n_SetIndex_I(IntPtr jnienv, IntPtr native__this, int index)
		{
			FeedbackMessageView view = global::Java.Lang.Object.GetObject<FeedbackMessageView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.SetIndex(index);
		}

		[global::Android.Runtime.Register("setIndex", "(I)V", "GetSetIndex_IHandler")]
		public virtual void SetIndex(int index)
		{
			if (id_setIndex_I == IntPtr.Zero)
				id_setIndex_I = JNIEnv.GetMethodID(class_ref, "setIndex", "(I)V");
			try
			{
				JValue[] __args = new JValue[] { new JValue(index) };
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setIndex", "(I)V"), __args);
			}
			finally
			{
			}
		}
	}
}
