/*
 * Holds a location detail with its post arrival and departure strings.
 */
namespace JalsaTia
{
	public class AvialablePostArrivals
	{
		public AvialablePostArrivals()
		{
		}
		public DBLocationDetail location_detail { get; set; }
		public string post_arrival { get; set; }
		public string post_departure { get; set; }
	}
}
