using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for Company_AboutDictionary
	//
	public class cCompany_AboutDictionary : cTable
	{
		public cField DictionaryID, AboutID, LanguageID, Title, Description;

		public cCompany_AboutDictionary(ref AspNetMakerPage APage) : base(ref APage, "Company_AboutDictionary", "Company_AboutDictionary") {
			DictionaryID = NewField("DictionaryID", "DictionaryID", EW_DATATYPE_INTEGER, true);
			AboutID = NewField("AboutID", "AboutID", EW_DATATYPE_INTEGER, false);
			LanguageID = NewField("LanguageID", "LanguageID", EW_DATATYPE_INTEGER, false);
			Title = NewField("Title", "Title", EW_DATATYPE_STRING, false);
			Description = NewField("Description", "Description", EW_DATATYPE_MEMO, false);
		}
	}
}
