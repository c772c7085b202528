/*
 * Builds the order tab, where the customer's delivery region is resolved and an available date is
 * picked. Each server call returns through a callback that hops onto the UI thread. The chain runs
 * GetRegion, then StatusLogRegion, then CheckCustomerRegion (or CheckUserToken and
 * StatusLogAuthenticate first), then AfterUpdate, then GetShiftsAvialableDates, and finally
 * StatusLogAvialableDates. The loading dialog, the highlighted label and the chosen date strings
 * are fields shared across these steps. Continue copies them into SelectedDataManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Square.Picasso;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.App;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using JalsaTia;
using static JalsaTia.FirebaseManager;
using Newtonsoft.Json;
using Android.Net;
using HockeyApp;
using HockeyApp.Metrics;


namespace TeltaLix.Droid
{
	public class TabOrderFragment : Android.App.Fragment
	{
		/// <summary>
		/// Created by showLoading and set back to null by hideLoading.
		/// </summary>
		Dialog loading;
		TextView _dayOfLabel,
		btnContinue,
		pickDateText,
		_selectregion;
		/// <summary>
		/// The highlighted date label, kept so the next selection can restore its plain style.
		/// </summary>
		TextView last_text_view;
		/// <summary>
		/// selectdata is the DateTime converted with current-culture formatting; date_send is
		/// always four-digit year, two-digit month and two-digit day joined by dashes.
		/// </summary>
		string selectdata, date_send;
		List<DateTime> list_date_from_server;
		DBRegion selectedRegion;
		LinearLayout containerDate;

		DBUserAuth loggedUser;

		public TabOrderFragment(){}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.TabOrder, container, false);

			containerDate = view.FindViewById<LinearLayout> (Resource.Id.containerDate);

			_selectregion = view.FindViewById<TextView> (Resource.Id.customer_region);
			pickDateText = view.FindViewById<TextView> (Resource.Id.pickDateText);
			_dayOfLabel = view.FindViewById<TextView> (Resource.Id.dayOfLabel);
			btnContinue = view.FindViewById<TextView> (Resource.Id.btnContinue);

			btnContinue.Text = Localise.GetString(I18N.order_about_btn);
			Typeface tf = Typeface.CreateFromAsset(global::Android.App.Application.Context.Assets, "ABeeZeeRegular.otf");
			_selectregion.SetTypeface (tf, Typeface.Normal);
			pickDateText.SetTypeface (tf, Typeface.Normal);
			_dayOfLabel.SetTypeface (tf, Typeface.Normal);
			btnContinue.SetTypeface (tf, Typeface.Normal);

			loggedUser = LocalDataStore.GetInstance ().GetUserAuth ();

			// Shown before the region request; the callbacks dismiss it through hideLoading or
			// ImageHelper.DetachLoading.
			showLoading ();

			_selectregion.Text = string.Empty;
			pickDateText.Text = string.Empty;
			_dayOfLabel.Text = string.Empty;
			// StatusLogRegion receives the outcome and marshals onto the UI thread before touching
			// views.
			ConnectManager.GetInstance ().GetRegion (ConnectionHelper.GetInstance (this.Activity), StatusLogRegion);

			// Finishes the host activity instead of waiting for a result from the region picker.
			_selectregion.Click += delegate {
				this.StartActivity (new Intent (this.Activity, typeof(SelectRegionActivity)));
				this.Activity.Finish ();

			};

			// CheckCustomerRegion later reads SelectedDataManager.region, so a region stored here
			// takes precedence over the user's saved region_id.
			btnContinue.Click += delegate {
				SelectedDataManager.selectDate = selectdata;
				SelectedDataManager.dateSend = date_send;
				SelectedDataManager.region = selectedRegion;
				this.StartActivity (new Intent (this.Activity, typeof(SelectDeliveryActivity)));
			};

			return view;
		}

		void StatusLogAvialableDates(bool flag,string message, List<DateTime> list_date_server){

			Activity.RunOnUiThread (() =>
				{
					hideLoading();
					// An empty or null list only shows an error and clears the labels, so the
					// Continue button is not enabled on this path.
					if (list_date_server == null || list_date_server.Count == 0) {
						var builder = new Android.App.AlertDialog.Builder(this.Activity);

						var dialog = builder.Create();
						dialog.SetTitle(Localise.GetString(I18N.error_title_failed));
						dialog.SetMessage("The date null ");
						dialog.SetButton(Localise.GetString(I18N.global_cancel), (s, ev) => {
							return;
						});
						dialog.Show();
						pickDateText.Text = string.Empty;
						_dayOfLabel.Text = string.Empty;
					} else {
						list_date_from_server = list_date_server;
						// The adapter is used only as a view factory: each GetView result is
						// appended directly, and ItemSelectDate is handed over as the click
						// handler.
						OrderAdapter adapter = new OrderAdapter (Activity, list_date_from_server,ItemSelectDate);
						for (int i = 0; i < list_date_from_server.Count; i++) {
							containerDate.AddView( adapter.GetView(i, null, containerDate));
						}
						if (list_date_server.Count >= 0) {
							// Tag 0 on the first row's label makes the first date the default
							// selection. ItemSelectDate reads the Tag as an index into
							// list_date_from_server.
							last_text_view = containerDate.GetChildAt (0).FindViewById<TextView>(Resource.Id.text_date_list);
							last_text_view.Tag = 0;
							ItemSelectDate (last_text_view, null);
							pickDateText.Text = Localise.FBData (AppConfig.remarks.pickADate);
							btnContinue.Enabled = true;
						}
					}
				});
		}


		/// <summary>
		/// The sender must be a TextView whose Tag is a boxed int index. The previous label drops
		/// back to size 18 in the muted colour, and the sender grows to 22 in the accent colour.
		/// For example, tapping a label tagged 2 fills both date strings from
		/// list_date_from_server[2].
		/// </summary>
		void ItemSelectDate(object sender, EventArgs e)
		{
			if (last_text_view != null) {
				last_text_view.SetTextColor(Color.Rgb(191,165,142));
				last_text_view.TextSize = 18;
			}
			var i = (int)((TextView)sender).Tag;
			((TextView)sender).SetTextColor(Color.Rgb(198,114,37));
			((TextView)sender).TextSize = 22;

			_dayOfLabel.Text = Localise.GetDayForCurrentSelected (list_date_from_server[i]);

			selectdata = Convert.ToString (list_date_from_server [i]);
			date_send = list_date_from_server [i].ToString ("yyyy-MM-dd");

			last_text_view = (TextView)sender;
		}

		/// <summary>
		/// When no stored region has this id, selectedRegion is null and the next line throws. The
		/// catch then only hides the loading dialog, and the dates are never requested.
		/// </summary>
		void AfterUpdate(int index=0)
		{
			try{
				selectedRegion = LocalDataStore.GetInstance ().GetRegion ().Where (t => t.id == index).FirstOrDefault ();
				_selectregion.Text=selectedRegion.zip_code + " - " + selectedRegion.title;
				ConnectManager.GetInstance().GetShiftsAvialableDates(ConnectionHelper.GetInstance(this.Activity), StatusLogAvialableDates);
			}catch(Exception){
				hideLoading ();
			}
		}
		/// <summary>
		/// Uses the region chosen in SelectedDataManager when one is set, otherwise the stored
		/// user's region_id. With no user or no region_id, the labels are cleared, Continue is
		/// disabled and the region picker opens.
		/// </summary>
		void CheckCustomerRegion(){
			DBUserAuth logUser = LocalDataStore.GetInstance ().GetUserAuth ();
			if (logUser != null && logUser.region_id != null) {
				if (SelectedDataManager.region==null){
					AfterUpdate (logUser.region_id.Value);
				}else{
					AfterUpdate (SelectedDataManager.region.id);
				}
			} else {
				pickDateText.Text = string.Empty;
				_dayOfLabel.Text = string.Empty;
				btnContinue.Enabled = false;
				ImageHelper.DetachLoading (this.Activity);
				this.StartActivity (new Intent (Activity, typeof(SelectRegionActivity)));

				Activity.Finish ();
			}
		}

		/// <summary>
		/// A true flag means the region request succeeded and the customer's region can be
		/// resolved.
		/// </summary>
		void StatusLogRegion(bool flag,string message){
			Activity.RunOnUiThread (delegate {
				if (flag) {
					CheckCustomerRegion ();
				} else {
					// Only a Forbidden reply triggers a silent sign-in again. Any other failure
					// hides the loading dialog.
					if (message.ToUpper () == @"Forbidden".ToUpper ()) {
						CheckUserToken ();
					} else {
						hideLoading ();
					}
				}
			});
		}

		/// <summary>
		/// Re-authenticates silently with the saved credentials and the device id;
		/// StatusLogAuthenticate continues the chain. Without saved credentials the host activity
		/// simply finishes.
		/// </summary>
		void CheckUserToken() {
			DBUserAutoLogin savedUser = LocalDataStore.GetInstance().GetUserForLogin();
			if (savedUser != null) {
				CustomerDetail bedy = new CustomerDetail ();
				bedy.Add (ApiParam.CUSTOMER.email.GetDescriptionFromEnumValue (), savedUser.user);
				bedy.Add (ApiParam.CUSTOMER.password.GetDescriptionFromEnumValue (), savedUser.password);
				bedy.Add (ApiParam.CUSTOMER.device_id.GetDescriptionFromEnumValue (), UIHelper.DeviceIdentifier);

				ConnectManager.GetInstance().AuthenticateCustomer(bedy, StatusLogAuthenticate);
			} else {
				this.Activity.Finish();
			}
		}

		/// <summary>
		/// On success the region check resumes. On failure the loading dialog is hidden, and a
		/// "CheckParseConfig" message (case-insensitive) is only logged instead of raising the
		/// failure dialog.
		/// </summary>
		void StatusLogAuthenticate (bool flag, string message)
		{
			this.Activity.RunOnUiThread (() =>
				{
					if (flag) {
						CheckCustomerRegion();
					}
					else{
						this.hideLoading();
						if (message.ToUpper() == "CheckParseConfig".ToUpper()) {
							Console.WriteLine ("CheckParseConfig");
						} else {

							var builder = new Android.App.AlertDialog.Builder(this.Activity);

							var dialog= builder.Create();
							dialog.SetTitle(Localise.GetString(I18N.error_title_failed));
							dialog.SetMessage(Localise.FBData (AppConfig.popups.authenticationFailed));
							dialog.SetButton(Localise.GetString(I18N.global_cancel), (s, ev) => {
								return;
							});
							dialog.Show();
						}
					}
				}
			);
		}

		void showLoading() {
			// A new full-screen dialog is built on every call; it cannot be dismissed by back or
			// outside taps.
			loading = new Dialog(this.Activity,Android.Resource.Style.ThemeFullScreen);
			loading.SetCancelable (false);
			loading.SetCanceledOnTouchOutside (false);

			loading.SetContentView (Resource.Layout.LoadingScreen);

			TextView txwait = loading.FindViewById<TextView> (Resource.Id.loadingText);
			txwait.Text = Localise.GetString (I18N.loading_bee);
			loading.Show ();
		}

		void hideLoading() {
			loading.Dismiss();
			loading=null;
		}

		public override void OnResume ()
		{
			base.OnResume ();
		}

	}
}
