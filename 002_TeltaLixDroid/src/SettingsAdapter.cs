/*
 * Shows a list of strings as list view rows. Each row is an inflated setting_item whose text field
 * holds the string at that position in the asset font ABeeZee. The item id is the position, and
 * the adapter reads the list reference given to the constructor.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace TeltaLix.Droid
{
    public class SettingsAdapter : BaseAdapter<string>
    {
        private Context context;
        private View _view;
        List<string> list_settings;
        public SettingsAdapter(Activity c, List<string> _list_settings)
        {
            context = c;
            list_settings = _list_settings;
        }
        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count => this.list_settings.Count;

        public override string this[int position] => this.list_settings[position];

        /// <summary>
        /// Inflates a fresh row on each call and keeps only the latest one in _view. An
        /// out-of-range position throws from the list indexer.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Typeface face = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, "ABeeZeeRegular.otf");
            _view = LayoutInflater.From(context).Inflate(Resource.Layout.setting_item, parent, false);
			TextView tvName = _view.FindViewById<TextView>(Resource.Id.txtname);
			tvName.Text = list_settings[position];
			tvName.SetTypeface(face, TypefaceStyle.Normal);
            return _view;
        }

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
