/*
 * Sets up the main screen: it localises the toolbar title and the three tab button labels, then
 * wires each button to put a fresh fragment into tab_container. The Order tab is shown once during
 * creation, and every later tap builds a new fragment instance instead of reusing the one already
 * shown.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Holds the three tabs under one toolbar; Order shows first and the buttons below switch the
    /// fragment in the container.
    /// </summary>
    [Activity(Label = "TeltaLix", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ActivityTabBar : AppCompatActivity
    {
        public Android.Support.V7.Widget.Toolbar abar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_tab_bar);

            abar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            abar.Title = Localise.GetString(I18N.mainTitle);
            SetSupportActionBar(abar);

            Button btnOrder = FindViewById<Button>(Resource.Id.btn_tab_order);
            Button btnHistory = FindViewById<Button>(Resource.Id.btn_tab_history);
            Button btnMore = FindViewById<Button>(Resource.Id.btn_tab_more);
            btnOrder.Text = Localise.GetString(I18N.TitleOrder);
            btnHistory.Text = Localise.GetString(I18N.TitleHistory);
            btnMore.Text = Localise.GetString(I18N.TitleSettings);

            // Tapping the tab that is already showing still replaces it with a new instance.
            btnOrder.Click += (sender, e) => ShowTab(new TabOrderFragment());
            btnHistory.Click += (sender, e) => ShowTab(new TabHistoryFragment());
            btnMore.Click += (sender, e) => ShowTab(new TabMoreFragment());

            // Without this call the container stays empty until a button is tapped.
            ShowTab(new TabOrderFragment());
        }

        void ShowTab(Fragment tab)
        {
            // Replace removes the current fragment from the container before adding the new one.
            // The transaction is not added to the back stack, so Back leaves the activity rather
            // than returning to the previous tab.
            FragmentManager.BeginTransaction().Replace(Resource.Id.tab_container, tab).Commit();
        }
    }
}
