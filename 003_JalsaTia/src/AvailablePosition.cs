namespace JalsaTia
{
	/// <summary>
	/// A position inside a location.
	/// </summary>
	public class AvailablePosition
	{
		public int id { get; set; }
		public string name { get; set; }
	}
}
