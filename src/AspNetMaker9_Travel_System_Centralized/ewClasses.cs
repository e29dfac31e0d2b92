using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Xml;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Base of page objects: the global objects live on the ASP.NET page
	//
	public class AspNetMakerBase
	{
		public AspNetMaker9_Travel_System_Centralized m_ParentPage;

		public AspNetMaker9_Travel_System_Centralized ParentPage {
			get { return m_ParentPage; }
			set { m_ParentPage = value; }
		}

		public cLanguage Language {
			get { return m_ParentPage.Language; }
			set { m_ParentPage.Language = value; }
		}

		public cAdvancedSecurity Security {
			get { return m_ParentPage.Security; }
			set { m_ParentPage.Security = value; }
		}

		public cConnection Conn {
			get { return m_ParentPage.Conn; }
			set { m_ParentPage.Conn = value; }
		}
	}

	//
	// Page object
	//
	public class AspNetMakerPage : AspNetMakerBase
	{
		public AspNetMakerPage m_Page;
		public string m_PageID;
		public string m_PageObjName;
		public string m_PageObjTypeName;
		public string m_TableName;
		public cTable m_Table;
		public cFormObj ObjForm;

		public string TableName {
			get { return m_TableName; }
		}
	}

	//
	// Connection (opened on first use, one per ASP.NET page)
	//
	public class cConnection : IDisposable
	{
		public SqlConnection Conn;
		private SqlTransaction m_Trans;
		private SqlDataReader m_TempDataReader;

		private SqlConnection DbConn {
			get {
				if (Conn == null) {
					Conn = new SqlConnection(EW_DB_CONNECTION_STRING);
					Conn.Open();
				}
				return Conn;
			}
		}

		private SqlCommand GetCommand(string sql) {
			SqlCommand cmd = new SqlCommand(sql, DbConn);
			cmd.Transaction = m_Trans;
			return cmd;
		}

		// Execute SQL, return the number of rows affected
		public int Execute(string sql) {
			using (SqlCommand cmd = GetCommand(sql))
				return cmd.ExecuteNonQuery();
		}

		public object ExecuteScalar(string sql) {
			using (SqlCommand cmd = GetCommand(sql))
				return cmd.ExecuteScalar();
		}

		public SqlDataReader GetDataReader(string sql) {
			return GetCommand(sql).ExecuteReader();
		}

		// Reader that the next temp reader closes
		public SqlDataReader GetTempDataReader(string sql) {
			CloseTempDataReader();
			m_TempDataReader = GetDataReader(sql);
			return m_TempDataReader;
		}

		public void CloseTempDataReader() {
			if (m_TempDataReader != null) m_TempDataReader.Close();
			m_TempDataReader = null;
		}

		// Current row as field name/value pairs
		public OrderedDictionary GetRow(ref SqlDataReader dr) {
			if (dr == null || dr.IsClosed) return null;
			OrderedDictionary row = new OrderedDictionary();
			for (int i = 0; i < dr.FieldCount; i++)
				row[dr.GetName(i)] = dr.GetValue(i);
			return row;
		}

		public ArrayList GetRows(ref SqlDataReader dr) {
			ArrayList rows = new ArrayList();
			while (dr.Read())
				rows.Add(GetRow(ref dr));
			return rows;
		}

		public ArrayList GetRows(string sql) {
			SqlDataReader dr = GetDataReader(sql);
			try {
				return GetRows(ref dr);
			} finally {
				dr.Close();
			}
		}

		public object GetLastInsertId() {
			return ExecuteScalar("SELECT @@IDENTITY");
		}

		public void BeginTrans() {
			m_Trans = DbConn.BeginTransaction();
		}

		public void CommitTrans() {
			if (m_Trans != null) m_Trans.Commit();
			m_Trans = null;
		}

		public void RollbackTrans() {
			if (m_Trans != null) m_Trans.Rollback();
			m_Trans = null;
		}

		public void Dispose() {
			CloseTempDataReader();
			if (Conn != null) Conn.Close();
			Conn = null;
			m_Trans = null;
		}
	}

	//
	// Language (phrases of the language file)
	//
	public class cLanguage
	{
		private static Dictionary<string, string> m_Phrases;

		public cLanguage(ref AspNetMakerPage APage) {
			if (m_Phrases != null) return;
			Dictionary<string, string> phrases = new Dictionary<string, string>();
			XmlDocument doc = new XmlDocument();
			doc.Load(HttpContext.Current.Server.MapPath(EW_LANGUAGE_FILE));
			foreach (XmlElement node in doc.SelectNodes("//phrase")) {
				string key = node.GetAttribute("id");
				for (XmlElement parent = (XmlElement)node.ParentNode; parent.Name == "table" || parent.Name == "field"; parent = (XmlElement)parent.ParentNode)
					key = parent.GetAttribute("id") + "/" + key; // Table/field phrase
				phrases[key] = node.GetAttribute("value");
			}
			m_Phrases = phrases;
		}

		private string Get(string key) {
			string value;
			return m_Phrases.TryGetValue(key, out value) ? value : "";
		}

		public string Phrase(string id) {
			return Get(id);
		}

		public string TablePhrase(string tblVar, string id) {
			return Get(tblVar + "/" + id);
		}

		public string FieldPhrase(string tblVar, string fldVar, string id) {
			return Get(tblVar + "/" + fldVar + "/" + id);
		}
	}

	//
	// Advanced security: login state in the session, user level permissions from the database
	//
	public class cAdvancedSecurity
	{
		private AspNetMakerBase m_Page;
		private int m_Permission;

		public cAdvancedSecurity(ref AspNetMakerBase APage) {
			m_Page = APage;
		}

		public bool IsLoggedIn() {
			return ew_SameStr(get_ew_Session(EW_SESSION_STATUS), "login");
		}

		// Auto login (no remembered login is kept)
		public void AutoLogin() {
		}

		public void SaveLastUrl() {
			set_ew_Session(EW_SESSION_LAST_URL, ew_CurrentUrl());
		}

		public string LastUrl {
			get { return Convert.ToString(get_ew_Session(EW_SESSION_LAST_URL)); }
		}

		public int CurrentUserLevelID {
			get { return ew_ConvertToInt(get_ew_Session(EW_SESSION_USER_LEVEL_ID)); }
		}

		// Validate user name and password against the Users table (salt:hash), log in on success
		public bool ValidateUser(string usr, string pwd) {
			ArrayList rows = m_Page.Conn.GetRows("SELECT * FROM [dbo].[Users] WHERE [UserName] = '" + ew_AdjustSql(usr) + "'");
			string[] arPassword = rows.Count == 0 ? new string[0] : Convert.ToString(((OrderedDictionary)rows[0])["Password"]).Split(':');
			if (arPassword.Length != 2 || arPassword[1] != ew_PasswordHash(pwd, arPassword[0])) {
				set_ew_Session(EW_SESSION_STATUS, ""); // Not logged in
				return false;
			}
			OrderedDictionary row = (OrderedDictionary)rows[0];
			set_ew_Session(EW_SESSION_STATUS, "login");
			set_ew_Session(EW_SESSION_USER_NAME, row["UserName"]);
			set_ew_Session(EW_SESSION_USER_ID, row["UserID"]);
			set_ew_Session(EW_SESSION_PARENT_USER_ID, row["CompanyID"]);
			set_ew_Session(EW_SESSION_USER_LEVEL_ID, row["UserLevel"]);
			return true;
		}

		// Permission of the current user level on a table (administrator: all)
		public int TablePermission(string tableName) {
			if (!IsLoggedIn()) return 0;
			if (CurrentUserLevelID == -1) return EW_ALLOW_ADD | EW_ALLOW_DELETE | EW_ALLOW_EDIT | EW_ALLOW_LIST | EW_ALLOW_VIEW;
			return ew_ConvertToInt(m_Page.Conn.ExecuteScalar("SELECT [Permission] FROM [dbo].[UserLevelPermissions] WHERE [UserLevelID] = " + CurrentUserLevelID + " AND [TableName] = '" + ew_AdjustSql(tableName) + "'"));
		}

		public void LoadCurrentUserLevel(string tableName) {
			m_Permission = TablePermission(tableName);
		}

		public bool CanAdd { get { return (m_Permission & EW_ALLOW_ADD) != 0; } }
		public bool CanDelete { get { return (m_Permission & EW_ALLOW_DELETE) != 0; } }
		public bool CanEdit { get { return (m_Permission & EW_ALLOW_EDIT) != 0; } }
		public bool CanList { get { return (m_Permission & EW_ALLOW_LIST) != 0; } }
		public bool CanView { get { return (m_Permission & EW_ALLOW_VIEW) != 0; } }

		public bool AllowList(string tableName) {
			return (TablePermission(tableName) & EW_ALLOW_LIST) != 0;
		}

		// User ID of the session
		public void LoadUserID() {
		}

		// TablePermission Loading event
		public void TablePermission_Loading() {
		}

		// TablePermission Loaded event
		public void TablePermission_Loaded() {
		}

		// UserID Loading event
		public void UserID_Loading() {
		}

		// UserID Loaded event
		public void UserID_Loaded() {
		}
	}

	//
	// Form object (posted values; Index > 0 reads row n of a grid, "x_Fld" as "xn_Fld")
	//
	public class cFormObj
	{
		public int Index = 0;

		public string GetIndexedName(string name) {
			if (Index <= 0 || name.IndexOf("_") < 0) return name;
			return name.Substring(0, name.IndexOf("_")) + Index + name.Substring(name.IndexOf("_"));
		}

		public object GetValue(string name) {
			return HttpContext.Current.Request.Form[GetIndexedName(name)];
		}

		public bool HasValue(string name) {
			return GetValue(name) != null;
		}

		public HttpPostedFile GetFile(string name) {
			return HttpContext.Current.Request.Files[GetIndexedName(name)];
		}
	}

	//
	// List options (links written in a row)
	//
	public class cListOptions
	{
		public ArrayList Items = new ArrayList();
		public string Tag = "td";
		public string Separator = "";

		public cListOption Add(string name) {
			cListOption item = new cListOption();
			item.Name = name;
			Items.Add(item);
			return item;
		}

		public void HideAllOptions() {
			foreach (cListOption item in Items)
				item.Visible = false;
		}

		// Write the visible options
		public void Render(string part) {
			string html = "";
			foreach (cListOption item in Items) {
				if (!item.Visible) continue;
				if (html != "") html += Separator;
				html += item.Body;
			}
			if (html != "") ew_Write("<" + Tag + " class=\"ewListOptions\">" + html + "</" + Tag + ">");
		}
	}

	public class cListOption
	{
		public string Name;
		public string Body = "";
		public bool Visible = true;
	}

	//
	// Upload of a field: the posted file, kept in the session between posts
	//
	public class cUpload
	{
		private string m_Key;
		private string m_FldVar;
		private cFormObj m_Form;
		public int Index = 0;
		public object DbValue = DBNull.Value; // File name in the database
		public object Value = DBNull.Value; // Posted file content
		public string FileName = "";
		public long FileSize = 0;
		public string Action = "";
		public string Message = "";

		public cUpload(string tblVar, string fldVar) {
			m_Key = EW_PROJECT_NAME + "_" + tblVar + "_" + fldVar + "_Upload_";
			m_FldVar = fldVar;
		}

		private string Key(string name) {
			return m_Key + Index + "_" + name;
		}

		public void SetForm(ref cFormObj objForm) {
			m_Form = objForm;
		}

		// Read the action and the posted file
		public bool UploadFile() {
			try {
				Action = Convert.ToString(m_Form.GetValue("a" + m_FldVar.Substring(1)));
				HttpPostedFile file = m_Form.GetFile(m_FldVar);
				Value = DBNull.Value;
				FileName = "";
				FileSize = 0;
				if (file != null && file.ContentLength > 0) {
					byte[] data = new BinaryReader(file.InputStream).ReadBytes(file.ContentLength);
					Value = data;
					FileName = Path.GetFileName(file.FileName);
					FileSize = data.Length;
				}
				return true;
			} catch (Exception e) {
				Message = e.Message;
				return false;
			}
		}

		// Save the file into the upload folder
		public bool SaveToFile(string path, string newFileName, bool overwrite) {
			if (!(Value is byte[]) || ew_Empty(newFileName)) return false;
			string folder = ew_UploadPathEx("True", path);
			Directory.CreateDirectory(folder);
			if (!overwrite && File.Exists(folder + newFileName)) return false;
			File.WriteAllBytes(folder + newFileName, (byte[])Value);
			return true;
		}

		public void SaveToSession() {
			set_ew_Session(Key("Action"), Action);
			set_ew_Session(Key("FileName"), FileName);
			set_ew_Session(Key("FileSize"), FileSize);
			set_ew_Session(Key("Value"), Value);
		}

		public void RestoreFromSession() {
			Action = Convert.ToString(get_ew_Session(Key("Action")));
			FileName = Convert.ToString(get_ew_Session(Key("FileName")));
			FileSize = Convert.ToInt64(get_ew_Session(Key("FileSize")));
			Value = get_ew_Session(Key("Value")) ?? DBNull.Value;
		}

		public void RestoreDbFromSession() {
			DbValue = DBNull.Value; // The add pages keep no database value between posts
		}

		public void RemoveFromSession() {
			foreach (string name in new string[] { "Action", "FileName", "FileSize", "Value" })
				HttpContext.Current.Session.Remove(Key(name));
		}
	}
}
