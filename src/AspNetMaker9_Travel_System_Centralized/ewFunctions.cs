using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.SessionState;

//
// Base class of every page: shared functions, settings and the page's global objects
//
public partial class AspNetMaker9_Travel_System_Centralized : System.Web.UI.Page, IRequiresSessionState
{

	// Settings
	public const string EW_PROJECT_NAME = "Travel_System_Centralized";
	public const string EW_SESSION_STATUS = EW_PROJECT_NAME + "_status"; // Login status
	public const string EW_SESSION_USER_NAME = EW_PROJECT_NAME + "_Username"; // User name
	public const string EW_SESSION_USER_ID = EW_PROJECT_NAME + "_UserID"; // User ID
	public const string EW_SESSION_PARENT_USER_ID = EW_PROJECT_NAME + "_ParentUserID"; // Parent user ID
	public const string EW_SESSION_USER_LEVEL_ID = EW_PROJECT_NAME + "_UserLevel"; // User level ID
	public const string EW_SESSION_LAST_URL = EW_PROJECT_NAME + "_LastUrl"; // Last URL
	public const string EW_UPLOAD_DEST_PATH = "uploads/"; // Upload destination path (relative to the site root)
	public const string EW_UPLOAD_ALLOWED_FILE_EXT = "gif,jpg,jpeg,bmp,png,doc,docx,xls,xlsx,pdf,zip,txt"; // Allowed file extensions
	public const string EW_LANGUAGE_FILE = "~/admin/lang/english.xml"; // Language file
	public const bool DEBUG_ENABLED = false;

	// Row types
	public const int EW_ROWTYPE_VIEW = 1;
	public const int EW_ROWTYPE_ADD = 2;
	public const int EW_ROWTYPE_EDIT = 3;
	public const int EW_ROWTYPE_SEARCH = 4;
	public const int EW_ROWTYPE_MASTER = 5;
	public const int EW_ROWTYPE_AGGREGATEINIT = 6;

	// Permissions (bits of [UserLevelPermissions].[Permission])
	public const int EW_ALLOW_ADD = 1;
	public const int EW_ALLOW_DELETE = 2;
	public const int EW_ALLOW_EDIT = 4;
	public const int EW_ALLOW_LIST = 8;
	public const int EW_ALLOW_VIEW = 32;

	// Global variables of the request (one copy a thread: a request runs on one thread)
	[ThreadStatic] public static AspNetMakerPage CurrentPage;
	[ThreadStatic] public static cTable CurrentTable;
	[ThreadStatic] public static string gsFormError;
	[ThreadStatic] public static string gsExport;
	[ThreadStatic] public static string gsExportFile;
	[ThreadStatic] public static string gsCharset;
	[ThreadStatic] public static string sLookupTblFilter;

	// Page objects
	public cLanguage Language;
	public cAdvancedSecurity Security;
	public cConnection Conn;
	public cUsers Users;
	public cSiteManagement SiteManagement;
	public cCompany_About Company_About;
	public cUploadFiles UploadFiles;
	public cCompanyAwards CompanyAwards;
	public cCompanyAwardsDictionary CompanyAwardsDictionary;
	public cCompanyAwardsDictionary_grid CompanyAwardsDictionary_grid; // Detail grid page object of CompanyAwardsadd
	public cCountryDictionary CountryDictionary;
	public cAgents Agents;
	public cCompanyTermsDictionary CompanyTermsDictionary;
	public cCompanyBranchContactDictionary CompanyBranchContactDictionary;
	public cCompany_AboutDictionary Company_AboutDictionary;

	// Work variables of the views
	public ArrayList alwrk;
	public OrderedDictionary odwrk;
	public string selwrk;
	public bool emptywrk;

	// Page Loading event
	public void Page_Loading() {
	}

	// Page Unloaded event
	public void Page_Unloaded() {
	}

	//
	// Request and response
	//
	public static string ew_Get(string name) {
		return HttpContext.Current.Request.QueryString[name] ?? "";
	}

	public static string ew_Post(string name) {
		return HttpContext.Current.Request.Form[name] ?? "";
	}

	public static void ew_Write(object value) {
		HttpContext.Current.Response.Write(value);
	}

	public static void ew_End() {
		HttpContext.Current.Response.End();
	}

	// Write no-cache headers and the charset
	public static void ew_Header(bool cache) {
		HttpResponse response = HttpContext.Current.Response;
		if (!cache) {
			response.Cache.SetCacheability(HttpCacheability.NoCache);
			response.Cache.SetNoStore();
		}
		response.ContentEncoding = Encoding.UTF8;
		response.Charset = "utf-8";
	}

	public static object get_ew_Session(string name) {
		return HttpContext.Current.Session[name];
	}

	public static void set_ew_Session(string name, object value) {
		HttpContext.Current.Session[name] = value;
	}

	// Current page file name
	public static string ew_CurrentPage() {
		return ew_GetPageName(HttpContext.Current.Request.FilePath);
	}

	// Current URL (path and query string)
	public static string ew_CurrentUrl() {
		return HttpContext.Current.Request.RawUrl;
	}

	// Page file name of a URL
	public static string ew_GetPageName(string url) {
		int p = url.IndexOf("?");
		if (p >= 0) url = url.Substring(0, p);
		return url.Substring(url.LastIndexOf("/") + 1);
	}

	// Full URL of a URL relative to the site
	public static string ew_ConvertFullUrl(string url) {
		if (url.Contains("://")) return url;
		return new Uri(HttpContext.Current.Request.Url, url).ToString();
	}

