// Stands in for the Java class library as Xamarin.Android binds it (Java.Lang, Java.IO, Java.Util, Java.Net,
// Java.Text): plain managed objects with no JVM behind them; handles stay IntPtr.Zero.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public Object() { }
		public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
		public IntPtr Handle { get; private set; }
		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }
		protected virtual Type ThresholdType { get { return GetType(); } }
		protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return null; }
		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return null; }
		public void Dispose() { }
	}

	public abstract class Enum : Object
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public sealed class Boolean : Object
	{
	}

	public sealed class StringBuilder : Object
	{
	}
}

namespace Java.Lang.Ref
{
	public class WeakReference : Java.Lang.Object
	{
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject
	{
	}

	public abstract class Writer : Java.Lang.Object
	{
	}

	public class File : Java.Lang.Object
	{
	}
}

namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
	}

	public class LinkedHashMap : Java.Lang.Object
	{
	}
}

namespace Java.Net
{
	public abstract class HttpURLConnection : Java.Lang.Object
	{
	}
}

namespace Java.Text
{
	public class SimpleDateFormat : Java.Lang.Object
	{
	}
}
