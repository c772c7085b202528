/*
 * Shows a list of dates formatted by UIHelper, with the first date highlighted, and routes every
 * tap to one handler that the owner passes in. OrderData is a plain holder for lists of locations,
 * images and names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using JalsaTia;

namespace TeltaLix.Droid
{
    public class OrderAdapter : BaseAdapter<DateTime>
    {
        Context context;
        View _view;
        private List<DateTime> list_date_from_server;
        EventHandler click_textview;
        public OrderAdapter(Context c, List<DateTime> list_date , EventHandler _click_textview)
        {
            context = c;
            list_date_from_server = list_date;
            click_textview = _click_textview;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count {
            get {
                return list_date_from_server.Count;
            }
        }

        public override DateTime this[int position] {
            get {
                return list_date_from_server[position];
            }
        }

        /// <summary>
        /// Inflates a new row on each call and ignores convertView. The first row gets a distinct
        /// color and larger text, which applies only to that freshly inflated view.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TextView txtDate;

            var regTF = Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "ABeeZeeRegular.otf");

            // _view holds only the most recently built row.
            _view = LayoutInflater.From(context).Inflate(Resource.Layout.list_date, parent, false);
            txtDate = _view.FindViewById<TextView>(Resource.Id.text_date_list);
            txtDate.SetTypeface(regTF, Android.Graphics.TypefaceStyle.Normal);

            if (position == 0)
            {
                txtDate.SetTextColor(Android.Graphics.Color.Rgb(198, 114, 37));
                txtDate.TextSize = 22;
            }

            txtDate.Text = UIHelper.GetFormattedDate(list_date_from_server.ElementAt(position));
            // The row index in Tag lets the shared click_textview handler tell which date was
            // tapped, and removing before adding keeps a single subscription.
            txtDate.Tag = position;
            txtDate.Click -= click_textview;
            txtDate.Click += click_textview;
            return _view;
        }

        /// <summary>
        /// Both overrides only forward to BaseAdapter.
        /// </summary>
        public override void NotifyDataSetChanged()
        {
            base.NotifyDataSetChanged();
        }

        public override void NotifyDataSetInvalidated()
        {
            base.NotifyDataSetInvalidated();
        }
    }


    public class OrderData
    {
        public OrderData()
        {

        }
        public List<AvailableLocations> _list_locations_server { get; set; }
        public List<string> _list_uiimage { get; set; }
        public List<string> _list_name_image { get; set; }
    }
}
