<%@ Page Language="C#" AutoEventWireup="true" Inherits="CompanyAwardsDictionarygrid" CodePage="65001" %>
<% if (CompanyAwardsDictionary_grid.GridVisible) { %>
<p class="aspnetmaker ewTitle"><%= Language.Phrase("TblTypeTABLE") %><%= CompanyAwardsDictionary.TableCaption %></p>
<% CompanyAwardsDictionary_grid.ShowPageHeader(); %>
<table cellspacing="0" class="ewGrid"><tr><td class="ewGridContent">
<div id="gmp_CompanyAwardsDictionary" class="ewGridMiddlePanel">
<table cellspacing="0" id="tbl_CompanyAwardsDictionarygrid" class="ewTable ewTableSeparate">
<thead>
	<tr class="ewTableHeader">
<% if (CompanyAwardsDictionary.LanguageID.Visible) { %>
		<td><%= CompanyAwardsDictionary.LanguageID.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
<% } %>
<% if (CompanyAwardsDictionary.zName.Visible) { %>
		<td><%= CompanyAwardsDictionary.zName.FldCaption %><%= Language.Phrase("FieldRequiredIndicator") %></td>
<% } %>
	</tr>
</thead>
<tbody>
<% for (int rowindex = 1; rowindex <= CompanyAwardsDictionary_grid.KeyCount; rowindex++) { %>
<% CompanyAwardsDictionary_grid.LoadGridRow(rowindex); %>
	<tr<%= CompanyAwardsDictionary.RowAttributes %>>
<% if (CompanyAwardsDictionary.LanguageID.Visible) { %>
		<td<%= CompanyAwardsDictionary.LanguageID.CellAttributes %>><span id="el<%= rowindex %>_CompanyAwardsDictionary_LanguageID">
<select id="x<%= rowindex %>_LanguageID" name="x<%= rowindex %>_LanguageID"<%= CompanyAwardsDictionary.LanguageID.EditAttributes %>>
<% if (AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(CompanyAwardsDictionary.LanguageID.EditValue)) { %>
<% foreach (System.Collections.Specialized.OrderedDictionary od in (System.Collections.ArrayList)CompanyAwardsDictionary.LanguageID.EditValue) { %>
<% selwrk = AspNetMaker9_Travel_System_Centralized.ew_SameStr(od[0], CompanyAwardsDictionary.LanguageID.CurrentValue) ? " selected=\"selected\"" : ""; %>
<option value="<%= AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(od[0]) %>"<%= selwrk %>><%= od[1] %></option>
<% } %>
<% } %>
</select>
</span></td>
<% } %>
<% if (CompanyAwardsDictionary.zName.Visible) { %>
		<td<%= CompanyAwardsDictionary.zName.CellAttributes %>><span id="el<%= rowindex %>_CompanyAwardsDictionary_zName">
<input type="text" name="x<%= rowindex %>_zName" id="x<%= rowindex %>_zName" size="30" maxlength="255" value="<%= CompanyAwardsDictionary.zName.EditValue %>"<%= CompanyAwardsDictionary.zName.EditAttributes %> />
</span></td>
<% } %>
	</tr>
<% } %>
</tbody>
</table>
<input type="hidden" name="key_count" id="key_count" value="<%= CompanyAwardsDictionary_grid.KeyCount %>" />
</div>
</td></tr></table>
<% CompanyAwardsDictionary_grid.ShowPageFooter(); %>
<% } %>
