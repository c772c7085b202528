/*
 * Shows one web page chosen by whoever starts it. The starting Intent supplies both the toolbar
 * title and the address, which are read once at creation. Any selected options item, such as the
 * back arrow, closes the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Webkit;

using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Shows one discovery page of the More tab: the extra "title" in the toolbar and the extra
    /// "url" in a web view.
    /// </summary>
    [Activity(Label = "JobsActivity", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class JobsActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.jobs_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            // The title extra must be put on the starting Intent by the caller, because nothing
            // else sets the toolbar title.
            toolbar.Title = Intent.GetStringExtra("title");
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            WebView webView = FindViewById<WebView>(Resource.Id.webview);
            // The page loads inside the activity's own WebView, and its address is taken as given
            // from the "url" extra.
            webView.LoadUrl(Intent.GetStringExtra("url"));
        }

        /// <summary>
        /// Finish runs for every item before the base handler, so any selected item returns to the
        /// previous screen.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
