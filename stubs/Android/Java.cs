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
		/// <summary>
		/// Always null here; Xamarin wraps a non-zero handle.
		/// </summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return null; }
		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return null; }
		public void Dispose() { }

		// A managed value kept as a Java object (a view's Tag), as Xamarin's conversions box it.
		object value;
		public static implicit operator Object(int value) { return new Object { value = value }; }
		public static implicit operator Object(float value) { return new Object { value = value }; }
		public static explicit operator int(Object value) { return (int)value.value; }
		public static explicit operator float(Object value) { return (float)value.value; }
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
		public File(string path) { Path = path; }
		public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child)) { }
		public string Path { get; }
		public string AbsolutePath { get { return System.IO.Path.GetFullPath(Path); } }
		public bool Exists() { return System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path); }
		/// <summary>
		/// True also for a directory that already existed; Java's mkdirs gives true only when it
		/// created one.
		/// </summary>
		public bool Mkdirs() { return System.IO.Directory.CreateDirectory(Path).Exists; }
		/// <summary>
		/// Java rejects a prefix under three characters and takes a null directory as the temporary
		/// folder; this stub does neither.
		/// </summary>
		public static File CreateTempFile(string prefix, string suffix, File directory)
		{
			System.IO.Directory.CreateDirectory(directory.Path);
			var file = new File(System.IO.Path.Combine(directory.Path, prefix + Guid.NewGuid().ToString("N") + suffix));
			System.IO.File.WriteAllBytes(file.Path, new byte[0]);
			return file;
		}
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
