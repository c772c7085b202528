/*
 * Lists the delivery time slots of one pickup location under a header row and drives order
 * placement for a chosen slot. GetView renders each slot's arrival and departure times with a
 * countdown to arrival, and ShowAlertSelectedData asks the user to confirm a slot and records its
 * index in selecteditem. Confirming shows a blocking loading dialog and asks ConnectManager for
 * existing orders. StatusLogOrders then resets the first order when its status contains pending,
 * or creates a new one, and StatusLogNewOrder stores the location and slot in SelectedDataManager
 * and opens MenuActivity. Errors along the way hide the loading dialog and show an alert.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using JalsaTia;

namespace TeltaLix.Droid
{
    public class DeliveryViewTimeAdapter : BaseAdapter<AvailableDeliveryTimes>
    {
        List<AvailableDeliveryTimes> times_list;
        Activity _context;
        AvailableGroupLocation availableLocations;
        public DialogFragment fragment;
        /// <summary>
        /// Read from SelectedDataManager once, when the adapter is built. Its zip_code goes into
        /// the order detail.
        /// </summary>
        public DBRegion region = SelectedDataManager.region;
        DBOrder firstorder;
        /// <summary>
        /// Index into times_list of the confirmed slot, set by ShowAlertSelectedData. The order
        /// callbacks read it, so that call must have run before them.
        /// </summary>
        int selecteditem = -1;
        static EventHandler<DialogClickEventArgs> eb;
        Dialog loading;
        /// <summary>
        /// ToList gives the adapter its own list, so later changes to items.deliveries do not alter
        /// the rows. The loading dialog is built once and ignores Back and outside taps; only
        /// ShowAlertMessage and the success path of StatusLogNewOrder hide it.
        /// </summary>
        public DeliveryViewTimeAdapter(Activity context, AvailableGroupLocation items)
        {
            _context = context;
            availableLocations = items;
            times_list = items.deliveries.ToList();
            loading = new Dialog(context, Resource.Style.MyDialogTheme);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.loading_common_layout);
            TextView loading_label = loading.FindViewById<TextView>(Resource.Id.loading_label);
            loading_label.Text = Localise.GetString(I18N.Nextlabelpleasewait);
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override int Count
        {
            // One extra row holds the header at position 0, so slot i sits at row i + 1. With
            // three slots, Count is 4.
            get { return times_list.Count + 1; }
        }
        public override AvailableDeliveryTimes this[int position]
        {
            get {
                // The header row has no slot behind it.
                if (position == 0) return null;
                return times_list[position - 1];
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            STDeliveryTimeViewHolder holder = null;

            // View-holder pattern: a recycled view carries its holder in Tag, so inflation and
            // FindViewById run only for new views.
            if (convertView == null)
            {
                holder = new STDeliveryTimeViewHolder();
                Typeface regTF = Typeface.CreateFromAsset(Application.Context.Assets, "ABeeZeeRegular.otf");
                View view = _context.LayoutInflater.Inflate(Resource.Layout.item_list_select_time_layout, null);
                holder.time_start = view.FindViewById<TextView>(Resource.Id.time_start);
                holder.period = view.FindViewById<TextView>(Resource.Id.period);
                holder.layoutTime = view.FindViewById<RelativeLayout>(Resource.Id.layoutTime);

                holder.time_start.SetTypeface(regTF, TypefaceStyle.Normal);
                holder.period.SetTypeface(regTF, TypefaceStyle.Normal);
                convertView = view;
                convertView.Tag = holder;
            }
            else
            {
                holder = (STDeliveryTimeViewHolder)convertView.Tag;
            }

            if (position == 0)
            {
                holder.time_start.Text = Localise.GetString(I18N.NextSelectOrderTimeHeader1);
                holder.period.Text = Localise.GetString(I18N.NextSelectOrderTimeHeader3);
                // Tag -1 marks the header, while slot rows store their zero-based index into
                // times_list.
                holder.layoutTime.Tag = -1;
            }
            else
            {
                var item_times = times_list[position - 1];
                // Times are parsed with the invariant culture, so parsing does not depend on the
                // device locale, and an unparseable value makes DateTime.Parse throw. res is
                // arrival minus now: an arrival of 14:30 with now at 12:00 gives 2h 30m, shown as
                // "2h 30m" in English, and a past arrival gives a negative span.
                string arrival_time = DateTime.Parse(item_times.post_arrival, CultureInfo.InvariantCulture).ToString("HH:mm");
                string pick_time = DateTime.Parse(item_times.post_departure, CultureInfo.InvariantCulture).ToString("HH:mm");
                TimeSpan res = DateTime.Parse(item_times.post_arrival, CultureInfo.InvariantCulture) - DateTime.Now;
                holder.time_start.Text = arrival_time + " - " + pick_time;
                holder.period.Text = showDateTimeCorrect(res);
                holder.layoutTime.Tag = position - 1;
            }

            return convertView;
        }

        /// <summary>
        /// position indexes times_list directly, like the value GetView stores in layoutTime.Tag,
        /// not the adapter row that the header shifts by one. The message lists the location name,
        /// the selected date as MM-dd-yyyy, and the arrival and departure times.
        /// </summary>
        public void ShowAlertSelectedData(int position)
        {
            var postArrivalTime = times_list[position];
            var Builder = new AlertDialog.Builder(_context);
            AlertDialog alert = Builder.Create();
            alert.SetTitle(Localise.GetString(I18N.NextSelectOrderTimeAlerttitle));
            selecteditem = position;
            string message = string.Empty;
            message += Localise.GetString(I18N.NextSelectOrderTimeAlertmsg1) + ": " + availableLocations.name + "\n";
            message += Localise.GetString(I18N.NextSelectOrderTimeAlertmsg2) + ": " + Convert.ToDateTime(SelectedDataManager.selectDate).ToString("MM-dd-yyyy") + "\n";
            message += Localise.GetString(I18N.NextSelectOrderTimeAlertmsg3) + ": " + DateTime.Parse(postArrivalTime.post_arrival, CultureInfo.InvariantCulture).ToString("HH:mm") + "\n";
            message += Localise.GetString(I18N.NextSelectOrderTimeAlertmsg4) + ": " + DateTime.Parse(postArrivalTime.post_departure, CultureInfo.InvariantCulture).ToString("HH:mm") + "\n\n\n";
            message += Localise.GetString(I18N.NextSelectOrderTimeAlertmsg5);
            alert.SetMessage(message);
            // OK blocks the screen with the loading dialog and checks for existing orders; the
            // flow continues in StatusLogOrders.
            alert.SetButton(Localise.GetString(I18N.NextLabelOK), (senderAlert, args) =>
            {
                loading.Show();
                ConnectManager.GetInstance().GetCheckExistingOrders(ConnectionHelper.GetInstance(_context), StatusLogOrders, 1);
            });
            // Cancel only closes the alert, and selecteditem keeps the index just set.
            alert.SetButton2(Localise.GetString(I18N.NextLabelCancel), (senderAlert, args) => {
            });
            alert.Show();
        }

        /// <summary>
        /// A null list means the check failed, so the user is asked to try again. Otherwise the
        /// detail carries the slot's post_arrival, the location id and the region zip code. First
        /// throws InvalidOperationException on an empty list, and the catch treats that as no
        /// existing order and creates a new one. When the first order's status contains pending,
        /// that order is reset with the new detail instead of a second order being placed.
        /// </summary>
        void StatusLogOrders(bool flag, string message, List<DBOrder> list_orders, PaginationItem pagination)
        {
            if (list_orders == null)
            {
                ShowAlertMessage(Localise.GetString(I18N.NextLabelTryAgain));
                return;
            }
            OrderDetail detail = new OrderDetail();
            detail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.POST), times_list[selecteditem].post_arrival);
            detail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.PICKUP), availableLocations.id.ToString());
            detail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.ZIP), region.zip_code);

            try{
                firstorder = list_orders.First();

                if(firstorder.status.Contains("pending"))
                {
                    ConnectManager.GetInstance().GetResetOrder(ConnectionHelper.GetInstance(_context),
                                                               firstorder.id.ToString(),
                                                               detail,
                                                               StatusLogResetOrder);
                }
                else
                {
                    ConnectManager.GetInstance().GetNewOrder(ConnectionHelper.GetInstance(_context), detail, StatusLogNewOrder);
                }  
            }
            catch (InvalidOperationException ex){
                Console.WriteLine(ex);
                ConnectManager.GetInstance().GetNewOrder(ConnectionHelper.GetInstance(_context), detail, StatusLogNewOrder);
            }
        }

        /// <summary>
        /// Records the reset order locally with its id and the post_arrival returned in
        /// item.delivery, then continues as a successful new order. Any exception here, a null item
        /// included, closes the activity.
        /// </summary>
        void StatusLogResetOrder(bool flag, string message, DBItemOverride item)
        {
            _context.RunOnUiThread(() =>
            {
                try
                {
                    LocalDataStore.GetInstance().AddNewOrder(new DBNewOrder() { 
                        id = firstorder.id, 
                        post_arrival = item.delivery.post_arrival
                    });
                    StatusLogNewOrder(true, string.Empty);   
                }
                catch{
                    _context.Finish();
                }
            });           
        }

        /// <summary>
        /// Runs on the UI thread because it is reached from ConnectManager callbacks and starts an
        /// activity. On success it hides the loading dialog, stores the location and slot in
        /// SelectedDataManager, and then starts MenuActivity. An exception on that path, or a false
        /// flag, shows an error alert with the message.
        /// </summary>
        void StatusLogNewOrder(bool flag, string message)
        {
            _context.RunOnUiThread(() =>
            {
                if (flag)
                {
                    try
                    {
                        loading.Hide();
                        SelectedDataManager.locations = availableLocations;
                        SelectedDataManager.postArraivalTime = times_list[selecteditem];
                        Intent intent = new Intent(_context, typeof(MenuActivity));
                        _context.StartActivity(intent);
                    }catch(Exception e) {
                        ShowAlertMessage(e.Message);                        
                    }
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }

        /// <summary>
        /// Formats the countdown with coarser units as the distance grows. For example, 2d 5h 30m
        /// shows "2d 5h", 3h 10m shows "3h 10m", and 0h 4m 20s shows "4m 20s". A slot whose
        /// arrival has passed shows the closed label.
        /// </summary>
        String showDateTimeCorrect(TimeSpan res)
        {
            string time;

            // The full days, hours and minutes text is built first, and whichever branch below
            // matches replaces it. The non-English branches use the same layout with other unit
            // labels.
            if (Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
            {
                time = string.Format("{0}d {1}h {2}m", Math.Abs(res.Days), Math.Abs(res.Hours), Math.Abs(res.Minutes));
            }
            else {
                time = string.Format("{0}天 {1}小时 {2}分", Math.Abs(res.Days), Math.Abs(res.Hours), Math.Abs(res.Minutes));
            }

            String closedLabel = Localise.FBData(FirebaseManager.AppConfig.remarks.shiftClosedMark);
            // TimeSpan parts truncate toward zero, so a slot less than a day overdue has Days 0; the
            // sign of the whole span tells that it has passed.
            if (res < TimeSpan.Zero)
            {
                time = String.Format(closedLabel);
                return time;
            }
            // A Days value of 1 and one above 1 give the same form, so a wait of 1d 20h 45m shows
            // "1d 20h".
            if (res.Days == 1)
            {
                if (Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
                {
                    time = string.Format("{0}d {1}h", Math.Abs(res.Days), Math.Abs(res.Hours));
                }
                else {
                    time = string.Format("{0}天 {1}小时", Math.Abs(res.Days), Math.Abs(res.Hours));
                }
                return time;
            }

            if (res.Days > 1)
            {
                if (Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
                {
                    time = string.Format("{0}d {1}h", Math.Abs(res.Days), Math.Abs(res.Hours));
                }
                else {
                    time = string.Format("{0}天 {1}小时", Math.Abs(res.Days), Math.Abs(res.Hours));
                }
                return time;
            }

            if (res.Days == 0 && res.Hours > 0)
            {
                if (Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
                {
                    time = string.Format("{0}h {1}m", Math.Abs(res.Hours), Math.Abs(res.Minutes));
                }
                else {
                    time = string.Format("{0}小时 {1}分", Math.Abs(res.Hours), Math.Abs(res.Minutes));
                }
                return time;
            }
            if (res.Days == 0 && Math.Abs(res.Hours) == 0)
            {
                if (Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
                {
                    time = string.Format("{0}m {1}s", Math.Abs(res.Minutes), Math.Abs(res.Seconds));
                }
                else {
                    time = string.Format("{0}分 {1}秒", Math.Abs(res.Minutes), Math.Abs(res.Seconds));
                }
                return time;
            }
            return time;
        }

        /// <summary>
        /// Hides the loading dialog first so the alert replaces it, and posts to the UI thread so
        /// callers on any thread can use it. OK only closes the alert.
        /// </summary>
        void ShowAlertMessage(String message)
        {
            _context.RunOnUiThread(() =>
            {
                loading.Hide();
                var Builder = new AlertDialog.Builder(_context);
                AlertDialog alert = Builder.Create();
                alert.SetTitle(Localise.GetString(I18N.MessBoxErrorTitle));
                alert.SetMessage(message);
                alert.SetButton(Localise.GetString(I18N.NextListOKCancel), (s, ev) =>
                {
                });
                alert.Show();
            });
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in a View's Tag.
        /// </summary>
        public class STDeliveryTimeViewHolder : Java.Lang.Object
        {
            public TextView time_start;
            public TextView period;
            public RelativeLayout layoutTime;
        }
    }
}
