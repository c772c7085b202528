/*
 * Shapes for parsed server responses. ResponseAuth carries a customer profile and its
 * authentication token, with every field kept as a string, including id and account_balance.
 * ResponseResult<T> holds its payload under a property named response. The three subclasses fix T
 * to an array of AvailableLocations, a list of AvailableDetailsGroup, or a single LocationInfo, so
 * each reply can be named as one concrete type.
 */
using System.Collections.Generic;
namespace JalsaTia
{  
    public class ResponseAuth
    {
        public ResponseAuth()
        {
        }
        public string id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string gender { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip_code { get; set; }
        public string country { get; set; }
        public string account_balance { get; set; }
        public string avatar_url_xxl { get; set;  }
        public string avatar_url_xl { get; set; }
        public string avatar_url_l { get; set; }
        public string avatar_url_m { get; set; }
        public string avatar_url_s { get; set; }
        public string authentication_token { get; set; }
        public string authentication_token_expiration_period { get;  set; }
        public string locale { get; set;  }
    }
    public class ResponseResult<T> 
    {
        public ResponseResult()
        {
        }
        public T response { get; set; }
    }

    public class ResponseAvailableLocations : ResponseResult<AvailableLocations[]>
    {
    }

    public class AvailableDetails : ResponseResult<List<AvailableDetailsGroup>>
    {
    }

    public class LocationDetail : ResponseResult<LocationInfo>
    {
    }
}
