using System;
using System.Web;
using Microsoft.VisualBasic.CompilerServices;

//
// Login page: the page every page sends a visitor who is not logged in to
//
public class login : AspNetMaker9_Travel_System_Centralized
{
	public clogin login_page;

	protected void Page_Load(object sender, EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		login_page = new clogin(ref page);
		CurrentPage = login_page;
		login_page.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		login_page.Page_Main();
	}

	protected void Page_Unload(object sender, EventArgs e)
	{
		if (login_page != null) login_page.Dispose();
	}

	//
	// Page class for login
	//
	public class clogin : AspNetMakerPage, IDisposable
	{
		public string Username = "";

		// Failure message
		public string FailureMessage {
			get { return Conversions.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message")); }
			set {
				string sMessage = Convert.ToString(get_ew_Session("Travel_System_Centralized_Failure_Message"));
				ew_AddMessage(ref sMessage, value);
				set_ew_Session("Travel_System_Centralized_Failure_Message", sMessage);
			}
		}

		// Show message
		public void ShowMessage() {
			string sFailureMessage = FailureMessage;
			if (ew_NotEmpty(sFailureMessage)) {
				ew_Write("<p class=\"ewErrorMessage\">" + sFailureMessage + "</p>");
				set_ew_Session("Travel_System_Centralized_Failure_Message", "");
			}
		}

		// Class constructor
		public clogin(ref AspNetMaker9_Travel_System_Centralized APage) {
			m_ParentPage = APage;
			m_Page = this;
			m_PageID = "login";
			m_PageObjName = "login_page";
			m_PageObjTypeName = "clogin";
			AspNetMakerPage page = this;
			if (Language == null) Language = new cLanguage(ref page);
			if (Conn == null) Conn = new cConnection();
		}

		public void Page_Init() {
			AspNetMakerBase basePage = this;
			Security = new cAdvancedSecurity(ref basePage);
			ObjForm = new cFormObj();
		}

		public void Dispose() {
			Page_Terminate("");
		}

		public void Page_Terminate(string url) {
			Conn.Dispose();
			if (ew_NotEmpty(url)) {
				HttpContext.Current.Response.Clear();
				HttpContext.Current.Response.Redirect(url);
			}
		}

		// Validate the posted user; on success go back to the last URL
		public void Page_Main() {
			if (ew_Empty(ObjForm.GetValue("username"))) return;
			Username = Convert.ToString(ObjForm.GetValue("username"));
			if (Security.ValidateUser(Username, Convert.ToString(ObjForm.GetValue("password")))) {
				Page_Terminate(ew_NotEmpty(Security.LastUrl) ? Security.LastUrl : "SiteManagementview.aspx?ID=1");
			} else {
				FailureMessage = Language.Phrase("InvalidUidPwd");
			}
		}
	}
}
