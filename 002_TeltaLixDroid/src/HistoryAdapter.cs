/*
 * Binds a list of DBOrder records to list view rows, one inflated order_items_list row per
 * position. GetView parses each order's post_arrival with the invariant culture to fill a date
 * line and a "time @ location" line. It then maps the order's status string to a status icon. The
 * item id is the position, and Count and the indexer read the list reference given to the
 * constructor, so edits to that list appear after NotifyDataSetChanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Order history rows. The type argument makes the indexer return the DBOrder at a position.
    /// </summary>
    public class HistoryAdapter : BaseAdapter<DBOrder>
    {
        private Context context;
        /// <summary>
        /// Holds only the row built by the latest GetView call. Each call overwrites it before
        /// returning it.
        /// </summary>
        private View _view;
        List<DBOrder> list_orders;

        public HistoryAdapter(Activity c, List<DBOrder> _list_orders)
        {
            context = c;
            list_orders = _list_orders;
        }
        /// <summary>
        /// The id is the row position, so it names a slot in the list, not a particular order.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count => this.list_orders.Count;

        public override DBOrder this[int position] => this.list_orders[position];

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Loads the ABeeZee font from the app assets on every call and applies it to the three
            // text fields below.
            Typeface face = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, "ABeeZeeRegular.otf");
            DBOrder show_order = list_orders[position];
            // Inflates with attachToRoot false, so the list view itself decides where the row is
            // attached.
            _view = LayoutInflater.From(context).Inflate(Resource.Layout.order_items_list, parent, false);
            TextView ordernumberText = _view.FindViewById<TextView>(Resource.Id.ordernumber);
            TextView arrivaldateText = _view.FindViewById<TextView>(Resource.Id.arrivaldate);
            TextView arrivaLocText = _view.FindViewById<TextView>(Resource.Id.arrival_loc);
            ImageView status = _view.FindViewById<ImageView>(Resource.Id.imageView_status);
            ordernumberText.SetTypeface(face, TypefaceStyle.Normal);
            arrivaldateText.SetTypeface(face, TypefaceStyle.Normal);
            arrivaLocText.SetTypeface(face, TypefaceStyle.Normal);
            ordernumberText.Text = show_order.order_number;
            // A post_arrival string that the invariant culture cannot parse throws FormatException
            // out of GetView. The same string is parsed again on the next line.
            arrivaldateText.Text = UIHelper.GetFormattedDate(DateTime.Parse(show_order.post_arrival, CultureInfo.InvariantCulture));
            // Shows the 24-hour arrival time and the location name, for example "09:30 @ "
            // followed by the name. A null location throws here.
            arrivaLocText.Text = DateTime.Parse(show_order.post_arrival, CultureInfo.InvariantCulture).ToString("HH:mm") + " @ " + show_order.location.name;
            // The match is exact and case-sensitive. "paid" and "confirmed" share one icon.
            // "potential_delaying", any other string and a null status all fall to the pending
            // icon, because a null string switch goes to default.
            switch (show_order.status)
            {
                case "pending":
                    status.SetImageResource(Resource.Drawable.i_pending);
                    break;
                case "paid":
                    status.SetImageResource(Resource.Drawable.i_confirmed);
                    break;
                case "confirmed":
                    status.SetImageResource(Resource.Drawable.i_confirmed);
                    break;
                case "preparing":
                    status.SetImageResource(Resource.Drawable.i_preparing);
                    break;
                case "cooking":
                    status.SetImageResource(Resource.Drawable.i_cooking);
                    break;
                case "delivering":
                    status.SetImageResource(Resource.Drawable.i_delivering);
                    break;
                case "failed":
                    status.SetImageResource(Resource.Drawable.i_failed);
                    break;
                case "arrived":
                    status.SetImageResource(Resource.Drawable.i_arrived);
                    break;
                case "delaying":
                    status.SetImageResource(Resource.Drawable.i_delaying);
                    break;
                case "potential_delaying":
                    status.SetImageResource(Resource.Drawable.i_pending);
                    break;
                case "completed":
                    status.SetImageResource(Resource.Drawable.i_completed);
                    break;
                case "canceled":
                    status.SetImageResource(Resource.Drawable.i_canceled);
                    break;
                case "missed":
                    status.SetImageResource(Resource.Drawable.i_missed);
                    break;
                case "refunded":
                    status.SetImageResource(Resource.Drawable.i_refunded);
                    break;
                case "waived":
                    status.SetImageResource(Resource.Drawable.i_waived);
                    break;
                case "awarded":
                    status.SetImageResource(Resource.Drawable.i_awarded);
                    break;
                case "reward_missed":
                    status.SetImageResource(Resource.Drawable.i_reward_missed);
                    break;
                case "recharged":
                    status.SetImageResource(Resource.Drawable.i_recharged);
                    break;
                default:
                    status.SetImageResource(Resource.Drawable.i_pending);
                    break;
            }
            return _view;
        }

        /// <summary>
        /// Only forwards to the base class, which tells the attached list view to redraw from the
        /// current list.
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
}
