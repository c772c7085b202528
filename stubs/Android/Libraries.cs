// Stands in for the libraries the app takes from outside the platform: Square.Picasso (records which
// URL was loaded into which view; nothing is downloaded), ZXing.Mobile (the scanner decodes a picture
// that the host hands in, with the served ZXing.Net, instead of the camera's frames) and Google Play
// services (the app only imports its namespaces).
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Square.Picasso
{
	public enum NetworkPolicy
	{
		Offline = 4,
	}

	public class Picasso : Java.Lang.Object
	{
		public static Picasso With(Context context) { return new Picasso(); }
		public RequestCreator Load(string path) { return new RequestCreator(path); }
	}

	public class RequestCreator : Java.Lang.Object
	{
		readonly string url;
		internal RequestCreator(string url) { this.url = url; }
		public RequestCreator Error(int errorResId) { return this; }
		public RequestCreator Placeholder(int placeholderResId) { return this; }
		public RequestCreator NetworkPolicy(NetworkPolicy policy) { return this; }
		public void Into(ImageView target) { Into(target, null, null); }

		/// <summary>The URL is recorded as what the view shows; the load counts as done.</summary>
		public void Into(ImageView target, Action onSuccess, Action onError)
		{
			target.Source = url;
			if (onSuccess != null)
			{
				DeviceHost.Post(onSuccess);
			}
		}
	}
}

namespace ZXing.Mobile
{
	public class MobileBarcodeScanner
	{
		public static void Initialize(Application app) { }

		/// <summary>Waits for the picture the host hands to the scanner; null when it goes back.</summary>
		public Task<ZXing.Result> Scan()
		{
			var pending = new TaskCompletionSource<ZXing.Result>();
			DeviceHost.RequestScan(pending);
			return pending.Task;
		}
	}
}

namespace Android.Gms.Common.Apis { internal static class NamespaceMarker { } }
namespace Android.Gms.Maps.Model { internal static class NamespaceMarker { } }
