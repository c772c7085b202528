/*
 * Drives the Android app end to end through the host's text commands against the shared server
 * process, asserting on the screen dump that each command leaves behind. Each test first calls
 * Boot, which installs a fresh copy of the app project pointed at the server's URL. Most tests
 * then sign in as the seeded customer through SignIn. Do runs a batch of commands and fails on the
 * first one the host rejects. Orders and the ConnectManager calls reach the server directly,
 * beside the UI, to check or change its state mid-flow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using JalsaTia;
using SkiaSharp;
using Xunit;
using Host = AndroidHost.Program;

namespace Tests
{
	/// <summary>
	/// The phone app from MainActivity, driven through stubs/AndroidHost's commands as a user types
	/// them, against the server stand-in.
	/// </summary>
	[Collection("server")]
	public class AppTests
	{
		/// <summary>
		/// Shared through the "server" collection, so every test in the class talks to the one
		/// running server.
		/// </summary>
		readonly ServerFixture server;

		public AppTests(ServerFixture fixture) { server = fixture; }

		/// <summary>Installs the app on a new device (its resources with the backend address set to the server) and starts it.</summary>
		string Boot()
		{
			// A new GUID folder per boot keeps files written by one test's app run out of the next
			// one.
			string app = Path.Combine(Path.GetTempPath(), "teltalix-app-" + Guid.NewGuid());
			foreach (string file in Directory.GetFiles(Path.Combine(server.root, "002_TeltaLixDroid"), "*", SearchOption.AllDirectories).Where(f => !f.Contains("/bin/") && !f.Contains("/obj/")))
			{
				string target = Path.Combine(app, Path.GetRelativePath(Path.Combine(server.root, "002_TeltaLixDroid"), file));
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				// XML resources carry the backend address, so only these are rewritten to the
				// fixture's URL; all other files are copied byte for byte.
				if (file.EndsWith(".xml")) File.WriteAllText(target, File.ReadAllText(file).Replace("http://127.0.0.1:5080/", server.url));
				else File.Copy(file, target);
			}
			// A new app process: nothing chosen yet.
			TeltaLix.Droid.SelectedDataManager.region = null;
			// Locale is static and outlives a test; the More tab test switches it, so each boot
			// resets it.
			JalsaTia.Localise.currLocale = "en";
			// The second argument puts the app's private files under the install folder, so they
			// go away with it.
			Host.Start(app, Path.Combine(app, "files"));
			return Host.Screen();
		}

		static string Do(params string[] commands)
		{
			foreach (string command in commands)
			{
				// Host.Run gives null on success; any other value is the error, and it becomes the
				// assertion's failure text.
				Assert.Null(Host.Run(command));
			}
			// Only the screen after the last command is returned; earlier screens are not kept.
			return Host.Screen();
		}

		string SignIn()
		{
			string start = Boot();
			// Passing the screen as the message prints the whole dump if the app did not open on
			// login.
			Assert.True(start.Contains("== LoginActivity"), start);
			return Do("type login_user dana@example.com", "type login_password PASSWORD_PLACEHOLDER", "tap btn_login");
		}

		[Fact]
		public void OrderTabListsTheRegionsDatesAndTheDeliveriesOfADay()
		{
			string tabs = SignIn();
			Assert.True(tabs.Contains("== ActivityTabBar"), tabs);
			Assert.Contains("#customer_region \"10001 - Downtown\"", tabs);
			// The date list opens on tomorrow, formatted month-day-year.
			Assert.Contains("#text_date_list \"" + DateTime.Today.AddDays(1).ToString("MM-dd-yyyy") + "\"", tabs);

			// Index 0 of the date list is today and index 1 is tomorrow.
			Assert.Contains("#dayOfLabel \"Tomorrow\"", Do("tap text_date_list 1"));
			string delivery = Do("tap btnContinue");
			Assert.Contains("== SelectDeliveryActivity", delivery);
			Assert.Contains("#group_location_name \"Central Plaza\"", delivery);
			Assert.Contains("#time_start \"11:30 - 13:00\"", delivery);

			// Tapping the location image opens its list of positions; the next check reads the
			// same screen again.
			Assert.Contains("#list_positions", Do("tap group_location_image"));
			Assert.Contains("#textView_detail \"North gate\"", Host.Screen());
			// Today's midnight slot has passed.
			Assert.Contains("#time_start \"00:00 - 00:30\"\n            TextView #period \"Closed\"", Do("back", "back", "tap text_date_list 0", "tap btnContinue"));
		}

		[Fact]
		public void ChosenRegionShowsOnTheOrderTab()
		{
			SignIn();
			// The bubble shows the tapped region before it is chosen; row 1 of the list then sets
			// it.
			Assert.Contains("#txtBubble \"20002 - Harbor\"", Do("tap customer_region"));
			Assert.Contains("#customer_region \"20002 - Harbor\"", Do("row list_region 1"));
		}

		/// <summary>The signed-in customer's newest orders, as the app reads them.</summary>
		static List<DBOrder> Orders() =>
			ServerTests.Wait<List<DBOrder>>(f => ConnectManager.GetInstance().GetCheckExistingOrders(new Connected(), (ok, message, orders, page) => f(ok, message, orders))).value;

		/// <summary>A picture of a QR code that holds the text.</summary>
		static string QRCode(string text)
		{
			// ZXing renders the text as 300 by 300 pixels; SkiaSharp reads those pixels as
			// Bgra8888 and writes a PNG to a temp file, which the host's "picture" command hands
			// to the app as the camera's shot.
			var code = new ZXing.BarcodeWriterPixelData { Format = ZXing.BarcodeFormat.QR_CODE, Options = new ZXing.Common.EncodingOptions { Width = 300, Height = 300 } }.Write(text);
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			using (var image = SKImage.FromPixelCopy(new SKImageInfo(code.Width, code.Height, SKColorType.Bgra8888), code.Pixels))
			{
				File.WriteAllBytes(path, image.Encode(SKEncodedImageFormat.Png, 100).ToArray());
			}
			return path;
		}

		[Fact]
		public void OrderGoesThroughMenuCheckoutCouponAndADeclinedCard()
		{
			SignIn();
			// Choosing a delivery slot and confirming it creates a pending order for tomorrow.
			Do("tap text_date_list 1", "tap btnContinue", "row group_location_times 1 0", "button positive");
			int pending = Orders().Count(o => o.status == "pending");
			Do("back", "row group_location_times 1 1");
			string menu = Do("button positive");
			var orders = Orders();
			// Choosing a second slot must move the same pending order rather than add one, so the
			// pending count stays the same and the newest order now arrives at noon tomorrow.
			Assert.Equal(pending, orders.Count(o => o.status == "pending"));
			Assert.Equal(DateTime.Today.AddDays(1).AddHours(12).ToString("yyyy-MM-ddTHH:mm:ss"), orders[0].post_arrival);
			Assert.Equal("pending", orders[0].status);

			Assert.Contains("== MenuActivity", menu);
			Assert.Contains("#categoryTextView \"Noodles\"", menu);
			Assert.Contains("#food_image <" + server.url + "images/product-102.png>", menu);
			string empty = Do("tap btn_cart");
			// The cart opens with nothing in it, so the stock notice shows inline and no alert is
			// raised.
			Assert.Contains("#order_items_not_available \"Some items are out of stock\"", empty);
			Assert.DoesNotContain("-- dialog", empty);
			Assert.Contains("== MenuActivity", Do("tap btncontinue"));
			Assert.Contains("Tofu in spicy bean sauce, rice.", Do("tap food_name"));
			Do("button positive");
			// Two taps on the first product and one on the third give three items in the cart.
			Assert.Contains("#btn_cart \"Cart (3)\"", Do("tap btn_plus", "tap btn_plus", "tap btn_plus 2"));

			string checkout = Do("tap btn_cart");
			Assert.Contains("#detail_quantity \"x2\"", checkout);
			// Lines are subtotal, service charge, discount, tax and total: 23.75 + 3.56 - 0.00 +
			// 1.42 = 28.73.
			Assert.Contains("$ 23.75\\n$ 3.56\\n-$ 0.00\\n$ 1.42\\n$ 28.73", checkout);
			Assert.Contains("message: The coupon code is not valid", Do("type coupon_edittext NOPE", "tap coupon_apply_button"));
			Do("button positive", "tap btn_scan");
			// The scan asks for camera permission first; after the grant, the QR picture fills the
			// coupon field.
			Assert.Contains("#coupon_edittext \"WELCOME10\"", Do("grant", "picture " + QRCode("WELCOME10")));
			// 23.75 × 10 / 100 = 2.375, shown as 2.38 off, and 23.75 + 3.56 - 2.38 + 1.42 = 26.35.
			Assert.Contains("-$ 2.38\\n$ 1.42\\n$ 26.35", Do("tap coupon_apply_button"));
			Assert.Contains("-$ 0.00", Do("tap coupon_remove_button"));

			// The 10 percent tip makes the service charge 2.38, so with the coupon removed the
			// total is 23.75 + 2.38 + 1.42 = 27.55.
			Assert.Contains("$ 23.75\\n$ 2.38\\n-$ 0.00\\n$ 1.42\\n$ 27.55", Do("tap tips_10"));
			Assert.Contains("== SelectCardActivity", Do("tap btncontinue"));
			string year = (DateTime.Today.Year + 3).ToString();
			// The expiry year is set three years ahead so the card is never expired.
			Assert.Contains("#txtname \"Visa **** 4242  12/" + year + "\"", Do("type card_name Dana Seed", "type card_number 4242424242424242", "type card_month 12", "type card_year " + year, "type card_cvc 123", "type card_zip 10001", "tap btn_add_card"));
			Assert.Contains("message: The card was declined", Do("row list_cards 0"));
			// The amount the server printed for this order's declined payment must equal the total
			// shown at checkout.
			Assert.Equal("27.55", server.Printed(@"\[payment stand-in\] order " + orders[0].order_number + @", ([\d.]+): declined"));

			// With the order canceled, today's passed slot makes a new order, which the server refuses; then the session ends on the server and the orders check fails. Each alert leaves the screen free.
			Assert.True(ServerTests.Wait<DBItemOverride>(f => ConnectManager.GetInstance().OrderCancel(new Connected(), orders[0].id, (ok, message, order) => f(ok, message, order))).ok);
			// Four backs return to the tab bar. Row 1 0 of today is the slot that has passed,
			// which the server rejects.
			Assert.Contains("message: UnprocessableEntity", Do("button positive", "back", "back", "back", "back", "tap text_date_list 0", "tap btnContinue", "row group_location_times 1 0", "button positive"));
			Assert.DoesNotContain("-- dialog", Do("button positive"));
			// Logging out on the server with the app's own token makes the next authorised call
			// from the app fail.
			new HttpClient().SendAsync(new HttpRequestMessage(HttpMethod.Get, server.url + "customers/logout") { Headers = { { "Authorization", "Token token=\"" + ConnectManager.customer_token + "\"" } } }).Wait();
			Assert.Contains("message: Please try again.", Do("row group_location_times 1 0", "button positive"));
			Assert.DoesNotContain("-- dialog", Do("button positive"));
		}

		[Fact]
		public void HistoryTabPagesOpensAnOrderAndCancelsIt()
		{
			SignIn();
			string history = Do("tap btn_tab_history");
			Assert.Contains("#ordernumber \"TL-21\"", history);
			Assert.DoesNotContain("TL-20\"", history);
			// Only one page of history is loaded at first; scrolling 18 rows down loads the page
			// that holds TL-20.
			Assert.Contains("#ordernumber \"TL-20\"", Do("scroll lvlist_orders_history 18"));

			string detail = Do("row lvlist_orders_history 0");
			Assert.Contains("#order_info \"Invoice : TL-21", detail);
			Assert.Contains("$ 26.75\\n$ 3.00\\n-$ 0.00\\n$ 2.37\\n$ 32.12", detail);
			Assert.Contains("#order_status \"Look for order status : paid\"", detail);
			Assert.Contains("paid -> canceled", Do("tap btn_cancel_order", "button positive"));
			Assert.DoesNotContain("#btn_cancel_order", Host.Screen());
			// The canceled icon must sit within three lines after TL-21's number in the list dump.
			Assert.Matches("\"TL-21\"(\n.*){3}<@" + TeltaLix.Droid.Resource.Drawable.i_canceled + ">", Do("back"));
		}

		[Fact]
		public void MoreTabOpensProfileEditPagesCallAndLanguage()
		{
			SignIn();
			Assert.Contains("#txtname \"Jobs\"", Do("tap btn_tab_more"));
			Assert.Contains("#textview_email \"dana@example.com\"", Do("row settings_list 0"));
			Assert.Contains("#textview_city \"Springfield\"", Do("tap textviewParent_city", "type edit_value Springfield", "tap btn_save"));
			string photo = Regex.Match(Do("tap imageview_avatar", "item 1", "picture " + Path.Combine(server.root, "002_TeltaLixDroid", "Resources", "drawable", "cold.png")), "#imageview_avatar <([^>]*)>").Groups[1].Value;
			Assert.StartsWith(server.url + "images/avatar-", photo);
			// The photo picked is a PNG, yet the server serves the uploaded avatar as JPEG.
			Assert.Equal("image/jpeg", new HttpClient().GetAsync(photo).Result.Content.Headers.ContentType.MediaType);
			Do("back");
			Assert.Contains("Privacy Policy: we keep", Do("row settings_list 3"));
			Do("back");
			Assert.Contains("#webview <https://example.com/jobs>", Do("row settings_list 4"));
			Do("back");
			Assert.Contains("permission asked: android.permission.CALL_PHONE", Do("row settings_list 5"));
			Assert.Contains("left the app: android.intent.action.CALL tel:", Do("grant"));
			// Row 6 toggles the language: the first tap switches to Chinese and the second
			// switches back.
			Assert.Contains("#txtname \"工作机会\"", Do("row settings_list 6"));
			Assert.Contains("#txtname \"Jobs\"", Do("row settings_list 6"));
			Assert.Contains("== LoginActivity", Do("tap btn_logout", "button positive"));
		}

		[Fact]
		public void CardsAreAddedAndDeletedAndAWrongPasswordIsRefused()
		{
			Boot();
			// The failure text is read from the remote app config that the fixture loaded, in the
			// current locale.
			Assert.Contains("message: " + Localise.FBData(FirebaseManager.AppConfig.popups.authenticationFailed), Do("type login_user dana@example.com", "type login_password wrong!", "tap btn_login"));
			Do("button positive", "type login_password PASSWORD_PLACEHOLDER", "tap btn_login", "tap btn_tab_more", "row settings_list 1");
			string cards = Do("type card_name Dana Seed", "type card_number 5555555555554444", "type card_month 1", "type card_year " + (DateTime.Today.Year + 4), "type card_cvc 321", "tap btn_add_card");
			Assert.Contains("#txtname \"MasterCard **** 4444", cards);
			// Splitting on the row marker and skipping the text before the first row, the rows
			// counted before the MasterCard row give its index. For example, two rows ahead of it
			// give 2.
			int row = cards.Split("    row ").Skip(1).TakeWhile(r => !r.Contains("MasterCard")).Count();
			Assert.DoesNotContain("MasterCard", Do("row list_cards " + row, "button positive"));
		}
	}
}
