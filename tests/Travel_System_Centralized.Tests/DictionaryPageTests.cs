using Xunit;

// The pages whose page classes were missing: CompanyTermsDictionary add and edit,
// CompanyBranchContactDictionary edit, Company_AboutDictionary delete
[Collection("Site")]
public class DictionaryPageTests
{
	private readonly SiteFixture m_Site;

	public DictionaryPageTests(SiteFixture site)
	{
		m_Site = site;
	}

	[Fact]
	public void CompanyTermsDictionaryAddStoresTheRow()
	{
		var client = m_Site.Client();
		string html = client.Get("CompanyTermsDictionaryadd.aspx").Html();
		Assert.Contains("Refund terms", html);
		Assert.Contains("Arabic", html);
		Assert.Equal("/admin/CompanyTermsDictionarylist.aspx", client.Post("CompanyTermsDictionaryadd.aspx", "a_add=A&x_CompanyTermsID=2&x_LanguageID=2&x_Terms=%3Cp%3ERefunds+in+7+days%3C%2Fp%3E").Location());
		Assert.Equal("2|2", m_Site.Db("SELECT CompanyTermsID, LanguageID FROM CompanyTermsDictionary WHERE Terms = '<p>Refunds in 7 days</p>'"));
		Assert.Equal("/admin/CompanyTermsDictionarylist.aspx", client.Post("CompanyTermsDictionaryadd.aspx", "a_add=A&x_CompanyTermsID=&x_LanguageID=1&x_Terms=No+terms+id").Location());
		Assert.Equal("1|1", m_Site.Db("SELECT CompanyTermsID IS NULL, LanguageID FROM CompanyTermsDictionary WHERE Terms = 'No terms id'"));
	}

	[Fact]
	public void CompanyTermsDictionaryAddWithoutLanguageAddsNoRow()
	{
		string html = m_Site.Client().Post("CompanyTermsDictionaryadd.aspx", "a_add=A&x_CompanyTermsID=1&x_LanguageID=&x_Terms=No+language").Html();
		Assert.Contains("Please enter required field - LanguageID", html);
		Assert.Contains(">No language</textarea>", html);
		Assert.Equal("0", m_Site.Db("SELECT COUNT(*) FROM CompanyTermsDictionary WHERE Terms = 'No language'"));
	}

	[Fact]
	public void CompanyTermsDictionaryEditUpdatesTheRowAndRefusesAnEmptyLanguage()
	{
		var client = m_Site.Client();
		Assert.Contains(">Bookings are final once paid.</textarea>", client.Get("CompanyTermsDictionaryedit.aspx?DictionaryID=1").Html());
		Assert.Contains("Please enter required field - LanguageID", client.Post("CompanyTermsDictionaryedit.aspx", "a_edit=U&x_DictionaryID=1&x_CompanyTermsID=1&x_LanguageID=&x_Terms=Lost").Html());
		Assert.Equal("1|1|Bookings are final once paid.", m_Site.Db("SELECT CompanyTermsID, LanguageID, Terms FROM CompanyTermsDictionary WHERE DictionaryID = 1"));
		Assert.Equal("/admin/CompanyTermsDictionarylist.aspx", client.Post("CompanyTermsDictionaryedit.aspx", "a_edit=U&x_DictionaryID=1&x_CompanyTermsID=1&x_LanguageID=2&x_Terms=Final+once+paid").Location());
		Assert.Equal("1|2|Final once paid", m_Site.Db("SELECT CompanyTermsID, LanguageID, Terms FROM CompanyTermsDictionary WHERE DictionaryID = 1"));
		Assert.Equal("/admin/CompanyTermsDictionarylist.aspx", client.Get("CompanyTermsDictionaryedit.aspx?DictionaryID=99").Location());
	}

	[Fact]
	public void CompanyBranchContactDictionaryEditUpdatesTheRowAndRefusesABadSort()
	{
		var client = m_Site.Client();
		string form = client.Get("CompanyBranchContactDictionaryedit.aspx?DictionaryID=1").Html();
		Assert.Contains("value=\"Head Office Cairo\"", form);
		Assert.Contains("if (!this.ValidateRequired) return true;", form); // The client checks run
		string html = client.Post("CompanyBranchContactDictionaryedit.aspx", "a_edit=U&x_DictionaryID=1&x_BranchID=1&x_LanguageID=1&x_Title=Bad+sort&x_Sort=abc&x_Show=1").Html();
		Assert.Contains("Incorrect integer", html);
		Assert.Equal("Head Office Cairo|1", m_Site.Db("SELECT Title, Sort FROM CompanyBranchContactDictionary WHERE DictionaryID = 1"));
		Assert.Equal("/admin/CompanyBranchContactDictionarylist.aspx", client.Post("CompanyBranchContactDictionaryedit.aspx", "a_edit=U&x_DictionaryID=1&x_BranchID=1&x_LanguageID=2&x_Title=Main+Office&x_Details=Tahrir&x_Sort=5").Location());
		Assert.Equal("1|2|Main Office|Tahrir|5|0", m_Site.Db("SELECT BranchID, LanguageID, Title, Details, Sort, Show FROM CompanyBranchContactDictionary WHERE DictionaryID = 1"));
	}

	[Fact]
	public void CompanyAboutDictionaryDeleteRemovesTheChosenRow()
	{
		var client = m_Site.Client();
		string html = client.Get("Company_AboutDictionarydelete.aspx?DictionaryID=2").Html();
		Assert.Contains("<div>About Us AR</div>", html);
		Assert.Contains("<div>Arabic</div>", html);
		Assert.Equal("/admin/Company_AboutDictionarylist.aspx", client.Post("Company_AboutDictionarydelete.aspx", "t=Company_AboutDictionary&a_delete=D&key_m=2").Location());
		Assert.Equal("0|1", m_Site.Db("SELECT (SELECT COUNT(*) FROM Company_AboutDictionary WHERE DictionaryID = 2), (SELECT COUNT(*) FROM Company_AboutDictionary WHERE DictionaryID = 1)"));
	}

	[Fact]
	public void CompanyAboutDictionaryDeleteWithoutMatchingRowReturnsToList()
	{
		Assert.Equal("/admin/Company_AboutDictionarylist.aspx", m_Site.Client().Get("Company_AboutDictionarydelete.aspx?DictionaryID=99").Location());
	}
}
