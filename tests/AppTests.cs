using System;
using System.IO;
using System.Linq;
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
		readonly ServerFixture server;

		public AppTests(ServerFixture fixture) { server = fixture; }

		/// <summary>Installs the app on a new device (its resources with the backend address set to the server) and starts it.</summary>
		string Boot()
		{
			string app = Path.Combine(Path.GetTempPath(), "teltalix-app-" + Guid.NewGuid());
			foreach (string file in Directory.GetFiles(Path.Combine(server.root, "002_TeltaLixDroid"), "*", SearchOption.AllDirectories).Where(f => !f.Contains("/bin/") && !f.Contains("/obj/")))
			{
				string target = Path.Combine(app, Path.GetRelativePath(Path.Combine(server.root, "002_TeltaLixDroid"), file));
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				if (file.EndsWith(".xml")) File.WriteAllText(target, File.ReadAllText(file).Replace("http://127.0.0.1:5080/", server.url));
				else File.Copy(file, target);
			}
			Host.Start(app, Path.Combine(app, "files"));
			return Host.Screen();
		}

		static string Do(params string[] commands)
		{
			foreach (string command in commands)
			{
				Assert.Null(Host.Run(command));
			}
			return Host.Screen();
		}

		string SignIn()
		{
			string start = Boot();
			Assert.True(start.Contains("== LoginActivity"), start);
			return Do("type login_user dana@example.com", "type login_password PASSWORD_PLACEHOLDER", "tap btn_login");
		}

		[Fact]
		public void OrderTabListsTheRegionsDatesAndTheDeliveriesOfADay()
		{
			string tabs = SignIn();
			Assert.True(tabs.Contains("== ActivityTabBar"), tabs);
			Assert.Contains("#customer_region \"10001 - Downtown\"", tabs);
			Assert.Contains("#text_date_list \"" + DateTime.Today.AddDays(1).ToString("MM-dd-yyyy") + "\"", tabs);

			Assert.Contains("#dayOfLabel \"Tomorrow\"", Do("tap text_date_list 1"));
			string delivery = Do("tap btnContinue");
			Assert.Contains("== SelectDeliveryActivity", delivery);
			Assert.Contains("#group_location_name \"Central Plaza\"", delivery);
			Assert.Contains("#time_start \"11:30 - 13:00\"", delivery);
		}
	}
}
