namespace JalsaTia
{
    /// <summary>
    ///     Database Notification - Firebase.
    /// </summary>
    public class DBNotification
    {
        /// <summary>
        /// Reply flag saying whether the device was already registered.
        /// </summary>
        public bool alreadyRegistered { get; set; }
    }
}
