/*
 * Shows a location's pickup positions by chaining two server calls. The detail request fills the
 * heading, and only when it succeeds does the positions request run; its result becomes the list.
 * The location is read from a shared static slot, so that slot must be set before this screen
 * starts. One loading dialog stays up across both calls, and whichever callback ends the chain
 * hides it, on success or on failure.
 */
using System.Collections.Generic;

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
    /// Detail of the location that SelectDeliveryActivity hands over through
    /// LocalDataStore.selected_object, with its pickup positions.
    /// </summary>
    [Activity(Label = "LocationDetailActivity", Theme = "@style/MyTheme")]
    public class LocationDetailActivity : AppCompatActivity
    {
        AvailableGroupLocation location;
        TextView txtName;
        ListView listPositions;
        Dialog loading;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The explicit cast throws if the slot holds another type. The slot is read only once
            // here, so later changes to it do not reach this screen.
            location = (AvailableGroupLocation)LocalDataStore.selected_object;

            SetContentView(Resource.Layout.location_detail_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = location.name;
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            // The full-screen dialog cannot be dismissed by Back or by an outside touch, so the
            // user waits until a callback hides it.
            loading = new Dialog(this, Android.Resource.Style.ThemeTranslucentNoTitleBar);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.popup_loading);
            loading.FindViewById<TextView>(Resource.Id.textfieldloading).Text = Localise.GetString(I18N.Loading);

            txtName = FindViewById<TextView>(Resource.Id.location_name);
            listPositions = FindViewById<ListView>(Resource.Id.list_positions);

            // The dialog is shown before the first request, so every path through the two
            // callbacks must end by hiding it, or the screen stays blocked.
            loading.Show();
            ConnectManager.GetInstance().GetLocationDetail(ConnectionHelper.GetInstance(this), location.id, StatusLogLocationDetail);
        }

        void StatusLogLocationDetail(bool flag, string message, LocationInfo info)
        {
            // Views and dialogs may only be touched on the UI thread, so the callback's work is
            // posted there whatever thread it arrives on.
            RunOnUiThread(() =>
            {
                if (flag)
                {
                    // The localised format string receives the name from the server's detail
                    // response as its {0}, not the name that was handed over.
                    txtName.Text = string.Format(Localise.GetString(I18N.TxtDetailLocationPickupPosition), info.name);
                    // The loading dialog stays visible here because StatusLogPositions hides it.
                    ConnectManager.GetInstance().GetAvailablePosition(ConnectionHelper.GetInstance(this), location.id, StatusLogPositions);
                }
                else
                {
                    // On failure the chain stops here and the positions request is never sent.
                    loading.Hide();
                    ShowAlertMessage(message);
                }
            });
        }

        void StatusLogPositions(bool flag, string message, List<AvailablePosition> positions)
        {
            RunOnUiThread(() =>
            {
                // The dialog is hidden before branching, so both outcomes release the screen.
                loading.Hide();
                if (flag)
                {
                    // A fresh adapter is built for each response and replaces any earlier one.
                    // Only each position's name is kept.
                    LocationDetailAdapter adapter = new LocationDetailAdapter(this);
                    positions.ForEach(s => adapter.position_name.Add(s.name));
                    listPositions.Adapter = adapter;
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }

        /// <summary>
        /// The alert has one button, and OK only dismisses it.
        /// </summary>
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

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
