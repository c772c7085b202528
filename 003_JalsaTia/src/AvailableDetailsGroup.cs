using System.Collections.Generic;

namespace JalsaTia
{
    /// <summary>
    /// A named group of locations with their delivery times on one date.
    /// </summary>
    public class AvailableDetailsGroup
    {
        public string name { get; set; }
        public List<AvailableGroupLocation> locations { get; set; }
    }
}
