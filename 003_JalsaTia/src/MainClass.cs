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
            LocalDataStore.GetInstance().SetPath("/Users/user/Documents/Developer/JalsaTia/local.dbx");

            /*****Login then get auth**************/
            CustomerDetail detail = new CustomerDetail();            
            detail.Add(ApiParam.GetDescriptionFromEnumValue
            (ApiParam.CUSTOMER.EMAILORPHONE), "+15550100000");
            detail.Add(ApiParam.GetDescriptionFromEnumValue
            (ApiParam.CUSTOMER.PASSWORD), "PASSWORD_PLACEHOLDER");
            ConnectManager.GetInstance().AuthenticateCustomer(detail, status);

            DBUserAuth user_auth = LocalDataStore.GetInstance().GetUserAuth();
            Console.WriteLine("test");
        }     

        static void status(bool flag, string message)
        {
            Console.WriteLine("Result " + flag + " " + message);
        }
    }
}
