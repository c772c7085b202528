using System;
using System.Net.Http;
using Newtonsoft.Json;

namespace JalsaTia
{
    /// <summary>
    /// The app's remote config, read as JSON from configUri.
    /// </summary>
    public class FirebaseManager
    {
        public static string configUri = string.Empty;

        public static FirebaseAppConfig AppConfig { get; set; }

        /// <summary>
        /// Loads AppConfig; on failure it stays as it was.
        /// </summary>
        public static void LoadAppConfig()
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    AppConfig = JsonConvert.DeserializeObject<FirebaseAppConfig>(client.GetStringAsync(configUri).Result);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Remote config not loaded: " + err.Message);
            }
        }

        /// <summary>
        /// The first date that the shifts filter asks for: today, as yyyy-MM-dd.
        /// </summary>
        public static string GetStartingDate()
        {
            return DateTime.Today.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
