using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for Company_About
	//
	public class cCompany_About : cTable
	{
		public cField AboutID, CompanyID, Title_Unused, Sort, Show, ApplicationIDs, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCompany_About(ref AspNetMakerPage APage) : base(ref APage, "Company_About", "Company_About") {
			AboutID = NewField("AboutID", "AboutID", EW_DATATYPE_INTEGER, true);
			CompanyID = NewField("CompanyID", "CompanyID", EW_DATATYPE_INTEGER, false);
			Title_Unused = NewField("Title_Unused", "Title_Unused", EW_DATATYPE_STRING, false);
			Sort = NewField("Sort", "Sort", EW_DATATYPE_INTEGER, false);
			Show = NewField("Show", "Show", EW_DATATYPE_BOOLEAN, false);
			ApplicationIDs = NewField("ApplicationIDs", "ApplicationIDs", EW_DATATYPE_STRING, false);
			UserID_Add = NewField("UserID_Add", "UserID_Add", EW_DATATYPE_INTEGER, false);
			Date_Add = NewField("Date_Add", "Date_Add", EW_DATATYPE_DATE, false);
			UserID_Edit = NewField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INTEGER, false);
			Date_Edit = NewField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE, false);
		}
	}
}
