/*
 * Displays the terms of use, taken from the app configuration that FirebaseManager holds, in a
 * text view under a toolbar. The toolbar's title comes from the localized strings, and its
 * navigation icon closes the screen.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Java.IO;

using JalsaTia;
using FirebaseManager = JalsaTia.FirebaseManager;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    [Activity(Label = "TermsActivity", Theme = "@style/MyTheme")]
    public class TermsActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.terms_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.NextSettingsMenuLegal);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            TextView termsofuse = FindViewById<TextView>(Resource.Id.termsofuse);
            var regTF = Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "ABeeZeeRegular.otf");
            termsofuse.SetTypeface(regTF, Android.Graphics.TypefaceStyle.Normal);

            // The text is assigned as a plain string, so it is shown without HTML or link
            // formatting.
            termsofuse.Text = FirebaseManager.AppConfig.legal.txtTermsofUse;
        }

        /// <summary>
        /// Every menu item, the toolbar's up arrow included, closes the activity before the base
        /// handler runs.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
