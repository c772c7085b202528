/*
 * Holds an error code, description, type and text, plus nested messages carrying a string array
 * named Base.
 */
namespace JalsaTia
{
	public class ResponceError
	{
		public ResponceError()
		{
		}

		public int code { get; set; }
		public string error_description { get; set; }
		public string error_type { get; set; }
		public string error { get; set; }

		public ArrayMessage messages { get; set; }
		public class ArrayMessage	
		{

			public ArrayMessage()
			{
			}

			public string[] Base { get; set; }

		
		}

	}
}
