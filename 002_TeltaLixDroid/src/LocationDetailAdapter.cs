/*
 * Adapts a plain list of strings, which callers fill through position_name. Each row shows one
 * string and stores its index in the TextView's Tag, so one shared click handler can tell which
 * row was tapped.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace TeltaLix.Droid
{
    /// <summary>
    /// One header per location group; click_textview gets the tapped header, whose Tag is the
    /// group's index.
    /// </summary>
    public class LocationDetailAdapter : BaseAdapter<string>
    {
        Activity _context;
        public List<string> position_name = new List<string>();
        public EventHandler click_textview;

        public LocationDetailAdapter(Activity context)
        {
            _context = context;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = _context.LayoutInflater.Inflate(Resource.Layout.location_detail_item, parent, false);
            TextView textDetail = view.FindViewById<TextView>(Resource.Id.textView_detail);
            textDetail.Text = position_name[position];
            // The index is stored as a boxed int, so a handler must unbox it with an (int) cast.
            textDetail.Tag = position;
            // The += attaches whatever delegate click_textview holds at this moment. For rows to
            // react to taps, it must be set before they are drawn.
            textDetail.Click += click_textview;
            return view;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override int Count
        {
            get { return position_name.Count; }
        }
        public override string this[int position]
        {
            get { return position_name[position]; }
        }
    }
}
