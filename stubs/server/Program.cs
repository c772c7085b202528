// Stands in for the shop's REST backend that ConnectManager calls, and for the remote-config server that
// FirebaseManager reads (/config.json). State is in memory (Shop.cs). Two gateways are plain stand-ins: the SMS
// gateway (PINs and reset codes are printed on this console) and the card payment gateway (every payment is
// declined). Address: --urls, else http://127.0.0.1:5080; site token: TELTALIX_SITE_TOKEN, else "dev-site-token".
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.WebUtilities;
using Server;

// A minimal ASP.NET Core app whose endpoints read and change the in-memory Shop. The semaphore
// middleware is registered first, so only one request is handled at a time and handlers share the
// Shop's lists without further locking. The token in the Authorization header selects the caller.
// The site token opens the check, PIN, sign-up, sign-in and reset endpoints, and the customer
// token issued by authenticate opens the rest, while config and pictures need no token. Order
// endpoints match only the caller's own orders, and most changes to an order go through Open,
// which refuses any order that is not pending. Data replies are wrapped in a response field, and
// errors all share the body built by Err.
var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
	builder.WebHost.UseUrls("http://127.0.0.1:5080");
builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
var app = builder.Build();

string siteToken = Environment.GetEnvironmentVariable("TELTALIX_SITE_TOKEN") ?? "dev-site-token";
var shop = new Shop(Path.Combine(AppContext.BaseDirectory, "seed.json"));
var inv = CultureInfo.InvariantCulture;
var gate = new SemaphoreSlim(1);
app.Use(async (ctx, next) => { await gate.WaitAsync(); try { await next(); } finally { gate.Release(); } });

// ---- replies and request reading ----
IResult Ok(object o) => Results.Json(new { response = o }, Shop.Json);
// One error body that reads as DBError, ResponseError, ResponceError and ErrorStatusItemOverride alike.
IResult Err(int status, string message, string type = "invalid") =>
	Results.Json(new { code = status, error_type = type, error = type, error_description = message, message }, Shop.Json, statusCode: status);
string Tok(HttpRequest r) { var m = Regex.Match(r.Headers.Authorization.ToString(), "token=\"([^\"]*)\""); return m.Success ? m.Groups[1].Value : null; }
bool Site(HttpRequest r) => Tok(r) == siteToken;
IResult SiteErr() => Err(401, "The site token is not valid", "unauthorized");
Customer Me(HttpRequest r) => Tok(r) is string t && shop.tokens.TryGetValue(t, out int id) ? shop.customers.First(c => c.id == id) : null;
IResult Auth(HttpRequest r, Func<Customer, IResult> f) => Me(r) is Customer c ? f(c) : Err(403, "The customer token is not valid", "forbidden");
IResult WithOrder(HttpRequest r, int id, Func<Customer, Order, IResult> f) => Auth(r, c =>
	shop.orders.FirstOrDefault(o => o.id == id && o.customer_id == c.id) is Order o ? f(c, o) : Err(404, "Order not found", "not_found"));
IResult Open(Order o, Func<IResult> f) => o.status == "pending" ? f() : Err(422, "The order is " + o.status + " and can not be changed");

// Query string and form parameters together (a name sent twice keeps its last value, as the locale that CustomerUpdater adds); the form is read as multipart or url-encoded, whatever the header says.
async Task<Dictionary<string, string>> Params(HttpRequest r)
{
	var p = r.Query.ToDictionary(q => q.Key, q => q.Value.LastOrDefault());
	if (r.Method == "GET" || r.Method == "DELETE")
		return p;
	try
	{
		foreach (var f in await r.ReadFormAsync()) p[f.Key] = f.Value.LastOrDefault();
	}
	catch (Exception)
	{
		r.Body.Position = 0;
		foreach (var f in QueryHelpers.ParseQuery(await new StreamReader(r.Body).ReadToEndAsync())) p[f.Key] = f.Value.LastOrDefault();
	}
	return p;
}
app.Use((ctx, next) => { ctx.Request.EnableBuffering(); return next(); });
string Loc(Dictionary<string, string> p) => p.GetValueOrDefault("locale") ?? "en";
string QLoc(HttpRequest r) => r.Query["locale"].ToString() is { Length: > 0 } l ? l : "en";

