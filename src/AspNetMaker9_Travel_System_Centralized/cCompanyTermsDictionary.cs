using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for CompanyTermsDictionary
	//
	public class cCompanyTermsDictionary : cTable
	{
		public cField DictionaryID, CompanyTermsID, LanguageID, Terms;

		public cCompanyTermsDictionary(ref AspNetMakerPage APage) : base(ref APage, "CompanyTermsDictionary", "CompanyTermsDictionary") {
			DictionaryID = NewField("DictionaryID", "DictionaryID", EW_DATATYPE_INTEGER, true);
			CompanyTermsID = NewField("CompanyTermsID", "CompanyTermsID", EW_DATATYPE_INTEGER, false);
			LanguageID = NewField("LanguageID", "LanguageID", EW_DATATYPE_INTEGER, false);
			Terms = NewField("Terms", "Terms", EW_DATATYPE_MEMO, false);
		}
	}
}
