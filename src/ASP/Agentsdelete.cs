namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Agentsdelete : global::Agentsdelete {
        
        private static bool __initialized;

        private static object __stringResource;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public Agentsdelete() {
            this.AppRelativeVirtualPath = "~/admin/Agentsdelete.aspx";
            if ((global::ASP.Agentsdelete.__initialized == false)) {
                global::ASP.Agentsdelete.__stringResource = this.ReadStringResource();
                global::ASP.Agentsdelete.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/admin/Agentsdelete.aspx",
                            "~/admin/ewmenu.ascx",
                            "~/admin/ewmenu.ascx.vb",
                            "~/admin/masterpage.master",
                            "~/admin/masterpage.master.vb",
                            "~/admin/Agentsdelete.aspx.vb"});
                global::ASP.Agentsdelete.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent));
        }

        private void __RenderContent(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 20498, 525, true);
            __w.Write("\r\nAgents_delete.ValidateRequired = true; // uses JavaScript validatio" +
                    "n\r\n");
            this.WriteUTF8ResourceString(__w, 21023, 336, true);
              Agents_delete.Recordset = Agents_delete.LoadRecordset();
             if (Agents_delete.TotalRecs <= 0) { // No record found, exit
                  if (Agents_delete.Recordset != null) {
                      Agents_delete.Recordset.Close();
                      Agents_delete.Recordset.Dispose();
                  }
                  Agents_delete.Page_Terminate("Agentslist.aspx"); 
              } 
            __w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
            __w.Write(Language.Phrase("Delete"));
            __w.Write("&nbsp;");
            __w.Write(Language.Phrase("TblTypeVIEW"));
            __w.Write(Agents.TableCaption);
            __w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            __w.Write(Agents.ReturnUrl);
            __w.Write("\">");
            __w.Write(Language.Phrase("GoBack"));
            __w.Write("</a></p>\r\n");
               Agents_delete.ShowPageHeader();
               Agents_delete.ShowMessage();
            __w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" " +
                    "value=\"Agents\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" " +
                    "value=\"D\" />\r\n");
            foreach (object __key in Agents_delete.RecKeys) {
                string __sKey;
                if (Microsoft.VisualBasic.Information.IsArray(__key)) {
                    __sKey = System.String.Join(",", ((string[])(__key)));
                }
                else {
                    __sKey = System.Convert.ToString(__key);
                }
                __w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");
                __w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(__sKey));
                __w.Write("\" />\r\n");
            }
            __w.Write("\r\n");
            __w.Write("<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n");
            __w.Write("<div class=\"ewGridMiddlePanel\">\r\n");
            __w.Write("<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");
            __w.Write(Agents.TableCustomInnerHtml);
            __w.Write("\r\n\t<thead>\r\n\t<tr class=\"ewTableHeader\">\r\n");
            __w.Write("\t\t<td valign=\"top\">");
            __w.Write(Agents.AgentID.FldCaption);
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td valign=\"top\">");
            __w.Write(Agents.AgentName_Unused.FldCaption);
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td valign=\"top\">");
            __w.Write(Agents.CountryID.FldCaption);
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td valign=\"top\">");
            __w.Write(Agents.Phone.FldCaption);
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td valign=\"top\">");
            __w.Write(Agents.HotLine.FldCaption);
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td valign=\"top\">");
            __w.Write(Agents.Show.FldCaption);
            __w.Write("</td>\r\n");
            __w.Write("\t</tr>\r\n\t</thead>\r\n\t<tbody>\r\n");
               Agents_delete.RecCnt = 0;
              while ((Agents_delete.Recordset.Read())) {
               Agents_delete.RecCnt++;
              // Init row class and style
              Agents.ResetAttrs();
              Agents.RowType = AspNetMaker9_Travel_System_Centralized.EW_ROWTYPE_VIEW;
              // Get the field contents
              Agents_delete.LoadRowValues(ref Agents_delete.Recordset);
              // Render row
              Agents_delete.RenderRow();
            __w.Write("\r\n");
            __w.Write("\t<tr");
            __w.Write(Agents.RowAttributes);
            __w.Write(">\r\n");
            __w.Write("\t\t<td");
            __w.Write(Agents.AgentID.CellAttributes);
            __w.Write(">\r\n");
            __w.Write("<div");
            __w.Write(Agents.AgentID.ViewAttributes);
            __w.Write(">");
            __w.Write(Agents.AgentID.ListViewValue);
            __w.Write("</div>\r\n");
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td");
            __w.Write(Agents.AgentName_Unused.CellAttributes);
            __w.Write(">\r\n");
            __w.Write("<div");
            __w.Write(Agents.AgentName_Unused.ViewAttributes);
            __w.Write(">");
            __w.Write(Agents.AgentName_Unused.ListViewValue);
            __w.Write("</div>\r\n");
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td");
            __w.Write(Agents.CountryID.CellAttributes);
            __w.Write(">\r\n");
            __w.Write("<div");
            __w.Write(Agents.CountryID.ViewAttributes);
            __w.Write(">");
            __w.Write(Agents.CountryID.ListViewValue);
            __w.Write("</div>\r\n");
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td");
            __w.Write(Agents.Phone.CellAttributes);
            __w.Write(">\r\n");
            __w.Write("<div");
            __w.Write(Agents.Phone.ViewAttributes);
            __w.Write(">");
            __w.Write(Agents.Phone.ListViewValue);
            __w.Write("</div>\r\n");
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td");
            __w.Write(Agents.HotLine.CellAttributes);
            __w.Write(">\r\n");
            __w.Write("<div");
            __w.Write(Agents.HotLine.ViewAttributes);
            __w.Write(">");
            __w.Write(Agents.HotLine.ListViewValue);
            __w.Write("</div>\r\n");
            __w.Write("</td>\r\n");
            __w.Write("\t\t<td");
            __w.Write(Agents.Show.CellAttributes);
            __w.Write(">\r\n");
            if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(System.Convert.ToString(Agents.Show.CurrentValue), "1", false) == 0)) {
                __w.Write("\r\n");
                __w.Write("<input type=\"checkbox\" value=\"");
                __w.Write(Agents.Show.ListViewValue);
                __w.Write("\" checked onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
            }
            else {
                __w.Write("\r\n");
                __w.Write("<input type=\"checkbox\" value=\"");
                __w.Write(Agents.Show.ListViewValue);
                __w.Write("\" onclick=\"this.form.reset();\" disabled=\"disabled\" />\r\n");
            }
            __w.Write("</td>\r\n");
            __w.Write("\t</tr>\r\n");
              }
              Agents_delete.Recordset.Close();
              Agents_delete.Recordset.Dispose();
            __w.Write("\r\n\t</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type" +
                    "=\"submit\" name=\"Action\" id=\"Action\" value=\"");
            __w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn")));
            __w.Write("\" />\r\n</form>\r\n");
               Agents_delete.ShowPageFooter();
            __w.Write(@"
<script language=""JavaScript"" type=""text/javascript"">
<!--
// Write your table-specific startup script here
// document.write(""page loaded"");
//-->
</script>
");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.Agentsdelete __ctrl) {
            __ctrl.CodePage = 65001;
            __ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        override protected void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.Agentsdelete.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.Agentsdelete.__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1979293605;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
