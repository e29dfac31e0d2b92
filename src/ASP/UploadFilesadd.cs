namespace ASP {
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections;
    using System.Collections.Specialized;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class UploadFilesadd : global::UploadFilesadd {
        private static bool @__initialized;
        private static object @__stringResource;
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public UploadFilesadd() {
            this.AppRelativeVirtualPath = "~/admin/UploadFilesadd.aspx";
            if ((UploadFilesadd.@__initialized == false)) {
                UploadFilesadd.@__stringResource = this.@ReadStringResource();
                string[] dependencies;
                dependencies = new string[6];
                dependencies[0] = "~/admin/UploadFilesadd.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/UploadFilesadd.aspx.vb";
                UploadFilesadd.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                UploadFilesadd.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent));
        }
        private void @__RenderContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.@WriteUTF8ResourceString(@__w, 9552, 820, true);
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(@UploadFiles.@CompanyID.FldCaption));
            this.@WriteUTF8ResourceString(@__w, 10372, 1275, true);
            @__w.Write(@"
UploadFiles_add.ValidateRequired = true; // uses JavaScript validation
");
            this.@WriteUTF8ResourceString(@__w, 11647, 455, true);
            @__w.Write(@Language.@Phrase("Add"));
            @__w.Write("&nbsp;");
            @__w.Write(@Language.@Phrase("TblTypeTABLE"));
            @__w.Write(@UploadFiles.@TableCaption);
            @__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            @__w.Write(@UploadFiles.@ReturnUrl);
            @__w.Write("\">");
            @__w.Write(@Language.@Phrase("GoBack"));
            @__w.Write("</a></p>\r\n");
            @UploadFiles_add.@ShowPageHeader();
            @UploadFiles_add.@ShowMessage();
            this.@WriteUTF8ResourceString(@__w, 12102, 453, true);
            if (@UploadFiles.@CompanyID.@Visible) {
                @__w.Write(@"
	<tr id=""r_CompanyID""");
                @__w.Write(@UploadFiles.@RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(@UploadFiles.@CompanyID.@FldCaption);
                @__w.Write(@Language.@Phrase("FieldRequiredIndicator"));
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(@UploadFiles.@CompanyID.@CellAttributes);
                @__w.Write("><span id=\"el_CompanyID\">\r\n<select id=\"x_CompanyID\" name=\"x_CompanyID\"");
                @__w.Write(@UploadFiles.@CompanyID.@EditAttributes);
                @__w.Write(">\r\n");
                emptywrk = true;
                if (global::AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(@UploadFiles.@CompanyID.@EditValue)) {
                    alwrk = ((global::System.Collections.ArrayList)(@UploadFiles.@CompanyID.@EditValue));
                    int alwrkcnt = alwrk.Count;
                    for (int alwrkcntr = 0; (alwrkcntr <= (alwrkcnt - 1)); alwrkcntr = (alwrkcntr + 1)) {
                        odwrk = ((global::System.Collections.Specialized.OrderedDictionary)(alwrk[alwrkcntr]));
                        if (global::AspNetMaker9_Travel_System_Centralized.ew_SameStr(odwrk[0], @UploadFiles.@CompanyID.@CurrentValue)) {
                            selwrk = " selected=\"selected\"";
                            emptywrk = false;
                        }
                        else {
                            selwrk = "";
                        }
                        @__w.Write("\r\n<option value=\"");
                        @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(odwrk[0]));
                        @__w.Write("\"");
                        @__w.Write(selwrk);
                        @__w.Write(">\r\n");
                        @__w.Write(odwrk[1]);
                        @__w.Write("\r\n</option>\r\n");
                    }
                }
                @__w.Write(@"
</select>
</span>");
                @__w.Write(@UploadFiles.@CompanyID.@CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            if (@UploadFiles.@zUpload.@Visible) {
                @__w.Write(@"
	<tr id=""r_zUpload""");
                @__w.Write(@UploadFiles.@RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(@UploadFiles.@zUpload.@FldCaption);
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(@UploadFiles.@zUpload.@CellAttributes);
                @__w.Write("><span id=\"el_zUpload\">\r\n<div id=\"old_x_zUpload\">\r\n");
                if (global::AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(@UploadFiles.@zUpload.@LinkAttributes)) {
                    if ((global::Microsoft.VisualBasic.Information.IsDBNull(@UploadFiles.@zUpload.@Upload.@DbValue) == false)) {
                        @__w.Write("\r\n<a");
                        @__w.Write(@UploadFiles.@zUpload.@LinkAttributes);
                        @__w.Write(">");
                        @__w.Write(@UploadFiles.@zUpload.@EditValue);
                        @__w.Write("</a>\r\n");
                    }
                }
                else {
                    if ((global::Microsoft.VisualBasic.Information.IsDBNull(@UploadFiles.@zUpload.@Upload.@DbValue) == false)) {
                        @__w.Write(@UploadFiles.@zUpload.@EditValue);
                        @__w.Write("\r\n");
                    }
                }
                @__w.Write(@"
</div>
<div id=""new_x_zUpload"">
");
                if ((global::Microsoft.VisualBasic.Information.IsDBNull(@UploadFiles.@zUpload.@Upload.@DbValue) == false)) {
                    @__w.Write("\r\n<label><input type=\"radio\" name=\"a_zUpload\" id=\"a_zUpload\" value=\"1" +
                            "\" checked=\"checked\">");
                    @__w.Write(@Language.@Phrase("Keep"));
                    @__w.Write("</label>&nbsp;\r\n<label><input type=\"radio\" name=\"a_zUpload\" id=\"a_zUpload\" " +
                            "value=\"2\">");
                    @__w.Write(@Language.@Phrase("Remove"));
                    @__w.Write("</label>&nbsp;\r\n<label><input type=\"radio\" name=\"a_zUpload\" id=\"a_zUpload\" " +
                            "value=\"3\">");
                    @__w.Write(@Language.@Phrase("Replace"));
                    @__w.Write("</label><br />\r\n");
                }
                else {
                    @__w.Write(@"
<input type=""hidden"" name=""a_zUpload"" id=""a_zUpload"" value=""3"">
");
                }
                @UploadFiles.@zUpload.@EditAttrs["onchange"] = "if (this.form.a_zUpload[2]) this.form.a_zUpload[2].checked=true;";
                @__w.Write("\r\n<input type=\"file\" name=\"x_zUpload\" id=\"x_zUpload\" size=\"30\"");
                @__w.Write(@UploadFiles.@zUpload.@EditAttributes);
                @__w.Write(@">
</div>
</span>");
                @__w.Write(@UploadFiles.@zUpload.@CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            if (@UploadFiles.@Title.@Visible) {
                @__w.Write(@"
	<tr id=""r_Title""");
                @__w.Write(@UploadFiles.@RowAttributes);
                @__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
                @__w.Write(@UploadFiles.@Title.@FldCaption);
                @__w.Write("</td>\r\n\t\t<td");
                @__w.Write(@UploadFiles.@Title.@CellAttributes);
                @__w.Write("><span id=\"el_Title\">\r\n<input type=\"text\" name=\"x_Title\" id=\"x_Title\" si" +
                        "ze=\"30\" maxlength=\"200\" value=\"");
                @__w.Write(@UploadFiles.@Title.@EditValue);
                @__w.Write("\"");
                @__w.Write(@UploadFiles.@Title.@EditAttributes);
                @__w.Write(" />\r\n</span>");
                @__w.Write(@UploadFiles.@Title.@CustomMsg);
                @__w.Write("</td>\r\n\t</tr>\r\n");
            }
            @__w.Write("\r\n</table>\r\n</div>\r\n</td></" +
                    "tr></table>\r\n<p />\r\n<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=" +
                    "\"");
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(@Language.@Phrase("AddBtn")));
            @__w.Write("\" />\r\n</form>\r\n");
            @UploadFiles_add.@ShowPageFooter();
            @__w.Write(@"
<script language=""JavaScript"" type=""text/javascript"">
<!--
// Write your table-specific startup script here
// document.write(""page loaded"");
//-->
</script>
");
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.UploadFilesadd @__ctrl) {
            @__ctrl.@CodePage = 65001;
            @__ctrl.@MasterPageFile = "masterpage.master";
            this.@InitializeCulture();
            this.@AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@SetStringResourcePointer(UploadFilesadd.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.@AddWrappedFileDependencies(UploadFilesadd.@__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1694702067;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
