using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Microsoft.VisualBasic;

public partial class SiteManagementview : AspNetMaker9_Travel_System_Centralized
{

	// Page class for SiteManagement view
	//
	public class cSiteManagement_view : AspNetMaker9_Travel_System_Centralized.AspNetMakerPage, IDisposable
	{
		public string Message
		{
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Message")); }
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Message", sMessage);
			}
		}
		public string FailureMessage
		{
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); }
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", sMessage);
			}
		}
		public string SuccessMessage
		{
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message")); }
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", sMessage);
			}
		}
		public string AddUrl;
		public string EditUrl;
		public string CopyUrl;
		public string DeleteUrl;
		public string ViewUrl;
		public string ListUrl;
		public string ExportPrintUrl;
		public string ExportHtmlUrl;
		public string ExportExcelUrl;
		public string ExportWordUrl;
		public string ExportXmlUrl;
		public string ExportCsvUrl;
		public string ExportPdfUrl;
		public string InlineAddUrl;
		public string InlineCopyUrl;
		public string InlineEditUrl;
		public string GridAddUrl;
		public string GridEditUrl;
		public string MultiDeleteUrl;
		public string MultiUpdateUrl;
		public string PageHeader;
		public string PageFooter;
		public int DisplayRecs;
		public int StartRec;
		public int StopRec;
		public int TotalRecs;
		public int RecRange;
		public int RecCnt;
		public Hashtable RecKey;
		public string SearchWhere;
		public string DbMasterFilter;
		public string DbDetailFilter;
		public bool MasterRecordExists;
		public cListOptions ExportOptions; // Export options
		public object Pager;

		//
		// Show message
		//
		public void ShowMessage()
		{
			string sMessage = Message;
			Message_Showing(ref sMessage, "");
			if (ew_NotEmpty(sMessage)) {
				ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Message", "");
			}
			string sSuccessMessage = SuccessMessage;
			Message_Showing(ref sSuccessMessage, "success");
			if (ew_NotEmpty(sSuccessMessage)) {
				ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Success_Message", "");
			}
			string sFailureMessage = FailureMessage;
			Message_Showing(ref sFailureMessage, "failure");
			if (ew_NotEmpty(sFailureMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sFailureMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", "");
			}
		}
		public string PageUrl {
			get {
				string sUrl = ew_CurrentPage() + "?";
				if (SiteManagement.UseTokenInUrl) sUrl += "t=" + SiteManagement.TableVar + "&"; // Add page token
				return sUrl;
			}
		}

	// Show Page Header
	public void ShowPageHeader() {
		string sHeader = this.PageHeader;
		this.Page_DataRendering(ref sHeader);
		if (ew_NotEmpty(sHeader))	// Header exists, display
			ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
	}

	// Show Page Footer
	public void ShowPageFooter() {
		string sFooter = this.PageFooter;
		this.Page_DataRendered(ref sFooter);
		if (ew_NotEmpty(sFooter))	// Footer exists, display
			ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
	}
	//
	// Is page request
	//
	public bool IsPageRequest()
	{
		if (SiteManagement.UseTokenInUrl) {
			bool bIsPageRequest = false;
			if (ObjForm != null)
				bIsPageRequest = (SiteManagement.TableVar == Convert.ToString(ObjForm.GetValue("t")));
			if (ew_Get("t") != "")
				bIsPageRequest = (SiteManagement.TableVar == ew_Get("t"));
			return bIsPageRequest;
		} else {
			return true;
		}
	}
	public SiteManagementview AspNetPage {
		get { return (SiteManagementview)m_ParentPage; }
	}
	public cSiteManagement SiteManagement {
		get { return this.ParentPage.SiteManagement; }
		set { this.ParentPage.SiteManagement = value; }
	}
	public cUsers Users {
		get { return this.ParentPage.Users; }
		set { this.ParentPage.Users = value; }
	}

	//
	// Class initializer
	//
	public cSiteManagement_view(ref AspNetMaker9_Travel_System_Centralized APage)
	{
		AddUrl = "";
		EditUrl = "";
		CopyUrl = "";
		DeleteUrl = "";
		ViewUrl = "";
		ListUrl = "";
		ExportPrintUrl = "";
		ExportHtmlUrl = "";
		ExportExcelUrl = "";
		ExportWordUrl = "";
		ExportXmlUrl = "";
		ExportCsvUrl = "";
		ExportPdfUrl = "";
		InlineAddUrl = "";
		InlineCopyUrl = "";
		InlineEditUrl = "";
		GridAddUrl = "";
		GridEditUrl = "";
		MultiDeleteUrl = "";
		MultiUpdateUrl = "";
		PageHeader = "";
		PageFooter = "";
		RecKey = new Hashtable();
		SearchWhere = ""; // Search WHERE clause
		m_ParentPage = APage;
		m_Page = this;
		m_PageID = "view";
		m_PageObjName = "SiteManagement_view";
		m_PageObjTypeName = "cSiteManagement_view";
		AspNetMakerPage ThisPage;

		// Initialize language object
		if (Language == null) {
			ThisPage = this;
			Language = new cLanguage(ref ThisPage);
		}

		// Initialize table object
		if (SiteManagement == null) {
			ThisPage = this;
			this.SiteManagement = new cSiteManagement(ref ThisPage);
		}
		if (Users == null) {
			ThisPage = this;
			this.Users = new cUsers(ref ThisPage);
		}

		// Table name (for backward compatibility only)
		m_TableName = "SiteManagement";

		// Table object (SiteManagement)
		m_Table = SiteManagement;
		CurrentTable = SiteManagement;

		// Set up page action
		string sAction = "";
		if (ew_NotEmpty(ew_Get("ID"))) {
			RecKey["ID"] = ew_Get("ID");
			sAction += "&ID=" + ew_UrlEncode(RecKey["ID"]);
		}
		ExportPrintUrl = PageUrl + "export=print" + sAction;
		ExportHtmlUrl = PageUrl + "export=html" + sAction;
		ExportExcelUrl = PageUrl + "export=excel" + sAction;
		ExportWordUrl = PageUrl + "export=word" + sAction;
		ExportXmlUrl = PageUrl + "export=xml" + sAction;
		ExportCsvUrl = PageUrl + "export=csv" + sAction;
		ExportPdfUrl = PageUrl + "export=pdf" + sAction;

		// Open connection
		if (Conn == null) Conn = new cConnection();

		// Export options
		ExportOptions = new cListOptions();
		ExportOptions.Tag = "span";
		ExportOptions.Separator = "&nbsp;&nbsp;";
	}

	//
	// Page_Init
	//
	public void Page_Init()
	{
		AspNetMakerBase ThisPage = this;
		this.Security = new cAdvancedSecurity(ref ThisPage);

		// Security
		// Check security for current table

		if (!this.Security.IsLoggedIn())
			this.Security.AutoLogin();
		if (!this.Security.IsLoggedIn()) {
			this.Security.SaveLastUrl();
			Page_Terminate("login.aspx");
		}

		// User ID permission
		this.Security.TablePermission_Loading();
		this.Security.LoadCurrentUserLevel(TableName);
		this.Security.TablePermission_Loaded();

		// Authorize on page class level
		if (!this.Security.IsLoggedIn()) {
			this.Security.SaveLastUrl();
			Page_Terminate("login.aspx");
		}
		if (!this.Security.CanView) { // view not allowed
			this.Security.SaveLastUrl();
			Page_Terminate("SiteManagementlist.aspx");
		}
		this.Security.UserID_Loading();
		if (this.Security.IsLoggedIn())
			this.Security.LoadUserID();
		this.Security.UserID_Loaded();

		// Get export parameters
		if (ew_Get("export") != "") {
			SiteManagement.Export = ew_Get("export");
		} else if (ew_Post("exporttype") != "") {
			SiteManagement.Export = ew_Post("exporttype");
		} else {
			this.SiteManagement.ExportReturnUrl = ew_CurrentUrl();
		}
		gsExport = SiteManagement.Export; // Get export parameter, used in header
		gsExportFile = SiteManagement.TableVar; // Get export file, used in header
		if (ew_Get("ID") != "") {
			if (gsExportFile != "") gsExportFile += "_";
			gsExportFile += ew_Get("ID");
		}

		// Setup export options
		SetupExportOptions();
		this.ParentPage.Page_Loading();

		// Page Load event
		Page_Load();
	}

	//
	// Page_Terminate
	//
	public void Dispose()
	{
		Page_Terminate("");
	}
	public void Page_Terminate(string url)
	{
		Page_Unload();
		this.ParentPage.Page_Unloaded();

		// Page Redirecting event
		string sRedirectUrl = url;
		Page_Redirecting(ref sRedirectUrl);
		this.Conn.Dispose();
		SiteManagement.Dispose();
		Users.Dispose();

		// Go to url if specified
		if (ew_NotEmpty(sRedirectUrl)) {
			HttpContext.Current.Response.Clear();
			HttpContext.Current.Response.Redirect(sRedirectUrl);
		}
	}

	//
	// Page main processing
	//
	public void Page_Main()
	{
		string sReturnUrl = "";

		// Load key parameters
		if (IsPageRequest()) {

			// Load key from QueryString
			if (ew_Get("ID") != "") {
				SiteManagement.ID.QueryStringValue = ew_Get("ID");
				RecKey["ID"] = SiteManagement.ID.QueryStringValue;
			} else {
				sReturnUrl = "SiteManagementlist.aspx"; // Return to list
			}

			// Set up SiteManagement
			SiteManagement.CurrentAction = "I"; // Display form
			switch (SiteManagement.CurrentAction) {
				case "I": // Get a record to display
					if (!LoadRow()) { // Load record based on key
						if (ew_Empty(SuccessMessage) && ew_Empty(FailureMessage))
							FailureMessage = Language.Phrase("NoRecord"); // Set no record message
						sReturnUrl = "SiteManagementlist.aspx"; // No matching record, return to list
					}
					break;
			}
		} else {

			// Return to list
			sReturnUrl = "SiteManagementlist.aspx"; // Return to list
		}

		// Go to return url if specified
		if (sReturnUrl != "") Page_Terminate(sReturnUrl);

		// Render row
		SiteManagement.RowType = EW_ROWTYPE_VIEW; // Render view
		SiteManagement.ResetAttrs();
		RenderRow();
	}

	//
	// Set up starting record parameters
	//
	public void SetUpStartRec() {
		if (DisplayRecs == 0)
			return;
		if (IsPageRequest()) { // Check for a START parameter
			if (ew_Get("start") != "" && Information.IsNumeric(ew_Get("start"))) {
				StartRec = ew_ConvertToInt(ew_Get("start"));
				SiteManagement.StartRecordNumber = StartRec;
			} else if (ew_Get("pageno") != "" && Information.IsNumeric(ew_Get("pageno"))) {
				int PageNo = ew_ConvertToInt(ew_Get("pageno"));
				StartRec = (PageNo - 1) * DisplayRecs + 1;
				if (StartRec <= 0) {
					StartRec = 1;
				} else if (StartRec >= ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1) {
					StartRec = ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1;
				}
				SiteManagement.StartRecordNumber = StartRec;
			}
		}
		StartRec = SiteManagement.StartRecordNumber;

		// Check if correct start record counter
		if (StartRec <= 0) { // Avoid invalid start record counter
			StartRec = 1; // Reset start record counter
			SiteManagement.StartRecordNumber = StartRec;
		} else if (StartRec > TotalRecs) { // Avoid starting record > total records
			StartRec = ((TotalRecs - 1) / DisplayRecs) * DisplayRecs + 1; // Point to last page first record
			SiteManagement.StartRecordNumber = StartRec;
		} else if (((StartRec - 1) % DisplayRecs) != 0) {
			StartRec = ((StartRec - 1) / DisplayRecs) * DisplayRecs + 1; // Point to page boundary
			SiteManagement.StartRecordNumber = StartRec;
		}
	}

	//
	// Load recordset based on filter
	//
	public bool LoadRow()
	{
		SqlDataReader dr = null;
		string sFilter = SiteManagement.KeyFilter;
		SiteManagement.Row_Selecting(ref sFilter);
		SiteManagement.CurrentFilter = sFilter;
		string sSql = SiteManagement.SQL;
		try {
			dr = Conn.GetTempDataReader(sSql);
			if (!dr.Read()) {
				return false;
			} else {
				LoadRowValues(ref dr);
				return true;
			}
		} catch (Exception e) {
			FailureMessage = e.Message;
			return false;
		} finally {
			Conn.CloseTempDataReader();
		}
	}

	//
	// Load row values from recordset
	//
	public void LoadRowValues(ref SqlDataReader dr)
	{
		if (dr == null) return;

		// Call Row Selected event
		OrderedDictionary row = Conn.GetRow(ref dr);
		SiteManagement.Row_Selected(ref row);
		SiteManagement.ID.DbValue = row["ID"];
		SiteManagement.TitleAR.DbValue = row["TitleAR"];
		SiteManagement.TitleEN.DbValue = row["TitleEN"];
		SiteManagement.DescriptionAR.DbValue = row["DescriptionAR"];
		SiteManagement.DescriptionEN.DbValue = row["DescriptionEN"];
		SiteManagement.Photo.Upload.DbValue = row["Photo"];
		SiteManagement.CaptionAR.DbValue = row["CaptionAR"];
		SiteManagement.CaptionEN.DbValue = row["CaptionEN"];
		SiteManagement.URLTitleAR.DbValue = row["URLTitleAR"];
		SiteManagement.URLTitleEN.DbValue = row["URLTitleEN"];
		SiteManagement.BrowserTitleAR.DbValue = row["BrowserTitleAR"];
		SiteManagement.BrowserTitleEN.DbValue = row["BrowserTitleEN"];
		SiteManagement.MetaKeywordAR.DbValue = row["MetaKeywordAR"];
		SiteManagement.MetaKeywordEN.DbValue = row["MetaKeywordEN"];
		SiteManagement.MetaDescriptionAR.DbValue = row["MetaDescriptionAR"];
		SiteManagement.MetaDescriptionEN.DbValue = row["MetaDescriptionEN"];
		SiteManagement.SortAR.DbValue = row["SortAR"];
		SiteManagement.SortEN.DbValue = row["SortEN"];
		SiteManagement.ViewsAR.DbValue = row["ViewsAR"];
		SiteManagement.ViewsEN.DbValue = row["ViewsEN"];
		SiteManagement.UserID_Add.DbValue = row["UserID_Add"];
		SiteManagement.Date_Add.DbValue = row["Date_Add"];
		SiteManagement.UserID_Edit.DbValue = row["UserID_Edit"];
		SiteManagement.Date_Edit.DbValue = row["Date_Edit"];
	}

	//
	// Render row values based on field settings
	//
	private string sFilterWrk;
	private string sSqlWrk;
	private string sWhereWrk;
	private DbDataReader drWrk;
	public void RenderRow()
	{

		// Initialize URLs
		AddUrl = SiteManagement.AddUrl;
		EditUrl = SiteManagement.EditUrl;
		CopyUrl = SiteManagement.CopyUrl;
		DeleteUrl = SiteManagement.DeleteUrl;
		ListUrl = SiteManagement.ListUrl;

		// Call Row_Rendering event
		SiteManagement.Row_Rendering();

		// Row Type = VIEW

		if (SiteManagement.RowType == EW_ROWTYPE_VIEW) {

			// TitleAR
			SiteManagement.TitleAR.ViewValue = SiteManagement.TitleAR.CurrentValue;
			SiteManagement.TitleAR.ViewCustomAttributes = "";

			// TitleEN
			SiteManagement.TitleEN.ViewValue = SiteManagement.TitleEN.CurrentValue;
			SiteManagement.TitleEN.ViewCustomAttributes = "";

			// DescriptionAR
			SiteManagement.DescriptionAR.ViewValue = SiteManagement.DescriptionAR.CurrentValue;
			SiteManagement.DescriptionAR.ViewCustomAttributes = "";

			// DescriptionEN
			SiteManagement.DescriptionEN.ViewValue = SiteManagement.DescriptionEN.CurrentValue;
			SiteManagement.DescriptionEN.ViewCustomAttributes = "";
			if (!Information.IsDBNull(SiteManagement.Photo.Upload.DbValue)) {
				SiteManagement.Photo.ViewValue = SiteManagement.Photo.Upload.DbValue;
			} else {
				SiteManagement.Photo.ViewValue = "";
			}
			SiteManagement.Photo.ViewCustomAttributes = "";

			// CaptionAR
			SiteManagement.CaptionAR.ViewValue = SiteManagement.CaptionAR.CurrentValue;
			SiteManagement.CaptionAR.ViewCustomAttributes = "";

			// CaptionEN
			SiteManagement.CaptionEN.ViewValue = SiteManagement.CaptionEN.CurrentValue;
			SiteManagement.CaptionEN.ViewCustomAttributes = "";

			// URLTitleAR
			SiteManagement.URLTitleAR.ViewValue = SiteManagement.URLTitleAR.CurrentValue;
			SiteManagement.URLTitleAR.ViewCustomAttributes = "";

			// URLTitleEN
			SiteManagement.URLTitleEN.ViewValue = SiteManagement.URLTitleEN.CurrentValue;
			SiteManagement.URLTitleEN.ViewCustomAttributes = "";

			// BrowserTitleAR
			SiteManagement.BrowserTitleAR.ViewValue = SiteManagement.BrowserTitleAR.CurrentValue;
			SiteManagement.BrowserTitleAR.ViewCustomAttributes = "";

			// BrowserTitleEN
			SiteManagement.BrowserTitleEN.ViewValue = SiteManagement.BrowserTitleEN.CurrentValue;
			SiteManagement.BrowserTitleEN.ViewCustomAttributes = "";

			// MetaKeywordAR
			SiteManagement.MetaKeywordAR.ViewValue = SiteManagement.MetaKeywordAR.CurrentValue;
			SiteManagement.MetaKeywordAR.ViewCustomAttributes = "";

			// MetaKeywordEN
			SiteManagement.MetaKeywordEN.ViewValue = SiteManagement.MetaKeywordEN.CurrentValue;
			SiteManagement.MetaKeywordEN.ViewCustomAttributes = "";

			// MetaDescriptionAR
			SiteManagement.MetaDescriptionAR.ViewValue = SiteManagement.MetaDescriptionAR.CurrentValue;
			SiteManagement.MetaDescriptionAR.ViewCustomAttributes = "";

			// MetaDescriptionEN
			SiteManagement.MetaDescriptionEN.ViewValue = SiteManagement.MetaDescriptionEN.CurrentValue;
			SiteManagement.MetaDescriptionEN.ViewCustomAttributes = "";

			// SortAR
			SiteManagement.SortAR.ViewValue = SiteManagement.SortAR.CurrentValue;
			SiteManagement.SortAR.ViewCustomAttributes = "";

			// SortEN
			SiteManagement.SortEN.ViewValue = SiteManagement.SortEN.CurrentValue;
			SiteManagement.SortEN.ViewCustomAttributes = "";

			// ViewsAR
			SiteManagement.ViewsAR.ViewValue = SiteManagement.ViewsAR.CurrentValue;
			SiteManagement.ViewsAR.ViewCustomAttributes = "";

			// ViewsEN
			SiteManagement.ViewsEN.ViewValue = SiteManagement.ViewsEN.CurrentValue;
			SiteManagement.ViewsEN.ViewCustomAttributes = "";

			// UserID_Add
			if (ew_NotEmpty(SiteManagement.UserID_Add.CurrentValue) && Information.IsNumeric(SiteManagement.UserID_Add.CurrentValue)) {
				sFilterWrk = "[UserID] = " + ew_AdjustSql(SiteManagement.UserID_Add.CurrentValue) + "";
				sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
				sWhereWrk = "";
				if (sFilterWrk != "") {
					if (sWhereWrk != "") sWhereWrk += " AND ";
					sWhereWrk += "(" + sFilterWrk + ")";
				}
				if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read()) {
					SiteManagement.UserID_Add.ViewValue = drWrk["FullName"];
				} else {
					SiteManagement.UserID_Add.ViewValue = SiteManagement.UserID_Add.CurrentValue;
				}
				Conn.CloseTempDataReader();
			} else {
				SiteManagement.UserID_Add.ViewValue = System.DBNull.Value;
			}
			SiteManagement.UserID_Add.ViewCustomAttributes = "";

			// Date_Add
			SiteManagement.Date_Add.ViewValue = SiteManagement.Date_Add.CurrentValue;
			SiteManagement.Date_Add.ViewValue = ew_FormatDateTime(SiteManagement.Date_Add.ViewValue, 11);
			SiteManagement.Date_Add.ViewCustomAttributes = "";

			// UserID_Edit
			if (ew_NotEmpty(SiteManagement.UserID_Edit.CurrentValue) && Information.IsNumeric(SiteManagement.UserID_Edit.CurrentValue)) {
				sFilterWrk = "[UserID] = " + ew_AdjustSql(SiteManagement.UserID_Edit.CurrentValue) + "";
				sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
				sWhereWrk = "";
				if (sFilterWrk != "") {
					if (sWhereWrk != "") sWhereWrk += " AND ";
					sWhereWrk += "(" + sFilterWrk + ")";
				}
				if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read()) {
					SiteManagement.UserID_Edit.ViewValue = drWrk["FullName"];
				} else {
					SiteManagement.UserID_Edit.ViewValue = SiteManagement.UserID_Edit.CurrentValue;
				}
				Conn.CloseTempDataReader();
			} else {
				SiteManagement.UserID_Edit.ViewValue = System.DBNull.Value;
			}
			SiteManagement.UserID_Edit.ViewCustomAttributes = "";

			// Date_Edit
			SiteManagement.Date_Edit.ViewValue = SiteManagement.Date_Edit.CurrentValue;
			SiteManagement.Date_Edit.ViewValue = ew_FormatDateTime(SiteManagement.Date_Edit.ViewValue, 11);
			SiteManagement.Date_Edit.ViewCustomAttributes = "";

			// TitleAR
			SiteManagement.TitleAR.LinkCustomAttributes = "";
			SiteManagement.TitleAR.HrefValue = "";
			SiteManagement.TitleAR.TooltipValue = "";

			// TitleEN
			SiteManagement.TitleEN.LinkCustomAttributes = "";
			SiteManagement.TitleEN.HrefValue = "";
			SiteManagement.TitleEN.TooltipValue = "";

			// DescriptionAR
			SiteManagement.DescriptionAR.LinkCustomAttributes = "";
			SiteManagement.DescriptionAR.HrefValue = "";
			SiteManagement.DescriptionAR.TooltipValue = "";

			// DescriptionEN
			SiteManagement.DescriptionEN.LinkCustomAttributes = "";
			SiteManagement.DescriptionEN.HrefValue = "";
			SiteManagement.DescriptionEN.TooltipValue = "";

			// Photo
			SiteManagement.Photo.LinkCustomAttributes = "";
			if (!Information.IsDBNull(SiteManagement.Photo.Upload.DbValue)) {
				SiteManagement.Photo.HrefValue = ew_UploadPathEx(Convert.ToString(false), SiteManagement.Photo.UploadPath) + ((ew_NotEmpty(SiteManagement.Photo.ViewValue)) ? Convert.ToString(SiteManagement.Photo.ViewValue) : Convert.ToString(SiteManagement.Photo.CurrentValue)); // Add prefix/suffix
				SiteManagement.Photo.LinkAttrs["target"] = "_blank"; // Add target
				if (SiteManagement.Export != "") SiteManagement.Photo.HrefValue = ew_ConvertFullUrl(Convert.ToString(SiteManagement.Photo.HrefValue));
			} else {
				SiteManagement.Photo.HrefValue = "";
			}
			SiteManagement.Photo.TooltipValue = "";

			// CaptionAR
			SiteManagement.CaptionAR.LinkCustomAttributes = "";
			SiteManagement.CaptionAR.HrefValue = "";
			SiteManagement.CaptionAR.TooltipValue = "";

			// CaptionEN
			SiteManagement.CaptionEN.LinkCustomAttributes = "";
			SiteManagement.CaptionEN.HrefValue = "";
			SiteManagement.CaptionEN.TooltipValue = "";

			// URLTitleAR
			SiteManagement.URLTitleAR.LinkCustomAttributes = "";
			SiteManagement.URLTitleAR.HrefValue = "";
			SiteManagement.URLTitleAR.TooltipValue = "";

			// URLTitleEN
			SiteManagement.URLTitleEN.LinkCustomAttributes = "";
			SiteManagement.URLTitleEN.HrefValue = "";
			SiteManagement.URLTitleEN.TooltipValue = "";

			// BrowserTitleAR
			SiteManagement.BrowserTitleAR.LinkCustomAttributes = "";
			SiteManagement.BrowserTitleAR.HrefValue = "";
			SiteManagement.BrowserTitleAR.TooltipValue = "";

			// BrowserTitleEN
			SiteManagement.BrowserTitleEN.LinkCustomAttributes = "";
			SiteManagement.BrowserTitleEN.HrefValue = "";
			SiteManagement.BrowserTitleEN.TooltipValue = "";

			// MetaKeywordAR
			SiteManagement.MetaKeywordAR.LinkCustomAttributes = "";
			SiteManagement.MetaKeywordAR.HrefValue = "";
			SiteManagement.MetaKeywordAR.TooltipValue = "";

			// MetaKeywordEN
			SiteManagement.MetaKeywordEN.LinkCustomAttributes = "";
			SiteManagement.MetaKeywordEN.HrefValue = "";
			SiteManagement.MetaKeywordEN.TooltipValue = "";

			// MetaDescriptionAR
			SiteManagement.MetaDescriptionAR.LinkCustomAttributes = "";
			SiteManagement.MetaDescriptionAR.HrefValue = "";
			SiteManagement.MetaDescriptionAR.TooltipValue = "";

			// MetaDescriptionEN
			SiteManagement.MetaDescriptionEN.LinkCustomAttributes = "";
			SiteManagement.MetaDescriptionEN.HrefValue = "";
			SiteManagement.MetaDescriptionEN.TooltipValue = "";

			// SortAR
			SiteManagement.SortAR.LinkCustomAttributes = "";
			SiteManagement.SortAR.HrefValue = "";
			SiteManagement.SortAR.TooltipValue = "";

			// SortEN
			SiteManagement.SortEN.LinkCustomAttributes = "";
			SiteManagement.SortEN.HrefValue = "";
			SiteManagement.SortEN.TooltipValue = "";

			// ViewsAR
			SiteManagement.ViewsAR.LinkCustomAttributes = "";
			SiteManagement.ViewsAR.HrefValue = "";
			SiteManagement.ViewsAR.TooltipValue = "";

			// ViewsEN
			SiteManagement.ViewsEN.LinkCustomAttributes = "";
			SiteManagement.ViewsEN.HrefValue = "";
			SiteManagement.ViewsEN.TooltipValue = "";

			// UserID_Add
			SiteManagement.UserID_Add.LinkCustomAttributes = "";
			SiteManagement.UserID_Add.HrefValue = "";
			SiteManagement.UserID_Add.TooltipValue = "";

			// Date_Add
			SiteManagement.Date_Add.LinkCustomAttributes = "";
			SiteManagement.Date_Add.HrefValue = "";
			SiteManagement.Date_Add.TooltipValue = "";

			// UserID_Edit
			SiteManagement.UserID_Edit.LinkCustomAttributes = "";
			SiteManagement.UserID_Edit.HrefValue = "";
			SiteManagement.UserID_Edit.TooltipValue = "";

			// Date_Edit
			SiteManagement.Date_Edit.LinkCustomAttributes = "";
			SiteManagement.Date_Edit.HrefValue = "";
			SiteManagement.Date_Edit.TooltipValue = "";
		}
		if (SiteManagement.RowType != EW_ROWTYPE_AGGREGATEINIT)
			SiteManagement.Row_Rendered(); // Render row event
	}

	//
	// Set up export options
	//
	public void SetupExportOptions()
	{
		cListOption item = ExportOptions.Add("print");
		item.Body = "<a href=\"" + ExportPrintUrl + "\">" + Language.Phrase("PrinterFriendly") + "</a>";
		item.Visible = true;
		item = ExportOptions.Add("excel");
		item.Body = "<a href=\"" + ExportExcelUrl + "\">" + Language.Phrase("ExportToExcel") + "</a>";
		item.Visible = false;
		item = ExportOptions.Add("word");
		item.Body = "<a href=\"" + ExportWordUrl + "\">" + Language.Phrase("ExportToWord") + "</a>";
		item.Visible = false;
		item = ExportOptions.Add("html");
		item.Body = "<a href=\"" + ExportHtmlUrl + "\">" + Language.Phrase("ExportToHtml") + "</a>";
		item.Visible = false;
		item = ExportOptions.Add("xml");
		item.Body = "<a href=\"" + ExportXmlUrl + "\">" + Language.Phrase("ExportToXml") + "</a>";
		item.Visible = false;
		item = ExportOptions.Add("csv");
		item.Body = "<a href=\"" + ExportCsvUrl + "\">" + Language.Phrase("ExportToCsv") + "</a>";
		item.Visible = false;
		item = ExportOptions.Add("pdf");
		item.Body = "<a href=\"" + ExportPdfUrl + "\">" + Language.Phrase("ExportToPDF") + "</a>";
		item.Visible = false;
		item = ExportOptions.Add("email");
		item.Body = "<a name=\"emf_SiteManagement\" id=\"emf_SiteManagement\" href=\"javascript:void(0)\" onclick=\"ew_EmailDialogShow({lnk:'emf_SiteManagement',hdr:ewLanguage.Phrase('ExportToEmail'),key:" + ew_ArrayToJsonAttr(RecKey) + ",sel:false})\">" + Language.Phrase("ExportToEmail") + "</a>";
		item.Visible = false;

		// Hide options for export
		if (ew_NotEmpty(SiteManagement.Export))
			ExportOptions.HideAllOptions();
	}

	//
	// Export PDF
	//
	public void ExportPDF(string html)
	{
		ew_DeleteTmpImages(); // Delete temp image files
		ew_Write("Missing PDF Export extension.");
		ew_End();
	}

	//
	// Page Load event
	//
	public void Page_Load()
	{
	}

	//
	// Page Unload event
	//
	public void Page_Unload()
	{
	}

	//
	// Page Redirecting event
	//
	public void Page_Redirecting(ref string url)
	{
	}

	// Message Showing event
	// type = ""|"success"|"failure"
	public void Message_Showing(ref string msg, string type)
	{
	}

	// Page Data Rendering event
	public void Page_DataRendering(ref string header)
	{
	}

	// Page Data Rendered event
	public void Page_DataRendered(ref string footer)
	{
	}

} // class
}
