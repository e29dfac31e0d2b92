using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CompanyAwardsadd : global::CompanyAwardsadd {
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public CompanyAwardsadd() {
            this.AppRelativeVirtualPath = "~/admin/CompanyAwardsadd.aspx";
            if ((global::ASP.CompanyAwardsadd.__initialized == false)) {
                global::ASP.CompanyAwardsadd.__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[6];
                dependencies[0] = "~/admin/CompanyAwardsadd.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/CompanyAwardsadd.aspx.vb";
                global::ASP.CompanyAwardsadd.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.CompanyAwardsadd.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent(global::System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderContent));
        }
        private void __RenderContent(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 6073, 834, true);
            __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CompanyAwards.CompanyID.FldCaption));
            __w.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Name_Unused\"];\r\n\t\tif (elm && !ew" +
                    "_HasValue(elm))\r\n\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequire" +
                    "dField\") + \" - ");
            __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CompanyAwards.Name_Unused.FldCaption));
            this.WriteUTF8ResourceString(__w, 6907, 287, true);
            __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CompanyAwards.Photo.FldCaption));
            this.WriteUTF8ResourceString(__w, 7194, 325, true);
            __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CompanyAwards.Sort.FldCaption));
            __w.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Sort\"];\r\n\t\tif (elm && elm." +
                    "type != \"hidden\" && !ew_CheckInteger(elm.value)) // skip hidden field\r\n\t\t\tr" +
                    "eturn ew_OnError(this, elm, \"");
            __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CompanyAwards.Sort.FldErrMsg));
            this.WriteUTF8ResourceString(__w, 7519, 1113, true);
            __w.Write("\r\nCompanyAwards_add.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(__w, 8632, 459, true);
            __w.Write(Language.Phrase("Add"));
            __w.Write("&nbsp;");
            __w.Write(Language.Phrase("TblTypeTABLE"));
            __w.Write(CompanyAwards.TableCaption);
            __w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            __w.Write(CompanyAwards.ReturnUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("GoBack"));
            __w.Write("</a></p>\r\n");
            CompanyAwards_add.ShowPageHeader();
            CompanyAwards_add.ShowMessage();
            this.WriteUTF8ResourceString(__w, 9091, 461, true);
            if ((CompanyAwards.CompanyID.Visible == true)) {
                __w.Write("\r\n\t<tr id=\"r_CompanyID\"");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                __w.Write(CompanyAwards.CompanyID.FldCaption);
                __w.Write(Language.Phrase("FieldRequiredIndicator"));
                __w.Write("</td>\r\n\t\t<td");
                __w.Write(CompanyAwards.CompanyID.CellAttributes);
                __w.Write("><span id=\"el_CompanyID\">\r\n<select id=\"x_CompanyID\" name=\"x_CompanyID\"");
                __w.Write(CompanyAwards.CompanyID.EditAttributes);
                __w.Write(">\r\n");
                emptywrk = true;
                if (global::AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(CompanyAwards.CompanyID.EditValue)) {
                    alwrk = ((global::System.Collections.ArrayList)(CompanyAwards.CompanyID.EditValue));
                    int alwrkcnt = alwrk.Count;
                    for (int alwrkcntr = 0; (alwrkcntr <= (alwrkcnt - 1)); alwrkcntr = (alwrkcntr + 1)) {
                        odwrk = ((global::System.Collections.Specialized.OrderedDictionary)(alwrk[alwrkcntr]));
                        if (global::AspNetMaker9_Travel_System_Centralized.ew_SameStr(odwrk[0], CompanyAwards.CompanyID.CurrentValue)) {
                            selwrk = " selected=\"selected\"";
                            emptywrk = false;
                        }
                        else {
                            selwrk = "";
                        }
                        __w.Write("\r\n<option value=\"");
                        __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(odwrk[0]));
                        __w.Write("\"");
                        __w.Write(selwrk);
                        __w.Write(">\r\n");
                        __w.Write(odwrk[1]);
                        __w.Write("\r\n</option>\r\n");
                    }
                }
                __w.Write("\r\n</select>\r\n</span>");
                __w.Write(CompanyAwards.CompanyID.CustomMsg);
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyAwards.Name_Unused.Visible == true)) {
                __w.Write("\r\n\t<tr id=\"r_Name_Unused\"");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                __w.Write(CompanyAwards.Name_Unused.FldCaption);
                __w.Write(Language.Phrase("FieldRequiredIndicator"));
                __w.Write("</td>\r\n\t\t<td");
                __w.Write(CompanyAwards.Name_Unused.CellAttributes);
                __w.Write("><span id=\"el_Name_Unused\">\r\n<input type=\"text\" name=\"x_Name_Unused\" id=\"x" +
                        "_Name_Unused\" size=\"30\" maxlength=\"100\" value=\"");
                __w.Write(CompanyAwards.Name_Unused.EditValue);
                __w.Write("\"");
                __w.Write(CompanyAwards.Name_Unused.EditAttributes);
                __w.Write(" />\r\n</span>");
                __w.Write(CompanyAwards.Name_Unused.CustomMsg);
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyAwards.Domain.Visible == true)) {
                __w.Write("\r\n\t<tr id=\"r_Domain\"");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                __w.Write(CompanyAwards.Domain.FldCaption);
                __w.Write("</td>\r\n\t\t<td");
                __w.Write(CompanyAwards.Domain.CellAttributes);
                __w.Write("><span id=\"el_Domain\">\r\n<textarea name=\"x_Domain\" id=\"x_Domain\" cols=\"35\" " +
                        "rows=\"4\"");
                __w.Write(CompanyAwards.Domain.EditAttributes);
                __w.Write(">");
                __w.Write(CompanyAwards.Domain.EditValue);
                __w.Write("</textarea>\r\n</span>");
                __w.Write(CompanyAwards.Domain.CustomMsg);
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyAwards.Photo.Visible == true)) {
                __w.Write("\r\n\t<tr id=\"r_Photo\"");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                __w.Write(CompanyAwards.Photo.FldCaption);
                __w.Write(Language.Phrase("FieldRequiredIndicator"));
                __w.Write("</td>\r\n\t\t<td");
                __w.Write(CompanyAwards.Photo.CellAttributes);
                __w.Write("><span id=\"el_Photo\">\r\n");
                __w.Write("<div id=\"old_x_Photo\">\r\n");
                if (global::AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(CompanyAwards.Photo.LinkAttributes)) {
                    if ((global::Microsoft.VisualBasic.Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue) == false)) {
                        __w.Write("\r\n<a");
                        __w.Write(CompanyAwards.Photo.LinkAttributes);
                        __w.Write(">");
                        __w.Write(CompanyAwards.Photo.EditValue);
                        __w.Write("</a>\r\n");
                    }
                }
                else {
                    if ((global::Microsoft.VisualBasic.Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue) == false)) {
                        __w.Write(CompanyAwards.Photo.EditValue);
                        __w.Write("\r\n");
                    }
                }
                __w.Write("\r\n</div>\r\n<div id=\"new_x_Photo\">\r\n");
                if ((global::Microsoft.VisualBasic.Information.IsDBNull(CompanyAwards.Photo.Upload.DbValue) == false)) {
                    __w.Write("\r\n<label><input type=\"radio\" name=\"a_Photo\" id=\"a_Photo\" value=\"1\" chec" +
                            "ked=\"checked\">");
                    __w.Write(Language.Phrase("Keep"));
                    __w.Write("</label>&nbsp;\r\n<label><input type=\"radio\" name=\"a_Photo\" id=\"a_Photo\" val" +
                            "ue=\"2\" disabled=\"disabled\">");
                    __w.Write(Language.Phrase("Remove"));
                    __w.Write("</label>&nbsp;\r\n<label><input type=\"radio\" name=\"a_Photo\" id=\"a_Photo\" value" +
                            "=\"3\">");
                    __w.Write(Language.Phrase("Replace"));
                    __w.Write("</label><br />\r\n");
                }
                else {
                    __w.Write("\r\n<input type=\"hidden\" name=\"a_Photo\" id=\"a_Photo\" value=\"3\">\r\n");
                }
                CompanyAwards.Photo.EditAttrs[((object)("onchange"))] = ((object)("if (this.form.a_Photo[2]) this.form.a_Photo[2].checked=true;"));
                __w.Write("\r\n<input type=\"file\" name=\"x_Photo\" id=\"x_Photo\" size=\"30\"");
                __w.Write(CompanyAwards.Photo.EditAttributes);
                __w.Write(">\r\n</div>\r\n</span>");
                __w.Write(CompanyAwards.Photo.CustomMsg);
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyAwards.Sort.Visible == true)) {
                __w.Write("\r\n\t<tr id=\"r_Sort\"");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                __w.Write(CompanyAwards.Sort.FldCaption);
                __w.Write(Language.Phrase("FieldRequiredIndicator"));
                __w.Write("</td>\r\n\t\t<td");
                __w.Write(CompanyAwards.Sort.CellAttributes);
                __w.Write("><span id=\"el_Sort\">\r\n<input type=\"text\" name=\"x_Sort\" id=\"x_Sort\" size=\"3" +
                        "0\" value=\"");
                __w.Write(CompanyAwards.Sort.EditValue);
                __w.Write("\"");
                __w.Write(CompanyAwards.Sort.EditAttributes);
                __w.Write(" />\r\n</span>");
                __w.Write(CompanyAwards.Sort.CustomMsg);
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            if ((CompanyAwards.Show.Visible == true)) {
                __w.Write("\r\n\t<tr id=\"r_Show\"");
                __w.Write(CompanyAwards.RowAttributes);
                __w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                __w.Write(CompanyAwards.Show.FldCaption);
                __w.Write("</td>\r\n\t\t<td");
                __w.Write(CompanyAwards.Show.CellAttributes);
                __w.Write("><span id=\"el_Show\">\r\n");
                if (global::AspNetMaker9_Travel_System_Centralized.ew_SameStr(CompanyAwards.Show.CurrentValue, "1")) selwrk = " checked=\"checked\""; else {
                    selwrk = "";
                }
                __w.Write("\r\n<input type=\"checkbox\" name=\"x_Show\" id=\"x_Show\" value=\"1\"");
                __w.Write(selwrk);
                __w.Write(CompanyAwards.Show.EditAttributes);
                __w.Write(" />\r\n</span>");
                __w.Write(CompanyAwards.Show.CustomMsg);
                __w.Write("</td>\r\n\t</tr>\r\n");
            }
            __w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n");
            if ((global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(CompanyAwards.CurrentDetailTable, "CompanyAwardsDictionary", false) == 0)) {
                if (CompanyAwardsDictionary.DetailAdd) {
                    __w.Write("\r\n<br />\r\n");
                    string strwrk;
                    strwrk = CompanyAwardsDictionary.DetailParms;
                    strwrk = (strwrk + ("&AwardsID=" + global::AspNetMaker9_Travel_System_Centralized.ew_UrlEncode(CompanyAwardsDictionary.AwardsID.CurrentValue)));
                    strwrk = ((string)(global::Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(strwrk, ("&mastereventcancelled=" + ((string)(global::Microsoft.VisualBasic.Interaction.IIf(CompanyAwards.EventCancelled, "1", "0")))))));
                    this.Server.Execute(("CompanyAwardsDictionarygrid.aspx?" + strwrk));
                    __w.Write("\r\n<br />\r\n");
                }
            }
            __w.Write("\r\n<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
            __w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("AddBtn")));
            __w.Write("\" />\r\n</form>\r\n");
            CompanyAwards_add.ShowPageFooter();
            __w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your ta" +
                    "ble-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</sc" +
                    "ript>\r\n");
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.CompanyAwardsadd __ctrl) {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.CompanyAwardsadd.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.CompanyAwardsadd.__fileDependencies);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1856526321;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
