namespace JalsaTia
{
	/// <summary>
	/// Detail of one location.
	/// </summary>
	public class LocationInfo
	{
		public int id { get; set; }
		public string name { get; set; }
	}
}
