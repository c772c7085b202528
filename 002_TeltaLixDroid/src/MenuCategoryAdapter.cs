/*
 * Shows category names as list rows and tags each TextView with its position. A recycled row view
 * is reused unless it last showed row 0, which is styled orange at size 18. Every row is wired to
 * one shared click handler.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace TeltaLix.Droid
{
    class MenuCategoryAdapter : BaseAdapter<string>
    {
        List<string> items;
        EventHandler clickEvent;
        /// <summary>
        /// Holds only the TextView of the most recently bound row.
        /// </summary>
        public TextView categoryTextView { get; private set; }
        Activity context;
        public MenuCategoryAdapter(List<string> _items, EventHandler _clickEvent, Activity _context)
        {
            items = _items;
            clickEvent = _clickEvent;
            context = _context;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get
            {
                return items.Count;
            }
        }

        public override string this[int position]
        {
            get
            {
                return items[position];
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // A recycled view tagged 0 carries the first row's styling, so a fresh view is
            // inflated in its place.
            if (view == null || (int)view.FindViewById<TextView>(Resource.Id.categoryTextView).Tag == 0) // otherwise create a new one
                view = LayoutInflater.From(context).Inflate(Resource.Layout.menu_categories_item, parent, false);

            categoryTextView = view.FindViewById<TextView>(Resource.Id.categoryTextView);
            // Only the first row gets the orange 18-size style; it is never reset, so the view of
            // row 0 is not reused for another row.
            if(position == 0)
            {
                categoryTextView.SetTextColor(Color.Rgb(198, 114, 37));
                categoryTextView.TextSize = 18;
            }
            categoryTextView.Text = items[position];
            categoryTextView.Tag = position;
            // Removing before adding keeps one subscription on a reused view, so a click fires the
            // handler once.
            categoryTextView.Click -= clickEvent;
            categoryTextView.Click += clickEvent;
            
            return view;
        }
    }
}
