/*
 * Reads the terms of use and privacy policy texts from the JSON keys terms_of_use and
 * privacy_policy.
 */
using Newtonsoft.Json;

namespace JalsaTia.FirebaseClass
{
    public class FBLegal
    {
        [JsonProperty("terms_of_use")]
        public string txtTermsofUse { get; set; }

        [JsonProperty("privacy_policy")]
        public string txtPrivacyPolicy { get; set; }
    }
}
