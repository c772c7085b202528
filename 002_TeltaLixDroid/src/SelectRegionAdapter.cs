/*
 * Lists regions, one row per DBRegion, each reading as its zip code and title. The adapter keeps
 * the list it is given and indexes it by row position, which also serves as the item id.
 */
using System.Collections.Generic;

using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using JalsaTia;

namespace TeltaLix.Droid
{
    public class SelectRegionAdapter : BaseAdapter<DBRegion>
    {
        Activity _context;
        readonly List<DBRegion> _items;
        public SelectRegionAdapter(Activity context, List<DBRegion> items)
        {
            _context = context;
            _items = items;
        }

        /// <summary>
        /// A new row is inflated on every call. For zip_code 12345 and title North the row reads
        /// "12345 - North".
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Typeface regTF = Typeface.CreateFromAsset(Application.Context.Assets, "ABeeZeeRegular.otf");

            var item = _items[position];
            View view = _context.LayoutInflater.Inflate(Resource.Layout.item_list_select_region_layout, null);
            TextView txtBubble = view.FindViewById<TextView>(Resource.Id.txtBubble);
            txtBubble.SetTypeface(regTF, TypefaceStyle.Normal);

            txtBubble.Text = item.zip_code + " - " + item.title;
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
        public override DBRegion this[int position]
        {
            get { return _items[position]; }
        }
    }
}
