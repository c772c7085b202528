namespace JalsaTia
{
    /// <summary>
    /// Detail of one location.
    /// </summary>
    public class LocationInfo
    {
        public string name { get; set; }
    }
}
