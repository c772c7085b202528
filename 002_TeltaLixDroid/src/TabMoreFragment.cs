/*
 * Builds a settings menu with four fixed entries, then one entry for each activated discovery item
 * from the remote app config, and a language toggle at the end. OnResume fills list_settings and
 * binds the adapter. The ItemClick handler works back from a tapped position to its entry by
 * walking the same discovery items in the same order, so the two loops must stay in step. Logout
 * asks for confirmation, signs out, and on success clears the stored auth and opens the login
 * screen. The language toggle switches between en and zh_CN, sends the change to the server, then
 * relabels the screen through OnResume.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using JalsaTia;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content.PM;
using Android.Support.V7.App;

namespace TeltaLix.Droid
{
	public class TabMoreFragment : Android.App.Fragment
	{
		//variables
		ListView settings_list;
		/// <summary>
		/// Created by showLoading and set to null by hideLoading; every hideLoading call must
		/// follow a showLoading.
		/// </summary>
		Dialog alertLoading;
		TextView btnLogOut;
		List<string> list_settings = new List<string>();

		const int CALL_PHONE_REQUEST_CODE = 100;
		/// <summary>
		/// Holds the tel: URL from the last tapped discovery item, so callPhone can still dial it
		/// after the permission callback returns.
		/// </summary>
		string phoneUrl;

		//constructors
		public TabMoreFragment()
		{
		}

		//events
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.tab_more, container, false);

			settings_list = view.FindViewById<ListView>(Resource.Id.settings_list);
			btnLogOut = view.FindViewById<TextView>(Resource.Id.btn_logout);
			btnLogOut.Text = Localise.GetString(I18N.Logout);

			btnLogOut.Click += BtnLogout_Click;

			settings_list.ItemClick += (sender, e) =>
			{
				if (e.Position == 0)
				{
					StartActivity(new Intent(Activity, typeof(UserProfileActivity)));
				}
				else if (e.Position == 1)
				{
					StartActivity(new Intent(Activity, typeof(MyCardsActivity)));
				}
				else if (e.Position == 2)
				{
					StartActivity(new Intent(Activity, typeof(TermsActivity)));
				}
				else if (e.Position == 3)
				{
					StartActivity(new Intent(Activity, typeof(PrivacyPolicyActivity)));
				}

				// Position 4 is the first one after the fixed entries. i only advances for
				// activated items, which matches OnResume adding only activated titles. For
				// example, items [active, inactive, active] sit at positions 4 and 5, and the
				// language entry lands at 6.
				var i = 4;
				if (FirebaseManager.AppConfig.app_settings.discovery_items != null && FirebaseManager.AppConfig.app_settings.discovery_items.Count > 0)
				{
					foreach (var disItems in FirebaseManager.AppConfig.app_settings.discovery_items)
					{
						if (disItems.activate)
						{
							if (e.Position == i)
							{
								// A URL starting with "tel:" is dialed. Any other URL opens
								// JobsActivity with the item's title and url as extras.
								if (Localise.FBData(disItems.url).Substring(0, 4) == "tel:")
								{
									phoneUrl = Localise.FBData(disItems.url);
									// Without the permission the call is requested, and dialing
									// waits for OnRequestPermissionsResult.
									if (Context.CheckSelfPermission(Android.Manifest.Permission.CallPhone) != Permission.Granted)
									{
										this.RequestPermissions(new String[] { Android.Manifest.Permission.CallPhone }, CALL_PHONE_REQUEST_CODE);
									}
									else
									{
										callPhone();
									}
								}
								else
								{
									var nextPage = new Intent(Activity, typeof(JobsActivity));
									nextPage.PutExtra("title", Localise.FBData(disItems.title));
									nextPage.PutExtra("url", Localise.FBData(disItems.url));
									StartActivity(nextPage);
								}
							}
							i++;
						}

					}
				}

				// After the loop, i is the position of the language entry, the last row added in
				// OnResume.
				if (e.Position == i)
				{
					// Any locale other than en switches to en, and en switches to zh_CN. The local
					// store and Localise.currLocale change before the server call, so they stay
					// changed whatever the reply says.
					if (Localise.currLocale != ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
					{
						showLoading();
						LocalDataStore.GetInstance().SetLocale(new DBLocale()
						{
							locale = ApiParam.GetDescriptionFromEnumValue(LOCALE.en)
						});
						Localise.currLocale = ApiParam.GetDescriptionFromEnumValue(LOCALE.en);

						CustomerDetail custDetail = new CustomerDetail();
						custDetail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.locale), "en");
						ConnectManager.GetInstance().CustomerUpdater(ConnectionHelper.GetInstance(new Activity()), custDetail, StatusLogCustomerUpdate);
					}
					else
					{
						showLoading();
						LocalDataStore.GetInstance().SetLocale(new DBLocale()
						{
							locale = ApiParam.GetDescriptionFromEnumValue(LOCALE.zh_CN)
						});
						Localise.currLocale = ApiParam.GetDescriptionFromEnumValue(LOCALE.zh_CN);
						CustomerDetail custDetail = new CustomerDetail();
						custDetail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.locale), "zh-CN");
						ConnectManager.GetInstance().CustomerUpdater(ConnectionHelper.GetInstance(new Activity()), custDetail, StatusLogCustomerUpdate);
					}
				}

			};

			return view;
		}

		void BtnLogout_Click(object sender, EventArgs e)
		{
			var builder = new Android.Support.V7.App.AlertDialog.Builder(Activity);
			builder.SetTitle(Localise.FBData(FirebaseManager.AppConfig.popups.logoutConfirm.title));
			builder.SetMessage(Localise.FBData(FirebaseManager.AppConfig.popups.logoutConfirm.body));
			// The positive button starts the sign-out; the neutral button only closes the dialog.
			builder.SetPositiveButton(Localise.GetString(I18N.LogoutNo), (s, ev) =>
			{
				showLoading();
				CustomerDetail custDetail = new CustomerDetail();
				custDetail.Add(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.device_id), UIHelper.DeviceIdentifier);
				ConnectManager.GetInstance().SignOut(ConnectionHelper.GetInstance(Activity.ApplicationContext), UIHelper.DeviceIdentifier, StatusLogOutCustomer);
			});
			builder.SetNeutralButton(Localise.GetString(I18N.LogoutYes), (s, ev) =>
			{
			});
			builder.Create().Show();
		}

		void StatusLogOutCustomer(bool flag, string message)
		{
			// The sign-out result is handled through RunOnUiThread because it touches the dialog
			// and starts activities.
			this.Activity.RunOnUiThread(() =>
			{
				hideLoading();
				if (flag)
				{
					// Success finishes the host activity and opens login; failure leaves the user
					// signed in and shows the server message.
					LocalDataStore.GetInstance().ClearUserAuth();
					Activity.Finish();
					StartActivity(new Intent(Activity, typeof(LoginActivity)));
				}
				else
				{
					Toast.MakeText(Activity, message, ToastLength.Short).Show();
				}
			});
		}

		void StatusLogCustomerUpdate(bool flag, string message, CustomerDetail custDetail)
		{
			Activity.RunOnUiThread(() =>
			{
				hideLoading();

				// UPDATE USER AUTH
				var user = LocalDataStore.GetInstance().GetUserAuth();
				// The stored locale comes from currLocale, set at tap time, not from the server
				// reply, and it is saved even when flag is false.
				if (Localise.currLocale == ApiParam.GetDescriptionFromEnumValue(LOCALE.en))
				{
					user.locale = "en"; //prevent mixup between DB and Culture Localisation
				}
				else
				{
					user.locale = "zh-CN";
				}
				LocalDataStore.GetInstance().AddUserAuth(user);

				((ActivityTabBar)Activity).abar.Title = Localise.GetString(I18N.mainTitle);
				// Calling OnResume directly rebuilds the menu labels and logout text in the new
				// language.
				OnResume();
				if (flag)
				{
					System.Console.WriteLine(flag + " " + message);
				}
				else
				{
					System.Console.WriteLine(flag + " " + message);
				}

			});
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

			if (requestCode == CALL_PHONE_REQUEST_CODE)
			{
				// Only one permission is requested, so the first result decides.
				if (grantResults[0] == Permission.Granted)
				{
					callPhone();
				}
				else
				{
					Toast.MakeText(Context, Localise.GetString(I18N.PermissionRejected), ToastLength.Short).Show();
				}
			}
		}

		void showLoading()
		{
			alertLoading = new Dialog(Activity, Android.Resource.Style.ThemeTranslucentNoTitleBar);
			alertLoading.SetCancelable(false);
			alertLoading.SetCanceledOnTouchOutside(false);
			alertLoading.SetContentView(Resource.Layout.popup_loading);
			var text = alertLoading.FindViewById<TextView>(Resource.Id.textfieldloading);
			text.Text = Localise.GetString(I18N.Loading);
			alertLoading.Show();
		}
		void hideLoading()
		{
			// There is no null check, so a second call without a showLoading in between would
			// fail.
			alertLoading.Dismiss();
			alertLoading = null;
		}

		void callPhone()
		{
			var callPhoneIntent = new Intent(Intent.ActionCall);
			callPhoneIntent.SetData(Android.Net.Uri.Parse(phoneUrl));
			StartActivity(callPhoneIntent);
		}

		public override void OnResume()
		{
			base.OnResume();

			btnLogOut.Text = JalsaTia.Localise.GetString(I18N.Logout);

			// The order of entries added here is the position order ItemClick relies on.
			list_settings.Clear();
			list_settings.Add(Localise.GetString(I18N.SettingsProfile));
			list_settings.Add(Localise.GetString(I18N.MyCardsTitle));
			list_settings.Add(Localise.GetString(I18N.TermsTitle));
			list_settings.Add(Localise.GetString(I18N.PrivacyPolicyTitle));

			if (FirebaseManager.AppConfig.app_settings.discovery_items != null && FirebaseManager.AppConfig.app_settings.discovery_items.Count > 0)
			{
				foreach (var disItems in FirebaseManager.AppConfig.app_settings.discovery_items)
				{
					if (disItems.activate)
					{
						list_settings.Add(Localise.FBData(disItems.title));
					}
				}
			}

			// The language entry is always last, after any discovery items.
			list_settings.Add(Localise.GetString(I18N.SettingsLang));

			settings_list.Adapter = new SettingsAdapter(this.Activity, list_settings);
		}
	}
}
