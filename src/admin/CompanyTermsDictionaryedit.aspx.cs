using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Microsoft.VisualBasic;

public partial class CompanyTermsDictionaryedit : AspNetMaker9_Travel_System_Centralized
{
	//
	// Page class
	//
	public cCompanyTermsDictionary_edit CompanyTermsDictionary_edit;

	//
	// Page_Load
	//
	protected void Page_Load(object sender, EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		CompanyTermsDictionary_edit = new cCompanyTermsDictionary_edit(ref page);
		CurrentPage = CompanyTermsDictionary_edit;
		CompanyTermsDictionary_edit.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CompanyTermsDictionary_edit.Page_Main();
	}

	//
	// Page_Unload
	//
	protected void Page_Unload(object sender, EventArgs e)
	{
		if (CompanyTermsDictionary_edit != null) CompanyTermsDictionary_edit.Dispose();
	}

	public class cCompanyTermsDictionary_edit : AspNetMakerPage, IDisposable
	{
		private ArrayList RsWrk;
		private DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private string[] arwrk;
		private ArrayList alwrk;
		private OrderedDictionary odwrk;
		private string[] armultiwrk;

		// Page header
		public string PageHeader;

		// Page footer
		public string PageFooter;

		public string DbMasterFilter;

		public string DbDetailFilter;

		//
		// Message
		//
		public string Message {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Message")); }
			set {
				string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref msg, value);
				set_ew_Session("Travel_System_Centralized_Message", msg);
			}
		}

