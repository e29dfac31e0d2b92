using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Security.Cryptography;
using System.Collections.Specialized;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable 162
#pragma warning disable 219


public partial class UploadFilesadd
{
	public class cUploadFiles_add : AspNetMakerPage, IDisposable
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
				if (UploadFiles.UseTokenInUrl) PageUrl += "t=" + UploadFiles.TableVar + "&"; // add page token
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
			if (UploadFiles.UseTokenInUrl) {
				bool IsPageRequest = false;
				if (this.ObjForm != null)
					IsPageRequest = Operators.ConditionalCompareObjectEqual(UploadFiles.TableVar, this.ObjForm.GetValue("t"), false);
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequest = Operators.CompareString(UploadFiles.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequest;
			} else {
				return true;
			}
		} // IsPageRequest

		public UploadFilesadd AspNetPage {
			get { return (UploadFilesadd)m_ParentPage; }
		}
		public cUploadFiles UploadFiles {
			get { return ParentPage.UploadFiles; }
			set { ParentPage.UploadFiles = value; }
		}
		public cUsers Users {
			get { return ParentPage.Users; }
			set { ParentPage.Users = value; }
		}
		//
		// Page class constructor
		//
		public cUploadFiles_add(ref AspNetMaker9_Travel_System_Centralized APage)
		{
			PageHeader = ""; // Page header
			PageFooter = ""; // Page footer
			OldRecordset = null; // Initialize old recordset
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "add";
			m_PageObjName = "UploadFiles_add";
			m_PageObjTypeName = "cUploadFiles_add";

			// Language object
			AspNetMakerPage page;
			if (this.Language == null) {
				page = this;
				this.Language = new cLanguage(ref page);
			}

			// Table objects
			if (UploadFiles == null) {
				page = this;
				UploadFiles = new cUploadFiles(ref page);
			}
			if (Users == null) {
				page = this;
				Users = new cUsers(ref page);
			}

			// Table name (for backward compatibility only)
			m_TableName = "UploadFiles";

			// Initialize table object
			m_Table = UploadFiles;
			CurrentTable = UploadFiles;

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
				Page_Terminate("UploadFileslist.aspx");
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
			UploadFiles.Dispose();
			Users.Dispose();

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

			// Process form if post back
			if (ew_NotEmpty(this.ObjForm.GetValue("a_add"))) {
				UploadFiles.CurrentAction = Conversions.ToString(this.ObjForm.GetValue("a_add")); // Get form action
				CopyRecord = LoadOldRecord(); // Load old recordset
				LoadFormValues(); // Load form values

				// Validate form
				if (!ValidateForm()) {
					UploadFiles.CurrentAction = "I"; // Form error, reset action
					UploadFiles.EventCancelled = true; // Event cancelled
					RestoreFormValues();
					FailureMessage = gsFormError;
				}
			} else {
				CopyRecord = true;

				// Load key values from QueryString
				if (Operators.CompareString(ew_Get("UploadID"), "", false) != 0) {
					UploadFiles.UploadID.QueryStringValue = ew_Get("UploadID");
					UploadFiles.SetKey("UploadID", UploadFiles.UploadID.CurrentValue); // Set up key
				} else {
					UploadFiles.SetKey("UploadID", ""); // Clear key
					CopyRecord = false;
				}
				if (CopyRecord) {
					UploadFiles.CurrentAction = "C"; // Copy record
				} else {
					UploadFiles.CurrentAction = "I"; // Display blank record
					LoadDefaultValues(); // Load default values
				}
			}

			// Perform action based on action code
			switch (UploadFiles.CurrentAction) {
				case "I": // Blank record, no action required
					break;
				case "C": // Copy an existing record
					if (!LoadRow()) { // Load record based on key
						FailureMessage = Language.Phrase("NoRecord"); // No record found
						Page_Terminate("UploadFileslist.aspx"); // No matching record, return to list
					}
					break;
				case "A": // Add new record
					UploadFiles.SendEmail = true; // Send email on add success
					if (AddRow(Conn.GetRow(ref OldRecordset))) { // Add successful
						SuccessMessage = Language.Phrase("AddSuccess"); // Set up success message
						string sReturnUrl = UploadFiles.ReturnUrl;
						if (Operators.CompareString(ew_GetPageName(sReturnUrl), "UploadFilesview.aspx", false) == 0)
							sReturnUrl = UploadFiles.ViewUrl; // View paging, return to View page with keyurl directly
						Page_Terminate(sReturnUrl); // Return to caller
					} else {
						UploadFiles.EventCancelled = true; // Event cancelled
						RestoreFormValues(); // Add failed, restore form values
					}
					break;
			}

			// Render row
			UploadFiles.RowType = EW_ROWTYPE_ADD; // Render add type
			UploadFiles.ResetAttrs();
			RenderRow();
		} // Page_Main

