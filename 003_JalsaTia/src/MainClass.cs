/*
 * Console entry point that drives one login run. Main first fills the static settings from
 * environment variables, points LocalDataStore at its database file and calls
 * FirebaseManager.LoadAppConfig, all before the login call. It then builds a CustomerDetail keyed
 * by the ApiParam descriptions for email-or-phone and password. That detail goes to
 * ConnectManager.AuthenticateCustomer with status as the callback, which prints the flag and
 * message.
 */
using System;
using Newtonsoft.Json;
using RestSharp;

namespace JalsaTia
{
    class MainClass
    {  
        private static ConnectManager.StatusResponse statusResponse;

        public MainClass()
        {
        }

        public static void Main(string[] args)
        {
            // Settings: the backend, its site token, the remote config and the database file; the defaults point at this machine.
            ConnectManager.siteUri = Environment.GetEnvironmentVariable("TELTALIX_BACKEND_URL") ?? "http://127.0.0.1:5080/";
            ConnectManager.site_token = Environment.GetEnvironmentVariable("TELTALIX_SITE_TOKEN") ?? "dev-site-token";
            FirebaseManager.configUri = Environment.GetEnvironmentVariable("TELTALIX_CONFIG_URL") ?? "http://127.0.0.1:5080/config.json";
            // SetPath must run before any data call; otherwise GetConnection falls back to its
            // fixed path.
            LocalDataStore.GetInstance().SetPath(Environment.GetEnvironmentVariable("TELTALIX_DB") ?? "local.dbx");
            FirebaseManager.LoadAppConfig();

            /*****Login then get auth**************/
            CustomerDetail detail = new CustomerDetail();            
            detail.Add(ApiParam.GetDescriptionFromEnumValue
            (ApiParam.CUSTOMER.EMAILORPHONE), "+15550100000");
            detail.Add(ApiParam.GetDescriptionFromEnumValue
            (ApiParam.CUSTOMER.PASSWORD), "PASSWORD_PLACEHOLDER");
            ConnectManager.GetInstance().AuthenticateCustomer(detail, status);

            // Reads back the stored user-auth row, which is null when no row exists.
            DBUserAuth user_auth = LocalDataStore.GetInstance().GetUserAuth();
            Console.WriteLine("test");
        }     

        static void status(bool flag, string message)
        {
            Console.WriteLine("Result " + flag + " " + message);
        }
    }
}
