/*
 * Wraps the native paint view, an ImageView subclass. It exposes IsClear, ClearImage and Undo to
 * managed code and routes Java calls of isClear, clearImage and undo back to managed overrides.
 * Each member caches its JNI method ID in a static field on first use. It calls the Java method
 * virtually for exact PaintView instances and nonvirtually for managed subclasses, so an override
 * that calls base does not loop back into itself.
 */
using System;
using Java.Interop;
using Android.Net;
using Android.Runtime;

namespace HockeyApp.Views
{
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper for this class,
	/// because the Java class named here already exists and is the one FindClass resolves.
	/// </summary>
	[global::Android.Runtime.Register("net/hockeyapp/android/views/PaintView", DoNotGenerateAcw = true)]
	public class PaintView : global::Android.Widget.ImageView
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_net_Uri_II;
		static Delegate cb_isClear;
		static IntPtr id_isClear;
		static Delegate cb_clearImage;
		static IntPtr id_clearImage;
		static IntPtr id_determineOrientation_Landroid_content_ContentResolver_Landroid_net_Uri_;
		static Delegate cb_undo;
		static IntPtr id_undo;

		protected PaintView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("net/hockeyapp/android/views/PaintView", ref java_class_handle);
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
				return typeof(PaintView);
			}
		}

		static Delegate GetIsClearHandler()
		{
			if (cb_isClear == null)
				cb_isClear = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsClear);
			return cb_isClear;
		}

		static bool n_IsClear(IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the JNI frame, so the wrapper must not release it.
			PaintView view = global::Java.Lang.Object.GetObject<PaintView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.IsClear;
		}

		/// <summary>
		/// Nothing is cached on the managed side; each read asks the Java view.
		/// </summary>
		public virtual bool IsClear
		{
			[global::Android.Runtime.Register("isClear", "()Z", "GetIsClearHandler")]
			get
			{
				if (id_isClear == IntPtr.Zero)
					id_isClear = JNIEnv.GetMethodID(class_ref, "isClear", "()Z");
				try
				{
					if (GetType() == ThresholdType)
						return JNIEnv.CallBooleanMethod(Handle, id_isClear);
					else
						return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isClear", "()Z"));
				}
				finally
				{
				}
			}
		}

		static Delegate GetClearImageHandler()
		{
			if (cb_clearImage == null)
				cb_clearImage = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearImage);
			return cb_clearImage;
		}

		static void n_ClearImage(IntPtr jnienv, IntPtr native__this)
		{
			PaintView view = global::Java.Lang.Object.GetObject<PaintView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.ClearImage();
		}

		[global::Android.Runtime.Register("clearImage", "()V", "GetClearImageHandler")]
		public virtual void ClearImage()
		{
			if (id_clearImage == IntPtr.Zero)
				id_clearImage = JNIEnv.GetMethodID(class_ref, "clearImage", "()V");
			try
			{

				// As with IsClear, a managed subclass gets the nonvirtual call, so an override
				// calling base.ClearImage reaches Java's clearImage rather than itself.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_clearImage);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearImage", "()V"));
			}
			finally
			{
			}
		}

		static Delegate GetUndoHandler()
		{
			if (cb_undo == null)
				cb_undo = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Undo);
			return cb_undo;
		}

		/// <summary>
		/// Runs the managed Undo, including any override, when Java invokes undo through the
		/// registered handler.
		/// </summary>
		static void n_Undo(IntPtr jnienv, IntPtr native__this)
		{
			PaintView view = global::Java.Lang.Object.GetObject<PaintView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.Undo();
		}

		[global::Android.Runtime.Register("undo", "()V", "GetUndoHandler")]
		public virtual void Undo()
		{
			// The ID is looked up on the first Undo and reused, while the nonvirtual branch below
			// looks it up again on each call.
			if (id_undo == IntPtr.Zero)
				id_undo = JNIEnv.GetMethodID(class_ref, "undo", "()V");
			try
			{

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_undo);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "undo", "()V"));
			}
			finally
			{
			}
		}
	}
}
