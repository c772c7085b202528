// Stands in for Android.Views, Android.Widget, Android.Webkit, Android.Graphics and Android.Text of
// Mono.Android: views keep the properties the app sets and reads and raise the events it subscribes
// to when the host acts on them; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum SoftInput
	{
		AdjustPan = 32,
	}

	public enum MotionEventActions
	{
		Down = 0,
	}

	public class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; set; }
	}

	public interface IMenu
	{
	}

	public interface IMenuItem
	{
	}

	public class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;
		LayoutInflater(Context context) { this.context = context; }
		public static LayoutInflater From(Context context) { return new LayoutInflater(context); }
		public View Inflate(int resource, ViewGroup root) { return DeviceHost.Inflate(context, resource, root, root != null); }
		public View Inflate(int resource, ViewGroup root, bool attachToRoot) { return DeviceHost.Inflate(context, resource, root, attachToRoot); }
	}

	public class View : Java.Lang.Object
	{
		public interface IOnTouchListener
		{
			bool OnTouch(View v, MotionEvent e);
		}

		public View(Context context) { Context = context; }
		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public Context Context { get; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public bool Enabled { get; set; } = true;
		public Java.Lang.Object Tag { get; set; }
		public ViewGroup Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; } = new ViewGroup.LayoutParams(-1, -2);
		/// <summary>
		/// Reads and writes the layout parameters' height; Android's Height is the laid-out size in
		/// pixels and cannot be set.
		/// </summary>
		public int Height { get { return LayoutParameters.Height; } set { LayoutParameters.Height = value; } }
		internal IOnTouchListener touchListener;
		public event EventHandler Click;
		public void SetOnTouchListener(IOnTouchListener listener) { touchListener = listener; }
		public virtual T FindViewById<T>(int id) where T : View { return Id == id && id != 0 ? this as T : null; }

		/// <summary>What a tap does: the touch listener first, then the click.</summary>
		public virtual void PerformClick()
		{
			// Android's performClick only calls the click listener; here a Down event goes to the
			// touch listener first, a true result skips the click, and Enabled is never checked.
			if (touchListener != null && touchListener.OnTouch(this, new MotionEvent { Action = MotionEventActions.Down }))
			{
				return;
			}
			Click?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ViewGroup : View
	{
		public class LayoutParams : Java.Lang.Object
		{
			public LayoutParams(int width, int height) { Height = height; }
			public int Height { get; set; }
		}

		readonly List<View> children = new List<View>();
		public ViewGroup(Context context) : base(context) { }
		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		public virtual int ChildCount { get { return children.Count; } }
		public virtual View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }
		public virtual void AddView(View child)
		{
			// A child that already has a parent is moved here; Android throws instead until the
			// old parent removes it.
			child.Parent?.RemoveView(child);
			children.Add(child);
			child.Parent = this;
		}
		public void RemoveView(View child) { children.Remove(child); child.Parent = null; }
		public void RemoveAllViews() { children.ToList().ForEach(RemoveView); }
		public void RequestDisallowInterceptTouchEvent(bool disallowIntercept) { }
		public override T FindViewById<T>(int id)
		{
			return base.FindViewById<T>(id) ?? children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);
		}
	}
}

