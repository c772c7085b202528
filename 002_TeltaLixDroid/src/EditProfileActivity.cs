/*
 * Shows one editable profile field, chosen by the EditType extra and prefilled from the stored
 * user, and sends only that field to the server on Save. Save shows a modal loading dialog, builds
 * a CustomerDetail keyed by the extra with the typed text as its value, and hands it to
 * ConnectManager.CustomerUpdater. The callback hides the dialog, then closes the screen on success
 * or shows the server's message on failure.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using JalsaTia;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Edits the one profile field named by the extra "EditType" (name, address, city, state,
    /// zip_code or country), which is also the parameter name sent to the server.
    /// </summary>
    [Activity(Label = "EditProfileActivity", Theme = "@style/MyTheme")]
    public class EditProfileActivity : AppCompatActivity
    {
        /// <summary>
        /// Read once in OnCreate and reused on Save as the key of the update.
        /// </summary>
        string editType;
        EditText txtValue;
        /// <summary>
        /// Cannot be dismissed by Back or by touch, so while it is shown the screen underneath
        /// takes no taps.
        /// </summary>
        Dialog loading;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.edit_profile_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.TxtSettingsEditProfile);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            // The translucent no-title theme lets popup_loading cover the screen over a
            // see-through background.
            loading = new Dialog(this, Android.Resource.Style.ThemeTranslucentNoTitleBar);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.popup_loading);
            loading.FindViewById<TextView>(Resource.Id.textfieldloading).Text = Localise.GetString(I18N.Loading);

            TextView lblField = FindViewById<TextView>(Resource.Id.label_field);
            txtValue = FindViewById<EditText>(Resource.Id.edit_value);
            Button btnSave = FindViewById<Button>(Resource.Id.btn_save);
            btnSave.Text = Localise.GetString(I18N.BtnSave);

            // If the extra is missing or matches none of the six cases, the label and field keep
            // their layout values, and Save still sends editType as the key.
            editType = Intent.GetStringExtra("EditType");
            DBUserAuth userInfo = LocalDataStore.GetInstance().GetUserAuth();
            switch (editType)
            {
                case "name":
                    lblField.Text = Localise.GetString(I18N.account_name_label);
                    txtValue.Text = userInfo.name;
                    break;
                case "address":
                    lblField.Text = Localise.GetString(I18N.account_address_label);
                    txtValue.Text = userInfo.address;
                    break;
                case "city":
                    lblField.Text = Localise.GetString(I18N.account_city_label);
                    txtValue.Text = userInfo.city;
                    break;
                case "state":
                    lblField.Text = Localise.GetString(I18N.account_state_label);
                    txtValue.Text = userInfo.state;
                    break;
                case "zip_code":
                    lblField.Text = Localise.GetString(I18N.account_zip_label);
                    txtValue.Text = userInfo.zip_code;
                    break;
                case "country":
                    lblField.Text = Localise.GetString(I18N.account_country_label);
                    txtValue.Text = userInfo.country;
                    break;
            }

            btnSave.Click += delegate
            {
                // Shown before the request so the field can't be edited and Save can't be tapped
                // again until the callback hides it.
                loading.Show();
                CustomerDetail custDetail = new CustomerDetail();
                custDetail.Add(editType, txtValue.Text);
                // The result comes back through StatusLogCustomerUpdate, which does all its UI
                // work inside RunOnUiThread.
                ConnectManager.GetInstance().CustomerUpdater(ConnectionHelper.GetInstance(this), custDetail, StatusLogCustomerUpdate);
            };
        }

        /// <summary>
        /// The core has already stored the updated user, which UserProfileActivity reads again on
        /// resume.
        /// </summary>
        void StatusLogCustomerUpdate(bool flag, string message, CustomerDetail detail)
        {
            // Views may be touched only on the UI thread; RunOnUiThread posts this work there, or
            // runs it at once if already on it.
            RunOnUiThread(() =>
            {
                // Hidden on both outcomes, so after a failure the field can be corrected and saved
                // again.
                loading.Hide();
                if (flag)
                {
                    Finish();
                }
                else
                {
                    var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                    alert.SetTitle(Localise.GetString(I18N.ALERT));
                    alert.SetMessage(message);
                    // The empty handler only closes the alert and leaves the typed value in place.
                    alert.SetPositiveButton(Localise.GetString(I18N.OK), (s, ev) =>
                    {
                    });
                    alert.Create().Show();
                }
            });
        }

        /// <summary>
        /// Any toolbar item, including the back arrow set up in OnCreate, closes the screen without
        /// saving.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
