/*
 * Holds an error code, description, type and a single message string.
 */
namespace JalsaTia
{
	public class ResponseError
	{
		public ResponseError()
		{
		}

		public int code { get; set; }
		public string error_description { get; set; }
		public string error_type { get; set; }
		public string message { get; set; }
	}
}
