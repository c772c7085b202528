// Stands in for the Android support libraries as Xamarin binds them (Android.Support.V4 / V7:
// AppCompatActivity, its action bar, Toolbar, AlertDialog, RecyclerView, ContextCompat), over the
// platform stand-in of this folder.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;

namespace Android.Support.V7.App
{
	public class ActionBar : Java.Lang.Object
	{
		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
		public void SetHomeButtonEnabled(bool enabled) { }
	}

	public class AppCompatActivity : Activity
	{
		public ActionBar SupportActionBar { get; private set; }
		public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
		{
			// A new, inert action bar on each call; the toolbar is only remembered for
			// TapNavigation.
			SupportActionBar = new ActionBar();
			toolbar.activity = this;
		}
	}

	public class AlertDialog : Android.App.AlertDialog
	{
		protected AlertDialog(Context context) : base(context) { }

		public new class Builder : Android.App.AlertDialog.Builder
		{
			public Builder(Context context) : base(context) { }
			protected override Android.App.AlertDialog Make() { return new AlertDialog(context); }
			public new AlertDialog Create() { return (AlertDialog)base.Create(); }
		}
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : ViewGroup
	{
		internal Activity activity;
		public Toolbar(Context context) : base(context) { }
		public string Title { get; set; }
		public void SetTitleTextColor(int color) { }
		public void SetTitleTextColor(Android.Graphics.Color color) { }
		public void SetNavigationIcon(int resId) { }

		/// <summary>The host taps the Up arrow: the activity's options item Home, as on a device.</summary>
		public void TapNavigation()
		{
			activity?.OnOptionsItemSelected(new HomeItem());
		}

		class HomeItem : Java.Lang.Object, IMenuItem
		{
		}
	}

	public class LinearLayoutManager : Java.Lang.Object
	{
		public LinearLayoutManager(Context context) { }
	}

	/// <summary>Binds a row for every item of its adapter whenever it is shown or told that its data changed.</summary>
	public class RecyclerView : ViewGroup
	{
		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder(View itemView) { ItemView = itemView; }
			public View ItemView { get; }
		}

		public abstract class Adapter : Java.Lang.Object
		{
			internal event Action Changed;
			public abstract int ItemCount { get; }
			public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
			public abstract void OnBindViewHolder(ViewHolder holder, int position);
			public void NotifyDataSetChanged() { Changed?.Invoke(); }
		}

		Adapter adapter;
		readonly List<ViewHolder> holders = new List<ViewHolder>();
		public RecyclerView(Context context) : base(context) { }
		public IReadOnlyList<View> Rows { get { return holders.Select(h => h.ItemView).ToList(); } }
		public void SetLayoutManager(LinearLayoutManager layout) { }
		/// <summary>
		/// A null adapter throws here at the subscription, while RecyclerView accepts a null
		/// adapter.
		/// </summary>
		public void SetAdapter(Adapter value)
		{
			if (adapter != null)
			{
				adapter.Changed -= Rebuild;
			}
			adapter = value;
			adapter.Changed += Rebuild;
			Rebuild();
		}
		public void ScrollToPosition(int position) { }

		/// <summary>
		/// Creates and binds a holder for every item at once, synchronously; RecyclerView binds
		/// only the rows on screen, during layout, and picks holders by view type, which is always
		/// 0 here.
		/// </summary>
		internal void Rebuild()
		{
			for (int i = 0; adapter != null && i < adapter.ItemCount; i++)
			{
				if (i == holders.Count)
				{
					holders.Add(adapter.OnCreateViewHolder(this, 0));
				}
				adapter.OnBindViewHolder(holders[i], i);
			}
			if (adapter != null && holders.Count > adapter.ItemCount)
			{
				holders.RemoveRange(adapter.ItemCount, holders.Count - adapter.ItemCount);
			}
		}

		public override T FindViewById<T>(int id)
		{
			return base.FindViewById<T>(id) ?? holders.Select(h => h.ItemView.FindViewById<T>(id)).FirstOrDefault(v => v != null);
		}
	}
}

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static Permission CheckSelfPermission(Context context, string permission) { return context.CheckSelfPermission(permission); }
	}
}

namespace Android.Support.V4.App { internal static class NamespaceMarker { } }
namespace Android.Support.V4.View { internal static class NamespaceMarker { } }
