// Stands in for Android.App of Mono.Android (Activity, Application, Fragment, DialogFragment,
// Dialog, AlertDialog, Toast-free parts) and Android.Manifest / Android.Resource constants.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string CallPhone = "android.permission.CALL_PHONE";
			public const string Camera = "android.permission.CAMERA";
			public const string Flashlight = "android.permission.FLASHLIGHT";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}

	public static class Resource
	{
		public static class Style
		{
			public const int ThemeFullScreen = 16973829;
			public const int ThemeTranslucentNoTitleBar = 16973840;
		}
	}
}

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}

	public class Application : Context
	{
		static readonly Application instance = new Application();

		public static Context Context { get { return instance; } }
	}

	public class Activity : Context
	{
		internal bool resumed;
		FragmentManager fragmentManager;

		public Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public View ContentView { get; private set; }
		public Application Application { get { return (Application)Android.App.Application.Context; } }
		public LayoutInflater LayoutInflater { get { return LayoutInflater.From(this); } }
		public FragmentManager FragmentManager { get { return fragmentManager ?? (fragmentManager = new FragmentManager(this)); } }

		protected internal virtual void OnCreate(Bundle savedInstanceState) { }
		protected internal virtual void OnResume() { }
		protected internal virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual bool OnCreateOptionsMenu(IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }
		public virtual void OnBackPressed() { Finish(); }

		public void SetContentView(int layoutResID)
		{
			ContentView = DeviceHost.Inflate(this, layoutResID, null, false);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return ContentView?.FindViewById<T>(id);
		}

		public void RunOnUiThread(Action action)
		{
			if (DeviceHost.OnUiThread)
			{
				action();
			}
			else
			{
				DeviceHost.Post(action);
			}
		}

		public void StartActivityForResult(Intent intent, int requestCode)
		{
			DeviceHost.StartForResult(this, intent, requestCode);
		}

		public virtual void Finish()
		{
			if (IsFinishing)
			{
				return;
			}
			IsFinishing = true;
			DeviceHost.Finished(this);
		}

		public void RequestPermissions(string[] permissions, int requestCode)
		{
			DeviceHost.RequestPermissions(this, null, permissions, requestCode);
		}

		/// <summary>
		/// Always false in this stub, whereas Android returns true after the user has denied the
		/// permission without asking not to be asked again.
		/// </summary>
		public bool ShouldShowRequestPermissionRationale(string permission) { return false; }
	}

	public class Fragment : Java.Lang.Object
	{
		public Activity Activity { get; internal set; }
		public Context Context { get { return Activity; } }
		public View View { get; internal set; }

		public virtual void OnCreate(Bundle savedInstanceState) { }
		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnResume() { }
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

		public void StartActivity(Intent intent) { Activity.StartActivity(intent); }

		public void RequestPermissions(string[] permissions, int requestCode)
		{
			DeviceHost.RequestPermissions(Activity, this, permissions, requestCode);
		}
	}

	public enum DialogFragmentStyle
	{
		NoTitle = 1,
	}

	public class DialogFragment : Fragment
	{
		public Dialog Dialog { get; private set; }

		/// <summary>
		/// Style and theme are ignored in this stub, unlike Android, which applies them to the
		/// fragment's dialog.
		/// </summary>
		public void SetStyle(DialogFragmentStyle style, int theme) { }

		public void Show(FragmentTransaction transaction, string tag)
		{
			Activity = transaction.manager.activity;
			OnCreate(null);
			Dialog = new Dialog(Activity);
			View = OnCreateView(LayoutInflater.From(Activity), null, null);
			Dialog.ContentView = View;
			Dialog.Show();
			OnResume();
		}
	}

	public class FragmentManager : Java.Lang.Object
	{
		internal readonly Activity activity;
		internal readonly List<Fragment> fragments = new List<Fragment>();

		internal FragmentManager(Activity activity) { this.activity = activity; }

		public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

		internal void Attach(Fragment fragment, ViewGroup container)
		{
			fragment.Activity = activity;
			fragment.OnCreate(null);
			fragment.View = fragment.OnCreateView(LayoutInflater.From(activity), container, null);
			if (fragment.View != null)
			{
				container.AddView(fragment.View);
			}
			fragments.Add(fragment);
			if (activity.resumed)
			{
				fragment.OnResume();
			}
		}
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		internal readonly FragmentManager manager;
		readonly List<Action> steps = new List<Action>();

		internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Replace(int containerViewId, Fragment fragment)
		{
			steps.Add(() =>
			{
				var container = manager.activity.FindViewById<ViewGroup>(containerViewId);
				manager.fragments.RemoveAll(f => f.View != null && f.View.Parent == container);
				container.RemoveAllViews();
				manager.Attach(fragment, container);
			});
			return this;
		}

		/// <summary>
		/// Records nothing in this stub, so the back key never pops a replaced fragment; in Android
		/// it reverses the transaction.
		/// </summary>
		public FragmentTransaction AddToBackStack(string name) { return this; }

		public int Commit()
		{
			DeviceHost.Post(() => steps.ForEach(step => step()));
			// Always 0 here; Android returns the back-stack entry id, or a negative number when
			// AddToBackStack was not called.
			return 0;
		}
	}

	public class Dialog : Java.Lang.Object
	{
		public Dialog(Context context) { Context = context; }
		/// <summary>
		/// The theme is dropped in this stub, unlike Android, which styles the dialog with it.
		/// </summary>
		public Dialog(Context context, int themeResId) : this(context) { }

		public Context Context { get; }
		public View ContentView { get; internal set; }

		/// <summary>
		/// Both are no-ops here, so DeviceHost.Back still dismisses a dialog made not cancelable,
		/// unlike Android, where the back key leaves it open.
		/// </summary>
		public void SetCancelable(bool flag) { }
		public void SetCanceledOnTouchOutside(bool cancel) { }
		public void SetContentView(int layoutResID) { ContentView = DeviceHost.Inflate(Context, layoutResID, null, false); }
		public T FindViewById<T>(int id) where T : View { return ContentView?.FindViewById<T>(id); }

		public void Show()
		{
			if (!DeviceHost.Dialogs.Contains(this))
			{
				DeviceHost.Dialogs.Add(this);
			}
		}

		public void Hide() { DeviceHost.Dialogs.Remove(this); }
		public void Dismiss() { DeviceHost.Dialogs.Remove(this); }
	}

	public class AlertDialog : Dialog
	{
		readonly Dictionary<int, Button> buttons = new Dictionary<int, Button>();
		EventHandler<DialogClickEventArgs> itemClicked;

		protected AlertDialog(Context context) : base(context) { }

		public string Title { get; private set; }
		public string Message { get; private set; }
		public string[] Items { get; private set; }

		public void SetTitle(string title) { Title = title; }
		public void SetMessage(string message) { Message = message; }
		public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) { Set((int)DialogButtonType.Positive, text, handler); }
		public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) { Set((int)DialogButtonType.Negative, text, handler); }

		public Button GetButton(int whichButton)
		{
			return buttons.TryGetValue(whichButton, out Button button) ? button : null;
		}

		internal void Set(int which, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var button = new Button(Context) { Text = text };
			button.Click += (s, e) =>
			{
				handler?.Invoke(this, new DialogClickEventArgs(which));
				Dismiss();
			};
			buttons[which] = button;
		}

		internal void SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
		{
			Items = items;
			itemClicked = handler;
		}

		/// <summary>The host taps item N of the dialog's list.</summary>
		public void TapItem(int which)
		{
			itemClicked?.Invoke(this, new DialogClickEventArgs(which));
			Dismiss();
		}

		public class Builder : Java.Lang.Object
		{
			protected readonly List<Action<AlertDialog>> steps = new List<Action<AlertDialog>>();
			protected readonly Context context;
			public Builder(Context context) { this.context = context; }
			protected virtual AlertDialog Make() { return new AlertDialog(context); }
			public AlertDialog Create()
			{
				var dialog = Make();
				steps.ForEach(step => step(dialog));
				return dialog;
			}
			public AlertDialog Show()
			{
				var dialog = Create();
				dialog.Show();
				return dialog;
			}
			public Builder SetTitle(string title) { steps.Add(d => d.SetTitle(title)); return this; }
			public Builder SetMessage(string message) { steps.Add(d => d.SetMessage(message)); return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { steps.Add(d => d.Set((int)DialogButtonType.Positive, text, handler)); return this; }
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { steps.Add(d => d.Set((int)DialogButtonType.Negative, text, handler)); return this; }
			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { steps.Add(d => d.Set((int)DialogButtonType.Neutral, text, handler)); return this; }
			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { steps.Add(d => d.SetItems(items, handler)); return this; }
		}
	}
}
