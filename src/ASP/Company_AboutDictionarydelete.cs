namespace ASP
{

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Company_AboutDictionarydelete : global::Company_AboutDictionarydelete
    {

        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Company_AboutDictionarydelete()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/Company_AboutDictionarydelete.aspx";
            if ((global::ASP.Company_AboutDictionarydelete.@__initialized == false))
            {
                global::ASP.Company_AboutDictionarydelete.@__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/admin/Company_AboutDictionarydelete.aspx";
                dependencies[1] = "~/admin/ewmenu.ascx";
                dependencies[2] = "~/admin/ewmenu.ascx.vb";
                dependencies[3] = "~/admin/masterpage.master";
                dependencies[4] = "~/admin/masterpage.master.vb";
                dependencies[5] = "~/admin/Company_AboutDictionarydelete.aspx.vb";
                global::ASP.Company_AboutDictionarydelete.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.Company_AboutDictionarydelete.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent));
        }

        private void @__RenderContent(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer)
        {
            this.WriteUTF8ResourceString(@__w, 4126, 644, true);
            @__w.Write("\r\nCompany_AboutDictionary_delete.ValidateRequired = true; // uses JavaScript validation\r\n");
            this.WriteUTF8ResourceString(@__w, 4770, 370, true);
 Company_AboutDictionary_delete.Recordset = Company_AboutDictionary_delete.LoadRecordset(); 
if (Company_AboutDictionary_delete.TotalRecs <= 0)
{   //No record found, exit
   if (Company_AboutDictionary_delete.Recordset != null)
   {
      Company_AboutDictionary_delete.Recordset.Close();
      Company_AboutDictionary_delete.Recordset.Dispose();
   }
   Company_AboutDictionary_delete.Page_Terminate("Company_AboutDictionarylist.aspx");
}

            @__w.Write("\r\n<p class=\"aspnetmaker ewTitle\">");
            @__w.Write(Language.Phrase("Delete"));
            @__w.Write("&nbsp;");
            @__w.Write(Language.Phrase("TblTypeTABLE"));
            @__w.Write(Company_AboutDictionary.TableCaption);
            @__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
            @__w.Write(Company_AboutDictionary.ReturnUrl);
            @__w.Write("\">");
            @__w.Write(Language.Phrase("GoBack"));
            @__w.Write("</a></p>\r\n");
 Company_AboutDictionary_delete.ShowPageHeader();
Company_AboutDictionary_delete.ShowMessage();

            @__w.Write("\r\n<form method=\"post\">\r\n<p />\r\n<input type=\"hidden\" name=\"t\" id=\"t\" value=\"Company_AboutDictionary\" />\r\n<input type=\"hidden\" name=\"a_delete\" id=\"a_delete\" value=\"D\" />\r\n");
 
foreach (object RecKey in Company_AboutDictionary_delete.RecKeys) {
    string RecKeyValue = "";
   if (RecKey is global::System.Array)
      RecKeyValue = string.Join(",", (string[])RecKey);
   else
      RecKeyValue = global::System.Convert.ToString(RecKey);

            @__w.Write("\r\n<input type=\"hidden\" name=\"key_m\" id=\"key_m\" value=\"");
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(RecKeyValue));
            @__w.Write("\" />\r\n");
 } 
            @__w.Write("\r\n<table class=\"ewGrid\"><tr><td class=\"ewGridContent\">\r\n<div class=\"ewGridMiddlePanel\">\r\n<table cellspacing=\"0\" class=\"ewTable ewTableSeparate\">\r\n");
            @__w.Write(Company_AboutDictionary.TableCustomInnerHtml);
 // Table header 

            @__w.Write("\r\n	<thead>\r\n	<tr class=\"ewTableHeader\">\r\n		<td valign=\"top\">");
            @__w.Write(Company_AboutDictionary.AboutID.FldCaption);
            @__w.Write("</td>");
            @__w.Write("\r\n		<td valign=\"top\">");
            @__w.Write(Company_AboutDictionary.LanguageID.FldCaption);
            @__w.Write("</td>");
            @__w.Write("\r\n		<td valign=\"top\">");
            @__w.Write(Company_AboutDictionary.Title.FldCaption);
            @__w.Write("</td>");
            @__w.Write("\r\n		<td valign=\"top\">");
            @__w.Write(Company_AboutDictionary.Description.FldCaption);
            @__w.Write("</td>");
            @__w.Write("\r\n	</tr>\r\n	</thead>\r\n	<tbody>\r\n");

      Company_AboutDictionary_delete.RecCnt = 0;
      while (Company_AboutDictionary_delete.Recordset.Read()) {
         Company_AboutDictionary_delete.RecCnt = checked(Company_AboutDictionary_delete.RecCnt + 1);
         Company_AboutDictionary.ResetAttrs();
         Company_AboutDictionary.RowType = AspNetMaker9_Travel_System_Centralized.EW_ROWTYPE_VIEW; // Render view type

         // Get the field contents
         Company_AboutDictionary_delete.LoadRowValues(ref Company_AboutDictionary_delete.Recordset); // Load row values

         // Render row
         Company_AboutDictionary_delete.RenderRow(); // Render row
    
            @__w.Write("\r\n	<tr");
            @__w.Write(Company_AboutDictionary.RowAttributes);
            @__w.Write(">");
            @__w.Write("\r\n		<td");
            @__w.Write(Company_AboutDictionary.AboutID.CellAttributes);
            @__w.Write(">");
            @__w.Write("\r\n<div");
            @__w.Write(Company_AboutDictionary.AboutID.ViewAttributes);
            @__w.Write(">");
            @__w.Write(Company_AboutDictionary.AboutID.ListViewValue);
            @__w.Write("</div>");
            @__w.Write("\r\n</td>");
            @__w.Write("\r\n		<td");
            @__w.Write(Company_AboutDictionary.LanguageID.CellAttributes);
            @__w.Write(">");
            @__w.Write("\r\n<div");
            @__w.Write(Company_AboutDictionary.LanguageID.ViewAttributes);
            @__w.Write(">");
            @__w.Write(Company_AboutDictionary.LanguageID.ListViewValue);
            @__w.Write("</div>");
            @__w.Write("\r\n</td>");
            @__w.Write("\r\n		<td");
            @__w.Write(Company_AboutDictionary.Title.CellAttributes);
            @__w.Write(">");
            @__w.Write("\r\n<div");
            @__w.Write(Company_AboutDictionary.Title.ViewAttributes);
            @__w.Write(">");
            @__w.Write(Company_AboutDictionary.Title.ListViewValue);
            @__w.Write("</div>");
            @__w.Write("\r\n</td>");
            @__w.Write("\r\n		<td");
            @__w.Write(Company_AboutDictionary.Description.CellAttributes);
            @__w.Write(">");
            @__w.Write("\r\n<div");
            @__w.Write(Company_AboutDictionary.Description.ViewAttributes);
            @__w.Write(">");
            @__w.Write(Company_AboutDictionary.Description.ListViewValue);
            @__w.Write("</div>");
            @__w.Write("\r\n</td>");
            @__w.Write("\r\n	</tr>\r\n");
      }
      Company_AboutDictionary_delete.Recordset.Close();
      Company_AboutDictionary_delete.Recordset.Dispose();

            @__w.Write("\r\n	</tbody>\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<p />\r\n<input type=\"submit\" name=\"Action\" id=\"Action\" value=\"");
            @__w.Write(global::AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("DeleteBtn")));
            @__w.Write("\" />\r\n</form>\r\n");
 Company_AboutDictionary_delete.ShowPageFooter();

            @__w.Write("\r\n<script language=\"JavaScript\" type=\"text/javascript\">\r\n<!--\r\n// Write your table-specific startup script here\r\n// document.write(\"page loaded\");\r\n//-->\r\n</script>\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.Company_AboutDictionarydelete @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__ctrl.CodePage = 65001;
            @__ctrl.MasterPageFile = "masterpage.master";
            this.InitializeCulture();
            this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent)));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(global::ASP.Company_AboutDictionarydelete.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.Company_AboutDictionarydelete.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 1757450867;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
