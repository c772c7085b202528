// Stands in for the Android.Views / Android.Widget / Android.Content / Android.Net base types of
// Mono.Android that 001_HockeyApp's bindings derive from or name (first slice; the runtime-backed
// versions for 002 are in wip/).
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public class ViewGroup : View
	{
		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	public class FrameLayout : Android.Views.ViewGroup
	{
		protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public class LinearLayout : Android.Views.ViewGroup
	{
		protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public class ImageView : Android.Views.View
	{
		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Android.Graphics
{
	public class Bitmap : Java.Lang.Object
	{
	}
}
