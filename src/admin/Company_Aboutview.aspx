<%@ Page Language="C#" AutoEventWireup="true" Inherits="Company_Aboutview" MasterPageFile="masterpage.master" CodePage="65001" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
<% if (AspNetMaker9_Travel_System_Centralized.ew_Empty(Company_About.Export)) { %>
<script type="text/javascript">
<!--
var Company_About_view = new ew_Page("Company_About_view");
Company_About_view.PageID = "view"; // Page ID
var EW_PAGE_ID = Company_About_view.PageID; // For backward compatibility
// Table object (Company_About)
var Company_About = new ew_Table("Company_About");
Company_About.FieldVar = "x";
Company_About.IDVar = "Company_About_view";
Company_About.PageID = EW_PAGE_ID; // Page ID
Company_About.FormID = "fCompany_Aboutview";
Company_About_view.TableVar = "Company_About";
// Field dictionary
with (Company_About_view) {
}
Company_About_view.ValidateRequired = true; // uses JavaScript validation
//-->
</script>
<% } %>
<p class="aspnetmaker ewTitle"><%= Language.Phrase("View") %>&nbsp;<%= Language.Phrase("TblTypeTABLE") %><%= Company_About.TableCaption %>
&nbsp;&nbsp;<% Company_About_view.ExportOptions.Render("body"); %>
</p>
<% if (AspNetMaker9_Travel_System_Centralized.ew_Empty(Company_About.Export)) { %>
<p class="aspnetmaker">
<a href="<%= Company_About_view.ListUrl %>"><%= Language.Phrase("BackToList") %></a>&nbsp;
<% if (Security.CanAdd) { %>
<a href="<%= Company_About_view.AddUrl %>"><%= Language.Phrase("ViewPageAddLink") %></a>&nbsp;
<% } %>
<% if (Security.CanEdit) { %>
<a href="<%= Company_About_view.EditUrl %>"><%= Language.Phrase("ViewPageEditLink") %></a>&nbsp;
<% } %>
<% if (Security.CanDelete) { %>
<a href="<%= Company_About_view.DeleteUrl %>"><%= Language.Phrase("ViewPageDeleteLink") %></a>&nbsp;
<% } %>
<% if (Security.AllowList("Company_AboutDictionary")) { %>
<a href="Company_AboutDictionarylist.aspx?showmaster=Company_About&AboutID=<%= AspNetMaker9_Travel_System_Centralized.ew_UrlEncode(Convert.ToString(Company_About.AboutID.CurrentValue)) %>"><%= Language.Phrase("ViewPageDetailLink") %><%= Language.TablePhrase("Company_AboutDictionary", "TblCaption") %>
</a>
&nbsp;
<% } %>
<% } %>
</p>
<% Company_About_view.ShowPageHeader(); %>
<% Company_About_view.ShowMessage(); %>
<p />
<table cellspacing="0" class="ewGrid"><tr><td class="ewGridContent">
<div class="ewGridMiddlePanel">
<table cellspacing="0" class="ewTable">
<% if (Company_About.Title_Unused.Visible) { %>
	<tr id="r_Title_Unused"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.Title_Unused.FldCaption %></td>
		<td<%= Company_About.Title_Unused.CellAttributes %>>
<div<%= Company_About.Title_Unused.ViewAttributes %>><%= Company_About.Title_Unused.ViewValue %></div>
</td>
	</tr>
<% } %>
<% if (Company_About.Sort.Visible) { %>
	<tr id="r_Sort"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.Sort.FldCaption %></td>
		<td<%= Company_About.Sort.CellAttributes %>>
<div<%= Company_About.Sort.ViewAttributes %>><%= Company_About.Sort.ViewValue %></div>
</td>
	</tr>
<% } %>
<% if (Company_About.Show.Visible) { %>
	<tr id="r_Show"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.Show.FldCaption %></td>
		<td<%= Company_About.Show.CellAttributes %>>
<% if (Convert.ToString(Company_About.Show.CurrentValue) == "1") { %>
<input type="checkbox" value="<%= Company_About.Show.ViewValue %>" checked onclick="this.form.reset();" disabled="disabled" />
<% } else { %>
<input type="checkbox" value="<%= Company_About.Show.ViewValue %>" onclick="this.form.reset();" disabled="disabled" />
<% } %>
</td>
	</tr>
<% } %>
<% if (Company_About.ApplicationIDs.Visible) { %>
	<tr id="r_ApplicationIDs"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.ApplicationIDs.FldCaption %></td>
		<td<%= Company_About.ApplicationIDs.CellAttributes %>>
<div<%= Company_About.ApplicationIDs.ViewAttributes %>><%= Company_About.ApplicationIDs.ViewValue %></div>
</td>
	</tr>
<% } %>
<% if (Company_About.UserID_Add.Visible) { %>
	<tr id="r_UserID_Add"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.UserID_Add.FldCaption %></td>
		<td<%= Company_About.UserID_Add.CellAttributes %>>
<div<%= Company_About.UserID_Add.ViewAttributes %>><%= Company_About.UserID_Add.ViewValue %></div>
</td>
	</tr>
<% } %>
<% if (Company_About.Date_Add.Visible) { %>
	<tr id="r_Date_Add"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.Date_Add.FldCaption %></td>
		<td<%= Company_About.Date_Add.CellAttributes %>>
<div<%= Company_About.Date_Add.ViewAttributes %>><%= Company_About.Date_Add.ViewValue %></div>
</td>
	</tr>
<% } %>
<% if (Company_About.UserID_Edit.Visible) { %>
	<tr id="r_UserID_Edit"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.UserID_Edit.FldCaption %></td>
		<td<%= Company_About.UserID_Edit.CellAttributes %>>
<div<%= Company_About.UserID_Edit.ViewAttributes %>><%= Company_About.UserID_Edit.ViewValue %></div>
</td>
	</tr>
<% } %>
<% if (Company_About.Date_Edit.Visible) { %>
	<tr id="r_Date_Edit"<%= Company_About.RowAttributes %>>
		<td class="ewTableHeader"><%= Company_About.Date_Edit.FldCaption %></td>
		<td<%= Company_About.Date_Edit.CellAttributes %>>
<div<%= Company_About.Date_Edit.ViewAttributes %>><%= Company_About.Date_Edit.ViewValue %></div>
</td>
	</tr>
<% } %>
</table>
</div>
</td></tr></table>
<p />
<% Company_About_view.ShowPageFooter(); %>
<% if (AspNetMaker9_Travel_System_Centralized.ew_Empty(Company_About.Export)) { %>
<script language="JavaScript" type="text/javascript">
<!--
// Write your table-specific startup script here
// document.write("page loaded");
//-->
</script>
<% } %></asp:Content>
