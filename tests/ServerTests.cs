/*
 * Exercises the ConnectManager singleton against a test server from ServerFixture: sign-up,
 * sign-in, profile, password reset, regions, shifts, menus, stock, orders, coupons, cards, and the
 * failure paths. Each manager call reports through a callback, so Wait turns the callback into a
 * blocking (ok, message, value) tuple that the test can assert on. The manager and LocalDataStore
 * are singletons, so a sign-in carries over to the calls after it in the same test. SignUp runs
 * the phone check, PIN generation, PIN lookup in the server's output and account creation in that
 * order. One test instead starts the program as a child process and reads its console output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using JalsaTia;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Connectivity check handed to every manager call. Setting up to false makes the manager fail
	/// with the connection-error remark, as the last test checks.
	/// </summary>
	class Connected : IConnectivity
	{
		public bool up = true;
		public bool IsConnected() => up;
	}

	/// <summary>
	/// xUnit does not run tests in the same collection in parallel, so these tests do not run at
	/// the same time against the one server and singleton.
	/// </summary>
	[Collection("server")]
	public class ServerTests
	{
		readonly ServerFixture server;
		/// <summary>
		/// xUnit creates a new test-class instance for each test, so switching this off only
		/// affects the test that does it.
		/// </summary>
		readonly Connected net = new Connected();
		/// <summary>
		/// Every access returns the shared instance, so a login made through it is still in effect
		/// for the calls that follow.
		/// </summary>
		ConnectManager cm => ConnectManager.GetInstance();

		public ServerTests(ServerFixture fixture) { server = fixture; }

		/// <summary>
		/// Completes a TaskCompletionSource from the callback, so the callback may run on any
		/// thread. TrySetResult ignores a second invocation instead of throwing. If no callback
		/// arrives within 20 seconds, the test fails with "no answer".
		/// </summary>
		internal static (bool ok, string message, T value) Wait<T>(Action<Action<bool, string, T>> call)
		{
			var done = new TaskCompletionSource<(bool, string, T)>();
			call((ok, message, value) => done.TrySetResult((ok, message, value)));
			Assert.True(done.Task.Wait(20000), "no answer");
			return done.Task.Result;
		}

		/// <summary>
		/// Adapts the two-argument status callback to the generic Wait by passing a null value.
		/// </summary>
		static (bool ok, string message) Wait(Action<ConnectManager.StatusResponse> call)
		{
			var r = Wait<object>(f => call((ok, message) => f(ok, message, null)));
			return (r.ok, r.message);
		}

		/// <summary>
		/// Builds the credential map using the descriptions of the enum members as keys.
		/// </summary>
		static CustomerDetail Login(string user, string password) => new CustomerDetail
		{
			{ ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.EMAILORPHONE), user },
			{ ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.PASSWORD), password }
		};

		/// <summary>
		/// Signs in as an account the server is expected to have already.
		/// </summary>
		void SignInSeedCustomer() => Assert.True(Wait(s => cm.AuthenticateCustomer(Login("+15550100000", "PASSWORD_PLACEHOLDER"), s)).ok);

		/// <summary>Signs up a new customer with the PIN that the SMS stand-in printed; its phone.</summary>
		string SignUp()
		{
			// Random.Next excludes its upper bound, so the suffix is always seven digits and each
			// run usually gets an unregistered phone.
			string phone = "+1555" + new Random().Next(1000000, 9999999);
			Assert.True(Wait(s => cm.SignupCheckPhone(net, phone, s)).ok);
			Assert.True(Wait(s => cm.SignupGeneratePIN(net, phone, s)).ok);
			// The phone is escaped because its leading '+' would otherwise act as a regex
			// quantifier.
			string pin = server.Printed(Regex.Escape(phone) + @": your TeltaLix PIN is (\d+)");
			var detail = new CustomerDetail { { "phone", phone }, { "name", "Lee New" }, { "password", "secret77" }, { "pin", pin } };
			Assert.True(Wait(s => cm.CreateNewCustomer(net, detail, s)).ok);
			return phone;
		}

		[Fact]
		public void ConsoleStartSignsIn()
		{
			// The assembly path is quoted so that a path with spaces stays one argument to dotnet.
			var start = new ProcessStartInfo("dotnet", "\"" + typeof(ConnectManager).Assembly.Location + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
			start.Environment["TELTALIX_BACKEND_URL"] = server.url;
			start.Environment["TELTALIX_CONFIG_URL"] = server.url + "config.json";
			// A new database file in the temp folder keeps the child from reading state left by an
			// earlier run.
			start.Environment["TELTALIX_DB"] = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbx");
			using var main = Process.Start(start);
			// Standard output is read asynchronously before waiting, so the child cannot block on
			// a full output pipe.
			var output = main.StandardOutput.ReadToEndAsync();
			Assert.True(main.WaitForExit(30000), "MainClass.Main did not end");
			Assert.Contains("Result True Authenticate complete", output.Result);
		}

		[Fact]
		public void SignUpThenSignInAndReadTheProfile()
		{
			string phone = SignUp();
			// The same phone is now registered, so the sign-up check must fail.
			Assert.False(Wait(s => cm.SignupCheckPhone(net, phone, s)).ok);

			Assert.True(Wait(s => cm.AuthenticateCustomer(Login(phone, "secret77"), s)).ok);
			Assert.True(Wait(s => cm.GetCustomerInformation(net, s)).ok);
			// GetCustomerInformation fills the local store with the profile, and the login stores
			// the user that was entered.
			Assert.Equal("Lee New", LocalDataStore.GetInstance().GetUserAuth().name);
			Assert.Equal(phone, LocalDataStore.GetInstance().GetUserForLogin().user);
		}

		[Fact]
		public void PasswordResetPlayerIdLocationsAndStocksOfADelivery()
		{
			string phone = SignUp();
			Assert.True(Wait(s => cm.CustomersResetPasswordToken(net, phone, s)).ok);
			string code = server.Printed(Regex.Escape(phone) + @": your TeltaLix password reset code is (\d+)");
			// A token altered by a leading "x" must be rejected before the real code is accepted.
			// After that the old password no longer works.
			Assert.False(Wait(s => cm.CustomersResetPassword(net, new CustomerDetail { { "email", phone }, { "token", "x" + code }, { "password", "newpass88" } }, s)).ok);
			Assert.True(Wait(s => cm.CustomersResetPassword(net, new CustomerDetail { { "email", phone }, { "token", code }, { "password", "newpass88" } }, s)).ok);
			Assert.False(Wait(s => cm.AuthenticateCustomer(Login(phone, "secret77"), s)).ok);
			Assert.True(Wait(s => cm.AuthenticateCustomer(Login(phone, "newpass88"), s)).ok);

			// A request without player_id must be refused.
			Assert.False(Wait(s => cm.LinkPlayerID(net, new CustomerDetail(), s)).ok);
			Assert.True(Wait(s => cm.LinkPlayerID(net, new CustomerDetail { { "player_id", "player-7" } }, s)).ok);

			DateTime tomorrow = DateTime.Today.AddDays(1);
			// The lambda converts the plain Action into the manager's own callback delegate type.
			var locations = Wait<List<AvailableLocations>>(s => cm.GetShiftsAvailableLocations(net, tomorrow.ToString("yyyy-MM-dd"), (a, b, c) => s(a, b, c))).value;
			Assert.Equal(new[] { "Central Plaza", "Pier 9" }, locations.Select(l => l.name));
			// Adding 11.5 hours to midnight gives tomorrow at 11:30:00, written as an ISO-style
			// local timestamp.
			var stocks = Wait<List<StockItemResponse>>(s => cm.GetStocksList(net, tomorrow.AddHours(11.5).ToString("yyyy-MM-ddTHH:mm:ss"), "1", (a, b, c) => s(a, b, c))).value;
			Assert.Equal(new[] { 101, 102, 201, 301 }, stocks.Select(p => p.product_id));
			// Image URLs are expected to be absolute and based on the server's own address.
			Assert.Equal(server.url + "images/product-101.png", stocks[0].images.Single().image_url_xxl);
		}

		[Fact]
		public void RegionsShiftsAndTheMenuOfALocation()
		{
			SignInSeedCustomer();
			Assert.True(Wait(s => cm.GetRegion(net, s)).ok);
			Assert.Equal(new[] { "Downtown", "Harbor" }, LocalDataStore.GetInstance().GetRegion().Select(r => r.title));
			var dates = Wait<List<DateTime>>(s => cm.GetShiftsAvialableDates(net, (a, b, c) => s(a, b, c))).value;
			// The second returned date is expected to be tomorrow.
			Assert.Equal(DateTime.Today.AddDays(1), dates[1].Date);
			string tomorrow = dates[1].ToString("yyyy-MM-dd");
			var arrivals = Wait<List<AvialablePostArrivals>>(s => cm.GetShiftsAvialablePostArrivals(net, tomorrow, 1, (a, b, c) => s(a, b, c))).value;
			Assert.Equal(new[] { 1 }, arrivals.Select(a => a.location_detail.id));
			var plaza = arrivals.Single(a => a.location_detail.id == 1);
			Assert.Equal(new[] { "North gate", "Fountain" }, Wait<List<AvailablePosition>>(s => cm.GetAvailablePosition(net, 1, (a, b, c) => s(a, b, c))).value.Select(p => p.name));
			// An unknown location id yields ok false with the message "Not Found", not an empty
			// list.
			var nowhere = Wait<List<AvailablePosition>>(s => cm.GetAvailablePosition(net, 99, (a, b, c) => s(a, b, c)));
			Assert.Equal((false, "Not Found"), (nowhere.ok, nowhere.message));
			var menu = Wait<List<MenuResponse>>(s => cm.GetStocksWithMenu(net, plaza.post_arrival, "1", (a, b, c) => s(a, b, c))).value;
			Assert.Equal(new[] { "Rice bowls", "Noodles", "Drinks" }, menu.Select(m => m.menu_name));
			Assert.Equal(20, menu[0].products.First(p => p.product_id == 101).left_quantity);
		}

		[Fact]
		public void OrderWithItemOverrideCouponCardsAndADeclinedPayment()
		{
			SignInSeedCustomer();
			string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
			var plaza = Wait<List<AvialablePostArrivals>>(s => cm.GetShiftsAvialablePostArrivals(net, tomorrow, 1, (a, b, c) => s(a, b, c))).value.Single(a => a.location_detail.id == 1);
			var order = new OrderDetail
			{
				{ ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.POST_ARRIVAL), plaza.post_arrival },
				{ ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.LOCATION_ID), "1" },
				{ ApiParam.GetDescriptionFromEnumValue(ApiParam.ORDER.ZIP_CODE), "10001" }
			};
			Assert.True(Wait(s => cm.GetNewOrder(net, order, s)).ok);
			// Two of product 101 and one of 301. The last returned line carries the order's
			// running sub-total.
			var items = Wait<List<DBItemOverride>>(s => cm.PutItemOverride(net, new List<DBStock> { new DBStock { product_id = 101, count = 2 }, new DBStock { product_id = 301, count = 1 } }, (a, b, c) => s(a, b, c)));
			Assert.True(items.ok, items.message);
			Assert.Equal(22.50m, items.value.Last().sub_total_amount);

			// An unknown coupon code must fail before the valid one is applied.
			var wrong = Wait<ApplyCoupon>(s => cm.OrderApplyCoupon(net, new CouponDetail { { "coupon_code", "NOPE" } }, (a, b, c) => s(a, b, c)));
			Assert.False(wrong.ok);
			var coupon = Wait<ApplyCoupon>(s => cm.OrderApplyCoupon(net, new CouponDetail { { "coupon_code", "WELCOME10" } }, (a, b, c) => s(a, b, c)));
			Assert.True(coupon.ok, coupon.message);
			Assert.True(coupon.value.apply_coupon_status.success);
			// The coupon is removed again, so the payment below runs on the order without it.
			Assert.True(Wait<DeleteCoupon>(s => cm.OrderDeleteCoupon(net, (a, b, c) => s(a, b, c))).ok);

			// The expiry is two years ahead, so the card is not rejected as expired.
			var card = new NewCard { name = "Dana Seed", number = "4242 4242 4242 4242", cvc = "123", expiration_month = 12, expiration_year = DateTime.Today.Year + 2, address_zip = 10001 };
			Assert.True(Wait<DBCard>(s => cm.CardsCreate(net, card, (a, b, c) => s(a, b, c))).ok);
			var cards = Wait<List<DBCard>>(s => cm.GetAllCardsOfUser(net, (a, b, c) => s(a, b, c))).value;
			Assert.Equal("4242", cards.Last().last4);
			// Authorizing against this card must fail with the declined message passed through
			// unchanged.
			var paid = Wait<OrderCapturePayment>(s => cm.AuthorizePayment(net, (a, b, c) => s(a, b, c)));
			Assert.False(paid.ok);
			Assert.Equal("The card was declined", paid.message);
			Assert.True(Wait(s => cm.CardDelete(net, cards.Last().id, s)).ok);
			// Only the last digit changes, and the manager must then reject the number as invalid.
			card.number = "4242 4242 4242 4241";
			var bad = Wait<DBCard>(s => cm.CardsCreate(net, card, (a, b, c) => s(a, b, c)));
			Assert.False(bad.ok);
			Assert.Equal("The card number is not valid", bad.message);
		}

		[Fact]
		public void AWrongPasswordNoNetworkOrNoServerIsReported()
		{
			var wrong = Wait(s => cm.AuthenticateCustomer(Login("+15550100000", "not-it"), s));
			Assert.False(wrong.ok);
			Assert.Equal(Localise.FBData(FirebaseManager.AppConfig.popups.authenticationFailed), wrong.message);

			// A server that can't be reached: the failure is reported, not thrown on the request's thread.
			string site = ConnectManager.siteUri;
			// The address is read when the manager is constructed. Restoring it straight
			// afterwards leaves the shared instance and later managers pointing at the real
			// server.
			ConnectManager.siteUri = "http://127.0.0.1:9/";
			var down = new ConnectManager();
			ConnectManager.siteUri = site;
			// Both calls must fail through the callback, because an exception on the request
			// thread would leave Wait with no answer.
			Assert.False(Wait(s => down.SignOut(net, "device-1", s)).ok);
			Assert.False(Wait(s => down.SignupGeneratePIN(net, "+15550100000", s)).ok);

			net.up = false;
			var offline = Wait(s => cm.GetRegion(net, s));
			Assert.False(offline.ok);
			Assert.Equal(Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), offline.message);
			// With connectivity off, a second kind of call reports the same remark.
			Assert.Equal((false, offline.message), Wait(s => cm.GetCustomerInformation(net, s)));
		}
	}
}
