using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Content.Res;
using Android.Icu.Text;
using Android.Provider;
using JalsaTia;
using Android.Views.InputMethods;
using static JalsaTia.ConnectManager;
using Android.Support.V7.App;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Locked to portrait, so the activity is not rebuilt on rotation.
    /// </summary>
    [Activity(Label = "TeltaLix", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity
    {
        /// <summary>
        /// Points the core at the backend and the local database, takes the stored locale, loads
        /// the remote config off the UI thread, then opens the tabs (or sign-in first) and closes itself.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ConnectManager.siteUri = Resources.GetString(Resource.String.backend_url);
            ConnectManager.site_token = Resources.GetString(Resource.String.site_token);
            FirebaseManager.configUri = Resources.GetString(Resource.String.config_url);
            LocalDataStore.GetInstance().SetPath(System.IO.Path.Combine(FilesDir.AbsolutePath, "database.dbx"));

            DBLocale storedLocale = LocalDataStore.GetInstance().GetLocale();
            if (storedLocale != null && !string.IsNullOrEmpty(storedLocale.locale))
            {
                Localise.currLocale = storedLocale.locale;
            }

            System.Threading.Tasks.Task.Run(() => FirebaseManager.LoadAppConfig()).ContinueWith(t => RunOnUiThread(() =>
            {
                // The tabs need a signed-in customer (the Order tab closes without one).
                bool signedIn = LocalDataStore.GetInstance().GetUserAuth() != null;
                StartActivity(new Intent(this, signedIn ? typeof(ActivityTabBar) : typeof(LoginActivity)));
                Finish();
            }));
        }
    }
}
