/*
 * Persists app state in one SQLite file through sqlite-net, with one table per row class. Every
 * method opens its own connection via GetConnection, which reads the static path set by SetPath,
 * and disposes it when the method returns. Most Add and Set methods drop and recreate their table
 * before inserting, so the table holds only what the last call wrote; AddCard and AddLocalImage
 * append instead. Every getter swallows exceptions, so a missing table yields null, an empty list
 * or a fresh default object, depending on the method. SetPath has to run before the first data
 * call, or the fixed fallback path is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;

namespace JalsaTia
{
    /// <summary>
    /// Maps this class to the table DBlocalContact rather than to a table named after the class, so
    /// AddUserAuth, ClearUserAuth and GetUserAuth all act on that table.
    /// </summary>
    [Table("DBlocalContact")]
    public class DBUserAuth
    {
        public DBUserAuth()
        { }

        /// <summary>
        /// UpdateUserAuth relies on this key: its update targets the stored row whose id equals the
        /// new object's id.
        /// </summary>
        [PrimaryKey]
        public int id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string gender { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip_code { get; set; }
        /// <summary>
        /// Nullable, so a row can hold no region; unlike ResponseAuth, this row also carries
        /// region_id and the three device fields below.
        /// </summary>
        public int? region_id { get; set; }
        public string country { get; set; }
        public string account_balance { get; set; }
        public string avatar_url_xxl { get; set; }
        public string avatar_url_xl { get; set; }
        public string avatar_url_l { get; set; }
        public string avatar_url_m { get; set; }
        public string avatar_url_s { get; set; }
        public string authentication_token { get; set; }
        public string authentication_token_expiration_period { get; set; }
        public string locale { get; set; }
        public string device_id { get; set; }
        public string device_identifier { get; set; }
        public string device_token { get; set; }
    }
    /// <summary>
    /// Gateway to the local database, plus a few static fields that hold in-memory state shared
    /// across the process.
    /// </summary>
    public class LocalDataStore
    {
        /// <summary>
        /// Created lazily by GetInstance. The constructor is public, so other instances can exist,
        /// but they all share the static path.
        /// </summary>
        private static LocalDataStore _instance = null;
        /// <summary>
        /// Guards the null check and the creation in GetInstance, so two threads that arrive
        /// together get the same instance.
        /// </summary>
        private static object _lockCreate = new object();
        /// <summary>
        /// Static, so SetPath on any instance changes the file that every instance opens; null or
        /// empty means GetConnection uses its fallback path.
        /// </summary>
        private static string _pathName;
        /// <summary>
        /// These four process-wide fields live only in memory; nothing in this class writes them to
        /// the database or reads them back.
        /// </summary>
        public static DBOrder temp_selected_order = null;
        public static List<int> count_selected_menu = new List<int>();
        public static object selected_object;
        public static string detailOrderTransac = null;
        public LocalDataStore()
        {
        }
        public static LocalDataStore GetInstance()
        {
            lock (_lockCreate)
            {
                if (_instance == null)
                    _instance = new LocalDataStore();
                return _instance;
            }
        }
        /// <summary>
        /// Only stores the path; no file is opened until a data method calls GetConnection.
        /// </summary>
        public void SetPath(string pathName)
        {
            _pathName = pathName;
        }
        /// <summary>
        /// Returns a fresh connection on each call; callers dispose it through a using declaration,
        /// so no connection outlives its method.
        /// </summary>
        SQLiteConnection GetConnection()
        {
            // When no path was set, the fixed path below is written into the static field, and a
            // later SetPath call still overrides it.
            if (string.IsNullOrEmpty(_pathName))
                _pathName = "/data/data/NordaTor.NordaTor/files/database.dbx";

            // The second argument makes sqlite-net store DateTime values as ticks, which is how
            // DBSelectedParams.time is saved.
            return new SQLiteConnection(_pathName, true);
        }
        /// <summary>
        /// Drop, create, insert: afterwards the table holds exactly this one token. If Insert
        /// throws, the table is left empty and the error reaches the caller.
        /// </summary>
        public void setDeviceToken(DBOneSignalDeviceToken token)
        {            
            using var conn = GetConnection();
            conn.DropTable<DBOneSignalDeviceToken>();
            conn.CreateTable<DBOneSignalDeviceToken>();
            conn.Insert(token);    
        }
        /// <summary>
        /// With the table gone, getDeviceToken hits an error inside its try and returns null.
        /// </summary>
        public void clearDeviceToken()
        {
            using var conn = GetConnection();
            conn.DropTable<DBOneSignalDeviceToken>();
        }
        /// <summary>
        /// Returns the first row, or null when the table is empty, missing or the query fails.
        /// </summary>
        public DBOneSignalDeviceToken getDeviceToken()
        {
            DBOneSignalDeviceToken result = null;
            try
            {
                using var conn = GetConnection();
                TableQuery<DBOneSignalDeviceToken> table = conn.Table<DBOneSignalDeviceToken>();
                result = table.FirstOrDefault();
            }
            catch { }
            return result;
        }
        public DBNotification getNotificationReminder()
        {
            DBNotification result = null;
            try
            {
                using var conn = GetConnection();
                TableQuery<DBNotification> table = conn.Table<DBNotification>();
                result = table.FirstOrDefault();
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Follows the same replace-with-one-row steps as setDeviceToken.
        /// </summary>
        public void setNotificationReminder(DBNotification reminder)
        {
            using var conn = GetConnection();
            conn.DropTable<DBNotification>();
            conn.CreateTable<DBNotification>();
            conn.Insert(reminder);
        }
        /// <summary>
        /// Replaces any stored login with this one item.
        /// </summary>
        public void AddUserForLogin(DBUserAutoLogin item)
        {
            using var conn = GetConnection();
            conn.DropTable<DBUserAutoLogin>();
            conn.CreateTable<DBUserAutoLogin>();
            conn.Insert(item);
        }
        /// <summary>
        /// Walks every row and keeps the last. Because AddUserForLogin writes a single row, this is
        /// that row, or null when there is none.
        /// </summary>
        public DBUserAutoLogin GetUserForLogin()
        {
            DBUserAutoLogin userAuth = null;

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBUserAutoLogin>();
                foreach (var item in table)
                {
                    userAuth = item;
                }
            }
            catch { }

            return userAuth;
        }
        /// <summary>
        /// Replaces the table's contents, so after this call only one profile is stored.
        /// </summary>
        public void AddUserAuth(DBUserAuth item)
        {
            using var conn = GetConnection();
            conn.DropTable<DBUserAuth>();
            conn.CreateTable<DBUserAuth>();
            conn.Insert(item);
        }
        /// <summary>
        /// Merges with the stored profile: an empty token or expiration in newAuth is filled from
        /// the stored row before writing. For example, newAuth with token "" and a stored token
        /// "abc" writes "abc". The fill needs a stored row; with none, oldAuth is null, the access
        /// throws, and the catch passes the exception on.
        /// </summary>
        public void UpdateUserAuth(DBUserAuth newAuth)
        {
            using var conn = GetConnection();

            try
            {
                // GetUserAuth opens a second connection of its own while conn is still open.
                var oldAuth = GetUserAuth();
                if (string.IsNullOrEmpty(newAuth.authentication_token))
                    newAuth.authentication_token = oldAuth.authentication_token;
                if (string.IsNullOrEmpty(newAuth.authentication_token_expiration_period))
                    newAuth.authentication_token_expiration_period = oldAuth.authentication_token_expiration_period;
                // Updates the row that has newAuth's id; if no stored row has that id, nothing is
                // written and no error is raised.
                conn.Update(newAuth, typeof(DBUserAuth));
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Creating first ensures the table exists before the drop. Afterwards no table remains,
        /// and GetUserAuth returns null.
        /// </summary>
        public void ClearUserAuth()
        {
            using var conn = GetConnection();
            conn.CreateTable<DBUserAuth>();
            conn.DropTable<DBUserAuth>();
        }
        /// <summary>
        /// The last row wins, which matches the single row AddUserAuth writes; returns null when
        /// the table is empty or missing.
        /// </summary>
        public DBUserAuth GetUserAuth()
        {
            DBUserAuth userAuth = null;

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBUserAuth>();
                foreach (var item in table)
                {
                    userAuth = item;
                }
            }
            catch { }

            return userAuth;
        }

        /// <summary>
        /// Drops the table, then inserts the items one by one, so the table mirrors the list. An
        /// empty list leaves an empty table; a null list throws after the old rows are already
        /// gone.
        /// </summary>
        public void AddRegion(List<DBRegion> items)
        {
            using var conn = GetConnection();
            conn.DropTable<DBRegion>();
            conn.CreateTable<DBRegion>();
            foreach (var item in items)
            {
                conn.Insert(item);
            }
        }
        /// <summary>
        /// Returns rows in table order. An error ends the loop and returns the rows read so far,
        /// which may be none.
        /// </summary>
        public List<DBRegion> GetRegion()
        {
            List<DBRegion> result = new List<DBRegion>();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBRegion>();
                foreach (var item in table)
                {
                    result.Add(item);
                }
            }
            catch { }

            return result;
        }

        public void AddSelectedParams(DBSelectedParams item)
        {
            using var conn = GetConnection();
            conn.DropTable<DBSelectedParams>();
            conn.CreateTable<DBSelectedParams>();
            conn.Insert(item);
        }      

        /// <summary>
        /// Starts from a new DBSelectedParams, so with no stored row the caller gets time at
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DBSelectedParams GetSelectedParams()
        {
            DBSelectedParams selected = new DBSelectedParams();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBSelectedParams>();
                foreach (var item in table)
                {
                    selected = item;
                }
            }
            catch { }

            return selected;
        }

        public void AddNewOrder(DBNewOrder order)
        {
            using var conn = GetConnection();
            conn.DropTable<DBNewOrder>();
            conn.CreateTable<DBNewOrder>();
            conn.Insert(order);
        }
        /// <summary>
        /// Like GetSelectedParams, falls back to a new, empty DBNewOrder instead of null.
        /// </summary>
        public DBNewOrder GetNewOrder()
        {
            DBNewOrder result = new DBNewOrder();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBNewOrder>();
                foreach (var item in table)
                {
                    result = item;
                }
            }
            catch { }
            return result;
        }
        /// <summary>
        /// No drop here: each call appends, so cards accumulate until ClearCards drops the table.
        /// </summary>
        public void AddCard(DBCard card)
        {
            using var conn = GetConnection();
            conn.CreateTable<DBCard>();
            conn.Insert(card);
        }

        public void ClearCards()
        {
            using var conn = GetConnection();
            conn.DropTable<DBCard>();
        }

        /// <summary>
        /// Returns every stored card in table order, or an empty list on error.
        /// </summary>
        public List<DBCard> GetCards()
        {
            List<DBCard> result = new List<DBCard>();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBCard>();
                foreach (var item in table)
                {
                    result.Add(item);
                }
            }
            catch { }

            return result;
        }
        /// <summary>
        /// Replaces all stock rows. Each insert fills DBStock.Id from the autoincrement key, and
        /// UpdateOneStock later matches on that key.
        /// </summary>
        public void AddListStock(List<DBStock> stocks)
        {
            using var conn = GetConnection();
            conn.DropTable<DBStock>();
            conn.CreateTable<DBStock>();
            foreach (var item in stocks)
            {
                conn.Insert(item);
            }
        }

        /// <summary>
        /// CreateTable only ensures the table exists. Update then rewrites the row whose Id equals
        /// stock.Id and writes nothing when no row matches.
        /// </summary>
        public void UpdateOneStock(DBStock stock)
        {
            using var conn = GetConnection();
            conn.CreateTable<DBStock>();
            conn.Update(stock);
        }

        public List<DBStock> GetListStock()
        {
            List<DBStock> result = new List<DBStock>();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBStock>();
                foreach (var item in table)
                {
                    result.Add(item);
                }
            }
            catch { }

            return result;
        }
        /// <summary>
        /// Replaces the stored service charge with this single row.
        /// </summary>
        public void AddServiceCharge(DBApplyServiceCharge tip)
        {
            using var conn = GetConnection();
            conn.DropTable<DBApplyServiceCharge>();
            conn.CreateTable<DBApplyServiceCharge>();
            conn.Insert(tip);
        }
        public void UpdateServiceCharge(DBApplyServiceCharge tip)
        {
            using var conn = GetConnection();
            conn.CreateTable<DBApplyServiceCharge>();
            conn.Update(tip);
        }
        /// <summary>
        /// Returns a fresh DBApplyServiceCharge with all amounts at zero when nothing is stored or
        /// the read fails.
        /// </summary>
        public DBApplyServiceCharge GetServiceCharge()
        {
            DBApplyServiceCharge result = new DBApplyServiceCharge();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBApplyServiceCharge>();
                foreach (var item in table)
                {
                       result = item;
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Replaces the stored coupon with this one row.
        /// </summary>
        public void AddApplyCoupon(DBApplyCoupon coupon)
        {
            using var conn = GetConnection();
            conn.DropTable<DBApplyCoupon>();
            conn.CreateTable<DBApplyCoupon>();
            conn.Insert(coupon);
        }

        public void UpdateApplyCoupon(DBApplyCoupon coupon)
        {
            using var conn = GetConnection();
            conn.CreateTable<DBApplyCoupon>();
            conn.Update(coupon);
        }

        /// <summary>
        /// Falls back to a new DBApplyCoupon rather than null when nothing is stored or the read
        /// fails.
        /// </summary>
        public DBApplyCoupon GetApplyCoupon()
        {
            DBApplyCoupon result = new DBApplyCoupon();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBApplyCoupon>();
                foreach (var item in table)
                {
                    result = item;
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Replaces the stored locale; GetLocale then returns it, or null when none is stored.
        /// </summary>
        public void SetLocale(DBLocale locale)
        {
            using var conn = GetConnection();
            conn.DropTable<DBLocale>();
            conn.CreateTable<DBLocale>();
            conn.Insert(locale);
        }
        
        public DBLocale GetLocale()
        {
            DBLocale result = null;
            try
            {
                using var conn = GetConnection();
                TableQuery<DBLocale> table = conn.Table<DBLocale>();
                result = table.FirstOrDefault();
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Replaces all stored orders with the given list.
        /// </summary>
        public void AddTestOrder(List<DBOrder> orders)
        {
            using var conn = GetConnection();
            conn.DropTable<DBOrder>();
            conn.CreateTable<DBOrder>();
            foreach (var item in orders)
            {
                conn.Insert(item);
            }
        }

        public List<DBOrder> GetListTestOrder()
        {
            List<DBOrder> result = new List<DBOrder>();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBOrder>();
                foreach (var item in table)
                {
                    result.Add(item);
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Appends without removing an earlier row of the same name, so one name can appear more
        /// than once.
        /// </summary>
        public void AddLocalImage(DBLocalImage image)
        {
            using var conn = GetConnection();
            conn.CreateTable<DBLocalImage>();
            conn.Insert(image);
        }
        /// <summary>
        /// Deletes every row whose name equals image.name, passing the name as a bound parameter.
        /// The table name is written by hand and matches the class name because DBLocalImage has no
        /// Table attribute. There is no try here, so a missing table raises an error to the caller.
        /// </summary>
        public void DeleteLocalImage(DBLocalImage image)
        {
            using var conn = GetConnection();
            conn.Query<DBLocalImage>("DELETE FROM [DBLocalImage] where [name] = ?", image.name);
        }
        /// <summary>
        /// Filters by name and keeps the last match; returns null when no row has that name.
        /// </summary>
        public DBLocalImage GetLocalImageById(string name)
        {
            DBLocalImage result = null;
            try
            {
                using var conn = GetConnection();
                var tabla = conn.Table<DBLocalImage>().Where(s => s.name == name);
                foreach (var item in tabla)
                {
                    result = item;
                }
            }
            catch { }
            return result;
        }

        public List<DBLocalImage> GetLocalImage()
        {
            List<DBLocalImage> result = new List<DBLocalImage>();

            try
            {
                using var conn = GetConnection();
                var table = conn.Table<DBLocalImage>();
                foreach (var item in table)
                {
                    result.Add(item);
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Drops the table; AddLocalImage recreates it on the next add.
        /// </summary>
        public void ClearLocalImage()
        {
            using var conn = GetConnection();
            conn.DropTable<DBLocalImage>();
        }
    }
}
