using System.IO;
using System.Net.Http;
using Xunit;

[Collection("Site")]
public class CompanyAwardsAddTests
{
	private readonly SiteFixture m_Site;

	public CompanyAwardsAddTests(SiteFixture site)
	{
		m_Site = site;
	}

	private static MultipartFormDataContent AwardForm(string companyID, string name, string sort, string photo)
	{
		var form = new MultipartFormDataContent();
		form.Add(new StringContent("A"), "a_add");
		form.Add(new StringContent(companyID), "x_CompanyID");
		form.Add(new StringContent(name), "x_Name_Unused");
		form.Add(new StringContent("travel.example"), "x_Domain");
		form.Add(new StringContent(sort), "x_Sort");
		form.Add(new StringContent("1"), "x_Show");
		form.Add(new StringContent("3"), "a_Photo");
		if (photo != null) form.Add(new ByteArrayContent(new byte[] { 137, 80, 78, 71 }), "x_Photo", photo);
		return form;
	}

	[Fact]
	public void AddingAnAwardStoresTheRowAndThePhoto()
	{
		var client = m_Site.Client();
		string html = client.Get("CompanyAwardsadd.aspx").Html();
		Assert.Contains("name=\"x_Sort\" id=\"x_Sort\" size=\"30\" value=\"1\"", html);
		Assert.Contains("name=\"x_Show\" id=\"x_Show\" value=\"1\" checked=\"checked\"", html);
		Assert.Equal("/admin/CompanyAwardslist.aspx", client.Post("CompanyAwardsadd.aspx", AwardForm("2", "Golden Globe", "3", "globe.png")).Location());
		Assert.Equal("2|travel.example|globe.png|3|1|1", m_Site.Db("SELECT CompanyID, Domain, Photo, Sort, Show, UserID_Add FROM CompanyAwards WHERE Name_Unused = 'Golden Globe' AND Date_Add IS NOT NULL"));
		Assert.True(File.Exists(Path.Combine(m_Site.WebRoot, "uploads", "globe.png")));
	}

	[Fact]
	public void CheckedErrorsComeBackAndAddNoRow()
	{
		var client = m_Site.Client();
		string html = client.Post("CompanyAwardsadd.aspx", AwardForm("", "", "x", null)).Html();
		Assert.Contains("Please enter required field - CompanyID", html);
		Assert.Contains("Please enter required field - Name_Unused", html);
		Assert.Contains("Please enter required field - Photo", html);
		Assert.Contains("Incorrect integer", html);
		Assert.Contains("Please enter required field - Sort", client.Post("CompanyAwardsadd.aspx", AwardForm("1", "No sort", "", "a.png")).Html());
		Assert.Contains("File type is not allowed.", client.Post("CompanyAwardsadd.aspx", AwardForm("1", "Wrong type", "1", "a.exe")).Html());
		Assert.Equal("0", m_Site.Db("SELECT COUNT(*) FROM CompanyAwards WHERE Name_Unused IN ('', 'No sort', 'Wrong type')"));
	}

	private static MultipartFormDataContent GridForm(string name, string name1, string name2)
	{
		var form = AwardForm("1", name, "1", "grid.png");
		form.Add(new StringContent("2"), "key_count");
		form.Add(new StringContent("1"), "x1_LanguageID");
		form.Add(new StringContent(name1), "x1_zName");
		form.Add(new StringContent("2"), "x2_LanguageID");
		form.Add(new StringContent(name2), "x2_zName");
		return form;
	}

	[Fact]
	public void AddingWithTheDetailGridAddsTheTranslations()
	{
		var client = m_Site.Client();
		Assert.Contains("name=\"x2_zName\"", client.Get("CompanyAwardsadd.aspx?showdetail=CompanyAwardsDictionary").Html());
		var response = client.Post("CompanyAwardsadd.aspx", GridForm("Silver Star", "Silver Star EN", "Silver Star AR"));
		string awardsID = m_Site.Db("SELECT AwardsID FROM CompanyAwards WHERE Name_Unused = 'Silver Star'");
		Assert.Equal("/admin/CompanyAwardsDictionarylist.aspx?showmaster=CompanyAwards&AwardsID=" + awardsID, response.Location());
		Assert.Equal("1|Silver Star EN\n2|Silver Star AR", m_Site.Db("SELECT LanguageID, Name FROM CompanyAwardsDictionary WHERE AwardsID = " + awardsID + " ORDER BY LanguageID"));
	}

	[Fact]
	public void AFailingGridRowAddsNothing()
	{
		var client = m_Site.Client();
		client.Get("CompanyAwardsadd.aspx?showdetail=CompanyAwardsDictionary");
		Assert.Contains("Please enter required field - Name", client.Post("CompanyAwardsadd.aspx", GridForm("Invalid Grid", "Fine", "")).Html());
		m_Site.Db("CREATE TRIGGER refuse_boom BEFORE INSERT ON CompanyAwardsDictionary WHEN NEW.Name = 'boom' BEGIN SELECT RAISE(ABORT, 'boom refused'); END");
		try {
			Assert.Contains("boom refused", client.Post("CompanyAwardsadd.aspx", GridForm("Failing Insert", "Fine", "boom")).Html());
		} finally {
			m_Site.Db("DROP TRIGGER refuse_boom");
		}
		Assert.Equal("0|0", m_Site.Db("SELECT (SELECT COUNT(*) FROM CompanyAwards WHERE Name_Unused IN ('Invalid Grid', 'Failing Insert')), (SELECT COUNT(*) FROM CompanyAwardsDictionary WHERE Name = 'Fine')"));
	}
}
