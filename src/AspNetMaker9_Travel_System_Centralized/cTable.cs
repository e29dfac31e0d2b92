using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;

public partial class AspNetMaker9_Travel_System_Centralized
{

	// Field types (ADO data type codes)
	public const int EW_DATATYPE_INTEGER = 3;
	public const int EW_DATATYPE_BOOLEAN = 11;
	public const int EW_DATATYPE_DATE = 135;
	public const int EW_DATATYPE_STRING = 202;
	public const int EW_DATATYPE_MEMO = 203;

	//
	// Table object: the SQL, keys, URLs and events of one table
	//
	public class cTable : IDisposable
	{
		protected AspNetMakerPage m_Page;
		public string TableVar;
		public string TableName;
		public List<cField> Fields = new List<cField>();
		public cField KeyField;
		public bool UseTokenInUrl = false;
		public string Export = "";
		public string CurrentAction = "";
		public string CurrentMode = "";
		public string CurrentFilter = "";
		public string SqlOrderBy = "";
		public int RowType;
		public bool EventCancelled = false;
		public bool SendEmail = false;
		public string CancelMessage = "";
		public string TableCustomInnerHtml = "";
		public bool DetailAdd = true;
		public Hashtable RowAttrs = new Hashtable();

		public cTable(ref AspNetMakerPage APage, string tblVar, string tblName) {
			m_Page = APage;
			TableVar = tblVar;
			TableName = tblName;
		}

		// Add a field; the first one added with isKey is the key
		protected cField NewField(string fldVar, string fldName, int fldType, bool isKey) {
			cField fld = new cField(this, fldVar, fldName, fldType);
			Fields.Add(fld);
			if (isKey) KeyField = fld;
			return fld;
		}

		public cLanguage Language {
			get { return m_Page.Language; }
		}

		public string TableCaption {
			get { return Language.TablePhrase(TableVar, "TblCaption"); }
		}

		public string RowAttributes {
			get { return ew_AttributesString(RowAttrs, ""); }
		}

		// Session values of the table
		private string SessionName(string name) {
			return EW_PROJECT_NAME + "_" + TableVar + "_" + name;
		}

		public string GetKey(string name) {
			return Convert.ToString(get_ew_Session(SessionName("Key_" + name)));
		}

		public void SetKey(string name, object value) {
			set_ew_Session(SessionName("Key_" + name), value);
		}

		public string CurrentDetailTable {
			get { return Convert.ToString(get_ew_Session(SessionName("DetailTable"))); }
			set { set_ew_Session(SessionName("DetailTable"), value); }
		}

		public string CurrentMasterTable {
			get { return Convert.ToString(get_ew_Session(SessionName("MasterTable"))); }
			set { set_ew_Session(SessionName("MasterTable"), value); }
		}

		public int StartRecordNumber {
			get { return ew_ConvertToInt(get_ew_Session(SessionName("start"))); }
			set { set_ew_Session(SessionName("start"), value); }
		}

		public string ExportReturnUrl {
			get { return Convert.ToString(get_ew_Session(SessionName("exportreturn"))); }
			set { set_ew_Session(SessionName("exportreturn"), value); }
		}

		// Return URL (the list page unless one is kept)
		public string ReturnUrl {
			get {
				string url = Convert.ToString(get_ew_Session(SessionName("return")));
				return ew_NotEmpty(url) ? url : ListUrl;
			}
			set { set_ew_Session(SessionName("return"), value); }
		}

		// URLs
		public string ListUrl { get { return TableVar + "list.aspx"; } }
		public string AddUrl { get { return TableVar + "add.aspx"; } }
		public string ViewUrl { get { return KeyUrl(TableVar + "view.aspx"); } }
		public string EditUrl { get { return KeyUrl(TableVar + "edit.aspx"); } }
		public string CopyUrl { get { return KeyUrl(TableVar + "add.aspx"); } }
		public string DeleteUrl { get { return KeyUrl(TableVar + "delete.aspx"); } }

		public string KeyUrl(string url) {
			if (ew_Empty(KeyField.CurrentValue)) return "javascript:alert(ewLanguage.Phrase('InvalidRecord'));";
			return url + "?" + KeyField.FldName + "=" + ew_UrlEncode(KeyField.CurrentValue);
		}

		//
		// SQL
		//
		public virtual string SqlWhere {
			get { return ""; }
		}

		private string WhereClause() {
			string sWhere = SqlWhere;
			if (ew_NotEmpty(CurrentFilter)) sWhere = (sWhere != "") ? "(" + sWhere + ") AND (" + CurrentFilter + ")" : CurrentFilter;
			return (sWhere != "") ? " WHERE " + sWhere : "";
		}

		public string SQL {
			get { return "SELECT * FROM [dbo].[" + TableName + "]" + WhereClause() + ((SqlOrderBy != "") ? " ORDER BY " + SqlOrderBy : ""); }
		}

