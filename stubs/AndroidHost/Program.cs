// Stand-in for the Android device and its launcher: it starts the app's MainActivity through the
// Android stand-in (stubs/Android) and takes one typed command a line, printing the screen as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace AndroidHost
{
	/// <summary>
	/// Main starts the app with resources from the first argument, or else from the nearest
	/// 002_TeltaLixDroid folder above the program. It then runs each non-blank line through Run and
	/// prints the screen unless Run returns text. A failed command prints its exception message and
	/// the loop goes on. Find looks for views by id name in the newest dialog first and then in the
	/// top activity, going depth-first through child views and the rows of lists and recycler
	/// views. It skips Gone views along with everything under them. Screen prints the same tree but
	/// leaves out unnamed view groups that show nothing, so their children move up to the parent's
	/// depth.
	/// </summary>
	public static class Program
	{
		const string Help = "commands: screen | tap ID [N] | type ID TEXT | row ID N [K] | scroll ID N | up | button positive|negative|neutral | item N | grant | deny | back | picture PATH | quit";

		public static int Main(string[] args)
		{
			string appRoot = args.Length > 0 ? args[0] : FindAppRoot();
			Start(appRoot, Path.Combine(Path.GetTempPath(), "teltalix-device"));
			Console.WriteLine(Help);
			Console.Write(Screen());
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				if (line.Trim().Length == 0)
				{
					continue;
				}
				try
				{
					Console.Write(Run(line.Trim()) ?? Screen());
				}
				catch (Exception err)
				{
					Console.WriteLine("! " + err.Message);
				}
			}
			return 0;
		}

		/// <summary>Launches the app as the launcher does, with its resources under appRoot.</summary>
		public static void Start(string appRoot, string filesDir)
		{
			DeviceHost.Configure(typeof(TeltaLix.Droid.Resource), appRoot, filesDir);
			DeviceHost.Start(typeof(TeltaLix.Droid.MainActivity));
			DeviceHost.WaitIdle();
		}

		static string FindAppRoot()
		{
			for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				string candidate = Path.Combine(dir.FullName, "002_TeltaLixDroid");
				if (Directory.Exists(candidate))
				{
					return candidate;
				}
			}
			return Path.Combine(Directory.GetCurrentDirectory(), "002_TeltaLixDroid");
		}

		/// <summary>Runs one command and waits until the app is idle; returns text to print instead of the screen, or null.</summary>
		public static string Run(string line)
		{
			string[] parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			switch (parts[0])
			{
				case "screen":
					break;
				case "tap":
					Find(parts[1], parts.Length > 2 ? int.Parse(parts[2]) : 0).PerformClick();
					break;
				case "type":
					((TextView)Find(parts[1])).Text = parts.Length > 2 ? parts[2] : "";
					break;
				case "row":
					string[] numbers = parts[2].Split(' ', StringSplitOptions.RemoveEmptyEntries);
					int position = int.Parse(numbers[0]);
					View list = Find(parts[1], numbers.Length > 1 ? int.Parse(numbers[1]) : 0);
					if (list is AbsListView rows)
					{
						rows.TapRow(position);
					}
					else
					{
						((RecyclerView)list).Rows[position].PerformClick();
					}
					break;
				case "scroll":
					((AbsListView)Find(parts[1])).ScrollTo(int.Parse(parts[2]));
					break;
				case "up":
					Views(DeviceHost.Top.ContentView).OfType<Toolbar>().First().TapNavigation();
					break;
				case "button":
					var which = parts[1] == "positive" ? DialogButtonType.Positive : parts[1] == "negative" ? DialogButtonType.Negative : DialogButtonType.Neutral;
					DeviceHost.Dialogs.OfType<AlertDialog>().Last().GetButton((int)which).PerformClick();
					break;
				case "item":
					DeviceHost.Dialogs.OfType<AlertDialog>().Last().TapItem(int.Parse(parts[1]));
					break;
				case "grant":
				case "deny":
					DeviceHost.AnswerPermissions(parts[0] == "grant");
					break;
				case "back":
					DeviceHost.Back();
					break;
				case "picture":
					DeviceHost.HandPicture(line.Substring("picture".Length).Trim());
					break;
				default:
					return Help + Environment.NewLine;
			}
			DeviceHost.WaitIdle();
			return null;
		}

		/// <summary>The shown view with that id name (the Nth, where several share it; rows of lists count) in the newest dialog, else in the top activity.</summary>
		static View Find(string idName, int nth = 0)
		{
			var roots = DeviceHost.Dialogs.AsEnumerable().Reverse().Select(d => d.ContentView).Append(DeviceHost.Top.ContentView);
			return roots.SelectMany(Views).Where(v => DeviceHost.IdName(v.Id) == idName).Skip(nth).FirstOrDefault() ?? throw new ArgumentException("no view " + idName);
		}

		static IEnumerable<View> Views(View view)
		{
			if (view == null || view.Visibility == ViewStates.Gone)
			{
				yield break;
			}
			yield return view;
			foreach (var child in Children(view).SelectMany(Views))
			{
				yield return child;
			}
		}

		static IEnumerable<View> Children(View view)
		{
			var group = view is AbsListView ? null : view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++)
			{
				yield return group.GetChildAt(i);
			}
			var rows = view is AbsListView list ? list.Rows : view is RecyclerView recycler ? recycler.Rows : new View[0];
			foreach (var row in rows)
			{
				yield return row;
			}
		}

		public static string Screen()
		{
			var text = new StringBuilder();
			Activity top = DeviceHost.Top;
			text.AppendLine("== " + (top == null ? "(no activity)" : top.GetType().Name));
			Print(top?.ContentView, 1, text);
			foreach (var dialog in DeviceHost.Dialogs)
			{
				text.AppendLine("-- dialog");
				if (dialog is AlertDialog alert)
				{
					text.AppendLine("  title: " + alert.Title);
					text.AppendLine("  message: " + alert.Message);
					for (int i = 0; alert.Items != null && i < alert.Items.Length; i++)
					{
						text.AppendLine("  item " + i + ": " + alert.Items[i]);
					}
					foreach (var which in new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral })
					{
						Button button = alert.GetButton((int)which);
						if (button != null)
						{
							text.AppendLine("  [" + which.ToString().ToLowerInvariant() + "] " + button.Text);
						}
					}
				}
				Print(dialog.ContentView, 1, text);
			}
			foreach (var request in DeviceHost.PermissionRequests)
			{
				text.AppendLine("-- permission asked: " + string.Join(", ", request.Permissions) + " (grant | deny)");
			}
			if (DeviceHost.PictureRequest != null)
			{
				text.AppendLine("-- waiting for a picture from the " + DeviceHost.PictureRequest + " (picture PATH | back)");
			}
			if (DeviceHost.OutsideIntents.Count > 0)
			{
				var intent = DeviceHost.OutsideIntents.Last();
				text.AppendLine("-- left the app: " + intent);
			}
			if (DeviceHost.Toasts.Count > 0)
			{
				text.AppendLine("-- toast: " + DeviceHost.Toasts.Last());
			}
			return text.ToString();
		}

		static void Print(View view, int depth, StringBuilder text)
		{
			if (view == null || view.Visibility == ViewStates.Gone)
			{
				return;
			}
			string id = DeviceHost.IdName(view.Id);
			string line = view.GetType().Name + (id == null ? "" : " #" + id);
			if (view is TextView textView && !string.IsNullOrEmpty(textView.Text))
			{
				line += " \"" + textView.Text.Replace("\n", "\\n") + "\"";
			}
			if (view is ImageView image && image.Source != null)
			{
				line += " <" + image.Source + ">";
			}
			if (view is Toolbar toolbar && !string.IsNullOrEmpty(toolbar.Title))
			{
				line += " \"" + toolbar.Title + "\"";
			}
			if (view is WebView web)
			{
				line += " <" + web.Url + ">";
			}
			if (view.Visibility == ViewStates.Invisible)
			{
				line += " (invisible)";
			}
			if (!view.Enabled)
			{
				line += " (disabled)";
			}
			bool plainGroup = id == null && view is ViewGroup && line == view.GetType().Name;
			if (!plainGroup)
			{
				text.AppendLine(new string(' ', depth * 2) + line);
			}
			var group = view is AbsListView ? null : view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++)
			{
				Print(group.GetChildAt(i), plainGroup ? depth : depth + 1, text);
			}
			var rows = view is AbsListView list ? list.Rows : view is RecyclerView recycler ? recycler.Rows : new View[0];
			for (int i = 0; i < rows.Count; i++)
			{
				text.AppendLine(new string(' ', depth * 2 + 2) + "row " + i + ":");
				Print(rows[i], depth + 2, text);
			}
		}
	}
}
