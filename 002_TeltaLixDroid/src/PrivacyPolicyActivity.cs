/*
 * Shows a text screen with a localised title and a back arrow. The body TextView gets a font
 * loaded from the app's assets and the privacy text from FirebaseManager.AppConfig. The text is
 * read once at creation, so a later config change appears only when the screen is opened again.
 * Any selected options item closes it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using JalsaTia;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Shows the privacy policy, read like the terms of use from the remote app config.
    /// </summary>
    [Activity(Label = "PrivacyPolicyActivity", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PrivacyPolicyActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.privacy_policy_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.PrivacyPolicyTitle);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            TextView privacypolicy = FindViewById<TextView>(Resource.Id.privacypolicy);
            // The typeface is loaded from the bundled asset file each time the screen is created.
            var regTF = Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "ABeeZeeRegular.otf");
            privacypolicy.SetTypeface(regTF, Android.Graphics.TypefaceStyle.Normal);
            // AppConfig and its legal section must already be loaded here, since the text is
            // dereferenced directly.
            privacypolicy.Text = FirebaseManager.AppConfig.legal.txtPrivacyPolicy;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
