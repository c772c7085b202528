// Stands in for Android.Content (Context, Intent, dialog click arguments), Android.Content.PM,
// Android.Content.Res, Android.OS, Android.Net.Uri, Android.Provider.MediaStore and Android.Util
// of Mono.Android, backed by the DeviceHost runtime.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public ContentResolver ContentResolver { get { return new ContentResolver(); } }
		public Java.IO.File FilesDir { get { return new Java.IO.File(DeviceHost.FilesDir); } }
		/// <summary>
		/// Gives null for every name but connectivity in this stub, where Android returns the
		/// matching system service.
		/// </summary>
		public Java.Lang.Object GetSystemService(string name) { return name == ConnectivityService ? new Android.Net.ConnectivityManager() : null; }
		public AssetManager Assets { get { return new AssetManager(); } }
		public Resources Resources { get { return new Resources(); } }
		public PackageManager PackageManager { get { return new PackageManager(); } }
		public Context ApplicationContext { get { return Android.App.Application.Context; } }

		public Java.IO.File GetExternalFilesDir(string type)
		{
			return new Java.IO.File(Path.Combine(DeviceHost.FilesDir, "external-files", type ?? ""));
		}

		public Permission CheckSelfPermission(string permission) { return DeviceHost.Check(permission); }

		public void StartActivity(Intent intent) { DeviceHost.Start(this, intent); }
		public void StartActivity(Type type) { DeviceHost.Start(this, new Intent(this, type)); }
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";

		readonly Dictionary<string, object> extras = new Dictionary<string, object>();

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(Context packageContext, Type type) { Component = type; }

		public string Action { get; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		internal Type Component { get; }

		public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
		public Intent PutExtra(string name, Android.OS.IParcelable value) { extras[name] = value; return this; }
		public string GetStringExtra(string name) { return extras.TryGetValue(name, out object value) ? value as string : null; }
		internal object GetParcelableExtra(string name) { return extras.TryGetValue(name, out object value) ? value : null; }
		public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
		public Intent SetType(string type) { Type = type; return this; }

		public ComponentName ResolveActivity(PackageManager pm)
		{
			// Non-null here only for image capture or an explicit component, so a call or gallery
			// intent resolves to null, unlike Android, which finds any installed app that handles
			// it.
			return Action == Android.Provider.MediaStore.ActionImageCapture || Component != null ? new ComponentName() : null;
		}

		public override string ToString() { return Action + (Data == null ? "" : " " + Data); }
	}

	public class ContentResolver : Java.Lang.Object
	{
	}

	public class ComponentName : Java.Lang.Object
	{
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Granted = 0,
		Denied = -1,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	public class PackageManager : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get { return new Android.Util.DisplayMetrics(); } }

		public string GetString(int id) { return DeviceHost.GetString(id); }

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message) { }
		}
	}

	public class AssetManager : Java.Lang.Object
	{
		public Stream Open(string fileName) { return DeviceHost.OpenAsset(fileName); }
	}
}

namespace Android.OS
{
	public interface IParcelable
	{
	}

	public sealed class Bundle : Java.Lang.Object
	{
	}

	public static class Environment
	{
		public const string DirectoryPictures = "Pictures";

		public static Java.IO.File GetExternalStoragePublicDirectory(string type)
		{
			return new Java.IO.File(Path.Combine(DeviceHost.FilesDir, "external", type));
		}
	}
}

namespace Android.Net
{
	/// <summary>The device is online: the backend stand-in is reached over loopback.</summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo { get { return new NetworkInfo(); } }
	}

	public class NetworkInfo : Java.Lang.Object
	{
		public bool IsConnected { get { return true; } }
	}

	public class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		readonly string text;

		Uri(string text) { this.text = text; }

		public string Path { get { return text.StartsWith("file://") ? text.Substring("file://".Length) : new System.Uri(text, UriKind.RelativeOrAbsolute).IsAbsoluteUri ? new System.Uri(text).AbsolutePath : text; } }

		public static Uri Parse(string uriString) { return new Uri(uriString); }
		public static Uri FromFile(Java.IO.File file) { return new Uri("file://" + file.Path); }

		public override string ToString() { return text; }
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>The device's id: one per machine and user, as a device keeps its own.</summary>
			public static string GetString(Android.Content.ContentResolver resolver, string name)
			{
				string seed = System.Environment.MachineName + "/" + System.Environment.UserName;
				return Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(seed)), 0, 8).ToLowerInvariant();
			}
		}
	}

	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		internal const float DeviceDensity = 3f;

		public float Density { get { return DeviceDensity; } }
		/// <summary>
		/// Fixed values here (density 3, 1920 pixels high), where Android reports the real screen.
		/// </summary>
		public int HeightPixels { get { return 1920; } }
	}

	[Flags]
	public enum Base64Flags
	{
		Default = 0,
	}

	public static class Base64
	{
		/// <summary>
		/// Adds one trailing newline only; Android's Default flag also breaks the text every 76
		/// characters.
		/// </summary>
		public static string EncodeToString(byte[] input, Base64Flags flags) { return Convert.ToBase64String(input) + "\n"; }
	}
}
