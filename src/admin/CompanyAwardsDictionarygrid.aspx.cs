using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

//
// Detail grid page of CompanyAwardsDictionary: run by CompanyAwardsadd with Server.Execute inside its form
// (markup admin/CompanyAwardsDictionarygrid.aspx), and created by CompanyAwardsadd on its own page to
// validate and insert the posted grid rows in the master's transaction
//
public class CompanyAwardsDictionarygrid : AspNetMaker9_Travel_System_Centralized
{

	// Page object: the inherited field CompanyAwardsDictionary_grid
	private AspNetMakerPage m_SavedCurrentPage;
	private cTable m_SavedCurrentTable;

	//
	// Page main
	//
	protected void Page_Load(object sender, System.EventArgs e) {

		// Keep the page objects of the executing page
		m_SavedCurrentPage = CurrentPage;
		m_SavedCurrentTable = CurrentTable;

		// Create page object
		AspNetMaker9_Travel_System_Centralized thisPage = this;
		CompanyAwardsDictionary_grid = new cCompanyAwardsDictionary_grid(ref thisPage);
		CurrentPage = CompanyAwardsDictionary_grid;
		CompanyAwardsDictionary_grid.Page_Init();

		// Page main processing
		CompanyAwardsDictionary_grid.Page_Main();
	}

	//
	// Page unload
	//
	protected void Page_Unload(object sender, System.EventArgs e) {
		if ((object)CompanyAwardsDictionary_grid != null) CompanyAwardsDictionary_grid.Dispose();

		// Close the connection of this page (the grid page object never closes it)
		if ((object)Conn != null) Conn.Dispose();

		// Restore the page objects of the executing page
		CurrentPage = m_SavedCurrentPage;
		CurrentTable = m_SavedCurrentTable;
	}
}

public partial class AspNetMaker9_Travel_System_Centralized
{
	#region "Page class"

	public class cCompanyAwardsDictionary_grid: AspNetMakerPage, IDisposable {

		private ArrayList RsWrk;
		private DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private ArrayList alwrk;
		private OrderedDictionary odwrk;
		public string PageHeader = "";
		public string PageFooter = "";
		public int KeyCount = 0; // Number of grid rows (posted as key_count)
		public int RowIndex = 0; // Current grid row (1-based)
		public int GridAddRowCount = 2; // Blank rows of a new grid
		public bool GridVisible = true; // The grid is shown
		public bool RestoreFormRows = false; // Rows show the posted values
		public ArrayList Recordset = null; // Rows of the record being copied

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

