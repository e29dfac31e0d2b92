using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class CompanyAwardsadd : AspNetMaker9_Travel_System_Centralized
{

	// Page object
	public cCompanyAwards_add CompanyAwards_add;

	//
	// Page main
	//
	protected void Page_Load(object sender, System.EventArgs e) {

		// Create page object
		AspNetMaker9_Travel_System_Centralized thisPage = this;
		CompanyAwards_add = new cCompanyAwards_add(ref thisPage);
		NameValueCollection __postvalues = new NameValueCollection();
		__postvalues.Add(Request.Form);
		Session["EW_FORM_VALUES"] = __postvalues;
		CurrentPage = CompanyAwards_add;
		CompanyAwards_add.Page_Init();

		// Setup output charset
		Response.Buffer = true;
		ew_Header(false);

		// Page main processing
		CompanyAwards_add.Page_Main();
	}

	//
	// Page unload
	//
	protected void Page_Unload(object sender, System.EventArgs e) {
		if (Session["EW_FORM_VALUES"] != null) {
			((NameValueCollection)Session["EW_FORM_VALUES"]).Clear();
			Session.Remove("EW_FORM_VALUES");
		}
		if ((object)CompanyAwards_add != null) CompanyAwards_add.Dispose();
	}
	#region "Page class"

	public class cCompanyAwards_add: AspNetMakerPage, IDisposable {

		private ArrayList RsWrk;
		private DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private string[] arwrk;
		private ArrayList alwrk;
		private OrderedDictionary odwrk;
		private string[] armultiwrk;
		public string PageHeader = "";
		public string PageFooter = "";
		public string DbMasterFilter;
		public string DbDetailFilter;
		public int Priv;
		public SqlDataReader OldRecordset = null;
		public bool CopyRecord;

		// Message
		public string Message
		{
			get {
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Message"));
			}
			set {
				string message = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref message, value);
				set_ew_Session("Travel_System_Centralized_Message", message);
			}
		}

		// Failure Message
		public string FailureMessage
		{
			get {
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
			}
			set {
				string message = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref message, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", message);
			}
		}

		// Success Message
		public string SuccessMessage
		{
			get {
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
			}
			set {
				string message = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref message, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", message);
			}
		}

		// Show Message
		public void ShowMessage()
		{
			string HtmlMessage = Message;
			this.Message_Showing(ref HtmlMessage, "");
			if (ew_NotEmpty(HtmlMessage)) {
				string sMessage = HtmlMessage;
				ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Message", "");
			}
			string sSuccessMessage = SuccessMessage;
			this.Message_Showing(ref sSuccessMessage, "success");
			if (ew_NotEmpty(sSuccessMessage)) {
				ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Success_Message", "");
			}
			string sErrorMessage = FailureMessage;
			this.Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", "");
			}
		}

		// -----------------------------
		// Page URLs
		//
		// Page Url
		public string PageUrl
		{
			get {
				string PageUrl = ew_CurrentPage() + "?";
				if (CompanyAwards.UseTokenInUrl)
					PageUrl += "t=" + CompanyAwards.TableVar + "&"; // add page token
				return PageUrl;
			}
		}

		// Show Page Header
		public void ShowPageHeader()
		{
			string sHeader = this.PageHeader;
			this.Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader)) // Header exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		}

		// Show Page Footer
		public void ShowPageFooter()
		{
			string sFooter = this.PageFooter;
			this.Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter)) // Footer exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		}
		// -----------------------------
		//  Validate Page Request
		//
		public bool IsPageRequest() // Validate request
		{
			if (CompanyAwards.UseTokenInUrl) {
				bool bPageRequest = false;
				if ((object)ObjForm != null)
					bPageRequest = Operators.ConditionalCompareObjectEqual(CompanyAwards.TableVar, ObjForm.GetValue("t"), false);
				if (ew_Get("t") != "")
					bPageRequest = Operators.CompareString(CompanyAwards.TableVar, ew_Get("t"), false) == 0;
				return bPageRequest;
			} else {
				return true;
			}
		}

		public CompanyAwardsadd AspNetPage {
			get {
				return (CompanyAwardsadd)m_ParentPage;
			}
		}

		public cCompanyAwards CompanyAwards {
			get {
				return ParentPage.CompanyAwards;
			}
			set {
				ParentPage.CompanyAwards = value;
			}
		}

		public cCompanyAwardsDictionary_grid CompanyAwardsDictionary_grid {
			get {
				return ParentPage.CompanyAwardsDictionary_grid;
			}
			set {
				ParentPage.CompanyAwardsDictionary_grid = value;
			}
		}

		public cCompanyAwardsDictionary CompanyAwardsDictionary {
			get {
				return ParentPage.CompanyAwardsDictionary;
			}
			set {
				ParentPage.CompanyAwardsDictionary = value;
			}
		}

		public cUsers Users {
			get {
				return ParentPage.Users;
			}
			set {
				ParentPage.Users = value;
			}
		}

		//
		// Page class constructor
		//
		public cCompanyAwards_add(ref AspNetMaker9_Travel_System_Centralized APage) {
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "add";
			m_PageObjName = "CompanyAwards_add";
			m_PageObjTypeName = "cCompanyAwards_add";
			AspNetMakerPage thisPage;

			// Language object
			if ((object)Language == null) {
				thisPage = this;
				Language = new cLanguage(ref thisPage);
			}

			// CompanyAwards
			if ((object)CompanyAwards == null) {
				thisPage = this;
				CompanyAwards = new cCompanyAwards(ref thisPage);
			}

			// CompanyAwardsDictionary_grid
			if ((object)CompanyAwardsDictionary_grid == null) {
				AspNetMaker9_Travel_System_Centralized parentPage = this.ParentPage;
				cCompanyAwardsDictionary_grid grid = new cCompanyAwardsDictionary_grid(ref parentPage);
				this.ParentPage = parentPage;
				CompanyAwardsDictionary_grid = grid;
			}

			// CompanyAwardsDictionary
			if ((object)CompanyAwardsDictionary == null) {
				thisPage = this;
				CompanyAwardsDictionary = new cCompanyAwardsDictionary(ref thisPage);
			}

			// Users
			if ((object)Users == null) {
				thisPage = this;
				Users = new cUsers(ref thisPage);
			}

			// Table
			m_TableName = "CompanyAwards";
			m_Table = CompanyAwards;
			CurrentTable = CompanyAwards;

			// Connect to DB
			if ((object)Conn == null)
				Conn = new cConnection();
		}

		//
		// Page_Init
		//
		public void Page_Init() {
			AspNetMakerBase basePage = this;
			this.Security = new cAdvancedSecurity(ref basePage);

			// Check login
			if (!this.Security.IsLoggedIn())
				this.Security.AutoLogin();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}

			// Get user levels
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName);
			this.Security.TablePermission_Loaded();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}

			// User level check
			if (!this.Security.CanAdd) {
				this.Security.SaveLastUrl();
				Page_Terminate("CompanyAwardslist.aspx");
			}
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn())
				this.Security.LoadUserID();
			this.Security.UserID_Loaded();
			ObjForm = new cFormObj();
			ParentPage.Page_Loading();
			Page_Load();
		}

		//
		// Page_Unload
		//
		public void Dispose()
		{
			Page_Terminate("");
		}

		//
		// Page_Terminate
		//
		public void Page_Terminate(string url)
		{

			// Page Unload event
			Page_Unload();
			ParentPage.Page_Unloaded();

			// Global Page Unloaded event
			string sUrl = url;
			this.Page_Redirecting(ref sUrl);

			// Close Connection
			this.Conn.Dispose();

			// Dispose
			CompanyAwards.Dispose();
			CompanyAwardsDictionary_grid.Dispose();
			CompanyAwardsDictionary.Dispose();
			Users.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(sUrl)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(sUrl);
			}
		}

		//
		// Page Main
		//
		public void Page_Main()
		{
			string sUrl = "";

			// Process form if post back
			if (ew_NotEmpty(ObjForm.GetValue("a_add"))) {
				CompanyAwards.CurrentAction = Conversions.ToString(ObjForm.GetValue("a_add")); // Get form action
				CopyRecord = LoadOldRecord(); // Load old recordset
				LoadFormValues(); // Load form values

				// Set up detail parameters
				SetUpDetailParms();

				// Validate form
				if (!ValidateForm()) {
					CompanyAwards.CurrentAction = "I"; // Form error, reset action
					CompanyAwards.EventCancelled = true; // Event cancelled
					RestoreFormValues();
					this.FailureMessage = gsFormError;
				}
			} else { // Not post back

				// Load key values from QueryString
				CopyRecord = true;
				if (ew_Get("AwardsID") != "") {
					CompanyAwards.AwardsID.QueryStringValue = ew_Get("AwardsID");
					CompanyAwards.SetKey("AwardsID", CompanyAwards.AwardsID.CurrentValue); // Set up key
				} else { // Unable to load key, terminate
					CompanyAwards.SetKey("AwardsID", ""); // Clear key
					CopyRecord = false;
				}
				if (CopyRecord) {
					CompanyAwards.CurrentAction = "C"; // Copy record
				} else {
					CompanyAwards.CurrentAction = "I"; // Display blank record
					LoadDefaultValues(); // Load default values
				}
			}

			// Set up detail parameters
			SetUpDetailParms();

			// Perform action based on action code
			switch (CompanyAwards.CurrentAction) {
				case "I": // Blank record, no action required
					break;
				case "C": // Copy an existing record
					if (!LoadRow()) { // Load record based on key
						this.FailureMessage = this.Language.Phrase("NoRecord"); // No record found
						Page_Terminate("CompanyAwardslist.aspx"); // No matching record, return to list
					}
					break;
				case "A": // Add new record
					CompanyAwards.SendEmail = true; // Send email on add success
					if (AddRow(this.Conn.GetRow(ref OldRecordset))) { // Add successful
						this.SuccessMessage = this.Language.Phrase("AddSuccess"); // Set up success message
						if (ew_NotEmpty(CompanyAwards.CurrentDetailTable)) {
							sUrl = CompanyAwards.DetailUrl;
						} else {
							sUrl = CompanyAwards.ReturnUrl;
						}
						if (ew_GetPageName(sUrl) == "CompanyAwardsview.aspx")
							sUrl = CompanyAwards.ViewUrl; // View page, return to view page with keyurl directly
						Page_Terminate(sUrl); // Return to caller
					} else {
						CompanyAwards.EventCancelled = true; // Event cancelled
						RestoreFormValues(); // Add failed, restore form values
					}
					break;
			}

			// Render row based on row type
			CompanyAwards.RowType = EW_ROWTYPE_ADD; // Render add type

			// Reset common attributes for all row types
			CompanyAwards.ResetAttrs();

			// Render row
			RenderRow();
		}

		// Get upload files
		public void GetUploadFiles()
		{
			int ind = ObjForm.Index; // Save form index

			// Get upload data
			ObjForm.Index = 0;
			bool bPostBack = ew_NotEmpty(ObjForm.GetValue("a_confirm"));
			ObjForm.Index = ind; // Restore form index
			CompanyAwards.Photo.Upload.Index = ObjForm.Index;
			CompanyAwards.Photo.Upload.RestoreDbFromSession();
			if (bPostBack) {
				CompanyAwards.Photo.Upload.RestoreFromSession();
			} else {
				CompanyAwards.Photo.Upload.SetForm(ref ObjForm);
				if (!CompanyAwards.Photo.Upload.UploadFile()) {
					ew_Write(CompanyAwards.Photo.Upload.Message);
					Page_Terminate("");
					ew_End();
				}
				CompanyAwards.Photo.Upload.SaveToSession();
				CompanyAwards.Photo.CurrentValue = CompanyAwards.Photo.Upload.FileName;
			}
		}

		//
		// Load default values
		//
		public void LoadDefaultValues()
		{
			CompanyAwards.CompanyID.CurrentValue = DBNull.Value;
			CompanyAwards.CompanyID.OldValue = CompanyAwards.CompanyID.CurrentValue;
			CompanyAwards.Name_Unused.CurrentValue = DBNull.Value;
			CompanyAwards.Name_Unused.OldValue = CompanyAwards.Name_Unused.CurrentValue;
			CompanyAwards.Domain.CurrentValue = DBNull.Value;
			CompanyAwards.Domain.OldValue = CompanyAwards.Domain.CurrentValue;
			CompanyAwards.Photo.Upload.DbValue = DBNull.Value;
			CompanyAwards.Photo.OldValue = CompanyAwards.Photo.Upload.DbValue;
			CompanyAwards.Photo.CurrentValue = DBNull.Value; // Clear file related field
			CompanyAwards.Sort.CurrentValue = 1;
			CompanyAwards.Show.CurrentValue = 1;
			CompanyAwards.UserID_Add.CurrentValue = DBNull.Value;
			CompanyAwards.UserID_Add.OldValue = CompanyAwards.UserID_Add.CurrentValue;
			CompanyAwards.Date_Add.CurrentValue = DBNull.Value;
			CompanyAwards.Date_Add.OldValue = CompanyAwards.Date_Add.CurrentValue;
		}

		// Load form values
		public void LoadFormValues()
		{

			// Load from form
			GetUploadFiles(); // Get upload files
			if (!CompanyAwards.CompanyID.FldIsDetailKey) {
				CompanyAwards.CompanyID.FormValue = ObjForm.GetValue("x_CompanyID");
			}
			if (!CompanyAwards.Name_Unused.FldIsDetailKey) {
				CompanyAwards.Name_Unused.FormValue = ObjForm.GetValue("x_Name_Unused");
			}
			if (!CompanyAwards.Domain.FldIsDetailKey) {
				CompanyAwards.Domain.FormValue = ObjForm.GetValue("x_Domain");
			}
			if (!CompanyAwards.Sort.FldIsDetailKey) {
				CompanyAwards.Sort.FormValue = ObjForm.GetValue("x_Sort");
			}
			if (!CompanyAwards.Show.FldIsDetailKey) {
				CompanyAwards.Show.FormValue = ObjForm.GetValue("x_Show");
			}
			if (!CompanyAwards.UserID_Add.FldIsDetailKey) {
				CompanyAwards.UserID_Add.FormValue = ObjForm.GetValue("x_UserID_Add");
			}
			if (!CompanyAwards.Date_Add.FldIsDetailKey) {
				CompanyAwards.Date_Add.FormValue = ObjForm.GetValue("x_Date_Add");
				if (ObjForm.HasValue("x_Date_Add"))
					CompanyAwards.Date_Add.CurrentValue = ew_UnformatDateTime(CompanyAwards.Date_Add.CurrentValue, 11);
			}
		}

		// Restore form values
		public void RestoreFormValues()
		{
			LoadOldRecord();
			CompanyAwards.CompanyID.CurrentValue = CompanyAwards.CompanyID.FormValue;
			CompanyAwards.Name_Unused.CurrentValue = CompanyAwards.Name_Unused.FormValue;
			CompanyAwards.Domain.CurrentValue = CompanyAwards.Domain.FormValue;
			CompanyAwards.Sort.CurrentValue = CompanyAwards.Sort.FormValue;
			CompanyAwards.Show.CurrentValue = CompanyAwards.Show.FormValue;
			CompanyAwards.UserID_Add.CurrentValue = CompanyAwards.UserID_Add.FormValue;
			CompanyAwards.Date_Add.CurrentValue = CompanyAwards.Date_Add.FormValue;
			CompanyAwards.Date_Add.CurrentValue = ew_UnformatDateTime(CompanyAwards.Date_Add.CurrentValue, 11);
			CompanyAwards.AwardsID.CurrentValue = CompanyAwards.AwardsID.FormValue;
		}

		//
		// Load row based on key values
		//
		public bool LoadRow()
		{
			bool functionReturnValue = false;
			SqlDataReader dr = null;
			string sFilter = CompanyAwards.KeyFilter;

			// Set up filter (Sql Where Clause) and get return Sql
			CompanyAwards.Row_Selecting(ref sFilter);
			CompanyAwards.CurrentFilter = sFilter;
			string sSql = CompanyAwards.SQL;
			try {
				dr = this.Conn.GetTempDataReader(sSql);
				if (!dr.Read())
					return false;

				// Load row values
				LoadRowValues(ref dr);
				functionReturnValue = true;
			} catch (Exception ex) {
				this.FailureMessage = ex.Message;
				return false;
			} finally {
				this.Conn.CloseTempDataReader();
			}
			return functionReturnValue;
		}

		//
		// Load row values from record
		//
		public void LoadRowValues(ref SqlDataReader dr)
		{
			OrderedDictionary rs;
			if (dr == null)
				return;
			rs = this.Conn.GetRow(ref dr);

			// Call Row Selected event
			CompanyAwards.Row_Selected(ref rs);
			CompanyAwards.AwardsID.DbValue = rs["AwardsID"];
			CompanyAwards.CompanyID.DbValue = rs["CompanyID"];
			CompanyAwards.Name_Unused.DbValue = rs["Name_Unused"];
			CompanyAwards.Domain.DbValue = rs["Domain"];
			CompanyAwards.Photo.Upload.DbValue = rs["Photo"];
			CompanyAwards.Sort.DbValue = rs["Sort"];
			CompanyAwards.Show.DbValue = Interaction.IIf(ew_ConvertToBool(rs["Show"]), "1", "0");
			CompanyAwards.UserID_Add.DbValue = rs["UserID_Add"];
			CompanyAwards.Date_Add.DbValue = rs["Date_Add"];
			CompanyAwards.UserID_Edit.DbValue = rs["UserID_Edit"];
			CompanyAwards.Date_Edit.DbValue = rs["Date_Edit"];
		}

		//
		// Load old record
		//
		public bool LoadOldRecord()
		{

			// Load key values from Session
			bool bValidKey = true;
			if (ew_NotEmpty(CompanyAwards.GetKey("AwardsID")))
				CompanyAwards.AwardsID.CurrentValue = CompanyAwards.GetKey("AwardsID"); // AwardsID
			else
				bValidKey = false;

			// Load old recordset
			if (bValidKey) {
				CompanyAwards.CurrentFilter = CompanyAwards.KeyFilter;
				string sSql = CompanyAwards.SQL;
				OldRecordset = this.Conn.GetTempDataReader(sSql);
				if (OldRecordset != null && OldRecordset.Read()) {
					LoadRowValues(ref OldRecordset);
					return true;
				}
			} else {
				OldRecordset = null;
			}
			return bValidKey;
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{
			CompanyAwards.Row_Rendering();

			if (CompanyAwards.RowType == EW_ROWTYPE_VIEW) { // View row

				// CompanyID
				if (ew_NotEmpty(CompanyAwards.CompanyID.CurrentValue)) {
					sFilterWrk = "[CompanyID] = " + ew_AdjustSql(CompanyAwards.CompanyID.CurrentValue) + "";
					sSqlWrk = "SELECT [Name_Unused] FROM [dbo].[Company]";
					sWhereWrk = "";
					AspNetMaker9_Travel_System_Centralized.sLookupTblFilter = "[CompanyID] >= 0";
					if (ew_NotEmpty(AspNetMaker9_Travel_System_Centralized.sLookupTblFilter)) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + AspNetMaker9_Travel_System_Centralized.sLookupTblFilter + ")";
					}
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					sSqlWrk += " ORDER BY [Name_Unused] Asc";
					drWrk = this.Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						CompanyAwards.CompanyID.ViewValue = drWrk["Name_Unused"];
					} else {
						CompanyAwards.CompanyID.ViewValue = CompanyAwards.CompanyID.CurrentValue;
					}
					this.Conn.CloseTempDataReader();
				} else {
					CompanyAwards.CompanyID.ViewValue = DBNull.Value;
				}
				CompanyAwards.CompanyID.ViewCustomAttributes = "";

				// Name_Unused
				CompanyAwards.Name_Unused.ViewValue = CompanyAwards.Name_Unused.CurrentValue;
				CompanyAwards.Name_Unused.ViewCustomAttributes = "";

				// Domain
				CompanyAwards.Domain.ViewValue = CompanyAwards.Domain.CurrentValue;
				CompanyAwards.Domain.ViewCustomAttributes = "class='ViewtohideDomin'";

				// Photo
				if (!Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue)) {
					CompanyAwards.Photo.ViewValue = CompanyAwards.Photo.Upload.DbValue;
				} else {
					CompanyAwards.Photo.ViewValue = "";
				}
				CompanyAwards.Photo.ViewCustomAttributes = "class='ViewPhotoLink'";

				// Sort
				CompanyAwards.Sort.ViewValue = CompanyAwards.Sort.CurrentValue;
				CompanyAwards.Sort.ViewCustomAttributes = "";

				// Show
				if (Operators.CompareString(Convert.ToString(CompanyAwards.Show.CurrentValue), "1", false) == 0) {
					CompanyAwards.Show.ViewValue = Interaction.IIf(Operators.CompareString(CompanyAwards.Show.FldTagCaption(1), "", false) != 0, CompanyAwards.Show.FldTagCaption(1), "Y");
				} else {
					CompanyAwards.Show.ViewValue = Interaction.IIf(Operators.CompareString(CompanyAwards.Show.FldTagCaption(2), "", false) != 0, CompanyAwards.Show.FldTagCaption(2), "N");
				}
				CompanyAwards.Show.ViewCustomAttributes = "";

				// UserID_Add
				if (ew_NotEmpty(CompanyAwards.UserID_Add.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(CompanyAwards.UserID_Add.CurrentValue) + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = this.Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						CompanyAwards.UserID_Add.ViewValue = drWrk["FullName"];
					} else {
						CompanyAwards.UserID_Add.ViewValue = CompanyAwards.UserID_Add.CurrentValue;
					}
					this.Conn.CloseTempDataReader();
				} else {
					CompanyAwards.UserID_Add.ViewValue = DBNull.Value;
				}
				CompanyAwards.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				CompanyAwards.Date_Add.ViewValue = CompanyAwards.Date_Add.CurrentValue;
				CompanyAwards.Date_Add.ViewValue = ew_FormatDateTime(CompanyAwards.Date_Add.ViewValue, 11);
				CompanyAwards.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				if (ew_NotEmpty(CompanyAwards.UserID_Edit.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(CompanyAwards.UserID_Edit.CurrentValue) + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = this.Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						CompanyAwards.UserID_Edit.ViewValue = drWrk["FullName"];
					} else {
						CompanyAwards.UserID_Edit.ViewValue = CompanyAwards.UserID_Edit.CurrentValue;
					}
					this.Conn.CloseTempDataReader();
				} else {
					CompanyAwards.UserID_Edit.ViewValue = DBNull.Value;
				}
				CompanyAwards.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				CompanyAwards.Date_Edit.ViewValue = CompanyAwards.Date_Edit.CurrentValue;
				CompanyAwards.Date_Edit.ViewValue = ew_FormatDateTime(CompanyAwards.Date_Edit.ViewValue, 11);
				CompanyAwards.Date_Edit.ViewCustomAttributes = "";

				// CompanyID
				CompanyAwards.CompanyID.LinkCustomAttributes = "";
				CompanyAwards.CompanyID.HrefValue = "";
				CompanyAwards.CompanyID.TooltipValue = "";

				// Name_Unused
				CompanyAwards.Name_Unused.LinkCustomAttributes = "";
				CompanyAwards.Name_Unused.HrefValue = "";
				CompanyAwards.Name_Unused.TooltipValue = "";

				// Domain
				CompanyAwards.Domain.LinkCustomAttributes = "";
				CompanyAwards.Domain.HrefValue = "";
				CompanyAwards.Domain.TooltipValue = "";

				// Photo
				CompanyAwards.Photo.LinkCustomAttributes = "";
				if (!Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue)) {
					CompanyAwards.Photo.HrefValue = Operators.ConcatenateObject(ew_UploadPathEx(Conversions.ToString(false), CompanyAwards.Photo.UploadPath), Interaction.IIf(ew_NotEmpty(CompanyAwards.Photo.ViewValue), Convert.ToString(CompanyAwards.Photo.ViewValue), Convert.ToString(CompanyAwards.Photo.CurrentValue))); // Add prefix/suffix
					CompanyAwards.Photo.LinkAttrs["target"] = "_blank"; // Add target
					if (Operators.CompareString(CompanyAwards.Export, "", false) != 0)
						CompanyAwards.Photo.HrefValue = ew_ConvertFullUrl(Convert.ToString(CompanyAwards.Photo.HrefValue));
				} else {
					CompanyAwards.Photo.HrefValue = "";
				}
				CompanyAwards.Photo.TooltipValue = "";

				// Sort
				CompanyAwards.Sort.LinkCustomAttributes = "";
				CompanyAwards.Sort.HrefValue = "";
				CompanyAwards.Sort.TooltipValue = "";

				// Show
				CompanyAwards.Show.LinkCustomAttributes = "";
				CompanyAwards.Show.HrefValue = "";
				CompanyAwards.Show.TooltipValue = "";

				// UserID_Add
				CompanyAwards.UserID_Add.LinkCustomAttributes = "";
				CompanyAwards.UserID_Add.HrefValue = "";
				CompanyAwards.UserID_Add.TooltipValue = "";

				// Date_Add
				CompanyAwards.Date_Add.LinkCustomAttributes = "";
				CompanyAwards.Date_Add.HrefValue = "";
				CompanyAwards.Date_Add.TooltipValue = "";
			} else if (CompanyAwards.RowType == EW_ROWTYPE_ADD) { // Add row

				// CompanyID
				CompanyAwards.CompanyID.EditCustomAttributes = "class='Company'";
				sFilterWrk = "";
				sSqlWrk = "SELECT [CompanyID], [Name_Unused] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[Company]";
				sWhereWrk = "";
				AspNetMaker9_Travel_System_Centralized.sLookupTblFilter = "[CompanyID] >= 0";
				if (ew_NotEmpty(AspNetMaker9_Travel_System_Centralized.sLookupTblFilter)) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sWhereWrk += " AND ";
					sWhereWrk += "(" + AspNetMaker9_Travel_System_Centralized.sLookupTblFilter + ")";
				}
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sWhereWrk += " AND ";
					sWhereWrk += "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk += " WHERE " + sWhereWrk;
				sSqlWrk += " ORDER BY [Name_Unused] Asc";
				alwrk = this.Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary)alwrk[0])["0"] = "";
				((OrderedDictionary)alwrk[0])["1"] = this.Language.Phrase("PleaseSelect");
				CompanyAwards.CompanyID.EditValue = alwrk;

				// Name_Unused
				CompanyAwards.Name_Unused.EditCustomAttributes = "";
				CompanyAwards.Name_Unused.EditValue = ew_HtmlEncode(CompanyAwards.Name_Unused.CurrentValue);

				// Domain
				CompanyAwards.Domain.EditCustomAttributes = "class='tohideDomin'";
				CompanyAwards.Domain.EditValue = ew_HtmlEncode(CompanyAwards.Domain.CurrentValue);

				// Photo
				CompanyAwards.Photo.EditCustomAttributes = "class='PhotoLink'";
				if (!Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue)) {
					CompanyAwards.Photo.EditValue = CompanyAwards.Photo.Upload.DbValue;
				} else {
					CompanyAwards.Photo.EditValue = "";
				}

				// Sort
				CompanyAwards.Sort.EditCustomAttributes = "";
				CompanyAwards.Sort.EditValue = ew_HtmlEncode(CompanyAwards.Sort.CurrentValue);

				// Show
				CompanyAwards.Show.EditCustomAttributes = "";
				alwrk = new ArrayList();
				odwrk = new OrderedDictionary();
				odwrk.Add("0", "1");
				odwrk.Add("1", Interaction.IIf(ew_NotEmpty(CompanyAwards.Show.FldTagCaption(1)), CompanyAwards.Show.FldTagCaption(1), "Yes"));
				alwrk.Add(odwrk);
				odwrk = new OrderedDictionary();
				odwrk.Add("0", "0");
				odwrk.Add("1", Interaction.IIf(ew_NotEmpty(CompanyAwards.Show.FldTagCaption(2)), CompanyAwards.Show.FldTagCaption(2), "No"));
				alwrk.Add(odwrk);
				CompanyAwards.Show.EditValue = alwrk;

				// CompanyID
				CompanyAwards.CompanyID.HrefValue = "";

				// Name_Unused
				CompanyAwards.Name_Unused.HrefValue = "";

				// Domain
				CompanyAwards.Domain.HrefValue = "";

				// Photo
				if (!Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue)) {
					CompanyAwards.Photo.HrefValue = Operators.ConcatenateObject(ew_UploadPathEx(Conversions.ToString(false), CompanyAwards.Photo.UploadPath), Interaction.IIf(ew_NotEmpty(CompanyAwards.Photo.EditValue), Convert.ToString(CompanyAwards.Photo.EditValue), Convert.ToString(CompanyAwards.Photo.CurrentValue))); // Add prefix/suffix
					CompanyAwards.Photo.LinkAttrs["target"] = "_blank"; // Add target
					if (Operators.CompareString(CompanyAwards.Export, "", false) != 0)
						CompanyAwards.Photo.HrefValue = ew_ConvertFullUrl(Convert.ToString(CompanyAwards.Photo.HrefValue));
				} else {
					CompanyAwards.Photo.HrefValue = "";
				}

				// Sort
				CompanyAwards.Sort.HrefValue = "";

				// Show
				CompanyAwards.Show.HrefValue = "";

				// UserID_Add
				CompanyAwards.UserID_Add.HrefValue = "";

				// Date_Add
				CompanyAwards.Date_Add.HrefValue = "";
			} // End add row

			if (CompanyAwards.RowType == EW_ROWTYPE_ADD || CompanyAwards.RowType == EW_ROWTYPE_EDIT || CompanyAwards.RowType == EW_ROWTYPE_SEARCH) { // Add/Edit/Search row
				CompanyAwards.SetupFieldTitles();
			}
			if (CompanyAwards.RowType != EW_ROWTYPE_AGGREGATEINIT) // Aggregate row not rendered
			CompanyAwards.Row_Rendered();
		}

		//
		// Validate form
		//
		public bool ValidateForm()
		{

			// Initialize form error message
			gsFormError = "";

			// Check if file type valid
			if (!ew_CheckFileType(CompanyAwards.Photo.Upload.FileName)) {
				ew_AddMessage(ref gsFormError, this.Language.Phrase("WrongFileType"));
			}

			// Check for file size
			if (CompanyAwards.Photo.Upload.FileSize > 0L) {
				if (CompanyAwards.Photo.Upload.FileSize > 2000000L)
					ew_AddMessage(ref gsFormError, this.Language.Phrase("MaxFileSize").Replace("%s", Convert.ToString(2000000)));
			}

			// Check field name 'CompanyID' first before field var 'x_CompanyID'
			if (ew_Empty(CompanyAwards.CompanyID.FormValue)) {
				ew_AddMessage(ref gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + CompanyAwards.CompanyID.FldCaption);
			}

			// Check field name 'Name_Unused' first before field var 'x_Name_Unused'
			if (ew_Empty(CompanyAwards.Name_Unused.FormValue)) {
				ew_AddMessage(ref gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + CompanyAwards.Name_Unused.FldCaption);
			}

			// Check field name 'Photo' first before field var 'x_Photo'
			if (Operators.CompareString(CompanyAwards.Photo.Upload.Action, "3", false) == 0 && Information.IsDBNull(CompanyAwards.Photo.Upload.Value)) {
				ew_AddMessage(ref gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + CompanyAwards.Photo.FldCaption);
			}

			// Check field name 'Sort' first before field var 'x_Sort'
			if (ew_Empty(CompanyAwards.Sort.FormValue)) {
				ew_AddMessage(ref gsFormError, this.Language.Phrase("EnterRequiredField") + " - " + CompanyAwards.Sort.FldCaption);
			}
			if (!ew_CheckInteger(Conversions.ToString(CompanyAwards.Sort.FormValue))) {
				ew_AddMessage(ref gsFormError, CompanyAwards.Sort.FldErrMsg);
			}

			// Validate detail grid
			if (Operators.CompareString(CompanyAwards.CurrentDetailTable, "CompanyAwardsDictionary", false) == 0 && CompanyAwardsDictionary.DetailAdd) {
				AspNetMaker9_Travel_System_Centralized parentPage = this.ParentPage;
				cCompanyAwardsDictionary_grid grid = new cCompanyAwardsDictionary_grid(ref parentPage);
				this.ParentPage = parentPage;
				CompanyAwardsDictionary_grid = grid;
				CompanyAwardsDictionary_grid.ValidateGridForm();
				CompanyAwardsDictionary_grid.Dispose();
			}

			// Return validate result
			bool bValidateForm = ew_Empty(gsFormError);

			// Form_CustomValidate event
			string sFormCustomError = "";
			bValidateForm = bValidateForm && Form_CustomValidate(ref sFormCustomError);
			ew_AddMessage(ref gsFormError, sFormCustomError);
			return bValidateForm;
		}

		//
		// Add record
		//
		public bool AddRow(OrderedDictionary RsOld)
		{
			bool functionReturnValue = false;
			bool bInsertRow = false;
			OrderedDictionary rsNew = new OrderedDictionary();

			// Begin transaction
			if (ew_NotEmpty(CompanyAwards.CurrentDetailTable))
				this.Conn.BeginTrans();
			try {

				// Field CompanyID
				CompanyAwards.CompanyID.SetDbValue(ref rsNew, CompanyAwards.CompanyID.CurrentValue, DBNull.Value, false);

				// Field Name_Unused
				CompanyAwards.Name_Unused.SetDbValue(ref rsNew, CompanyAwards.Name_Unused.CurrentValue, DBNull.Value, false);

				// Field Domain
				CompanyAwards.Domain.SetDbValue(ref rsNew, CompanyAwards.Domain.CurrentValue, DBNull.Value, false);

				// Field Photo
				if (Operators.CompareString(CompanyAwards.Photo.Upload.Action, "1", false) == 0) { // Keep
					if ((RsOld != null))
						rsNew["Photo"] = RsOld["Photo"];
				} else if (Operators.CompareString(CompanyAwards.Photo.Upload.Action, "2", false) == 0 || Operators.CompareString(CompanyAwards.Photo.Upload.Action, "3", false) == 0) { // Update/Remove
					if (Information.IsDBNull(CompanyAwards.Photo.Upload.Value)) {
						rsNew["Photo"] = DBNull.Value;
					} else {
						rsNew["Photo"] = ew_UploadFileNameEx(ew_UploadPathEx(Conversions.ToString(true), CompanyAwards.Photo.UploadPath), CompanyAwards.Photo.Upload.FileName);
					}
				}
				// Field Sort
				CompanyAwards.Sort.SetDbValue(ref rsNew, CompanyAwards.Sort.CurrentValue, DBNull.Value, false);

				// Field Show
				if (!(Operators.ConditionalCompareObjectNotEqual(CompanyAwards.Show.CurrentValue, "", false) && !Information.IsDBNull(CompanyAwards.Show.CurrentValue)))
					CompanyAwards.Show.SetDbValue(ref rsNew, false, DBNull.Value, false);
				else
					CompanyAwards.Show.SetDbValue(ref rsNew, true, DBNull.Value, false);

				// Field UserID_Add
				CompanyAwards.UserID_Add.DbValue = CurrentUserID();
				rsNew["UserID_Add"] = CompanyAwards.UserID_Add.DbValue; // Set up user ID

				// Field Date_Add
				CompanyAwards.Date_Add.DbValue = ew_CurrentDateTime();
				rsNew["Date_Add"] = CompanyAwards.Date_Add.DbValue; // Set up current date
			} catch (Exception ex) {
				this.FailureMessage = ex.Message;
				functionReturnValue = false;
				return functionReturnValue;
			}

			// Row Inserting event
			bInsertRow = CompanyAwards.Row_Inserting(RsOld, ref rsNew);
			if (bInsertRow) {

				// Field Photo
				if (!Information.IsDBNull(CompanyAwards.Photo.Upload.Value)) { // Save file

					if (ew_SameText(CompanyAwards.Photo.Upload.FileName, CompanyAwards.Photo.Upload.DbValue)) {
						CompanyAwards.Photo.Upload.SaveToFile(CompanyAwards.Photo.UploadPath, Conversions.ToString(rsNew["Photo"]), true);
						CompanyAwards.Photo.Upload.DbValue = ""; // No need to check if file exists
					} else {
						CompanyAwards.Photo.Upload.SaveToFile(CompanyAwards.Photo.UploadPath, Conversions.ToString(rsNew["Photo"]), false);
					}
				}

				// Cleanup upload file(s)
				if (Operators.CompareString(CompanyAwards.Photo.Upload.Action, "2", false) == 0 || Operators.CompareString(CompanyAwards.Photo.Upload.Action, "3", false) == 0) { // Update/Remove uploaded file
					if (ew_NotEmpty(CompanyAwards.Photo.Upload.DbValue))
						ew_DeleteFile(Conversions.ToString(Operators.ConcatenateObject(ew_UploadPathEx(Conversions.ToString(true), CompanyAwards.Photo.UploadPath), CompanyAwards.Photo.Upload.DbValue))); // old file
				}
				try {
					CompanyAwards.Insert(ref rsNew);
					bInsertRow = true;
				} catch (Exception ex) {
					this.FailureMessage = ex.Message;
					bInsertRow = false;
				}
			} else {
				if (Operators.CompareString(CompanyAwards.CancelMessage, "", false) != 0) {
					this.FailureMessage = CompanyAwards.CancelMessage;
					CompanyAwards.CancelMessage = "";
				} else {
					this.FailureMessage = this.Language.Phrase("InsertCancelled");
				}
				bInsertRow = false;
			}
			if (bInsertRow) {

				// Get insert id if necessary
				CompanyAwards.AwardsID.DbValue = this.Conn.GetLastInsertId();
				rsNew["AwardsID"] = CompanyAwards.AwardsID.DbValue;
			}

			// Insert detail records
			if (bInsertRow) {
				if (Operators.CompareString(CompanyAwards.CurrentDetailTable, "CompanyAwardsDictionary", false) == 0 && CompanyAwardsDictionary.DetailAdd) {
					CompanyAwardsDictionary.AwardsID.SessionValue = CompanyAwards.AwardsID.CurrentValue; // Set master key
					AspNetMaker9_Travel_System_Centralized parentPage = this.ParentPage;
					cCompanyAwardsDictionary_grid grid = new cCompanyAwardsDictionary_grid(ref parentPage);
					this.ParentPage = parentPage;
					CompanyAwardsDictionary_grid = grid;
					bInsertRow = CompanyAwardsDictionary_grid.GridInsert();
					CompanyAwardsDictionary_grid.Dispose();
				}
			}

			// Commit/Rollback detail transaction
			if (ew_NotEmpty(CompanyAwards.CurrentDetailTable)) {
				if (bInsertRow) {
					this.Conn.CommitTrans(); // Commit transaction
				} else {
					this.Conn.RollbackTrans(); // Rollback transaction
				}
			}
			if (bInsertRow)
				CompanyAwards.Row_Inserted(RsOld, rsNew);
			CompanyAwards.Photo.Upload.RemoveFromSession();
			functionReturnValue = bInsertRow;
			return functionReturnValue;
		}
		// Set up detail parms based on QueryString
		public void SetUpDetailParms()
		{

			// Get the keys for master table
			string sDetailTblVar = "";
			if ((object)HttpContext.Current.Request.QueryString["showdetail"] != null) {
				sDetailTblVar = ew_Get("showdetail");
				CompanyAwards.CurrentDetailTable = sDetailTblVar;
			} else {
				sDetailTblVar = CompanyAwards.CurrentDetailTable;
			}
			if (ew_NotEmpty(sDetailTblVar)) {
				if (Operators.CompareString(sDetailTblVar, "CompanyAwardsDictionary", false) == 0) {
					if ((object)CompanyAwardsDictionary == null) {
						AspNetMakerPage thisPage = this;
						CompanyAwardsDictionary = new cCompanyAwardsDictionary(ref thisPage);
					}
					if (CompanyAwardsDictionary.DetailAdd) {
						if (CopyRecord)
							CompanyAwardsDictionary.CurrentMode = "copy";
						else
							CompanyAwardsDictionary.CurrentMode = "add";
						CompanyAwardsDictionary.CurrentAction = "gridadd";

						// Save current master table to detail table
						CompanyAwardsDictionary.CurrentMasterTable = CompanyAwards.TableVar;
						CompanyAwardsDictionary.StartRecordNumber = 1;
						CompanyAwardsDictionary.AwardsID.FldIsDetailKey = true;
						CompanyAwardsDictionary.AwardsID.CurrentValue = CompanyAwards.AwardsID.CurrentValue;
						CompanyAwardsDictionary.AwardsID.SessionValue = CompanyAwardsDictionary.AwardsID.CurrentValue;
					}
				}
			}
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

		//
		// Message Showing event
		// type = ""|"success"|"failure"
		//
		public void Message_Showing(ref string msg, string type)
		{
		}

		//
		// Page Data Rendering event
		//
		public void Page_DataRendering(ref string header)
		{
		}

		//
		// Page Data Rendered event
		//
		public void Page_DataRendered(ref string footer)
		{
		}

		//
		// Form Custom Validate event
		//
		public bool Form_CustomValidate(ref string CustomError)
		{

			// Return error message in CustomError
			return true;
		}
	}
	#endregion
}
