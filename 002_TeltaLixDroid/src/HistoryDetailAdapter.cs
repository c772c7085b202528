/*
 * Builds each row of an order's item list from a fresh inflation of history_detail_item. Item rows
 * show the name, "x" plus the quantity and the line total. The totals row stacks five labels in
 * one TextView and five amounts in another, line for line. selected_percent is assigned after
 * construction, so it stays zero unless the caller sets it.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Rows of an order's items; a null item is the totals row, where the service charge is the
    /// subtotal times selected_percent and discount_amount is taken off.
    /// </summary>
    public class HistoryDetailAdapter : BaseAdapter<DBItemOverride.DBOrderItem>
    {
        Activity _context;
        DBItemOverride itemoverride;
        /// <summary>
        /// Multiplied directly by the subtotal, so it is a fraction: 0.15 gives a 15% charge.
        /// </summary>
        public decimal selected_percent;
        public decimal discount_amount;

        public HistoryDetailAdapter(Activity context, DBItemOverride _itemoverride, decimal _discount_amount)
        {
            _context = context;
            itemoverride = _itemoverride;
            discount_amount = _discount_amount;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is ignored, so every call inflates a new row.
            View view = _context.LayoutInflater.Inflate(Resource.Layout.history_detail_item, parent, false);
            TextView name = view.FindViewById<TextView>(Resource.Id.detail_name);
            TextView quantity = view.FindViewById<TextView>(Resource.Id.detail_quantity);
            TextView price = view.FindViewById<TextView>(Resource.Id.detail_price);

            var item = itemoverride.order_items[position];
            if (item != null)
            {
                name.Text = item.product_name;
                quantity.Text = "x" + item.quantity;
                // The "##,##0.00" format gives group separators and exactly two decimals: 1234.5
                // shows as "$ 1,234.50" in a culture that groups with commas.
                price.Text = string.Format("$ {0:##,##0.00}", item.total);
            }
            else
            {
                // Example: subtotal 40.00, selected_percent 0.15, tax 3.20 and discount 5.00 give
                // a service charge of 6.00 and a total of 40.00 + 6.00 + 3.20 - 5.00 = 44.20.
                decimal serviceCharge = itemoverride.sub_total_amount * selected_percent;
                decimal total = itemoverride.sub_total_amount + serviceCharge + itemoverride.tax_amount - discount_amount;
                name.Text = Localise.GetString(I18N.TxtCellSubtotal) + "\n" + Localise.GetString(I18N.TxtCellTips) + "\n" + Localise.GetString(I18N.TxtCellDiscount) + "\n" + Localise.GetString(I18N.TxtCellTax) + "\n" + Localise.GetString(I18N.TxtCellTotal);
                quantity.Text = string.Empty;
                // The amounts follow the label order above, with the discount shown behind a
                // leading minus sign.
                price.Text = string.Format("$ {0:##,##0.00}\n$ {1:##,##0.00}\n-$ {2:##,##0.00}\n$ {3:##,##0.00}\n$ {4:##,##0.00}", itemoverride.sub_total_amount, serviceCharge, discount_amount, itemoverride.tax_amount, total);
            }
            return view;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override int Count
        {
            // Includes the null totals row when the caller has appended one.
            get { return itemoverride.order_items.Count; }
        }
        public override DBItemOverride.DBOrderItem this[int position]
        {
            get { return itemoverride.order_items[position]; }
        }
    }
}
