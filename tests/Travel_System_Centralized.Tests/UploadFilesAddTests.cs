using System.IO;
using System.Net.Http;
using Xunit;

[Collection("Site")]
public class UploadFilesAddTests
{
	private readonly SiteFixture m_Site;

	public UploadFilesAddTests(SiteFixture site)
	{
		m_Site = site;
	}

	private HttpResponseMessage PostAdd(string companyID, string title, string fileName, int size)
	{
		var form = new MultipartFormDataContent();
		form.Add(new StringContent("A"), "a_add");
		form.Add(new StringContent(companyID), "x_CompanyID");
		form.Add(new StringContent(title), "x_Title");
		form.Add(new StringContent("3"), "a_zUpload");
		form.Add(new ByteArrayContent(new byte[size]), "x_zUpload", fileName);
		return m_Site.Client().Post("UploadFilesadd.aspx", form);
	}

	[Fact]
	public void AddingAFileStoresTheRowAndTheFileUnderAFreeName()
	{
		Assert.Contains("Nile Travel Co", m_Site.Client().Get("UploadFilesadd.aspx").Html());
		Assert.Equal("/admin/UploadFileslist.aspx", PostAdd("2", "Price list", "prices.pdf", 100).Location());
		Assert.Equal("2|prices.pdf|1", m_Site.Db("SELECT CompanyID, Upload, UserID_Add FROM UploadFiles WHERE Title = 'Price list'"));
		Assert.Equal(100, new FileInfo(Path.Combine(m_Site.WebRoot, "uploads", "prices.pdf")).Length);
		PostAdd("2", "Price list 2", "prices.pdf", 50);
		Assert.Equal("prices(1).pdf", m_Site.Db("SELECT Upload FROM UploadFiles WHERE Title = 'Price list 2'"));
		Assert.Equal(50, new FileInfo(Path.Combine(m_Site.WebRoot, "uploads", "prices(1).pdf")).Length);
		Assert.NotEqual("", m_Site.Db("SELECT Date_Add FROM UploadFiles WHERE Title = 'Price list 2' AND Date_Add > datetime('now', 'localtime', '-1 hour')"));
	}

	[Fact]
	public void CheckedErrorsComeBackWithTheValuesAndAddNoRow()
	{
		string html = PostAdd("", "No company", "a.pdf", 10).Html();
		Assert.Contains("Please enter required field - CompanyID", html);
		Assert.Contains("value=\"No company\"", html);
		Assert.Contains("File type is not allowed.", PostAdd("1", "Wrong type", "a.exe", 10).Html());
		Assert.Contains("Max. file size (2000000 bytes) exceeded.", PostAdd("1", "Too big", "big.pdf", 2000001).Html());
		Assert.Equal("0", m_Site.Db("SELECT COUNT(*) FROM UploadFiles WHERE Title IN ('No company', 'Wrong type', 'Too big')"));
	}

	[Fact]
	public void CopyOpensTheFormFilledFromTheRow()
	{
		string html = m_Site.Client().Get("UploadFilesadd.aspx?UploadID=1").Html();
		Assert.Contains("value=\"Company Brochure\"", html);
		Assert.Matches("<option value=\"1\" selected=\"selected\">", html);
	}
}
