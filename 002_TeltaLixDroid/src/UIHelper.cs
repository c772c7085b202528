using System;
using System.Globalization;
using Android.App;
using Android.Provider;

namespace TeltaLix.Droid
{
    public static class UIHelper
    {
        /// <summary>
        /// The device's Android id, sent as device_id when signing in and out.
        /// </summary>
        public static string DeviceIdentifier
        {
            get { return Settings.Secure.GetString(Application.Context.ContentResolver, Settings.Secure.AndroidId); }
        }

        /// <summary>
        /// A date as shown in lists, for example 03-09-2017.
        /// </summary>
        public static string GetFormattedDate(DateTime date)
        {
            return date.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture);
        }
    }
}
