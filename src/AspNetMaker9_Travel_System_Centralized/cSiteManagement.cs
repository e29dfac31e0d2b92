using System;

public partial class AspNetMaker9_Travel_System_Centralized
{

	//
	// Table class for SiteManagement
	//
	public class cSiteManagement : cTable
	{
		public cField ID, TitleAR, TitleEN, DescriptionAR, DescriptionEN, Photo, CaptionAR, CaptionEN, URLTitleAR, URLTitleEN, BrowserTitleAR, BrowserTitleEN, MetaKeywordAR, MetaKeywordEN, MetaDescriptionAR, MetaDescriptionEN, SortAR, SortEN, ViewsAR, ViewsEN, UserID_Add, Date_Add, UserID_Edit, Date_Edit;

		public cSiteManagement(ref AspNetMakerPage APage) : base(ref APage, "SiteManagement", "SiteManagement") {
			ID = NewField("ID", "ID", EW_DATATYPE_INTEGER, true);
			TitleAR = NewField("TitleAR", "TitleAR", EW_DATATYPE_STRING, false);
			TitleEN = NewField("TitleEN", "TitleEN", EW_DATATYPE_STRING, false);
			DescriptionAR = NewField("DescriptionAR", "DescriptionAR", EW_DATATYPE_STRING, false);
			DescriptionEN = NewField("DescriptionEN", "DescriptionEN", EW_DATATYPE_STRING, false);
			Photo = NewField("Photo", "Photo", EW_DATATYPE_STRING, false);
			CaptionAR = NewField("CaptionAR", "CaptionAR", EW_DATATYPE_STRING, false);
			CaptionEN = NewField("CaptionEN", "CaptionEN", EW_DATATYPE_STRING, false);
			URLTitleAR = NewField("URLTitleAR", "URLTitleAR", EW_DATATYPE_STRING, false);
			URLTitleEN = NewField("URLTitleEN", "URLTitleEN", EW_DATATYPE_STRING, false);
			BrowserTitleAR = NewField("BrowserTitleAR", "BrowserTitleAR", EW_DATATYPE_STRING, false);
			BrowserTitleEN = NewField("BrowserTitleEN", "BrowserTitleEN", EW_DATATYPE_STRING, false);
			MetaKeywordAR = NewField("MetaKeywordAR", "MetaKeywordAR", EW_DATATYPE_STRING, false);
			MetaKeywordEN = NewField("MetaKeywordEN", "MetaKeywordEN", EW_DATATYPE_STRING, false);
			MetaDescriptionAR = NewField("MetaDescriptionAR", "MetaDescriptionAR", EW_DATATYPE_STRING, false);
			MetaDescriptionEN = NewField("MetaDescriptionEN", "MetaDescriptionEN", EW_DATATYPE_STRING, false);
			SortAR = NewField("SortAR", "SortAR", EW_DATATYPE_INTEGER, false);
			SortEN = NewField("SortEN", "SortEN", EW_DATATYPE_INTEGER, false);
			ViewsAR = NewField("ViewsAR", "ViewsAR", EW_DATATYPE_INTEGER, false);
			ViewsEN = NewField("ViewsEN", "ViewsEN", EW_DATATYPE_INTEGER, false);
			UserID_Add = NewField("UserID_Add", "UserID_Add", EW_DATATYPE_INTEGER, false);
			Date_Add = NewField("Date_Add", "Date_Add", EW_DATATYPE_DATE, false);
			UserID_Edit = NewField("UserID_Edit", "UserID_Edit", EW_DATATYPE_INTEGER, false);
			Date_Edit = NewField("Date_Edit", "Date_Edit", EW_DATATYPE_DATE, false);
		}
	}
}