bool PhoneOk(string phone) => phone != null && Regex.IsMatch(phone, @"^\+?[0-9]{8,15}$");
bool EmailOk(string email) => email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
string EmailErr(string email, Customer self) => !EmailOk(email) ? "The email is not valid"
	: shop.customers.Any(c => c != self && string.Equals(c.email, email, StringComparison.OrdinalIgnoreCase)) ? "The email is already registered" : null;
// A picture's address on this server (pictures are served at /images/NAME).
string Url(HttpRequest r, string picture) => picture == null ? null : $"{r.Scheme}://{r.Host}/images/{picture}";
Dictionary<string, object> View(HttpRequest r, Customer c) => new()
{
	["id"] = c.id, ["name"] = c.name, ["email"] = c.email, ["gender"] = c.gender, ["phone"] = c.phone, ["address"] = c.address,
	["city"] = c.city, ["state"] = c.state, ["zip_code"] = c.zip_code, ["region_id"] = c.region_id, ["country"] = c.country,
	["locale"] = c.locale, ["device_id"] = c.device_id, ["avatar_url_xxl"] = Url(r, c.avatar)
};

// ---- remote config ----
app.MapGet("/config.json", () => Results.File(Path.Combine(AppContext.BaseDirectory, "config.json"), "application/json"));

// ---- pictures: the customers' uploaded photos and the products' placeholders ----
app.MapGet("/images/{name}", (string name) => shop.pictures.TryGetValue(name, out byte[] picture)
	? Results.File(picture, name.EndsWith(".png") ? "image/png" : "image/jpeg") : Err(404, "Picture not found", "not_found"));

// ---- customers ----
app.MapGet("/customers/{phone}/check", (HttpRequest r, string phone) =>
	!Site(r) ? SiteErr() : shop.ByPhone(phone) is Customer c ? Ok(new { c.phone }) : Err(404, "No customer has this phone", "not_found"));

app.MapPost("/customers/{phone}/generate_pin", (HttpRequest r, string phone) =>
{
	if (!Site(r)) return SiteErr();
	if (!PhoneOk(phone)) return Err(422, "The phone number is not valid");
	if (shop.ByPhone(phone) != null) return Err(422, "The phone number is already registered");
	string pin = shop.pins[phone] = Shop.Code(4);
	Console.WriteLine($"[SMS stand-in] to {phone}: your TeltaLix PIN is {pin}");
	return Ok(new { phone });
});

app.MapPost("/customers", async (HttpRequest r) =>
{
	var p = await Params(r);
	if (!Site(r)) return SiteErr();
	string phone = p.GetValueOrDefault("phone"), email = p.GetValueOrDefault("email"), password = p.GetValueOrDefault("password");
	if (!PhoneOk(phone)) return Err(422, "The phone number is not valid");
	if (shop.ByPhone(phone) != null) return Err(422, "The phone number is already registered");
	if (!shop.pins.TryGetValue(phone, out string pin) || pin != p.GetValueOrDefault("pin")) return Err(422, "The PIN is not valid");
	if (string.IsNullOrWhiteSpace(p.GetValueOrDefault("name"))) return Err(422, "The name is missing");
	if (!string.IsNullOrEmpty(email) && EmailErr(email, null) is string bad) return Err(422, bad);
	if (password == null || password.Length < 6) return Err(422, "The password must have at least 6 characters");
	var c = new Customer { id = shop.NewId(), phone = phone, name = p["name"], email = email, password = password, locale = Loc(p) };
	shop.customers.Add(c);
	shop.pins.Remove(phone);
	return Ok(View(r, c));
});

app.MapPost("/customers/authenticate", async (HttpRequest r) =>
{
	var p = await Params(r);
	if (!Site(r)) return SiteErr();
	var c = shop.ByLogin(p.GetValueOrDefault("email") ?? p.GetValueOrDefault("name"));
	if (c == null || c.password != p.GetValueOrDefault("password")) return Err(401, "The phone, email or password is wrong", "invalid_credentials");
	c.device_id = p.GetValueOrDefault("device_id") ?? c.device_id;
	var v = View(r, c);
	v["device_token"] = v["authentication_token"] = shop.NewToken(c);
	return Ok(v);
});

