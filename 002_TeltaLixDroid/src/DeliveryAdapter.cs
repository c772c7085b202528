/*
 * Supplies the rows of a list of pickup locations, each showing a name and an image that Picasso
 * loads from a URL. Tapping a row's location button or its logo opens ItemDeliveryTimeFragment as
 * a dialog for that row's AvailableLocations item. Taps on the image go to the clickImage handler
 * the owner assigns, with the row position in the image's Tag. The adapter keeps a reference to
 * the list passed in rather than a copy, so the owner's changes to it show up once the adapter is
 * notified.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using JalsaTia;

using Square.Picasso;

namespace TeltaLix.Droid
{
    public class DeliveryAdapter : BaseAdapter<AvailableLocations>
    {
        /// <summary>
        /// Assigned by the owner. GetView attaches it to each row's location image, whose Tag holds
        /// the row position so the handler can find the item.
        /// </summary>
        public EventHandler clickImage;
        bool flag_show;
        readonly List<AvailableLocations> _items;
        Activity _context;
        ListView deliveryTime;
        RelativeLayout buttonLocation;

        string parent_path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "TeltaLixFiles");

        public DeliveryAdapter(Activity context, List<AvailableLocations> items)
        {
            _context = context;
            _items = items;
        }

        public DBRegion region { get; set; }

        /// <summary>
        /// A new row view is inflated on every call and convertView is not reused, so the click
        /// handlers below are always attached to a fresh view.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Typeface regTF = Typeface.CreateFromAsset(Application.Context.Assets, "ABeeZeeRegular.otf");

            var item = _items[position];
            View view = _context.LayoutInflater.Inflate(Resource.Layout.item_list_select_delevery, parent, false);
            buttonLocation = view.FindViewById<RelativeLayout>(Resource.Id.btn_location);

            var nameLocation = view.FindViewById<TextView>(Resource.Id.locationname);
            ImageView imageLocation = view.FindViewById<ImageView>(Resource.Id.imgLocation);
            ImageView imageLogo = view.FindViewById<ImageView>(Resource.Id.imageLogoLocation);

            // The no-image resource stays visible when the item has no usable color image URL.
            imageLocation.SetImageResource(Resource.Mipmap.no_image);
            nameLocation.SetTypeface(regTF, TypefaceStyle.Normal);
                
            DBLocalImage item_image = LocalDataStore.GetInstance().GetLocalImageById(item.name);

            deliveryTime = view.FindViewById<ListView>(Resource.Id.delivery_time_array);

            // Only the first color image is used, when the list has one.
            if (item.image != null)
            {
                if (item.image.color_image != null && item.image.color_image.Count > 0)
                {
                    if (item.image.color_image[0].image_url_xxl != null)
                    {
                        // Center keeps the placeholder at its own size while loading. Both the
                        // success and error callbacks switch to CenterCrop so the final picture,
                        // or the error image, fills the view.
                        imageLocation.SetScaleType(ImageView.ScaleType.Center);

                        Picasso.With(this._context).Load(item.image.color_image[0].image_url_xxl)
                            .Error(Resource.Mipmap.no_image)
                            .Placeholder(Resource.Mipmap.icon_image_placeholder)
                            .Into(imageLocation, () => { imageLocation.SetScaleType(ImageView.ScaleType.CenterCrop); }, () => { imageLocation.SetScaleType(ImageView.ScaleType.CenterCrop); });
                    }
                }
            }
            nameLocation.Text = item.name;
            buttonLocation.Click += (sender, e) =>
            {
                ShowDialogFragmentTime(item);
            };

            imageLogo.Click += (object sender, EventArgs e) =>
            {
                ShowDialogFragmentTime(item);
            };

            // Removing before adding keeps clickImage attached only once to this image.
            imageLocation.Tag = position;
            imageLocation.Click -= clickImage;
            imageLocation.Click += clickImage;
            return view;
        }

        /// <summary>
        /// The chosen location is assigned to the fragment before Show, which commits the
        /// transaction under the tag show_time_list. The back-stack entry lets Back close the
        /// dialog.
        /// </summary>
        void ShowDialogFragmentTime(AvailableLocations _item)
        {
            ItemDeliveryTimeFragment item = new ItemDeliveryTimeFragment();
            FragmentTransaction ft = _context.FragmentManager.BeginTransaction();
            item.SetStyle(DialogFragmentStyle.NoTitle, 0);
            ft.AddToBackStack(null);
            item.item = _item;
            item.Show(ft, "show_time_list");
        }

        /// <summary>
        /// Toggles a layout between two heights given in density-independent units: below 100 units
        /// it becomes 158, otherwise 70. For example, at density 2 a height of 140 px is under 200
        /// px, so it grows to 316 px and the button shows plus3x; a height of 316 px shrinks to 140
        /// px and the button shows minus3x.
        /// </summary>
        void ShowHideTimeForLocation(View _layout, ImageView btnImage)
        {
            ViewGroup.LayoutParams param = _layout.LayoutParameters;

            if (param.Height < 100f * _context.Resources.DisplayMetrics.Density)
            {
                param.Height = (int)(158f * _context.Resources.DisplayMetrics.Density);
                btnImage.SetImageResource(Resource.Drawable.plus3x);
            }
            else
            {
                param.Height = (int)(70f * _context.Resources.DisplayMetrics.Density);
                btnImage.SetImageResource(Resource.Drawable.minus3x);
            }
            _layout.LayoutParameters = param;
            Console.WriteLine("Show time = " + flag_show);
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override int Count
        {
            get { return _items.Count; }
        }
        public override AvailableLocations this[int position]
        {
            get { return _items[position]; }
        }

    }
}
