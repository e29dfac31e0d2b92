using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;

namespace ASP {
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class CompanyTermsDictionaryedit : global::CompanyTermsDictionaryedit {

	private static bool __initialized;

	private static object __stringResource;

	private static object __fileDependencies;

	[DebuggerNonUserCode()]
	public CompanyTermsDictionaryedit() {
		this.AppRelativeVirtualPath = "~/admin/CompanyTermsDictionaryedit.aspx";
        if ((__initialized == false))
        {
            __stringResource = this.ReadStringResource();
            string[] fileDependencies = new string[6];
            fileDependencies[0] = "~/admin/CompanyTermsDictionaryedit.aspx";
            fileDependencies[1] = "~/admin/ewmenu.ascx";
            fileDependencies[2] = "~/admin/ewmenu.ascx.vb";
            fileDependencies[3] = "~/admin/masterpage.master";
            fileDependencies[4] = "~/admin/masterpage.master.vb";
            fileDependencies[5] = "~/admin/CompanyTermsDictionaryedit.aspx.vb";
            __fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
            __initialized = true;
        }
        Server.ScriptTimeout = 30000000;
	}

	[DebuggerNonUserCode()]
	private void __BuildControlContent(Control __ctrl) {
		__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__RenderContent));
	}

	private void __RenderContent(HtmlTextWriter __w, Control parameterContainer) {
		this.WriteUTF8ResourceString(__w, 0, 906, true);
		__w.Write(AspNetMaker9_Travel_System_Centralized.ew_JsEncode2(CompanyTermsDictionary.LanguageID.FldCaption));
		this.WriteUTF8ResourceString(__w, 906, 1123, true);
		__w.Write("\r\nCompanyTermsDictionary_edit.ValidateRequired = true; // uses JavaScript validation\r\n");
		this.WriteUTF8ResourceString(__w, 2029, 1343, true);
		__w.Write(Language.Phrase("Edit"));
		__w.Write("&nbsp;");
		__w.Write(Language.Phrase("TblTypeTABLE"));
		__w.Write(CompanyTermsDictionary.TableCaption);
		__w.Write("</p>\r\n<p class=\"aspnetmaker\"><a href=\"");
		__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(CompanyTermsDictionary.ReturnUrl));
		__w.Write("\">");
		__w.Write(Language.Phrase("GoBack"));
		__w.Write("</a></p>\r\n");
		CompanyTermsDictionary_edit.ShowPageHeader();
		CompanyTermsDictionary_edit.ShowMessage();
		this.WriteUTF8ResourceString(__w, 3372, 484, true);
		if (CompanyTermsDictionary.CompanyTermsID.Visible) {
			__w.Write("\r\n\t<tr id=\"r_CompanyTermsID\"");
			__w.Write(CompanyTermsDictionary.RowAttributes);
			__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
			__w.Write(CompanyTermsDictionary.CompanyTermsID.FldCaption);
			__w.Write("</td>\r\n\t\t<td");
			__w.Write(CompanyTermsDictionary.CompanyTermsID.CellAttributes);
			__w.Write("><span id=\"el_CompanyTermsID\">\r\n");
		if (AspNetMaker9_Travel_System_Centralized.ew_NotEmpty(CompanyTermsDictionary.CompanyTermsID.SessionValue)) {
			__w.Write("\r\n<div");
			__w.Write(CompanyTermsDictionary.CompanyTermsID.ViewAttributes);
			__w.Write(">");
			__w.Write(CompanyTermsDictionary.CompanyTermsID.ViewValue);
			__w.Write("</div>\r\n<input type=\"hidden\" id=\"x_CompanyTermsID\" name=\"x_CompanyTermsID\"" +
					" value=\"");
			__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(CompanyTermsDictionary.CompanyTermsID.CurrentValue));
			__w.Write("\">\r\n");
		} else {
			__w.Write("\r\n<select id=\"x_CompanyTermsID\" name=\"x_CompanyTermsID\"");
			__w.Write(CompanyTermsDictionary.CompanyTermsID.EditAttributes);
			__w.Write(">\r\n");
			emptywrk = true;
			if (AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(CompanyTermsDictionary.CompanyTermsID.EditValue)) {
				alwrk = (ArrayList) CompanyTermsDictionary.CompanyTermsID.EditValue;
				int alwrkcnt = alwrk.Count;
				for (int alwrkcntr = 0; alwrkcntr <= alwrkcnt - 1; alwrkcntr++) {
					odwrk = (System.Collections.Specialized.OrderedDictionary) alwrk[alwrkcntr];
					if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(odwrk[0], CompanyTermsDictionary.CompanyTermsID.CurrentValue)) {
						selwrk = " selected=\"selected\"";
						emptywrk = false;
					} else {
						selwrk = "";
					}
					__w.Write("\r\n<option value=\"");
					__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(odwrk[0]));
					__w.Write("\"");
					__w.Write(selwrk);
					__w.Write(">\r\n");
					__w.Write(odwrk[1]);
					__w.Write("\r\n</option>\r\n");
				}
			}
			__w.Write("\r\n</select>\r\n");
		}
		__w.Write("\r\n</span>");
		__w.Write(CompanyTermsDictionary.CompanyTermsID.CustomMsg);
		__w.Write("</td>\r\n\t</tr>\r\n");
		}
		if (CompanyTermsDictionary.LanguageID.Visible) {
			__w.Write("\r\n\t<tr id=\"r_LanguageID\"");
			__w.Write(CompanyTermsDictionary.RowAttributes);
			__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
			__w.Write(CompanyTermsDictionary.LanguageID.FldCaption);
			__w.Write(Language.Phrase("FieldRequiredIndicator"));
			__w.Write("</td>\r\n\t\t<td");
			__w.Write(CompanyTermsDictionary.LanguageID.CellAttributes);
			__w.Write("><span id=\"el_LanguageID\">\r\n<select id=\"x_LanguageID\" name=\"x_LanguageID\"");
			__w.Write(CompanyTermsDictionary.LanguageID.EditAttributes);
			__w.Write(">\r\n");
			emptywrk = true;
			if (AspNetMaker9_Travel_System_Centralized.ew_IsArrayList(CompanyTermsDictionary.LanguageID.EditValue)) {
				alwrk = (ArrayList) CompanyTermsDictionary.LanguageID.EditValue;
				int alwrkcnt = alwrk.Count;
				for (int alwrkcntr = 0; alwrkcntr <= alwrkcnt - 1; alwrkcntr++) {
					odwrk = (System.Collections.Specialized.OrderedDictionary) alwrk[alwrkcntr];
					if (AspNetMaker9_Travel_System_Centralized.ew_SameStr(odwrk[0], CompanyTermsDictionary.LanguageID.CurrentValue)) {
						selwrk = " selected=\"selected\"";
						emptywrk = false;
					} else {
						selwrk = "";
					}
					__w.Write("\r\n<option value=\"");
					__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(odwrk[0]));
					__w.Write("\"");
					__w.Write(selwrk);
					__w.Write(">\r\n");
					__w.Write(odwrk[1]);
					__w.Write("\r\n</option>\r\n");
				}
			}
			__w.Write("\r\n</select>\r\n</span>");
			__w.Write(CompanyTermsDictionary.LanguageID.CustomMsg);
			__w.Write("</td>\r\n\t</tr>\r\n");
		}
		if (CompanyTermsDictionary.Terms.Visible) {
			__w.Write("\r\n\t<tr id=\"r_Terms\"");
			__w.Write(CompanyTermsDictionary.RowAttributes);
			__w.Write(">\r\n\t\t<td class=\"ewTableHeader\">");
			__w.Write(CompanyTermsDictionary.Terms.FldCaption);
			__w.Write("</td>\r\n\t\t<td");
			__w.Write(CompanyTermsDictionary.Terms.CellAttributes);
			__w.Write("><span id=\"el_Terms\">\r\n<textarea name=\"x_Terms\" id=\"x_Terms\" cols=\"35\" rows=\"4\"");
			__w.Write(CompanyTermsDictionary.Terms.EditAttributes);
			__w.Write(">");
			__w.Write(CompanyTermsDictionary.Terms.EditValue);
			__w.Write("</textarea>\r\n<script type=\"text/javascript\">\r\n<!--\r\n");
			if (CompanyTermsDictionary.Terms.ReadOnly) __w.Write("\r\nnew ew_ReadOnlyTextArea('x_Terms', 35*_width_multiplier, 4*_height_multiplier);\r\n");
			else {
				__w.Write("ew_DHTMLEditors.push(new ew_DHTMLEditor(\"x_Terms\", function() {\r\n\tvar oCKedito" +
						"r = CKEDITOR.replace(\'x_Terms\', { width: 35*_width_multiplier, height: 4*_heigh" +
						"t_multiplier, autoUpdateElement: false, baseHref: \'ckeditor/\'});\r\n\tthis.active = " +
						"true;\r\n}));\r\n");
			}
			__w.Write("\r\n-->\r\n</script>\r\n</span>");
			__w.Write(CompanyTermsDictionary.Terms.CustomMsg);
			__w.Write("</td>\r\n\t</tr>\r\n");
		}
		__w.Write("\r\n</table>\r\n</div>\r\n</td></tr></table>\r\n<input type=\"hidden\" name=\"x_DictionaryID" +
				"\" id=\"x_DictionaryID\" value=\"");
		__w.Write(AspNetMaker9_Travel_System_Centralized.ew_HtmlEncode(CompanyTermsDictionary.DictionaryID.CurrentValue));
		__w.Write("\" />\r\n<p />\r\n<input type=\"submit\" name=\"btnAction\" id=\"btnAction\" value=\"");
		__w.Write(AspNetMaker9_Travel_System_Centralized.ew_BtnCaption(Language.Phrase("EditBtn")));
		__w.Write("\" />\r\n</form>\r\n");
		CompanyTermsDictionary_edit.ShowPageFooter();
		this.WriteUTF8ResourceString(__w, 3856, 270, true);
	}

	[DebuggerNonUserCode()]
	private void __BuildControlTree(CompanyTermsDictionaryedit __ctrl) {
		__ctrl.CodePage = 65001;
		__ctrl.MasterPageFile = "masterpage.master";
		this.InitializeCulture();
		this.AddContentTemplate("Content", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent)));
		IParserAccessor __parser = ((IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new LiteralControl("\r\n"));
	}

	[DebuggerNonUserCode()]
	protected override void FrameworkInitialize() {
		base.FrameworkInitialize();
		this.SetStringResourcePointer(__stringResource, 0);
		this.__BuildControlTree(this);
		this.AddWrappedFileDependencies(__fileDependencies);
	}

	[DebuggerNonUserCode()]
	public override int GetTypeHashCode() {
		return -102173407;
	}

	[DebuggerNonUserCode()]
	public override void ProcessRequest(HttpContext context) {
		base.ProcessRequest(context);
	}
}
}
