namespace JalsaTia
{
    /// <summary>
    /// A location inside an AvailableDetailsGroup, with its delivery times.
    /// </summary>
    public class AvailableGroupLocation
    {
        public int id { get; set; }
        public string name { get; set; }
        public AvailableDeliveryTimes[] deliveries { get; set; }
    }
}
