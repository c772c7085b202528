/*
 * Fills the product list's recycler rows with the name, price, selected count from LocalDataStore,
 * quantity left, temperature icon and a Picasso-loaded picture. Two arrays indexed by row position
 * remember each row's picture URL and whether it has loaded once. A row that loaded before asks
 * the cache only, and it tries the network again only when that offline request fails. Each new
 * holder receives the detail-page handler and plusMinus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using JalsaTia;
using static JalsaTia.ConnectManager;
using Square.Picasso;

namespace TeltaLix.Droid
{
    class MenuAdapter : RecyclerView.Adapter
    {
        private List<ProductItemResponse> items;
        private string[] imageLinks;
        /// <summary>
        /// True once Picasso has shown the row's picture, which lets later binds use the
        /// offline-only policy.
        /// </summary>
        private bool[] imageCached;
        private EventHandler openProductDetailPage;
        private StatusResponseObject<int> plusMinus;
        Android.App.Activity context;

        public MenuAdapter(List<ProductItemResponse> _items, EventHandler _openProductDetailPage, StatusResponseObject<int> _plusMinus, Android.App.Activity _context)
        {
            items = _items;
            openProductDetailPage = _openProductDetailPage;
            plusMinus = _plusMinus;
            context = _context;

            imageLinks = new string[items.Count];
            imageCached = new bool[items.Count];
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.food_list_item, parent, false);
            return new MenuViewHolder(view, openProductDetailPage, plusMinus);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var vh = holder as MenuViewHolder;
            // Holders are recycled, so the position a holder shows is set again on every bind.
            vh.position = position;


            Typeface font = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, "ABeeZeeRegular.otf");
            vh.foodNameTextView.SetTypeface(font, TypefaceStyle.Normal);
            vh.priceTextView.SetTypeface(font, TypefaceStyle.Normal);
            vh.countTextView.SetTypeface(font, TypefaceStyle.Normal);
            vh.countLeftTextView.SetTypeface(font, TypefaceStyle.Normal);


            var product = items[position];
            vh.foodNameTextView.Text = product.name;
            // Example: price 1234.5 gives "$ 1,234.50", and 0.5 gives "$ 0.50".
            vh.priceTextView.Text = string.Format("$ {0:##,##0.00}", product.price);
            // count_selected_menu is indexed by row position, so it must hold an entry for every
            // item.
            vh.countTextView.Text = LocalDataStore.count_selected_menu[position].ToString();
            vh.countLeftTextView.Text = product.left_quantity.ToString();

            if (imageLinks[position] == null && product.images.Length > 0)
            {
                // Takes the first image whose locale equals Localise.images_language and whose
                // type is "menu" in any letter case, and uses its xxl URL. If none matches, the
                // link stays null and the search runs again on every bind.
                var stock_image = product.images.ToList().Find(s => s.locale == Localise.images_language && s.image_type.ToLower() == "menu");
                if(stock_image != null)
                {
                    imageLinks[position] = stock_image.image_url_xxl;
                    imageCached[position] = false;
                }                
            }

            if (imageLinks[position] != null)
            {
                // The spinner appears only for a picture not yet seen, because a cached one should
                // show at once.
                if (!imageCached[position])
                {
                    vh.loadingImageView.Visibility = ViewStates.Visible;
                }

                var request = Picasso.With(context).Load(imageLinks[position]);
                if (imageCached[position])
                {
                    // With Offline, Picasso answers from its cache only and skips the network.
                    request = request.NetworkPolicy(NetworkPolicy.Offline);
                }
                request.Error(Resource.Drawable.no_product_picture)
                .Into(vh.foodImageView, () =>
                {
                    imageCached[position] = true;
                    vh.loadingImageView.Visibility = ViewStates.Gone;
                }, () =>
                {
                    // A failure while the flag is set means the offline request missed the cache,
                    // so the flag is cleared and the picture is fetched once more over the
                    // network. A failed network request just hides the spinner and leaves the
                    // error drawable.
                    if (imageCached[position])
                    {
                        imageCached[position] = false;
                        vh.loadingImageView.Visibility = ViewStates.Visible;
                        Picasso.With(context).Load(imageLinks[position])
                        .Error(Resource.Drawable.no_product_picture)
                        .Into(vh.foodImageView, () =>
                        {
                            vh.loadingImageView.Visibility = ViewStates.Gone;

                            imageCached[position] = true;
                        }, () =>
                        {
                            vh.loadingImageView.Visibility = ViewStates.Gone;
                        });
                    }
                    else
                    {
                        vh.loadingImageView.Visibility = ViewStates.Gone;
                    }
                });
            } else
            {
                // The placeholder is set directly so a recycled view does not keep another row's
                // picture.
                vh.foodImageView.SetImageResource(Resource.Drawable.no_product_picture);
                vh.loadingImageView.Visibility = ViewStates.Gone;
            }

            vh.temperatureImageView.SetImageResource(TemperatureHelper.TemperatureToResource(product.temperature));

            // These tags are rewritten on each bind so the views carry the row they now show.
            vh.foodImageView.Tag = position;
            vh.foodNameTextView.Tag = position;
        }

        public override int ItemCount
        {
            get
            {
                return items.Count;
            }
        }
    }
}
