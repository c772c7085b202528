using System.Collections.Generic;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// The user's current choices, handed from one screen to the next: the region and date of the
    /// Order tab, then the location and time slot of the delivery step.
    /// </summary>
    public static class SelectedDataManager
    {
        public static DBRegion region;
        /// <summary>
        /// The chosen date in the current culture's format; dateSend is the same date as yyyy-MM-dd.
        /// </summary>
        public static string selectDate;
        public static string dateSend;
        public static AvailableGroupLocation locations;
        public static AvailableDeliveryTimes postArraivalTime;
        public static List<DBCloseTimeDelivery> listAvailableTimesAfterTimer = new List<DBCloseTimeDelivery>();
    }
}
