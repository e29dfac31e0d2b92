namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class SiteManagementview : global::SiteManagementview {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SiteManagementview() {
            this.AppRelativeVirtualPath = "~/admin/SiteManagementview.aspx";
            if ((global::ASP.SiteManagementview.@__initialized == false)) {
                global::ASP.SiteManagementview.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[6];
                dependencies[0] = "~/admin/SiteManagementview.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/SiteManagementview.aspx.vb";
                global::ASP.SiteManagementview.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.SiteManagementview.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(delegate (System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
                    
                    @__w.Write("\r\n");
                    if (AspNetMaker9_Travel_System_Centralized.ew_Empty(SiteManagement.Export)) {
                        this.WriteUTF8ResourceString(@__w, 13552, 565, true);
                        @__w.Write("\r\nSiteManagement_view.ValidateRequired = true; // uses JavaScript validation\r\n");
                        this.WriteUTF8ResourceString(@__w, 14117, 348, true);
                    }
                    @__w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
                    @__w.Write(Language.Phrase("View"));
                    @__w.Write("&nbsp;");
                    @__w.Write(Language.Phrase("TblTypeTABLE"));
                    @__w.Write(SiteManagement.TableCaption);
                    @__w.Write("\r\n&nbsp;&nbsp;");
                    SiteManagement_view.ExportOptions.Render("body");
                    @__w.Write("\r\n</p>\r\n");
                    if (AspNetMaker9_Travel_System_Centralized.ew_Empty(SiteManagement.Export)) {
                        @__w.Write("\r\n<p class=\"aspnetmaker\">\r\n<a href=\"");
                        @__w.Write(SiteManagement_view.ListUrl);
                        @__w.Write("\">");
                        @__w.Write(Language.Phrase("BackToList"));
                        @__w.Write("</a>&nbsp;\r\n");
                        if (Security.CanEdit) {
                            @__w.Write("\r\n<a href=\"");
                            @__w.Write(SiteManagement_view.EditUrl);
                            @__w.Write("\">");
                            @__w.Write(Language.Phrase("ViewPageEditLink"));
                            @__w.Write("</a>&nbsp;\r\n");
                        }
                    }
                    @__w.Write("\r\n</p>\r\n");
                    SiteManagement_view.ShowPageHeader();
                    SiteManagement_view.ShowMessage();
                    @__w.Write("\r\n<p />\r\n<table cellspacing=\"0\" class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable\">\r\n");
                    if (SiteManagement.TitleAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_TitleAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.TitleAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.TitleAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.TitleAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.TitleAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.TitleEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_TitleEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.TitleEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.TitleEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.TitleEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.TitleEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.DescriptionAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_DescriptionAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.DescriptionAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.DescriptionAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.DescriptionAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.DescriptionAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.DescriptionEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_DescriptionEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.DescriptionEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.DescriptionEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.DescriptionEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.DescriptionEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.Photo.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_Photo\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.Photo.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.Photo.CellAttributes);
                        @__w.Write(">\r\n");
                        if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(SiteManagement.Photo.LinkAttributes)) {
                            if ((object.ReferenceEquals(SiteManagement.Photo.Upload.DbValue, global::System.DBNull.Value) == false)) {
                                @__w.Write("\r\n<a");
                                @__w.Write(SiteManagement.Photo.LinkAttributes);
                                @__w.Write(">");
                                @__w.Write(SiteManagement.Photo.ViewValue);
                                @__w.Write("</a>\r\n");
                            }
                        }
                        else {
                            if ((object.ReferenceEquals(SiteManagement.Photo.Upload.DbValue, global::System.DBNull.Value) == false)) {
                                @__w.Write(SiteManagement.Photo.ViewValue);
                                @__w.Write("\r\n");
                            }
                        }
                        @__w.Write("\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.CaptionAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_CaptionAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.CaptionAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.CaptionAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.CaptionAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.CaptionAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.CaptionEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_CaptionEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.CaptionEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.CaptionEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.CaptionEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.CaptionEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.URLTitleAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_URLTitleAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.URLTitleAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.URLTitleAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.URLTitleAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.URLTitleAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.URLTitleEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_URLTitleEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.URLTitleEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.URLTitleEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.URLTitleEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.URLTitleEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.BrowserTitleAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_BrowserTitleAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.BrowserTitleAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.BrowserTitleAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.BrowserTitleAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.BrowserTitleAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.BrowserTitleEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_BrowserTitleEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.BrowserTitleEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.BrowserTitleEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.BrowserTitleEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.BrowserTitleEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.MetaKeywordAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_MetaKeywordAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.MetaKeywordAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.MetaKeywordAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.MetaKeywordAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.MetaKeywordAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.MetaKeywordEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_MetaKeywordEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.MetaKeywordEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.MetaKeywordEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.MetaKeywordEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.MetaKeywordEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.MetaDescriptionAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_MetaDescriptionAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.MetaDescriptionAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.MetaDescriptionAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.MetaDescriptionAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.MetaDescriptionAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.MetaDescriptionEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_MetaDescriptionEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.MetaDescriptionEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.MetaDescriptionEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.MetaDescriptionEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.MetaDescriptionEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.SortAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_SortAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.SortAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.SortAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.SortAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.SortAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.SortEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_SortEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.SortEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.SortEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.SortEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.SortEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.ViewsAR.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_ViewsAR\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.ViewsAR.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.ViewsAR.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.ViewsAR.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.ViewsAR.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.ViewsEN.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_ViewsEN\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.ViewsEN.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.ViewsEN.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.ViewsEN.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.ViewsEN.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.UserID_Add.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_UserID_Add\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.UserID_Add.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.UserID_Add.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.UserID_Add.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.UserID_Add.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.Date_Add.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_Date_Add\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.Date_Add.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.Date_Add.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.Date_Add.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.Date_Add.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.UserID_Edit.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_UserID_Edit\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.UserID_Edit.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.UserID_Edit.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.UserID_Edit.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.UserID_Edit.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    if (SiteManagement.Date_Edit.Visible) {
                        @__w.Write("\r\n\t<tr id=\"r_Date_Edit\"");
                        @__w.Write(SiteManagement.RowAttributes);
                        @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                        @__w.Write(SiteManagement.Date_Edit.FldCaption);
                        @__w.Write("</td>\r\n\t\t<td");
                        @__w.Write(SiteManagement.Date_Edit.CellAttributes);
                        @__w.Write(">\r\n<div");
                        @__w.Write(SiteManagement.Date_Edit.ViewAttributes);
                        @__w.Write(">");
                        @__w.Write(SiteManagement.Date_Edit.ViewValue);
                        @__w.Write("</div>\r\n</td>\r\n\t</tr>\r\n");
                    }
                    @__w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n");
                    SiteManagement_view.ShowPageFooter();
                    if (AspNetMaker9_Travel_System_Centralized.ew_Empty(SiteManagement.Export)) @__w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
                });
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.SiteManagementview @__ctrl) {
            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.SiteManagementview.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.SiteManagementview.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1721860439;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
