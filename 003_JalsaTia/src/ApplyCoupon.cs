namespace JalsaTia
{
    /// <summary>
    ///     Database Apply Coupon.
    /// </summary>
    public class ApplyCoupon
    {
        /// <summary>
        /// Hasil aplikasi coupon.
        /// </summary>
        public ApplyCouponStatus apply_coupon_status { get; set; }

        /// <summary>
        /// Coupon id.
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
        /// Outcome of applying a coupon, separate from the order totals beside it.
        /// </summary>
        public class ApplyCouponStatus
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

    /// <summary>
    /// Same order totals as ApplyCoupon but without the status object, so it holds only the
    /// amounts.
    /// </summary>
    public class DBApplyCoupon
    {
        /// <summary>
        /// Coupon id.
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
    }
}
