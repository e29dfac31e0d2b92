using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for Agents
	//
	public class cAgents : cTable
	{
		public cField AgentID, AgentName_Unused, CountryID, Phone, Fax, zEmail, WebSite, HotLine, SenderEmail, SenderName, BCC, GoogleMap, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cAgents(ref AspNetMakerPage APage) : base(ref APage, "Agents", "Agents") {
			AgentID = NewField("AgentID", "AgentID", EW_DATATYPE_INTEGER, true);
			AgentName_Unused = NewField("AgentName_Unused", "AgentName_Unused", EW_DATATYPE_STRING, false);
			CountryID = NewField("CountryID", "CountryID", EW_DATATYPE_INTEGER, false);
			Phone = NewField("Phone", "Phone", EW_DATATYPE_STRING, false);
			Fax = NewField("Fax", "Fax", EW_DATATYPE_STRING, false);
			zEmail = NewField("zEmail", "Email", EW_DATATYPE_STRING, false);
			WebSite = NewField("WebSite", "WebSite", EW_DATATYPE_STRING, false);
			HotLine = NewField("HotLine", "HotLine", EW_DATATYPE_STRING, false);
			SenderEmail = NewField("SenderEmail", "SenderEmail", EW_DATATYPE_STRING, false);
			SenderName = NewField("SenderName", "SenderName", EW_DATATYPE_STRING, false);
			BCC = NewField("BCC", "BCC", EW_DATATYPE_STRING, false);
			GoogleMap = NewField("GoogleMap", "GoogleMap", EW_DATATYPE_MEMO, false);
			Show = NewField("Show", "Show", EW_DATATYPE_BOOLEAN, false);
			UserID_Add = NewField("UserID_Add", "UserID_Add", EW_DATATYPE_INTEGER, false);
			Date_Add = NewField("Date_Add", "Date_Add", EW_DATATYPE_DATE, false);
			UserID_Edit = NewField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INTEGER, false);
			Date_Edit = NewField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE, false);
		}
	}
}
