using Newtonsoft.Json;

namespace JalsaTia.FirebaseClass
{
    /// <summary>
    /// Popup texts read from the remote config under the "popups" key.
    /// </summary>
    public class FBPopups
    {
        [JsonProperty("authentication_failed")]
        public LangDict authenticationFailed { get; set; }

        [JsonProperty("logout_confirm")]
        public FBAppNotice logoutConfirm { get; set; }

        [JsonProperty("server_connection_error")]
        public FBAppNotice serverConnectionError { get; set; }
    }
}