		// -----------------------------
		// Page URLs
		//
		// Page Url
		public string PageUrl
		{
			get {
				string PageUrl = ew_CurrentPage() + "?";
				if (CompanyAwardsDictionary.UseTokenInUrl)
					PageUrl += "t=" + CompanyAwardsDictionary.TableVar + "&"; // add page token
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

		// ASP.NET page (none when the master page created this object)
		public CompanyAwardsDictionarygrid AspNetPage {
			get {
				return m_ParentPage as CompanyAwardsDictionarygrid;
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

		public cCompanyAwards CompanyAwards {
			get {
				return ParentPage.CompanyAwards;
			}
			set {
				ParentPage.CompanyAwards = value;
			}
		}

		//
		// Page class constructor
		//
		public cCompanyAwardsDictionary_grid(ref AspNetMaker9_Travel_System_Centralized APage) {
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "grid";
			m_PageObjName = "CompanyAwardsDictionary_grid";
			m_PageObjTypeName = "cCompanyAwardsDictionary_grid";
			AspNetMakerPage thisPage;

			// Language object
			if ((object)Language == null) {
				thisPage = this;
				Language = new cLanguage(ref thisPage);
			}

			// CompanyAwardsDictionary
			if ((object)CompanyAwardsDictionary == null) {
				thisPage = this;
				CompanyAwardsDictionary = new cCompanyAwardsDictionary(ref thisPage);
			}

			// CompanyAwards
			if ((object)CompanyAwards == null) {
				thisPage = this;
				CompanyAwards = new cCompanyAwards(ref thisPage);
			}

			// Table (the current table stays the master page's)
			m_TableName = "CompanyAwardsDictionary";
			m_Table = CompanyAwardsDictionary;

			// Connect to DB (shared with the master page when it created this object)
			if ((object)Conn == null)
				Conn = new cConnection();

			// Form object (the master page does not call Page_Init)
			ObjForm = new cFormObj();
		}

		//
		// Page_Init
		//
		public void Page_Init() {
			AspNetMakerBase basePage = this;
			this.Security = new cAdvancedSecurity(ref basePage);

			// Check login (the grid runs inside the master page: no redirect, no grid)
			if (!this.Security.IsLoggedIn())
				this.Security.AutoLogin();

			// Get user levels
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName);
			this.Security.TablePermission_Loaded();

			// User level check
			if (!this.Security.IsLoggedIn() || !this.Security.CanAdd)
				GridVisible = false;
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn())
				this.Security.LoadUserID();
			this.Security.UserID_Loaded();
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

			// The connection and the table objects belong to the ASP.NET page: the master page shares
			// them (and its transaction) with this object, so they are not closed here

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

			// Grid action and mode from the master page
			CompanyAwardsDictionary.CurrentAction = ew_Get("a");
			CompanyAwardsDictionary.CurrentMode = ew_Get("mode");

			// Master key
			CompanyAwardsDictionary.AwardsID.FldIsDetailKey = true;
			CompanyAwardsDictionary.AwardsID.QueryStringValue = ew_Get("AwardsID");
			KeyCount = 0;
			if (Operators.CompareString(CompanyAwardsDictionary.CurrentAction, "gridadd", false) != 0) {
				GridVisible = false; // Only grid add is supported
				return;
			}
			if (!GridVisible)
				return;

			// Master add failed: show the posted rows with their values
			if (ew_Get("mastereventcancelled") == "1") {
				ObjForm.Index = 0;
				KeyCount = ew_ConvertToInt(ObjForm.GetValue("key_count"));
				RestoreFormRows = KeyCount > 0;
			}

			// Master copied: show the rows of the record copied
			if (KeyCount <= 0 && Operators.CompareString(CompanyAwardsDictionary.CurrentMode, "copy", false) == 0 && ew_NotEmpty(CompanyAwardsDictionary.AwardsID.CurrentValue) && ew_CheckInteger(Convert.ToString(CompanyAwardsDictionary.AwardsID.CurrentValue))) {
				string sFilter = "[AwardsID] = " + ew_AdjustSql(CompanyAwardsDictionary.AwardsID.CurrentValue);
				CompanyAwardsDictionary.Recordset_Selecting(ref sFilter);
				CompanyAwardsDictionary.CurrentFilter = sFilter;
				CompanyAwardsDictionary.SqlOrderBy = "[DictionaryID] ASC";
				Recordset = this.Conn.GetRows(CompanyAwardsDictionary.SQL);
				KeyCount = Recordset.Count;
			}

			// New grid: blank rows
			if (KeyCount <= 0)
				KeyCount = GridAddRowCount;
		}

		//
		// Load grid row n for rendering
		//
		public void LoadGridRow(int n)
		{
			RowIndex = n;
			if (RestoreFormRows) {
				ObjForm.Index = RowIndex;
				LoadFormValues(); // Posted values
				ObjForm.Index = 0;
			} else if (Recordset != null && RowIndex <= Recordset.Count) {
				LoadRowValues((OrderedDictionary)Recordset[RowIndex - 1]); // Copied values
			} else {
				LoadDefaultValues(); // Blank row
			}

			// Render row based on row type
			CompanyAwardsDictionary.RowType = EW_ROWTYPE_ADD; // Render add type

			// Reset common attributes for all row types
			CompanyAwardsDictionary.ResetAttrs();
			CompanyAwardsDictionary.RowAttrs["id"] = "r" + RowIndex + "_CompanyAwardsDictionary";

			// Render row
			RenderRow();
		}

		//
		// Load default values
		//
		public void LoadDefaultValues()
		{
			CompanyAwardsDictionary.LanguageID.CurrentValue = DBNull.Value;
			CompanyAwardsDictionary.LanguageID.OldValue = CompanyAwardsDictionary.LanguageID.CurrentValue;
			CompanyAwardsDictionary.zName.CurrentValue = DBNull.Value;
			CompanyAwardsDictionary.zName.OldValue = CompanyAwardsDictionary.zName.CurrentValue;
		}

		// Load form values of the row ObjForm.Index
		public void LoadFormValues()
		{
			if (!CompanyAwardsDictionary.LanguageID.FldIsDetailKey) {
				CompanyAwardsDictionary.LanguageID.FormValue = ObjForm.GetValue("x_LanguageID");
			}
			if (!CompanyAwardsDictionary.zName.FldIsDetailKey) {
				CompanyAwardsDictionary.zName.FormValue = ObjForm.GetValue("x_zName");
			}
		}

		//
		// Load row values from record
		//
		public void LoadRowValues(OrderedDictionary rs)
		{
			if (rs == null)
				return;

			// Call Row Selected event
			CompanyAwardsDictionary.Row_Selected(ref rs);
			CompanyAwardsDictionary.DictionaryID.DbValue = rs["DictionaryID"];
			CompanyAwardsDictionary.AwardsID.DbValue = rs["AwardsID"];
			CompanyAwardsDictionary.LanguageID.DbValue = rs["LanguageID"];
			CompanyAwardsDictionary.zName.DbValue = rs["Name"];
		}

		// Row left empty (no language and no name)
		public bool EmptyRow()
		{
			return ew_Empty(CompanyAwardsDictionary.LanguageID.FormValue) && ew_Empty(CompanyAwardsDictionary.zName.FormValue);
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{
			CompanyAwardsDictionary.Row_Rendering();

			if (CompanyAwardsDictionary.RowType == EW_ROWTYPE_ADD) { // Add row

				// LanguageID
				CompanyAwardsDictionary.LanguageID.EditCustomAttributes = "";
				sFilterWrk = "";
				sSqlWrk = "SELECT [LanguageID], [LanguageName] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[Language]";
				sWhereWrk = "";
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sWhereWrk += " AND ";
					sWhereWrk += "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk += " WHERE " + sWhereWrk;
				sSqlWrk += " ORDER BY [LanguageName] Asc";
				alwrk = this.Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary)alwrk[0])["0"] = "";
				((OrderedDictionary)alwrk[0])["1"] = this.Language.Phrase("PleaseSelect");
				CompanyAwardsDictionary.LanguageID.EditValue = alwrk;

				// Name
				CompanyAwardsDictionary.zName.EditCustomAttributes = "";
				CompanyAwardsDictionary.zName.EditValue = ew_HtmlEncode(CompanyAwardsDictionary.zName.CurrentValue);

				// LanguageID
				CompanyAwardsDictionary.LanguageID.HrefValue = "";

				// Name
				CompanyAwardsDictionary.zName.HrefValue = "";
			} // End add row

			if (CompanyAwardsDictionary.RowType == EW_ROWTYPE_ADD || CompanyAwardsDictionary.RowType == EW_ROWTYPE_EDIT || CompanyAwardsDictionary.RowType == EW_ROWTYPE_SEARCH) { // Add/Edit/Search row
				CompanyAwardsDictionary.SetupFieldTitles();
			}
			if (CompanyAwardsDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT) // Aggregate row not rendered
			CompanyAwardsDictionary.Row_Rendered();
		}

		//
		// Validate the posted grid rows (messages added to gsFormError of the master page)
		//
		public bool ValidateGridForm()
		{
			bool bValidateGridForm = true;

			// Get row count
			ObjForm.Index = 0;
			KeyCount = ew_ConvertToInt(ObjForm.GetValue("key_count"));

			// Validate all records
			for (RowIndex = 1; RowIndex <= KeyCount; RowIndex++) {
				ObjForm.Index = RowIndex;
				LoadFormValues();
				if (!EmptyRow() && !ValidateForm())
					bValidateGridForm = false;
			}
			ObjForm.Index = 0;
			return bValidateGridForm;
		}

		//
		// Validate the current row
		//
		public bool ValidateForm()
		{
			string sRowError = "";

			// Check field name 'LanguageID' first before field var 'x_LanguageID'
			if (ew_Empty(CompanyAwardsDictionary.LanguageID.FormValue)) {
				ew_AddMessage(ref sRowError, this.Language.Phrase("EnterRequiredField") + " - " + CompanyAwardsDictionary.LanguageID.FldCaption);
			} else if (!ew_CheckInteger(Conversions.ToString(CompanyAwardsDictionary.LanguageID.FormValue))) {
				ew_AddMessage(ref sRowError, this.Language.Phrase("IncorrectInteger") + " - " + CompanyAwardsDictionary.LanguageID.FldCaption);
			}

			// Check field name 'Name' first before field var 'x_zName'
			if (ew_Empty(CompanyAwardsDictionary.zName.FormValue)) {
				ew_AddMessage(ref sRowError, this.Language.Phrase("EnterRequiredField") + " - " + CompanyAwardsDictionary.zName.FldCaption);
			}

			// Return validate result
			bool bValidateForm = ew_Empty(sRowError);

			// Form_CustomValidate event
			string sFormCustomError = "";
			bValidateForm = bValidateForm && Form_CustomValidate(ref sFormCustomError);
			ew_AddMessage(ref sRowError, sFormCustomError);
			ew_AddMessage(ref gsFormError, sRowError);
			return bValidateForm;
		}

		//
		// Insert the posted grid rows (in the transaction of the master page)
		//
		public bool GridInsert()
		{
			bool bGridInsert = true;
			OrderedDictionary rsold = null;

			// Get row count
			ObjForm.Index = 0;
			KeyCount = ew_ConvertToInt(ObjForm.GetValue("key_count"));

			// Insert all filled rows
			for (RowIndex = 1; RowIndex <= KeyCount; RowIndex++) {
				ObjForm.Index = RowIndex;
				LoadFormValues();
				if (EmptyRow())
					continue;
				CompanyAwardsDictionary.SendEmail = false; // Do not send email on insert success
				bGridInsert = AddRow(rsold);
				if (!bGridInsert)
					break;
			}
			ObjForm.Index = 0;
			return bGridInsert;
		}

		//
		// Add record
		//
		public bool AddRow(OrderedDictionary RsOld)
		{
			bool bInsertRow = false;
			OrderedDictionary rsNew = new OrderedDictionary();
			try {

				// Field AwardsID (master key)
				if (ew_NotEmpty(CompanyAwardsDictionary.AwardsID.SessionValue)) {
					CompanyAwardsDictionary.AwardsID.SetDbValue(ref rsNew, CompanyAwardsDictionary.AwardsID.SessionValue, DBNull.Value, false);
				} else {
					CompanyAwardsDictionary.AwardsID.SetDbValue(ref rsNew, CompanyAwardsDictionary.AwardsID.CurrentValue, DBNull.Value, false);
				}

				// Field LanguageID
				CompanyAwardsDictionary.LanguageID.SetDbValue(ref rsNew, CompanyAwardsDictionary.LanguageID.CurrentValue, DBNull.Value, false);

				// Field Name
				CompanyAwardsDictionary.zName.SetDbValue(ref rsNew, CompanyAwardsDictionary.zName.CurrentValue, DBNull.Value, false);
			} catch (Exception ex) {
				this.FailureMessage = ex.Message;
				return false;
			}

			// Row Inserting event
			bInsertRow = CompanyAwardsDictionary.Row_Inserting(RsOld, ref rsNew);
			if (bInsertRow) {
				try {
					CompanyAwardsDictionary.Insert(ref rsNew);
					bInsertRow = true;
				} catch (Exception ex) {
					this.FailureMessage = ex.Message;
					bInsertRow = false;
				}
			} else {
				if (Operators.CompareString(CompanyAwardsDictionary.CancelMessage, "", false) != 0) {
					this.FailureMessage = CompanyAwardsDictionary.CancelMessage;
					CompanyAwardsDictionary.CancelMessage = "";
				} else {
					this.FailureMessage = this.Language.Phrase("InsertCancelled");
				}
				bInsertRow = false;
			}
			if (bInsertRow) {

				// Get insert id if necessary
				CompanyAwardsDictionary.DictionaryID.DbValue = this.Conn.GetLastInsertId();
				rsNew["DictionaryID"] = CompanyAwardsDictionary.DictionaryID.DbValue;
				CompanyAwardsDictionary.Row_Inserted(RsOld, rsNew);
			}
			return bInsertRow;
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
