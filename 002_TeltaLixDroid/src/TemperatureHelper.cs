/*
 * Maps a product's temperature string to the drawable id for its icon.
 */
namespace TeltaLix.Droid
{
    static class TemperatureHelper
    {
        public static int TemperatureToResource(string temperature)
        {
            switch (temperature)
            {
                case "hot":
                    return Resource.Drawable.hot;
                case "normal":
                    return Resource.Drawable.norm;
                // "cold"
                default:
                    return Resource.Drawable.cold;
            }
        }
    }
}