		//------------------------------------------------------------------------------
		// Get upload files
		//
		public void GetUploadFiles() {
			int index = this.ObjForm.Index;
			this.ObjForm.Index = 0;
			bool confirmPage = ew_NotEmpty(this.ObjForm.GetValue("a_confirm"));
			this.ObjForm.Index = index;
			UploadFiles.zUpload.Upload.Index = this.ObjForm.Index;
			UploadFiles.zUpload.Upload.RestoreDbFromSession();
			if (confirmPage)
				UploadFiles.zUpload.Upload.RestoreFromSession();
			else {
				UploadFiles.zUpload.Upload.SetForm(ref this.ObjForm);
				if (!UploadFiles.zUpload.Upload.UploadFile()) {
					ew_Write(UploadFiles.zUpload.Upload.Message);
					Page_Terminate("");
					ew_End();
				}
				UploadFiles.zUpload.Upload.SaveToSession();
				UploadFiles.zUpload.CurrentValue = UploadFiles.zUpload.Upload.FileName;
			}
		} // GetUploadFiles

		// Load default values
		public void LoadDefaultValues() {
			UploadFiles.CompanyID.CurrentValue = DBNull.Value;
			UploadFiles.CompanyID.OldValue = UploadFiles.CompanyID.CurrentValue;
			UploadFiles.zUpload.Upload.DbValue = DBNull.Value;
			UploadFiles.zUpload.OldValue = UploadFiles.zUpload.Upload.DbValue;
			UploadFiles.zUpload.CurrentValue = DBNull.Value;
			UploadFiles.Title.CurrentValue = DBNull.Value;
			UploadFiles.Title.OldValue = UploadFiles.Title.CurrentValue;
			UploadFiles.UserID_Add.CurrentValue = DBNull.Value;
			UploadFiles.UserID_Add.OldValue = UploadFiles.UserID_Add.CurrentValue;
			UploadFiles.Date_Add.CurrentValue = DBNull.Value;
			UploadFiles.Date_Add.OldValue = UploadFiles.Date_Add.CurrentValue;
		}

		// Load form values
		public void LoadFormValues() {
			GetUploadFiles();

			// Check field name 'CompanyID' first before field var 'x_CompanyID'
			if (!UploadFiles.CompanyID.FldIsDetailKey)
				UploadFiles.CompanyID.FormValue = this.ObjForm.GetValue("x_CompanyID");

			// Check field name 'Title' first before field var 'x_Title'
			if (!UploadFiles.Title.FldIsDetailKey)
				UploadFiles.Title.FormValue = this.ObjForm.GetValue("x_Title");

			// Check field name 'UserID_Add' first before field var 'x_UserID_Add'
			if (!UploadFiles.UserID_Add.FldIsDetailKey)
				UploadFiles.UserID_Add.FormValue = this.ObjForm.GetValue("x_UserID_Add");

			// Check field name 'Date_Add' first before field var 'x_Date_Add'
			if (!UploadFiles.Date_Add.FldIsDetailKey) {
				UploadFiles.Date_Add.FormValue = this.ObjForm.GetValue("x_Date_Add");
				if (this.ObjForm.HasValue("x_Date_Add"))
					UploadFiles.Date_Add.CurrentValue = ew_UnformatDateTime(UploadFiles.Date_Add.CurrentValue, 11);
			}
		}

