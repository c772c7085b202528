namespace JalsaTia
{
    /// <summary>
    /// A location that has shifts on the asked date.
    /// </summary>
    public class AvailableLocations
    {
        public string name { get; set; }
        public LocationImage image { get; set; }
    }
}
