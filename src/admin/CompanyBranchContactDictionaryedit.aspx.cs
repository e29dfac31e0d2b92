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

public partial class CompanyBranchContactDictionaryedit : AspNetMaker9_Travel_System_Centralized
{
	//
	// Page class
	//
	public cCompanyBranchContactDictionary_edit CompanyBranchContactDictionary_edit;

	//
	// Page_Load
	//
	protected void Page_Load(object sender, EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		CompanyBranchContactDictionary_edit = new cCompanyBranchContactDictionary_edit(ref page);
		CurrentPage = CompanyBranchContactDictionary_edit;
		CompanyBranchContactDictionary_edit.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CompanyBranchContactDictionary_edit.Page_Main();
	}

	//
	// Page_Unload
	//
	protected void Page_Unload(object sender, EventArgs e)
	{
		if (CompanyBranchContactDictionary_edit != null) CompanyBranchContactDictionary_edit.Dispose();
	}

	public class cCompanyBranchContactDictionary_edit : AspNetMakerPage, IDisposable
	{
		private DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private ArrayList alwrk;

		// Page header
		public string PageHeader;

		// Page footer
		public string PageFooter;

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
				if (CompanyBranchContactDictionary.UseTokenInUrl) Url = Url + "t=" + CompanyBranchContactDictionary.TableVar + "&"; // Add page token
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
			if (CompanyBranchContactDictionary.UseTokenInUrl) {
				bool result = false;
				if (ObjForm != null)
					result = (CompanyBranchContactDictionary.TableVar == Convert.ToString(ObjForm.GetValue("t")));
				if (!string.IsNullOrEmpty(ew_Get("t")))
					result = (CompanyBranchContactDictionary.TableVar == ew_Get("t"));
				return result;
			}
			else {
				return true;
			}
		}

		// ASP.NET page object
		public CompanyBranchContactDictionaryedit AspNetPage {
			get { return (CompanyBranchContactDictionaryedit)m_ParentPage; }
		}

		// CompanyBranchContactDictionary
		public cCompanyBranchContactDictionary CompanyBranchContactDictionary {
			get { return ParentPage.CompanyBranchContactDictionary; }
			set { ParentPage.CompanyBranchContactDictionary = value; }
		}

		//
		// Construct
		//
		public cCompanyBranchContactDictionary_edit(ref AspNetMaker9_Travel_System_Centralized APage)
		{
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "edit";
			m_PageObjName = "CompanyBranchContactDictionary_edit";
			m_PageObjTypeName = "cCompanyBranchContactDictionary_edit";
			AspNetMakerPage page = this;

			// Initialize
			if (this.Language == null) { this.Language = new cLanguage(ref page); }

			// CompanyBranchContactDictionary
			if (this.CompanyBranchContactDictionary == null) this.CompanyBranchContactDictionary = new cCompanyBranchContactDictionary(ref page);

			// Initialize table object
			m_TableName = "CompanyBranchContactDictionary";
			m_Table = CompanyBranchContactDictionary;
			CurrentTable = CompanyBranchContactDictionary;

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
				this.Page_Terminate("CompanyBranchContactDictionarylist.aspx");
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
			CompanyBranchContactDictionary.Dispose();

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

			// Load key from QueryString (else from the posted form)
			if (!string.IsNullOrEmpty(ew_Get("DictionaryID")))
				CompanyBranchContactDictionary.DictionaryID.QueryStringValue = ew_Get("DictionaryID");
			else if (ObjForm.HasValue("x_DictionaryID"))
				CompanyBranchContactDictionary.DictionaryID.FormValue = ObjForm.GetValue("x_DictionaryID");

			// Process form if post back
			if (Convert.ToString(ObjForm.GetValue("a_edit")) != "") {
				CompanyBranchContactDictionary.CurrentAction = Convert.ToString(ObjForm.GetValue("a_edit")); // Get action code
				LoadFormValues(); // Get form values

				// Validate form
				if (!ValidateForm()) {
					CompanyBranchContactDictionary.CurrentAction = ""; // Form error, reset action
					FailureMessage = gsFormError;
					CompanyBranchContactDictionary.EventCancelled = true;
					RestoreFormValues();
				}
			}
			else {
				CompanyBranchContactDictionary.CurrentAction = "I"; // Display record
			}

			// Check if valid key
			if (ew_Empty(CompanyBranchContactDictionary.DictionaryID.CurrentValue))
				Page_Terminate("CompanyBranchContactDictionarylist.aspx"); // Invalid key, return to list

			// Perform action by post back
			switch (CompanyBranchContactDictionary.CurrentAction) {
				case "I": // Get a record to display
					if (!LoadRow()) { // Load record based on key
						FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("CompanyBranchContactDictionarylist.aspx"); // Return to list
					}
					break;
				case "U": // Update
					CompanyBranchContactDictionary.SendEmail = true; // Send email on update success
					if (EditRow()) { // Update record based on key
						SuccessMessage = Language.Phrase("UpdateSuccess"); // Update success
						string sReturnUrl = CompanyBranchContactDictionary.ReturnUrl;
						Page_Terminate(sReturnUrl); // Return to caller
					}
					else {
						if (!RecordExists()) // No record of the key
							Page_Terminate("CompanyBranchContactDictionarylist.aspx"); // Return to list
						CompanyBranchContactDictionary.EventCancelled = true;
						RestoreFormValues(); // Restore form values if update failed
					}
					break;
				default: // Form error: the record must still exist
					if (!RecordExists()) {
						FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("CompanyBranchContactDictionarylist.aspx"); // Return to list
					}
					break;
			}

			// Render the record
			CompanyBranchContactDictionary.RowType = EW_ROWTYPE_EDIT; // Render as Edit
			CompanyBranchContactDictionary.ResetAttrs();
			RenderRow();
		}

