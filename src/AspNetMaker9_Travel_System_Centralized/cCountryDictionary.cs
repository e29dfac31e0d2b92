using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for CountryDictionary
	//
	public class cCountryDictionary : cTable
	{
		public cField DictionaryID, CountryID, zName, Summary, Details, LanguageID, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cCountryDictionary(ref AspNetMakerPage APage) : base(ref APage, "CountryDictionary", "CountryDictionary") {
			DictionaryID = NewField("DictionaryID", "DictionaryID", EW_DATATYPE_INTEGER, true);
			CountryID = NewField("CountryID", "CountryID", EW_DATATYPE_INTEGER, false);
			zName = NewField("zName", "Name", EW_DATATYPE_MEMO, false);
			Summary = NewField("Summary", "Summary", EW_DATATYPE_MEMO, false);
			Details = NewField("Details", "Details", EW_DATATYPE_MEMO, false);
			LanguageID = NewField("LanguageID", "LanguageID", EW_DATATYPE_INTEGER, false);
			UserID_Add = NewField("UserID_Add", "UserID_Add", EW_DATATYPE_INTEGER, false);
			Date_Add = NewField("Date_Add", "Date_Add", EW_DATATYPE_DATE, false);
			UserID_Edit = NewField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INTEGER, false);
			Date_Edit = NewField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE, false);
			LanguageID.FldErrMsg = Language.Phrase("IncorrectInteger");
		}
	}
}
