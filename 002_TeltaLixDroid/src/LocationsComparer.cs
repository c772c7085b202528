using System.Collections.Generic;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Orders the locations of a group by name.
    /// </summary>
    public class locationsComparer : IComparer<AvailableGroupLocation>
    {
        public int Compare(AvailableGroupLocation x, AvailableGroupLocation y)
        {
            return string.CompareOrdinal(x.name, y.name);
        }
    }
}
