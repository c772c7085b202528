/*
 * Json.NET fills each property from the snake_case key in its JsonProperty attribute, and a key
 * absent from the config leaves it null; Localise.FBData then picks the current locale's text,
 * falls back to English, and gives an empty string for null.
 */
using Newtonsoft.Json;

namespace JalsaTia.FirebaseClass
{
    /// <summary>
    /// Remark texts read from the remote config under the "remark" key.
    /// </summary>
    public class FBRemarks
    {
        [JsonProperty("internet_connection_error")]
        public LangDict internetConnectionError { get; set; }

        [JsonProperty("pick_a_date")]
        public LangDict pickADate { get; set; }

        [JsonProperty("coupon_success")]
        public LangDict couponSuccess { get; set; }

        [JsonProperty("my_order_list_empty")]
        public LangDict myOrderListEmpty { get; set; }

        [JsonProperty("service_charge")]
        public LangDict serviceCharge { get; set; }

        [JsonProperty("shift_closed_mark")]
        public LangDict shiftClosedMark { get; set; }
    }
}