app.MapGet("/customers/{login}/reset_password_token", (HttpRequest r, string login) =>
{
	if (!Site(r)) return SiteErr();
	if (shop.ByLogin(login) is not Customer c) return Err(404, "No customer has this phone or email", "not_found");
	string code = shop.resetCodes[c.id] = Shop.Code(6);
	Console.WriteLine($"[SMS stand-in] to {c.phone}: your TeltaLix password reset code is {code}");
	return Ok(new { c.phone });
});

app.MapPost("/customers/reset_password", async (HttpRequest r) =>
{
	var p = await Params(r);
	if (!Site(r)) return SiteErr();
	var c = shop.ByLogin(p.GetValueOrDefault("email"));
	string password = p.GetValueOrDefault("password");
	if (c == null || !shop.resetCodes.TryGetValue(c.id, out string code) || code != p.GetValueOrDefault("token")) return Err(422, "The reset code is not valid");
	if (password == null || password.Length < 6) return Err(422, "The password must have at least 6 characters");
	c.password = password;
	shop.resetCodes.Remove(c.id);
	foreach (var t in shop.tokens.Where(t => t.Value == c.id).ToList()) shop.tokens.Remove(t.Key);
	return Ok(View(r, c));
});

app.MapGet("/customers/logout", (HttpRequest r) => Auth(r, c =>
{
	shop.tokens.Remove(Tok(r));
	return Results.Json(new { code = 200, message = "Signed out" }, Shop.Json);
}));

app.MapPost("/customers/add_player", async (HttpRequest r) =>
{
	var p = await Params(r);
	return Auth(r, c =>
	{
		if (string.IsNullOrEmpty(p.GetValueOrDefault("player_id"))) return Err(422, "The player_id is missing");
		c.player_id = p["player_id"];
		return Ok(View(r, c));
	});
});

app.MapGet("/customers/{id:int}", (HttpRequest r, int id) => Auth(r, c => c.id == id ? Ok(View(r, c)) : Err(403, "This is another customer", "forbidden")));

string[] editable = { "name", "email", "gender", "address", "city", "state", "zip_code", "country", "locale" };
app.MapMethods("/customers/update", new[] { "PATCH" }, async (HttpRequest r) =>
{
	var p = await Params(r);
	return Auth(r, c =>
	{
		if (p.TryGetValue("email", out string email) && EmailErr(email, c) is string bad) return Err(422, bad);
		if (p.TryGetValue("name", out string name) && string.IsNullOrWhiteSpace(name)) return Err(422, "The name is missing");
		if (p.TryGetValue("avatar_base64", out string photo))
		{
			byte[] picture;
			try { picture = Convert.FromBase64String(photo); }
			catch (FormatException) { return Err(422, "The photo is not valid"); }
			shop.pictures.Remove(c.avatar ?? "");
			c.avatar = $"avatar-{c.id}-{shop.NewId()}.jpg";
			shop.pictures[c.avatar] = picture;
		}
		foreach (var k in editable.Where(p.ContainsKey)) typeof(Customer).GetField(k).SetValue(c, p[k]);
		if (p.ContainsKey("zip_code")) c.region_id = shop.seed.regions.FirstOrDefault(g => g.zip_code == c.zip_code)?.id;
		return Ok(View(r, c));
	});
});

// ---- regions, shifts, locations ----
app.MapGet("/regions", (HttpRequest r) => Auth(r, c => Ok(shop.seed.regions.Select(g => new
{
	g.id, g.title, g.zip_code, order_minimum = g.order_minimum.ToString(inv), tax_percentage = g.tax_percentage.ToString(inv)
}))));

app.MapGet("/shifts/available_dates", (HttpRequest r) => Auth(r, c =>
{
	DateTime from = DateTime.TryParse(r.Query["filter[date_gteq]"], inv, DateTimeStyles.None, out DateTime f) ? f.Date : DateTime.Today;
	return Ok(shop.Slots().Select(s => s.at.Date).Where(d => d >= from).Distinct().Select(d => d.ToString("yyyy-MM-dd", inv)));
}));

