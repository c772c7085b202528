/*
 * Pairs a display caption with its value; the constructor sets both.
 */
namespace JalsaTia
{
    /// <summary>
    ///     DB Profile.
    /// </summary>
    public class DBProfile
    {
        /// <summary>
        /// Caption and Value map directly onto the caption and value properties.
        /// </summary>
        public DBProfile(string Caption, string Value)
        {
            caption = Caption;
            value = Value;
        }
        public string caption { get; set; }
        public string value { get; set; }
    }

}
