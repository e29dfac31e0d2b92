using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Web.SessionState;
public class Company_AboutDictionarydelete : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState
{

	public cCompany_AboutDictionary_delete Company_AboutDictionary_delete;
	#region Page class

	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)Context.Profile;
		}
	}

	protected System.Web.HttpApplication ApplicationInstance
	{
		get
		{
			return Context.ApplicationInstance;
		}
	}

	protected void Page_Load(System.Object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		Company_AboutDictionary_delete = new cCompany_AboutDictionary_delete(ref page);
		CurrentPage = Company_AboutDictionary_delete;

		// Page init processing
		Company_AboutDictionary_delete.Page_Init();

		// Buffer output and write headers
		Response.Buffer = true;
		ew_Header(false);

		// Page main processing
		Company_AboutDictionary_delete.Page_Main();
	}

	protected void Page_Unload(System.Object sender, System.EventArgs e)
	{
		// Page Unload processing
		if (Company_AboutDictionary_delete != null) Company_AboutDictionary_delete.Dispose();
	}
	#endregion

	#region Class cCompany_AboutDictionary_delete

	//
	// Page class
	//
	public class cCompany_AboutDictionary_delete : AspNetMakerPage, IDisposable { // Page class
		private System.Data.Common.DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		public string Message
		{
			get
			{
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Message"));
			}
			set
			{
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Message", sMessage);
			}

		}

		public string FailureMessage
		{
			get
			{
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
			}
			set
			{
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", sMessage);
			}

		}

		public string SuccessMessage
		{
			get
			{
				return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
			}
			set
			{
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Success_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Success_Message", sMessage);
			}

		}

		public void ShowMessage()
		{
			string sMessage = Message;
			Message_Showing(ref sMessage, "");
			if (ew_NotEmpty(sMessage))
			{
				ew_Write("<p class=\"ewMessage\">" + sMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Message", "");
			}
			string sSuccessMessage = SuccessMessage;
			Message_Showing(ref sSuccessMessage, "success");
			if (ew_NotEmpty(sSuccessMessage))
			{
				ew_Write("<p class=\"ewSuccessMessage\">" + sSuccessMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Success_Message", "");
			}
			string sErrorMessage = FailureMessage;
			Message_Showing(ref sErrorMessage, "failure");
			if (ew_NotEmpty(sErrorMessage))
			{
				ew_Write("<p class=\"ewErrorMessage\">" + sErrorMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", "");
			}
		}

		public string PageUrl
		{
			get
			{
				string functionReturnValue = null;
				functionReturnValue = ew_CurrentPage() + "?";
				if (Company_AboutDictionary.UseTokenInUrl)
					functionReturnValue = functionReturnValue + "t=" + Company_AboutDictionary.TableVar + "&";
				return functionReturnValue;
			}
		}

		public int TotalRecs = 0;
		public int RecCnt = 0;

		public ArrayList RecKeys;

		public SqlDataReader Recordset = null;

		// Page heading
		public string PageHeader = "";

		public void ShowPageHeader()
		{
			string sHeader = PageHeader;
			Page_DataRendering(ref sHeader);
			if (ew_NotEmpty(sHeader))
				ew_Write("<p class=\"aspnetmaker\">" + sHeader + "</p>");
		}

		// Page footing
		public string PageFooter = "";

		public void ShowPageFooter()
		{
			string sFooter = PageFooter;
			Page_DataRendered(ref sFooter);
			if (ew_NotEmpty(sFooter))
				ew_Write("<p class=\"aspnetmaker\">" + sFooter + "</p>");
		}

		// Is Page request
		public bool IsPageRequest()
		{
			if (Company_AboutDictionary.UseTokenInUrl) {
				bool IsPageRequestRet = false;
				object objForm = null;
				if (ObjForm != null) {
					objForm = ObjForm.GetValue("t");
					IsPageRequestRet = Operators.ConditionalCompareObjectEqual(Company_AboutDictionary.TableVar, objForm, false);
				}
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequestRet = Operators.CompareString(Company_AboutDictionary.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequestRet;
			} else {
				return true;
			}
		}

		public Company_AboutDictionarydelete AspNetPage
		{
			get
			{
				return (Company_AboutDictionarydelete)m_ParentPage;
			}
		}

		public cCompany_AboutDictionary Company_AboutDictionary
		{
			get
			{
				return ParentPage.Company_AboutDictionary;
			}
			set
			{
				ParentPage.Company_AboutDictionary = value;
			}
		}

		//
		// Page class constructor
		//
		public cCompany_AboutDictionary_delete(ref AspNetMaker9_Travel_System_Centralized APage)
		{

			// Initialize
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "delete";
			m_PageObjName = "Company_AboutDictionary_delete";
			m_PageObjTypeName = "cCompany_AboutDictionary_delete";
			AspNetMakerPage page;

			// Language object
			if (this.Language == null) {
				page = this;
				this.Language = new cLanguage(ref page);
			}

			// Table object (Company_AboutDictionary)
			if (Company_AboutDictionary == null) {
				page = this;
				Company_AboutDictionary = new cCompany_AboutDictionary(ref page);
			}

			// Table name (for backward compatibility)
			m_TableName = "Company_AboutDictionary";
			m_Table = Company_AboutDictionary;
			CurrentTable = Company_AboutDictionary;

			if (this.Conn == null)
				this.Conn = new cConnection();
		}

		//
		// Initialize page object when first called
		//
		public void Page_Init()
		{

			// Security object
			AspNetMakerBase basePage = this;
			this.Security = new cAdvancedSecurity(ref basePage);

			// Check login
			if (!this.Security.IsLoggedIn())
				this.Security.AutoLogin();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				Page_Terminate("login.aspx");
			}

			// Load table permissions
			this.Security.TablePermission_Loading();
			this.Security.LoadCurrentUserLevel(this.TableName);
			this.Security.TablePermission_Loaded();
			if (!this.Security.IsLoggedIn()) {
				this.Security.SaveLastUrl();
				Page_Terminate("login.aspx"); // Return to login page
			}
			if (!this.Security.CanDelete) {
				this.Security.SaveLastUrl();
				Page_Terminate("Company_AboutDictionarylist.aspx"); // Return to list
			}
			this.Security.UserID_Loading();
			if (this.Security.IsLoggedIn()) this.Security.LoadUserID();
			this.Security.UserID_Loaded();
			ParentPage.Page_Loading();

			// Page Load event
			Page_Load();
		}

		#region Dispose

		public void Dispose()
		{

			// Page Unload event
			Page_Terminate("");

		}

		#endregion

		//
		// Page_Terminate
		//
		public void Page_Terminate(string url)
		{
			Page_Unload();
			ParentPage.Page_Unloaded();

			// Page Redirecting event
			string sUrl = url;
			Page_Redirecting(ref sUrl);

			// Close connection
			Conn.Dispose();
			Company_AboutDictionary.Dispose();
			// Go to URL if specified
			if (ew_NotEmpty(sUrl)) {
				System.Web.HttpContext.Current.Response.Clear();
				System.Web.HttpContext.Current.Response.Redirect(sUrl);
			}
		}

		//
		// Page main
		//
		public void Page_Main()
		{

			// Load key parameters
			RecKeys = Company_AboutDictionary.GetRecordKeys(); // Load record keys
			string sFilter = Company_AboutDictionary.GetKeyFilter();
			if (ew_Empty(sFilter)) // Invalid key
				Page_Terminate("Company_AboutDictionarylist.aspx"); // Return to list

			// Set up filter (SQL WHERE clause)
			Company_AboutDictionary.CurrentFilter = sFilter;

			// Delete action
			if (Operators.CompareString(ew_Post("a_delete"), "", false) != 0)
				Company_AboutDictionary.CurrentAction = ew_Post("a_delete");
			else
				Company_AboutDictionary.CurrentAction = "I"; // Display record
			switch (Company_AboutDictionary.CurrentAction)
			{
				case "D": // Delete
					Company_AboutDictionary.SendEmail = true; // Send email on delete success
					if (DeleteRows()) { // Delete rows
						SuccessMessage = Language.Phrase("DeleteSuccess"); // Set up success message
						Page_Terminate(Company_AboutDictionary.ReturnUrl); // Return to caller
					}
					break;
			}
		}

		//
		// Load recordset
		//
		public SqlDataReader LoadRecordset()
		{

			// Call Recordset Selecting event
			string sFilter = Company_AboutDictionary.CurrentFilter;
			Company_AboutDictionary.Recordset_Selecting(ref sFilter);
			Company_AboutDictionary.CurrentFilter = sFilter;

			// Load list page SQL
			string sSql = Company_AboutDictionary.ListSQL;

			// Load recordset
			TotalRecs = -1;
			try
			{
				string sCountSql = Company_AboutDictionary.SelectCountSQL;
				if (DEBUG_ENABLED)
					ew_SetDebugMsg(sCountSql);
				TotalRecs = Conversions.ToInteger(Conn.ExecuteScalar(sCountSql));
			}
			catch (Exception)
			{
				TotalRecs = -1;
			}
			SqlDataReader rs = Conn.GetDataReader(sSql);

			// Count records by reading when the count SQL failed
			if (TotalRecs < 0 && rs != null && rs.HasRows) {
				TotalRecs = 0;
				while (rs.Read())
					TotalRecs += 1;
				rs.Close();
				rs = Conn.GetDataReader(sSql);
			}

			// Call Recordset Selected event
			Company_AboutDictionary.Recordset_Selected(rs);
			return rs;
		}

		//
		// Load row values from recordset
		//
		public void LoadRowValues(ref SqlDataReader dr)
		{
			if (dr == null)
				return;

			// Call Row Selected event
			OrderedDictionary row = Conn.GetRow(ref dr);
			Company_AboutDictionary.Row_Selected(ref row);
			Company_AboutDictionary.DictionaryID.DbValue = row["DictionaryID"];
			Company_AboutDictionary.AboutID.DbValue = row["AboutID"];
			Company_AboutDictionary.LanguageID.DbValue = row["LanguageID"];
			Company_AboutDictionary.Title.DbValue = row["Title"];
			Company_AboutDictionary.Description.DbValue = row["Description"];
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{

			// Call Row Rendering event
			Company_AboutDictionary.Row_Rendering();

			if (Company_AboutDictionary.RowType == EW_ROWTYPE_VIEW) { // View row

				// DictionaryID
				Company_AboutDictionary.DictionaryID.ViewValue = Company_AboutDictionary.DictionaryID.CurrentValue;
				Company_AboutDictionary.DictionaryID.ViewCustomAttributes = "";

				// AboutID
				if (ew_NotEmpty(Company_AboutDictionary.AboutID.CurrentValue)) {
					sFilterWrk = "[AboutID] = " + ew_AdjustSql(Company_AboutDictionary.AboutID.CurrentValue) + "";
					sSqlWrk = "SELECT [Title_Unused] FROM [dbo].[Company_About]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						Company_AboutDictionary.AboutID.ViewValue = drWrk["Title_Unused"];
					} else {
						Company_AboutDictionary.AboutID.ViewValue = Company_AboutDictionary.AboutID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					Company_AboutDictionary.AboutID.ViewValue = System.DBNull.Value;
				}
				Company_AboutDictionary.AboutID.ViewCustomAttributes = "";

				// LanguageID
				if (ew_NotEmpty(Company_AboutDictionary.LanguageID.CurrentValue)) {
					sFilterWrk = "[LanguageID] = " + ew_AdjustSql(Company_AboutDictionary.LanguageID.CurrentValue) + "";
					sSqlWrk = "SELECT [LanguageName] FROM [dbo].[Language]";
					sWhereWrk = "";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
					sSqlWrk += " ORDER BY [LanguageName] Asc";
					drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						Company_AboutDictionary.LanguageID.ViewValue = drWrk["LanguageName"];
					} else {
						Company_AboutDictionary.LanguageID.ViewValue = Company_AboutDictionary.LanguageID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					Company_AboutDictionary.LanguageID.ViewValue = System.DBNull.Value;
				}
				Company_AboutDictionary.LanguageID.ViewCustomAttributes = "";

				// Title
				Company_AboutDictionary.Title.ViewValue = Company_AboutDictionary.Title.CurrentValue;
				Company_AboutDictionary.Title.ViewCustomAttributes = "";

				// Description
				Company_AboutDictionary.Description.ViewValue = Company_AboutDictionary.Description.CurrentValue;
				Company_AboutDictionary.Description.ViewCustomAttributes = "";

				// AboutID
				Company_AboutDictionary.AboutID.LinkCustomAttributes = "";
				Company_AboutDictionary.AboutID.HrefValue = "";
				Company_AboutDictionary.AboutID.TooltipValue = "";

				// LanguageID
				Company_AboutDictionary.LanguageID.LinkCustomAttributes = "";
				Company_AboutDictionary.LanguageID.HrefValue = "";
				Company_AboutDictionary.LanguageID.TooltipValue = "";

				// Title
				Company_AboutDictionary.Title.LinkCustomAttributes = "";
				Company_AboutDictionary.Title.HrefValue = "";
				Company_AboutDictionary.Title.TooltipValue = "";

				// Description
				Company_AboutDictionary.Description.LinkCustomAttributes = "";
				Company_AboutDictionary.Description.HrefValue = "";
				Company_AboutDictionary.Description.TooltipValue = "";

			}

			// Call Row Rendered event
			if (Company_AboutDictionary.RowType != EW_ROWTYPE_AGGREGATEINIT)
				Company_AboutDictionary.Row_Rendered();

		}

		//
		// Delete records based on current filter
		//
		public bool DeleteRows()
		{
			bool DeleteRowsRet = false;
			SqlDataReader rs = null;
			string sKey = "";

			try {
				string sSql = Company_AboutDictionary.SQL;
				rs = Conn.GetDataReader(sSql);
				if (rs == null)
					return DeleteRowsRet;
				if (!rs.HasRows)
				{
					FailureMessage = Language.Phrase("NoRecord"); // No record found
					rs.Close();
					rs.Dispose();
					return DeleteRowsRet;
				}
			} catch (Exception e) {
				if (DEBUG_ENABLED) throw;
				FailureMessage = e.Message;
				return DeleteRowsRet;
			}

			// Check delete permission
			if (!Security.CanDelete) {
				FailureMessage = Language.Phrase("NoDeletePermission"); // No delete permission
				rs.Close();
				return DeleteRowsRet;
			}

			// Clone old rows
			ArrayList rsold = Conn.GetRows(ref rs);
			rs.Close();
			rs.Dispose();
			Conn.BeginTrans();
			DeleteRowsRet = true;

			// Call row deleting event
			if (DeleteRowsRet) {
				foreach (OrderedDictionary row in rsold)
				{
					DeleteRowsRet = Company_AboutDictionary.Row_Deleting(row);
					if (!DeleteRowsRet) break;
				}
			}
			if (DeleteRowsRet) {
				sKey = "";
				foreach (OrderedDictionary row in rsold)
				{
					string sThisKey = "";
					if (ew_NotEmpty(sThisKey))
						sThisKey += ",";
					sThisKey += Convert.ToString(row["DictionaryID"]);
					OrderedDictionary rowDelete = row;
					try {
						Company_AboutDictionary.Delete(ref rowDelete); // Delete
					} catch (Exception ex) {
						if (DEBUG_ENABLED) throw;
						FailureMessage = ex.Message;
						DeleteRowsRet = false;
						break;
					}
					if (Operators.CompareString(sKey, "", false) != 0)
						sKey += ", ";
					sKey += sThisKey;
				}
			} else {

				// Set up error message
				if (ew_NotEmpty(Company_AboutDictionary.CancelMessage)) {
					FailureMessage = Company_AboutDictionary.CancelMessage;
					Company_AboutDictionary.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("DeleteCancelled");
				}
			}
			if (DeleteRowsRet) {
				Conn.CommitTrans();
				foreach (OrderedDictionary row in rsold)
				{
					Company_AboutDictionary.Row_Deleted(row);
				}
			} else {
				Conn.RollbackTrans(); // Roll back all the rows
			}

			return DeleteRowsRet;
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

	}
	#endregion
}