IResult OnDate(HttpRequest r, string date, Func<List<Slot>, IResult> f) => Auth(r, c =>
	DateTime.TryParse(date, inv, DateTimeStyles.None, out DateTime d) ? f(shop.Slots().Where(s => s.at.Date == d.Date).ToList()) : Err(422, "The date is not valid"));
object Delivery(Slot s, int n) => new { location_detail = new { s.location.id, list_id = n, s.location.name }, post_arrival = Shop.T(s.at), post_departure = Shop.T(s.until) };

app.MapGet("/shifts/{date}/available_locations", (HttpRequest r, string date) => OnDate(r, date, slots =>
	Ok(slots.Select(s => s.location).Distinct().Select(l => new { l.id, l.name }))));

app.MapGet("/shifts/{date}/available_details", (HttpRequest r, string date) => OnDate(r, date, slots =>
	Ok(shop.seed.regions.Select(g => new
	{
		name = g.title,
		locations = slots.Where(s => s.location.region_id == g.id).GroupBy(s => s.location)
			.Select(l => new { l.Key.id, l.Key.name, deliveries = l.Select(Delivery).ToList() }).ToList()
	}).Where(g => g.locations.Count > 0))));

// A region_id keeps the deliveries of that region's locations.
app.MapGet("/shifts/{date}/available_post_arrivals", (HttpRequest r, string date) => OnDate(r, date, slots =>
	Ok(slots.Where(s => !int.TryParse(r.Query["region_id"], out int g) || s.location.region_id == g).Select(Delivery))));

app.MapGet("/locations/{id:int}", (HttpRequest r, int id) => Auth(r, c => shop.seed.locations.FirstOrDefault(l => l.id == id) is Location l
	? Ok(new { l.id, l.name, l.address, l.latitude, l.longitude, l.region_id }) : Err(404, "Location not found", "not_found")));

app.MapGet("/locations/{id:int}/positions", (HttpRequest r, int id) => Auth(r, c => shop.seed.locations.FirstOrDefault(l => l.id == id) is Location l
	? Ok(l.positions) : Err(404, "Location not found", "not_found")));

// ---- stocks, menus, products ----
IResult AtSlot(HttpRequest r, Func<Customer, Slot, IResult> f) => Auth(r, c =>
	shop.FindSlot(r.Query["location_id"], r.Query["post_arrival"]) is Slot s ? f(c, s) : Err(404, "No delivery at this location and time", "not_found"));
object Images(HttpRequest r, Product p) => p.images.Select(i => new { i.locale, i.image_type, image_url_xxl = Url(r, i.image_url_xxl) }).ToList();
List<object> StockItems(HttpRequest r, Customer c, Slot s, int menu = 0)
{
	string locale = QLoc(r);
	var mine = shop.orders.FirstOrDefault(o => o.customer_id == c.id && o.status == "pending" && o.location_id == s.location.id && o.arrival == s.at);
	return shop.seed.stocks.Where(st => st.location_id == s.location.id).Select(st => shop.ProductOf(st.product_id)).Where(p => menu == 0 || p.menu_id == menu).Select(p =>
	{
		var m = shop.seed.menus.First(x => x.id == p.menu_id);
		int left = shop.Left(s.location.id, s.at, p.id, mine?.id ?? 0);
		return (object)new
		{
			name = Shop.L(p.name, locale), left_quantity = left, product_id = p.id, p.price, p.temperature, flag_red = left <= 0,
			menus = new[] { new { m.id, name = Shop.L(m.name, locale), locale } }, count = mine?.items.GetValueOrDefault(p.id) ?? 0, images = Images(r, p)
		};
	}).ToList();
}

app.MapGet("/stocks", (HttpRequest r) => AtSlot(r, (c, s) => Ok(new { stocks = StockItems(r, c, s) })));

app.MapGet("/stocks/with_menu", (HttpRequest r) => AtSlot(r, (c, s) =>
{
	string locale = QLoc(r);
	return Ok(new
	{
		menus = shop.seed.menus.OrderBy(m => m.sequence).Select(m => new { menu_id = m.id, menu_name = Shop.L(m.name, locale), menu_sequence = m.sequence.ToString(), products = StockItems(r, c, s, m.id) })
			.Where(m => m.products.Count > 0)
	});
}));

