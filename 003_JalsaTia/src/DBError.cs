using System;

namespace JalsaTia
{

    /// <summary>
    /// DB Error.
    /// </summary>
    public class DBError
    {
        /// <summary>
        /// Type error.
        /// </summary>
        public string error_type { get; set; }

        /// <summary>
        /// Deskripsi error.
        /// </summary>
        public string error_description { get; set; }

        /// <summary>
        /// Get or set the code.
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Get or set the message.
        /// </summary>
        public string message { get; set; }

    }

}
