/*
 * Collects a user name and a password and sends them, together with the device identifier, to the
 * authenticate call. On success it replaces itself with the tab screen; on failure it shows the
 * returned message and stays. A loading dialog that cannot be cancelled covers the screen from the
 * tap until the callback arrives.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;

using JalsaTia;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Signs in with a phone number or email and a password. The core keeps the user for
    /// auto-login on success, and the tabs open again.
    /// </summary>
    [Activity(Label = "LoginActivity", Theme = "@style/MyTheme")]
    public class LoginActivity : AppCompatActivity
    {
        EditText txtUser;
        EditText txtPassword;
        Dialog loading;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.login_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.TitleLogin);
            SetSupportActionBar(toolbar);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            // Back and outside touches are ignored while the dialog shows, so only the callback
            // can release the screen.
            loading = new Dialog(this, Android.Resource.Style.ThemeTranslucentNoTitleBar);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.popup_loading);
            loading.FindViewById<TextView>(Resource.Id.textfieldloading).Text = Localise.GetString(I18N.Loading);

            txtUser = FindViewById<EditText>(Resource.Id.login_user);
            txtPassword = FindViewById<EditText>(Resource.Id.login_password);
            Button btnLogin = FindViewById<Button>(Resource.Id.btn_login);
            txtUser.Hint = Localise.GetString(I18N.TxtLoginEmailorPhone);
            txtPassword.Hint = Localise.GetString(I18N.TxtLoginPassword);
            btnLogin.Text = Localise.GetString(I18N.BtnLogin);

            // Field values are sent exactly as typed, empty ones included.
            btnLogin.Click += delegate
            {
                loading.Show();
                CustomerDetail signInDetails = new CustomerDetail();
                // The keys are the Description texts of the CUSTOMER enum values rather than
                // literal strings, so renaming a description changes the request.
                signInDetails.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.EMAILORPHONE), txtUser.Text);
                signInDetails.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.PASSWORD), txtPassword.Text);
                // The device identifier goes with every sign-in alongside the credentials.
                signInDetails.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.DID), UIHelper.DeviceIdentifier);
                ConnectManager.GetInstance().AuthenticateCustomer(signInDetails, StatusLogAuthenticate);
            };
        }

        void StatusLogAuthenticate(bool flag, string message)
        {
            RunOnUiThread(() =>
            {
                // The dialog is hidden before branching, so both success and failure unblock the
                // screen.
                loading.Hide();
                if (flag)
                {
                    // Finish removes the login screen from the back stack, so pressing Back on the
                    // tabs does not return here.
                    StartActivity(new Intent(this, typeof(ActivityTabBar)));
                    Finish();
                }
                else
                {
                    // On failure the typed values are kept, so the user can retry.
                    ShowAlertMessage(message);
                }
            });
        }

        void ShowAlertMessage(string message)
        {
            var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
            alert.SetTitle(Localise.GetString(I18N.ALERT));
            alert.SetMessage(message);
            alert.SetPositiveButton(Localise.GetString(I18N.OK), (s, ev) =>
            {
            });
            alert.Create().Show();
        }
    }
}