namespace Android.Views.InputMethods
{
	internal static class NamespaceMarker { }
}

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int argb) { ToArgb = argb; }
		public Color(int r, int g, int b) : this(unchecked((int)0xFF000000) | (r << 16) | (g << 8) | b) { }
		public int ToArgb { get; }
		public static Color Rgb(int red, int green, int blue) { return new Color(red, green, blue); }
		public static explicit operator int(Color color) { return color.ToArgb; }
		public static Color Red { get { return new Color(255, 0, 0); } }
	}

	public enum TypefaceStyle
	{
		Normal = 0,
	}

	public class Typeface : Java.Lang.Object
	{
		public const TypefaceStyle Normal = TypefaceStyle.Normal;
		public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
		{
			using (mgr.Open(path))
			{
				return new Typeface();
			}
		}
	}

	public class Bitmap : Java.Lang.Object
	{
		public enum CompressFormat
		{
			Jpeg,
		}

		internal string Source { get; set; }

		/// <summary>Re-encodes the picture the bitmap came from with the served SkiaSharp.</summary>
		public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
		{
			// The format is ignored and the file the bitmap came from is encoded again, so JPEG is
			// always written; Android encodes the bitmap's own pixels in the given format.
			using (var image = SkiaSharp.SKBitmap.Decode(Source))
			using (var data = image.Encode(SkiaSharp.SKEncodedImageFormat.Jpeg, quality))
			{
				data.SaveTo(stream);
			}
			return true;
		}
	}

	/// <summary>Reads a picture's size with the served SkiaSharp; the bitmap keeps the file it came from.</summary>
	public static class BitmapFactory
	{
		public class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeFile(string pathName, Options opts)
		{
			using (var codec = SkiaSharp.SKCodec.Create(pathName))
			{
				if (codec == null)
				{
					return null;
				}
				// Android rounds InSampleSize down to a power of two and this stub does not: for a
				// 1000 by 750 picture and 3, this gives 333 by 250 where Android gives 500 by 375.
				int sample = Math.Max(1, opts.InSampleSize);
				opts.OutWidth = codec.Info.Width / sample;
				opts.OutHeight = codec.Info.Height / sample;
			}
			return opts.InJustDecodeBounds ? null : new Bitmap { Source = pathName };
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public enum ToastLength
	{
		Short = 0,
	}

	public class Toast : Java.Lang.Object
	{
		string text;
		public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast { text = text }; }
		public void Show() { DeviceHost.Toasts.Add(text); }
	}

	public class TextView : View
	{
		internal string text = "";
		public TextView(Context context) : base(context) { }
		public string Text { get { return text; } set { text = value ?? ""; TextChanged?.Invoke(this, EventArgs.Empty); } }
		public string Hint { get; set; }
		public float TextSize { get; set; } = 14;
		public event EventHandler TextChanged;
		public void SetTypeface(Typeface tf, TypefaceStyle style) { }
		public void SetTextColor(Color color) { }
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
	}

	public class ImageView : View
	{
		public enum ScaleType
		{
			Center,
			CenterCrop,
		}

		public void SetScaleType(ScaleType scaleType) { }
		public ImageView(Context context) : base(context) { }
		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		/// <summary>What the view shows: a drawable's resource id, a bitmap's file or a loaded URL.</summary>
		public string Source { get; internal set; }
		public void SetImageResource(int resId) { Source = "@" + resId; }
		public void SetImageURI(Android.Net.Uri uri) { Source = uri?.Path; }
		public void BuildDrawingCache(bool autoScale) { }
		public Bitmap GetDrawingCache(bool autoScale) { return Source == null ? null : new Bitmap { Source = Source }; }
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context) : base(context) { }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
		protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context) : base(context) { }
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }
		protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context) : base(context) { }
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		internal event Action Changed;
		public abstract int Count { get; }
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
		public virtual void NotifyDataSetChanged() { Changed?.Invoke(); }
		public virtual void NotifyDataSetInvalidated() { Changed?.Invoke(); }
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }
	}

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(int position) { Position = position; }
		public int Position { get; }
	}

	/// <summary>A list asks its adapter for every row each time it is shown or told that its data changed.</summary>
	public class AbsListView : ViewGroup
	{
		public class ScrollEventArgs : EventArgs
		{
		}

		BaseAdapter adapter;
		readonly List<View> rows = new List<View>();
		public AbsListView(Context context) : base(context) { }
		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ScrollEventArgs> Scroll;
		public bool ScrollingCacheEnabled { get; set; }
		public int FirstVisiblePosition { get; private set; }
		/// <summary>
		/// A fixed window of eight rows stands in for the layout: with 20 rows and the first at 5,
		/// the last is 12; with 3 rows, 2.
		/// </summary>
		public int LastVisiblePosition { get { return Math.Min(rows.Count, FirstVisiblePosition + 8) - 1; } }
		public void SetAdapter(BaseAdapter value) { Adapter = value; }
		public IReadOnlyList<View> Rows { get { return rows; } }
		public BaseAdapter Adapter
		{
			get { return adapter; }
			set
			{
				if (adapter != null)
				{
					adapter.Changed -= Rebuild;
				}
				adapter = value;
				if (adapter != null)
				{
					adapter.Changed += Rebuild;
				}
				Rebuild();
			}
		}

		internal void Rebuild()
		{
			var old = rows.ToList();
			rows.Clear();
			for (int i = 0; adapter != null && i < adapter.Count; i++)
			{
				// Every row is built, seen or not, reusing the old row at its position.
				rows.Add(adapter.GetView(i, i < old.Count ? old[i] : null, this));
			}
		}

		public override T FindViewById<T>(int id)
		{
			return base.FindViewById<T>(id) ?? rows.Where(r => r != null).Select(r => r.FindViewById<T>(id)).FirstOrDefault(v => v != null);
		}

		/// <summary>A list's children are its rows on the screen.</summary>
		public override int ChildCount { get { return LastVisiblePosition - FirstVisiblePosition + 1; } }
		public override View GetChildAt(int index) { return rows.ElementAtOrDefault(FirstVisiblePosition + index); }

		/// <summary>
		/// Android jumps to the row at once; here Scroll is raised per row stepped, and once even
		/// when already there.
		/// </summary>
		public void SetSelection(int position) { ScrollTo(position); }
		public void SmoothScrollToPositionFromTop(int position, int offset, int duration) { ScrollTo(position); }

		/// <summary>The host scrolls the list row by row until the given row is the first one on the screen.</summary>
		public void ScrollTo(int position)
		{
			int target = Math.Max(0, Math.Min(position, rows.Count - 1));
			do
			{
				FirstVisiblePosition += Math.Sign(target - FirstVisiblePosition);
				Scroll?.Invoke(this, new ScrollEventArgs());
			}
			while (FirstVisiblePosition != target);
		}

		/// <summary>The host taps row N.</summary>
		public void TapRow(int position)
		{
			var row = rows[position];
			if (ItemClick != null)
			{
				ItemClick(this, new ItemClickEventArgs(position));
			}
			else
			{
				row.PerformClick();
			}
		}
	}

	public class ListView : AbsListView
	{
		public ListView(Context context) : base(context) { }
	}

	public class ExpandableListView : ListView
	{
		public class ChildClickEventArgs : EventArgs
		{
			public int GroupPosition { get; set; }
			public int ChildPosition { get; set; }
		}

		public ExpandableListView(Context context) : base(context) { }
	}

}

namespace Android.Webkit
{
	public class WebView : Android.Views.View
	{
		public WebView(Context context) : base(context) { }
		public string Url { get; private set; }
		public void LoadUrl(string url) { Url = url; }
	}
}

namespace Android.Icu.Text
{
	internal static class NamespaceMarker { }
}

namespace Android.Text.Style
{
	internal static class NamespaceMarker { }
}
