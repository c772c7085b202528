using System.Collections.Generic;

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
    /// Lists the regions stored by the Order tab. A tap keeps the region in SelectedDataManager
    /// and opens the tabs again, since the Order tab finished them before coming here.
    /// </summary>
    [Activity(Label = "SelectRegionActivity", Theme = "@style/MyTheme")]
    public class SelectRegionActivity : AppCompatActivity
    {
        List<DBRegion> regions;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.select_region_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.TitleSelectRegion);
            SetSupportActionBar(toolbar);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            ListView listRegion = FindViewById<ListView>(Resource.Id.list_region);
            regions = LocalDataStore.GetInstance().GetRegion();
            listRegion.Adapter = new SelectRegionAdapter(this, regions);
            listRegion.ItemClick += (sender, e) =>
            {
                SelectedDataManager.region = regions[e.Position];
                StartActivity(new Intent(this, typeof(ActivityTabBar)));
                Finish();
            };
        }
    }
}
