/*
 * Looks up a food row's child views once, so the adapter can bind data to them, and wires the
 * row's click handlers when the holder is built. The plus and minus lambdas read the position
 * field at click time, not at creation, so position must be set whenever the holder is bound to a
 * row. The detail handler instead gets the tapped view as its sender and finds the row through
 * that view.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using static JalsaTia.ConnectManager;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Views of one food row of MenuAdapter. The picture and the name open the product's page; the
    /// plus and minus buttons call plusMinus with true or false and the row's position.
    /// </summary>
    class MenuViewHolder : RecyclerView.ViewHolder
    {
        public int position;
        public TextView foodNameTextView;
        public TextView priceTextView;
        public TextView countTextView;
        public TextView countLeftTextView;
        public ProgressBar loadingImageView;
        public ImageView foodImageView;
        public ImageView temperatureImageView;

        public MenuViewHolder(View itemView, EventHandler openProductDetailPage, StatusResponseObject<int> plusMinus) : base(itemView)
        {
            foodNameTextView = itemView.FindViewById<TextView>(Resource.Id.food_name);
            priceTextView = itemView.FindViewById<TextView>(Resource.Id.food_price);
            countTextView = itemView.FindViewById<TextView>(Resource.Id.food_count);
            countLeftTextView = itemView.FindViewById<TextView>(Resource.Id.food_count_left);
            loadingImageView = itemView.FindViewById<ProgressBar>(Resource.Id.food_loading);
            foodImageView = itemView.FindViewById<ImageView>(Resource.Id.food_image);
            temperatureImageView = itemView.FindViewById<ImageView>(Resource.Id.food_temperature);

            // One handler serves both the picture and the name, and it receives whichever view was
            // tapped, so both views need the row index.
            foodImageView.Click += openProductDetailPage;
            foodNameTextView.Click += openProductDetailPage;
            // The "plus" and "minus" texts travel as the message argument. Only the boolean
            // chooses the direction.
            itemView.FindViewById<ImageButton>(Resource.Id.btn_plus).Click += (sender, e) => plusMinus(true, "plus", position);
            itemView.FindViewById<ImageButton>(Resource.Id.btn_minus).Click += (sender, e) => plusMinus(false, "minus", position);
        }
    }
}
