using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for CompanyBranchContactDictionary
	//
	public class cCompanyBranchContactDictionary : cTable
	{
		public cField DictionaryID, BranchID, LanguageID, Title, Details, Sort, Show;

		public cCompanyBranchContactDictionary(ref AspNetMakerPage APage) : base(ref APage, "CompanyBranchContactDictionary", "CompanyBranchContactDictionary") {
			DictionaryID = NewField("DictionaryID", "DictionaryID", EW_DATATYPE_INTEGER, true);
			BranchID = NewField("BranchID", "BranchID", EW_DATATYPE_INTEGER, false);
			LanguageID = NewField("LanguageID", "LanguageID", EW_DATATYPE_INTEGER, false);
			Title = NewField("Title", "Title", EW_DATATYPE_STRING, false);
			Details = NewField("Details", "Details", EW_DATATYPE_MEMO, false);
			Sort = NewField("Sort", "Sort", EW_DATATYPE_INTEGER, false);
			Show = NewField("Show", "Show", EW_DATATYPE_BOOLEAN, false);
			Sort.FldErrMsg = Language.Phrase("IncorrectInteger");
		}
	}
}