		// Restore form values
		public void RestoreFormValues() {
			LoadOldRecord();
			UploadFiles.CompanyID.CurrentValue = UploadFiles.CompanyID.FormValue;
			UploadFiles.Title.CurrentValue = UploadFiles.Title.FormValue;
			UploadFiles.UserID_Add.CurrentValue = UploadFiles.UserID_Add.FormValue;
			UploadFiles.Date_Add.CurrentValue = UploadFiles.Date_Add.FormValue;
			UploadFiles.Date_Add.CurrentValue = ew_UnformatDateTime(UploadFiles.Date_Add.CurrentValue, 11);
			UploadFiles.UploadID.CurrentValue = UploadFiles.UploadID.FormValue;
		}

		// Load row
		public bool LoadRow()
		{
			SqlDataReader dr = null;
			string sFilter = UploadFiles.KeyFilter;

			// Call Row Selecting event
			UploadFiles.Row_Selecting(ref sFilter);

			// Load SQL based on filter
			UploadFiles.CurrentFilter = sFilter;
			string sSql = UploadFiles.SQL;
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
			UploadFiles.Row_Selected(ref row);
			UploadFiles.UploadID.DbValue = row["UploadID"];
			UploadFiles.CompanyID.DbValue = row["CompanyID"];
			UploadFiles.zUpload.Upload.DbValue = row["Upload"];
			UploadFiles.Title.DbValue = row["Title"];
			UploadFiles.UserID_Add.DbValue = row["UserID_Add"];
			UploadFiles.Date_Add.DbValue = row["Date_Add"];
			UploadFiles.UserID_Edit.DbValue = row["UserID_Edit"];
			UploadFiles.Date_Edit.DbValue = row["Date_Edit"];
		}

