namespace JalsaTia
{
    /// <summary>
    /// The countdown text of one delivery time; position is the key the delivery screen gives it.
    /// </summary>
    public class DBCloseTimeDelivery
    {
        public string value_timer { get; set; }
        public int position { get; set; }
    }
}
