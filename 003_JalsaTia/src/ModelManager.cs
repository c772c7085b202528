/*
 * Plain data classes for server replies and for rows written to SQLite through sqlite-net. Several
 * of the DB-prefixed classes are stored by LocalDataStore, which drops and recreates most of their
 * tables on each write. DBStock is the one type with a conversion step: its constructor copies a
 * ProductItemResponse into a stock row. Some pairs describe the same thing with different types,
 * such as a string id in ResponseRegion against an int in DBRegion, and a decimal tax_percentage
 * in DBItemOverride against a string in DBNewOrder.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace JalsaTia
{
    /// <summary>
    /// A named table with no primary key attribute. AddRegion fills it by replacing all rows, and
    /// GetRegion reads them back in table order.
    /// </summary>
    [Table("DBRegion")] 
    public class DBRegion
    {
        public DBRegion()
        { }
        public int id { get; set; }
        public string title { get; set; }
        public string zip_code { get; set; }
        /// <summary>
        /// order_minimum and tax_percentage are text, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string order_minimum { get; set; }
        public string tax_percentage { get; set; }
    }
    /// <summary>
    /// Has the same fields as DBRegion, but id is a string here.
    /// </summary>
    public class ResponseRegion
    {
        public ResponseRegion()
        {
        }
        public string id { get; set; }
        public string title { get; set; }
        public string zip_code { get; set; }
        public string order_minimum { get; set; }
        public string tax_percentage { get; set; }
    }

    public class DBShiftsAvialableDates
    {
        public DBShiftsAvialableDates()
        { }
        public DateTime[] datetime { get; set; }
    }

    public class DBAvialablePostArrivals
    {
        public DBAvialablePostArrivals()
        { }
        public int position_in_list { get; set; }
        public bool flag_location { get; set;  }
        public string name_location { get; set;  }
        public string name_time { get; set; }
    }

    public class DBLocationDetail
    {
        public DBLocationDetail()
        { }
        public int id { get; set;  }
        public int list_id { get; set; }
        public string name { get; set;  }
    }

    /// <summary>
    /// Order row that AddTestOrder writes and GetListTestOrder reads; timestamps and post_arrival
    /// stay as text.
    /// </summary>
    public class DBOrder
    {
        public DBOrder()
        { }
        public int id { get; set; }
        public string order_number { get; set; }
        public string status { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string post_arrival { get; set; }
        /// <summary>
        /// A nested object holding the location's id and name, rather than a bare id.
        /// </summary>
        public DBLocation location { get; set; }

        public class DBLocation
        {
            public DBLocation()
            { }
            public int id { get; set; }
            public string name { get; set;  }
        }
    }

    /// <summary>
    /// Single-row order summary that AddNewOrder replaces; the amounts are decimal while
    /// tax_percentage stays a string.
    /// </summary>
    public class DBNewOrder
    {
        public DBNewOrder()
        { }
        public int id { get; set; }
        public string order_number { get; set; }
        public decimal sub_total_amount { get; set; }
        public decimal service_charge_amount { get; set; }
        public decimal tax_amount { get; set; }
        public string tax_percentage { get; set; }
        public decimal total_amount { get; set; }
        public string status { get; set; }
        public string post_arrival { get; set; }
        public int location_id { get; set; }
        public string created_at { get; set; }
    }

    /// <summary>
    /// Stock row keyed by an autoincrement column named _id; AddListStock assigns the key on
    /// insert, and UpdateOneStock matches on it.
    /// </summary>
    [Table("DBStock")]
    public class DBStock
    {
        public DBStock()
        { }
        /// <summary>
        /// Copies a server product into a row, and pos is stored as given. Only the first image's
        /// xxl URL is kept: images?.Length is null when images is null, and null &gt; 0 is false.
        /// So a product with no images array, or an empty one, leaves image_url_xxl null, while
        /// with two images images[0] wins. Non-nullable ints from the response fill nullable
        /// properties, so left_quantity is never null here.
        /// </summary>
        public DBStock(ProductItemResponse srever_stock, int pos)
        {
            name = srever_stock.name;
            left_quantity = srever_stock.left_quantity; 
            product_id = srever_stock.product_id;
            price = srever_stock.price;
            temperature = srever_stock.temperature;
            count = srever_stock.count;
            flag_red = srever_stock.flag_red;
            image_url_xxl = null;
            position = pos; 
            if (srever_stock.images?.Length > 0) {
                image_url_xxl = srever_stock.images[0].image_url_xxl;
            }
        }
        /// <summary>
        /// Stays 0 from the constructor and is set when the row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int Id { get; set; }
        public string name { get; set; }
        public int? left_quantity { get; set; }
        public int? product_id { get; set; }
        public decimal? price { get; set;}
        public string temperature { get; set; }
        public int count { get; set; }
        public bool? flag_red { get; set; }
        public string image_url_xxl { get; set; }
        public int position { get; set; }
    }

    /// <summary>
    /// Envelope for a stock reply: pagination plus a response that holds stocks and combos.
    /// Pagination and Combose have no members, so those parts carry no data once bound to these
    /// classes.
    /// </summary>
    public class StockList
    {
        public StockList()
        {
        }
        public Pagination pagination { get; set; }
        public Responce response { get; set; }
        public class Responce
        {
            public Responce()
            {
            }
            public List<StockItemResponse> stocks { get; set; }
            public List<Combose> combos { get; set; }

        }
        public class Pagination
        {
            public Pagination()
            {
            }
        }
        public class Combose
        {
            public Combose()
            {
            }
        }
    }

    /// <summary>
    /// The same envelope as StockList, with menus in place of stocks; each MenuResponse holds its
    /// own products.
    /// </summary>
    public class MenuList
    {
        public MenuList()
        {
        }
        public Pagination pagination { get; set; }
        public Responce response { get; set; }
        public class Responce
        {
            public Responce()
            {
            }
            public List<MenuResponse> menus { get; set; }
            public List<Combose> combos { get; set; }
        }
        public class Pagination
        {
            public Pagination()
            {
            }
        }
        public class Combose
        {
            public Combose()
            {
            }
        }
    }

    /// <summary>
    /// Single-row value that AddSelectedParams replaces. The connection stores time as ticks, and
    /// with no stored row GetSelectedParams hands back DateTime.MinValue.
    /// </summary>
    public class DBSelectedParams
    {
        public DBSelectedParams()
        { }
        public DateTime time { get; set; }
    }

    /// <summary>
    /// Full order payload with nested delivery, position, vehicle, payment, messages and line
    /// items; the amounts and tax_percentage are decimal here.
    /// </summary>
    public class DBItemOverride
    {
        public DBItemOverride()
        { }
        /// <summary>
        /// Spelled cancelation here but cancellation in OrderCapturePayment.OrderData, so the two
        /// fields do not share a name.
        /// </summary>
        public string cancelation_cutoff_time { get; set; }
        public string updated_at { get; set; }
        public DBDelivery delivery { get; set; }
        public bool marked_as_favorite { get; set; }
        public DBPosition position { get; set; }
        public decimal sub_total_amount { get; set; }
        public decimal service_charge_amount { get; set; }
        public decimal discount_amount { get; set; }
        public string coupon_code { get; set; }
        public decimal tax_amount { get; set; }
        public decimal tax_percentage { get; set; }
        public decimal total_amount { get; set; }
        public string status { get; set; }
        /// <summary>
        /// A string here but an int in DBNewOrder.
        /// </summary>
        public string location_id { get; set; }
        public string zip_code { get; set; }
        public DBVehicle vehicle { get; set; }
        public DBMessageError messages { get; set; }
        public List<DBOrderItem> order_items { get; set; }
        public DBPayment payment { get; set; }
        public class DBPayment
        {

            public DBPayment()
            {
            }

            public string transaction_id { get; set; }
        }

        public class DBMessageError
        {
            public DBMessageError()
            {
            }

            public List<int> insufficient_stock { get; set; }
        }

        /// <summary>
        /// One order line. Quantity, unit price and line total are separate fields, and none of
        /// them is computed here.
        /// </summary>
        public class DBOrderItem
        {
            public DBOrderItem()
            {
            }
            public int id { get; set; }
            public int product_id { get; set; }
            public int quantity { get; set; }
            public decimal price { get; set; }
            public decimal total { get; set; }
            public string product_type { get; set; }
            public string combo_id { get; set; }
            public string product_name { get; set; }
        }
        public class DBMetadataProduct
        {
            public DBMetadataProduct()
            {
            }

            public int product_id { get; set; }
            public string product_name { get; set; }
        }
        public class DBDelivery
        {
            public DBDelivery()
            {
            }
            public int id { get; set; }
            public string date { get; set; }
            public string post_arrival { get; set; }
            public string post_departure { get; set; }
            public string actual_arrival { get; set; }
        }
        public class DBVehicle
        {
            public DBVehicle()
            {
            }
            public string name { get; set; }
            public int id { get; set; }
        }
        public class DBPosition
        {
            public DBPosition()
            {
            }
            public int id { get; set; }
            public string name { get; set; }

        }
    }

    public class ErrorStatusItemOverride
    {
        public ErrorStatusItemOverride()
        {
        }
        public string error_type { get; set; }
        public string error_description { get; set; }
        public int code { get; set; }
        public string message { get; set; }
    }
    /// <summary>
    /// This class and CheckDelivery each wrap one boolean answer.
    /// </summary>
    public class CheckStock
    {
        public CheckStock()
        { }
        public bool stocks_available { get; set; }
    }
    public class CheckDelivery
    {
        public CheckDelivery()
        { }
        public bool delivery_available { get; set; }
    }
    /// <summary>
    /// Card input. default_ has a trailing underscore because default is a C# keyword. address_zip
    /// is an int here but a string in DBCard, so as an int a zip such as 01234 is held as 1234.
    /// </summary>
    public class NewCard
    {
        public NewCard()
        { }
        public string name { get; set; }
        public string number { get; set; }
        public string cvc { get; set; }
        public int expiration_month { get; set; }
        public int expiration_year { get; set; }
        public int address_zip { get; set; }
        public bool default_ { get; set; }
        public string title { get; set; }
    }
    /// <summary>
    /// Reply to applying a service charge: a success flag and message, plus the order's amounts and
    /// any coupon code.
    /// </summary>
    public class ApplyServiceCharge
    {
        public ApplyServiceCharge()
        { }
        public ApplyServiceChargeStatus apply_service_charge_status { get; set; }
        public int id { get; set; }
        public string order_number { get; set; }
        public decimal sub_total_amount { get; set; }
        public decimal tax_amount { get; set; }
        public decimal tax_percentage { get; set; }
        public decimal service_charge_amount { get; set; }
        public decimal total_amount { get; set; }
        public string coupon_code { get; set; }
        public class ApplyServiceChargeStatus
        {
            public ApplyServiceChargeStatus()
            {
            }
            public string message { get; set; }
            public bool success { get; set; }
        }
    }
    /// <summary>
    /// Card row that AddCard appends. It holds last4 and brand, and it has no primary key
    /// attribute, so inserting the same card twice yields two rows.
    /// </summary>
    public class DBCard
    {
        public DBCard()
        { }
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string address_zip { get; set; }
        public string address_zip_check { get; set; }
        public string cvc_check { get; set; }
        public string last4 { get; set; }
        /// <summary>
        /// Capitalised because the lowercase form is a C# keyword.
        /// </summary>
        public bool Default { get; set; }
        public int expiration_month { get; set; }
        public int expiration_year { get; set; }
        public string brand { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }

    /// <summary>
    /// A user and password pair that AddUserForLogin writes as one row and GetUserForLogin reads
    /// back.
    /// </summary>
    public class DBUserAutoLogin
    {
        public DBUserAutoLogin()
        { }
        public string user { get; set; }
        public string password { get; set; }
    }

    public class DBPaymentStatus
    {
        public DBPaymentStatus()
        { }
        public bool success { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Menu reference carried by each product and stock item, with its own locale string.
    /// </summary>
    public class DBMenu
    {
        public DBMenu()
        { }
        public int id { get; set; }
        public string name { get; set; }
        public string locale { get; set; }
    }

    /// <summary>
    /// Payment capture result: success, message, error type and transaction id, with the order's
    /// resulting status and cutoff held in order.
    /// </summary>
    public class OrderCapturePayment
    {
        public OrderCapturePayment()
        { }
        public OrderData order { get; set; }
        public string error_type { get; set; }
        public bool success { get; set; }
        public string message { get; set; }
        public string transaction_id { get; set; }
        public class OrderData
        {
            public OrderData()
            {
            }
            public string status { get; set; }
            public string cancellation_cutoff_time { get; set; }
        }
    }

    /// <summary>
    /// Stored copy of a service charge. It drops coupon_code and the status object of
    /// ApplyServiceCharge and adds service_charge_percent. AddServiceCharge replaces it, and
    /// GetServiceCharge returns zeros when none is stored.
    /// </summary>
    public class DBApplyServiceCharge
    {
        public DBApplyServiceCharge()
        { }
        public int id { get; set; }
        public string order_number { get; set; }
        public decimal sub_total_amount { get; set; }
        public decimal tax_amount { get; set; }
        public decimal tax_percentage { get; set; }
        public decimal service_charge_amount { get; set; }
        public decimal total_amount { get; set; }
        public decimal service_charge_percent { get; set; }
    }

    public class DBStatusChanges
    {
        public DBStatusChanges()
        { }
        public string created_at { get; set; }
        public string From { get; set; }
        public int id { get; set; }
        public string to { get; set; }
    }
    /// <summary>
    /// Status history for one order: current_status plus each change as a DBStatusChanges entry.
    /// </summary>
    public class ResponseStatusChanges
    {
        public ResponseStatusChanges()
        {
        }
        public string cancelation_cutoff_time { get; set; }
        public string current_status { get; set; }
        public int order_id { get; set; }
        public List<DBStatusChanges> status_changes { get; set; }
    }

    /// <summary>
    /// Has the same members as ProductItemResponse, but the DBStock constructor accepts only
    /// ProductItemResponse, so this type cannot be passed to it directly.
    /// </summary>
    public class StockItemResponse
    {
        public StockItemResponse()
        {
        }
        public string name {get; set;}
        /// <summary>
        /// left_quantity and product_id are non-nullable ints, so they read 0 when never assigned.
        /// </summary>
        public int left_quantity { get; set; }
        public int product_id { get; set; }
        public decimal? price { get; set; }
        public DBMenu[] menus { get; set; }
        public string temperature { get; set; }
        public int count { get; set; }
        public bool? flag_red { get; set; }
        public StockImages[] images { get; set; }
    }
    /// <summary>
    /// One image in several sizes plus its locale and type; DBStock keeps only image_url_xxl of the
    /// first entry.
    /// </summary>
    public class StockImages
    {
        public StockImages()
        {
        }
        public string image_url_original { get; set; }
        public string image_url_l { get; set; }
        public string image_url_m { get; set; }
        public string image_url_s { get; set;  }
        public string image_url_xl { get; set; }
        public string image_url_xxl { get; set; }
        public string locale { get; set; }
        public string image_type { get; set; }
        public string updated_at { get; set; }
    }

    public class MenuResponse
    {
        public MenuResponse()
        {
        }
        public int menu_id { get; set; }
        public string menu_name { get; set; }
        /// <summary>
        /// Text rather than a number, so ordering menus by it compares strings, and "10" sorts
        /// before "9".
        /// </summary>
        public string menu_sequence { get; set; }
        public List<ProductItemResponse> products { get; set; }
    }

    public class ProductItemResponse
    {
        public ProductItemResponse()
        {
        }
        public string name { get; set; }
        public int left_quantity { get; set; }
        public int product_id { get; set; }
        public decimal? price { get; set; }
        public DBMenu[] menus { get; set; }
        public string temperature { get; set; }
        public int count { get; set; }
        public bool? flag_red { get; set; }
        public StockImages[] images { get; set; }
    }

    public class OneOrderStatus
    {
        public OneOrderStatus()
        {
        }
        public string status { get; set; }
        public string status_name { get; set; }
        public string status_description { get; set; }
        public string created_at { get; set; }

    }

    /// <summary>
    /// Has only a name column. DeleteLocalImage and GetLocalImageById both match on it, and because
    /// AddLocalImage appends, duplicate names are possible.
    /// </summary>
    public class DBLocalImage
    {
        public DBLocalImage()
        {
        }
        public string name { get; set; }
    }

    /// <summary>
    /// One-field row; setDeviceToken keeps at most one by replacing the table.
    /// </summary>
    public class DBOneSignalDeviceToken
    {
        public DBOneSignalDeviceToken()
        {
        }
        public string token { get; set; }
    }

    /// <summary>
    /// One-field row that SetLocale replaces; GetLocale returns null when none exists.
    /// </summary>
    public class DBLocale
    {
        public DBLocale()
        {
        }
        public string locale { get; set; }
    }
}
