/*
 * Maps an app notice from JSON: an on/off flag, whether users may disable it, and a localized
 * title and body.
 */
using Newtonsoft.Json;

namespace JalsaTia
{
    public class FBAppNotice
    {
        [JsonProperty("activate")]
        public bool activate { get; set; }
        [JsonProperty("allow_disable")]
        public bool allowDisable { get; set; }
        [JsonProperty("title")]
        public LangDict title { get; set; }
        [JsonProperty("body")]
        public LangDict body { get; set; }
    }
}