		public string ListSQL {
			get { return SQL; }
		}

		public string SelectCountSQL {
			get { return "SELECT COUNT(*) FROM [dbo].[" + TableName + "]" + WhereClause(); }
		}

		// Filter of the key field's current value
		public string KeyFilter {
			get { return KeyFilterOf(KeyField.CurrentValue); }
		}

		private string KeyFilterOf(object value) {
			if (KeyField.FldType == EW_DATATYPE_INTEGER && !Microsoft.VisualBasic.Information.IsNumeric(value)) return "0=1"; // Invalid key
			return "[" + KeyField.FldName + "] = " + KeyField.SqlValue(value);
		}

		// Keys posted as key_m or given in the query string
		public ArrayList GetRecordKeys() {
			ArrayList keys = new ArrayList();
			string[] posted = HttpContext.Current.Request.Form.GetValues("key_m");
			if (posted != null)
				keys.AddRange(posted);
			else if (ew_NotEmpty(ew_Get(KeyField.FldName)))
				keys.Add(ew_Get(KeyField.FldName));
			return keys;
		}

		public string GetKeyFilter() {
			string sFilter = "";
			foreach (object key in GetRecordKeys()) {
				if (sFilter != "") sFilter += " OR ";
				sFilter += "(" + KeyFilterOf(key) + ")";
			}
			return sFilter;
		}

		public void Insert(ref OrderedDictionary rs) {
			string sNames = "", sValues = "";
			foreach (DictionaryEntry e in rs) {
				if (sNames != "") { sNames += ", "; sValues += ", "; }
				sNames += "[" + e.Key + "]";
				sValues += FieldByName(Convert.ToString(e.Key)).SqlValue(e.Value);
			}
			m_Page.Conn.Execute("INSERT INTO [dbo].[" + TableName + "] (" + sNames + ") VALUES (" + sValues + ")");
		}

		// Update the rows of the current filter
		public int Update(ref OrderedDictionary rs) {
			string sSet = "";
			foreach (DictionaryEntry e in rs) {
				if (sSet != "") sSet += ", ";
				sSet += "[" + e.Key + "] = " + FieldByName(Convert.ToString(e.Key)).SqlValue(e.Value);
			}
			return m_Page.Conn.Execute("UPDATE [dbo].[" + TableName + "] SET " + sSet + WhereClause());
		}

		// Delete the row of the key in rs
		public void Delete(ref OrderedDictionary rs) {
			m_Page.Conn.Execute("DELETE FROM [dbo].[" + TableName + "] WHERE " + KeyFilterOf(rs[KeyField.FldName]));
		}

		public cField FieldByName(string name) {
			return Fields.Find(fld => fld.FldName == name);
		}

		// Reset attributes of the table and its fields
		public void ResetAttrs() {
			RowAttrs.Clear();
			foreach (cField fld in Fields)
				fld.ResetAttrs();
		}

		// Field titles as the edit controls' titles
		public void SetupFieldTitles() {
			foreach (cField fld in Fields) {
				string sTitle = Language.FieldPhrase(TableVar, fld.FldVar.Substring(2), "FldTitle");
				if (sTitle != "") fld.EditAttrs["title"] = sTitle;
			}
		}

		public void Dispose() {
		}

		// Recordset Selecting event
		public virtual void Recordset_Selecting(ref string filter) {
		}

		// Recordset Selected event
		public virtual void Recordset_Selected(SqlDataReader rs) {
		}

		// Row Selecting event
		public virtual void Row_Selecting(ref string filter) {
		}

		// Row Selected event
		public virtual void Row_Selected(ref OrderedDictionary rs) {
		}

		// Row Rendering event
		public virtual void Row_Rendering() {
		}

		// Row Rendered event
		public virtual void Row_Rendered() {
		}

		// Row Inserting event
		public virtual bool Row_Inserting(OrderedDictionary rsold, ref OrderedDictionary rsnew) {
			return true;
		}

		// Row Inserted event
		public virtual void Row_Inserted(OrderedDictionary rsold, OrderedDictionary rsnew) {
		}

		// Row Updating event
		public virtual bool Row_Updating(OrderedDictionary rsold, ref OrderedDictionary rsnew) {
			return true;
		}

		// Row Updated event
		public virtual void Row_Updated(OrderedDictionary rsold, OrderedDictionary rsnew) {
		}

		// Row Deleting event
		public virtual bool Row_Deleting(OrderedDictionary rs) {
			return true;
		}

		// Row Deleted event
		public virtual void Row_Deleted(OrderedDictionary rs) {
		}
	}

