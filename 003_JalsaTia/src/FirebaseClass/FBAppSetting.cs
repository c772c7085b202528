using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalsaTia.FirebaseClass
{
    /// <summary>
    /// App settings read from the remote config under the "app_settings" key.
    /// </summary>
    public class FBAppSetting
    {
        [JsonProperty("discovery_items")]
        public List<JobTab> discovery_items { get; set; }
    }
}
