/*
 * Root of the app configuration read through Newtonsoft.Json, grouping settings, version info,
 * popups, legal texts and remarks under their JSON keys.
 */
using Newtonsoft.Json;

using JalsaTia.FirebaseClass;

namespace JalsaTia
{
    public class FirebaseAppConfig
    {
        [JsonProperty("app_settings")]
        public FBAppSetting app_settings { get; set; }

        [JsonProperty("version_app")]
        public FBVersionApp version_app { get; set; }

        [JsonProperty("popups")]
        public FBPopups popups { get; set; }

        [JsonProperty("legal")]
        public FBLegal legal { get; set; }

        /// <summary>
        /// The JSON key is singular "remark" while the property is named remarks.
        /// </summary>
        [JsonProperty("remark")]
        public FBRemarks remarks { get; set; }
    }
}
