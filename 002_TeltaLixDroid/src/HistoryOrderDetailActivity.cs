/*
 * Loads the detail in two chained requests: OrderDetail fills the item list, and only after it
 * succeeds does OrderStatusUpdate fill the status text and decide whether the cancel button shows.
 * The loading dialog stays up across both requests and is hidden by whichever callback ends the
 * chain. A confirmed cancel calls OrderCancel and, on success, runs LoadDetail again, so the list,
 * status and button are rebuilt from the server's reply. Each callback does its UI work through
 * RunOnUiThread.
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
    /// Detail of the order the History tab hands over through LocalDataStore.temp_selected_order:
    /// its items and totals, its status changes, and a cancel button while the order is pending
    /// or paid.
    /// </summary>
    [Activity(Label = "HistoryOrderDetailActivity", Theme = "@style/MyTheme")]
    public class HistoryOrderDetailActivity : AppCompatActivity
    {
        DBOrder order;
        ListView listDetail;
        TextView txtStatus;
        Button btnCancelOrder;
        Dialog loading;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Must be set before this activity starts, since the order info text below
            // dereferences it at once.
            order = LocalDataStore.temp_selected_order;

            SetContentView(Resource.Layout.history_order_detail_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.OrderDetail);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            loading = new Dialog(this, Android.Resource.Style.ThemeTranslucentNoTitleBar);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.popup_loading);
            loading.FindViewById<TextView>(Resource.Id.textfieldloading).Text = Localise.GetString(I18N.Loading);

            TextView txtOrderInfo = FindViewById<TextView>(Resource.Id.order_info);
            listDetail = FindViewById<ListView>(Resource.Id.list_order_detail);
            txtStatus = FindViewById<TextView>(Resource.Id.order_status);
            btnCancelOrder = FindViewById<Button>(Resource.Id.btn_cancel_order);

            txtOrderInfo.Text = Localise.GetString(I18N.TxtHistoryDetailInvoice) + " : " + order.order_number + "\n" +
                Localise.GetString(I18N.TxtHistoryDetailLocation) + " : " + order.location.name + "\n" +
                Localise.GetString(I18N.TxtHistoryDetailTime) + " : " + order.post_arrival;
            btnCancelOrder.Text = Localise.GetString(I18N.BtnCancelOrder);
            // Stays hidden until a status reply shows the order as pending or paid, so it never
            // appears when the status request fails.
            btnCancelOrder.Visibility = ViewStates.Gone;

            btnCancelOrder.Click += delegate
            {
                var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                alert.SetTitle(Localise.GetString(I18N.CONFIRM));
                alert.SetMessage(Localise.GetString(I18N.TxtConfirmOrderCancel));
                // Only YES starts the cancel, and loading is shown first so the request can't be
                // sent twice.
                alert.SetPositiveButton(Localise.GetString(I18N.YES), (s, ev) =>
                {
                    loading.Show();
                    ConnectManager.GetInstance().OrderCancel(ConnectionHelper.GetInstance(this), order.id, StatusLogCancel);
                });
                alert.SetNegativeButton(Localise.GetString(I18N.CANCEL), (s, ev) =>
                {
                });
                alert.Create().Show();
            };

            LoadDetail();
        }

        void LoadDetail()
        {
            // Stays shown until StatusLogStatus, or the failure branch of an earlier callback,
            // hides it.
            loading.Show();
            ConnectManager.GetInstance().OrderDetail(ConnectionHelper.GetInstance(this), order, StatusLogDetail);
        }

        void StatusLogDetail(bool flag, string message, DBItemOverride detail)
        {
            RunOnUiThread(() =>
            {
                if (flag)
                {
                    // As in CheckoutActivity, a null item adds the totals row; the percent gives
                    // back the service charge the order already has.
                    detail.order_items.Add(null);
                    // Built after the null row is added, so the adapter's Count includes the
                    // totals row.
                    HistoryDetailAdapter adapter = new HistoryDetailAdapter(this, detail, detail.discount_amount);
                    // Skipping a zero subtotal avoids a decimal division by zero, and the percent
                    // then stays 0. Example: a service charge of 6.00 on a subtotal of 40.00 gives
                    // 0.15, which the adapter multiplies back to 6.00.
                    if (detail.sub_total_amount != 0)
                    {
                        adapter.selected_percent = detail.service_charge_amount / detail.sub_total_amount;
                    }
                    listDetail.Adapter = adapter;
                    // The dialog is left up here, because this second request's callback is the
                    // one that hides it.
                    ConnectManager.GetInstance().OrderStatusUpdate(ConnectionHelper.GetInstance(this), order.id, StatusLogStatus);
                }
                else
                {
                    // A failure here ends the chain, so the dialog is hidden in this branch.
                    loading.Hide();
                    ShowAlertMessage(message);
                }
            });
        }

        void StatusLogStatus(bool flag, string message, ResponseStatusChanges changes)
        {
            RunOnUiThread(() =>
            {
                // Hidden on either outcome, since this callback ends the chain.
                loading.Hide();
                if (flag)
                {
                    // Builds the current status, then one line per change in list order, in the
                    // form "created_at  from -> to".
                    string text = Localise.GetString(I18N.BtnCheckStatus) + " : " + changes.current_status;
                    changes.status_changes.ForEach(s =>
                    {
                        text += "\n" + s.created_at + "  " + s.From + " -> " + s.to;
                    });
                    txtStatus.Text = text;
                    // The comparison is exact and case-sensitive, so only "pending" or "paid" show
                    // the button.
                    btnCancelOrder.Visibility = changes.current_status == "pending" || changes.current_status == "paid" ? ViewStates.Visible : ViewStates.Gone;
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }

        void StatusLogCancel(bool flag, string message, DBItemOverride item)
        {
            RunOnUiThread(() =>
            {
                if (flag)
                {
                    // The dialog stays up, and the reload hides it when its status reply arrives.
                    LoadDetail();
                }
                else
                {
                    loading.Hide();
                    ShowAlertMessage(message);
                }
            });
        }

        /// <summary>
        /// The empty OK handler only closes the alert.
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

        /// <summary>
        /// Any toolbar item, including the back arrow set up in OnCreate, closes the screen.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