	public static string ew_BtnCaption(string caption) {
		return ew_HtmlEncode(caption);
	}

	public static string ew_ViewOptionSeparator(int rowcnt) {
		return ", ";
	}

	// Hashtable of keys as JSON attribute value
	public static string ew_ArrayToJsonAttr(Hashtable ar) {
		string sJson = "";
		foreach (DictionaryEntry e in ar) {
			if (sJson != "") sJson += ",";
			sJson += "'" + ew_JsEncode2(e.Key) + "':'" + ew_JsEncode2(e.Value) + "'";
		}
		return ew_HtmlEncode("{" + sJson + "}");
	}

	// Temporary images of the PDF export (the site writes none)
	public static void ew_DeleteTmpImages() {
	}

	public static void ew_AddMessage(ref string msg, string msgtoadd) {
		if (ew_Empty(msgtoadd)) return;
		if (ew_NotEmpty(msg)) msg += "<br />";
		msg += msgtoadd;
	}

	public static void ew_SetDebugMsg(string msg) {
		HttpContext.Current.Trace.Write(msg);
	}

	//
	// Values
	//
	public static bool ew_Empty(object value) {
		return value == null || Convert.IsDBNull(value) || Convert.ToString(value).Trim() == "";
	}

	public static bool ew_NotEmpty(object value) {
		return !ew_Empty(value);
	}

	public static bool ew_SameStr(object v1, object v2) {
		return Convert.ToString(v1).Trim() == Convert.ToString(v2).Trim();
	}

	public static bool ew_SameText(object v1, object v2) {
		return string.Equals(Convert.ToString(v1).Trim(), Convert.ToString(v2).Trim(), StringComparison.OrdinalIgnoreCase);
	}

	public static bool ew_IsArrayList(object value) {
		return value is ArrayList;
	}

	public static int ew_ConvertToInt(object value) {
		int result;
		int.TryParse(Convert.ToString(value), out result);
		return result;
	}

	public static bool ew_ConvertToBool(object value) {
		if (value is bool) return (bool)value;
		string s = Convert.ToString(value).Trim().ToLower();
		return s == "1" || s == "true" || s == "y" || s == "yes";
	}

	public static bool ew_CheckInteger(string value) {
		int result;
		return ew_Empty(value) || int.TryParse(value.Trim(), out result);
	}

	public static string ew_HtmlEncode(object value) {
		return HttpUtility.HtmlEncode(Convert.ToString(value));
	}

	public static string ew_UrlEncode(object value) {
		return HttpUtility.UrlEncode(Convert.ToString(value));
	}

	// Encode for a JavaScript string in double quotes
	public static string ew_JsEncode2(object value) {
		return Convert.ToString(value).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
	}

	// Hash of a password as [Users].[Password] keeps it after its salt (base64): PBKDF2 with SHA-256, 10000 rounds
	public static string ew_PasswordHash(string pwd, string salt) {
		using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(pwd, Convert.FromBase64String(salt), 10000, HashAlgorithmName.SHA256))
			return Convert.ToBase64String(kdf.GetBytes(32));
	}

	// Escape a value for an SQL string literal
	public static string ew_AdjustSql(object value) {
		return Convert.ToString(value).Trim().Replace("'", "''");
	}

	//
	// Dates (format 11: dd/mm/yyyy hh:mm:ss)
	//
	public static object ew_FormatDateTime(object value, int namedFormat) {
		if (ew_Empty(value)) return value;
		DateTime dt;
		if (value is DateTime)
			dt = (DateTime)value;
		else if (!DateTime.TryParse(Convert.ToString(value), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
			return value;
		return dt.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
	}

	public static object ew_UnformatDateTime(object value, int namedFormat) {
		DateTime dt;
		if (ew_Empty(value) || !DateTime.TryParseExact(Convert.ToString(value).Trim(), new string[] { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
			return value;
		return dt.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
	}

	public static DateTime ew_CurrentDateTime() {
		return DateTime.Now;
	}

	//
	// Upload
	//
	public static bool ew_CheckFileType(string fileName) {
		if (ew_Empty(fileName)) return true;
		string ext = Path.GetExtension(fileName).TrimStart('.').ToLower();
		return Array.IndexOf(EW_UPLOAD_ALLOWED_FILE_EXT.Split(','), ext) >= 0;
	}

	// Upload path: physical folder (phyPath "True") or URL path
	public static string ew_UploadPathEx(string phyPath, string destPath) {
		if (ew_ConvertToBool(phyPath))
			return HttpContext.Current.Server.MapPath("~/" + destPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
		return VirtualPathUtility.ToAbsolute("~/" + destPath);
	}

	// A file name not yet taken in the folder
	public static string ew_UploadFileNameEx(string folder, string fileName) {
		string name = Path.GetFileNameWithoutExtension(fileName), ext = Path.GetExtension(fileName);
		string result = name + ext;
		for (int i = 1; File.Exists(Path.Combine(folder, result)); i++)
			result = name + "(" + i + ")" + ext;
		return result;
	}

	public static void ew_DeleteFile(string fileName) {
		if (File.Exists(fileName)) File.Delete(fileName);
	}

	//
	// User
	//
	public static object CurrentUserID() {
		return get_ew_Session(EW_SESSION_USER_ID);
	}

	public static object CurrentParentUserID() {
		return get_ew_Session(EW_SESSION_PARENT_USER_ID);
	}

	// Database connection string
	public static string EW_DB_CONNECTION_STRING {
		get { return ConfigurationManager.ConnectionStrings[EW_PROJECT_NAME].ConnectionString; }
	}
}