app.MapGet("/products/{id:int}/detail", (HttpRequest r, int id) => Auth(r, c =>
{
	if (shop.ProductOf(id) is not Product p) return Err(404, "Product not found", "not_found");
	string locale = QLoc(r);
	object Names(List<string> names) => names.Select((n, i) => new { id = i + 1, name = n, translations = new object[0] }).ToList();
	return Ok(new
	{
		p.id, name = Shop.L(p.name, locale), description = Shop.L(p.description, locale), p.price, temp_delivery = p.temperature,
		menu_name = Shop.L(shop.seed.menus.First(m => m.id == p.menu_id).name, locale), tags = Names(p.tags), ingredients = Names(p.ingredients), p.tastes,
		left_quantity = shop.Slots().Where(s => s.at > DateTime.Now).Sum(s => Math.Max(0, shop.Left(s.location.id, s.at, p.id))),
		image_translations = Images(r, p)
	});
}));

// ---- orders ----
object Brief(Order o) => new
{
	o.id, order_number = Shop.Number(o), o.status, created_at = Shop.T(o.created), updated_at = Shop.T(o.updated), post_arrival = Shop.T(o.arrival),
	location = new { id = o.location_id, shop.seed.locations.First(l => l.id == o.location_id).name }
};

app.MapGet("/orders", (HttpRequest r) => Auth(r, c =>
{
	int per = int.TryParse(r.Query["per_page"], out int pp) && pp > 0 ? pp : 20, page = int.TryParse(r.Query["page"], out int pg) && pg > 0 ? pg : 1;
	var mine = shop.orders.Where(o => o.customer_id == c.id).OrderBy(o => o.created).ThenBy(o => o.id).ToList();
	if (r.Query["sort"] != "created_at_asc") mine.Reverse();
	int pages = Math.Max(1, (mine.Count + per - 1) / per);
	return Results.Json(new
	{
		response = mine.Skip((page - 1) * per).Take(per).Select(Brief),
		pagination = new { previous = page > 1 ? (page - 1).ToString() : null, next = page < pages ? (page + 1).ToString() : null, current = page, per_page = per, count = mine.Count, pages }
	}, Shop.Json);
}));

IResult Deliverable(Dictionary<string, string> p, Func<Slot, IResult> f) =>
	shop.FindSlot(p.GetValueOrDefault("location_id"), p.GetValueOrDefault("post_arrival")) is not Slot s ? Err(422, "No delivery at this location and time")
	: s.at <= DateTime.Now ? Err(422, "This delivery time has passed") : f(s);

app.MapPost("/orders", async (HttpRequest r) =>
{
	var p = await Params(r);
	return Auth(r, c => Deliverable(p, s =>
	{
		var o = new Order { id = shop.NewId(), customer_id = c.id, created = DateTime.Now };
		shop.Deliver(o, s, p.GetValueOrDefault("zip_code"));
		shop.SetStatus(o, "pending");
		shop.orders.Add(o);
		return Ok(new
		{
			o.id, order_number = Shop.Number(o), sub_total_amount = shop.Sub(o), service_charge_amount = o.service_charge, tax_amount = shop.Tax(o),
			tax_percentage = o.tax_percentage.ToString(inv), total_amount = shop.Total(o), o.status, post_arrival = Shop.T(o.arrival), o.location_id, created_at = Shop.T(o.created)
		});
	}));
});

app.MapPost("/orders/{id:int}/reset", async (HttpRequest r, int id) =>
{
	var p = await Params(r);
	return WithOrder(r, id, (c, o) => Open(o, () => Deliverable(p, s =>
	{
		o.items.Clear();
		o.coupon_code = null;
		o.service_charge = 0;
		shop.Deliver(o, s, p.GetValueOrDefault("zip_code"));
		return Ok(shop.Full(o, Loc(p)));
	})));
});

