using System.Collections.Generic;

namespace JalsaTia
{
    /// <summary>
    /// The pictures of a location; color_image holds the colour photos in several sizes.
    /// </summary>
    public class LocationImage
    {
        public List<ProductImages> color_image { get; set; }
    }
}
