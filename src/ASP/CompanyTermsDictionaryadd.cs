namespace ASP {
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.ApplicationServices;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CompanyTermsDictionaryadd : global::CompanyTermsDictionaryadd {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CompanyTermsDictionaryadd() {
            this.AppRelativeVirtualPath = "~/admin/CompanyTermsDictionaryadd.aspx";
            if ((global::ASP.CompanyTermsDictionaryadd.@__initialized == false)) {
                global::ASP.CompanyTermsDictionaryadd.@__stringResource = this.ReadStringResource();
                global::ASP.CompanyTermsDictionaryadd.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/admin/CompanyTermsDictionaryadd.aspx",
                        "~/admin/ewmenu.ascx",
                        "~/admin/ewmenu.ascx.vb",
                        "~/admin/masterpage.master",
                        "~/admin/masterpage.master.vb",
                        "~/admin/CompanyTermsDictionaryadd.aspx.vb"});
                global::ASP.CompanyTermsDictionaryadd.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent));
        }
        
        private void @__RenderContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 25597, 898, true);
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(((object)(CompanyTermsDictionary.LanguageID.FldCaption))));
            this.WriteUTF8ResourceString(@__w, 26495, 1122, true);
            @__w.Write("\r\nCompanyTermsDictionary_add.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(@__w, 27617, 1341, true);
            @__w.Write(Language.Phrase("Add"));
            @__w.Write("&nbsp;");
            @__w.Write(Language.Phrase("TblTypeTABLE"));
            @__w.Write(CompanyTermsDictionary.TableCaption);
            @__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(((object)(CompanyTermsDictionary.ReturnUrl))));
            @__w.Write("\">");
            @__w.Write(Language.Phrase("GoBack"));
            @__w.Write("</a></p>\r\n");
            CompanyTermsDictionary_add.ShowPageHeader();
            CompanyTermsDictionary_add.ShowMessage();
            this.WriteUTF8ResourceString(@__w, 28958, 467, true);
            if ((CompanyTermsDictionary.CompanyTermsID.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_CompanyTermsID\"");
                @__w.Write(CompanyTermsDictionary.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(CompanyTermsDictionary.CompanyTermsID.FldCaption);
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(((object)(CompanyTermsDictionary.CompanyTermsID.CellAttributes)));
                @__w.Write("><span id=\"el_CompanyTermsID\">\r\n");
                if (global::AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(((object)(CompanyTermsDictionary.CompanyTermsID.SessionValue)))) {
                    @__w.Write("\r\n<div");
                    @__w.Write(((object)(CompanyTermsDictionary.CompanyTermsID.ViewAttributes)));
                    @__w.Write(">");
                    @__w.Write(((object)(CompanyTermsDictionary.CompanyTermsID.ViewValue)));
                    @__w.Write("</div>\r\n<input type=\"hidden\" id=\"x_CompanyTermsID\" name=\"x_CompanyTermsID\" value=\"");
                    @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(((object)(CompanyTermsDictionary.CompanyTermsID.CurrentValue))));
                    @__w.Write("\">\r\n");
                }
                else {
                    @__w.Write("\r\n<select id=\"x_CompanyTermsID\" name=\"x_CompanyTermsID\"");
                    @__w.Write(((object)(CompanyTermsDictionary.CompanyTermsID.EditAttributes)));
                    @__w.Write(">\r\n");
                    emptywrk = true;
                    if (global::AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(((object)(CompanyTermsDictionary.CompanyTermsID.EditValue)))) {
                        alwrk = ((global::System.Collections.ArrayList)(((object)(CompanyTermsDictionary.CompanyTermsID.EditValue))));
                        int alwrkcnt = alwrk.Count;
                        for (int alwrkcntr = 0; (alwrkcntr <= (alwrkcnt - 1)); alwrkcntr = (alwrkcntr + 1)) {
                            odwrk = ((global::System.Collections.Specialized.OrderedDictionary)(alwrk[alwrkcntr]));
                            if (global::AspNetMaker9_Travel_System_Centralized.ew_SameStr(((object)(odwrk[0])), ((object)(CompanyTermsDictionary.CompanyTermsID.CurrentValue)))) {
                                selwrk = " selected=\"selected\"";
                                emptywrk = false;
                            }
                            else {
                                selwrk = "";
                            }
                            @__w.Write("\r\n<option value=\"");
                            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(((object)(odwrk[0]))));
                            @__w.Write("\"");
                            @__w.Write(selwrk);
                            @__w.Write(">\r\n");
                            @__w.Write(((object)(odwrk[1])));
                            @__w.Write("\r\n</option>\r\n");
                        }
                    }
                    @__w.Write("\r\n</select>\r\n");
                }
                @__w.Write("\r\n</span>");
                @__w.Write(CompanyTermsDictionary.CompanyTermsID.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyTermsDictionary.LanguageID.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_LanguageID\"");
                @__w.Write(CompanyTermsDictionary.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(CompanyTermsDictionary.LanguageID.FldCaption);
                @__w.Write(Language.Phrase("FieldRequiredIndicator"));
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(((object)(CompanyTermsDictionary.LanguageID.CellAttributes)));
                @__w.Write("><span id=\"el_LanguageID\">\r\n<select id=\"x_LanguageID\" name=\"x_LanguageID\"");
                @__w.Write(((object)(CompanyTermsDictionary.LanguageID.EditAttributes)));
                @__w.Write(">\r\n");
                emptywrk = true;
                if (global::AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(((object)(CompanyTermsDictionary.LanguageID.EditValue)))) {
                    alwrk = ((global::System.Collections.ArrayList)(((object)(CompanyTermsDictionary.LanguageID.EditValue))));
                    int alwrkcnt = alwrk.Count;
                    for (int alwrkcntr = 0; (alwrkcntr <= (alwrkcnt - 1)); alwrkcntr = (alwrkcntr + 1)) {
                        odwrk = ((global::System.Collections.Specialized.OrderedDictionary)(alwrk[alwrkcntr]));
                        if (global::AspNetMaker9_Travel_System_Centralized.ew_SameStr(((object)(odwrk[0])), ((object)(CompanyTermsDictionary.LanguageID.CurrentValue)))) {
                            selwrk = " selected=\"selected\"";
                            emptywrk = false;
                        }
                        else {
                            selwrk = "";
                        }
                        @__w.Write("\r\n<option value=\"");
                        @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(((object)(odwrk[0]))));
                        @__w.Write("\"");
                        @__w.Write(selwrk);
                        @__w.Write(">\r\n");
                        @__w.Write(((object)(odwrk[1])));
                        @__w.Write("\r\n</option>\r\n");
                    }
                }
                @__w.Write("\r\n</select>\r\n</span>");
                @__w.Write(CompanyTermsDictionary.LanguageID.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyTermsDictionary.Terms.Visible)) {
                @__w.Write("\r\n\t<tr id=\"r_Terms\"");
                @__w.Write(CompanyTermsDictionary.RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(CompanyTermsDictionary.Terms.FldCaption);
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(((object)(CompanyTermsDictionary.Terms.CellAttributes)));
                @__w.Write("><span id=\"el_Terms\">\r\n<textarea name=\"x_Terms\" id=\"x_Terms\" cols=\"35\" rows=\"4\"");
                @__w.Write(((object)(CompanyTermsDictionary.Terms.EditAttributes)));
                @__w.Write(">");
                @__w.Write(((object)(CompanyTermsDictionary.Terms.EditValue)));
                @__w.Write("</textarea>\r\n<script type=\"text/javascript\">\r\n<!--\r\n");
                if (CompanyTermsDictionary.Terms.ReadOnly) {
                    @__w.Write("\r\nnew ew_ReadOnlyTextArea(\'x_Terms\', 35*_width_multiplier, 4*_height_multiplier);\r\n");
                }
                else {
                    @__w.Write("ew_DHTMLEditors.push(new ew_DHTMLEditor(\"x_Terms\", function() {\r\n\tv" +
                            "ar oCKeditor = CKEDITOR.replace(\'x_Terms\', { width: 35*_width_multiplier, height" +
                            ": 4*_height_multiplier, autoUpdateElement: false, baseHref: \'ckeditor/\'});\r\n\tthis" +
                            ".active = true;\r\n}));\r\n");
                }
                @__w.Write("\r\n-->\r\n</script>\r\n</span>");
                @__w.Write(CompanyTermsDictionary.Terms.CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            @__w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"submit\" name" +
                    "=\"btnAction\" id=\"btnAction\" value=\"");
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("AddBtn")));
            @__w.Write("\" />\r\n</form>\r\n");
            CompanyTermsDictionary_add.ShowPageFooter();
            this.WriteUTF8ResourceString(@__w, 29425, 270, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.CompanyTermsDictionaryadd @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.CompanyTermsDictionaryadd.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.CompanyTermsDictionaryadd.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 94597564;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
