namespace JalsaTia
{
    /// <summary>
    ///     Database Delete Coupon.
    /// </summary>
    public class DeleteCoupon
    {
        /// <summary>
        /// Hasil aplikasi coupon.
        /// </summary>
        public DeleteCouponStatus apply_coupon_status { get; set; }

        /// <summary>
        /// Delete coupon id.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// order number.
        /// </summary>
        public string order_number { get; set; }

        /// <summary>
        /// Total sub tamount.
        /// </summary>
        public decimal sub_total_amount { get; set; }

        /// <summary>
        /// Total service charge.
        /// </summary>
        public decimal service_charge_amount { get; set; }


        /// <summary>
        /// Discount amount.
        /// </summary>
        public decimal discount_amount { get; set; }


        /// <summary>
        /// Coupon code.
        /// </summary>
        public string coupon_code { get; set; }

        /// <summary>
        /// Tax amount.
        /// </summary>
        public decimal tax_amount { get; set; }

        /// <summary>
        /// Tax percentage.
        /// </summary>
        public decimal tax_percentage { get; set; }

        /// <summary>
        /// Total amount.
        /// </summary>
        public decimal total_amount { get; set; }

        /// <summary>
        /// Outcome of removing a coupon, shaped the same as the apply status.
        /// </summary>
        public class DeleteCouponStatus
        {
            /// <summary>
            /// Message.
            /// </summary>
            public string message { get; set; }

            /// <summary>
            /// Status success.
            /// </summary>
            public bool success { get; set; }
        }
    }
}
