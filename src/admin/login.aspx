<%@ Page Language="C#" AutoEventWireup="true" Inherits="login" MasterPageFile="masterpage.master" CodePage="65001" %>
<asp:Content ContentPlaceHolderID="Content" runat="server">
<p class="aspnetmaker ewTitle"><%= Language.Phrase("Login") %></p>
<% login_page.ShowMessage(); %>
<form name="flogin" id="flogin" action="login.aspx" method="post">
<table class="ewBasicTable">
	<tr><td><%= Language.Phrase("Username") %></td><td><input type="text" name="username" id="username" value="<%= AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(login_page.Username) %>" /></td></tr>
	<tr><td><%= Language.Phrase("Password") %></td><td><input type="password" name="password" id="password" /></td></tr>
</table>
<input type="submit" name="btnSubmit" id="btnSubmit" value="<%= AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("LoginBtn")) %>" />
</form>
</asp:Content>
