using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Collections.Specialized;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable 162
#pragma warning disable 219


public partial class CompanyTermsDictionaryadd : AspNetMaker9_Travel_System_Centralized
{
	public cCompanyTermsDictionary_add CompanyTermsDictionary_add;

	//
	// Page Load event
	//
	protected void Page_Load(System.Object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		CompanyTermsDictionary_add = new cCompanyTermsDictionary_add(ref page);
		CurrentPage = CompanyTermsDictionary_add;
		CompanyTermsDictionary_add.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		CompanyTermsDictionary_add.Page_Main();

	} // Page_Load

	//
	// Page Unload event
	//
	protected void Page_Unload(System.Object sender, System.EventArgs e)
	{
		if (CompanyTermsDictionary_add!= null) CompanyTermsDictionary_add.Dispose();

	} // Page_Unload

	public class cCompanyTermsDictionary_add : AspNetMakerPage, IDisposable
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
		public string PageHeader;
		public string PageFooter;
		public string DbMasterFilter;
		public string DbDetailFilter;
		public int Priv;
		public SqlDataReader OldRecordset;
		public bool CopyRecord;

		public string Message {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Message")); }
			set {
				string savedValue = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref savedValue, value);
				set_ew_Session("Travel_System_Centralized_Message", savedValue);
			}
		}

		// Failure message
		public string FailureMessage {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); }
			set {
				string savedValue = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref savedValue, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", savedValue);
			}
		}

		// Success message
		public string SuccessMessage {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Success_Message")); }
			set {
				string savedValue = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref savedValue, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", savedValue);
			}
		}

		// Show message
		public void ShowMessage() {

			// Message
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
		} // Show message
		public string PageUrl {
			get {
				string PageUrl = ew_CurrentPage() + "?";
				if (CompanyTermsDictionary.UseTokenInUrl) PageUrl += "t=" + CompanyTermsDictionary.TableVar + "&"; // add page token
				return PageUrl;
			}
		}
		public void ShowPageHeader()
		{
			string sHeader = PageHeader;
			Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader)) // Header exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		} // ShowPageHeader

		public void ShowPageFooter()
		{
			string sFooter = PageFooter;
			Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter)) // Footer exists, display
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		} // ShowPageFooter

		// Validate page request
		public bool IsPageRequest() {
			if (CompanyTermsDictionary.UseTokenInUrl) {
				bool IsPageRequest = false;
				if (this.ObjForm != null)
					IsPageRequest = Operators.ConditionalCompareObjectEqual(CompanyTermsDictionary.TableVar, this.ObjForm.GetValue("t"), false);
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequest = Operators.CompareString(CompanyTermsDictionary.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequest;
			} else {
				return true;
			}
		} // IsPageRequest

		public CompanyTermsDictionaryadd AspNetPage {
			get { return (CompanyTermsDictionaryadd)m_ParentPage; }
		}
		public cCompanyTermsDictionary CompanyTermsDictionary {
			get { return ParentPage.CompanyTermsDictionary; }
			set { ParentPage.CompanyTermsDictionary = value; }
		}
		//
		// Page class constructor
		//
		public cCompanyTermsDictionary_add(ref AspNetMaker9_Travel_System_Centralized APage)
		{
			PageHeader = ""; // Page header
			PageFooter = ""; // Page footer
			OldRecordset = null; // Initialize old recordset
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "add";
			m_PageObjName = "CompanyTermsDictionary_add";
			m_PageObjTypeName = "cCompanyTermsDictionary_add";

			// Language object
			AspNetMakerPage page;
			if (this.Language == null) {
				page = this;
				this.Language = new cLanguage(ref page);
			}

			// Table objects
			if (CompanyTermsDictionary == null) {
				page = this;
				CompanyTermsDictionary = new cCompanyTermsDictionary(ref page);
			}

			// Table name (for backward compatibility only)
			m_TableName = "CompanyTermsDictionary";

			// Initialize table object
			m_Table = CompanyTermsDictionary;
			CurrentTable = CompanyTermsDictionary;

			// Open connection
			if (Conn == null) Conn = new cConnection();
		}

		public void Page_Init() {

			// Security
			AspNetMakerBase basePage = this;
			Security = new cAdvancedSecurity(ref basePage);
			if (!this.Security.IsLoggedIn()) this.Security.AutoLogin();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}

			// Load user level
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName);
			this.Security.TablePermission_Loaded();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}
			if (!this.Security.CanAdd) {
				this.Security.SaveLastUrl();
				Page_Terminate("CompanyTermsDictionarylist.aspx");
			}

			// Create form object
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn()) this.Security.LoadUserID();
			this.Security.UserID_Loaded();
			this.ObjForm = new cFormObj();
			this.ParentPage.Page_Loading();
			Page_Load();
		}
		//
		// Page class destructor
		//
		public void Dispose() {
			Page_Terminate("");
		}

		//
		// Terminate page
		//
		public void Page_Terminate(string url)
		{
			Page_Unload();
			this.ParentPage.Page_Unloaded();
			string sUrl = url;
			Page_Redirecting(ref sUrl);
			this.Conn.Dispose();

			// Clean up connections
			CompanyTermsDictionary.Dispose();

			// Go to url if specified
			if (ew_NotEmpty(sUrl)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(sUrl);
			}
		} // Page_Terminate

		//
		// Page main
		//
		public void Page_Main()
		{

			// Set up master/detail parameters
			SetUpMasterParms();

			// Process form if post back
			if (ew_NotEmpty(this.ObjForm.GetValue("a_add"))) {
				CompanyTermsDictionary.CurrentAction = Conversions.ToString(this.ObjForm.GetValue("a_add")); // Get form action
				CopyRecord = LoadOldRecord(); // Load old recordset
				LoadFormValues(); // Load form values

				// Validate form
				if (!ValidateForm()) {
					CompanyTermsDictionary.CurrentAction = "I"; // Form error, reset action
					CompanyTermsDictionary.EventCancelled = true; // Event cancelled
					RestoreFormValues();
					FailureMessage = gsFormError;
				}
			} else {
				CopyRecord = true;

				// Load key values from QueryString
				if (Operators.CompareString(ew_Get("DictionaryID"), "", false) != 0) {
					CompanyTermsDictionary.DictionaryID.QueryStringValue = ew_Get("DictionaryID");
					CompanyTermsDictionary.SetKey("DictionaryID", CompanyTermsDictionary.DictionaryID.CurrentValue); // Set up key
				} else {
					CompanyTermsDictionary.SetKey("DictionaryID", ""); // Clear key
					CopyRecord = false;
				}
				if (CopyRecord) {
					CompanyTermsDictionary.CurrentAction = "C"; // Copy record
				} else {
					CompanyTermsDictionary.CurrentAction = "I"; // Display blank record
					LoadDefaultValues(); // Load default values
				}
			}

			// Perform action based on action code
			switch (CompanyTermsDictionary.CurrentAction) {
				case "I": // Blank record, no action required
					break;
				case "C": // Copy an existing record
					if (!LoadRow()) { // Load record based on key
						FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("CompanyTermsDictionarylist.aspx"); // No matching record, return to list
					}
					break;
				case "A": // Add new record
					CompanyTermsDictionary.SendEmail = true; // Send email on add success
					if (AddRow(Conn.GetRow(ref OldRecordset))) { // Add successful
						SuccessMessage = Language.Phrase("AddSuccess"); // Set up success message
						string sReturnUrl = CompanyTermsDictionary.ReturnUrl;
						if (Operators.CompareString(ew_GetPageName(sReturnUrl), "CompanyTermsDictionaryview.aspx", false) == 0)
							sReturnUrl = CompanyTermsDictionary.ViewUrl; // View paging, return to View page with keyurl directly
						Page_Terminate(sReturnUrl); // Return to caller
					} else {
						CompanyTermsDictionary.EventCancelled = true; // Event cancelled
						RestoreFormValues(); // Add failed, restore form values
					}
					break;
			}

			// Render row
			CompanyTermsDictionary.RowType = EW_ROWTYPE_ADD; // Render add type
			CompanyTermsDictionary.ResetAttrs();
			RenderRow();
		} // Page_Main

		// Load default values
		public void LoadDefaultValues() {
			if (!CompanyTermsDictionary.CompanyTermsID.FldIsDetailKey) {
				CompanyTermsDictionary.CompanyTermsID.CurrentValue = DBNull.Value;
				CompanyTermsDictionary.CompanyTermsID.OldValue = CompanyTermsDictionary.CompanyTermsID.CurrentValue;
			}
			CompanyTermsDictionary.LanguageID.CurrentValue = DBNull.Value;
			CompanyTermsDictionary.LanguageID.OldValue = CompanyTermsDictionary.LanguageID.CurrentValue;
			CompanyTermsDictionary.Terms.CurrentValue = DBNull.Value;
			CompanyTermsDictionary.Terms.OldValue = CompanyTermsDictionary.Terms.CurrentValue;
		}

		// Load form values
		public void LoadFormValues() {

			// Check field name 'CompanyTermsID' first before field var 'x_CompanyTermsID'
			if (!CompanyTermsDictionary.CompanyTermsID.FldIsDetailKey)
				CompanyTermsDictionary.CompanyTermsID.FormValue = this.ObjForm.GetValue("x_CompanyTermsID");

			// Check field name 'LanguageID' first before field var 'x_LanguageID'
			if (!CompanyTermsDictionary.LanguageID.FldIsDetailKey)
				CompanyTermsDictionary.LanguageID.FormValue = this.ObjForm.GetValue("x_LanguageID");

			// Check field name 'Terms' first before field var 'x_Terms'
			if (!CompanyTermsDictionary.Terms.FldIsDetailKey)
				CompanyTermsDictionary.Terms.FormValue = this.ObjForm.GetValue("x_Terms");
		}

		// Restore form values
		public void RestoreFormValues() {
			LoadOldRecord();
			CompanyTermsDictionary.CompanyTermsID.CurrentValue = CompanyTermsDictionary.CompanyTermsID.FormValue;
			CompanyTermsDictionary.LanguageID.CurrentValue = CompanyTermsDictionary.LanguageID.FormValue;
			CompanyTermsDictionary.Terms.CurrentValue = CompanyTermsDictionary.Terms.FormValue;
		}

		// Load row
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
				LoadRowValues(ref dr);
				return true;
			}
			catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			}
			finally {
				Conn.CloseTempDataReader();
			} // Try
		} // Load row

		// Load row values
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

		// Load old record
		public bool LoadOldRecord()
		{
			bool LoadOldRecord = true;
			if (ew_NotEmpty(CompanyTermsDictionary.GetKey("DictionaryID")))
				CompanyTermsDictionary.DictionaryID.CurrentValue = CompanyTermsDictionary.GetKey("DictionaryID"); // DictionaryID
			else
				LoadOldRecord = false;
			if (LoadOldRecord) {
				CompanyTermsDictionary.CurrentFilter = CompanyTermsDictionary.KeyFilter;
				string sSql = CompanyTermsDictionary.SQL;
				OldRecordset = Conn.GetTempDataReader(sSql);
				if (OldRecordset != null && OldRecordset.Read()) {
					LoadRowValues(ref OldRecordset); // Load row values from recordset
					return true;
				}
			} else {
				OldRecordset = null;
			}
			return LoadOldRecord;
		}

		// Render row values based on field settings
		public void RenderRow()
		{

			// Call Row Rendering event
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
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)	sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						CompanyTermsDictionary.CompanyTermsID.ViewValue = drWrk["Terms_Unused"];
					} else {
						CompanyTermsDictionary.CompanyTermsID.ViewValue = CompanyTermsDictionary.CompanyTermsID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					CompanyTermsDictionary.CompanyTermsID.ViewValue = DBNull.Value;
				}
				CompanyTermsDictionary.CompanyTermsID.ViewCustomAttributes = "";

				// LanguageID
				if (ew_NotEmpty(CompanyTermsDictionary.LanguageID.CurrentValue)) {
					sFilterWrk = "[LanguageID] = '" + ew_AdjustSql(CompanyTermsDictionary.LanguageID.CurrentValue) + "'";
					sSqlWrk = "SELECT [LanguageName] FROM [dbo].[Language]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)	sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					sSqlWrk += " ORDER BY [LanguageName] Asc";
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						CompanyTermsDictionary.LanguageID.ViewValue = drWrk["LanguageName"];
					} else {
						CompanyTermsDictionary.LanguageID.ViewValue = CompanyTermsDictionary.LanguageID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					CompanyTermsDictionary.LanguageID.ViewValue = DBNull.Value;
				}
				CompanyTermsDictionary.LanguageID.ViewCustomAttributes = "";

				// Terms
				CompanyTermsDictionary.Terms.ViewValue = CompanyTermsDictionary.Terms.CurrentValue;
				CompanyTermsDictionary.Terms.ViewCustomAttributes = "";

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
			} else if (CompanyTermsDictionary.RowType == EW_ROWTYPE_ADD) { // Add row

				// CompanyTermsID
				CompanyTermsDictionary.CompanyTermsID.EditCustomAttributes = "";
				if (ew_NotEmpty(CompanyTermsDictionary.CompanyTermsID.SessionValue)) {
					CompanyTermsDictionary.CompanyTermsID.CurrentValue = CompanyTermsDictionary.CompanyTermsID.SessionValue;
					sFilterWrk = "[CompanyTermsID] = '" + ew_AdjustSql(CompanyTermsDictionary.CompanyTermsID.CurrentValue) + "'";
					sSqlWrk = "SELECT [Terms_Unused] FROM [dbo].[CompanyTerms]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)	sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						CompanyTermsDictionary.CompanyTermsID.ViewValue = drWrk["Terms_Unused"];
					} else {
						CompanyTermsDictionary.CompanyTermsID.ViewValue = CompanyTermsDictionary.CompanyTermsID.CurrentValue;
					}
					Conn.CloseTempDataReader();
					CompanyTermsDictionary.CompanyTermsID.ViewCustomAttributes = "";
				} else {
					sFilterWrk = "";
					sSqlWrk = "SELECT [CompanyTermsID], [Terms_Unused] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[CompanyTerms]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					alwrk = Conn.GetRows(sSqlWrk);
					alwrk.Insert(0, new OrderedDictionary());
					((OrderedDictionary)(alwrk[0])).Add("0", "");
					((OrderedDictionary)(alwrk[0])).Add("1", Language.Phrase("PleaseSelect"));
					CompanyTermsDictionary.CompanyTermsID.EditValue = alwrk;
				}

				// LanguageID
				CompanyTermsDictionary.LanguageID.EditCustomAttributes = "";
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
				alwrk = Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary)(alwrk[0])).Add("0", "");
				((OrderedDictionary)(alwrk[0])).Add("1", Language.Phrase("PleaseSelect"));
				CompanyTermsDictionary.LanguageID.EditValue = alwrk;

				// Terms
				CompanyTermsDictionary.Terms.EditCustomAttributes = "";
				CompanyTermsDictionary.Terms.EditValue = ew_HtmlEncode(CompanyTermsDictionary.Terms.CurrentValue);

				// CompanyTermsID
				CompanyTermsDictionary.CompanyTermsID.HrefValue = "";

				// LanguageID
				CompanyTermsDictionary.LanguageID.HrefValue = "";

				// Terms
				CompanyTermsDictionary.Terms.HrefValue = "";
			}
			if (CompanyTermsDictionary.RowType == EW_ROWTYPE_ADD || CompanyTermsDictionary.RowType == EW_ROWTYPE_EDIT || CompanyTermsDictionary.RowType == EW_ROWTYPE_SEARCH) // Add / Edit / Search row
				CompanyTermsDictionary.SetupFieldTitles();

			// Call Row Rendered event
			if (CompanyTermsDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT)
				CompanyTermsDictionary.Row_Rendered();
		} // Render row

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
			bool ValidateForm = ew_Empty(gsFormError);

			// Call Form Custom Validate event
			string sCustomError = "";
			ValidateForm = ValidateForm && Form_CustomValidate(ref sCustomError);
			ew_AddMessage(ref gsFormError, sCustomError);
			return ValidateForm;
		} // Validate form

		//
		// Add record
		//
		public bool AddRow(OrderedDictionary RsOld) {
			bool AddRow = false;
			OrderedDictionary rsNew = new OrderedDictionary();
			try {

				// Field CompanyTermsID
				CompanyTermsDictionary.CompanyTermsID.SetDbValue(ref rsNew, CompanyTermsDictionary.CompanyTermsID.CurrentValue, DBNull.Value, false);

				// Field LanguageID
				CompanyTermsDictionary.LanguageID.SetDbValue(ref rsNew, CompanyTermsDictionary.LanguageID.CurrentValue, DBNull.Value, false);

				// Field Terms
				CompanyTermsDictionary.Terms.SetDbValue(ref rsNew, CompanyTermsDictionary.Terms.CurrentValue, DBNull.Value, false);
			}
			catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			}

			// Call Row Inserting event
			bool bInsertRow = CompanyTermsDictionary.Row_Inserting(RsOld, ref rsNew);
			if (bInsertRow) {

				// Insert
				try {
					CompanyTermsDictionary.Insert(ref rsNew);
					AddRow = true;
				}
				catch (Exception e) {
					FailureMessage = e.Message;
					AddRow = false;
				}
			} else {
				if (Operators.CompareString(CompanyTermsDictionary.CancelMessage, "", false) != 0) {
					FailureMessage = CompanyTermsDictionary.CancelMessage;
					CompanyTermsDictionary.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("InsertCancelled");
				}
				AddRow = false;
			}

			// Get insert id if necessary
			if (AddRow) {
				CompanyTermsDictionary.DictionaryID.DbValue = Conn.GetLastInsertId();
				rsNew["DictionaryID"] = CompanyTermsDictionary.DictionaryID.DbValue;
			}
			if (AddRow) {

				// Call Row Inserted event
				CompanyTermsDictionary.Row_Inserted(RsOld, rsNew);
			}
			return AddRow;
		}

		//
		// Set up master/detail parameters
		//
		public void SetUpMasterParms() {
			bool bValidMaster = false;
			string sMasterTblVar;

			// Get the keys for master table
			if (HttpContext.Current.Request.QueryString["showmaster"] != null) {
				sMasterTblVar = ew_Get("showmaster");
				if (Operators.CompareString(sMasterTblVar, "", false) == 0) {
					bValidMaster = true;
					DbMasterFilter = "";
					DbDetailFilter = "";
				}
				if (Operators.CompareString(sMasterTblVar, "CompanyTerms", false) == 0) {
					bValidMaster = true;
					if (Operators.CompareString(ew_Get("CompanyTermsID"), "", false) != 0) {
						CompanyTermsDictionary.CompanyTermsID.QueryStringValue = ew_Get("CompanyTermsID");
						CompanyTermsDictionary.CompanyTermsID.SessionValue = CompanyTermsDictionary.CompanyTermsID.QueryStringValue;
						if (!Information.IsNumeric(CompanyTermsDictionary.CompanyTermsID.QueryStringValue)) bValidMaster = false;
					} else {
						bValidMaster = false;
					}
				}
			} else if (ew_Empty(this.ObjForm.GetValue("a_add"))) {

				// No master in the request, clear the master (a blank or copied record offers every master record)
				sMasterTblVar = "";
			} else {

				// Post back, keep the master of the session
				sMasterTblVar = CompanyTermsDictionary.CurrentMasterTable;
				if (Operators.CompareString(sMasterTblVar, "CompanyTerms", false) == 0 && ew_NotEmpty(CompanyTermsDictionary.CompanyTermsID.SessionValue)) {
					CompanyTermsDictionary.CompanyTermsID.FldIsDetailKey = true;
					CompanyTermsDictionary.CompanyTermsID.FormValue = CompanyTermsDictionary.CompanyTermsID.SessionValue;
				}
				return;
			}
			if (bValidMaster && Operators.CompareString(sMasterTblVar, "CompanyTerms", false) == 0) {

				// Save current master table
				CompanyTermsDictionary.CurrentMasterTable = sMasterTblVar;
				CompanyTermsDictionary.CompanyTermsID.FldIsDetailKey = true;
			} else {

				// Clear master table and its key
				CompanyTermsDictionary.CurrentMasterTable = "";
				CompanyTermsDictionary.CompanyTermsID.SessionValue = "";
				CompanyTermsDictionary.CompanyTermsID.FldIsDetailKey = false;
				if (Operators.CompareString(sMasterTblVar, "CompanyTerms", false) == 0)
					CompanyTermsDictionary.CompanyTermsID.CurrentValue = DBNull.Value;
			}
		}
		// Page Load event
		public void Page_Load() {
		} // Page_Load

		// Page Unload event
		public void Page_Unload() {
		} // Page Unload

		// Page Redirecting event
		public void Page_Redirecting(ref string url) {
		}

		// Message Showing event
		// type = ""|"success"|"failure"
		public void Message_Showing(ref string msg, string type)
		{
		}

		// Page Render event
		public void Page_DataRendering(ref string header)
		{
		}

		// Page Data Rendered event
		public void Page_DataRendered(ref string footer)
		{
		}

		// Form Custom Validate event
		public bool Form_CustomValidate(ref string CustomError) {

			// Return error message in CustomError
			return true;
		}
	}
}
