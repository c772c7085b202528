/*
 * Lets the user pick a delivery location and time slot for the date held in SelectedDataManager,
 * then resets or creates an order and opens the menu screen. OnCreate shows a blocking loading
 * dialog and requests available shifts. StatusLogLocations flattens the returned groups into
 * list_group_locations, builds countdown entries keyed by location id and slot index, and fills
 * both the expandable list and a strip of group name labels that scroll it. After the user
 * confirms a slot, the existing orders are checked, the first pending order is reset or a new
 * order is made, and StatusLogNewOrder publishes the choice and starts MenuActivity.
 * selectedAvailableLocations and selecteditem carry that choice across these asynchronous
 * callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using JalsaTia;
using Android.Gms.Maps;
using Android.Support.V4.View;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;

namespace TeltaLix.Droid
{
    [Activity(Label = "SelectDeliveryActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/MyTheme")]
    public class SelectDeliveryActivity : AppCompatActivity, View.IOnTouchListener
    {
        #region Variables

        /// <summary>
        /// Holds one flag per entry of list_group_locations. All flags are reset to true each time
        /// locations load.
        /// </summary>
        public List<bool> expandStateList = new List<bool>();
        Dialog loading;
        /// <summary>
        /// Keeps the groups as the server returned them. A name label's Tag indexes into this list,
        /// and OnResume walks it again to refresh the timers.
        /// </summary>
        private List<AvailableDetailsGroup> list_locations_server;
        /// <summary>
        /// Holds every group's locations flattened in group order. Each group is sorted with
        /// locationsComparer first, and adapter positions and image Tags index into this list.
        /// </summary>
        public List<AvailableGroupLocation> list_group_locations = new List<AvailableGroupLocation>();
        public DateTime datetime_selected;
        public String now_date { get; set; }
        public DBRegion region { get; set; }

        public List<string> list_uiimage;
        public List<string> list_name_image;
        ListView listViewAvailableLocations;
        /// <summary>
        /// Set in listViewClickChild. StatusLogOrders and StatusLogNewOrder read it later, so it
        /// must be set before the order check starts.
        /// </summary>
        AvailableGroupLocation selectedAvailableLocations;
        /// <summary>
        /// The index of the chosen slot within selectedAvailableLocations.deliveries, including
        /// slot 0.
        /// </summary>
        int selecteditem = 0;
        /// <summary>
        /// The first order from the existing-orders check. StatusLogResetOrder records its id
        /// against the new arrival time.
        /// </summary>
        DBOrder firstorder;
        /// <summary>
        /// OnTouch uses this list on every press to let each registered child list's parent
        /// intercept touches again.
        /// </summary>
        public List<ListView> childListViews = new List<ListView>();
        LinearLayout containerData;
        /// <summary>
        /// The group label currently shown as selected. It returns to the unselected colour when
        /// another label is tapped.
        /// </summary>
        TextView last_text_view;
        LocationDetailAdapter _adapter;
        DeliveryExpandableAdapter mainAdapter;



        #endregion
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SelectDelivery);
            // The dialog cannot be dismissed by Back or by an outside tap. Only the Hide calls in
            // the callbacks close it.
            loading = new Dialog(this, Resource.Style.TransparentDialog);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.loading_indicator);
            TextView textIndicator = loading.FindViewById<TextView>(Resource.Id.textView1);
            textIndicator.Text = Localise.GetString(I18N.LOADING);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.SELECT_DELIVERY);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.menu_sidemenu_back);
            toolbar.SetTitleTextColor(new Color(255, 255, 255));
            this.containerData = FindViewById<LinearLayout>(Resource.Id.layoutData);

            this.listViewAvailableLocations = FindViewById<ListView>(Resource.Id.listViewAvailableLocations);
            this.listViewAvailableLocations.SetOnTouchListener(this);
            // selectDate is converted with the current culture, while now_date is the dateSend
            // value as text and is what the shift request receives.
            this.datetime_selected = Convert.ToDateTime(SelectedDataManager.selectDate);
            this.now_date = Convert.ToString(SelectedDataManager.dateSend);
            // Sets the download cache path to the personal folder before any server call.
            CacheFileManager.GetInstance().SetPathForDownload(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
            this.loading.Show();
            // StatusLogLocations receives the result and hides the loading dialog on both success
            // and failure.
            ConnectManager.GetInstance().ShiftsAvailableDetails(ConnectionHelper.GetInstance(this), this.now_date, StatusLogLocations);



        }

        /// <summary>
        /// On each press on the outer list, every child list's parent is allowed to intercept
        /// again, cancelling any earlier disallow request. Returning false leaves the event
        /// unconsumed, so the list still scrolls and handles clicks.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                Console.Write("Parent touched\n");
                for (int item = 0; item < childListViews.Count; item++)
                {
                    childListViews[item].Parent.RequestDisallowInterceptTouchEvent(false);
                }
            }
            return false;
        }


        private void StatusLogLocations(bool flag, string message, List<AvailableDetailsGroup> _list_locations)
        {
            // Marshals the work to the UI thread because the callback touches views and dialogs.
            RunOnUiThread(() =>
            {
                this.loading.Hide();

                if (flag)
                {
                    // Clears the shared countdown list so each load builds its keys from scratch.
                    SelectedDataManager.listAvailableTimesAfterTimer.Clear();
                    list_locations_server = _list_locations;
                    list_group_locations.Clear();
                    _list_locations.ForEach((s) =>
                    {
                        // Sorts in place, so list_locations_server holds the same location objects
                        // in the same order.
                        s.locations.Sort(new locationsComparer());
                        s.locations.ForEach(list_group_locations.Add);
                    });
                    list_group_locations.ForEach(s =>
                    {
                        // Starts at slot 1, so slot 0 of each location gets no countdown. For
                        // example, a location with three deliveries gets entries for slots 1 and
                        // 2.
                        for (int item = 1; item < s.deliveries.Length; item++)
                        {
                            AvailableDeliveryTimes stime = s.deliveries[item];
                            // Measures from local now to the parsed arrival. For example, an
                            // arrival 3 days 5 hours away leaves 1 day 5 hours, which shows as
                            // "1d5h", while one 36 hours away goes negative and shows "0days".
                            var sub_s = (DateTime.Parse(stime.post_arrival, CultureInfo.InvariantCulture) - DateTime.Now);
                            // The position key pairs the id and the slot index one to one (Cantor
                            // pairing). For example, id 3 and slot 2 give 17. No two entries share a
                            // key, so OnResume's Find gets each one. The countdown is measured two
                            // days before post_arrival.
                            SelectedDataManager.listAvailableTimesAfterTimer.Add(new DBCloseTimeDelivery() { value_timer = showDateTimeCorrect(sub_s - TimeSpan.FromDays(2)), position = (s.id + item) * (s.id + item + 1) / 2 + item });
                        }
                    });

                    // Keeps one entry per flattened location, in the same order as
                    // list_group_locations.
                    expandStateList.Clear();
                    for (int item = 0; item < list_group_locations.Count; item++)
                    {
                        expandStateList.Add(true);
                    };


                    // Gives the adapter the flattened locations, the countdown list and the image
                    // click handlers, then attaches it to the outer list.
                    mainAdapter = new DeliveryExpandableAdapter(this, list_group_locations);
                    mainAdapter.listAvailableTimes = SelectedDataManager.listAvailableTimesAfterTimer;
                    mainAdapter.clickDetail = ClickDelegateImage;
                    mainAdapter.clickExpand = ClickDelegateExpand;
                    mainAdapter.parentActivity = this;

                    listViewAvailableLocations.SetAdapter(mainAdapter);

                    // Used only to build the label views for the group name strip, which are added
                    // to containerData directly.
                    this._adapter = new LocationDetailAdapter(this);

                    // The handler recolours the tapped label and reverts the previous one, then
                    // looks up the group through the label's Tag. It scrolls the list over 600 ms
                    // until the last flattened row whose id matches the group's first location
                    // sits at the top.
                    this._adapter.click_textview += (s, e) =>
                    {
                        if (last_text_view != null)
                        {
                            last_text_view.SetTextColor(Color.Rgb(191, 165, 142));
                            last_text_view.TextSize = 18;
                        }

                        (s as TextView).SetTextColor(Color.Rgb(198, 114, 37));
                        (s as TextView).TextSize = 18;

                        int index_pos = (int)(s as TextView).Tag;
                        AvailableDetailsGroup selected_group = this.list_locations_server[index_pos];
                        // FindLastIndex returns -1 when no row matches. A group with no locations
                        // throws at locations[0].
                        int idx_select = list_group_locations.FindLastIndex(so => so.id == selected_group.locations[0].id);
                        listViewAvailableLocations.SmoothScrollToPositionFromTop(idx_select, 0, 600);
                        last_text_view = (s as TextView);
                    };

                    // Names are added in server order, so label i stands for
                    // list_locations_server[i].
                    this._adapter.position_name = new List<string>();
                    _list_locations.ForEach(s =>
                    {
                        this._adapter.position_name.Add(s.name);
                    });
                    for (int item = 0; item < _list_locations.Count; item++)
                    {
                        // Each label is built with a null convertView and appended in group order.
                        containerData.AddView(this._adapter.GetView(item, null, containerData));
                    }
                    // Makes the first label the current selection with Tag 0, without recolouring
                    // it.
                    if (_list_locations.Count > 0)
                    {
                        last_text_view = containerData.GetChildAt(0).FindViewById<TextView>(Resource.Id.textView_detail);
                        last_text_view.Tag = 0;
                    }
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }
        /// <summary>
        /// GroupPosition indexes the flattened list and ChildPosition indexes that location's
        /// deliveries, including slot 0, which has no countdown.
        /// </summary>
        private void listViewClickChild(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            selectedAvailableLocations = list_group_locations[e.GroupPosition];
            AvailableDeliveryTimes stime = selectedAvailableLocations.deliveries[e.ChildPosition];

            var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
            selecteditem = e.ChildPosition;

            string _message = "";
            _message += Localise.GetString(I18N.LOCATION) + ": " + selectedAvailableLocations.name + "\n";
            // The date comes from selectDate as MM-dd-yyyy. Both times show as 24-hour HH:mm.
            _message += Localise.GetString(I18N.DATE) + ": " + Convert.ToDateTime(SelectedDataManager.selectDate).ToString("MM-dd-yyyy") + "\n";
            _message += Localise.GetString(I18N.POST_ARRIVAL) + ": " + DateTime.Parse(stime.post_arrival, CultureInfo.InvariantCulture).ToString("HH:mm") + "\n";
            _message += Localise.GetString(I18N.POST_DEPARTURE) + ": " + DateTime.Parse(stime.post_departure, CultureInfo.InvariantCulture).ToString("HH:mm") + "\n\n\n";
            _message += Localise.GetString(I18N.AGREE_SELECT_CALCEL_ORDER);
            alert.SetTitle(Localise.GetString(I18N.CONFIRM));
            alert.SetMessage(_message);
            // Yes shows the loading dialog and checks existing orders, with the answer going to
            // StatusLogOrders. Cancel only closes the dialog.
            alert.SetPositiveButton(Localise.GetString(I18N.YES), (senderAlert, args) =>
            {
                this.loading.Show();
                ConnectManager.GetInstance().GetCheckExistingOrders(ConnectionHelper.GetInstance(this), StatusLogOrders, 1);
            });
            alert.SetNegativeButton(Localise.GetString(I18N.CANCEL), (senderAlert, args) =>
            {

            });
            Dialog dialog = alert.Create();
            dialog.Show();
        }

        private void StatusLogOrders(bool flag, string message, List<DBOrder> list_orders, PaginationItem paginateItem)
        {
            // ShowAlertMessage hides the loading dialog.
            if (list_orders == null)
            {
                ShowAlertMessage(Localise.GetString(I18N.ORDER_SHOULD_BE_CACELED_FO_NEW_ORDER));
                return;
            }
            // Builds the request from the chosen slot's arrival time, the location id and the
            // selected region's zip code.
            OrderDetail detail = new OrderDetail();
            detail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.POST_ARRIVAL), selectedAvailableLocations.deliveries[this.selecteditem].post_arrival);
            detail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.LOCATION_ID), selectedAvailableLocations.id.ToString());
            detail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.ZIP_CODE), SelectedDataManager.region.zip_code);

            try
            {

                // First throws InvalidOperationException on an empty list. The catch below treats
                // that as having no prior order and creates a new one.
                firstorder = list_orders.First();

                // This is a substring test. For example, a first order whose status contains
                // "pending" is reset with the new detail, while any other status leads to a new
                // order.
                if (firstorder.status.Contains("pending"))
                {
                    ConnectManager.GetInstance().GetResetOrder(ConnectionHelper.GetInstance(this), firstorder.id.ToString(), detail, StatusLogResetOrder);
                }
                else
                {
                    ConnectManager.GetInstance().GetNewOrder(ConnectionHelper.GetInstance(this), detail, StatusLogNewOrder);
                }
            }
            catch (InvalidOperationException e)
            {
                Console.WriteLine(e);
                ConnectManager.GetInstance().GetNewOrder(ConnectionHelper.GetInstance(this), detail, StatusLogNewOrder);
            }
        }

        /// <summary>
        /// Records the reset order's id with the returned arrival time, then continues as a
        /// success. Any exception, such as a null item or delivery, ends the activity instead of
        /// showing an alert.
        /// </summary>
        private void StatusLogResetOrder(bool flag, string message, DBItemOverride item)
        {
            RunOnUiThread(() =>
            {
                try
                {
                    LocalDataStore.GetInstance().AddNewOrder(new DBNewOrder() { id = this.firstorder.id, post_arrival = item.delivery.post_arrival });
                    StatusLogNewOrder(true, string.Empty);
                }
                catch
                {
                    Finish();
                }
            });
        }


        /// <summary>
        /// On success, publishes the chosen location and slot through SelectedDataManager and opens
        /// MenuActivity. This activity stays on the back stack.
        /// </summary>
        private void StatusLogNewOrder(bool flag, string message)
        {
            RunOnUiThread(() =>
            {

                if (flag)
                {
                    try
                    {
                        this.loading.Hide();
                        SelectedDataManager.locations = selectedAvailableLocations;
                        // Uses the slot index saved in listViewClickChild to pick the delivery
                        // passed to the menu screen.
                        SelectedDataManager.postArraivalTime = SelectedDataManager.locations.deliveries[this.selecteditem];
                        Intent newAct = new Intent(this, typeof(MenuActivity));
                        StartActivity(newAct);
                    }
                    catch (Exception e)
                    {
                        ShowAlertMessage(e.Message);
                    }
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }
        void ClickDelegateExpand(object sender, EventArgs e)
        {
            ImageView pressedImageView = (ImageView)sender;
            int index_pos = (int)pressedImageView.Tag;
        }
        /// <summary>
        /// The image Tag is a flattened index into list_group_locations. The location reaches
        /// LocationDetailActivity through the static LocalDataStore.selected_object.
        /// </summary>
        void ClickDelegateImage(object sender, EventArgs e)
        {
            ImageView pressedImageView = (ImageView)sender;
            int index_pos = (int)pressedImageView.Tag;
            LocalDataStore.selected_object = list_group_locations[index_pos];
            this.StartActivity(typeof(LocationDetailActivity));
        }

        /// <summary>
        /// Can be called from any thread because it posts to the UI thread. It always hides the
        /// loading dialog first, then shows an alert with only an OK button.
        /// </summary>
        void ShowAlertMessage(string message)
        {
            RunOnUiThread(() =>
            {
                this.loading.Hide();
                var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                alert.SetTitle(Localise.GetString(I18N.ALERT));
                alert.SetMessage(message);
                alert.SetPositiveButton(Localise.GetString(I18N.OK), (s, ev) =>
                {

                });
                Dialog dialog = alert.Create();
                dialog.Show();
            });
        }
        /// <summary>
        /// Runs only after the first successful load has built mainAdapter. It recomputes each
        /// countdown under the same key formula as StatusLogLocations, again skipping slot 0. For
        /// example, id 0 and slot 1 give key 2. A key with no entry makes Find return null and
        /// throws.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (this.mainAdapter != null)
            {
                this.list_locations_server.ForEach(s =>
                 {
                     s.locations.Sort(new locationsComparer());
                     s.locations.ForEach(sob =>
                     {
                         for (int item = 1; item < sob.deliveries.Length; item++)
                         {
                             AvailableDeliveryTimes stime = sob.deliveries[item];
                             var sub_s = (DateTime.Parse(stime.post_arrival, CultureInfo.InvariantCulture) - DateTime.Now);
                             SelectedDataManager.listAvailableTimesAfterTimer.Find(sf => sf.position == ((sob.id + item) * (sob.id + item + 1) / 2 + item)).value_timer = showDateTimeCorrect(sub_s - TimeSpan.FromDays(2));
                         }
                     });
                 }
                );
                // Reassigns and notifies so visible rows redraw with the fresh countdown strings.
                mainAdapter.listAvailableTimes = SelectedDataManager.listAvailableTimesAfterTimer;
                this.mainAdapter.NotifyDataSetChanged();
            }
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the toolbar's back arrow, closes this screen.
            Finish();
            return base.OnOptionsItemSelected(item);
        }

        public override void Finish()
        {
            base.Finish();
        }

        /// <summary>
        /// Formats a span for display. Any negative span gives "0days". One or more days show days
        /// and hours, for example 2d5h. Under a day shows hours and minutes. Under an hour shows
        /// minutes and seconds.
        /// </summary>
        private string showDateTimeCorrect(TimeSpan res)
        {
            // Uses the full days-hours-minutes form as the starting value before the cases below.
            string _value = string.Format("{0}d{1}h{2}m", Math.Abs(res.Days), Math.Abs(res.Hours), Math.Abs(res.Minutes));
            if (res < TimeSpan.Zero)
            {
                _value = string.Format("{0}days", 0);
                return _value;
            }

            // For example, 1 day 4 hours 30 minutes shows as "1d4h". Minutes are dropped whenever
            // Days is at least 1.
            if (res.Days == 1)
            {
                _value = string.Format("{0}d{1}h", Math.Abs(res.Days), Math.Abs(res.Hours));
                return _value;
            }

            if (res.Days > 1)
            {
                _value = string.Format("{0}d{1}h", Math.Abs(res.Days), Math.Abs(res.Hours));
                return _value;
            }

            // For example, 3 hours 20 minutes 15 seconds shows as "3h20m".
            if (res.Days == 0 && res.Hours > 0)
            {
                _value = string.Format("{0}h{1}m", Math.Abs(res.Hours), Math.Abs(res.Minutes));
                return _value;
            }

            // For example, 4 minutes 10 seconds shows as "4m10s".
            if (res.Days == 0 && res.Hours == 0)
            {
                _value = string.Format("{0}m{1}s", Math.Abs(res.Minutes), Math.Abs(res.Seconds));
                return _value;
            }
            return _value;
        }
    }
}
