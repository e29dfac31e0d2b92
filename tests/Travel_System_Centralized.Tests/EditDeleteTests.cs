using Xunit;

// The edit and delete pages
[Collection("Site")]
public class EditDeleteTests
{
	private readonly SiteFixture m_Site;

	public EditDeleteTests(SiteFixture site)
	{
		m_Site = site;
	}

	[Fact]
	public void CountryDictionaryEditUpdatesTheRow()
	{
		var client = m_Site.Client();
		Assert.Contains(">Jordan</textarea>", client.Get("CountryDictionaryedit.aspx?DictionaryID=2").Html());
		var response = client.Post("CountryDictionaryedit.aspx", "a_edit=U&x_DictionaryID=2&x_CountryID=2&x_zName=Hashemite+Jordan&x_Summary=S&x_Details=D&x_LanguageID=2");
		Assert.Equal("/admin/CountryDictionarylist.aspx", response.Location());
		Assert.Equal("2|Hashemite Jordan|S|D|2|1", m_Site.Db("SELECT CountryID, Name, Summary, Details, LanguageID, UserID_Edit FROM CountryDictionary WHERE DictionaryID = 2"));
		Assert.Equal("Egypt", m_Site.Db("SELECT Name FROM CountryDictionary WHERE DictionaryID = 1")); // Only the row of the key
		Assert.Contains("Update succeeded", client.Get("CountryDictionaryedit.aspx?DictionaryID=2").Html());
	}

	[Fact]
	public void CountryDictionaryEditErrorsLeaveTheRowUnchanged()
	{
		var client = m_Site.Client();
		string html = client.Post("CountryDictionaryedit.aspx?DictionaryID=1", "a_edit=U&x_DictionaryID=1&x_CountryID=1&x_zName=&x_Summary=Changed&x_LanguageID=x").Html();
		Assert.Contains("Please enter required field - Name<br />Incorrect integer", html);
		Assert.Equal("Egypt|Land of the pyramids", m_Site.Db("SELECT Name, Summary FROM CountryDictionary WHERE DictionaryID = 1"));
		Assert.Equal("/admin/CountryDictionarylist.aspx", client.Get("CountryDictionaryedit.aspx?DictionaryID=77").Location());
	}

	[Fact]
	public void AgentsDeleteListsAndDeletesTheChosenAgent()
	{
		var client = m_Site.Client();
		string html = client.Get("Agentsdelete.aspx?AgentID=2").Html();
		Assert.Contains("<div>Amman Agent</div>", html);
		Assert.Contains("<div>Jordan</div>", html); // Country name
		Assert.Equal("/admin/Agentslist.aspx", client.Post("Agentsdelete.aspx", "t=Agents&a_delete=D&key_m=2").Location());
		Assert.Equal("0", m_Site.Db("SELECT COUNT(*) FROM Agents WHERE AgentID = 2"));
		Assert.Equal("/admin/Agentslist.aspx", client.Get("Agentsdelete.aspx?AgentID=2").Location()); // No matching row
	}

	[Fact]
	public void AgentsDeleteIsRefusedToALevelWithoutTheRight()
	{
		Assert.Equal("/admin/Agentslist.aspx", m_Site.Client("viewer").Post("Agentsdelete.aspx", "t=Agents&a_delete=D&key_m=1").Location());
		Assert.Equal("1", m_Site.Db("SELECT COUNT(*) FROM Agents WHERE AgentID = 1"));
	}
}
