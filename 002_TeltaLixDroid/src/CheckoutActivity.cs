/*
 * Runs the checkout screen: it shows the chosen delivery slot and location, lists the order with a
 * tip and a coupon discount, and puts a chain of server checks in front of card selection. Opening
 * the screen and pressing Continue both send the selected products through PutItemOverride.
 * StatusLogItemOverride then runs the delivery check, then the stock check, and
 * StatusDeliveryOrder shows the outcome. A Forbidden reply signs in again with stored credentials
 * and repeats the item check. Only a pass started by Continue goes on to apply the service charge
 * and open SelectCardActivity, while the tip rate, coupon discount and latest item override stay
 * in fields that every adapter rebuild reads.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using System.Collections.Generic;
using JalsaTia;
using ZXing.Mobile;
using Android;
using Android.Content;
using System.Linq;
using Android.Views.InputMethods;
using Android.Views;
using Android.Text;
using System;
using Android.Graphics;
using System.Globalization;
using Android.Support.V4.Content;
using Android.Runtime;
using AlertDialog = Android.App.AlertDialog;

namespace TeltaLix.Droid
{
    /// <summary>
    /// AdjustPan pans the window instead of resizing it, so a focused field such as the coupon box
    /// stays visible above the soft keyboard.
    /// </summary>
    [Activity(Label = "CheckoutActivity", Theme = "@style/MyTheme", WindowSoftInputMode = SoftInput.AdjustPan)]
    public class CheckoutActivity : AppCompatActivity
    {
        /// <summary>
        /// Request code sent with the camera and flashlight request; OnRequestPermissionsResult
        /// acts only on replies carrying it and passes any other code to the base class.
        /// </summary>
        private const int REQUEST_FLASH_PERMISSION = 10001;

        /// <summary>
        /// The first item override from the latest successful check; SelectTips rebuilds the list
        /// from it and StatusDeliveryOrder reads its sub_total_amount.
        /// </summary>
        public DBItemOverride itemoverride { get; set; }
        int selected_time = -1;
        /// <summary>
        /// Products loaded from the local store in OnCreate; every item check sends them to
        /// PutItemOverride and then resets and sets their flag_red marks.
        /// </summary>
        public List<DBStock> selectedProducts{ get; set; }
        /// <summary>
        /// Delivery slot taken from SelectedDataManager; its post_arrival and post_departure
        /// strings are parsed with the invariant culture to build the slot text.
        /// </summary>
        public AvailableDeliveryTimes postArrival{ get; set; }

        private TextView delivery;
        private TextView order_items;
        private TextView btnContinue;
        private ListView listCheckout;
		private TextView last_tips;
        /// <summary>
        /// Coupon discount last reported by the server, kept so that an adapter rebuilt in
        /// SelectTips still shows it.
        /// </summary>
        decimal discountAmount;
        /// <summary>
        /// The chosen tip: 0.15 (tips_15) until another tip is picked.
        /// </summary>
        decimal pescent_total = 0.15M;
        /// <summary>
        /// Set only when Continue is pressed; StatusDeliveryOrder receives it to decide whether a
        /// passing check goes on to the service charge, and the service charge reply clears it.
        /// </summary>
        bool flag_need_next_go;
        /// <summary>
        /// Progress dialog shared by every server call on this screen; each reply path hides or
        /// dismisses it.
        /// </summary>
        Dialog loading;
        private RelativeLayout couponApplyRelative;
        private EditText couponEditText;
        private Button couponApplyButton;
        private RelativeLayout couponRemoveRelative;
        private TextView couponSuccessTextView;
        private Button couponRemoveButton;
        private TextView couponDetailTextView;
        private TextView tipsLabel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.check_layout);

            couponApplyRelative = FindViewById<RelativeLayout>(Resource.Id.coupon_apply_relative);
            couponEditText = FindViewById<EditText>(Resource.Id.coupon_edittext);
            couponApplyButton = FindViewById<Button>(Resource.Id.coupon_apply_button);
            couponRemoveRelative = FindViewById<RelativeLayout>(Resource.Id.coupon_remove_relative);
            couponSuccessTextView = FindViewById<TextView>(Resource.Id.coupon_success_text);
            couponRemoveButton = FindViewById<Button>(Resource.Id.coupon_remove_button);
            couponDetailTextView = FindViewById<TextView>(Resource.Id.coupon_detail_text);
            tipsLabel = FindViewById<TextView>(Resource.Id.tips_label);
            tipsLabel.Text = Localise.FBData(FirebaseManager.AppConfig.remarks.serviceCharge);

            // The screen starts with no coupon applied: the entry panel shows and the remove panel
            // is gone, and a successful apply or remove swaps the two.
            couponApplyRelative.Visibility = ViewStates.Visible;
            couponRemoveRelative.Visibility = ViewStates.Gone;

            // Built once and reused; it cannot be cancelled by back or by touching outside, so the
            // user has to wait for each reply.
            loading = new Dialog(this, Resource.Style.Theme_dialog);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.progressbar);
            TextView progressbar_text = loading.FindViewById<TextView>(Resource.Id.progressbar_text);
            progressbar_text.Text = Localise.GetString(I18N.Waiting);
            selectedProducts = LocalDataStore.GetInstance().GetListStock();
            postArrival = SelectedDataManager.postArraivalTime;

            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.Pay_Checkout);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.arrow_back);
            toolbar.SetTitleTextColor(new Color(255, 255, 255));

            delivery = FindViewById<TextView>(Resource.Id.delivery_not_available);
            TextView delivery_time_items = FindViewById<TextView>(Resource.Id.delibery_time_items);
            order_items = FindViewById<TextView>(Resource.Id.order_items_not_available);
            btnContinue = FindViewById<TextView>(Resource.Id.btncontinue);
            listCheckout = FindViewById<ListView>(Resource.Id.listCheckout);

            delivery.Text = Localise.GetString(I18N.Delivery_is_available);
            order_items.Text = Localise.GetString(I18N.order_items_is_available);

            FindViewById<TextView>(Resource.Id.gratuity_label).Text = Localise.GetString(I18N.Checkout_gratuity);

            FindViewById<EditText>(Resource.Id.coupon_edittext).Hint = "Please type coupon code here";
            couponApplyButton.Text = "Apply";
            couponRemoveButton.Text = "Remove";

            // Builds three lines: date, time window and location. The month name is written in US
            // English when the locale is English and in Chinese for any other locale.
            string setting = Localise.GetString(I18N.Delivery_time) + " : ";
            if(Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en)) {
                setting += DateTime.Parse(postArrival.post_arrival, CultureInfo.InvariantCulture)
                    .ToString("MMMM dd", CultureInfo.CreateSpecificCulture("en-US"));
            } else {
                setting += DateTime.Parse(postArrival.post_arrival, CultureInfo.InvariantCulture)
                    .ToString("MMMM dd", CultureInfo.CreateSpecificCulture("zh-CN"));
            }

            setting += "\n";
            // Times are taken from both slot strings, so an arrival at 09:00 and a departure at
            // 11:00 show as "09:00 - 11:00".
            setting += Localise.GetString(I18N.Time_Window) + " : " +
                           DateTime.Parse(postArrival.post_arrival, CultureInfo.InvariantCulture).ToString("HH:mm") +
                           " - " +
                           DateTime.Parse(postArrival.post_departure, CultureInfo.InvariantCulture).ToString("HH:mm");

            setting += "\n";
            setting += Localise.GetString(I18N.Location) + " : " + SelectedDataManager.locations.name;
            delivery_time_items.Text = setting;

            TextView tips_08 = FindViewById<TextView>(Resource.Id.tips_08);
            TextView tips_10 = FindViewById<TextView>(Resource.Id.tips_10);
            TextView tips_15 = FindViewById<TextView>(Resource.Id.tips_15);
            TextView tips_20 = FindViewById<TextView>(Resource.Id.tips_20);
            TextView tips_25 = FindViewById<TextView>(Resource.Id.tips_25);
            TextView tips_30 = FindViewById<TextView>(Resource.Id.tips_30);
            btnContinue.Text = Localise.GetString(I18N.Continue);

			// Tip 15 starts highlighted to match the 0.15 default of pescent_total.
			last_tips = tips_15;
			tips_15.SetTextColor(Color.Rgb(198, 114, 37));

			// Each tip view carries its rate as a float Tag that SelectTips reads back, so a new
			// tip option needs a Tag here as well as a Click handler.
			tips_08.Tag = 0.08f;
			tips_10.Tag = 0.10f;
			tips_15.Tag = 0.15f;
			tips_20.Tag = 0.20f;
			tips_25.Tag = 0.25f;
			tips_30.Tag = 0.30f;

			tips_08.Click += SelectTips;
			tips_10.Click += SelectTips;
			tips_15.Click += SelectTips;
			tips_20.Click += SelectTips;
			tips_25.Click += SelectTips;
			tips_30.Click += SelectTips;

			// The same button acts as Continue and, after a failed check, as Back; its current
			// label decides which action runs.
			btnContinue.Click += delegate
			{
                        // flag_need_next_go is set before the call so that a passing check goes on
                        // to the service charge instead of only hiding the dialog.
                        if (btnContinue.Text == Localise.GetString(I18N.Continue))
                {
                    btnContinue.Enabled = false;
                    flag_need_next_go = true;
                    loading.Show();
                    // The Continue button is disabled here and re-enabled when the check or the
                    // service charge call ends.
                    ConnectManager.GetInstance().PutItemOverride(ConnectionHelper.GetInstance(this), selectedProducts, StatusLogItemOverride);
                }
                else
                    this.Finish();
            };

            // Shown for the first item check, which starts at the end of OnCreate; that reply path
            // hides it.
            loading.Show();

            // Apply stays disabled until the coupon field holds at least one character, and
            // clearing the field disables it again.
            couponApplyButton.Enabled = false;
            couponSuccessTextView.Text = Localise.FBData(FirebaseManager.AppConfig.remarks.couponSuccess);
            couponEditText.TextChanged += delegate
            {
                if(couponEditText.Text.Length > 0) {
                    couponApplyButton.Enabled = true;
                } else {
                    couponApplyButton.Enabled = false;
                }
            };
            ImageButton btnScan = FindViewById<ImageButton>(Resource.Id.btn_scan);
            btnScan.Click += BtnQRCode_Click;

            // Sends the typed text as COUPON_CODE; OnApplyCouponResponse hides the dialog and
            // updates the list.
            couponApplyButton.Click += delegate
            {
                loading.Show();
                CouponDetail coupon = new CouponDetail();
                coupon.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.COUPON.COUPON_CODE), couponEditText.Text);
                ConnectManager.GetInstance().OrderApplyCoupon(ConnectionHelper.GetInstance(this), coupon, OnApplyCouponResponse);
            };

            couponRemoveButton.Click += delegate
            {
                loading.Show();
                // The reply arrives off the UI thread, so every view change goes through
                // RunOnUiThread.
                ConnectManager.GetInstance().OrderDeleteCoupon(ConnectionHelper.GetInstance(this), (flag, message, nameres) =>
                {
                    RunOnUiThread(delegate
                    {
                        loading.Hide();
                        // flag reports whether the call itself worked, and
                        // apply_coupon_status.success reports whether the server removed the
                        // coupon; each kind of failure shows its own message.
                        if (flag)
                        {
                            if (nameres.apply_coupon_status.success)
                            {
                                couponApplyRelative.Visibility = ViewStates.Visible;
                                couponRemoveRelative.Visibility = ViewStates.Gone;
                                // Expects the list adapter to be a HistoryDetailAdapter, which
                                // StatusLogItemOverride or SelectTips set. The new discount goes
                                // both to the adapter and to discountAmount so that later rebuilds
                                // keep it.
                                HistoryDetailAdapter adapter = listCheckout.Adapter as HistoryDetailAdapter;
                                adapter.discount_amount = nameres.discount_amount;
                                discountAmount = nameres.discount_amount;
                                adapter.NotifyDataSetChanged();
                            }
                            else
                            {
                                ShowAlertMessage(nameres.apply_coupon_status.message);
                            }
                            System.Console.WriteLine(flag + " " + message);
                        }
                        else
                        {
                            ShowAlertMessage(message);
                        }
                    });

                });

            };

            // The scanner is set up with the application before any scan, and the first item check
            // then starts the chain that fills the list.
            ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);
            ConnectManager.GetInstance().PutItemOverride(ConnectionHelper.GetInstance(this), selectedProducts, StatusLogItemOverride);
        }
		/// <summary>
		/// Moves the highlight from the previous tip to the tapped one, stores its rate and
		/// rebuilds the list adapter so the new tip shows.
		/// </summary>
		void SelectTips(object sender, EventArgs args)
		{
			last_tips.SetTextColor(Color.Rgb(191, 165, 142));
			((TextView)sender).SetTextColor(Color.Rgb(198, 114, 37));

			last_tips = ((TextView)sender);
			// The Tag comes back as a float and is converted to decimal, which keeps at most seven
			// significant digits, so 0.08f becomes exactly 0.08M.
			pescent_total = (Decimal)(float)last_tips.Tag;

            // The constructor gets zero and discount_amount is then set from discountAmount, so an
            // applied coupon survives a tip change; itemoverride must already be set by a check.
            HistoryDetailAdapter adapter = new HistoryDetailAdapter(this, itemoverride, 0M);
            adapter.selected_percent = pescent_total;
            adapter.discount_amount = discountAmount;
            listCheckout.Adapter = adapter;
        }

        /// <summary>
        /// Scanning needs both camera and flashlight permission. If either is missing it asks for
        /// both, and the scan then starts from OnRequestPermissionsResult once they are granted.
        /// </summary>
        private void BtnQRCode_Click(object sender, EventArgs e)
        {
            if (ContextCompat.CheckSelfPermission(this, global::Android.Manifest.Permission.Camera) != global::Android.Content.PM.Permission.Granted ||
                ContextCompat.CheckSelfPermission(this, global::Android.Manifest.Permission.Flashlight) != global::Android.Content.PM.Permission.Granted)
            {
                RequestFlashPermission();
                return;
            }
            GetQRCode();
        }

        /// <summary>
        /// Opens the ZXing scanner and writes the text of a scanned code into the coupon field,
        /// which raises TextChanged and enables Apply; a null result leaves the field unchanged.
        /// </summary>
        async void GetQRCode()
        {
            var scanner = new MobileBarcodeScanner();

            var result = await scanner.Scan();

            if (result != null)
            {
                System.Console.WriteLine("Scanned Barcode: " + result.Text);
                RunOnUiThread(() => couponEditText.Text = result.Text);

            }
        }

        /// <summary>
        /// Requests camera and flashlight together under REQUEST_FLASH_PERMISSION, whether or not a
        /// rationale would be shown.
        /// </summary>
        private void RequestFlashPermission()
        {
            if (ShouldShowRequestPermissionRationale(Manifest.Permission.Camera) ||
                    ShouldShowRequestPermissionRationale(Manifest.Permission.Flashlight))
            {
                RequestPermissions(new string[] { Manifest.Permission.Camera, Manifest.Permission.Flashlight }, REQUEST_FLASH_PERMISSION);

            }
            else
            {
                RequestPermissions(new string[] { Manifest.Permission.Camera, Manifest.Permission.Flashlight },
                    REQUEST_FLASH_PERMISSION);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Fewer than two results, or exactly two with either one not granted, counts as denied
            // and shows a toast; any other reply starts the scan.
            if (requestCode == REQUEST_FLASH_PERMISSION)
            {
                // Request for camera permission.
                if (grantResults.Length < 2 ||
                    (grantResults.Length == 2 && (grantResults[0] != global::Android.Content.PM.Permission.Granted
                                              || grantResults[1] != global::Android.Content.PM.Permission.Granted)))
                {
                    // Permission denied.
                    Toast.MakeText(this, Localise.GetString(I18N.Flashlight_Permission), ToastLength.Short).Show();

                }
                else
                {
                    // Permission has been granted.
                    GetQRCode();
                }
            }
            else
            {

                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        /// <summary>
        /// Signs in again with the stored user, password and this device's identifier after a
        /// Forbidden reply; StatusLogAuthenticate handles the result.
        /// </summary>
        void CheckUserToken()
        {
            DBUserAutoLogin userForAutoLogin = LocalDataStore.GetInstance().GetUserForLogin();

            CustomerDetail signInDetails = new CustomerDetail();
            signInDetails.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.EMAILORPHONE), userForAutoLogin.user);
            signInDetails.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.PASSWORD), userForAutoLogin.password);
            signInDetails.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.DID), UIHelper.DeviceIdentifier);

            ConnectManager.GetInstance().AuthenticateCustomer(signInDetails, StatusLogAuthenticate);

        }

        /// <summary>
        /// On success the item check repeats with the same products. On failure a dialog titled
        /// with the connection error text (when that is the message) or the generic Fail text is
        /// shown, the loading dialog closes and the activity finishes.
        /// </summary>
        void StatusLogAuthenticate(bool flag, string message)
        {
            RunOnUiThread(() => 
            {
                if (flag)
                {
                    ConnectManager.GetInstance().PutItemOverride(ConnectionHelper.GetInstance(this), selectedProducts, StatusLogItemOverride);
                }
                else
                {
                    AlertDialog.Builder build = new AlertDialog.Builder(this);
                    if (message == Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError))
                    {
                        build.SetTitle(message);
                    }
                    else
                    {
                        build.SetTitle(Localise.GetString(I18N.Fail));
                    }
                    build.Create().Show();
                    loading.Dismiss();
                    Finish();
                }
            });
        }

        /// <summary>
        /// On a successful apply the panels swap so that only Remove shows, and the detail line
        /// names the typed code and amount; for example, code ABC with a discount of 5 shows "[ABC]
        /// coupon will discount 5".
        /// </summary>
        void OnApplyCouponResponse(bool flag, string message, ApplyCoupon nameres)
        {
            RunOnUiThread(() =>
            {
                loading.Hide();
                if (flag)
                {
                    System.Console.WriteLine(flag + " " + message);
                    if (nameres.apply_coupon_status.success)
                    {
                        couponDetailTextView.Text = "[" + couponEditText.Text + "] coupon will discount " + nameres.discount_amount;
                        // As with removal, the discount goes to both the adapter and
                        // discountAmount before the list refreshes.
                        HistoryDetailAdapter adapter = listCheckout.Adapter as HistoryDetailAdapter;
                        adapter.discount_amount = nameres.discount_amount;
                        discountAmount = nameres.discount_amount;
                        couponApplyRelative.Visibility = ViewStates.Gone;
                        couponRemoveRelative.Visibility = ViewStates.Visible;
                        adapter.NotifyDataSetChanged();
                    }
                    else
                    {
                        ShowAlertMessage(nameres.apply_coupon_status.message);
                    }
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }

        /// <summary>
        /// Handles the item check reply for both the first load and Continue. On success it marks
        /// products that are short of stock, rebuilds the list and starts the delivery and stock
        /// checks.
        /// </summary>
        void StatusLogItemOverride(bool flag, string message, List<DBItemOverride> list_items)
        {
            RunOnUiThread(() => 
            {
                // A Forbidden reply is matched without regard to case. It starts re-authentication,
                // after which StatusLogAuthenticate repeats the PutItemOverride or closes this
                // screen.
                if (message.ToUpper() == "Forbidden".ToUpper())
                {
                    CheckUserToken();
                }
                else
                {
                    if (flag)
                    {
                        try
                        {
                            bool flag_delivery = false;
                            bool flag_stock = false;
                            // A null list is treated as both checks failing: StatusDeliveryOrder
                            // takes its last branch and the button becomes Back.
                            if (list_items == null)
                            {
                                StatusDeliveryOrder(false, false, null, false);
                                return;
                            }
                            // Only the first override in the list is used.
                            itemoverride = list_items.FirstOrDefault();
                            selectedProducts.ForEach(product =>
                            {
                                // The mark is cleared first, so a product that is no longer short
                                // on a repeated check loses its red flag. It is set again only
                                // when its product_id appears in insufficient_stock.
                                product.flag_red = false;
                                if (itemoverride.messages.insufficient_stock != null)
                                {
                                    for (int i = 0; i < itemoverride.messages.insufficient_stock.Count; i++)
                                    {
                                        if (product.product_id == itemoverride.messages.insufficient_stock[i])
                                        {
                                            product.flag_red = true;
                                        }
                                    }
                                }
                            });
                            // A null entry is appended to order_items before the adapter is built
                            // from this override, and SelectTips later rebuilds from the same
                            // override with that entry in place.
                            itemoverride.order_items.Add(null);
                            // The override's own discount_amount seeds both the adapter and
                            // discountAmount, replacing any earlier value.
                            HistoryDetailAdapter adapter = new HistoryDetailAdapter(this, itemoverride, itemoverride.discount_amount);
                            adapter.selected_percent = pescent_total;
                            discountAmount = itemoverride.discount_amount;

                            listCheckout.Adapter = adapter;
                            System.Console.WriteLine("nbgf dct nhe");
                            // Delivery is checked first and stock only after delivery succeeds. On
                            // failure of either call, the loading dialog closes and the message
                            // shows.
                            ConnectManager.GetInstance().OrderCheckDelivery(ConnectionHelper.GetInstance(this), (status, m, nameobject) =>
                            {
                                // flag_delivery and flag_stock are locals captured by the nested
                                // callbacks; stock is checked only after delivery answers
                                // successfully.
                                if (status)
                                {
                                    flag_delivery = nameobject.delivery_available;
                                    ConnectManager.GetInstance().OrderCheckStocks(ConnectionHelper.GetInstance(this),
                                        (f, mess, obj) =>
                                    {
                                        if (f)
                                        {
                                            flag_stock = obj.stocks_available;
                                            // The stock reply arrives off the UI thread, so
                                            // StatusDeliveryOrder runs through RunOnUiThread with
                                            // the current value of flag_need_next_go.
                                            RunOnUiThread(() =>
                                            {
                                                StatusDeliveryOrder(flag_delivery, flag_stock, itemoverride, flag_need_next_go);
                                            });
                                        }
                                        else
                                        {
                                            RunOnUiThread(() =>
                                            {
                                                loading.Hide();
                                                btnContinue.Enabled = true;
                                                ShowAlertMessage(mess);
                                            });
                                        }
                                    });
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        loading.Hide();
                                        btnContinue.Enabled = true;
                                        ShowAlertMessage(m);
                                    });
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            // Catches exceptions raised while building the list or starting the
                            // delivery call, already on the UI thread; it re-enables the button
                            // and shows a generic failure. Exceptions inside the later callbacks
                            // happen after this block has exited and do not reach it.
                            System.Console.WriteLine("Checkout Continue API return error");
                            loading.Hide();
                            btnContinue.Enabled = true;
                            ShowAlertMessage(Localise.GetString(I18N.Fail));
                        }
                    }
                    else
                    {
                        // A failed item check with any message other than Forbidden shows an alert
                        // whose OK button closes the activity.
                        loading.Dismiss();
                        AlertDialog.Builder build = new AlertDialog.Builder(this);
                        AlertDialog dialog = build.Create();
                        dialog.SetTitle(Localise.GetString(I18N.Alert));
                        dialog.SetMessage(message);
                        dialog.SetButton(Localise.GetString(I18N.Ok), (s, ev) =>
                        {
                            Finish();
                        });
                        dialog.Show();
                    }
                }
            });
            
        }

        /// <summary>
        /// When delivery or stock fails, the loading dialog closes and the button, enabled again,
        /// turns into Back.
        /// </summary>
        void StatusDeliveryOrder(bool flag_delivery, bool flag_order, DBItemOverride itemoverride, bool flag_goto = false)
        {
            // Both checks passing turns both lines green and works out the service charge from the
            // subtotal and the chosen tip; for example, a subtotal of 40.00 at 0.15 gives 6.00.
            if (flag_delivery && flag_order)
            {
                delivery.Text = Localise.GetString(I18N.Checkout_delivery_success);
                delivery.SetTextColor(Color.Rgb(102, 169, 27));
                order_items.Text = Localise.GetString(I18N.Checkout_stock_success);
                order_items.SetTextColor(Color.Rgb(102, 169, 27));
                // The amount is computed before the delay, from the tip selected at this moment.
                var serviceChargeAmount = itemoverride.sub_total_amount * pescent_total;
                // The 500 ms wait runs on a pool thread so the UI stays responsive, and the rest
                // of the work returns to the UI thread.
                System.Threading.ThreadPool.QueueUserWorkItem(delegate
                {
                    System.Threading.Thread.Sleep(500);  //For make animation smooth
                        this.RunOnUiThread(delegate
                                           {
                        // Without a pending Continue the dialog only hides, and the button keeps
                        // its Continue label.
                        if (flag_goto)
                        {
                                        OrderDetail servicelAmount = new OrderDetail();
                            // Sent as text in "N" format with the invariant culture, which gives
                            // two decimals and comma group separators: 6 becomes "6.00" and 1234.5
                            // becomes "1,234.50".
                            servicelAmount.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.SERVICE_CHARGE_AMOUNT), serviceChargeAmount.ToString("N", CultureInfo.InvariantCulture));
                            ConnectManager.GetInstance().OrderApplyServiceCharge(ConnectionHelper.GetInstance(this), servicelAmount, pescent_total, (flag, message, nameres) =>
                            {
                                RunOnUiThread(() =>
                                {
                                    System.Console.WriteLine(flag + " " + message);
                                    btnContinue.Enabled = true;
                                    loading.Hide();
                                    // Cleared on any reply, so a later check does not go on to the
                                    // service charge unless Continue is pressed again.
                                    flag_need_next_go = false;
                                    // Card selection opens only once the service charge is applied.
                                    if (flag && nameres.apply_service_charge_status.success)
                                        StartActivity(typeof(SelectCardActivity));
                                    else
                                        ShowAlertMessage(flag ? nameres.apply_service_charge_status.message : message);
                                });

                                System.Console.WriteLine(flag + " " + message);
                            });
                        }
                        else
                        {
                            loading.Hide();
                        }
                    });

                });
            }
            else if (flag_delivery && !flag_order)
            {
                // Delivery passed but stock failed: the stock line turns red and the button
                // becomes Back.
                delivery.Text = Localise.GetString(I18N.Checkout_delivery_success);
                delivery.SetTextColor(Color.Rgb(102, 169, 27));
                order_items.Text = Localise.GetString(I18N.Checkout_stock_fail);
                order_items.SetTextColor(Color.Red);
                btnContinue.Text = Localise.GetString(I18N.Back);
                loading.Hide();
                btnContinue.Enabled = true;
            }
            else
            {
                // Delivery failed, whatever the stock result, and the stock line still shows its
                // own result; the null-list case from StatusLogItemOverride also lands here.
                delivery.Text = Localise.GetString(I18N.Checkout_delivery_fail);
                delivery.SetTextColor(Color.Red);
                order_items.Text = Localise.GetString(flag_order ? I18N.Checkout_stock_success : I18N.Checkout_stock_fail);
                order_items.SetTextColor(flag_order ? Color.Rgb(102, 169, 27) : Color.Red);
                btnContinue.Text = Localise.GetString(I18N.Back);
                loading.Hide();
                btnContinue.Enabled = true;
            }
        }

        /// <summary>
        /// Shows a titled alert with a single OK button whose handler does nothing beyond the
        /// dialog closing, so the screen stays open.
        /// </summary>
        void ShowAlertMessage(string message)
        {
            AlertDialog.Builder build = new AlertDialog.Builder(this);
            AlertDialog dialog = build.Create();
            dialog.SetTitle(Localise.GetString(I18N.Alert));
            dialog.SetMessage(message);
            dialog.SetButton(Localise.GetString(I18N.Ok), (s, ev) =>
            {
            });
            dialog.Show();
        }

        /// <summary>
        /// Any menu item, including the toolbar's back arrow, finishes the activity.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();

            return base.OnOptionsItemSelected(item);
        }
    }
}
