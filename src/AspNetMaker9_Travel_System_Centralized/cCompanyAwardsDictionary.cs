using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for CompanyAwardsDictionary
	//
	public class cCompanyAwardsDictionary : cTable
	{
		public cField DictionaryID, AwardsID, LanguageID, zName;

		public cCompanyAwardsDictionary(ref AspNetMakerPage APage) : base(ref APage, "CompanyAwardsDictionary", "CompanyAwardsDictionary") {
			DictionaryID = NewField("DictionaryID", "DictionaryID", EW_DATATYPE_INTEGER, true);
			AwardsID = NewField("AwardsID", "AwardsID", EW_DATATYPE_INTEGER, false);
			LanguageID = NewField("LanguageID", "LanguageID", EW_DATATYPE_INTEGER, false);
			zName = NewField("zName", "Name", EW_DATATYPE_STRING, false);
		}

		// Query string of the detail grid page
		public string DetailParms {
			get { return "a=" + CurrentAction + "&mode=" + CurrentMode; }
		}
	}
}