	//
	// Field object
	//
	public class cField
	{
		private cTable m_Table;
		private cUpload m_Upload;
		private object m_FormValue;
		public string FldVar; // "x_" + field variable name
		public string FldName;
		public int FldType;
		public object CurrentValue;
		public object OldValue;
		public object ViewValue;
		public object EditValue;
		public object HrefValue = "";
		public string TooltipValue = "";
		public string ViewCustomAttributes = "";
		public string EditCustomAttributes = "";
		public string LinkCustomAttributes = "";
		public Hashtable CellAttrs = new Hashtable();
		public Hashtable ViewAttrs = new Hashtable();
		public Hashtable EditAttrs = new Hashtable();
		public Hashtable LinkAttrs = new Hashtable();
		public bool Visible = true;
		public bool ReadOnly = false;
		public bool FldIsDetailKey = false;
		public string FldErrMsg = "";
		public string CustomMsg = "";
		public string UploadPath = EW_UPLOAD_DEST_PATH;

		public cField(cTable table, string fldVar, string fldName, int fldType) {
			m_Table = table;
			FldVar = "x_" + fldVar;
			FldName = fldName;
			FldType = fldType;
		}

		public object DbValue {
			get { return CurrentValue; }
			set { CurrentValue = value; }
		}

		public object FormValue {
			get { return m_FormValue; }
			set { m_FormValue = value; CurrentValue = value; }
		}

		public string QueryStringValue {
			get { return Convert.ToString(CurrentValue); }
			set { CurrentValue = value; }
		}

		// Master key value kept in the session
		public object SessionValue {
			get { return get_ew_Session(EW_PROJECT_NAME + "_" + m_Table.TableVar + "_" + FldVar + "_SessionValue"); }
			set { set_ew_Session(EW_PROJECT_NAME + "_" + m_Table.TableVar + "_" + FldVar + "_SessionValue", value); }
		}

		public cUpload Upload {
			get {
				if (m_Upload == null) m_Upload = new cUpload(m_Table.TableVar, FldVar);
				return m_Upload;
			}
		}

		public string FldCaption {
			get {
				string sCaption = m_Table.Language.FieldPhrase(m_Table.TableVar, FldVar.Substring(2), "FldCaption");
				return (sCaption != "") ? sCaption : FldName;
			}
		}

		public string FldTagCaption(int i) {
			return m_Table.Language.FieldPhrase(m_Table.TableVar, FldVar.Substring(2), "FldTagValue" + i);
		}

		public object ListViewValue {
			get { return ew_Empty(ViewValue) ? "&nbsp;" : ViewValue; }
		}

		public string CellAttributes {
			get { return ew_AttributesString(CellAttrs, ""); }
		}

		public string ViewAttributes {
			get { return ew_AttributesString(ViewAttrs, ViewCustomAttributes); }
		}

		public string EditAttributes {
			get { return ew_AttributesString(EditAttrs, EditCustomAttributes); }
		}

		// Link attributes (none without a link)
		public string LinkAttributes {
			get {
				if (ew_Empty(HrefValue)) return "";
				Hashtable attrs = (Hashtable)LinkAttrs.Clone();
				attrs["href"] = HrefValue;
				return ew_AttributesString(attrs, LinkCustomAttributes);
			}
		}

		public void ResetAttrs() {
			CellAttrs.Clear();
			ViewAttrs.Clear();
			EditAttrs.Clear();
			LinkAttrs.Clear();
			ViewCustomAttributes = "";
			EditCustomAttributes = "";
			LinkCustomAttributes = "";
		}

		// Set the field's value in rs (empty: default value)
		public void SetDbValue(ref OrderedDictionary rs, object value, object def, bool skip) {
			if (skip) return;
			object v = def;
			if (ew_NotEmpty(value)) {
				switch (FldType) {
					case EW_DATATYPE_INTEGER:
						long l;
						v = long.TryParse(Convert.ToString(value).Trim(), out l) ? (object)l : def;
						break;
					case EW_DATATYPE_BOOLEAN:
						v = ew_ConvertToBool(value);
						break;
					default:
						v = value;
						break;
				}
			}
			rs[FldName] = v;
		}

		// Value as SQL literal
		public string SqlValue(object value) {
			if (value == null || Convert.IsDBNull(value)) return "NULL";
			switch (FldType) {
				case EW_DATATYPE_INTEGER:
					return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
				case EW_DATATYPE_BOOLEAN:
					return ew_ConvertToBool(value) ? "1" : "0";
				case EW_DATATYPE_DATE:
					DateTime dt = (value is DateTime) ? (DateTime)value : DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture);
					return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
				default:
					return "'" + Convert.ToString(value).Replace("'", "''") + "'";
			}
		}
	}

	// Attributes as HTML
	public static string ew_AttributesString(Hashtable attrs, string customAttributes) {
		string sAtt = "";
		foreach (DictionaryEntry e in attrs) {
			if (ew_NotEmpty(e.Value))
				sAtt += " " + e.Key + "=\"" + ew_HtmlEncode(e.Value) + "\"";
		}
		if (ew_NotEmpty(customAttributes)) sAtt += " " + customAttributes;
		return sAtt;
	}
}