		//
		// Load form values
		//
		public void LoadFormValues() {
			if (!CompanyBranchContactDictionary.DictionaryID.FldIsDetailKey && ew_Empty(ew_Get("DictionaryID")))
				CompanyBranchContactDictionary.DictionaryID.FormValue = ObjForm.GetValue("x_DictionaryID");
			if (!CompanyBranchContactDictionary.BranchID.FldIsDetailKey)
				CompanyBranchContactDictionary.BranchID.FormValue = ObjForm.GetValue("x_BranchID");
			if (!CompanyBranchContactDictionary.LanguageID.FldIsDetailKey) {
				CompanyBranchContactDictionary.LanguageID.FormValue = ObjForm.GetValue("x_LanguageID");
			}
			if (!CompanyBranchContactDictionary.Title.FldIsDetailKey) {
				CompanyBranchContactDictionary.Title.FormValue = ObjForm.GetValue("x_Title");
			}
			if (!CompanyBranchContactDictionary.Details.FldIsDetailKey) {
				CompanyBranchContactDictionary.Details.FormValue = ObjForm.GetValue("x_Details");
			}
			if (!CompanyBranchContactDictionary.Sort.FldIsDetailKey) {
				CompanyBranchContactDictionary.Sort.FormValue = ObjForm.GetValue("x_Sort");
			}
			if (!CompanyBranchContactDictionary.Show.FldIsDetailKey) {
				CompanyBranchContactDictionary.Show.FormValue = ObjForm.GetValue("x_Show");
			}
		}

		//
		// Restore form values
		//
		public void RestoreFormValues()
		{
			CompanyBranchContactDictionary.DictionaryID.CurrentValue = CompanyBranchContactDictionary.DictionaryID.FormValue;
			CompanyBranchContactDictionary.BranchID.CurrentValue = CompanyBranchContactDictionary.BranchID.FormValue;
			CompanyBranchContactDictionary.LanguageID.CurrentValue = CompanyBranchContactDictionary.LanguageID.FormValue;
			CompanyBranchContactDictionary.Title.CurrentValue = CompanyBranchContactDictionary.Title.FormValue;
			CompanyBranchContactDictionary.Details.CurrentValue = CompanyBranchContactDictionary.Details.FormValue;
			CompanyBranchContactDictionary.Sort.CurrentValue = CompanyBranchContactDictionary.Sort.FormValue;
			CompanyBranchContactDictionary.Show.CurrentValue = CompanyBranchContactDictionary.Show.FormValue;
		}

