using System;
using Xunit;

// The view pages and the login they rest on
[Collection("Site")]
public class ViewPageTests
{
	private readonly SiteFixture m_Site;

	public ViewPageTests(SiteFixture site)
	{
		m_Site = site;
	}

	[Fact]
	public void SiteManagementViewShowsEveryFieldOfTheRow()
	{
		string html = m_Site.Client().Get("SiteManagementview.aspx?ID=1").Html();
		Assert.Contains("<div>Title EN Value</div>", html);
		Assert.Contains("<div>Meta Description AR Value</div>", html);
		Assert.Contains("<div>275</div>", html);
		Assert.Contains("<div>Site Administrator</div>", html); // UserID_Add by FullName
		Assert.Contains("<div>Read Only Viewer</div>", html); // UserID_Edit by FullName
		Assert.Contains("<div>15/01/2026 10:30:00</div>", html);
		Assert.Contains("<div>20/02/2026 14:45:00</div>", html);
		Assert.Contains("href=\"/uploads/sitelogo.png\"", html);
		Assert.Contains(">sitelogo.png</a>", html);
		Assert.Contains("href=\"SiteManagementedit.aspx?ID=1\"", html);
	}

	[Fact]
	public void SiteManagementPrintViewHasNoBackOrEditLinks()
	{
		string html = m_Site.Client().Get("SiteManagementview.aspx?export=print&ID=1").Html();
		Assert.Contains("<div>Title EN Value</div>", html);
		Assert.Contains("href=\"" + new Uri(new Uri(m_Site.BaseUrl), "/uploads/sitelogo.png") + "\"", html);
		Assert.DoesNotContain("SiteManagementedit.aspx", html);
		Assert.DoesNotContain("SiteManagementlist.aspx", html);
	}

	[Fact]
	public void ViewWithoutOrWithUnknownKeyReturnsToListWithNoRecordMessage()
	{
		var client = m_Site.Client();
		Assert.Equal("/admin/SiteManagementlist.aspx", client.Get("SiteManagementview.aspx").Location());
		Assert.Equal("/admin/SiteManagementlist.aspx", client.Get("SiteManagementview.aspx?ID=99").Location());
		Assert.Contains("<p class=\"ewErrorMessage\">No records found</p>", client.Get("SiteManagementview.aspx?ID=1").Html());
		Assert.Equal("/admin/Company_Aboutlist.aspx", client.Get("Company_Aboutview.aspx?AboutID=99").Location());
	}

	[Fact]
	public void NotLoggedInGoesToLoginAndBackAfterIt()
	{
		var client = m_Site.Client(null);
		Assert.Equal("/admin/login.aspx", client.Get("SiteManagementview.aspx?ID=1").Location());
		Assert.Equal("/admin/SiteManagementview.aspx?ID=1", client.Post("login.aspx", "username=admin&password=admin").Location());
		Assert.Contains("Title EN Value", client.Get("SiteManagementview.aspx?ID=1").Html());
	}

	[Fact]
	public void WrongPasswordIsRefused()
	{
		var client = m_Site.Client(null);
		var response = client.Post("login.aspx", "username=admin&password=wrong");
		Assert.Null(response.Location());
		Assert.Contains("Incorrect user ID or password", response.Html());
		string stored = m_Site.Db("SELECT Password FROM Users WHERE UserName = 'admin'");
		Assert.DoesNotContain("admin", stored); // Salt:hash, not the password itself
		Assert.Null(client.Post("login.aspx", "username=admin&password=" + Uri.EscapeDataString(stored)).Location());
		Assert.Equal("/admin/login.aspx", client.Get("SiteManagementview.aspx?ID=1").Location());
	}

	[Fact]
	public void LevelWithoutViewRightGoesToList()
	{
		Assert.Equal("/admin/SiteManagementlist.aspx", m_Site.Client("viewer").Get("SiteManagementview.aspx?ID=1").Location());
	}

	[Fact]
	public void CompanyAboutViewShowsRowAndPaidApplications()
	{
		string html = m_Site.Client().Get("Company_Aboutview.aspx?AboutID=1").Html();
		Assert.Contains("<div>About Nile Travel</div>", html);
		Assert.Contains("value=\"Y\" checked", html); // Show = 1
		Assert.Contains("<div>Flights, Hotels</div>", html); // Visas is not paid
		Assert.Contains("<div>Site Administrator</div>", html);
		Assert.Contains("<div>16/01/2026 09:00:00</div>", html);
		Assert.Contains("href=\"Company_Aboutedit.aspx?AboutID=1\"", html);
		Assert.Contains("href=\"Company_Aboutdelete.aspx?AboutID=1\"", html);
		Assert.Contains("Company_AboutDictionarylist.aspx?showmaster=Company_About&AboutID=1", html);
	}

	[Fact]
	public void CompanyAboutViewOffersOnlyTheLinksTheRightsAllow()
	{
		m_Site.Db("INSERT OR REPLACE INTO UserLevelPermissions VALUES (1, 'Company_About', 32)");
		string html = m_Site.Client("viewer").Get("Company_Aboutview.aspx?AboutID=1").Html();
		Assert.Contains("<div>Flights, Hotels</div>", html);
		Assert.DoesNotContain("Company_Aboutadd.aspx", html);
		Assert.DoesNotContain("Company_Aboutedit.aspx", html);
		Assert.DoesNotContain("Company_Aboutdelete.aspx", html);
		Assert.DoesNotContain("Company_AboutDictionarylist.aspx", html);
	}
}
