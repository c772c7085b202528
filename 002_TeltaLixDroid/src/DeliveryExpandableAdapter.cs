using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// One row per location: its name, a picture that opens the location's detail, and the list of
    /// its time slots; tapping a slot asks to order for it.
    /// </summary>
    public class DeliveryExpandableAdapter : BaseAdapter<AvailableGroupLocation>
    {
        Activity _context;
        List<AvailableGroupLocation> _items;
        public List<DBCloseTimeDelivery> listAvailableTimes;
        public EventHandler clickDetail;
        public EventHandler clickExpand;
        public SelectDeliveryActivity parentActivity;

        public DeliveryExpandableAdapter(Activity context, List<AvailableGroupLocation> items)
        {
            _context = context;
            _items = items;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];
            View view = _context.LayoutInflater.Inflate(Resource.Layout.delivery_group_item, parent, false);
            TextView name = view.FindViewById<TextView>(Resource.Id.group_location_name);
            ImageView image = view.FindViewById<ImageView>(Resource.Id.group_location_image);
            ImageView expand = view.FindViewById<ImageView>(Resource.Id.group_location_expand);
            ListView times = view.FindViewById<ListView>(Resource.Id.group_location_times);

            name.Text = item.name;
            image.SetImageResource(Resource.Mipmap.no_image);
            // The tags carry the row so the activity's handlers know which location was tapped.
            image.Tag = position;
            image.Click += clickDetail;
            expand.Tag = position;
            expand.Click += clickExpand;

            DeliveryViewTimeAdapter timesAdapter = new DeliveryViewTimeAdapter(_context, item);
            times.Adapter = timesAdapter;
            // Row 0 of the slot list is its header, so row n is slot n-1.
            times.ItemClick += (sender, e) =>
            {
                if (e.Position > 0)
                {
                    timesAdapter.ShowAlertSelectedData(e.Position - 1);
                }
            };
            if (parentActivity != null)
            {
                parentActivity.childListViews.Add(times);
                times.Visibility = parentActivity.expandStateList[position] ? ViewStates.Visible : ViewStates.Gone;
            }
            return view;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override int Count
        {
            get { return _items.Count; }
        }
        public override AvailableGroupLocation this[int position]
        {
            get { return _items[position]; }
        }
    }
}