		//
		// Load row based on key values
		//
		public bool LoadRow()
		{
			SqlDataReader dr = null;
			string sFilter = CompanyBranchContactDictionary.KeyFilter;

			// Call Row Selecting event
			CompanyBranchContactDictionary.Row_Selecting(ref sFilter);

			// Load SQL based on filter
			CompanyBranchContactDictionary.CurrentFilter = sFilter;
			string sSql = CompanyBranchContactDictionary.SQL;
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
		// Check that the row of the key exists (without loading its values)
		//
		public bool RecordExists()
		{
			string sFilter = CompanyBranchContactDictionary.KeyFilter;
			CompanyBranchContactDictionary.Row_Selecting(ref sFilter);
			CompanyBranchContactDictionary.CurrentFilter = sFilter;
			try {
				return ew_ConvertToInt(Conn.ExecuteScalar(CompanyBranchContactDictionary.SelectCountSQL)) > 0;
			}
			catch (Exception e) {
				FailureMessage = e.Message;
				return false;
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
			CompanyBranchContactDictionary.Row_Selected(ref row);
			CompanyBranchContactDictionary.DictionaryID.DbValue = row["DictionaryID"];
			CompanyBranchContactDictionary.BranchID.DbValue = row["BranchID"];
			CompanyBranchContactDictionary.LanguageID.DbValue = row["LanguageID"];
			CompanyBranchContactDictionary.Title.DbValue = row["Title"];
			CompanyBranchContactDictionary.Details.DbValue = row["Details"];
			CompanyBranchContactDictionary.Sort.DbValue = row["Sort"];
			CompanyBranchContactDictionary.Show.DbValue = Interaction.IIf(ew_ConvertToBool(row["Show"]), "1", "0");
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{

			// Call Row_Rendering event
			CompanyBranchContactDictionary.Row_Rendering();
			if (CompanyBranchContactDictionary.RowType == EW_ROWTYPE_EDIT) { // Edit row

				// BranchID
				CompanyBranchContactDictionary.BranchID.EditCustomAttributes = "";

				// LanguageID
				CompanyBranchContactDictionary.LanguageID.EditCustomAttributes = "";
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
				((OrderedDictionary)alwrk[0])["0"] = "";
				((OrderedDictionary)alwrk[0])["1"] = Language.Phrase("PleaseSelect");
				CompanyBranchContactDictionary.LanguageID.EditValue = alwrk;

				// Title
				CompanyBranchContactDictionary.Title.EditCustomAttributes = "";
				CompanyBranchContactDictionary.Title.EditValue = ew_HtmlEncode(CompanyBranchContactDictionary.Title.CurrentValue);

				// Details
				CompanyBranchContactDictionary.Details.EditCustomAttributes = "";
				CompanyBranchContactDictionary.Details.EditValue = ew_HtmlEncode(CompanyBranchContactDictionary.Details.CurrentValue);

				// Sort
				CompanyBranchContactDictionary.Sort.EditCustomAttributes = "";
				CompanyBranchContactDictionary.Sort.EditValue = ew_HtmlEncode(CompanyBranchContactDictionary.Sort.CurrentValue);

				// Show
				CompanyBranchContactDictionary.Show.EditCustomAttributes = "";

				// Edit refer script
				// BranchID

				CompanyBranchContactDictionary.BranchID.HrefValue = "";

				// LanguageID
				CompanyBranchContactDictionary.LanguageID.HrefValue = "";

				// Title
				CompanyBranchContactDictionary.Title.HrefValue = "";

				// Details
				CompanyBranchContactDictionary.Details.HrefValue = "";

				// Sort
				CompanyBranchContactDictionary.Sort.HrefValue = "";

				// Show
				CompanyBranchContactDictionary.Show.HrefValue = "";
			}
			if (CompanyBranchContactDictionary.RowType == EW_ROWTYPE_ADD || CompanyBranchContactDictionary.RowType == EW_ROWTYPE_EDIT || CompanyBranchContactDictionary.RowType == EW_ROWTYPE_SEARCH) { // Add / Edit / Search row
				CompanyBranchContactDictionary.SetupFieldTitles();
			}

			// Call Row Rendered event
			if (CompanyBranchContactDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CompanyBranchContactDictionary.Row_Rendered();
		}

		//
		// Validate form
		//
		public bool ValidateForm()
		{

			// Initialize form error message
			gsFormError = "";
			if (ew_Empty(CompanyBranchContactDictionary.LanguageID.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + CompanyBranchContactDictionary.LanguageID.FldCaption);
			}
			if (ew_Empty(CompanyBranchContactDictionary.Title.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + CompanyBranchContactDictionary.Title.FldCaption);
			}
			if (ew_Empty(CompanyBranchContactDictionary.Sort.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + CompanyBranchContactDictionary.Sort.FldCaption);
			}
			if (!ew_CheckInteger(Convert.ToString(CompanyBranchContactDictionary.Sort.FormValue))) {
				ew_AddMessage(ref gsFormError, CompanyBranchContactDictionary.Sort.FldErrMsg);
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
			string sFilter = CompanyBranchContactDictionary.KeyFilter;
			CompanyBranchContactDictionary.CurrentFilter = sFilter;
			string sSql = CompanyBranchContactDictionary.SQL;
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
					CompanyBranchContactDictionary.BranchID.SetDbValue(ref rsnew, CompanyBranchContactDictionary.BranchID.CurrentValue, enewvalues["BranchID"], CompanyBranchContactDictionary.BranchID.ReadOnly); // Master key: keep the old value if none posted
					CompanyBranchContactDictionary.LanguageID.SetDbValue(ref rsnew, CompanyBranchContactDictionary.LanguageID.CurrentValue, System.DBNull.Value, CompanyBranchContactDictionary.LanguageID.ReadOnly);
					CompanyBranchContactDictionary.Title.SetDbValue(ref rsnew, CompanyBranchContactDictionary.Title.CurrentValue, System.DBNull.Value, CompanyBranchContactDictionary.Title.ReadOnly);
					CompanyBranchContactDictionary.Details.SetDbValue(ref rsnew, CompanyBranchContactDictionary.Details.CurrentValue, System.DBNull.Value, CompanyBranchContactDictionary.Details.ReadOnly);
					CompanyBranchContactDictionary.Sort.SetDbValue(ref rsnew, CompanyBranchContactDictionary.Sort.CurrentValue, System.DBNull.Value, CompanyBranchContactDictionary.Sort.ReadOnly);
					bool boolwrk = ew_ConvertToBool(CompanyBranchContactDictionary.Show.CurrentValue); // Show (unchecked: not posted)
					CompanyBranchContactDictionary.Show.SetDbValue(ref rsnew, boolwrk, false, CompanyBranchContactDictionary.Show.ReadOnly);
				}
				catch (Exception ex) {
					FailureMessage = ex.Message;
					rsold.Close();
					return false;
				}
				rsold.Close();
				if (CompanyBranchContactDictionary.Row_Updating(enewvalues, ref rsnew)) {
					try {
						if (rsnew.Count > 0)
							EditRow = (CompanyBranchContactDictionary.Update(ref rsnew) > 0);
						else
							EditRow = true; // No field to update
					}
					catch (Exception ex) {
						FailureMessage = ex.Message;
						return false;
					}
				}
				else {
					if (!string.IsNullOrEmpty(CompanyBranchContactDictionary.CancelMessage)) {
						FailureMessage = CompanyBranchContactDictionary.CancelMessage;
						CompanyBranchContactDictionary.CancelMessage = "";
					}
					else {
						FailureMessage = Language.Phrase("UpdateCancelled");
					}
					EditRow = false;
				}
			}
			if (EditRow) CompanyBranchContactDictionary.Row_Updated(enewvalues, rsnew);
			return EditRow;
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
