using System;
using System.ComponentModel;
using System.Reflection;

namespace JalsaTia
{
    /// <summary>
    /// Request parameter names; each member's Description is the name sent to the API. Members
    /// that name the same parameter share one Description.
    /// </summary>
    public static class ApiParam
    {
        public enum CUSTOMER
        {
            [Description("email")] EMAILORPHONE,
            [Description("email")] email,
            [Description("password")] PASSWORD,
            [Description("password")] password,
            [Description("device_id")] DID,
            [Description("device_id")] device_id,
            [Description("device_identifier")] DEVICE_IDENTIFIER,
            [Description("avatar_base64")] avatar_base64,
            [Description("locale")] locale
        }

        public enum ORDER
        {
            [Description("post_arrival")] POST_ARRIVAL,
            [Description("post_arrival")] POST,
            [Description("location_id")] LOCATION_ID,
            [Description("location_id")] PICKUP,
            [Description("zip_code")] ZIP_CODE,
            [Description("zip_code")] ZIP,
            [Description("service_charge_amount")] SERVICE_CHARGE_AMOUNT
        }

        public enum COUPON
        {
            [Description("coupon_code")] COUPON_CODE
        }

        /// <summary>
        /// The Description of the enum member; every member passed here has one.
        /// </summary>
        public static string GetDescriptionFromEnumValue(this Enum value)
        {
            return value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
        }
    }
}
