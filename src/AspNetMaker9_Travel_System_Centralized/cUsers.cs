using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for Users
	//
	public class cUsers : cTable
	{
		public cField UserID, UserName, Password, FullName, UserLevel, CompanyID;

		public cUsers(ref AspNetMakerPage APage) : base(ref APage, "Users", "Users") {
			UserID = NewField("UserID", "UserID", EW_DATATYPE_INTEGER, true);
			UserName = NewField("UserName", "UserName", EW_DATATYPE_STRING, false);
			Password = NewField("Password", "Password", EW_DATATYPE_STRING, false);
			FullName = NewField("FullName", "FullName", EW_DATATYPE_STRING, false);
			UserLevel = NewField("UserLevel", "UserLevel", EW_DATATYPE_INTEGER, false);
			CompanyID = NewField("CompanyID", "CompanyID", EW_DATATYPE_INTEGER, false);
		}
	}
}
