namespace JalsaTia
{
    /// <summary>
    /// A delivery time of a location: the post arrival and departure of AvialablePostArrivals.
    /// </summary>
    public class AvailableDeliveryTimes : AvialablePostArrivals
    {
    }
}
