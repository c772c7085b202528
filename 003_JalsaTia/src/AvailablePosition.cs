namespace JalsaTia
{
    /// <summary>
    /// A position inside a location.
    /// </summary>
    public class AvailablePosition
    {
        public string name { get; set; }
    }
}