		// Load old record
		public bool LoadOldRecord()
		{
			bool LoadOldRecord = true;
			if (ew_NotEmpty(UploadFiles.GetKey("UploadID")))
				UploadFiles.UploadID.CurrentValue = UploadFiles.GetKey("UploadID"); // UploadID
			else
				LoadOldRecord = false;
			if (LoadOldRecord) {
				UploadFiles.CurrentFilter = UploadFiles.KeyFilter;
				string sSql = UploadFiles.SQL;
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
			UploadFiles.Row_Rendering();
			if (UploadFiles.RowType == EW_ROWTYPE_VIEW) { // View row

				// UploadID
				UploadFiles.UploadID.ViewValue = UploadFiles.UploadID.CurrentValue;
				UploadFiles.UploadID.ViewCustomAttributes = "";

				// CompanyID
				if (ew_NotEmpty(UploadFiles.CompanyID.CurrentValue)) {
					sFilterWrk = "[CompanyID] = '" + ew_AdjustSql(UploadFiles.CompanyID.CurrentValue) + "'";
					sSqlWrk = "SELECT [Name_Unused] FROM [dbo].[Company]";
					sWhereWrk = "";
					sLookupTblFilter = "[CompanyID] >= 0";
					if (ew_NotEmpty(sLookupTblFilter)) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk += " AND ";
						sWhereWrk += "(" + sLookupTblFilter + ")";
					}
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)	sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					sSqlWrk += " ORDER BY [Name_Unused] Asc";
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						UploadFiles.CompanyID.ViewValue = drWrk["Name_Unused"];
					} else {
						UploadFiles.CompanyID.ViewValue = UploadFiles.CompanyID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					UploadFiles.CompanyID.ViewValue = DBNull.Value;
				}
				UploadFiles.CompanyID.ViewCustomAttributes = "";

				// zUpload
				if (!Information.IsDBNull(UploadFiles.zUpload.Upload.DbValue)) {
					UploadFiles.zUpload.ViewValue = UploadFiles.zUpload.Upload.DbValue;
				} else {
					UploadFiles.zUpload.ViewValue = "";
				}
				UploadFiles.zUpload.ViewCustomAttributes = "";

				// Title
				UploadFiles.Title.ViewValue = UploadFiles.Title.CurrentValue;
				UploadFiles.Title.ViewCustomAttributes = "";

				// UserID_Add
				if (ew_NotEmpty(UploadFiles.UserID_Add.CurrentValue)) {
					sFilterWrk = "[UserID] = '" + ew_AdjustSql(UploadFiles.UserID_Add.CurrentValue) + "'";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)	sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						UploadFiles.UserID_Add.ViewValue = drWrk["FullName"];
					} else {
						UploadFiles.UserID_Add.ViewValue = UploadFiles.UserID_Add.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					UploadFiles.UserID_Add.ViewValue = DBNull.Value;
				}
				UploadFiles.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				UploadFiles.Date_Add.ViewValue = UploadFiles.Date_Add.CurrentValue;
				UploadFiles.Date_Add.ViewValue = ew_FormatDateTime(UploadFiles.Date_Add.ViewValue, 11);
				UploadFiles.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				if (ew_NotEmpty(UploadFiles.UserID_Edit.CurrentValue)) {
					sFilterWrk = "[UserID] = '" + ew_AdjustSql(UploadFiles.UserID_Edit.CurrentValue) + "'";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)	sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						UploadFiles.UserID_Edit.ViewValue = drWrk["FullName"];
					} else {
						UploadFiles.UserID_Edit.ViewValue = UploadFiles.UserID_Edit.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					UploadFiles.UserID_Edit.ViewValue = DBNull.Value;
				}
				UploadFiles.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				UploadFiles.Date_Edit.ViewValue = UploadFiles.Date_Edit.CurrentValue;
				UploadFiles.Date_Edit.ViewValue = ew_FormatDateTime(UploadFiles.Date_Edit.ViewValue, 11);
				UploadFiles.Date_Edit.ViewCustomAttributes = "";

				// CompanyID
				UploadFiles.CompanyID.LinkCustomAttributes = "";
				UploadFiles.CompanyID.HrefValue = "";
				UploadFiles.CompanyID.TooltipValue = "";

				// zUpload
				UploadFiles.zUpload.LinkCustomAttributes = "";
				if (!Information.IsDBNull(UploadFiles.zUpload.Upload.DbValue)) {
					UploadFiles.zUpload.HrefValue = ew_UploadPathEx(Conversions.ToString(false), UploadFiles.zUpload.UploadPath) + (ew_NotEmpty(UploadFiles.zUpload.ViewValue) ? Convert.ToString(UploadFiles.zUpload.ViewValue) : Convert.ToString(UploadFiles.zUpload.CurrentValue)); // Add prefix/suffix
					UploadFiles.zUpload.LinkAttrs["target"] = "_blank"; // Add target
					if (Operators.CompareString(UploadFiles.Export, "", false) != 0)
						UploadFiles.zUpload.HrefValue = ew_ConvertFullUrl(Convert.ToString(UploadFiles.zUpload.HrefValue));
				} else {
					UploadFiles.zUpload.HrefValue = "";
				}
				UploadFiles.zUpload.TooltipValue = "";

				// Title
				UploadFiles.Title.LinkCustomAttributes = "";
				UploadFiles.Title.HrefValue = "";
				UploadFiles.Title.TooltipValue = "";

				// UserID_Add
				UploadFiles.UserID_Add.LinkCustomAttributes = "";
				UploadFiles.UserID_Add.HrefValue = "";
				UploadFiles.UserID_Add.TooltipValue = "";

				// Date_Add
				UploadFiles.Date_Add.LinkCustomAttributes = "";
				UploadFiles.Date_Add.HrefValue = "";
				UploadFiles.Date_Add.TooltipValue = "";
			} else if (UploadFiles.RowType == EW_ROWTYPE_ADD) { // Add row

				// CompanyID
				UploadFiles.CompanyID.EditCustomAttributes = "class='Company'";
				sFilterWrk = "";
				sSqlWrk = "SELECT [CompanyID], [Name_Unused] AS [DispFld], '' AS [Disp2Fld], '' AS [Disp3Fld], '' AS [Disp4Fld], '' AS [SelectFilterFld] FROM [dbo].[Company]";
				sWhereWrk = "";
				sLookupTblFilter = "[CompanyID] >= 0";
				if (ew_NotEmpty(sLookupTblFilter)) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0) sWhereWrk += " AND ";
					sWhereWrk += "(" + sLookupTblFilter + ")";
				}
				if (Operators.CompareString(sFilterWrk, "", false) != 0) {
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sWhereWrk += " AND ";
					sWhereWrk += "(" + sFilterWrk + ")";
				}
				if (Operators.CompareString(sWhereWrk, "", false) != 0)
					sSqlWrk += " WHERE " + sWhereWrk;
				sSqlWrk += " ORDER BY [Name_Unused] Asc";
				alwrk = Conn.GetRows(sSqlWrk);
				alwrk.Insert(0, new OrderedDictionary());
				((OrderedDictionary)(alwrk[0])).Add("0", "");
				((OrderedDictionary)(alwrk[0])).Add("1", Language.Phrase("PleaseSelect"));
				UploadFiles.CompanyID.EditValue = alwrk;

				// zUpload
				UploadFiles.zUpload.EditCustomAttributes = "";
				if (!Information.IsDBNull(UploadFiles.zUpload.Upload.DbValue)) {
					UploadFiles.zUpload.EditValue = UploadFiles.zUpload.Upload.DbValue;
				} else {
					UploadFiles.zUpload.EditValue = "";
				}

				// Title
				UploadFiles.Title.EditCustomAttributes = "";
				UploadFiles.Title.EditValue = ew_HtmlEncode(UploadFiles.Title.CurrentValue);

				// CompanyID
				UploadFiles.CompanyID.HrefValue = "";

				// zUpload
				if (!Information.IsDBNull(UploadFiles.zUpload.Upload.DbValue)) {
					UploadFiles.zUpload.HrefValue = ew_UploadPathEx(Conversions.ToString(false), UploadFiles.zUpload.UploadPath) + (ew_NotEmpty(UploadFiles.zUpload.EditValue) ? Convert.ToString(UploadFiles.zUpload.EditValue) : Convert.ToString(UploadFiles.zUpload.CurrentValue)); // Add prefix/suffix
					UploadFiles.zUpload.LinkAttrs["target"] = "_blank"; // Add target
					if (Operators.CompareString(UploadFiles.Export, "", false) != 0)
						UploadFiles.zUpload.HrefValue = ew_ConvertFullUrl(Convert.ToString(UploadFiles.zUpload.HrefValue));
				} else {
					UploadFiles.zUpload.HrefValue = "";
				}

				// Title
				UploadFiles.Title.HrefValue = "";

				// UserID_Add
				UploadFiles.UserID_Add.HrefValue = "";

				// Date_Add
				UploadFiles.Date_Add.HrefValue = "";
			}
			if (UploadFiles.RowType == EW_ROWTYPE_ADD || UploadFiles.RowType == EW_ROWTYPE_EDIT || UploadFiles.RowType == EW_ROWTYPE_SEARCH) // Add / Edit / Search row
				UploadFiles.SetupFieldTitles();

			// Call Row Rendered event
			if (UploadFiles.RowType != EW_ROWTYPE_AGGREGATEINIT)
				UploadFiles.Row_Rendered();
		} // Render row

		//
		// Validate form
		//
		public bool ValidateForm()
		{

			// Initialize form error message
			gsFormError = "";
			if (!ew_CheckFileType(UploadFiles.zUpload.Upload.FileName))
				ew_AddMessage(ref gsFormError, Language.Phrase("WrongFileType"));
			if (UploadFiles.zUpload.Upload.FileSize > 0) {
				if (UploadFiles.zUpload.Upload.FileSize > 2000000)
					ew_AddMessage(ref gsFormError, Language.Phrase("MaxFileSize").Replace("%s", Convert.ToString(2000000)));
			}
			if (ew_Empty(UploadFiles.CompanyID.FormValue)) {
				ew_AddMessage(ref gsFormError, Language.Phrase("EnterRequiredField") + " - " + UploadFiles.CompanyID.FldCaption);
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

				// Field CompanyID
				UploadFiles.CompanyID.SetDbValue(ref rsNew, UploadFiles.CompanyID.CurrentValue, DBNull.Value, false);

				// Field zUpload
				if (Operators.CompareString(UploadFiles.zUpload.Upload.Action, "1", false) == 0) {
					if (RsOld != null) rsNew["Upload"] = RsOld["Upload"];
				} else if (Operators.CompareString(UploadFiles.zUpload.Upload.Action, "2", false) == 0 ||
					Operators.CompareString(UploadFiles.zUpload.Upload.Action, "3", false) == 0) {
					if (Information.IsDBNull(UploadFiles.zUpload.Upload.Value))
						rsNew["Upload"] = DBNull.Value;
					else
						rsNew["Upload"] = ew_UploadFileNameEx(ew_UploadPathEx(Conversions.ToString(true), UploadFiles.zUpload.UploadPath), UploadFiles.zUpload.Upload.FileName);
				}

				// Field Title
				UploadFiles.Title.SetDbValue(ref rsNew, UploadFiles.Title.CurrentValue, DBNull.Value, false);

				// Field UserID_Add
				UploadFiles.UserID_Add.DbValue = CurrentUserID();
				rsNew["UserID_Add"] = UploadFiles.UserID_Add.DbValue;

				// Field Date_Add
				UploadFiles.Date_Add.DbValue = ew_CurrentDateTime();
				rsNew["Date_Add"] = UploadFiles.Date_Add.DbValue;
			}
			catch (Exception e) {
				FailureMessage = e.Message;
				return false;
			}

			// Call Row Inserting event
			bool bInsertRow = UploadFiles.Row_Inserting(RsOld, ref rsNew);
			if (bInsertRow) {

				// zUpload
				if (!Information.IsDBNull(UploadFiles.zUpload.Upload.Value)) {
					if (ew_SameText(UploadFiles.zUpload.Upload.FileName, UploadFiles.zUpload.Upload.DbValue)) {
						UploadFiles.zUpload.Upload.SaveToFile(UploadFiles.zUpload.UploadPath, Conversions.ToString(rsNew["Upload"]), true);
						UploadFiles.zUpload.Upload.DbValue = "";
					} else {
						UploadFiles.zUpload.Upload.SaveToFile(UploadFiles.zUpload.UploadPath, Conversions.ToString(rsNew["Upload"]), false);
					}
				}
				if (Operators.CompareString(UploadFiles.zUpload.Upload.Action, "2", false) == 0 ||
					Operators.CompareString(UploadFiles.zUpload.Upload.Action, "3", false) == 0) {
					if (ew_NotEmpty(UploadFiles.zUpload.Upload.DbValue))
						ew_DeleteFile(ew_UploadPathEx(Conversions.ToString(true), UploadFiles.zUpload.UploadPath) + Convert.ToString(UploadFiles.zUpload.Upload.DbValue));
				}

				// Insert
				try {
					UploadFiles.Insert(ref rsNew);
					AddRow = true;
				}
				catch (Exception e) {
					FailureMessage = e.Message;
					AddRow = false;
				}
			} else {
				if (Operators.CompareString(UploadFiles.CancelMessage, "", false) != 0) {
					FailureMessage = UploadFiles.CancelMessage;
					UploadFiles.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("InsertCancelled");
				}
				AddRow = false;
			}

			// Get insert id if necessary
			if (AddRow) {
				UploadFiles.UploadID.DbValue = Conn.GetLastInsertId();
				rsNew["UploadID"] = UploadFiles.UploadID.DbValue;
			}
			if (AddRow) {

				// Call Row Inserted event
				UploadFiles.Row_Inserted(RsOld, rsNew);
			}
			UploadFiles.zUpload.Upload.RemoveFromSession();
			return AddRow;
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
