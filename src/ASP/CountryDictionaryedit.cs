namespace ASP
{
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using Microsoft.VisualBasic;
	
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class CountryDictionaryedit : global::CountryDictionaryedit
	{
		private static bool __initialized;
		private static object __stringResource;
		private static object __fileDependencies;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public CountryDictionaryedit()
		{
			this.AppRelativeVirtualPath = "~/admin/CountryDictionaryedit.aspx";
			if ((ASP.CountryDictionaryedit.__initialized == false))
			{
				ASP.CountryDictionaryedit.__stringResource = this.ReadStringResource();
				ASP.CountryDictionaryedit.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/admin/CountryDictionaryedit.aspx",
                            "~/admin/ewmenu.ascx",
                            "~/admin/ewmenu.ascx.vb",
                            "~/admin/masterpage.master",
                            "~/admin/masterpage.master.vb",
                            "~/admin/CountryDictionaryedit.aspx.vb"});
				ASP.CountryDictionaryedit.__initialized = true;
			}
			this.Server.ScriptTimeout = 30000000;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlContent(global::System.Web.UI.Control __ctrl)
		{
			__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderContent));
		}
		
		private void __RenderContent(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
		{
			this.WriteUTF8ResourceString(__w, 14465, 866, true);
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CountryDictionary.zName.FldCaption));
			__w.Write("\");\r\n");
			__w.Write("\t\telm = fobj.elements[\"x\" + infix + \"_LanguageID\"];\r\n");
			__w.Write("\t\tif (elm && !ew_HasValue(elm))\r\n");
			__w.Write("\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequiredField\") + \" - ");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CountryDictionary.LanguageID.FldCaption));
			__w.Write("\");\r\n");
			__w.Write("\t\telm = fobj.elements[\"x\" + infix + \"_LanguageID\"];\r\n");
			__w.Write("\t\tif (elm && elm.type != \"hidden\" && !ew_CheckInteger(elm.value)) // skip hidden field\r\n");
			__w.Write("\t\t\treturn ew_OnError(this, elm, \"");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CountryDictionary.LanguageID.FldErrMsg));
			this.WriteUTF8ResourceString(__w, 15331, 1118, true);
			__w.Write("\r\n");
			__w.Write("CountryDictionary_edit.ValidateRequired = true; // uses JavaScript validation\r\n");
			this.WriteUTF8ResourceString(__w, 16449, 1333, true);
			__w.Write(Language.Phrase("Edit"));
			__w.Write("&nbsp;");
			__w.Write(Language.Phrase("TblTypeVIEW"));
			__w.Write(CountryDictionary.TableCaption);
			__w.Write("</p>\r\n");
			__w.Write("<p class=\"aspnetmaker\"><a href=\"");
			__w.Write(CountryDictionary.ReturnUrl);
			__w.Write("\">");
			__w.Write(Language.Phrase("GoBack"));
			__w.Write("</a></p>\r\n");
			CountryDictionary_edit.ShowPageHeader();
			CountryDictionary_edit.ShowMessage();
			this.WriteUTF8ResourceString(__w, 17782, 464, true);
			if (CountryDictionary.DictionaryID.Visible)
			{
				__w.Write("\r\n");
				__w.Write("\t<tr id=\"r_DictionaryID\"");
				__w.Write(CountryDictionary.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(CountryDictionary.DictionaryID.FldCaption);
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(CountryDictionary.DictionaryID.CellAttributes);
				__w.Write("><span id=\"el_DictionaryID\">\r\n");
				__w.Write("<div");
				__w.Write(CountryDictionary.DictionaryID.ViewAttributes);
				__w.Write(">");
				__w.Write(CountryDictionary.DictionaryID.EditValue);
				__w.Write("</div>\r\n");
				__w.Write("<input type=\"hidden\" name=\"x_DictionaryID\" id=\"x_DictionaryID\" value=\"");
				__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(CountryDictionary.DictionaryID.CurrentValue));
				__w.Write("\" />\r\n");
				__w.Write("</span>");
				__w.Write(CountryDictionary.DictionaryID.CustomMsg);
				__w.Write("</td>\r\n");
				__w.Write("\t</tr>\r\n");
			}
			__w.Write("\r\n");
			__w.Write("<input type=\"hidden\" name=\"x_CountryID\" id=\"x_CountryID\" value=\"");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(CountryDictionary.CountryID.CurrentValue));
			__w.Write("\" />\r\n");
			if (CountryDictionary.zName.Visible)
			{
				__w.Write("\r\n");
				__w.Write("\t<tr id=\"r_zName\"");
				__w.Write(CountryDictionary.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(CountryDictionary.zName.FldCaption);
				__w.Write(Language.Phrase("FieldRequiredIndicator"));
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(CountryDictionary.zName.CellAttributes);
				__w.Write("><span id=\"el_zName\">\r\n");
				__w.Write("<textarea name=\"x_zName\" id=\"x_zName\" cols=\"35\" rows=\"4\"");
				__w.Write(CountryDictionary.zName.EditAttributes);
				__w.Write(">");
				__w.Write(CountryDictionary.zName.EditValue);
				__w.Write("</textarea>\r\n");
				__w.Write("</span>");
				__w.Write(CountryDictionary.zName.CustomMsg);
				__w.Write("</td>\r\n");
				__w.Write("\t</tr>\r\n");
			}
			if (CountryDictionary.Summary.Visible)
			{
				__w.Write("\r\n");
				__w.Write("\t<tr id=\"r_Summary\"");
				__w.Write(CountryDictionary.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(CountryDictionary.Summary.FldCaption);
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(CountryDictionary.Summary.CellAttributes);
				__w.Write("><span id=\"el_Summary\">\r\n");
				__w.Write("<textarea name=\"x_Summary\" id=\"x_Summary\" cols=\"35\" rows=\"4\"");
				__w.Write(CountryDictionary.Summary.EditAttributes);
				__w.Write(">");
				__w.Write(CountryDictionary.Summary.EditValue);
				__w.Write("</textarea>\r\n");
				__w.Write("</span>");
				__w.Write(CountryDictionary.Summary.CustomMsg);
				__w.Write("</td>\r\n");
				__w.Write("\t</tr>\r\n");
			}
			if (CountryDictionary.Details.Visible)
			{
				__w.Write("\r\n");
				__w.Write("\t<tr id=\"r_Details\"");
				__w.Write(CountryDictionary.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(CountryDictionary.Details.FldCaption);
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(CountryDictionary.Details.CellAttributes);
				__w.Write("><span id=\"el_Details\">\r\n");
				__w.Write("<textarea name=\"x_Details\" id=\"x_Details\" cols=\"35\" rows=\"4\"");
				__w.Write(CountryDictionary.Details.EditAttributes);
				__w.Write(">");
				__w.Write(CountryDictionary.Details.EditValue);
				__w.Write("</textarea>\r\n");
				__w.Write("<script type=\"text/javascript\">\r\n");
				__w.Write("<!--\r\n");
				if (CountryDictionary.Details.ReadOnly)
				{
					__w.Write("\r\n");
					__w.Write("new ew_ReadOnlyTextArea('x_Details', 35*_width_multiplier, 4*_height_multiplier);\r\n");
				}
				else
				{
					__w.Write("ew_DHTMLEditors.push(new ew_DHTMLEditor(\"x_Details\", function() {\r\n");
					__w.Write("\tvar oCKeditor = CKEDITOR.replace('x_Details', { width: 35*_width_multiplier, height: 4*_height_multiplier, autoUpdateElement: false, baseHref: 'ckeditor/'});\r\n");
					__w.Write("\tthis.active = true;\r\n");
					__w.Write("}));\r\n");
				}
				__w.Write("\r\n");
				__w.Write("-->\r\n");
				__w.Write("</script>\r\n");
				__w.Write("</span>");
				__w.Write(CountryDictionary.Details.CustomMsg);
				__w.Write("</td>\r\n");
				__w.Write("\t</tr>\r\n");
			}
			if (CountryDictionary.LanguageID.Visible)
			{
				__w.Write("\r\n");
				__w.Write("\t<tr id=\"r_LanguageID\"");
				__w.Write(CountryDictionary.RowAttributes);
				__w.Write(">\r\n");
				__w.Write("\t\t<td class=\"ewTableHeader\">");
				__w.Write(CountryDictionary.LanguageID.FldCaption);
				__w.Write(Language.Phrase("FieldRequiredIndicator"));
				__w.Write("</td>\r\n");
				__w.Write("\t\t<td");
				__w.Write(CountryDictionary.LanguageID.CellAttributes);
				__w.Write("><span id=\"el_LanguageID\">\r\n");
				__w.Write("<input type=\"text\" name=\"x_LanguageID\" id=\"x_LanguageID\" size=\"30\" value=\"");
				__w.Write(CountryDictionary.LanguageID.EditValue);
				__w.Write("\"");
				__w.Write(CountryDictionary.LanguageID.EditAttributes);
				__w.Write(" />\r\n");
				__w.Write("</span>");
				__w.Write(CountryDictionary.LanguageID.CustomMsg);
				__w.Write("</td>\r\n");
				__w.Write("\t</tr>\r\n");
			}
			__w.Write("\r\n");
			__w.Write("</table>\r\n");
			__w.Write("</div>\r\n");
			__w.Write("</td></tr></table>\r\n");
			__w.Write("<p />\r\n");
			__w.Write("<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("EditBtn")));
			__w.Write("\" />\r\n");
			__w.Write("</form>\r\n");
			CountryDictionary_edit.ShowPageFooter();
			this.WriteUTF8ResourceString(__w, 18246, 270, true);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlTree(ASP.CountryDictionaryedit __ctrl)
		{
			__ctrl.CodePage = 65001;
			__ctrl.MasterPageFile = "masterpage.master";
			this.InitializeCulture();
			this.AddContentTemplate("Content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
			global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			this.SetStringResourcePointer(ASP.CountryDictionaryedit.__stringResource, 0);
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(ASP.CountryDictionaryedit.__fileDependencies);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode()
		{
			return -1915024307;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context)
		{
			base.ProcessRequest(context);
		}
	}
}
