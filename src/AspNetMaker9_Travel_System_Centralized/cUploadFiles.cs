using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for UploadFiles
	//
	public class cUploadFiles : cTable
	{
		public cField UploadID, CompanyID, zUpload, Title, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cUploadFiles(ref AspNetMakerPage APage) : base(ref APage, "UploadFiles", "UploadFiles") {
			UploadID = NewField("UploadID", "UploadID", EW_DATATYPE_INTEGER, true);
			CompanyID = NewField("CompanyID", "CompanyID", EW_DATATYPE_INTEGER, false);
			zUpload = NewField("zUpload", "Upload", EW_DATATYPE_STRING, false);
			Title = NewField("Title", "Title", EW_DATATYPE_STRING, false);
			UserID_Add = NewField("UserID_Add", "UserID_Add", EW_DATATYPE_INTEGER, false);
			Date_Add = NewField("Date_Add", "Date_Add", EW_DATATYPE_DATE, false);
			UserID_Edit = NewField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INTEGER, false);
			Date_Edit = NewField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE, false);
		}
	}
}
