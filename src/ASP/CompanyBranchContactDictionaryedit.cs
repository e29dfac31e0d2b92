using System.Collections;
using System.Collections.Specialized;
using System.Web.UI;
using ewLib = AspNetMaker9_Travel_System_Centralized;

namespace ASP
{
	public class CompanyBranchContactDictionaryedit : global::CompanyBranchContactDictionaryedit
	{
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			CodePage = 65001;
			MasterPageFile = "masterpage.master";
			InitializeCulture();
			AddContentTemplate("Content", new CompiledTemplateBuilder(BuildContent));
		}

		private void BuildContent(Control container)
		{
			container.SetRenderMethodDelegate(RenderContent);
		}

		private void RenderContent(HtmlTextWriter writer, Control container)
		{
			writer.Write("\r\n<script type=\"text/javascript\">\r\n<!--\r\n");
			writer.Write("var CompanyBranchContactDictionary_edit = new ew_Form(ewForms.Count+1);\r\n");
			writer.Write("ewForms.push(CompanyBranchContactDictionary_edit);\r\n\r\n");

			// Validate form
			writer.Write("// Validate form\r\nCompanyBranchContactDictionary_edit.ValidateForm = function(fobj) {\r\n");
			writer.Write("\tif (!this.ValidateRequired) return true; // Ignore validation\r\n\tvar infix = \"\";\r\n");
			writer.Write("\telm = fobj.elements[\"x\" + infix + \"_LanguageID\"];\r\n\t\tif (elm && !ew_HasValue(elm))\r\n\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequiredField\") + \" - ");
			writer.Write(ewLib.ew_JsEncode2(CompanyBranchContactDictionary.LanguageID.FldCaption));
			writer.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Title\"];\r\n\t\tif (elm && !ew_HasValue(elm))\r\n\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequiredField\") + \" - ");
			writer.Write(ewLib.ew_JsEncode2(CompanyBranchContactDictionary.Title.FldCaption));
			writer.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Sort\"];\r\n\t\tif (elm && !ew_HasValue(elm))\r\n\t\t\treturn ew_OnError(this, elm, ewLanguage.Phrase(\"EnterRequiredField\") + \" - ");
			writer.Write(ewLib.ew_JsEncode2(CompanyBranchContactDictionary.Sort.FldCaption));
			writer.Write("\");\r\n\t\telm = fobj.elements[\"x\" + infix + \"_Sort\"];\r\n\t\tif (elm && elm.type != \"hidden\" && !ew_CheckInteger(elm.value)) // skip hidden field\r\n\t\t\treturn ew_OnError(this, elm, \"");
			writer.Write(ewLib.ew_JsEncode2(CompanyBranchContactDictionary.Sort.FldErrMsg));
			writer.Write("\");\r\n\r\n\t// Set up row object\r\n\tew_ElementsToRow(fobj);\r\n\r\n");
			writer.Write("\t// Fire Form_CustomValidate event\r\n\tif (!this.Form_CustomValidate(fobj))\r\n\t\treturn false;\r\n\treturn true;\r\n}\r\n");
			writer.Write("\r\nCompanyBranchContactDictionary_edit.ValidateRequired = true; // uses JavaScript validation\r\n");
			writer.Write("\r\n//-->\r\n</script>\r\n<p><span class=\"aspnetmaker\">");
			writer.Write(Language.Phrase("Edit"));
			writer.Write("&nbsp;");
			writer.Write(Language.Phrase("TblTypeTABLE"));
			writer.Write(CompanyBranchContactDictionary.TableCaption);
			writer.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
			writer.Write(CompanyBranchContactDictionary.ReturnUrl);
			writer.Write("\">");
			writer.Write(Language.Phrase("GoBack"));
			writer.Write("</a></p>\r\n");
			CompanyBranchContactDictionary_edit.ShowPageHeader();
			CompanyBranchContactDictionary_edit.ShowMessage();
			writer.Write("\r\n<form name=\"CompanyBranchContactDictionary_edit\" id=\"CompanyBranchContactDictionary_edit\" method=\"post\" onsubmit=\"return ewForms(this.id).Submit();\" action=\"CompanyBranchContactDictionaryedit.aspx\">\r\n");
			writer.Write("<p>\r\n<input type=\"hidden\" name=\"a_edit\" id=\"a_edit\" value=\"U\" />\r\n</p>\r\n");
			writer.Write("<table cellspacing=\"0\" class=\"ewBox\"><tr><td><div class=\"ewGridMiddlePanel\">\r\n");
			writer.Write("<table id=\"tbl_CompanyBranchContactDictionaryedit\" cellspacing=\"0\" class=\"ewTable\">\r\n");
			writer.Write("\t<!-- Table body -->\r\n");

			if (ewLib.ew_NotEmpty(CompanyBranchContactDictionary.BranchID.SessionValue))
			{
				writer.Write("\r\n<input type=\"hidden\" id=\"x_BranchID\" name=\"x_BranchID\" value=\"");
				writer.Write(ewLib.ew_HtmlEncode(CompanyBranchContactDictionary.BranchID.CurrentValue));
				writer.Write("\">\r\n");
			}
			else
			{
				writer.Write("\r\n<input type=\"hidden\" name=\"x_BranchID\" id=\"x_BranchID\" value=\"");
				writer.Write(ewLib.ew_HtmlEncode(CompanyBranchContactDictionary.BranchID.CurrentValue));
				writer.Write("\" />\r\n");
			}

			// LanguageID
			if (CompanyBranchContactDictionary.LanguageID.Visible)
			{
				writer.Write("\r\n\t<tr id=\"r_LanguageID\"");
				writer.Write(CompanyBranchContactDictionary.RowAttributes);
				writer.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				writer.Write(CompanyBranchContactDictionary.LanguageID.FldCaption);
				writer.Write(Language.Phrase("FieldRequiredIndicator"));
				writer.Write("</td>\r\n\t\t<td");
				writer.Write(CompanyBranchContactDictionary.LanguageID.CellAttributes);
				writer.Write("><span id=\"el_LanguageID\">\r\n<select id=\"x_LanguageID\" name=\"x_LanguageID\"");
				writer.Write(CompanyBranchContactDictionary.LanguageID.EditAttributes);
				writer.Write(">\r\n");
				emptywrk = true;
				if (ewLib.ew_IsArrayList(CompanyBranchContactDictionary.LanguageID.EditValue))
				{
					alwrk = (ArrayList)CompanyBranchContactDictionary.LanguageID.EditValue;
					for (int iwrk = 0; iwrk <= alwrk.Count - 1; iwrk++)
					{
						odwrk = (OrderedDictionary)alwrk[iwrk];
						if (ewLib.ew_SameStr(odwrk[0], CompanyBranchContactDictionary.LanguageID.CurrentValue))
						{
							selwrk = " selected=\"selected\"";
							emptywrk = false;
						}
						else
						{
							selwrk = "";
						}
						writer.Write("\r\n<option value=\"");
						writer.Write(ewLib.ew_HtmlEncode(odwrk[0]));
						writer.Write("\"");
						writer.Write(selwrk);
						writer.Write(">\r\n");
						writer.Write(odwrk[1]);
						writer.Write("\r\n</option>\r\n");
					}
				}
				writer.Write("\r\n</select>\r\n</span>");
				writer.Write(CompanyBranchContactDictionary.LanguageID.CustomMsg);
				writer.Write("</td>\r\n\t</tr>\r\n");
			}

			// Title
			if (CompanyBranchContactDictionary.Title.Visible)
			{
				writer.Write("\r\n\t<tr id=\"r_Title\"");
				writer.Write(CompanyBranchContactDictionary.RowAttributes);
				writer.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				writer.Write(CompanyBranchContactDictionary.Title.FldCaption);
				writer.Write(Language.Phrase("FieldRequiredIndicator"));
				writer.Write("</td>\r\n\t\t<td");
				writer.Write(CompanyBranchContactDictionary.Title.CellAttributes);
				writer.Write("><span id=\"el_Title\">\r\n<input type=\"text\" name=\"x_Title\" id=\"x_Title\" size=\"30\" value=\"");
				writer.Write(CompanyBranchContactDictionary.Title.EditValue);
				writer.Write("\"");
				writer.Write(CompanyBranchContactDictionary.Title.EditAttributes);
				writer.Write(" />\r\n</span>");
				writer.Write(CompanyBranchContactDictionary.Title.CustomMsg);
				writer.Write("</td>\r\n\t</tr>\r\n");
			}

			// Details
			if (CompanyBranchContactDictionary.Details.Visible)
			{
				writer.Write("\r\n\t<tr id=\"r_Details\"");
				writer.Write(CompanyBranchContactDictionary.RowAttributes);
				writer.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				writer.Write(CompanyBranchContactDictionary.Details.FldCaption);
				writer.Write("</td>\r\n\t\t<td");
				writer.Write(CompanyBranchContactDictionary.Details.CellAttributes);
				writer.Write("><span id=\"el_Details\">\r\n<textarea name=\"x_Details\" id=\"x_Details\" cols=\"35\" rows=\"4\"");
				writer.Write(CompanyBranchContactDictionary.Details.EditAttributes);
				writer.Write(">");
				writer.Write(CompanyBranchContactDictionary.Details.EditValue);
				writer.Write("</textarea>\r\n<script type=\"text/javascript\">\r\n<!--\r\n");
				if (CompanyBranchContactDictionary.Details.ReadOnly)
				{
					writer.Write("\r\nnew ew_ReadOnlyTextArea('x_Details', 35*_width_multiplier, 4*_height_multiplier);\r\n");
				}
				else
				{
					writer.Write("ew_DHTMLEditors.push(new ew_DHTMLEditor(\"x_Details\", function() {\r\n");
					writer.Write("\tvar oCKeditor = CKEDITOR.replace('x_Details', { width: 35*_width_multiplier, height: 4*_height_multiplier, autoUpdateElement: false, baseHref: 'ckeditor/'});\r\n");
					writer.Write("\tthis.active = true;\r\n}));\r\n");
				}
				writer.Write("\r\n-->\r\n</script>\r\n</span>");
				writer.Write(CompanyBranchContactDictionary.Details.CustomMsg);
				writer.Write("</td>\r\n\t</tr>\r\n");
			}

			// Sort
			if (CompanyBranchContactDictionary.Sort.Visible)
			{
				writer.Write("\r\n\t<tr id=\"r_Sort\"");
				writer.Write(CompanyBranchContactDictionary.RowAttributes);
				writer.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				writer.Write(CompanyBranchContactDictionary.Sort.FldCaption);
				writer.Write(Language.Phrase("FieldRequiredIndicator"));
				writer.Write("</td>\r\n\t\t<td");
				writer.Write(CompanyBranchContactDictionary.Sort.CellAttributes);
				writer.Write("><span id=\"el_Sort\">\r\n<input type=\"text\" name=\"x_Sort\" id=\"x_Sort\" size=\"6\" value=\"");
				writer.Write(CompanyBranchContactDictionary.Sort.EditValue);
				writer.Write("\"");
				writer.Write(CompanyBranchContactDictionary.Sort.EditAttributes);
				writer.Write(" />\r\n</span>");
				writer.Write(CompanyBranchContactDictionary.Sort.CustomMsg);
				writer.Write("</td>\r\n\t</tr>\r\n");
			}

			// Show
			if (CompanyBranchContactDictionary.Show.Visible)
			{
				writer.Write("\r\n\t<tr id=\"r_Show\"");
				writer.Write(CompanyBranchContactDictionary.RowAttributes);
				writer.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
				writer.Write(CompanyBranchContactDictionary.Show.FldCaption);
				writer.Write("</td>\r\n\t\t<td");
				writer.Write(CompanyBranchContactDictionary.Show.CellAttributes);
				writer.Write("><span id=\"el_Show\">\r\n");
				if (ewLib.ew_SameStr(CompanyBranchContactDictionary.Show.CurrentValue, "1"))
					selwrk = " checked=\"checked\"";
				else
					selwrk = "";
				writer.Write("\r\n<input type=\"checkbox\" name=\"x_Show\" id=\"x_Show\" value=\"1\"");
				writer.Write(selwrk);
				writer.Write(CompanyBranchContactDictionary.Show.EditAttributes);
				writer.Write(" />\r\n</span>");
				writer.Write(CompanyBranchContactDictionary.Show.CustomMsg);
				writer.Write("</td>\r\n\t</tr>\r\n");
			}

			writer.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<input type=\"hidden\" name=\"x_DictionaryID\" id=\"x_DictionaryID\" value=\"");
			writer.Write(ewLib.ew_HtmlEncode(CompanyBranchContactDictionary.DictionaryID.CurrentValue));
			writer.Write("\" />\r\n<p />\r\n<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
			writer.Write(ewLib.ew_BtnCaption(Language.Phrase("EditBtn")));
			writer.Write("\" />\r\n</form>\r\n");
			CompanyBranchContactDictionary_edit.ShowPageFooter();
			writer.Write("\r\n");
		}
	}
}
