using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable 162
#pragma warning disable 219


public partial class UploadFilesadd : AspNetMaker9_Travel_System_Centralized
{
	public cUploadFiles_add UploadFiles_add;

	//
	// Page Load event
	//
	protected void Page_Load(System.Object sender, System.EventArgs e)
	{
		AspNetMaker9_Travel_System_Centralized page = this;
		UploadFiles_add = new cUploadFiles_add(ref page);
		CurrentPage = UploadFiles_add;
		UploadFiles_add.Page_Init();
		Response.Buffer = true;
		ew_Header(false);
		UploadFiles_add.Page_Main();

	} // Page_Load

	//
	// Page Unload event
	//
	protected void Page_Unload(System.Object sender, System.EventArgs e)
	{
		if (UploadFiles_add!= null) UploadFiles_add.Dispose();

	} // Page_Unload

}
