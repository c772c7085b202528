/*
 * Lets managed code read and drive a native Android attachment view, a FrameLayout subclass, and
 * lets the Java side call back into managed overrides. Managed callers use the properties and the
 * Remove and SignalImageLoadingError methods. Each of these looks up a JNI method ID once, caches
 * it in a static field and invokes the Java method on the wrapped instance's Handle. Java callers
 * go the other way: the handler methods named in the Register attributes lazily build delegates
 * around the static n_ methods, which find the managed wrapper for the Java this pointer and
 * forward to the managed member. The class handle, method IDs and delegates are static, so all
 * instances share them.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using HockeyApp.Objects;

namespace HockeyApp.Views
{
	[global::Android.Runtime.Register("net/hockeyapp/android/views/AttachmentView", DoNotGenerateAcw = true)]
	public partial class AttachmentView : global::Android.Widget.FrameLayout
	{
		/// <summary>
		/// Cached JNI reference to the Java class. JNIEnv.FindClass fills it through class_ref on
		/// first access and reuses it afterwards, and every method ID lookup below starts from it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Landroid_net_Uri_Z;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Lnet_hockeyapp_android_objects_FeedbackAttachment_Z;
		/// <summary>
		/// From here on, each cb_ field holds the delegate its Get...Handler method builds once,
		/// and each id_ field holds a JNI method ID. IntPtr.Zero or null means not yet resolved,
		/// which is why each use site checks before looking up.
		/// </summary>
		static global::System.Delegate cb_getAttachment;
		static IntPtr id_getAttachment;
		static global::System.Delegate cb_getAttachmentUri;
		static IntPtr id_getAttachmentUri;
		static global::System.Delegate cb_getEffectiveMaxHeight;
		static IntPtr id_getEffectiveMaxHeight;
		static global::System.Delegate cb_getGap;
		static IntPtr id_getGap;
		static global::System.Delegate cb_getMaxHeightLandscape;
		static IntPtr id_getMaxHeightLandscape;
		static global::System.Delegate cb_getMaxHeightPortrait;
		static IntPtr id_getMaxHeightPortrait;
		static global::System.Delegate cb_getWidthLandscape;
		static IntPtr id_getWidthLandscape;
		static global::System.Delegate cb_getWidthPortrait;
		static IntPtr id_getWidthPortrait;
		static global::System.Delegate cb_remove;
		static IntPtr id_remove;
		static global::System.Delegate cb_setImage_Landroid_graphics_Bitmap_I;
		static IntPtr id_setImage_Landroid_graphics_Bitmap_I;
		static global::System.Delegate cb_signalImageLoadingError;
		static IntPtr id_signalImageLoadingError;

		/// <summary>
		/// Lets the runtime wrap a Java instance that already exists, as happens when an n_
		/// callback resolves native__this with GetObject and no wrapper exists yet. transfer tells
		/// the base class whether this wrapper now owns the JNI reference.
		/// </summary>
		protected AttachmentView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class by its JNI name. FindClass stores the result in
		/// java_class_handle, so the class is looked up only on the first call.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("net/hockeyapp/android/views/AttachmentView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between the Java class and managed
		/// subclasses. The calls below compare GetType() with ThresholdType to choose virtual or
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		/// <summary>
		/// Must stay the exact type of this class. A managed subclass inherits this value, so for
		/// it GetType() differs and calls take the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get
			{
				return typeof(AttachmentView);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of Attachment; the runtime calls it when
		/// registering Java methods for a managed subclass. It builds the wrapped delegate only on
		/// the first call.
		/// </summary>
		static global::System.Delegate GetGetAttachmentHandler()
		{
			if (cb_getAttachment == null)
				cb_getAttachment = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAttachment);
			return cb_getAttachment;
		}

		/// <summary>
		/// Entry point when Java calls getAttachment on an instance whose managed type overrides
		/// Attachment. native__this is borrowed from the JNI frame, so DoNotTransfer leaves its
		/// ownership with Java.
		/// </summary>
		static IntPtr n_GetAttachment(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(view.Attachment);
		}

		public virtual FeedbackAttachment Attachment
		{
			[global::Android.Runtime.Register("getAttachment", "()Lnet/hockeyapp/android/objects/FeedbackAttachment;", "GetGetAttachmentHandler")]
			get
			{
				// The method ID is resolved once and shared by all instances. The signature string
				// must match the Java method exactly, or GetMethodID fails.
				if (id_getAttachment == IntPtr.Zero)
					id_getAttachment = JNIEnv.GetMethodID(class_ref, "getAttachment", "()Lnet/hockeyapp/android/objects/FeedbackAttachment;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// wrapper that GetObject returns, so repeated reads don't pile up local
				// references.
				try
				{
					// Exact AttachmentView instances use a normal virtual call. Take a managed
					// subclass whose Attachment override calls base.Attachment: a virtual Java
					// call would reach the subclass's Java override, then n_GetAttachment, then
					// the override again without end. The nonvirtual call instead runs the
					// AttachmentView implementation directly, and that branch looks up its method
					// ID on every call.
					if (GetType() == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.FeedbackAttachment>(JNIEnv.CallObjectMethod(Handle, id_getAttachment), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::HockeyApp.Objects.FeedbackAttachment>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttachment", "()Lnet/hockeyapp/android/objects/FeedbackAttachment;")), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetAttachmentUriHandler()
		{
			if (cb_getAttachmentUri == null)
				cb_getAttachmentUri = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAttachmentUri);
			return cb_getAttachmentUri;
		}

		static IntPtr n_GetAttachmentUri(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(view.AttachmentUri);
		}

		/// <summary>
		/// Follows the same lookup and dispatch steps as Attachment and returns an Android.Net.Uri
		/// wrapper that owns the local reference.
		/// </summary>
		public virtual global::Android.Net.Uri AttachmentUri
		{
			[global::Android.Runtime.Register("getAttachmentUri", "()Landroid/net/Uri;", "GetGetAttachmentUriHandler")]
			get
			{
				if (id_getAttachmentUri == IntPtr.Zero)
					id_getAttachmentUri = JNIEnv.GetMethodID(class_ref, "getAttachmentUri", "()Landroid/net/Uri;");
				try
				{
					if (GetType() == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallObjectMethod(Handle, id_getAttachmentUri), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttachmentUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetEffectiveMaxHeightHandler()
		{
			if (cb_getEffectiveMaxHeight == null)
				cb_getEffectiveMaxHeight = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetEffectiveMaxHeight);
			return cb_getEffectiveMaxHeight;
		}

		/// <summary>
		/// An int result needs no handle conversion, so the managed override's value goes back to
		/// Java as is.
		/// </summary>
		static int n_GetEffectiveMaxHeight(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.EffectiveMaxHeight;
		}

		/// <summary>
		/// The value is computed on the Java side and the wrapper adds no caching, so every read
		/// crosses JNI and reflects the view's current state.
		/// </summary>
		public virtual int EffectiveMaxHeight
		{
			[global::Android.Runtime.Register("getEffectiveMaxHeight", "()I", "GetGetEffectiveMaxHeightHandler")]
			get
			{
				if (id_getEffectiveMaxHeight == IntPtr.Zero)
					id_getEffectiveMaxHeight = JNIEnv.GetMethodID(class_ref, "getEffectiveMaxHeight", "()I");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getEffectiveMaxHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEffectiveMaxHeight", "()I"));
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetGapHandler()
		{
			if (cb_getGap == null)
				cb_getGap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetGap);
			return cb_getGap;
		}

		static int n_GetGap(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.Gap;
		}

		/// <summary>
		/// As with the other int getters, each read goes to Java, and a managed override of Gap is
		/// also what Java sees through n_GetGap.
		/// </summary>
		public virtual int Gap
		{
			[global::Android.Runtime.Register("getGap", "()I", "GetGetGapHandler")]
			get
			{
				if (id_getGap == IntPtr.Zero)
					id_getGap = JNIEnv.GetMethodID(class_ref, "getGap", "()I");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getGap);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGap", "()I"));
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetMaxHeightLandscapeHandler()
		{
			if (cb_getMaxHeightLandscape == null)
				cb_getMaxHeightLandscape = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMaxHeightLandscape);
			return cb_getMaxHeightLandscape;
		}

		static int n_GetMaxHeightLandscape(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.MaxHeightLandscape;
		}

		/// <summary>
		/// MaxHeightLandscape, MaxHeightPortrait, WidthLandscape and WidthPortrait repeat the
		/// EffectiveMaxHeight steps, each with its own cached ID. Adding another getter by copying
		/// one needs a new id_ and cb_ pair, since sharing a field would call the wrong Java
		/// method.
		/// </summary>
		public virtual int MaxHeightLandscape
		{
			[global::Android.Runtime.Register("getMaxHeightLandscape", "()I", "GetGetMaxHeightLandscapeHandler")]
			get
			{
				if (id_getMaxHeightLandscape == IntPtr.Zero)
					id_getMaxHeightLandscape = JNIEnv.GetMethodID(class_ref, "getMaxHeightLandscape", "()I");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getMaxHeightLandscape);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMaxHeightLandscape", "()I"));
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetMaxHeightPortraitHandler()
		{
			if (cb_getMaxHeightPortrait == null)
				cb_getMaxHeightPortrait = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMaxHeightPortrait);
			return cb_getMaxHeightPortrait;
		}

		static int n_GetMaxHeightPortrait(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.MaxHeightPortrait;
		}

		public virtual int MaxHeightPortrait
		{
			[global::Android.Runtime.Register("getMaxHeightPortrait", "()I", "GetGetMaxHeightPortraitHandler")]
			get
			{
				if (id_getMaxHeightPortrait == IntPtr.Zero)
					id_getMaxHeightPortrait = JNIEnv.GetMethodID(class_ref, "getMaxHeightPortrait", "()I");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getMaxHeightPortrait);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMaxHeightPortrait", "()I"));
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetWidthLandscapeHandler()
		{
			if (cb_getWidthLandscape == null)
				cb_getWidthLandscape = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetWidthLandscape);
			return cb_getWidthLandscape;
		}

		static int n_GetWidthLandscape(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.WidthLandscape;
		}

		public virtual int WidthLandscape
		{
			[global::Android.Runtime.Register("getWidthLandscape", "()I", "GetGetWidthLandscapeHandler")]
			get
			{
				if (id_getWidthLandscape == IntPtr.Zero)
					id_getWidthLandscape = JNIEnv.GetMethodID(class_ref, "getWidthLandscape", "()I");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getWidthLandscape);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWidthLandscape", "()I"));
				}
				finally
				{
				}
			}
		}

		static global::System.Delegate GetGetWidthPortraitHandler()
		{
			if (cb_getWidthPortrait == null)
				cb_getWidthPortrait = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetWidthPortrait);
			return cb_getWidthPortrait;
		}

		static int n_GetWidthPortrait(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.WidthPortrait;
		}

		public virtual int WidthPortrait
		{
			[global::Android.Runtime.Register("getWidthPortrait", "()I", "GetGetWidthPortraitHandler")]
			get
			{
				if (id_getWidthPortrait == IntPtr.Zero)
					id_getWidthPortrait = JNIEnv.GetMethodID(class_ref, "getWidthPortrait", "()I");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getWidthPortrait);
					else
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWidthPortrait", "()I"));
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Remove has no result, so both directions only forward the call. n_Remove runs a managed
		/// override when Java itself calls remove.
		/// </summary>
		static global::System.Delegate GetRemoveHandler()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Remove);
			return cb_remove;
		}

		static void n_Remove(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.Remove();
		}

		[global::Android.Runtime.Register("remove", "()V", "GetRemoveHandler")]
		public virtual void Remove()
		{
			// Same one-time ID lookup as the getters. Void calls use CallVoidMethod or its
			// nonvirtual twin, chosen by the same type check.
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID(class_ref, "remove", "()V");
			try
			{

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_remove);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "remove", "()V"));
			}
			finally
			{
			}
		}

		/// <summary>
		/// Builds the delegate for the Java-to-managed SetImage callback once. Its Action type
		/// lists the JNI env, this, the bitmap handle and the int, in the same order as
		/// n_SetImage's parameters.
		/// </summary>
		static global::System.Delegate GetSetImage_Landroid_graphics_Bitmap_IHandler()
		{
			if (cb_setImage_Landroid_graphics_Bitmap_I == null)
				cb_setImage_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_SetImage_Landroid_graphics_Bitmap_I);
			return cb_setImage_Landroid_graphics_Bitmap_I;
		}

		static void n_SetImage_Landroid_graphics_Bitmap_I(IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap, int orientation)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bitmap handle is only borrowed for this call, hence DoNotTransfer. orientation
			// passes through to SetImage unchanged.
			Bitmap bitmap = global::Java.Lang.Object.GetObject<Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
			view.SetImage(bitmap, orientation);
		}

		[global::Android.Runtime.Register("setImage", "(Landroid/graphics/Bitmap;I)V", "GetSetImage_Landroid_graphics_Bitmap_IHandler")]
		public virtual void SetImage(Bitmap bitmap, int orientation)
		{
			if (id_setImage_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_setImage_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID(class_ref, "setImage", "(Landroid/graphics/Bitmap;I)V");
			try
			{
				JValue[] __args = new JValue[] { new JValue(bitmap), new JValue(orientation) };
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setImage_Landroid_graphics_Bitmap_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setImage", "(Landroid/graphics/Bitmap;I)V"), __args);
			}
			finally
			{
			}
		}

		static global::System.Delegate GetSignalImageLoadingErrorHandler()
		{
			if (cb_signalImageLoadingError == null)
				cb_signalImageLoadingError = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SignalImageLoadingError);
			return cb_signalImageLoadingError;
		}

		/// <summary>
		/// Runs when Java invokes signalImageLoadingError through the registered handler. It finds
		/// the managed wrapper and runs the managed method, including any override.
		/// </summary>
		static void n_SignalImageLoadingError(IntPtr jnienv, IntPtr native__this)
		{
			AttachmentView view = global::Java.Lang.Object.GetObject<AttachmentView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.SignalImageLoadingError();
		}

		[global::Android.Runtime.Register("signalImageLoadingError", "()V", "GetSignalImageLoadingErrorHandler")]
		public virtual void SignalImageLoadingError()
		{
			if (id_signalImageLoadingError == IntPtr.Zero)
				id_signalImageLoadingError = JNIEnv.GetMethodID(class_ref, "signalImageLoadingError", "()V");
			try
			{

				// Managed subclasses take the nonvirtual path, so an override that calls
				// base.SignalImageLoadingError reaches the Java implementation and not itself.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_signalImageLoadingError);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "signalImageLoadingError", "()V"));
			}
			finally
			{
			}
		}
	}
}
