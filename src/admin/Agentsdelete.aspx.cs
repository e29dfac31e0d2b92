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
public class Agentsdelete : AspNetMaker9_Travel_System_Centralized, System.Web.SessionState.IRequiresSessionState
{

	public cAgents_delete Agents_delete;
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
		Agents_delete = new cAgents_delete(ref page);
		CurrentPage = Agents_delete;

		// Page init processing
		Agents_delete.Page_Init();

		// Buffer output and write headers
		Response.Buffer = true;
		ew_Header(false);

		// Page main processing
		Agents_delete.Page_Main();
	}

	protected void Page_Unload(System.Object sender, System.EventArgs e)
	{
		// Page Unload processing
		if (Agents_delete != null) Agents_delete.Dispose();
	}
	#endregion

	#region Class cAgents_delete

	//
	// Page class
	//
	public class cAgents_delete : AspNetMakerPage, IDisposable { // Page class
		private ArrayList RsWrk;
 		private System.Data.Common.DbDataReader drWrk;
		private string sSqlWrk;
		private string sWhereWrk;
		private string sFilterWrk;
		private string[] arwrk;
		private ArrayList alwrk;
		private OrderedDictionary odwrk;
		private string[] armultiwrk;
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
				if (Agents.UseTokenInUrl)
					functionReturnValue = functionReturnValue + "t=" + Agents.TableVar + "&";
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
			if (Agents.UseTokenInUrl) {
				bool IsPageRequestRet = false;
				object objForm = null;
				if (ObjForm != null) {
					objForm = ObjForm.GetValue("t");
					IsPageRequestRet = Operators.ConditionalCompareObjectEqual(Agents.TableVar, objForm, false);
				}
				if (Operators.CompareString(ew_Get("t"), "", false) != 0)
					IsPageRequestRet = Operators.CompareString(Agents.TableVar, ew_Get("t"), false) == 0;
				return IsPageRequestRet;
			} else {
				return true;
			}
		}

		public Agentsdelete AspNetPage
		{
			get
			{
				return (Agentsdelete)m_ParentPage;
			}
		}

		public cAgents Agents
		{
			get
			{
				return ParentPage.Agents;
			}
			set
			{
				ParentPage.Agents = value;
			}
		}

		public cUsers Users
		{
			get
			{
				return ParentPage.Users;
			}
			set
			{
				ParentPage.Users = value;
			}
		}

	

		//
		// Page class constructor
		//
		public cAgents_delete(ref AspNetMaker9_Travel_System_Centralized APage)
		{

			// Initialize
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "delete";
			m_PageObjName = "Agents_delete";
			m_PageObjTypeName = "cAgents_delete";
			AspNetMakerPage page;

			// Language object
			if (this.Language == null) {
				page = this;
				this.Language = new cLanguage(ref page);
			}

			// Table object (Agents)
			if (Agents == null) {
				page = this;
				Agents = new cAgents(ref page);
			}

			// Table object (Users)
			if (Users == null) {
				page = this;
				Users = new cUsers(ref page);
			}

			// Table name (for backward compatibility)
			m_TableName = "Agents";
			m_Table = Agents;
			CurrentTable = Agents;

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
				Page_Terminate("Agentslist.aspx"); // Return to list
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
			Agents.Dispose();
			Users.Dispose();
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
			RecKeys = Agents.GetRecordKeys(); // Load record keys
			string sFilter = Agents.GetKeyFilter();
			if (ew_Empty(sFilter)) // Invalid key
				Page_Terminate("Agentslist.aspx"); // Return to list

			// Set up filter (SQL WHERE clause)
			Agents.CurrentFilter = sFilter;

			// Delete action

            if (Operators.CompareString(ew_Post("a_delete"), "", false) != 0)
                Agents.CurrentAction = ew_Post("a_delete");
            else {

                Agents.CurrentAction = "I";
            }
            switch (Agents.CurrentAction)
            {
				case "D": // Delete
					Agents.SendEmail = true; // Send email on delete success
					if (DeleteRows()) { // Delete rows
						SuccessMessage = Language.Phrase("DeleteSuccess"); // Set up success message
						Page_Terminate(Agents.ReturnUrl); // Return to caller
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
			string sFilter = Agents.CurrentFilter;
			Agents.Recordset_Selecting(ref sFilter);
			Agents.CurrentFilter = sFilter;

			// Load list page SQL
			string sSql = Agents.ListSQL;

            // Load recordset
            TotalRecs = -1;
            try
            {
                string sCountSql = Agents.SelectCountSQL;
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
			Agents.Recordset_Selected(rs);
			return rs;
		}

		//
		// Load row based on key values
		//
		public bool LoadRow()
		{
			bool LoadRowRet = false;
            SqlDataReader rs = null;

			// Call Row Selecting event
			string sFilter = Agents.KeyFilter;
			Agents.Row_Selecting(ref sFilter);
			Agents.CurrentFilter = sFilter;

			// Load SQL based on filter
			string sSql = Agents.SQL;
			try {
                rs = Conn.GetTempDataReader(sSql);
                if (!rs.Read())
                {
                    return LoadRowRet;
                }
                LoadRowValues(ref rs);
				return true;
			} catch (Exception) {
				if (DEBUG_ENABLED) throw;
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
			if (dr == null)
				return;

			// Call Row Selected event
            OrderedDictionary row = Conn.GetRow(ref dr);
			Agents.Row_Selected(ref row);
			Agents.AgentID.DbValue = row["AgentID"];
			Agents.AgentName_Unused.DbValue = row["AgentName_Unused"];
			Agents.CountryID.DbValue = row["CountryID"];
			Agents.Phone.DbValue = row["Phone"];
			Agents.Fax.DbValue = row["Fax"];
			Agents.zEmail.DbValue = row["Email"];
			Agents.WebSite.DbValue = row["WebSite"];
			Agents.HotLine.DbValue = row["HotLine"];
			Agents.SenderEmail.DbValue = row["SenderEmail"];
			Agents.SenderName.DbValue = row["SenderName"];
			Agents.BCC.DbValue = row["BCC"];
			Agents.GoogleMap.DbValue = row["GoogleMap"];
            Agents.Show.DbValue = Interaction.IIf(ew_ConvertToBool(row["Show"]), "1", "0");
			Agents.UserID_Add.DbValue = row["UserID_Add"];
			Agents.Date_Add.DbValue = row["Date_Add"];
			Agents.UserID_Edit.DbValue = row["UserID_Edit"];
			Agents.Date_Edit.DbValue = row["Date_Edit"];
		}

		//
		// Render row values based on field settings
		//
		public void RenderRow()
		{

			// Call Row Rendering event
			Agents.Row_Rendering();

			if (Agents.RowType == EW_ROWTYPE_VIEW) { // View row

				// AgentID
				Agents.AgentID.ViewValue = Agents.AgentID.CurrentValue;
				Agents.AgentID.ViewCustomAttributes = "";

				// AgentName_Unused
				Agents.AgentName_Unused.ViewValue = Agents.AgentName_Unused.CurrentValue;
				Agents.AgentName_Unused.ViewCustomAttributes = "";

				// CountryID
				if (ew_NotEmpty(Agents.CountryID.CurrentValue)) {
					sFilterWrk = "[CountryID] = " + ew_AdjustSql(Agents.CountryID.CurrentValue) + "";
					sSqlWrk = "SELECT [Name_Unused] FROM [dbo].[Country]";
					sWhereWrk = "";
                    sLookupTblFilter = "[IsActiveWebsite] = 1";
                    if (ew_NotEmpty(sLookupTblFilter))
                        sWhereWrk += "(" + sLookupTblFilter + ")";
					if (Operators.CompareString(sFilterWrk, "", false) != 0) {
						if (Operators.CompareString(sWhereWrk, "", false) != 0)
							sWhereWrk += " AND ";
						sWhereWrk += "(" + sFilterWrk + ")";
					}
					if (Operators.CompareString(sWhereWrk, "", false) != 0)
						sSqlWrk += " WHERE " + sWhereWrk;
                    sSqlWrk += " ORDER BY [Name_Unused] Asc";
                    drWrk = Conn.GetTempDataReader(sSqlWrk);
					if (drWrk.Read()) {
						Agents.CountryID.ViewValue = drWrk["Name_Unused"];
					} else {
						Agents.CountryID.ViewValue = Agents.CountryID.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					Agents.CountryID.ViewValue = System.DBNull.Value;
				}
				Agents.CountryID.ViewCustomAttributes = "";

				// Phone
				Agents.Phone.ViewValue = Agents.Phone.CurrentValue;
				Agents.Phone.ViewCustomAttributes = "";

				// Fax
				Agents.Fax.ViewValue = Agents.Fax.CurrentValue;
				Agents.Fax.ViewCustomAttributes = "";

				// Email
				Agents.zEmail.ViewValue = Agents.zEmail.CurrentValue;
				Agents.zEmail.ViewCustomAttributes = "";

				// WebSite
				Agents.WebSite.ViewValue = Agents.WebSite.CurrentValue;
				Agents.WebSite.ViewCustomAttributes = "";

				// HotLine
				Agents.HotLine.ViewValue = Agents.HotLine.CurrentValue;
				Agents.HotLine.ViewCustomAttributes = "";

				// SenderEmail
				Agents.SenderEmail.ViewValue = Agents.SenderEmail.CurrentValue;
				Agents.SenderEmail.ViewCustomAttributes = "";

				// SenderName
				Agents.SenderName.ViewValue = Agents.SenderName.CurrentValue;
				Agents.SenderName.ViewCustomAttributes = "";

				// BCC
				Agents.BCC.ViewValue = Agents.BCC.CurrentValue;
				Agents.BCC.ViewCustomAttributes = "";

				// GoogleMap
				Agents.GoogleMap.ViewValue = Agents.GoogleMap.CurrentValue;
				Agents.GoogleMap.ViewCustomAttributes = "";

				// Show
				if (Operators.CompareString(Convert.ToString(Agents.Show.CurrentValue), "1", false) == 0) {
                    Agents.Show.ViewValue = Interaction.IIf(Operators.CompareString(Agents.Show.FldTagCaption(1), "", false) != 0, Agents.Show.FldTagCaption(1), "Y");
				} else {
					Agents.Show.ViewValue = Interaction.IIf(Operators.CompareString(Agents.Show.FldTagCaption(2), "", false) != 0, Agents.Show.FldTagCaption(2), "N");
				}
				Agents.Show.ViewCustomAttributes = "";

				// UserID_Add
				if (ew_NotEmpty(Agents.UserID_Add.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(Agents.UserID_Add.CurrentValue) + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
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
						Agents.UserID_Add.ViewValue = drWrk["FullName"];
					} else {
						Agents.UserID_Add.ViewValue = Agents.UserID_Add.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					Agents.UserID_Add.ViewValue = System.DBNull.Value;
				}
				Agents.UserID_Add.ViewCustomAttributes = "";

				// Date_Add
				Agents.Date_Add.ViewValue = Agents.Date_Add.CurrentValue;
				Agents.Date_Add.ViewValue = ew_FormatDateTime(Agents.Date_Add.ViewValue, 11);
				Agents.Date_Add.ViewCustomAttributes = "";

				// UserID_Edit
				if (ew_NotEmpty(Agents.UserID_Edit.CurrentValue)) {
					sFilterWrk = "[UserID] = " + ew_AdjustSql(Agents.UserID_Edit.CurrentValue) + "";
					sSqlWrk = "SELECT [FullName] FROM [dbo].[Users]";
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
						Agents.UserID_Edit.ViewValue = drWrk["FullName"];
					} else {
						Agents.UserID_Edit.ViewValue = Agents.UserID_Edit.CurrentValue;
					}
					Conn.CloseTempDataReader();
				} else {
					Agents.UserID_Edit.ViewValue = System.DBNull.Value;
				}
				Agents.UserID_Edit.ViewCustomAttributes = "";

				// Date_Edit
				Agents.Date_Edit.ViewValue = Agents.Date_Edit.CurrentValue;
				Agents.Date_Edit.ViewValue = ew_FormatDateTime(Agents.Date_Edit.ViewValue, 11);
				Agents.Date_Edit.ViewCustomAttributes = "";

				// AgentID
				Agents.AgentID.LinkCustomAttributes = "";
				Agents.AgentID.HrefValue = "";
				Agents.AgentID.TooltipValue = "";

				// AgentName_Unused
				Agents.AgentName_Unused.LinkCustomAttributes = "";
				Agents.AgentName_Unused.HrefValue = "";
				Agents.AgentName_Unused.TooltipValue = "";

				// CountryID
				Agents.CountryID.LinkCustomAttributes = "";
				Agents.CountryID.HrefValue = "";
				Agents.CountryID.TooltipValue = "";

				// Phone
				Agents.Phone.LinkCustomAttributes = "";
				Agents.Phone.HrefValue = "";
				Agents.Phone.TooltipValue = "";

				// HotLine
				Agents.HotLine.LinkCustomAttributes = "";
				Agents.HotLine.HrefValue = "";
				Agents.HotLine.TooltipValue = "";

				// Show
				Agents.Show.LinkCustomAttributes = "";
				Agents.Show.HrefValue = "";
				Agents.Show.TooltipValue = "";

			}

			// Call Row Rendered event
			if (Agents.RowType != EW_ROWTYPE_AGGREGATEINIT)
				Agents.Row_Rendered();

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
                string sSql = Agents.SQL;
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
				return DeleteRowsRet;
			}

			// Clone old rows

            var rsold = Conn.GetRows(ref rs);
			rs.Close();
            rs.Dispose();
            Conn.BeginTrans();
            DeleteRowsRet = true;

            // Call row deleting event
			if (DeleteRowsRet) {
                foreach(OrderedDictionary row in rsold)
                {
                    DeleteRowsRet = Agents.Row_Deleting(row);
					if (!DeleteRowsRet) break;
				}
			}
			if (DeleteRowsRet) {
				sKey = "";
                foreach(OrderedDictionary row in rsold)
                {
                    string sThisKey = "";
                    if (ew_NotEmpty(sThisKey))
						sThisKey += ",";
                    sThisKey += Convert.ToString(row["AgentID"]);
                    OrderedDictionary rowDelete = row;
                    try {
                        Agents.Delete(ref rowDelete); // Delete
                    } catch (Exception ex) {
                        if (DEBUG_ENABLED) throw;
                        FailureMessage = ex.Message;
                        Conn.RollbackTrans();
                        return false;
                    }
                    if (Operators.CompareString(sKey, "", false) != 0)
						sKey += ", ";
					sKey += sThisKey;
				}
			} else {

				// Set up error message
				if (ew_NotEmpty(Agents.CancelMessage)) {
					FailureMessage = Agents.CancelMessage;
					Agents.CancelMessage = "";
				} else {
					FailureMessage = Language.Phrase("DeleteCancelled");
				}
			}
			if (DeleteRowsRet) {
                Conn.CommitTrans();
                foreach(OrderedDictionary row in rsold)
                {
                    Agents.Row_Deleted(row);
                }
            } else {
                Conn.RollbackTrans();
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
