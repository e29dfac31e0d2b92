using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Starts the site with start.sh on ports of its own, in a copy of the web root with a fresh
// database made from the SQL script, and stops it at the end.
public class SiteFixture : IDisposable
{
	public readonly string Root;
	public readonly string WebRoot;
	public readonly string BaseUrl;
	private readonly Process m_Site;

	public SiteFixture()
	{
		Root = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(Root, "start.sh"))) Root = Path.GetDirectoryName(Root);
		using (Process build = Process.Start(new ProcessStartInfo("dotnet", "build -nologo -v q " + Path.Combine(Root, "Travel_System_Centralized.csproj")))) {
			build.WaitForExit();
			Assert.Equal(0, build.ExitCode);
		}
		WebRoot = Path.Combine(Path.GetTempPath(), "tsc-tests-" + Guid.NewGuid().ToString("N"));
		CopyDirectory(Path.Combine(Root, "src"), WebRoot);
		File.Delete(Path.Combine(WebRoot, "App_Data", "Travel_System_Centralized.db"));
		int port = FreePort();
		BaseUrl = "http://127.0.0.1:" + port + "/admin/";
		ProcessStartInfo psi = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh")) { RedirectStandardOutput = true, RedirectStandardError = true };
		psi.Environment["PORT"] = port.ToString();
		psi.Environment["FASTCGI_PORT"] = FreePort().ToString();
		psi.Environment["WEB_ROOT"] = WebRoot;
		m_Site = Process.Start(psi);
		m_Site.BeginOutputReadLine();
		m_Site.BeginErrorReadLine();
		using (HttpClient client = new HttpClient()) {
			for (int i = 0; ; i++) {
				try {
					if (client.GetAsync(BaseUrl + "login.aspx").Result.StatusCode == HttpStatusCode.OK) break;
				} catch (AggregateException) {
				}
				if (i > 240 || m_Site.HasExited) throw new Exception("The site did not start");
				Thread.Sleep(500);
			}
		}
	}

	// A client that keeps its session cookie, logged in as the user (none: not logged in)
	public HttpClient Client(string user = "admin")
	{
		HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
		client.BaseAddress = new Uri(BaseUrl);
		if (user != null) client.Post("login.aspx", "username=" + user + "&password=" + user);
		return client;
	}

	// Query the site's database
	public string Db(string sql)
	{
		ProcessStartInfo psi = new ProcessStartInfo("sqlite3", new[] { Path.Combine(WebRoot, "App_Data", "Travel_System_Centralized.db"), sql }) { RedirectStandardOutput = true };
		using (Process p = Process.Start(psi)) {
			string output = p.StandardOutput.ReadToEnd().Trim();
			p.WaitForExit();
			return output;
		}
	}

	public void Dispose()
	{
		m_Site.Kill(true);
		m_Site.WaitForExit();
		Directory.Delete(WebRoot, true);
	}

	private static int FreePort()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	private static void CopyDirectory(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
		foreach (string dir in Directory.GetDirectories(from)) CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
	}
}

[CollectionDefinition("Site")]
public class SiteCollection : ICollectionFixture<SiteFixture>
{
}

public static class HttpClientExtensions
{
	public static HttpResponseMessage Get(this HttpClient client, string url)
	{
		return client.GetAsync(url).Result;
	}

	public static HttpResponseMessage Post(this HttpClient client, string url, string form)
	{
		return client.PostAsync(url, new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
	}

	public static HttpResponseMessage Post(this HttpClient client, string url, MultipartFormDataContent form)
	{
		return client.PostAsync(url, form).Result;
	}

	public static string Html(this HttpResponseMessage response)
	{
		return response.Content.ReadAsStringAsync().Result;
	}

	public static string Location(this HttpResponseMessage response)
	{
		return response.Headers.Location == null ? null : response.Headers.Location.ToString();
	}
}