		//
		// Failure message
		//
		public string FailureMessage {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); }
			set {
				string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref msg, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", msg);
			}
		}

		//
		// Success message
		//
		public string SuccessMessage {
			get { return Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message")); }
			set {
				string msg = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref msg, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", msg);
			}
		}

		//
		// Show message
		//
		public void ShowMessage()
		{
			string sMessage = Message;
			Message_Showing(ref sMessage, "");
			if (ew_NotEmpty(sMessage)) { // Message in Session, display
				ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Message", ""); // Clear message in Session
			}

			// Success message
			string sSuccessMessage = SuccessMessage;
			Message_Showing(ref sSuccessMessage, "success");
			if (ew_NotEmpty(sSuccessMessage)) { // Message in Session, display
				ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Success_Message", ""); // Clear message in Session
			}

			// Failure message
			string sErrorMessage = FailureMessage;
			Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage)) { // Message in Session, display
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", ""); // Clear message in Session
			}
		}

		//
		// Page URL
		//
		public string PageUrl {
			get {
				string Url = ew_CurrentPage() + "?";
				if (CompanyTermsDictionary.UseTokenInUrl) Url = Url + "t=" + CompanyTermsDictionary.TableVar + "&"; // Add page token
				return Url;
			}
		}

		//
		// Show page header
		//
		public void ShowPageHeader()
		{
			string sHeader = PageHeader;
			Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader)) // Header exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		}

		//
		// Show page footer
		//
		public void ShowPageFooter()
		{
			string sFooter = PageFooter;
			Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter)) // Footer exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		}

		//
		// Validate page request
		//
		public bool IsPageRequest()
		{
			if (CompanyTermsDictionary.UseTokenInUrl) {
				bool result = false;
				if (ObjForm != null)
					result = (CompanyTermsDictionary.TableVar == Convert.ToString(ObjForm.GetValue("t")));
				if (!string.IsNullOrEmpty(ew_Get("t")))
					result = (CompanyTermsDictionary.TableVar == ew_Get("t"));
				return result;
			}
			else {
				return true;
			}
		}

		// ASP.NET page object
		public CompanyTermsDictionaryedit AspNetPage {
			get { return (CompanyTermsDictionaryedit)m_ParentPage; }
		}

		// CompanyTermsDictionary
		public cCompanyTermsDictionary CompanyTermsDictionary {
			get { return ParentPage.CompanyTermsDictionary; }
			set { ParentPage.CompanyTermsDictionary = value; }
		}

		//
		// Construct
		//
		public cCompanyTermsDictionary_edit(ref AspNetMaker9_Travel_System_Centralized APage)
		{
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "edit";
			m_PageObjName = "CompanyTermsDictionary_edit";
			m_PageObjTypeName = "cCompanyTermsDictionary_edit";
			AspNetMakerPage page = this;

			// Initialize
			if (this.Language == null) { this.Language = new cLanguage(ref page); }

			// CompanyTermsDictionary
			if (this.CompanyTermsDictionary == null) this.CompanyTermsDictionary = new cCompanyTermsDictionary(ref page);

			// Initialize table object
			m_TableName = "CompanyTermsDictionary";
			m_Table = CompanyTermsDictionary;
			CurrentTable = CompanyTermsDictionary;

			// Open connection
			if (this.Conn == null) this.Conn = new cConnection();
		}

		//
		// Page_Init
		//
		public void Page_Init()
		{

			// Security
			AspNetMakerBase page = this;
			this.Security = new cAdvancedSecurity(ref page);
			if (!this.Security.IsLoggedIn()) this.Security.AutoLogin();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				this.Page_Terminate("login.aspx");
			}
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName);
			this.Security.TablePermission_Loaded();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				this.Page_Terminate("login.aspx");
			}
			if (!this.Security.CanEdit) {
				this.Security.SaveLastUrl();
				this.Page_Terminate("CompanyTermsDictionarylist.aspx");
			}

			// Get userlevel settings
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn()) this.Security.LoadUserID();
			this.Security.UserID_Loaded();

			// Create form object
			ObjForm = new cFormObj();
			this.ParentPage.Page_Loading();
			this.Page_Load();
		}

		//
		// Page Destroying
		//
		public void Dispose()
		{
			this.Page_Terminate("");
		}

		//
		// Terminate page
		//
		public void Page_Terminate(string url)
		{

			// Page Unload event
			this.Page_Unload();
			this.ParentPage.Page_Unloaded();

			// Page Redirecting event
			Page_Redirecting(ref url);

			// Close Connection
			Conn.Dispose();
			CompanyTermsDictionary.Dispose();

			// Go to URL if specified
			if (ew_NotEmpty(url)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(url);
			}
		}


		//
		//  Page Main
		//
		public void Page_Main()
		{

			// Load key from QueryString
			if (!string.IsNullOrEmpty(ew_Get("DictionaryID")))
				CompanyTermsDictionary.DictionaryID.QueryStringValue = ew_Get("DictionaryID");

			// Set up master/detail parameters
			SetUpMasterParms();

			// Process form if post back
			if (Convert.ToString(ObjForm.GetValue("a_edit")) != "") {
				CompanyTermsDictionary.CurrentAction = Convert.ToString(ObjForm.GetValue("a_edit")); // Get action code
				LoadFormValues(); // Get form values

				// Validate form
				if (!ValidateForm()) {
					CompanyTermsDictionary.CurrentAction = ""; // Form error, reset action
					FailureMessage = gsFormError;
					CompanyTermsDictionary.EventCancelled = true;
					RestoreFormValues();
				}
			}
			else {
				CompanyTermsDictionary.CurrentAction = "I"; // Display record
			}

			// Check if valid key
			if (ew_Empty(CompanyTermsDictionary.DictionaryID.CurrentValue))
				Page_Terminate("CompanyTermsDictionarylist.aspx"); // Invalid key, return to list

			// Perform action by post back
			switch (CompanyTermsDictionary.CurrentAction) {
				case "I": // Get a record to display
					if (!LoadRow()) { // Load record based on key
						FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("CompanyTermsDictionarylist.aspx"); // Return to list
					}
					break;
				case "U": // Update
					CompanyTermsDictionary.SendEmail = true; // Send email on update success
					if (EditRow()) { // Update record based on key
						SuccessMessage = Language.Phrase("UpdateSuccess"); // Update success
						string sReturnUrl = CompanyTermsDictionary.ReturnUrl;
						Page_Terminate(sReturnUrl); // Return to caller
					}
					else {
						CompanyTermsDictionary.EventCancelled = true;
						RestoreFormValues(); // Restore form values if update failed
					}
					break;
			}

			// Render the record
			CompanyTermsDictionary.RowType = EW_ROWTYPE_EDIT; // Render as Edit
			CompanyTermsDictionary.ResetAttrs();
			RenderRow();
		}

		//
		// Load form values
		//
		public void LoadFormValues() {
			if (!CompanyTermsDictionary.DictionaryID.FldIsDetailKey) {
				if (!string.IsNullOrEmpty(ew_Get("DictionaryID"))) // Key in the QueryString first
					CompanyTermsDictionary.DictionaryID.FormValue = ew_Get("DictionaryID");
				else
					CompanyTermsDictionary.DictionaryID.FormValue = ObjForm.GetValue("x_DictionaryID");
			}
			if (!CompanyTermsDictionary.CompanyTermsID.FldIsDetailKey)
				CompanyTermsDictionary.CompanyTermsID.FormValue = ObjForm.GetValue("x_CompanyTermsID");
			if (!CompanyTermsDictionary.LanguageID.FldIsDetailKey)
				CompanyTermsDictionary.LanguageID.FormValue = ObjForm.GetValue("x_LanguageID");
			if (!CompanyTermsDictionary.Terms.FldIsDetailKey)
				CompanyTermsDictionary.Terms.FormValue = ObjForm.GetValue("x_Terms");
		}

		//
		// Restore form values
		//
		public void RestoreFormValues()
		{
			LoadRow();
			CompanyTermsDictionary.DictionaryID.CurrentValue = CompanyTermsDictionary.DictionaryID.FormValue;
			CompanyTermsDictionary.CompanyTermsID.CurrentValue = CompanyTermsDictionary.CompanyTermsID.FormValue;
			CompanyTermsDictionary.LanguageID.CurrentValue = CompanyTermsDictionary.LanguageID.FormValue;
			CompanyTermsDictionary.Terms.CurrentValue = CompanyTermsDictionary.Terms.FormValue;
		}

		//
		// Load row based on key values
		//
		public bool LoadRow()
		{
			SqlDataReader dr = null;
			string sFilter = CompanyTermsDictionary.KeyFilter;

			// Call Row Selecting event
			CompanyTermsDictionary.Row_Selecting(ref sFilter);

			// Load SQL based on filter
			CompanyTermsDictionary.CurrentFilter = sFilter;
			string sSql = CompanyTermsDictionary.SQL;
			try {
				dr = Conn.GetTempDataReader(sSql);
				if (!dr.Read())
					return false;
				LoadRowValues(ref dr); // Load row values
				return true;
			}
			catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			}
			finally {
				Conn.CloseTempDataReader();
			}
		}

		//
		// Load row values from recordset
		//
		public void LoadRowValues(ref SqlDataReader dr)
		{
			if (dr == null) return;
			OrderedDictionary row = Conn.GetRow(ref dr);

			// Call Row Selected event
			CompanyTermsDictionary.Row_Selected(ref row);
			CompanyTermsDictionary.DictionaryID.DbValue = row["DictionaryID"];
			CompanyTermsDictionary.CompanyTermsID.DbValue = row["CompanyTermsID"];
			CompanyTermsDictionary.LanguageID.DbValue = row["LanguageID"];
			CompanyTermsDictionary.Terms.DbValue = row["Terms"];
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{

			// Call Row_Rendering event
			CompanyTermsDictionary.Row_Rendering();
			if (CompanyTermsDictionary.RowType == EW_ROWTYPE_VIEW) { // View row

			// DictionaryID
			CompanyTermsDictionary.DictionaryID.ViewValue = CompanyTermsDictionary.DictionaryID.CurrentValue;
			CompanyTermsDictionary.DictionaryID.ViewCustomAttributes = "";

			// CompanyTermsID
			if (ew_NotEmpty(CompanyTermsDictionary.CompanyTermsID.CurrentValue)) {
				sFilterWrk = "[CompanyTermsID] = '" + ew_AdjustSql(CompanyTermsDictionary.CompanyTermsID.CurrentValue) + "'";
			sSqlWrk = "SELECT [Terms_Unused] FROM [dbo].[CompanyTerms]";
			sWhereWrk = "";
			if (sFilterWrk != "") {
				if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
				sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
			}
			if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
			drWrk = Conn.GetTempDataReader(sSqlWrk);
			if (drWrk.Read())
				CompanyTermsDictionary.CompanyTermsID.ViewValue = drWrk["Terms_Unused"];
			else
				CompanyTermsDictionary.CompanyTermsID.ViewValue = CompanyTermsDictionary.CompanyTermsID.CurrentValue;
				Conn.CloseTempDataReader();
			} else {
				CompanyTermsDictionary.CompanyTermsID.ViewValue = System.DBNull.Value;
			}
			CompanyTermsDictionary.CompanyTermsID.ViewCustomAttributes = "";

			// LanguageID
			if (ew_NotEmpty(CompanyTermsDictionary.LanguageID.CurrentValue)) {
				sFilterWrk = "[LanguageID] = '" + ew_AdjustSql(CompanyTermsDictionary.LanguageID.CurrentValue) + "'";
			sSqlWrk = "SELECT [LanguageName] FROM [dbo].[Language]";
			sWhereWrk = "";
			if (sFilterWrk != "") {
				if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
				sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
			}
			if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
			sSqlWrk = sSqlWrk + " ORDER BY [LanguageName] Asc";
			drWrk = Conn.GetTempDataReader(sSqlWrk);
			if (drWrk.Read())
				CompanyTermsDictionary.LanguageID.ViewValue = drWrk["LanguageName"];
			else
				CompanyTermsDictionary.LanguageID.ViewValue = CompanyTermsDictionary.LanguageID.CurrentValue;
				Conn.CloseTempDataReader();
			} else {
				CompanyTermsDictionary.LanguageID.ViewValue = System.DBNull.Value;
			}
			CompanyTermsDictionary.LanguageID.ViewCustomAttributes = "";

			// Terms
			CompanyTermsDictionary.Terms.ViewValue = CompanyTermsDictionary.Terms.CurrentValue;
			CompanyTermsDictionary.Terms.ViewCustomAttributes = "";

				// DictionaryID
				CompanyTermsDictionary.DictionaryID.LinkCustomAttributes = "";
				CompanyTermsDictionary.DictionaryID.HrefValue = "";
				CompanyTermsDictionary.DictionaryID.TooltipValue = "";

				// CompanyTermsID
				CompanyTermsDictionary.CompanyTermsID.LinkCustomAttributes = "";
				CompanyTermsDictionary.CompanyTermsID.HrefValue = "";
				CompanyTermsDictionary.CompanyTermsID.TooltipValue = "";

				// LanguageID
				CompanyTermsDictionary.LanguageID.LinkCustomAttributes = "";
				CompanyTermsDictionary.LanguageID.HrefValue = "";
				CompanyTermsDictionary.LanguageID.TooltipValue = "";

				// Terms
				CompanyTermsDictionary.Terms.LinkCustomAttributes = "";
				CompanyTermsDictionary.Terms.HrefValue = "";
				CompanyTermsDictionary.Terms.TooltipValue = "";
			}
			else if (CompanyTermsDictionary.RowType == EW_ROWTYPE_EDIT) { // Edit row

				// DictionaryID
				CompanyTermsDictionary.DictionaryID.EditCustomAttributes = "";
				CompanyTermsDictionary.DictionaryID.EditValue = CompanyTermsDictionary.DictionaryID.CurrentValue;
				CompanyTermsDictionary.DictionaryID.ViewCustomAttributes = "";

				// CompanyTermsID
				CompanyTermsDictionary.CompanyTermsID.EditCustomAttributes = "";
				if (ew_NotEmpty(CompanyTermsDictionary.CompanyTermsID.SessionValue)) { // From the master record: read-only, the record's own terms record
				if (ew_Empty(CompanyTermsDictionary.CompanyTermsID.CurrentValue))
					CompanyTermsDictionary.CompanyTermsID.CurrentValue = CompanyTermsDictionary.CompanyTermsID.SessionValue;
				sFilterWrk = "[CompanyTermsID] = '" + ew_AdjustSql(CompanyTermsDictionary.CompanyTermsID.CurrentValue) + "'";
				sSqlWrk = "SELECT [Terms_Unused] FROM [dbo].[CompanyTerms]";
				sWhereWrk = "";
				if (sFilterWrk != "") {
					if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				drWrk = Conn.GetTempDataReader(sSqlWrk);
				if (drWrk.Read())
					CompanyTermsDictionary.CompanyTermsID.ViewValue = drWrk["Terms_Unused"];
				else
					CompanyTermsDictionary.CompanyTermsID.ViewValue = CompanyTermsDictionary.CompanyTermsID.CurrentValue;
				Conn.CloseTempDataReader();
				CompanyTermsDictionary.CompanyTermsID.ViewCustomAttributes = "";
				} else {
				sFilterWrk = "";
				sSqlWrk = "SELECT [CompanyTermsID], [Terms_Unused] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[CompanyTerms]";
				sWhereWrk = "";
				if (sFilterWrk != "") {
					if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				alwrk = Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary)alwrk[0]).Add("0", "");
				((OrderedDictionary)alwrk[0]).Add("1", Language.Phrase("PleaseSelect"));
				CompanyTermsDictionary.CompanyTermsID.EditValue = alwrk;
				}

				// LanguageID
				CompanyTermsDictionary.LanguageID.EditCustomAttributes = "";
				sFilterWrk = "";
				sSqlWrk = "SELECT [LanguageID], [LanguageName] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[Language]";
				sWhereWrk = "";
				if (sFilterWrk != "") {
					if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
					sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
				}
				if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
				sSqlWrk = sSqlWrk + " ORDER BY [LanguageName] Asc";
				alwrk = Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary)alwrk[0]).Add("0", "");
				((OrderedDictionary)alwrk[0]).Add("1", Language.Phrase("PleaseSelect"));
				CompanyTermsDictionary.LanguageID.EditValue = alwrk;

				// Terms
				CompanyTermsDictionary.Terms.EditCustomAttributes = "";
				CompanyTermsDictionary.Terms.EditValue = ew_HtmlEncode(CompanyTermsDictionary.Terms.CurrentValue);

				// Edit refer script
				// DictionaryID

				CompanyTermsDictionary.DictionaryID.HrefValue = "";

				// CompanyTermsID
				CompanyTermsDictionary.CompanyTermsID.HrefValue = "";

				// LanguageID
				CompanyTermsDictionary.LanguageID.HrefValue = "";

				// Terms
				CompanyTermsDictionary.Terms.HrefValue = "";
			}
			if (CompanyTermsDictionary.RowType == EW_ROWTYPE_ADD ||   CompanyTermsDictionary.RowType == EW_ROWTYPE_EDIT || CompanyTermsDictionary.RowType == EW_ROWTYPE_SEARCH) {// Add / Edit / Search row
				CompanyTermsDictionary.SetupFieldTitles();
			}

			// Call Row Rendered event
			if (CompanyTermsDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CompanyTermsDictionary.Row_Rendered();
		}

		//
		// Validate form
		//
		public bool ValidateForm()
		{

			// Initialize form error message
			gsFormError = "";
			if (ew_Empty(CompanyTermsDictionary.LanguageID.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + CompanyTermsDictionary.LanguageID.FldCaption);
			}

			// Return validate result
			bool ValidateForm = ew_Empty(gsFormError);

			// Call Form_CustomValidate event
			string sFormCustomError = "";
			ValidateForm = ValidateForm && Form_CustomValidate(ref sFormCustomError);
			ew_AddMessage(ref gsFormError, sFormCustomError);
			return ValidateForm;
		}

		//
		// Update record based on key values
		//
		public bool EditRow()
		{
			bool EditRow = false;
			SqlDataReader rsold = null;
			OrderedDictionary enewvalues = null;
			OrderedDictionary rsnew = new OrderedDictionary();
			string sFilter = CompanyTermsDictionary.KeyFilter;
			CompanyTermsDictionary.CurrentFilter = sFilter;
			string sSql = CompanyTermsDictionary.SQL;
			try {
				rsold = Conn.GetDataReader(sSql);
			}
			catch (Exception ex) {
				FailureMessage = ex.Message;
				if (rsold != null) rsold.Close();
				return false;
			}
			if (!rsold.Read()) {
				rsold.Close();
				FailureMessage = Language.Phrase("NoRecord"); // No record found
			return false; // Update Failed
			} else {

				// Save old values
				try {
					enewvalues = Conn.GetRow(ref rsold);
					CompanyTermsDictionary.CompanyTermsID.SetDbValue(ref rsnew, CompanyTermsDictionary.CompanyTermsID.CurrentValue, System.DBNull.Value, CompanyTermsDictionary.CompanyTermsID.ReadOnly);
					CompanyTermsDictionary.LanguageID.SetDbValue(ref rsnew, CompanyTermsDictionary.LanguageID.CurrentValue, System.DBNull.Value, CompanyTermsDictionary.LanguageID.ReadOnly);
					CompanyTermsDictionary.Terms.SetDbValue(ref rsnew, CompanyTermsDictionary.Terms.CurrentValue, System.DBNull.Value, CompanyTermsDictionary.Terms.ReadOnly);
				}
				catch (Exception ex) {
					FailureMessage = ex.Message;
					rsold.Close();
					return false;
				}
				rsold.Close();
				if (CompanyTermsDictionary.Row_Updating(enewvalues, ref rsnew)) {
					try {
						if (rsnew.Count > 0)
							EditRow = (CompanyTermsDictionary.Update(ref rsnew) > 0);
						else
							EditRow = true; // No field to update
					}
					catch (Exception ex) {
						FailureMessage = ex.Message;
					return false;
					}
				}
				else {
					if (!string.IsNullOrEmpty(CompanyTermsDictionary.CancelMessage)) {
						FailureMessage = CompanyTermsDictionary.CancelMessage;
						CompanyTermsDictionary.CancelMessage = "";
					}
					else {
						FailureMessage = Language.Phrase("UpdateCancelled");
					}
					EditRow = false;
				}
			}
			if (EditRow) CompanyTermsDictionary.Row_Updated(enewvalues, rsnew);
			return EditRow;
		}

		//
		// Set up master/detail parameters (the master kept in the session unless the QueryString names one)
		//
		public void SetUpMasterParms()
		{
			bool bValidMaster = false;
			string sMasterTblVar = "";
			if (HttpContext.Current.Request.QueryString["showmaster"] == null) return;
			sMasterTblVar = ew_Get("showmaster");
			if (sMasterTblVar == "") {
				bValidMaster = true;
				DbMasterFilter = "";
				DbDetailFilter = "";
			}
			if (sMasterTblVar == "CompanyTerms") {
				bValidMaster = true;
				if (ew_Get("CompanyTermsID") != "") {
					CompanyTermsDictionary.CompanyTermsID.SessionValue = ew_Get("CompanyTermsID");
					if (!Information.IsNumeric(ew_Get("CompanyTermsID"))) bValidMaster = false;
				}
				else {
					bValidMaster = false;
				}
			}
			if (bValidMaster && sMasterTblVar == "CompanyTerms") {

				// Save current master table
				CompanyTermsDictionary.CurrentMasterTable = sMasterTblVar;
			}
			else {

				// Clear master table and its key
				CompanyTermsDictionary.CurrentMasterTable = "";
				CompanyTermsDictionary.CompanyTermsID.SessionValue = "";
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

}
