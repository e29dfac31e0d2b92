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

public partial class CountryDictionaryedit : AspNetMaker9_Travel_System_Centralized
{
	//
	// Page class
	//
	public cCountryDictionary_edit CountryDictionary_edit;

	//
	// Page_Load
	//
	protected void Page_Load(object sender, EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		CountryDictionary_edit = new cCountryDictionary_edit(ref page);
		CurrentPage = CountryDictionary_edit;
		CountryDictionary_edit.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CountryDictionary_edit.Page_Main();
	}

	//
	// Page_Unload
	//
	protected void Page_Unload(object sender, EventArgs e)
	{
		if (CountryDictionary_edit != null) CountryDictionary_edit.Dispose();
	}

	public class cCountryDictionary_edit : AspNetMakerPage, IDisposable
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
				if (CountryDictionary.UseTokenInUrl) Url = Url + "t=" + CountryDictionary.TableVar + "&"; // Add page token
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
			if (CountryDictionary.UseTokenInUrl) {
				bool result = false;
				if (ObjForm != null)
					result = (CountryDictionary.TableVar == Convert.ToString(ObjForm.GetValue("t")));
				if (!string.IsNullOrEmpty(ew_Get("t")))
					result = (CountryDictionary.TableVar == ew_Get("t"));
				return result;
			}
			else {
				return true;
			}
		}

		// ASP.NET page object
		public CountryDictionaryedit AspNetPage {
			get { return (CountryDictionaryedit)m_ParentPage; }
		}

		// CountryDictionary
		public cCountryDictionary CountryDictionary {
			get { return ParentPage.CountryDictionary; }
			set { ParentPage.CountryDictionary = value; }
		}

		// Users
		public cUsers Users {
			get { return ParentPage.Users; }
			set { ParentPage.Users = value; }
		}

		//
		// Construct
		//
		public cCountryDictionary_edit(ref AspNetMaker9_Travel_System_Centralized APage)
		{
			PageHeader = "";
			PageFooter = "";
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "edit";
			m_PageObjName = "CountryDictionary_edit";
			m_PageObjTypeName = "cCountryDictionary_edit";
			AspNetMakerPage page = this;

			// Initialize
			if (this.Language == null) { this.Language = new cLanguage(ref page); }

			// CountryDictionary
			if (this.CountryDictionary == null) this.CountryDictionary = new cCountryDictionary(ref page);

			// Users
			if (this.Users == null) this.Users = new cUsers(ref page);

			// Initialize table object
			m_TableName = "CountryDictionary";
			m_Table = CountryDictionary;
			CurrentTable = CountryDictionary;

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
				this.Page_Terminate("CountryDictionarylist.aspx");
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
			CountryDictionary.Dispose();
			Users.Dispose();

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
				CountryDictionary.DictionaryID.QueryStringValue = ew_Get("DictionaryID");

			// Process form if post back
			if (Convert.ToString(ObjForm.GetValue("a_edit")) != "") {
				CountryDictionary.CurrentAction = Convert.ToString(ObjForm.GetValue("a_edit")); // Get action code
				LoadFormValues(); // Get form values

				// Validate form
				if (!ValidateForm()) {
					CountryDictionary.CurrentAction = ""; // Form error, reset action
					FailureMessage = gsFormError;
					CountryDictionary.EventCancelled = true;
					RestoreFormValues();
				}
			}
			else {
				CountryDictionary.CurrentAction = "I"; // Display record
			}

			// Check if valid key
			if (ew_Empty(CountryDictionary.DictionaryID.CurrentValue))
				Page_Terminate("CountryDictionarylist.aspx"); // Invalid key, return to list

			// Perform action by post back
			switch (CountryDictionary.CurrentAction) {
				case "I": // Get a record to display
					if (!LoadRow()) { // Load record based on key
						FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("CountryDictionarylist.aspx"); // Return to list
					}
					break;
				case "U": // Update
					CountryDictionary.SendEmail = true; // Send email on update success
					if (EditRow()) { // Update record based on key
						SuccessMessage = Language.Phrase("UpdateSuccess"); // Update success
						string sReturnUrl = CountryDictionary.ReturnUrl;
						Page_Terminate(sReturnUrl); // Return to caller
					}
					else {
						CountryDictionary.EventCancelled = true;
						RestoreFormValues(); // Restore form values if update failed
					}
					break;
			}

			// Render the record
			CountryDictionary.RowType = EW_ROWTYPE_EDIT; // Render as Edit
			CountryDictionary.ResetAttrs();
			RenderRow();
		}

		//
		// Get upload files
		//
		public void GetUploadFiles()
		{
			int index = ObjForm.Index;
			ObjForm.Index = 0;
			bool confirmPage = ew_NotEmpty(ObjForm.GetValue("a_confirm"));
			ObjForm.Index = index;
		}

		//
		// Load form values
		//
		public void LoadFormValues() {
			if (!CountryDictionary.DictionaryID.FldIsDetailKey)
				CountryDictionary.DictionaryID.FormValue = ObjForm.GetValue("x_DictionaryID");
			if (!CountryDictionary.CountryID.FldIsDetailKey)
				CountryDictionary.CountryID.FormValue = ObjForm.GetValue("x_CountryID");
			if (!CountryDictionary.zName.FldIsDetailKey) {
				CountryDictionary.zName.FormValue = ObjForm.GetValue("x_zName");
			}
			if (!CountryDictionary.Summary.FldIsDetailKey) {
				CountryDictionary.Summary.FormValue = ObjForm.GetValue("x_Summary");
			}
			if (!CountryDictionary.Details.FldIsDetailKey) {
				CountryDictionary.Details.FormValue = ObjForm.GetValue("x_Details");
			}
			if (!CountryDictionary.LanguageID.FldIsDetailKey) {
				CountryDictionary.LanguageID.FormValue = ObjForm.GetValue("x_LanguageID");
			}
			if (!CountryDictionary.UserID_Add.FldIsDetailKey)
				CountryDictionary.UserID_Add.FormValue = ObjForm.GetValue("x_UserID_Add");
			if (!CountryDictionary.Date_Add.FldIsDetailKey) {
				CountryDictionary.Date_Add.FormValue = ObjForm.GetValue("x_Date_Add");
				if (ObjForm.HasValue("x_Date_Add"))
					CountryDictionary.Date_Add.CurrentValue = ew_UnformatDateTime(CountryDictionary.Date_Add.CurrentValue, 11);
			}
			if (!CountryDictionary.UserID_Edit.FldIsDetailKey)
				CountryDictionary.UserID_Edit.FormValue = ObjForm.GetValue("x_UserID_Edit");
			if (!CountryDictionary.Date_Edit.FldIsDetailKey) {
				CountryDictionary.Date_Edit.FormValue = ObjForm.GetValue("x_Date_Edit");
				if (ObjForm.HasValue("x_Date_Edit"))
					CountryDictionary.Date_Edit.CurrentValue = ew_UnformatDateTime(CountryDictionary.Date_Edit.CurrentValue, 11);
			}
		}

		//
		// Restore form values
		//
		public void RestoreFormValues()
		{
			LoadRow();
			CountryDictionary.DictionaryID.CurrentValue = CountryDictionary.DictionaryID.FormValue;
			CountryDictionary.CountryID.CurrentValue = CountryDictionary.CountryID.FormValue;
			CountryDictionary.zName.CurrentValue = CountryDictionary.zName.FormValue;
			CountryDictionary.Summary.CurrentValue = CountryDictionary.Summary.FormValue;
			CountryDictionary.Details.CurrentValue = CountryDictionary.Details.FormValue;
			CountryDictionary.LanguageID.CurrentValue = CountryDictionary.LanguageID.FormValue;
			CountryDictionary.UserID_Add.CurrentValue = CountryDictionary.UserID_Add.FormValue;
			CountryDictionary.Date_Add.CurrentValue = CountryDictionary.Date_Add.FormValue;
			CountryDictionary.Date_Add.CurrentValue = ew_UnformatDateTime(CountryDictionary.Date_Add.CurrentValue, 11);
			CountryDictionary.UserID_Edit.CurrentValue = CountryDictionary.UserID_Edit.FormValue;
			CountryDictionary.Date_Edit.CurrentValue = CountryDictionary.Date_Edit.FormValue;
			CountryDictionary.Date_Edit.CurrentValue = ew_UnformatDateTime(CountryDictionary.Date_Edit.CurrentValue, 11);
		}

		//
		// Load row based on key values
		//
		public bool LoadRow()
		{
			SqlDataReader dr = null;
			string sFilter = CountryDictionary.KeyFilter;

			// Call Row Selecting event
			CountryDictionary.Row_Selecting(ref sFilter);

			// Load SQL based on filter
			CountryDictionary.CurrentFilter = sFilter;
			string sSql = CountryDictionary.SQL;
			try {
				dr = Conn.GetTempDataReader(sSql);
				if (!dr.Read())
					return false;
				LoadRowValues(ref dr); // Load row values
				return true;
			}
			catch (Exception ex) {
				FailureMessage = ex.Message;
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
			CountryDictionary.Row_Selected(ref row);
			CountryDictionary.DictionaryID.DbValue = row["DictionaryID"];
			CountryDictionary.CountryID.DbValue = row["CountryID"];
			CountryDictionary.zName.DbValue = row["Name"];
			CountryDictionary.Summary.DbValue = row["Summary"];
			CountryDictionary.Details.DbValue = row["Details"];
			CountryDictionary.LanguageID.DbValue = row["LanguageID"];
			CountryDictionary.UserID_Add.DbValue = row["UserID_Add"];
			CountryDictionary.Date_Add.DbValue = row["Date_Add"];
			CountryDictionary.UserID_Edit.DbValue = row["UserID_Edit"];
			CountryDictionary.Date_Edit.DbValue = row["Date_Edit"];
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{

			// Call Row_Rendering event
			CountryDictionary.Row_Rendering();
			if (CountryDictionary.RowType == EW_ROWTYPE_VIEW) { // View row

			// DictionaryID
			CountryDictionary.DictionaryID.ViewValue = CountryDictionary.DictionaryID.CurrentValue; // Temporary value
			CountryDictionary.DictionaryID.ViewCustomAttributes = "";

			// CountryID
			CountryDictionary.CountryID.ViewValue = CountryDictionary.CountryID.CurrentValue; // Temporary value
			CountryDictionary.CountryID.ViewCustomAttributes = "";

			// zName
			CountryDictionary.zName.ViewValue = CountryDictionary.zName.CurrentValue; // Temporary value
			CountryDictionary.zName.ViewCustomAttributes = "";

			// Summary
			CountryDictionary.Summary.ViewValue = CountryDictionary.Summary.CurrentValue; // Temporary value
			CountryDictionary.Summary.ViewCustomAttributes = "";

			// Details
			CountryDictionary.Details.ViewValue = CountryDictionary.Details.CurrentValue; // Temporary value
			CountryDictionary.Details.ViewCustomAttributes = "";

			// LanguageID
			CountryDictionary.LanguageID.ViewValue = CountryDictionary.LanguageID.CurrentValue; // Temporary value
			CountryDictionary.LanguageID.ViewCustomAttributes = "";

			// UserID_Add
			if (ew_NotEmpty(CountryDictionary.UserID_Add.CurrentValue)) {
				sFilterWrk = "[UserID] = " + ew_AdjustSql(CountryDictionary.UserID_Add.CurrentValue) + "";
			sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
			sWhereWrk = "";
			if (sFilterWrk != "") {
				if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
				sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
			}
			if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
			drWrk = Conn.GetTempDataReader(sSqlWrk);
			if (drWrk.Read())
				CountryDictionary.UserID_Add.ViewValue = drWrk["FullName"];
			else
				CountryDictionary.UserID_Add.ViewValue = CountryDictionary.UserID_Add.CurrentValue;
				Conn.CloseTempDataReader();
			} else {
				CountryDictionary.UserID_Add.ViewValue = System.DBNull.Value;
			}
			CountryDictionary.UserID_Add.ViewCustomAttributes = "";

			// Date_Add
			CountryDictionary.Date_Add.ViewValue = CountryDictionary.Date_Add.CurrentValue;
			CountryDictionary.Date_Add.ViewValue = ew_FormatDateTime(CountryDictionary.Date_Add.ViewValue, 11);
			CountryDictionary.Date_Add.ViewCustomAttributes = "";

			// UserID_Edit
			if (ew_NotEmpty(CountryDictionary.UserID_Edit.CurrentValue)) {
				sFilterWrk = "[UserID] = " + ew_AdjustSql(CountryDictionary.UserID_Edit.CurrentValue) + "";
			sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
			sWhereWrk = "";
			if (sFilterWrk != "") {
				if (sWhereWrk != "") sWhereWrk = sWhereWrk + " AND ";
				sWhereWrk = sWhereWrk + "(" + sFilterWrk + ")";
			}
			if (sWhereWrk != "") sSqlWrk = sSqlWrk + " WHERE " + sWhereWrk;
			drWrk = Conn.GetTempDataReader(sSqlWrk);
			if (drWrk.Read())
				CountryDictionary.UserID_Edit.ViewValue = drWrk["FullName"];
			else
				CountryDictionary.UserID_Edit.ViewValue = CountryDictionary.UserID_Edit.CurrentValue;
				Conn.CloseTempDataReader();
			} else {
				CountryDictionary.UserID_Edit.ViewValue = System.DBNull.Value;
			}
			CountryDictionary.UserID_Edit.ViewCustomAttributes = "";

			// Date_Edit
			CountryDictionary.Date_Edit.ViewValue = CountryDictionary.Date_Edit.CurrentValue;
			CountryDictionary.Date_Edit.ViewValue = ew_FormatDateTime(CountryDictionary.Date_Edit.ViewValue, 11);
			CountryDictionary.Date_Edit.ViewCustomAttributes = "";

				// DictionaryID
				CountryDictionary.DictionaryID.LinkCustomAttributes = "";
				CountryDictionary.DictionaryID.HrefValue = "";
				CountryDictionary.DictionaryID.TooltipValue = "";

				// CountryID
				CountryDictionary.CountryID.LinkCustomAttributes = "";
				CountryDictionary.CountryID.HrefValue = "";
				CountryDictionary.CountryID.TooltipValue = "";

				// zName
				CountryDictionary.zName.LinkCustomAttributes = "";
				CountryDictionary.zName.HrefValue = "";
				CountryDictionary.zName.TooltipValue = "";

				// Summary
				CountryDictionary.Summary.LinkCustomAttributes = "";
				CountryDictionary.Summary.HrefValue = "";
				CountryDictionary.Summary.TooltipValue = "";

				// Details
				CountryDictionary.Details.LinkCustomAttributes = "";
				CountryDictionary.Details.HrefValue = "";
				CountryDictionary.Details.TooltipValue = "";

				// LanguageID
				CountryDictionary.LanguageID.LinkCustomAttributes = "";
				CountryDictionary.LanguageID.HrefValue = "";
				CountryDictionary.LanguageID.TooltipValue = "";

				// UserID_Add
				CountryDictionary.UserID_Add.LinkCustomAttributes = "";
				CountryDictionary.UserID_Add.HrefValue = "";
				CountryDictionary.UserID_Add.TooltipValue = "";

				// Date_Add
				CountryDictionary.Date_Add.LinkCustomAttributes = "";
				CountryDictionary.Date_Add.HrefValue = "";
				CountryDictionary.Date_Add.TooltipValue = "";

				// UserID_Edit
				CountryDictionary.UserID_Edit.LinkCustomAttributes = "";
				CountryDictionary.UserID_Edit.HrefValue = "";
				CountryDictionary.UserID_Edit.TooltipValue = "";

				// Date_Edit
				CountryDictionary.Date_Edit.LinkCustomAttributes = "";
				CountryDictionary.Date_Edit.HrefValue = "";
				CountryDictionary.Date_Edit.TooltipValue = "";
			}
			else if (CountryDictionary.RowType == EW_ROWTYPE_EDIT) { // Edit row

				// DictionaryID
				CountryDictionary.DictionaryID.EditCustomAttributes = "";
				CountryDictionary.DictionaryID.EditValue = CountryDictionary.DictionaryID.CurrentValue; // Temporary value
				CountryDictionary.DictionaryID.ViewCustomAttributes = "";

				// CountryID
				CountryDictionary.CountryID.EditCustomAttributes = "";

				// zName
				CountryDictionary.zName.EditCustomAttributes = "";
				CountryDictionary.zName.EditValue = ew_HtmlEncode(CountryDictionary.zName.CurrentValue);

				// Summary
				CountryDictionary.Summary.EditCustomAttributes = "";
				CountryDictionary.Summary.EditValue = ew_HtmlEncode(CountryDictionary.Summary.CurrentValue);

				// Details
				CountryDictionary.Details.EditCustomAttributes = "";
				CountryDictionary.Details.EditValue = ew_HtmlEncode(CountryDictionary.Details.CurrentValue);

				// LanguageID
				CountryDictionary.LanguageID.EditCustomAttributes = "";
				CountryDictionary.LanguageID.EditValue = ew_HtmlEncode(CountryDictionary.LanguageID.CurrentValue);

				// Edit refer script
				// DictionaryID

				CountryDictionary.DictionaryID.HrefValue = "";

				// CountryID
				CountryDictionary.CountryID.HrefValue = "";

				// zName
				CountryDictionary.zName.HrefValue = "";

				// Summary
				CountryDictionary.Summary.HrefValue = "";

				// Details
				CountryDictionary.Details.HrefValue = "";

				// LanguageID
				CountryDictionary.LanguageID.HrefValue = "";

				// UserID_Add
				CountryDictionary.UserID_Add.HrefValue = "";

				// Date_Add
				CountryDictionary.Date_Add.HrefValue = "";

				// UserID_Edit
				CountryDictionary.UserID_Edit.HrefValue = "";

				// Date_Edit
				CountryDictionary.Date_Edit.HrefValue = "";
			}
			if (CountryDictionary.RowType == EW_ROWTYPE_ADD ||   CountryDictionary.RowType == EW_ROWTYPE_EDIT || CountryDictionary.RowType == EW_ROWTYPE_SEARCH) {// Add / Edit / Search row
				CountryDictionary.SetupFieldTitles();
			}

			// Call Row Rendered event
			if (CountryDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CountryDictionary.Row_Rendered();
		}

		//
		// Validate form
		//
		public bool ValidateForm()
		{

			// Initialize form error message
			gsFormError = "";
			if (ew_Empty(CountryDictionary.zName.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + CountryDictionary.zName.FldCaption);
			}
			if (ew_Empty(CountryDictionary.LanguageID.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + CountryDictionary.LanguageID.FldCaption);
			}
			if (!ew_CheckInteger(Convert.ToString(CountryDictionary.LanguageID.FormValue))) {
				ew_AddMessage(ref gsFormError, CountryDictionary.LanguageID.FldErrMsg);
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
			string sFilter = CountryDictionary.KeyFilter;
			CountryDictionary.CurrentFilter = sFilter;
			string sSql = CountryDictionary.SQL;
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
			return false; // Update Failed
			} else {

				// Save old values
				try {
					enewvalues = Conn.GetRow(ref rsold);
					CountryDictionary.CountryID.SetDbValue(ref rsnew, CountryDictionary.CountryID.CurrentValue, System.DBNull.Value, CountryDictionary.CountryID.ReadOnly);
					CountryDictionary.zName.SetDbValue(ref rsnew, CountryDictionary.zName.CurrentValue, System.DBNull.Value, CountryDictionary.zName.ReadOnly);
					CountryDictionary.Summary.SetDbValue(ref rsnew, CountryDictionary.Summary.CurrentValue, System.DBNull.Value, CountryDictionary.Summary.ReadOnly);
					CountryDictionary.Details.SetDbValue(ref rsnew, CountryDictionary.Details.CurrentValue, System.DBNull.Value, CountryDictionary.Details.ReadOnly);
					CountryDictionary.LanguageID.SetDbValue(ref rsnew, CountryDictionary.LanguageID.CurrentValue, System.DBNull.Value, CountryDictionary.LanguageID.ReadOnly);
					CountryDictionary.UserID_Edit.DbValue = CurrentUserID(); // UserID_Edit
					rsnew["UserID_Edit"] = CountryDictionary.UserID_Edit.DbValue;
					CountryDictionary.Date_Edit.DbValue = ew_CurrentDateTime(); // Date_Edit
					rsnew["Date_Edit"] = CountryDictionary.Date_Edit.DbValue;
				}
				catch (Exception ex) {
					FailureMessage = ex.Message;
					rsold.Close();
					return false;
				}
				rsold.Close();
				if (CountryDictionary.Row_Updating(enewvalues, ref rsnew)) {
					try {
						if (rsnew.Count > 0)
							EditRow = (CountryDictionary.Update(ref rsnew) > 0);
						else
							EditRow = true; // No field to update
					}
					catch (Exception ex) {
						FailureMessage = ex.Message;
					return false;
					}
				}
				else {
					if (!string.IsNullOrEmpty(CountryDictionary.CancelMessage)) {
						FailureMessage = CountryDictionary.CancelMessage;
						CountryDictionary.CancelMessage = "";
					}
					else {
						FailureMessage = Language.Phrase("UpdateCancelled");
					}
					EditRow = false;
				}
			}
			if (EditRow) CountryDictionary.Row_Updated(enewvalues, rsnew);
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