app.MapGet("/orders/{id:int}", (HttpRequest r, int id) => WithOrder(r, id, (c, o) => Ok(shop.Full(o, QLoc(r)))));

app.MapPut("/orders/{id:int}/order_item_override", async (HttpRequest r, int id) =>
{
	var p = await Params(r);
	return WithOrder(r, id, (c, o) => Open(o, () =>
	{
		var items = new Dictionary<int, int>();
		foreach (var kv in p)
		{
			var m = Regex.Match(kv.Key, @"^items\[product_(\d+)\]$");
			if (!m.Success) continue;
			int product = int.Parse(m.Groups[1].Value);
			if (!int.TryParse(kv.Value, out int qty) || qty < 0) return Err(422, "The quantity of product " + product + " is not valid");
			if (!shop.seed.stocks.Any(st => st.location_id == o.location_id && st.product_id == product)) return Err(422, "Product " + product + " is not sold at this location");
			if (qty > shop.Left(o.location_id, o.arrival, product, o.id))
				return Err(422, "Not enough " + Shop.L(shop.ProductOf(product).name, Loc(p)) + " left: " + shop.Left(o.location_id, o.arrival, product, o.id), "insufficient_stock");
			if (qty > 0) items[product] = qty;
		}
		o.items = items;
		o.updated = DateTime.Now;
		return Ok(shop.Full(o, Loc(p)));
	}));
});

app.MapGet("/orders/{id:int}/check_stocks", (HttpRequest r, int id) => WithOrder(r, id, (c, o) =>
	Ok(new { stocks_available = o.items.Count > 0 && o.items.All(i => i.Value <= shop.Left(o.location_id, o.arrival, i.Key, o.id)) })));

app.MapGet("/orders/{id:int}/check_delivery", (HttpRequest r, int id) => WithOrder(r, id, (c, o) =>
	Ok(new { delivery_available = o.status == "pending" && shop.Slots().Any(s => s.shift.id == o.shift_id && s.at == o.arrival) && o.arrival > DateTime.Now })));

app.MapPost("/orders/{id:int}/apply_service_charge", async (HttpRequest r, int id) =>
{
	var p = await Params(r);
	return WithOrder(r, id, (c, o) => Open(o, () =>
	{
		bool ok = decimal.TryParse(p.GetValueOrDefault("service_charge_amount"), NumberStyles.Number, inv, out decimal amount) && amount >= 0;
		if (ok) o.service_charge = Math.Round(amount, 2);
		var d = shop.Totals(o);
		d["apply_service_charge_status"] = new { success = ok, message = ok ? "Service charge applied" : "The service charge amount is not valid" };
		return Ok(d);
	}));
});

app.MapPost("/orders/{id:int}/apply_coupon", async (HttpRequest r, int id) =>
{
	var p = await Params(r);
	return WithOrder(r, id, (c, o) => Open(o, () =>
	{
		if (shop.CouponOf(p.GetValueOrDefault("coupon_code")) is not Coupon k) return Err(422, "The coupon code is not valid", "invalid_coupon");
		o.coupon_code = k.code;
		var d = shop.Totals(o);
		d["apply_coupon_status"] = new { success = true, message = k.code + ": " + k.percent_off.ToString(inv) + "% off" };
		return Ok(d);
	}));
});

app.MapDelete("/orders/{id:int}/remove_coupon", (HttpRequest r, int id) => WithOrder(r, id, (c, o) => Open(o, () =>
{
	bool had = o.coupon_code != null;
	o.coupon_code = null;
	var d = shop.Totals(o);
	d["apply_coupon_status"] = new { success = had, message = had ? "Coupon removed" : "The order has no coupon" };
	return Ok(d);
})));

app.MapGet("/orders/{id:int}/cancel", (HttpRequest r, int id) => WithOrder(r, id, (c, o) =>
{
	if (o.status != "pending" && o.status != "paid") return Err(422, "The order is " + o.status + " and can not be canceled");
	if (DateTime.Now > shop.Cutoff(o)) return Err(422, "It is too late to cancel this order");
	shop.SetStatus(o, "canceled");
	return Ok(shop.Full(o, QLoc(r)));
}));

