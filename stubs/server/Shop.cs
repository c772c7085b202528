// Stands in for the shop backend's data: customers, regions, locations, shifts, menus, products, stock,
// coupons, orders and cards, held in memory and seeded from seed.json at start.
using System.Globalization;
using System.Text.Json;

namespace Server
{
	public class Region { public int id; public string title, zip_code; public decimal order_minimum, tax_percentage; }
	public class Named { public int id; public string name; }
	public class Location { public int id, region_id; public string name, address; public double latitude, longitude; public List<Named> positions = new(); }
	public class Shift { public int id, location_id, days_from_today; public string post_arrival, post_departure; }
	public class Menu { public int id, sequence; public Dictionary<string, string> name; }
	public class Image { public string locale, image_type, image_url_xxl; }
	public class Product { public int id, menu_id; public decimal price; public string temperature; public Dictionary<string, string> name, description; public List<string> tags = new(), ingredients = new(); public Dictionary<string, int> tastes = new(); public List<Image> images = new(); }
	public class Stock { public int location_id, product_id, quantity; }
	public class Coupon { public string code; public decimal percent_off; }
	public class Customer { public int id; public int? region_id; public string name, email, phone, password, gender, address, city, state, zip_code, country, locale = "en", player_id, device_id, avatar; }
	public class Card { public int id, customer_id, expiration_month, expiration_year; public string name, title, address_zip, last4, brand, created_at; public bool @default; }
	public class Change { public int id; public string from, to; public DateTime at; }
	public class Order
	{
		public int id, customer_id, location_id, shift_id, days_from_today;
		public DateTime arrival, departure, created, updated;
		public string zip_code, coupon_code, status;
		public decimal tax_percentage, service_charge;
		public Dictionary<int, int> items = new();
		public List<Change> changes = new();
	}

	public class Seed
	{
		public int cancel_cutoff_minutes;
		public List<Region> regions;
		public List<Location> locations;
		public List<Shift> shifts;
		public List<Menu> menus;
		public List<Product> products;
		public List<Stock> stocks;
		public List<Coupon> coupons;
		public List<Customer> customers;
		public List<Order> orders;
	}

	/// <summary>A delivery: one shift on its date.</summary>
	public record Slot(Shift shift, Location location, DateTime at, DateTime until);

	public class Shop
	{
		public static readonly JsonSerializerOptions Json = new() { IncludeFields = true, PropertyNamingPolicy = null };
		public const string Time = "yyyy-MM-ddTHH:mm:ss";
		public readonly Seed seed;
		public readonly List<Customer> customers;
		public readonly List<Order> orders = new();
		public readonly List<Card> cards = new();
		public readonly Dictionary<string, int> tokens = new();
		public readonly Dictionary<string, string> pins = new();
		public readonly Dictionary<int, string> resetCodes = new();
		/// <summary>Pictures by name: the customers' uploaded photos, and the products' pictures (whose art is missing: a blank placeholder each).</summary>
		public readonly Dictionary<string, byte[]> pictures = new();
		readonly DateTime started = DateTime.Now;
		int nextId = 1000;

