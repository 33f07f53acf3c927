/*
 * Turns report templates into HTML shown in an embedded WebBrowser, and handles commands carried
 * in link strings. GetReportText builds the HTML from a template, and SetBrowserText writes it
 * into the browser and hooks each link's click to Document_Click. The scroll handler copies the
 * body's scroll offsets into the form's scrollTop and scrollLeft fields. CustomOpemUrl reads a
 * link string either as a lexem expression to apply to the examination or as a web address to open
 * in the shell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using PriteTra.Common;
using PriteTra.Entity;
using PriteTra.Interfaces;
using PriteTra.UI;
using PriteTra.UI.Interfaces;
using PriteTra.Expression;
using PriteTra.UI.Controls;
using PriteTra.Entity.Parameters;
using VCLib.Common.Collections;
using VCLib.Entity.Parameters.Queries;
using PriteTra.Actions;
using PriteTra.Client;
using VCLib.Entity.Managers;
using VCLib.Entity;
using VCLib.Common;
using VCLib.WinForms.Controls.ProgressBar;
using VCLib.Common.ProgressBar;
using System.ComponentModel.Design;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Entities.Reports;
using VCLib.Constant;


namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
    {
        #region Печать

        private string GetReportText(Object obj, string templateName)
        {
            if (obj == null) return null;
            // Only the first generated result is used, and the cast expects GenerateReport to
            // return a List of ReportResult.
            VCLib.Common.Collections.ReportResult res = ((List<VCLib.Common.Collections.ReportResult>)Utils.GenerateReport(obj, templateName, false, false))[0];
            // The content bytes are decoded with the encoding the report itself carries.
            return res.Encoding.GetString(res.Content);
        }

        private void SetBrowserText(string s, WebBrowser wb1)
        {
            wb1.AllowNavigation = true;
            if (wb1.Document == null)
            {
                wb1.Navigate("about:blank");
                // Messages are pumped until about:blank finishes loading, so Document is non-null
                // before OpenNew is called.
                while (wb1.IsBusy)
                { Application.DoEvents(); }
            }
            wb1.Document.OpenNew(true);
            if (s != null)
            {
                // Removing the comment markers makes content that the template wrapped in HTML
                // comments render as markup.
                s = s.Replace("<!--", "");
                s = s.Replace("-->", "");
            }
            else
            {
                // Null text writes an empty page, which clears whatever was shown before.
                s = "<html><body></body><html>";
            }
            wb1.Document.Write(s);
            wb1.Visible = true;

            // Links are hooked after Write, because only elements in the newly written document
            // can take handlers.
            foreach (HtmlElement el in wb1.Document.Links)
            {
                el.Click += new HtmlElementEventHandler(Document_Click);
            }
        }

        private void WebBrowser_Document_Window_Scroll(object sender, HtmlElementEventArgs e)
        {
            HtmlDocument doc = ((HtmlWindow) sender).Document;
            if (doc != null && doc.Body != null)
            {
                scrollTop = doc.Body.ScrollTop;
                scrollLeft = doc.Body.ScrollLeft;
            }
        }

        private bool CustomOpemUrl(string input)
        {
            bool result = false;
            if (input.Contains("LEXEM"))
            {
                // For input such as LEXEM|x|<xml>, splitting on | and quote marks with empty
                // pieces dropped leaves the expression XML in parts[2].
                string[] parts = input.Split(new string[] {"|", "\""}, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 3)
                {
                    try
                    {
                        // The expression runs against a clone that fetches only the attributes it
                        // needs, so the real examination changes only when the expression
                        // evaluates to true.
                        MEDICAL_EXAMINATION med = (MEDICAL_EXAMINATION) Medical_Examination.Clone();
                        ILexem lex = PriteTra.Expression.LexemProcessor.ParseXml(parts[2]);
                        med.FetchAttributes = new PathsCollection();
                        med.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lex, null));
                        med.Fetch(false);
                        if ((bool)lex.Evaluate(med, null))
                        {
                            // Overwrite mode copies the clone's values back; the form is then
                            // marked dirty and redrawn.
                            Medical_Examination.MergeFrom(med, MergeOverwriteMode.Overwrite, null);
                            SetDirty();
                            RefreshData();
                        }

                        // True means the command was handled even if the condition was false; any
                        // exception gives false.
                        result = true;
                    }
                    catch
                    {
                        result = false;
                    }
                }
            }
            else if (input.Contains("URL"))
            {
                string[] parts = input.Split(new string[] {"|", "\""}, StringSplitOptions.RemoveEmptyEntries);
                Uri address;
                // Only absolute http or https addresses are launched; any other input leaves
                // result false.
                if (parts.Length >= 3
                    && Uri.TryCreate(parts[2], UriKind.Absolute, out address)
                    && (address.Scheme == Uri.UriSchemeHttp || address.Scheme == Uri.UriSchemeHttps))
                {
                    ProcessStartInfo psi = new ProcessStartInfo(address.AbsoluteUri);
                    psi.WindowStyle = ProcessWindowStyle.Maximized;
                    psi.UseShellExecute = true;
                    // The returned Process is disposed at once, while the launched program keeps
                    // running.
                    using (System.Diagnostics.Process.Start(psi)) { }
                    result = true;
                }
            }

            return result;
        }

        #endregion
    }
}
