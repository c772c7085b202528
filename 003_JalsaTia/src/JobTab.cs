/*
 * Describes a job tab read from JSON: whether it is active, plus a localized title and URL.
 */
using Newtonsoft.Json;

namespace JalsaTia
{
    public class JobTab
    {
        [JsonProperty("activate")]
        public bool activate { get; set; }

        [JsonProperty("title")]
        public LangDict title { get; set; }

        [JsonProperty("url")]
        public LangDict url { get; set; }
    }
}
