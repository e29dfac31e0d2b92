using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class Company_Aboutview : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState {

	//
	// Page class
	//
	public cCompany_About_view Company_About_view;
	public Company_Aboutview() {
	}
	protected System.Web.Profile.DefaultProfile Profile {
		get {
			return (System.Web.Profile.DefaultProfile)Context.Profile;
		}
	}
	protected System.Web.HttpApplication ApplicationInstance {
		get {
			return Context.ApplicationInstance;
		}
	}
	protected void Page_Load(object sender, System.EventArgs e) {
		AspNetMaker9_Travel_System_Centralized page = this;
		this.Company_About_view = new cCompany_About_view(ref page);
		AspNetMaker9_Travel_System_Centralized.CurrentPage = this.Company_About_view;
		this.Company_About_view.Page_Init();
		this.Response.Buffer = true;
		AspNetMaker9_Travel_System_Centralized.ew_Header(false);
		this.Company_About_view.Page_Main();
	}
	protected void Page_Unload(object sender, System.EventArgs e) {
		if (this.Company_About_view != null) this.Company_About_view.Dispose();
	}
	//
	// Page class for view
	//

	//
	// Page class
	//
	public class cCompany_About_view : AspNetMaker9_Travel_System_Centralized.AspNetMakerPage, System.IDisposable {

		private ArrayList RsWrk;
		private DbDataReader drWrk;
		private string sSqlWrk, sWhereWrk, sFilterWrk;
		private string[] arwrk;
		private ArrayList alwrk;
		private System.Collections.Specialized.OrderedDictionary odwrk;
		private string[] armultiwrk;

		// Table
		public cCompany_About Company_About { get { return this.ParentPage.Company_About; } set { this.ParentPage.Company_About = value; } }
		public string AddUrl, EditUrl, CopyUrl, DeleteUrl;
		public string ViewUrl, ListUrl;
		public string ExportPrintUrl, ExportHtmlUrl;
		public string ExportExcelUrl, ExportWordUrl, ExportXmlUrl, ExportCsvUrl, ExportPdfUrl;
		public string InlineAddUrl, InlineCopyUrl, InlineEditUrl;
		public string GridAddUrl, GridEditUrl;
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
		public cListOptions ExportOptions;
		public object Pager;

		// Message

		public string Message {
			get {
				return Conversions.ToString(HttpContext.Current.Session["Travel_System_Centralized_Message"]);
			}
			set {
				string sMessage = Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Message"]);
				AspNetMaker9_Travel_System_Centralized.ew_AddMessage(ref sMessage, value);
				HttpContext.Current.Session["Travel_System_Centralized_Message"]=sMessage;
			}
		}

		// Failure Message
		public string FailureMessage {
			get {
				return Conversions.ToString(HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"]);
			}
			set {
				string sMessage = Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"]);
				AspNetMaker9_Travel_System_Centralized.ew_AddMessage(ref sMessage, value);
				HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"]=sMessage;
			}
		}

		// Success Message
		public string SuccessMessage {
			get {
				return Conversions.ToString(HttpContext.Current.Session["Travel_System_Centralized_Success_Message"]);
			}
			set {
				string sMessage = Convert.ToString(HttpContext.Current.Session["Travel_System_Centralized_Success_Message"]);
				AspNetMaker9_Travel_System_Centralized.ew_AddMessage(ref sMessage, value);
				HttpContext.Current.Session["Travel_System_Centralized_Success_Message"]=sMessage;
			}
		}

		// Show message
		public void ShowMessage() {
			string sMessage = Message;
			string sSuccessMessage;
			string sFailureMessage;
			Message_Showing(ref sMessage, "");
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sMessage)) {
				AspNetMaker9_Travel_System_Centralized.ew_Write("<p><span class=\"ewMessage\">" + sMessage + "</span></p>");
				HttpContext.Current.Session["Travel_System_Centralized_Message"]="";
			}

			// Success message
			sSuccessMessage = SuccessMessage;
			Message_Showing(ref sSuccessMessage, "success");
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sSuccessMessage)) {
				AspNetMaker9_Travel_System_Centralized.ew_Write("<p><span class=\"ewSuccessMessage\">" + sSuccessMessage + "</span></p>");
				HttpContext.Current.Session["Travel_System_Centralized_Success_Message"]="";
			}

			// Failure message
			sFailureMessage = FailureMessage;
			Message_Showing(ref sFailureMessage, "failure");
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sFailureMessage)) {
				AspNetMaker9_Travel_System_Centralized.ew_Write("<p><span class=\"ewErrorMessage\">" + sFailureMessage + "</span></p>");
				HttpContext.Current.Session["Travel_System_Centralized_Failure_Message"]="";
			}
		}

		// Show Page Header
		public void ShowPageHeader() {
			string sHeader = PageHeader;
			this.Page_DataRendering(ref sHeader);
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sHeader)) { // Header exists, display
				AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
			}
		}

		// Show Page Footer
		public void ShowPageFooter() {
			string sFooter = PageFooter;
			this.Page_DataRendered(ref sFooter);
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sFooter)) { // Footer exists, display
				AspNetMaker9_Travel_System_Centralized.ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
			}
		}

		// Validate page request
		public bool IsPageRequest() {
			if (this.Company_About.UseTokenInUrl) {
				bool bPageRequest = false;
				if (this.ObjForm != null) bPageRequest = Operators.ConditionalCompareObjectEqual(this.Company_About.TableVar, this.ObjForm.GetValue("t"), false);
				if (!(AspNetMaker9_Travel_System_Centralized.ew_Get("t") == "")) bPageRequest = (this.Company_About.TableVar == AspNetMaker9_Travel_System_Centralized.ew_Get("t"));
				return bPageRequest;
			} else { // No security check
				return true;
			}
		}

		// Get page URL
		public string PageUrl {
			get {
				string PageUrl = AspNetMaker9_Travel_System_Centralized.ew_CurrentPage() + "?";
				if (this.Company_About.UseTokenInUrl) PageUrl += "t=" + this.Company_About.TableVar + "&"; // Add page token
				return PageUrl;
			}
		}

		public Company_Aboutview AspNetPage {
			get {
				return (Company_Aboutview)m_ParentPage;
			}
		}
		public cUsers Users { get { return this.ParentPage.Users; } set { this.ParentPage.Users = value; } }

		// Class constructor
		public  cCompany_About_view(ref AspNetMaker9_Travel_System_Centralized APage) {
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
			SearchWhere = "";

			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "view";
			m_PageObjName = "Company_About_view";
			m_PageObjTypeName = "cCompany_About_view";

			//  Language object
			AspNetMakerPage thisPage = this;
			if (Language == null) Language = new cLanguage(ref thisPage);
			if (this.Company_About == null) this.Company_About = new cCompany_About(ref thisPage);
			if (this.Users == null) this.Users = new cUsers(ref thisPage);

			// Table
			m_TableName = "Company_About";
			m_Table = this.Company_About;
			AspNetMaker9_Travel_System_Centralized.CurrentTable = this.Company_About;

			// Export urls
			string sKeyUrl = "";
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(AspNetMaker9_Travel_System_Centralized.ew_Get("AboutID"))) {
				RecKey["AboutID"] = AspNetMaker9_Travel_System_Centralized.ew_Get("AboutID");
				sKeyUrl += "&AboutID=" + AspNetMaker9_Travel_System_Centralized.ew_UrlEncode(Convert.ToString(RecKey["AboutID"]));
			}
			this.ExportPrintUrl = this.PageUrl + "export=print" + sKeyUrl;
			this.ExportHtmlUrl = this.PageUrl + "export=html" + sKeyUrl;
			this.ExportExcelUrl = this.PageUrl + "export=excel" + sKeyUrl;
			this.ExportWordUrl = this.PageUrl + "export=word" + sKeyUrl;
			this.ExportXmlUrl = this.PageUrl + "export=xml" + sKeyUrl;
			this.ExportCsvUrl = this.PageUrl + "export=csv" + sKeyUrl;
			this.ExportPdfUrl = this.PageUrl + "export=pdf" + sKeyUrl;

			// Open connection
			if (this.Conn == null) this.Conn = new cConnection();

			// Export options
			ExportOptions = new cListOptions();
			ExportOptions.Tag = "span";
			ExportOptions.Separator = "&nbsp;&nbsp;";
		}

		// Initialize page object when page is first loaded
		public void Page_Init() {
			AspNetMakerBase securityPage = this;
			this.Security = new cAdvancedSecurity(ref securityPage);

			// Security
			if (! this.Security.IsLoggedIn()) this.Security.AutoLogin();
			if (! this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				this.Page_Terminate("login.aspx");
			}
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName );
			this.Security.TablePermission_Loaded();
			if (! this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				this.Page_Terminate("login.aspx");
			}
			if (! this.Security.CanView) {
				this.Security.SaveLastUrl();
				this.Page_Terminate("Company_Aboutlist.aspx");
			}

			// User ID
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn()) this.Security.LoadUserID();
			this.Security.UserID_Loaded();
			if (AspNetMaker9_Travel_System_Centralized.ew_Get("export") != "") {
				this.Company_About.Export = AspNetMaker9_Travel_System_Centralized.ew_Get("export"); // Get export request
			} else if (AspNetMaker9_Travel_System_Centralized.ew_Post("exporttype") != "") {
				this.Company_About.Export = AspNetMaker9_Travel_System_Centralized.ew_Post("exporttype");
			} else {
				this.Company_About.Export = ""; // Default
				this.Company_About.ExportReturnUrl = AspNetMaker9_Travel_System_Centralized.ew_CurrentUrl();
			}
			AspNetMaker9_Travel_System_Centralized.gsExport = this.Company_About.Export; // Get export parameter, used in header
			AspNetMaker9_Travel_System_Centralized.gsExportFile = this.Company_About.TableVar; // Get export file, used in header
			AspNetMaker9_Travel_System_Centralized.gsCharset = Convert.ToString(Interaction.IIf(AspNetMaker9_Travel_System_Centralized.ew_NotEmpty("utf-8"), ";charset=utf-8", "")); // Charset used in header
			if (AspNetMaker9_Travel_System_Centralized.ew_Get("AboutID") != "") {
				if (AspNetMaker9_Travel_System_Centralized.gsExportFile != "") AspNetMaker9_Travel_System_Centralized.gsExportFile += "_";
				AspNetMaker9_Travel_System_Centralized.gsExportFile += AspNetMaker9_Travel_System_Centralized.ew_Get("AboutID");
			}

			// Setup export options
			this.SetupExportOptions();

			// Call Page Loading event
			this.ParentPage.Page_Loading();
			this.Page_Load();
		}

		// Dispose
		public void Dispose() {
			this.Page_Terminate("");
		}

		// Page_Terminate
		public void Page_Terminate(string url) {

			// Page Unload event
			this.Page_Unload();

			// Global Page Unload event
			this.ParentPage.Page_Unloaded();

			// Page Redirecting event
			string sUrl = url;
			this.Page_Redirecting(ref sUrl);

			// Close connection
			this.Conn.Dispose();

			// Close recordsets
			this.Company_About.Dispose();
			this.Users.Dispose();

			// Go to URL if specified
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(sUrl)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(sUrl);
			}
		}
		#region Page_Main

		// Page Run
		public void Page_Main() {

			// Setup action
			string strRedirect = "";
			if (this.IsPageRequest()) { // Check request

				// Load current record
				if (AspNetMaker9_Travel_System_Centralized.ew_Get("AboutID") != "") {
					this.Company_About.AboutID.QueryStringValue = AspNetMaker9_Travel_System_Centralized.ew_Get("AboutID");
					RecKey["AboutID"] = this.Company_About.AboutID.QueryStringValue;
				} else {
					strRedirect = "Company_Aboutlist.aspx";
				}
				this.Company_About.CurrentAction = "I"; // Display form	
				switch (this.Company_About.CurrentAction) {
					case "I": // Get a record to display
						if (! this.LoadRow()) { // Load Record based on key
							if (AspNetMaker9_Travel_System_Centralized.ew_Empty(SuccessMessage) && AspNetMaker9_Travel_System_Centralized.ew_Empty(FailureMessage)) this.FailureMessage = this.Language.Phrase("NoRecord"); // No record found
							strRedirect = "Company_Aboutlist.aspx"; // No matching record, return to list
						}
						break;
				} // Switch
			} else {
				strRedirect = "Company_Aboutlist.aspx"; // Return to list
			}
			if (strRedirect != "") this.Page_Terminate(strRedirect);

			// Render row
			this.Company_About.RowType = EW_ROWTYPE_VIEW; // Render view
			this.Company_About.ResetAttrs();
			this.RenderRow();
		}

		// Set up starting record parameters
		public void SetUpStartRec() {
			if (this.DisplayRecs == 0) return;
			if (this.IsPageRequest()) // Validate request
				if (AspNetMaker9_Travel_System_Centralized.ew_Get("start") != "" && Information.IsNumeric(AspNetMaker9_Travel_System_Centralized.ew_Get("start"))) { // Check for a start parameter
				this.StartRec = AspNetMaker9_Travel_System_Centralized.ew_ConvertToInt(AspNetMaker9_Travel_System_Centralized.ew_Get("start"));
				this.Company_About.StartRecordNumber = this.StartRec;
			} else if (AspNetMaker9_Travel_System_Centralized.ew_Get("pageno") != "" && Information.IsNumeric(AspNetMaker9_Travel_System_Centralized.ew_Get("pageno"))) {
				int nPageNo = AspNetMaker9_Travel_System_Centralized.ew_ConvertToInt(AspNetMaker9_Travel_System_Centralized.ew_Get("pageno"));
				this.StartRec = (nPageNo - 1) * this.DisplayRecs + 1;
				if (this.StartRec <= 0) {
					this.StartRec = 1;
				} else if (this.StartRec >= ((this.TotalRecs - 1) / this.DisplayRecs) * this.DisplayRecs + 1) {
					this.StartRec = ((this.TotalRecs - 1) / this.DisplayRecs) * this.DisplayRecs + 1;
				}
				this.Company_About.StartRecordNumber = this.StartRec;
			}
			this.StartRec = this.Company_About.StartRecordNumber;

			// Check if correct start record counter
			if (this.StartRec <= 0) { // Avoid invalid start record counter
				this.StartRec = 1; // Reset start record counter
				this.Company_About.StartRecordNumber = this.StartRec;
			} else if (this.StartRec > this.TotalRecs) { // Avoid starting record > total records
				this.StartRec = ((this.TotalRecs - 1) / this.DisplayRecs) * this.DisplayRecs + 1; // Point to last page first record
				this.Company_About.StartRecordNumber = this.StartRec;
			} else if ((this.StartRec - 1) % this.DisplayRecs != 0) {
				this.StartRec = ((this.StartRec - 1) / this.DisplayRecs) * this.DisplayRecs + 1; // Point to page boundary
				this.Company_About.StartRecordNumber = this.StartRec;
			}
		}

		// Load recordset
		public bool LoadRow() {
			SqlDataReader dr = null;
			try {
				string sFilter = this.Company_About.KeyFilter;
				this.Company_About.Row_Selecting(ref sFilter);
				this.Company_About.CurrentFilter = sFilter;
				string sSql = this.Company_About.SQL;
				dr = this.Conn.GetTempDataReader (sSql);
				if (!(dr.Read())) return false; // no record found
				this.LoadRowValues(ref dr); // load row values
				return true;
			} catch (Exception e) {
				this.FailureMessage = e.Message;
				return false;
			} finally {
				this.Conn.CloseTempDataReader();
			}
		}

		// Load row values from recordset
		public void LoadRowValues(ref SqlDataReader dr) {
			if (dr == null) return;

			// Call Row Selected event
			System.Collections.Specialized.OrderedDictionary row = this.Conn.GetRow(ref dr);
			this.Company_About.Row_Selected(ref row);
			this.Company_About.AboutID.DbValue = row["AboutID"];
			this.Company_About.CompanyID.DbValue = row["CompanyID"];
			this.Company_About.Title_Unused.DbValue = row["Title_Unused"];
			this.Company_About.Sort.DbValue = row["Sort"];
			this.Company_About.Show.DbValue = Interaction.IIf(AspNetMaker9_Travel_System_Centralized.ew_ConvertToBool(row["Show"]), "1", "0");
			this.Company_About.ApplicationIDs.DbValue = row["ApplicationIDs"];
			this.Company_About.UserID_Add.DbValue = row["UserID_Add"];
			this.Company_About.Date_Add.DbValue = row["Date_Add"];
			this.Company_About.UserID_Edit.DbValue = row["UserID_Edit"];
			this.Company_About.Date_Edit.DbValue = row["Date_Edit"];
		}
		#endregion Page_Main

		// Render row values based on field settings
		public void RenderRow() {
			this.AddUrl = this.Company_About.AddUrl;
			this.EditUrl = this.Company_About.EditUrl;
			this.CopyUrl = this.Company_About.CopyUrl;
			this.DeleteUrl = this.Company_About.DeleteUrl;
			this.ListUrl = this.Company_About.ListUrl;

			// Call Row_Rendering event
			this.Company_About.Row_Rendering();

			// Common render codes for all row types
			// Title_Unused
			// Sort
			// Show
			// ApplicationIDs
			// UserID_Add
			// Date_Add
			// UserID_Edit
			// Date_Edit
			if (this.Company_About.RowType == EW_ROWTYPE_VIEW) { // View row
				// Title_Unused

				this.Company_About.Title_Unused.ViewValue = this.Company_About.Title_Unused.CurrentValue;
				this.Company_About.Title_Unused.ViewCustomAttributes = "";

				// Sort
				this.Company_About.Sort.ViewValue = this.Company_About.Sort.CurrentValue;
				this.Company_About.Sort.ViewCustomAttributes = "";

				// Show
				if (Convert.ToString(this.Company_About.Show.CurrentValue) == "1") {
					this.Company_About.Show.ViewValue = Interaction.IIf(this.Company_About.Show.FldTagCaption(1) != "", this.Company_About.Show.FldTagCaption(1), "Y");
				} else {
					this.Company_About.Show.ViewValue = Interaction.IIf(this.Company_About.Show.FldTagCaption(2) != "", this.Company_About.Show.FldTagCaption(2), "N");
				}
				this.Company_About.Show.ViewCustomAttributes = "";

				// ApplicationIDs
				if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(this.Company_About.ApplicationIDs.CurrentValue)) {
					this.arwrk = Convert.ToString(this.Company_About.ApplicationIDs.CurrentValue).Split(',');
					sFilterWrk = "";
					foreach (string arwrkItem in arwrk) {
						long nApplicationID;
						long.TryParse(arwrkItem.Trim(), out nApplicationID);
						if (sFilterWrk != "") sFilterWrk += " OR ";
						sFilterWrk += "dbo.Application.ApplicationID = " + nApplicationID + "";
					}

					sSqlWrk = "SELECT DISTINCT dbo.Application.ApplicationName AS [ApplicationName] " +
                              "FROM dbo.Application INNER JOIN " +
                              "dbo.CompanyApplicationServices ON dbo.Application.ApplicationID = dbo.CompanyApplicationServices.ApplicationID";

                    sWhereWrk = "(dbo.CompanyApplicationServices.IsPaid = 1)";

                    AspNetMaker9_Travel_System_Centralized.sLookupTblFilter = "[Show_About] = 1 and [CompanyID] =" + AspNetMaker9_Travel_System_Centralized.CurrentParentUserID();

					if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(AspNetMaker9_Travel_System_Centralized.sLookupTblFilter)) {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + AspNetMaker9_Travel_System_Centralized.sLookupTblFilter + ")";
					}
					if (sFilterWrk != "") {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
					this.RsWrk = this.Conn.GetRows (sSqlWrk);
					this.Company_About.ApplicationIDs.ViewValue = "";
					for (int rowcntwrk = 0; rowcntwrk <= RsWrk.Count - 1; rowcntwrk++) {
						this.odwrk = (System.Collections.Specialized.OrderedDictionary)this.RsWrk[rowcntwrk];
						this.Company_About.ApplicationIDs.ViewValue = string.Concat(this.Company_About.ApplicationIDs.ViewValue, odwrk["ApplicationName"]);
						if (rowcntwrk < RsWrk.Count - 1) this.Company_About.ApplicationIDs.ViewValue = string.Concat(this.Company_About.ApplicationIDs.ViewValue, AspNetMaker9_Travel_System_Centralized.ew_ViewOptionSeparator(rowcntwrk));
					}
				} else {
					this.Company_About.ApplicationIDs.ViewValue = DBNull.Value;
				}
				this.Company_About.ApplicationIDs.ViewCustomAttributes = "";

				// UserID_Add
				if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(this.Company_About.UserID_Add.CurrentValue)) {
					long nUserIDAdd;
					long.TryParse(Convert.ToString(this.Company_About.UserID_Add.CurrentValue), out nUserIDAdd);
					sFilterWrk = "[UserID] = " + nUserIDAdd + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (sFilterWrk != "") {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = this.Conn.GetTempDataReader (sSqlWrk);
					if (drWrk.Read()) {
						this.Company_About.UserID_Add.ViewValue = drWrk["FullName"];
					} else {
						this.Company_About.UserID_Add.ViewValue = this.Company_About.UserID_Add.CurrentValue;
					}
					this.Conn.CloseTempDataReader();
				} else {
					this.Company_About.UserID_Add.ViewValue = DBNull.Value;
				}
				this.Company_About.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				this.Company_About.Date_Add.ViewValue = this.Company_About.Date_Add.CurrentValue;
				this.Company_About.Date_Add.ViewValue = AspNetMaker9_Travel_System_Centralized.ew_FormatDateTime(this.Company_About.Date_Add.ViewValue, 11);
				this.Company_About.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(this.Company_About.UserID_Edit.CurrentValue)) {
					long nUserIDEdit;
					long.TryParse(Convert.ToString(this.Company_About.UserID_Edit.CurrentValue), out nUserIDEdit);
					sFilterWrk = "[UserID] = " + nUserIDEdit + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (sFilterWrk != "") {
						if (sWhereWrk != "") sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (sWhereWrk != "") sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = this.Conn.GetTempDataReader (sSqlWrk);
					if (drWrk.Read()) {
						this.Company_About.UserID_Edit.ViewValue = drWrk["FullName"];
					} else {
						this.Company_About.UserID_Edit.ViewValue = this.Company_About.UserID_Edit.CurrentValue;
					}
					this.Conn.CloseTempDataReader();
				} else {
					this.Company_About.UserID_Edit.ViewValue = DBNull.Value;
				}
				this.Company_About.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				this.Company_About.Date_Edit.ViewValue = this.Company_About.Date_Edit.CurrentValue;
				this.Company_About.Date_Edit.ViewValue = AspNetMaker9_Travel_System_Centralized.ew_FormatDateTime(this.Company_About.Date_Edit.ViewValue, 11);
				this.Company_About.Date_Edit.ViewCustomAttributes = "";

				// Title_Unused
				this.Company_About.Title_Unused.LinkCustomAttributes = "";
				this.Company_About.Title_Unused.HrefValue = "";
				this.Company_About.Title_Unused.TooltipValue = "";

				// Sort
				this.Company_About.Sort.LinkCustomAttributes = "";
				this.Company_About.Sort.HrefValue = "";
				this.Company_About.Sort.TooltipValue = "";

				// Show
				this.Company_About.Show.LinkCustomAttributes = "";
				this.Company_About.Show.HrefValue = "";
				this.Company_About.Show.TooltipValue = "";

				// ApplicationIDs
				this.Company_About.ApplicationIDs.LinkCustomAttributes = "";
				this.Company_About.ApplicationIDs.HrefValue = "";
				this.Company_About.ApplicationIDs.TooltipValue = "";

				// UserID_Add
				this.Company_About.UserID_Add.LinkCustomAttributes = "";
				this.Company_About.UserID_Add.HrefValue = "";
				this.Company_About.UserID_Add.TooltipValue = "";

				// Date_Add
				this.Company_About.Date_Add.LinkCustomAttributes = "";
				this.Company_About.Date_Add.HrefValue = "";
				this.Company_About.Date_Add.TooltipValue = "";

				// UserID_Edit
				this.Company_About.UserID_Edit.LinkCustomAttributes = "";
				this.Company_About.UserID_Edit.HrefValue = "";
				this.Company_About.UserID_Edit.TooltipValue = "";

				// Date_Edit
				this.Company_About.Date_Edit.LinkCustomAttributes = "";
				this.Company_About.Date_Edit.HrefValue = "";
				this.Company_About.Date_Edit.TooltipValue = "";
			}

			// Call Row Rendered event
			if (this.Company_About.RowType != EW_ROWTYPE_AGGREGATEINIT) // Aggregate row not rendered
				this.Company_About.Row_Rendered();
		}

		// Set up export options
		public void SetupExportOptions() {
			cListOption opt;
			opt = ExportOptions.Add("print");
			opt.Body = "<a href=\"" + ExportPrintUrl + "\">" + this.Language.Phrase("PrinterFriendly") + "</a>";
			opt.Visible = true;
			opt = ExportOptions.Add("excel");
			opt.Body = "<a href=\"" + ExportExcelUrl + "\">" + this.Language.Phrase("ExportToExcel") + "</a>";
			opt.Visible = false;
			opt = ExportOptions.Add("word");
			opt.Body = "<a href=\"" + ExportWordUrl + "\">" + this.Language.Phrase("ExportToWord") + "</a>";
			opt.Visible = false;
			opt = ExportOptions.Add("html");
			opt.Body = "<a href=\"" + ExportHtmlUrl + "\">" + this.Language.Phrase("ExportToHtml") + "</a>";
			opt.Visible = false;
			opt = ExportOptions.Add("xml");
			opt.Body = "<a href=\"" + ExportXmlUrl + "\">" + this.Language.Phrase("ExportToXml") + "</a>";
			opt.Visible = false;
			opt = ExportOptions.Add("csv");
			opt.Body = "<a href=\"" + ExportCsvUrl + "\">" + this.Language.Phrase("ExportToCsv") + "</a>";
			opt.Visible = false;
			opt = ExportOptions.Add("pdf");
			opt.Body = "<a href=\"" + ExportPdfUrl + "\">" + this.Language.Phrase("ExportToPDF") + "</a>";
			opt.Visible = false;
			opt = ExportOptions.Add("email");
			opt.Body = "<a name=\"emf_Company_About\" id=\"emf_Company_About\" href=\"javascript:void(0)\" onclick=\"ew_EmailDialogShow({lnk:'emf_Company_About',hdr:ewLanguage.Phrase('ExportToEmail'),key:" + AspNetMaker9_Travel_System_Centralized.ew_ArrayToJsonAttr(RecKey) + ",sel:false})\">" + this.Language.Phrase("ExportToEmail") + "</a>";
			opt.Visible = false;

			// Hide options
			if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(this.Company_About.Export)) ExportOptions.HideAllOptions();
		}

		// Export PDF
		public void ExportPDF(string html) {
			AspNetMaker9_Travel_System_Centralized.ew_DeleteTmpImages(); // Delete temp images
			AspNetMaker9_Travel_System_Centralized.ew_Write("Missing PDF Export extension.");
			AspNetMaker9_Travel_System_Centralized.ew_End();
		}

		// Page Load event
		public void Page_Load() {
		}

		// Page Unload event
		public void Page_Unload() {
		}

		// Page Redirecting event
		public void Page_Redirecting(ref string url) {
		}

		// Message Showing event
		// type = ""|"success"|"failure"
		public void Message_Showing(ref string msg, string type) {
		}

		// Page Data Rendering event
		public void Page_DataRendering(ref string header) {
		}

		// Page Data Rendered event
		public void Page_DataRendered(ref string footer) {
		}
	} // End of page class
}
