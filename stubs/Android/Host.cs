// Stands in for the Android device itself (the system's activity manager, the window manager's
// dialogs and toasts, the permission prompts, the camera / gallery / scanner apps and the main
// looper): the host-facing runtime that stubs/AndroidHost and the tests drive.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class PermissionRequest
	{
		public string[] Permissions;
		public int RequestCode;
		public Activity Activity;
		internal Fragment Fragment;
	}

	public static class DeviceHost
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		static Thread uiThread;
		static Type resource;
		static readonly HashSet<string> granted = new HashSet<string>();
		static Dictionary<string, string> strings;
		static Activity pictureActivity;
		static int pictureCode;
		static Intent pictureIntent;
		internal static System.Threading.Tasks.TaskCompletionSource<ZXing.Result> scan;

		public static string AppRoot { get; private set; }
		public static string FilesDir { get; private set; }
		public static List<Activity> Activities { get; } = new List<Activity>();
		public static Activity Top { get { return Activities.Count == 0 ? null : Activities[Activities.Count - 1]; } }
		public static List<Dialog> Dialogs { get; } = new List<Dialog>();
		public static List<string> Toasts { get; } = new List<string>();
		public static List<PermissionRequest> PermissionRequests { get; } = new List<PermissionRequest>();
		public static List<Intent> OutsideIntents { get; } = new List<Intent>();
		public static string PictureRequest { get; private set; }

		/// <summary>Boots the device: no activity, dialog, toast, permission or pending picture is left over.</summary>
		public static void Configure(Type resourceClass, string appRoot, string filesDir)
		{
			resource = resourceClass;
			AppRoot = appRoot;
			FilesDir = filesDir;
			Directory.CreateDirectory(filesDir);
			strings = null;
			RuntimeHelpers.RunClassConstructor(typeof(Network).TypeHandle);
			// Background work (the app's Task.Run and HTTP continuations) starts at once, as on a device, not after the pool grows.
			ThreadPool.SetMinThreads(Math.Max(32, Environment.ProcessorCount), 32);
			Activities.Clear();
			Dialogs.Clear();
			Toasts.Clear();
			PermissionRequests.Clear();
			OutsideIntents.Clear();
			granted.Clear();
			PictureRequest = null;
			while (queue.TryTake(out _))
			{
			}
			uiThread = Thread.CurrentThread;
			SynchronizationContext.SetSynchronizationContext(new LooperContext());
		}

		public static void Start(Type activityType, Intent intent = null)
		{
			uiThread = Thread.CurrentThread;
			Launch(activityType, intent ?? new Intent());
		}

		/// <summary>
		/// Runs the UI loop until the app has settled: at least a second has passed, no request is on
		/// the network, and neither the UI loop nor the network has done anything for quietMs.
		/// </summary>
		public static void WaitIdle(int quietMs = 300, int timeoutMs = 20000)
		{
			uiThread = Thread.CurrentThread;
			SynchronizationContext.SetSynchronizationContext(new LooperContext());
			var start = DateTime.UtcNow;
			Network.LastEvent = start;
			while (DateTime.UtcNow < start.AddMilliseconds(timeoutMs))
			{
				if (!queue.TryTake(out Action action, 50))
				{
					var now = DateTime.UtcNow;
					if (Network.InFlight == 0 && now - Network.LastEvent >= TimeSpan.FromMilliseconds(quietMs) && now - start >= TimeSpan.FromSeconds(1))
					{
						return;
					}
					continue;
				}
				try
				{
					action();
				}
				catch (Exception err)
				{
					Console.Error.WriteLine("! app crashed on the UI thread: " + err);
				}
				Network.LastEvent = DateTime.UtcNow;
			}
		}

		/// <summary>Counts the HTTP requests in flight, as the device's network activity indicator does.</summary>
		class Network : EventListener
		{
			internal static int InFlight;
			internal static DateTime LastEvent;
			internal static readonly Network Instance = new Network();

			protected override void OnEventSourceCreated(EventSource source)
			{
				if (source.Name == "System.Net.Http")
				{
					EnableEvents(source, EventLevel.Informational);
				}
			}

			protected override void OnEventWritten(EventWrittenEventArgs e)
			{
				LastEvent = DateTime.UtcNow;
				if (e.EventName == "RequestStart")
				{
					Interlocked.Increment(ref InFlight);
				}
				else if (e.EventName == "RequestStop")
				{
					Interlocked.Decrement(ref InFlight);
				}
			}
		}

		internal static bool OnUiThread { get { return Thread.CurrentThread == uiThread; } }

		internal static void Post(Action action) { queue.Add(action); }

		class LooperContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) { queue.Add(() => d(state)); }
		}

		// ---- activities

		internal static void Launch(Type type, Intent intent)
		{
			var activity = (Activity)Activator.CreateInstance(type);
			activity.Intent = intent;
			Activities.Add(activity);
			Post(() =>
			{
				activity.OnCreate(null);
				if (!activity.IsFinishing && Top == activity)
				{
					Resume(activity);
				}
			});
		}

		internal static void Finished(Activity activity)
		{
			bool wasTop = Top == activity;
			Activities.Remove(activity);
			Dialogs.RemoveAll(d => d.Context == activity);
			var below = Top;
			if (below == null)
			{
				return;
			}
			Post(() =>
			{
				if (Top != below || below.resumed)
				{
					return;
				}
				Resume(below);
			});
		}

		internal static void Resume(Activity activity)
		{
			// Other activities are only marked not resumed; no pause callback runs, unlike
			// Android, which pauses the activity that loses the foreground.
			foreach (var other in Activities)
			{
				other.resumed = false;
			}
			activity.resumed = true;
			activity.OnResume();
			foreach (var fragment in activity.FragmentManager.fragments.ToList())
			{
				fragment.OnResume();
			}
			Refresh(activity.ContentView);
		}

		/// <summary>Adapter views ask their adapter for their rows again, as when a screen is drawn.</summary>
		static void Refresh(View view)
		{
			if (view is AbsListView list)
			{
				list.Rebuild();
			}
			else if (view is ViewGroup group)
			{
				for (int i = 0; i < group.ChildCount; i++)
				{
					Refresh(group.GetChildAt(i));
				}
			}
		}

		internal static void StartForResult(Activity caller, Intent intent, int requestCode)
		{
			string action = intent.Action;
			if (action == Android.Provider.MediaStore.ActionImageCapture)
			{
				PictureRequest = "camera";
			}
			else if (action == Intent.ActionGetContent && (intent.Type ?? "").StartsWith("image"))
			{
				PictureRequest = "gallery";
			}
			else
			{
				// Explicit intents end here too, so StartActivityForResult never launches an app
				// activity or returns a result for it, unlike Android.
				OutsideIntents.Add(intent);
				return;
			}
			pictureActivity = caller;
			pictureCode = requestCode;
			pictureIntent = intent;
		}

		internal static void Start(Context context, Intent intent)
		{
			if (intent.Component != null)
			{
				Launch(intent.Component, intent);
			}
			else
			{
				OutsideIntents.Add(intent);
			}
		}

		// ---- pictures

		/// <summary>Hands a picture file to the camera, gallery or scanner that the app is waiting for.</summary>
		public static void HandPicture(string path)
		{
			if (!File.Exists(path))
			{
				throw new FileNotFoundException("no picture " + path);
			}
			string kind = PictureRequest;
			PictureRequest = null;
			if (kind == "scanner")
			{
				var pending = scan;
				scan = null;
				pending.SetResult(Decode(path));
			}
			else if (kind == "camera")
			{
				var output = pictureIntent.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
				if (output != null)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(output.Path));
					File.Copy(path, output.Path, true);
				}
				var activity = pictureActivity;
				Post(() => activity.OnActivityResult(pictureCode, Result.Ok, new Intent()));
			}
			else if (kind == "gallery")
			{
				var data = new Intent();
				data.SetData(Android.Net.Uri.FromFile(new Java.IO.File(path)));
				var activity = pictureActivity;
				Post(() => activity.OnActivityResult(pictureCode, Result.Ok, data));
			}
			else
			{
				throw new InvalidOperationException("nobody is waiting for a picture");
			}
		}

		static ZXing.Result Decode(string path)
		{
			using (var bitmap = SkiaSharp.SKBitmap.Decode(path))
			{
				if (bitmap == null)
				{
					return null;
				}
				using (var rgba = bitmap.Copy(SkiaSharp.SKColorType.Rgba8888))
				{
					var source = new ZXing.RGBLuminanceSource(rgba.Bytes, rgba.Width, rgba.Height, ZXing.RGBLuminanceSource.BitmapFormat.RGBA32);
					var reader = new ZXing.BarcodeReaderGeneric();
					reader.Options.TryHarder = true;
					return reader.Decode(source);
				}
			}
		}

		/// <summary>The back key: cancels a pending picture, else closes the newest dialog, else the top activity.</summary>
		public static void Back()
		{
			if (PictureRequest != null)
			{
				string kind = PictureRequest;
				PictureRequest = null;
				if (kind == "scanner")
				{
					var pending = scan;
					scan = null;
					pending.SetResult(null);
				}
				else
				{
					var activity = pictureActivity;
					Post(() => activity.OnActivityResult(pictureCode, Result.Canceled, null));
				}
				return;
			}
			if (Dialogs.Count > 0)
			{
				Dialogs[Dialogs.Count - 1].Dismiss();
				return;
			}
			var top = Top;
			if (top != null)
			{
				Post(top.OnBackPressed);
			}
		}

		internal static void RequestScan(System.Threading.Tasks.TaskCompletionSource<ZXing.Result> pending)
		{
			scan = pending;
			PictureRequest = "scanner";
		}

		// ---- permissions

		internal static void RequestPermissions(Activity activity, Fragment fragment, string[] permissions, int requestCode)
		{
			PermissionRequests.Add(new PermissionRequest { Permissions = permissions, RequestCode = requestCode, Activity = activity, Fragment = fragment });
		}

		public static void AnswerPermissions(bool grant)
		{
			var pending = PermissionRequests.ToList();
			PermissionRequests.Clear();
			foreach (var request in pending)
			{
				if (grant)
				{
					granted.UnionWith(request.Permissions);
				}
				var results = request.Permissions.Select(p => granted.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
				Post(() =>
				{
					if (request.Fragment != null)
					{
						request.Fragment.OnRequestPermissionsResult(request.RequestCode, request.Permissions, results);
					}
					else
					{
						request.Activity.OnRequestPermissionsResult(request.RequestCode, request.Permissions, results);
					}
				});
			}
		}

		internal static Permission Check(string permission)
		{
			// A permission counts as denied until AnswerPermissions grants it, even a normal one
			// such as Flashlight, which Android grants at install when the manifest lists it.
			return granted.Contains(permission) ? Permission.Granted : Permission.Denied;
		}

		// ---- resources

		public static string IdName(int id)
		{
			return Name("Id", id);
		}

		static string Name(string kind, int value)
		{
			var nested = resource?.GetNestedType(kind);
			if (nested == null || value == 0)
			{
				return null;
			}
			foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (field.FieldType == typeof(int) && (int)field.GetValue(null) == value)
				{
					return field.Name;
				}
			}
			return null;
		}

		static int Value(string kind, string name)
		{
			var field = resource?.GetNestedType(kind)?.GetField(name, BindingFlags.Public | BindingFlags.Static);
			return field == null ? 0 : (int)field.GetValue(null);
		}

		internal static string GetString(int id)
		{
			string name = Name("String", id);
			if (name == null)
			{
				throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
			}
			return Strings().TryGetValue(name, out string text) ? text : name;
		}

		static Dictionary<string, string> Strings()
		{
			if (strings == null)
			{
				strings = new Dictionary<string, string>();
				string file = Path.Combine(AppRoot, "Resources", "values", "strings.xml");
				if (File.Exists(file))
				{
					foreach (var element in XDocument.Load(file).Root.Elements("string"))
					{
						strings[(string)element.Attribute("name")] = element.Value;
					}
				}
			}
			return strings;
		}

		internal static Stream OpenAsset(string name)
		{
			return File.OpenRead(Path.Combine(AppRoot, "Assets", name));
		}

		// ---- layouts

		internal static View Inflate(Context context, int layoutId, ViewGroup parent, bool attach)
		{
			string name = Name("Layout", layoutId);
			if (name == null)
			{
				throw new Android.Content.Res.Resources.NotFoundException("Layout resource ID #0x" + layoutId.ToString("x"));
			}
			var root = XDocument.Load(Path.Combine(AppRoot, "Resources", "layout", name + ".axml")).Root;
			View view = Build(context, root);
			if (attach && parent != null)
			{
				parent.AddView(view);
			}
			return view;
		}

		static View Build(Context context, XElement element)
		{
			string tag = element.Name.LocalName;
			if (tag == "include")
			{
				// Only the layout attribute is read; an id or layout override set on the include
				// tag is dropped, unlike Android, where it replaces the included root's.
				string layout = ((string)element.Attribute("layout") ?? "").Replace("@layout/", "");
				return Inflate(context, Value("Layout", layout), null, false);
			}
			View view;
			if (tag == "fragment")
			{
				// The tag becomes a FrameLayout holding the fragment's view, whereas Android puts
				// the fragment's own view in the tag's place.
				view = new FrameLayout(context);
			}
			else
			{
				Type type = ViewType(tag);
				if (type == null)
				{
					// An unknown tag becomes a plain ViewGroup or View here; Android fails the
					// inflation with an InflateException.
					type = element.HasElements ? typeof(ViewGroup) : typeof(View);
				}
				view = (View)Activator.CreateInstance(type, context);
			}
			string id = (string)element.Attribute(A + "id");
			if (id != null)
			{
				view.Id = Value("Id", id.Substring(id.IndexOf('/') + 1));
			}
			switch ((string)element.Attribute(A + "visibility"))
			{
				case "invisible":
					view.Visibility = ViewStates.Invisible;
					break;
				case "gone":
					view.Visibility = ViewStates.Gone;
					break;
			}
			string height = (string)element.Attribute(A + "layout_height");
			// Only dp heights are read; match_parent, wrap_content and other units count as 48 dp.
			// Either way the value is multiplied by density 3, so 40dp gives 120 and match_parent
			// 144, where Android measures the view.
			view.Height = (int)((height != null && height.EndsWith("dp") && float.TryParse(height.Substring(0, height.Length - 2), out float dp) ? dp : 48f) * Android.Util.DisplayMetrics.DeviceDensity);
			if (view is TextView text)
			{
				text.text = Text((string)element.Attribute(A + "text"));
				text.Hint = Text((string)element.Attribute(A + "hint"));
			}
			if (view is ViewGroup group)
			{
				foreach (var child in element.Elements())
				{
					group.AddView(Build(context, child));
				}
			}
			if (tag == "fragment")
			{
				string fragmentName = (string)element.Attribute(A + "name") ?? (string)element.Attribute("class");
				Type type = FindType(fragmentName);
				if (type != null && context is Activity activity)
				{
					var fragment = (Fragment)Activator.CreateInstance(type);
					activity.FragmentManager.Attach(fragment, (ViewGroup)view);
				}
			}
			return view;
		}

		static string Text(string value)
		{
			if (value == null)
			{
				return "";
			}
			if (value.StartsWith("@string/"))
			{
				string key = value.Substring("@string/".Length);
				return Strings().TryGetValue(key, out string text) ? text : key;
			}
			return value;
		}

		static Type ViewType(string tag)
		{
			if (!tag.Contains('.'))
			{
				foreach (string space in new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." })
				{
					Type type = typeof(View).Assembly.GetType(space + tag);
					if (type != null && typeof(View).IsAssignableFrom(type))
					{
						return type;
					}
				}
				return null;
			}
			Type found = FindType(tag);
			return found != null && typeof(View).IsAssignableFrom(found) ? found : null;
		}

		static Type FindType(string name)
		{
			if (name == null)
			{
				return null;
			}
			string shortName = name.Substring(name.LastIndexOf('.') + 1);
			foreach (var assembly in new[] { typeof(View).Assembly, resource?.Assembly })
			{
				if (assembly == null)
				{
					continue;
				}
				var types = assembly.GetTypes();
				// A case-insensitive full name, or in the app's assembly just the class name, is
				// enough here, where Android needs the exact class name.
				var type = types.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
					?? types.FirstOrDefault(t => assembly == resource.Assembly && t.Name == shortName);
				if (type != null)
				{
					return type;
				}
			}
			return null;
		}
	}
}
