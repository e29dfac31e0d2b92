using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for CompanyAwards
	//
	public class cCompanyAwards : cTable
	{
		public cField AwardsID, CompanyID, Name_Unused, Domain, Photo, Sort, Show, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCompanyAwards(ref AspNetMakerPage APage) : base(ref APage, "CompanyAwards", "CompanyAwards") {
			AwardsID = NewField("AwardsID", "AwardsID", EW_DATATYPE_INTEGER, true);
			CompanyID = NewField("CompanyID", "CompanyID", EW_DATATYPE_INTEGER, false);
			Name_Unused = NewField("Name_Unused", "Name_Unused", EW_DATATYPE_STRING, false);
			Domain = NewField("Domain", "Domain", EW_DATATYPE_MEMO, false);
			Photo = NewField("Photo", "Photo", EW_DATATYPE_STRING, false);
			Sort = NewField("Sort", "Sort", EW_DATATYPE_INTEGER, false);
			Show = NewField("Show", "Show", EW_DATATYPE_BOOLEAN, false);
			UserID_Add = NewField("UserID_Add", "UserID_Add", EW_DATATYPE_INTEGER, false);
			Date_Add = NewField("Date_Add", "Date_Add", EW_DATATYPE_DATE, false);
			UserID_Edit = NewField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INTEGER, false);
			Date_Edit = NewField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE, false);
			Sort.FldErrMsg = Language.Phrase("IncorrectInteger");
		}

		// Detail page URL after adding with a detail table
		public string DetailUrl {
			get {
				if (CurrentDetailTable == "CompanyAwardsDictionary")
					return "CompanyAwardsDictionarylist.aspx?showmaster=" + TableVar + "&AwardsID=" + ew_UrlEncode(AwardsID.CurrentValue);
				return ListUrl;
			}
		}
	}
}