		public Shop(string seedPath)
		{
			seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), Json);
			customers = seed.customers;
			// Orders of the seeded customers: on their shift's times, days_from_today from now, placed before the
			// server started, a minute apart in the order of their arrival.
			foreach (var o in seed.orders)
			{
				var shift = seed.shifts.First(s => s.id == o.shift_id);
				DateTime day = DateTime.Today.AddDays(o.days_from_today);
				o.arrival = day + TimeSpan.Parse(shift.post_arrival, CultureInfo.InvariantCulture);
				o.departure = day + TimeSpan.Parse(shift.post_departure, CultureInfo.InvariantCulture);
				orders.Add(o);
			}
			int before = orders.Count;
			foreach (var o in orders.OrderBy(o => o.arrival))
				o.created = o.updated = started.AddMinutes(-before--);
			byte[] blank = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(seedPath), "blank.png"));
			foreach (var image in seed.products.SelectMany(p => p.images))
				pictures[image.image_url_xxl] = blank;
		}

		public int NewId() => ++nextId;
		public static string Code(int digits) => Random.Shared.Next((int)Math.Pow(10, digits)).ToString(new string('0', digits));
		public static string T(DateTime d) => d.ToString(Time, CultureInfo.InvariantCulture);
		public static string L(Dictionary<string, string> text, string locale) => text == null ? null : text.TryGetValue(locale ?? "en", out var s) ? s : text.GetValueOrDefault("en");

		public Customer ByPhone(string phone) => customers.FirstOrDefault(c => c.phone == phone);
		public Customer ByLogin(string login) => string.IsNullOrEmpty(login) ? null : customers.FirstOrDefault(c => c.phone == login || string.Equals(c.email, login, StringComparison.OrdinalIgnoreCase));

		public string NewToken(Customer c)
		{
			string token = Guid.NewGuid().ToString("N");
			tokens[token] = c.id;
			return token;
		}

		public IEnumerable<Slot> Slots() => seed.shifts.Select(s =>
		{
			DateTime day = DateTime.Today.AddDays(s.days_from_today);
			return new Slot(s, seed.locations.First(l => l.id == s.location_id), day + TimeSpan.Parse(s.post_arrival, CultureInfo.InvariantCulture), day + TimeSpan.Parse(s.post_departure, CultureInfo.InvariantCulture));
		}).OrderBy(s => s.at);

		public Slot FindSlot(string locationId, string postArrival) =>
			int.TryParse(locationId, out int loc) && DateTime.TryParse(postArrival, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime at)
				? Slots().FirstOrDefault(s => s.location.id == loc && s.at == at) : null;

		/// <summary>Seeded stock of the product at the location for one delivery, less what other open orders of that delivery hold.</summary>
		public int Left(int location, DateTime at, int product, int exceptOrder = 0)
		{
			int stock = seed.stocks.Where(s => s.location_id == location && s.product_id == product).Sum(s => s.quantity);
			return stock - orders.Where(o => o.id != exceptOrder && o.status != "canceled" && o.location_id == location && o.arrival == at).Sum(o => o.items.GetValueOrDefault(product));
		}

		public Product ProductOf(int id) => seed.products.FirstOrDefault(p => p.id == id);
		public Coupon CouponOf(string code) => seed.coupons.FirstOrDefault(c => string.Equals(c.code, code, StringComparison.OrdinalIgnoreCase));

		public decimal Sub(Order o) => o.items.Sum(i => ProductOf(i.Key).price * i.Value);
		public decimal Discount(Order o) => o.coupon_code == null ? 0 : Math.Round(Sub(o) * CouponOf(o.coupon_code).percent_off / 100, 2);
		public decimal Tax(Order o) => Math.Round((Sub(o) - Discount(o)) * o.tax_percentage / 100, 2);
		public decimal Total(Order o) => Sub(o) - Discount(o) + Tax(o) + o.service_charge;
		public DateTime Cutoff(Order o) => o.arrival.AddMinutes(-seed.cancel_cutoff_minutes);
		public static string Number(Order o) => "TL-" + o.id;

		public void SetStatus(Order o, string status)
		{
			o.changes.Add(new Change { id = o.changes.Count + 1, from = o.status, to = status, at = DateTime.Now });
			o.status = status;
			o.updated = DateTime.Now;
		}

		public void Deliver(Order o, Slot slot, string zip)
		{
			o.location_id = slot.location.id;
			o.shift_id = slot.shift.id;
			o.arrival = slot.at;
			o.departure = slot.until;
			o.zip_code = zip;
			o.tax_percentage = seed.regions.First(r => r.id == slot.location.region_id).tax_percentage;
			o.updated = DateTime.Now;
		}

		/// <summary>The amounts of an order, the shape of the coupon and service charge replies.</summary>
		public Dictionary<string, object> Totals(Order o) => new()
		{
			["id"] = o.id,
			["order_number"] = Number(o),
			["sub_total_amount"] = Sub(o),
			["service_charge_amount"] = o.service_charge,
			["discount_amount"] = Discount(o),
			["coupon_code"] = o.coupon_code,
			["tax_amount"] = Tax(o),
			["tax_percentage"] = o.tax_percentage,
			["total_amount"] = Total(o)
		};

		/// <summary>An order in full (DBItemOverride).</summary>
		public Dictionary<string, object> Full(Order o, string locale)
		{
			var d = Totals(o);
			d["status"] = o.status;
			d["location_id"] = o.location_id.ToString();
			d["zip_code"] = o.zip_code;
			d["cancelation_cutoff_time"] = T(Cutoff(o));
			d["updated_at"] = T(o.updated);
			d["delivery"] = new { id = o.shift_id, date = o.arrival.ToString("yyyy-MM-dd"), post_arrival = T(o.arrival), post_departure = T(o.departure) };
			d["messages"] = new { insufficient_stock = o.items.Where(i => i.Value > Left(o.location_id, o.arrival, i.Key, o.id)).Select(i => i.Key).ToList() };
			d["order_items"] = o.items.Select((i, n) => new { id = n + 1, product_id = i.Key, quantity = i.Value, price = ProductOf(i.Key).price, total = ProductOf(i.Key).price * i.Value, product_name = L(ProductOf(i.Key).name, locale) }).ToList();
			return d;
		}
	}
}
