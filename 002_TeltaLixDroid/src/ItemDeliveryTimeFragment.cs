using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Dialog of one location picked in DeliveryAdapter; item must be set before Show.
    /// </summary>
    public class ItemDeliveryTimeFragment : DialogFragment
    {
        public AvailableLocations item;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.item_delivery_time, container, false);
            TextView locationName = view.FindViewById<TextView>(Resource.Id.delivery_time_location);
            locationName.Text = item.name;
            return view;
        }
    }
}
