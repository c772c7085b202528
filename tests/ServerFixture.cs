/*
 * Starts the server build once for the "server" test collection and shares it with every test in
 * that collection. It finds the solution root, picks a free loopback port, and launches the server
 * DLL with dotnet. It then waits until the server's console reports that it is listening. After
 * that it points the app core's static settings at the server's URL and loads the remote config.
 * The console output is kept so that tests can poll it through Printed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using JalsaTia;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Starts stubs/server on a free local port once, and points the core at it as the app's start does.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		public readonly Process server;
		public readonly string url, root;
		readonly StringBuilder output = new StringBuilder();

		public ServerFixture()
		{
			// Trimming the trailing slash makes Name the target framework folder and Parent.Name
			// the build configuration, which the server's DLL path repeats.
			var bin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
			var dir = bin;
			while (!File.Exists(Path.Combine(dir.FullName, "TeltaLix.sln"))) dir = dir.Parent;
			root = dir.FullName;
			string dll = Path.Combine(root, "stubs", "server", "bin", bin.Parent.Name, bin.Name, "Server.dll");
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// Binding to port 0 lets the system choose a free port; the listener is stopped so
			// that the server can take that port.
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			url = "http://127.0.0.1:" + port + "/";
			var ready = new TaskCompletionSource<bool>();
			server = new Process { StartInfo = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + url) { RedirectStandardOutput = true, UseShellExecute = false } };
			// Output arrives on another thread, so the buffer is locked on both sides.
			server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); if (e.Data != null && e.Data.Contains("listening")) ready.TrySetResult(true); };
			server.Start();
			server.BeginOutputReadLine();
			Assert.True(ready.Task.Wait(30000), "the server stand-in did not start");

			ConnectManager.siteUri = url;
			ConnectManager.site_token = "dev-site-token";
			FirebaseManager.configUri = url + "config.json";
			FirebaseManager.LoadAppConfig();
			Localise.currLocale = LOCALE.en.GetDescriptionFromEnumValue();
			LocalDataStore.GetInstance().SetPath(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbx"));
		}

		/// <summary>The server's console, where the SMS stand-in prints PINs.</summary>
		public string Output { get { lock (output) return output.ToString(); } }

		/// <summary>Group 1 of the pattern's last match on the server's console, waiting for the line to be read.</summary>
		public string Printed(string pattern)
		{
			// Polls every 50 ms for up to 10 s; the last match is taken, so the newest printed
			// line wins.
			for (DateTime until = DateTime.Now.AddSeconds(10); ; Thread.Sleep(50))
			{
				var found = Regex.Matches(Output, pattern);
				if (found.Count > 0) return found.Last().Groups[1].Value;
				Assert.True(DateTime.Now < until, "not printed: " + pattern);
			}
		}

		public void Dispose()
		{
			server.Kill();
		}
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}
}
