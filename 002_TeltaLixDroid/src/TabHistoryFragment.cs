using System;
using Android.App;
using Android.Content;
using Android.OS;
using JalsaTia;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;

namespace TeltaLix.Droid
{
	/// <summary>
	/// Order history tab: pages orders from the server, merges them into list_orders without
	/// pending ones, and opens an order's details on tap.
	/// </summary>
	public class TabHistoryFragment : Android.App.Fragment
	{
		//variables
		ListView listOrdersHistory;
		Dialog alertLoading;
		TextView textViewStartMeal;
		List<DBOrder> list_orders = new List<DBOrder>();
		List<DBOrder> list_last_orders = new List<DBOrder>();
		/// <summary>
		/// curPageId is the page last confirmed by the server; nextVisitedPageId is the server's
		/// next page, 0 meaning none.
		/// </summary>
		int curPageId = 1;
		int nextVisitedPageId = 1;
		int curVisibleOrder;
		bool isGettingRecords;
		int lastGetItemCount; //this will hold the number of items in last get

		//constructors
		public TabHistoryFragment()
		{
		}

		//events
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.tab_history, container, false);
			listOrdersHistory = view.FindViewById<ListView>(Resource.Id.lvlist_orders_history);
			textViewStartMeal = view.FindViewById<TextView>(Resource.Id.text_view_start_meal);
			textViewStartMeal.Visibility = ViewStates.Gone;

			listOrdersHistory.ItemClick += (sender, e) =>
			{
				// list_orders backs the adapter, so the tapped position indexes it directly.
				LocalDataStore.temp_selected_order = list_orders[e.Position];
				StartActivity(new Intent(Activity, typeof(HistoryOrderDetailActivity)));
			};
			listOrdersHistory.Scroll += ListOrdersHistory_Scroll;
			listOrdersHistory.ScrollingCacheEnabled = false;

			return view;
		}

		private void ListOrdersHistory_Scroll(object sender, AbsListView.ScrollEventArgs e)
		{
			if(listOrdersHistory.ChildCount == 0)
			{
				return;
			}
			// One before the first visible row, restored by SetSelection after the adapter is
			// replaced.
			curVisibleOrder = listOrdersHistory.FirstVisiblePosition - 1;
			// Fetches when the second-to-last row becomes visible, only if no request is running
			// and the server reported a next page.
			if (listOrdersHistory.LastVisiblePosition == listOrdersHistory.Adapter.Count - 2 && !isGettingRecords && nextVisitedPageId != 0)
			{
				isGettingRecords = true;
				// A full page of 20 moves on to the next page; a shorter one asks for the page
				// the server reported as next.
				ConnectManager.GetInstance().GetCheckExistingOrders(ConnectionHelper.GetInstance(new Activity()), StatusLogOrders, lastGetItemCount >= 20 ? curPageId + 1 : nextVisitedPageId);
			}
		}

		void StatusLogOrders(bool flag, string message, List<DBOrder> _list_orders, PaginationItem paginateItem)
		{
			Activity?.RunOnUiThread(() =>
			{
				alertLoading.Dismiss();
				isGettingRecords = false;
				// Only the first response after OnResume (page 1, count reset to 0) starts the
				// lists afresh.
				if (curPageId == 1 && lastGetItemCount == 0)
				{
					list_orders.Clear();
					list_last_orders.Clear();
				}
				if (flag)
				{
					var send_list = new List<DBOrder>(); //this variable will be the list used to assigned new item to the list_orders

					if (paginateItem != null)
					{

						// The same page came back again, so only orders not seen in the last
						// response are added, which avoids duplicates.
						if (curPageId == paginateItem.current) //if the current id is equal to the one incoming
															   //this means that the server is giving us different items
						{
							//then simply add items not in list
							foreach (var item in _list_orders)
							{
								var _exist = list_last_orders.Exists(obj => obj.id == item.id);
								if (!_exist)
								{
									send_list.Add(item);
								}
							}
						}
						else //if not the same
						{
							send_list = _list_orders;
						}
						curPageId = paginateItem.current; //assign 
						lastGetItemCount = _list_orders.Count;
					}
					else
					{
						send_list = _list_orders;
					}
					// No pagination info means no further pages, which stops scroll loading.
					nextVisitedPageId = paginateItem != null ? Convert.ToInt16(paginateItem.next) : 0;
					list_last_orders = _list_orders; //this will be the new list_last_orders everytime OnReturn
					// Pending orders are filtered out only here, after the duplicate check against
					// list_last_orders, which keeps them.
					send_list.Where(s => s.status.ToLower() != "pending").ToList().ForEach(list_orders.Add);

					if (list_orders.Count == 0)
					{
						listOrdersHistory.Visibility = ViewStates.Gone;
						textViewStartMeal.Visibility = ViewStates.Visible;
						textViewStartMeal.Text = Localise.FBData(FirebaseManager.AppConfig.remarks.myOrderListEmpty);
					}
					else
					{
						listOrdersHistory.Visibility = ViewStates.Visible;
						textViewStartMeal.Visibility = ViewStates.Gone;
					}

					listOrdersHistory.Adapter = new HistoryAdapter(this.Activity, list_orders);
					listOrdersHistory.SetSelection(curVisibleOrder); //maintain scroll bar to the last know save position

					// A pending order-detail flag opens that order once it appears in the loaded
					// list, then the flag is cleared.
					if (!string.IsNullOrEmpty(LocalDataStore.detailOrderTransac))
					{
						LocalDataStore.detailOrderTransac = null;
						var order = LocalDataStore.GetInstance().GetNewOrder();
						if (order != null)
						{
							var order_detail = list_orders.Where(m => m.id == order.id).FirstOrDefault();
							if (order_detail != null)
							{
								LocalDataStore.temp_selected_order = order_detail;
								StartActivity(new Intent(Activity, typeof(HistoryOrderDetailActivity)));
							}

						}
					}
				}
				else
				{
					// Any failed fetch sends the user back to login after OK.
					var builder = new Android.App.AlertDialog.Builder(this.Activity);
					var alert = builder.Create();
					alert.SetTitle(Localise.GetString(I18N.textwarning));
					alert.SetMessage(message);
					alert.SetButton(Localise.GetString(I18N.buttonok), (s, ev) =>
					{
						Activity.Finish();
						StartActivity(new Intent(Activity, typeof(LoginActivity)));
					});
					alert.Show();
				}
			});

		}

		public override void OnResume()
		{
			base.OnResume();
			var user = LocalDataStore.GetInstance().GetUserAuth();

			// A fetch from before a pause may still be running; its dialog goes before a new one replaces it.
			alertLoading?.Dismiss();
			alertLoading = new Dialog(Activity, Android.Resource.Style.ThemeTranslucentNoTitleBar);
			alertLoading.SetCancelable(false);
			alertLoading.SetCanceledOnTouchOutside(false);
			alertLoading.SetContentView(Resource.Layout.popup_loading);
			var text = alertLoading.FindViewById<TextView>(Resource.Id.textfieldloading);
			text.Text = Localise.GetString(I18N.Loading);
			alertLoading.Show();

			// Blocks scroll loading until the first response arrives; curPageId, nextVisitedPageId
			// and lastGetItemCount reset so that response rebuilds the list from page 1.
			isGettingRecords = true;
			curPageId = 1;
			nextVisitedPageId = 1;
			lastGetItemCount = 0;
			ConnectManager.GetInstance().GetCheckExistingOrders(ConnectionHelper.GetInstance(new Activity()), StatusLogOrders, curPageId);
		}
	}
}
