using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class SiteManagementview : AspNetMaker9_Travel_System_Centralized
{
	public cSiteManagement_view SiteManagement_view;

	//
	// Page_Load
	//
	protected void Page_Load(object sender, EventArgs e)
	{

		// Page init
		AspNetMaker9_Travel_System_Centralized ThisPage = this;
		SiteManagement_view = new cSiteManagement_view(ref ThisPage);
		CurrentPage = SiteManagement_view;
		SiteManagement_view.Page_Init();

		// Response buffering
		Response.Buffer = true;
		AspNetMaker9_Travel_System_Centralized.ew_Header(false);

		// Page main
		SiteManagement_view.Page_Main();
	}
	//
	// Page_Unload
	//
	protected void Page_Unload(object sender, EventArgs e)
	{
		if (SiteManagement_view != null)
			SiteManagement_view.Dispose();
	}
}