app.MapGet("/orders/{id:int}/status_changes", (HttpRequest r, int id) => WithOrder(r, id, (c, o) => Ok(new
{
	cancelation_cutoff_time = Shop.T(shop.Cutoff(o)), current_status = o.status, order_id = o.id,
	status_changes = o.changes.Select(x => new { x.id, x.from, x.to, created_at = Shop.T(x.at) })
})));

// The card payment gateway stand-in: the order and card are checked, then the payment is always declined.
app.MapPost("/orders/{id:int}/authorize_payment", async (HttpRequest r, int id) =>
{
	var p = await Params(r);
	return WithOrder(r, id, (c, o) => Open(o, () =>
	{
		if (!shop.cards.Any(k => k.customer_id == c.id && k.id.ToString() == p.GetValueOrDefault("card_id"))) return Err(404, "Card not found", "not_found");
		if (o.items.Count == 0) return Err(422, "The order has no items");
		Console.WriteLine($"[payment stand-in] order {Shop.Number(o)}, {shop.Total(o).ToString(inv)}: declined");
		return Err(402, "The card was declined", "card_declined");
	}));
});

// ---- cards ----
object CardView(Card k) => new
{
	k.id, k.name, k.title, k.address_zip, k.last4, k.@default,
	k.expiration_month, k.expiration_year, k.brand, k.created_at, updated_at = k.created_at
};
bool Luhn(string n) => n.Reverse().Select((ch, i) => (ch - '0') * (i % 2 == 1 ? 2 : 1)).Sum(d => d > 9 ? d - 9 : d) % 10 == 0;
string Brand(string n) => n.StartsWith('4') ? "Visa" : Regex.IsMatch(n, "^(5[1-5]|2[2-7])") ? "MasterCard" : Regex.IsMatch(n, "^3[47]") ? "American Express"
	: Regex.IsMatch(n, "^(6011|65)") ? "Discover" : "Unknown";

app.MapPost("/cards", async (HttpRequest r) =>
{
	var p = await Params(r);
	return Auth(r, c =>
	{
		string number = Regex.Replace(p.GetValueOrDefault("number") ?? "", @"[\s-]", "");
		int.TryParse(p.GetValueOrDefault("expiration_month"), out int month);
		int.TryParse(p.GetValueOrDefault("expiration_year"), out int year);
		if (year is > 0 and < 100) year += 2000;
		if (string.IsNullOrWhiteSpace(p.GetValueOrDefault("name"))) return Err(422, "The name on the card is missing");
		if (!Regex.IsMatch(number, "^[0-9]{12,19}$") || !Luhn(number)) return Err(422, "The card number is not valid");
		if (month < 1 || month > 12 || new DateTime(Math.Clamp(year, 1, 9999), month, 1).AddMonths(1) <= DateTime.Today) return Err(422, "The card has expired or its expiry is not valid");
		if (!Regex.IsMatch(p.GetValueOrDefault("cvc") ?? "", "^[0-9]{3,4}$")) return Err(422, "The security code is not valid");
		bool def = p.GetValueOrDefault("default") == "true" || !shop.cards.Any(k => k.customer_id == c.id);
		if (def) shop.cards.Where(k => k.customer_id == c.id).ToList().ForEach(k => k.@default = false);
		var card = new Card
		{
			id = shop.NewId(), customer_id = c.id, name = p["name"], title = p.GetValueOrDefault("title"), address_zip = p.GetValueOrDefault("address_zip"),
			last4 = number[^4..], brand = Brand(number), expiration_month = month, expiration_year = year, @default = def, created_at = Shop.T(DateTime.Now)
		};
		shop.cards.Add(card);
		return Ok(CardView(card));
	});
});

app.MapGet("/cards", (HttpRequest r) => Auth(r, c => Ok(shop.cards.Where(k => k.customer_id == c.id).Select(CardView))));

app.MapDelete("/cards/{id:int}", (HttpRequest r, int id) => Auth(r, c =>
{
	if (!(shop.cards.FirstOrDefault(k => k.id == id && k.customer_id == c.id) is Card k)) return Err(404, "Card not found", "not_found");
	shop.cards.Remove(k);
	return Results.NoContent();
}));

app.Run();
