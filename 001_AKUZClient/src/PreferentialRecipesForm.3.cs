/*
 * Renders patient records from this form as HTML pages in an embedded browser and prints them.
 * Three builders turn their input into an HTML string: GetDiaryHtml for examinations grouped by
 * day, GetEpicrisisToDisplay for a discharge summary, and ResultsTreeView_DoubleClick for the
 * recipes of the selected tree node. Each builder hands its string to PrintToDisplay. That method
 * replaces the wb_main browser in Mainpanel and restores the saved scrollLeft/scrollTop position.
 * wb_main is the state they share: Printbutton_Click previews whatever page PrintToDisplay showed
 * last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.Classes;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Querying;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.ChildControls;
using PriteTra.UI.MessageBoxes;
using PriteTra.WinForms.Controls;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Grid;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Editors.ObjectEditors;

namespace AKUZ.Client
{
    public partial class PreferentialRecipesForm : BaseForm
    {
        /// <summary>
        /// Builds a diary page for an examination, an emergency event or a single examination, with
        /// one bordered table per examination in ascending date order. The page's inline script and
        /// print CSS let the user untick a record so it is left out of the printout.
        /// </summary>
        private void GetDiaryHtml(BaseObject commonObject)
        {
            var sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>Untitled Page</title>");
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine("td {border-color:transparent; border-right-color:#000000;}");
            sb.AppendLine(".style6left {text-align:left;}");
            sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
            sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
            sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
            sb.AppendLine(".secondColumnText{font-size:12pt;}");
            sb.AppendLine("@media print {");
            sb.AppendLine(".nonprintstyle {display: none;}");
            sb.AppendLine(".nonprintstyle999 {display: none;}");
            sb.AppendLine(".nonprintstyle10 {display: none;}");
            sb.AppendLine(".printstyle {display: block;}");
            sb.AppendLine(".ultranonprint {display: none;}}");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            // changeLocStyle swaps an element's class between printstyle and nonprintstyle. Under
            // @media print, nonprintstyle is display:none, so a record whose checkbox is unticked
            // disappears from the printout while staying visible on screen.
            sb.AppendLine("<script type=\"text/javascript\">" +
                "function changeLocStyle(elementID) {" +
                "var h=document.getElementById(elementID);" +
                "if (h.className==\"printstyle\"){h.className=\"nonprintstyle\";}" +
                "else if (h.className==\"nonprintstyle\"){h.className=\"printstyle\";}}</script>");
            // Examinations are keyed by calendar day with the time stripped. The SortedDictionary
            // yields the days in ascending order, and examinations on the same day keep the order
            // they were added in. For example, examinations at 10.03 14:00, 09.03 08:00 and 10.03
            // 09:00 come out as 09.03, then 10.03 14:00, then 10.03 09:00.
            SortedDictionary<DateTime, List<BaseObject>> dateList
                = new SortedDictionary<DateTime, List<BaseObject>>();
            // This type is tested before the plain MEDICAL_EXAMINATION branch. A
            // MEDICAL_EXAMINATION_MAIN that is also a MEDICAL_EXAMINATION therefore gets its whole
            // list of examinations, not just itself.
            if (commonObject is MEDICAL_EXAMINATION_MAIN)
            {
                foreach (MEDICAL_EXAMINATION mr in GetExaminations((MEDICAL_EXAMINATION)commonObject))
                {
                    List<BaseObject> bobList;
                    // ExaminationDate.Value is read without a null check, so every examination
                    // grouped here must have a date.
                    if (dateList.TryGetValue(mr.ExaminationDate.Value.Date, out bobList))
                    {
                        bobList.Add(mr);
                    }
                    else
                    {
                        dateList.Add(mr.ExaminationDate.Value.Date, new List<BaseObject> { mr });
                    }
                }
            }
            else
            {
                if (commonObject is EMERGENCY_EVENT)
                {
                    foreach (MEDICAL_EXAMINATION mms in GetExaminations((EMERGENCY_EVENT)commonObject))
                    {
                        List<BaseObject> bobList;
                        if (dateList.TryGetValue(mms.ExaminationDate.Value.Date, out bobList))
                        {
                            bobList.Add(mms);
                        }
                        else
                        {
                            dateList.Add(mms.ExaminationDate.Value.Date, new List<BaseObject> { mms });
                        }
                    }
                }
                else
                {
                    // A standalone examination adds only itself to the diary.
                    if (commonObject is MEDICAL_EXAMINATION)
                    {
                        GetExaminations((MEDICAL_EXAMINATION)commonObject);
                        List<BaseObject> bobList;
                        MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)commonObject;
                        if (dateList.TryGetValue(me.ExaminationDate.Value.Date, out bobList))
                        {
                            bobList.Add(me);
                        }
                        else
                        {
                            dateList.Add(me.ExaminationDate.Value.Date, new List<BaseObject> { me });
                        }
                    }
                }
            }
            // If no examinations were found, the method returns before PrintToDisplay. The browser
            // then keeps showing the previous page and no empty diary is rendered.
            if (dateList.Count == 0)
            {
                return;
            }
            foreach (var kv in dateList)
            {
                foreach (var bob in kv.Value)
                {
                    if (bob is MEDICAL_EXAMINATION)
                    {
                        MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION) bob;
                        // The element id is the fixed prefix 241 followed by the record ID. The
                        // checkbox's onclick passes the same id to changeLocStyle, which is how a
                        // checkbox is tied to its record's table.
                        sb.AppendLine("<table width=\"100%\" border=\"1px\"  id=\"241" + me.MedicalRecordID.Value + "\"" +
                                  " class=\"printstyle\">");
                        sb.AppendLine("<tr><td width=\"20%\" valign=\"top\">");
                        // The ultranonprint span is hidden in print media, so the checkbox and its
                        // caption appear only on screen.
                        sb.AppendLine("<span class=\"ultranonprint\"><input type=\"checkbox\" checked=\"checked\"" +
                                      " onclick=\"changeLocStyle('241" + me.MedicalRecordID.Value +
                                      "');\" id=\"241" + me.MedicalRecordID.Value + "\"" +
                                      " name=\"printDiv\" />Печатать</span>");
                        sb.AppendLine("<div class=\"firstColumnHeader\">");
                        // The full timestamp is shown when ExaminationTime is set. Otherwise only
                        // the date is shown, because ExaminationDate is a day-level value.
                        if (!me.ExaminationTime.IsNull)
                        {
                            sb.AppendLine("</br>");
                            sb.AppendLine(me.ExaminationTime.Value.ToString("dd.MM.yyyy HH:mm"));
                        }
                        else
                        {
                            sb.AppendLine("</br>");
                            sb.AppendLine(me.ExaminationDate.Value.ToString("dd.MM.yyyy"));                            
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</br>");
                        sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                        // Each vital sign is printed only when it has a value. Blood pressure
                        // needs both readings, so a high value without a low value prints nothing;
                        // for example, 120 and 80 give 120/80 followed by the unit.
                        if (!me.ArterialHighPressure.IsNull && !me.ArterialLowPressure.IsNull)
                        {
                            sb.Append("<b>АД:</b>" + me.ArterialHighPressure.Value + "/" +
                                       me.ArterialLowPressure.Value + " мм.рт.ст ");
                            sb.AppendLine("</br>");
                        }
                        if (!me.HeartRetractionFrequence.IsNull)
                        {
                            sb.Append("<b>ЧCC:</b>" + me.HeartRetractionFrequence.Value + " в мин ");
                            sb.AppendLine("</br>");
                        }
                        if (!me.BreathFrequence.IsNull)
                        {
                            sb.Append("<b>ЧДД:</b>" + me.BreathFrequence.Value + " в мин ");
                            sb.AppendLine("</br>");
                        }
                        if (!me.Saturation.IsNull)
                        {
                            sb.Append("<b>Sat:</b>" + me.Saturation.Value + "%");
                            sb.AppendLine("</br>");
                        }
                        if (!me.Temperature.IsNull)
                        {
                            sb.Append("<b>T:</b>" + me.Temperature.Value + " C");
                            sb.AppendLine("</br>");
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\" align=\"center\">");
                        sb.AppendLine(me.MedicalExaminationType.ToString());
                        sb.AppendLine("</div>");
                        sb.AppendLine("</br>");
                        sb.AppendLine("<div class=\"secondColumnText\">");
                        // The examination body is inserted without HtmlText. Any markup it
                        // contains is therefore rendered as HTML, not shown as text.
                        sb.AppendLine(GetMedicalExamination(me));
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("</tr>");
                        sb.AppendLine("<tr><td width=\"20%\">");
                        sb.AppendLine("<div class=\"firstColumnHeader\">");
                        sb.AppendLine("&nbsp;");
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("<td width=\"80%\" align=\"right\">");
                        sb.AppendLine("<div class=\"firstColumnHeader\" >");
                        // The signature label depends on the examiner's post. If it equals the
                        // post stored in the division's sipPost attribute, the head-of-division
                        // label is used; otherwise the doctor label is used. A division with no
                        // such post always gets the doctor label.
                        POST sip = (POST) me.Post.Division.GetAttribute(DIVISION.sipPost);
                        if (sip != null && BaseObject.Equals(((MEDICAL_RECORD)me).Post, sip))
                        {
                            sb.AppendLine("Зав.отделением " + HtmlText(me.Post.DisplayName));
                        }
                        else
                        {
                            sb.AppendLine("Врач " + HtmlText(me.Post.DisplayName));
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("</tr>");

                    }
                    sb.AppendLine("</table>");
                    sb.AppendLine("</br>");
                }
            }
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            PrintToDisplay(sb.ToString());
        }

        /// <summary>
        /// Converts any value to a string and HTML-encodes it, so user text cannot inject tags into
        /// the generated page. For example, a name containing "&lt;b&gt;" is emitted as
        /// "&amp;lt;b&amp;gt;".
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Shows an HTML string in a newly created browser that fills Mainpanel. The previous
        /// browser is disposed first, so only one wb_main exists at a time, and the Print button
        /// always acts on the latest page.
        /// </summary>
        private void PrintToDisplay(string sb)
        {
            if (wb_main != null)
            {
                wb_main.Dispose();
            }
            wb_main=new WebBrowser();
            wb_main.Dock = DockStyle.Fill;
            wb_main.Visible = true;
            wb_main.IsWebBrowserContextMenuEnabled = true;
            SetBrowserText(sb, wb_main);
            // The panel is cleared before the new browser is added, so no older control stays
            // stacked under it.
            Mainpanel.Controls.Clear();
            Mainpanel.Controls.Add(wb_main);
            // The scroll position saved in scrollLeft/scrollTop is reapplied to the new page. The
            // scroll handler is then attached to this browser's window, because the handler on the
            // disposed browser no longer fires.
            wb_main.Document.Window.ScrollTo(scrollLeft, scrollTop);
            wb_main.Document.Window.Scroll += WebBrowser_Document_Window_Scroll;
        }

        /// <summary>
        /// Renders one hospital discharge summary as a single two-column table: dates and doctor on
        /// the left, and the summary content on the right. The attribute paths registered first
        /// cover what the rendering reads, including nested diagnoses, services, post and division,
        /// and they are loaded with the one Fetch call before any HTML is built.
        /// </summary>
        private void GetEpicrisisToDisplay(HOSPITAL_SUMMARY_EPICRIS epicris)
        {

            // Requests all direct attributes. The paths after it add the nested collection members
            // and referenced names that the rendering below reads.
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(PriteTra.Expression.Step.All));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                    HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss,
                    EPICRIS_DIAGNOSIS.sichDiagnosisType));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss,
                DIAGNOSIS.siaMkb));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss,
                DIAGNOSIS.siaDiagnosis));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices,
                EPICRIS_SERVICE.siaPostingDate));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                HOSPITAL_SUMMARY_EPICRIS.sicEpicrisServices,
                EPICRIS_SERVICE.siaServiceName));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                HOSPITAL_SUMMARY_EPICRIS.siaEpicrisText));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.siaRecordDate));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost,
                                                                 BaseObject.SSDisplayName));
            epicris.FetchAttributes.Add(new PriteTra.Expression.Path(
                HOSPITAL_SUMMARY_EPICRIS.sipDivision,
                DIVISION.siaName));
            epicris.Fetch(false);
            var sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>Untitled Page</title>");
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine("td {border-color:transparent; border-right-color:#000000;}");
            sb.AppendLine(".style6left {text-align:left;}");
            sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
            sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
            sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
            sb.AppendLine(".secondColumnText{font-size:12pt;}");
            sb.AppendLine("@media print {");
            sb.AppendLine(".nonprintstyle {display: none;}");
            sb.AppendLine(".nonprintstyle999 {display: none;}");
            sb.AppendLine(".nonprintstyle10 {display: none;}");
            sb.AppendLine(".printstyle {display: block;}");
            sb.AppendLine(".ultranonprint {display: none;}}");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<table width=\"100%\" border=\"1px\" class=\"printstyle\">");
            sb.AppendLine("<tr><td width=\"25%\" valign=\"top\">");
            sb.AppendLine("<div class=\"firstColumnHeader\">");
            // DateBegin and DateEnd are formatted without null checks, so a summary must have both
            // dates set before it can be shown.
            sb.AppendLine("Дата поступления:" + epicris.DateBegin.Value.ToString("dd.MM.yyyy HH:mm"));
            sb.AppendLine("</br>");
            sb.AppendLine("Дата выписки:" + epicris.DateEnd.Value.ToString("dd.MM.yyyy HH:mm"));
            sb.AppendLine("</br>");
            sb.AppendLine("</div>");
            sb.AppendLine("</br>");
            sb.AppendLine("<div class=\"firstColumnHeaderText\">");
            sb.AppendLine("Врач:" + HtmlText(epicris.Post.DisplayName));
            sb.AppendLine("</br>");
            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("<td width=\"75%\" valign=\"top\"><div class=\"secondColumnHeader\" align=\"center\">");
            sb.AppendLine(HtmlText(epicris.EpicrisisType.ToString()) + " из отделения " + HtmlText(epicris.Division.Name.Value));
            sb.AppendLine("</div>");
            sb.AppendLine("</br>");
            sb.AppendLine("<div class=\"secondColumnText\">");

            // Free epicrisis text, when present, replaces the whole structured section below and
            // is inserted without encoding, so its markup renders. The structured fields are shown
            // only when this text is empty.
            if (!epicris.EpicrisText.IsEmpty)
            {
                sb.AppendLine(epicris.EpicrisText.Value);
                sb.AppendLine("</br>");
            }
            else
            {
                // Each structured section is written only when its field is not empty. A summary
                // with no filled fields therefore produces an empty right column under the
                // heading.
                if (!epicris.Laments.IsEmpty)
                {
                    sb.AppendLine("<b>Жалобы при поступлении:</b>" + HtmlText(epicris.Laments.Value));
                    sb.AppendLine("</br>");
                }
                if (!epicris.AnamnesisMorbi.IsEmpty)
                {
                    sb.AppendLine("<b>Анамнез заболевания:</b>" + HtmlText(epicris.AnamnesisMorbi.Value));
                    sb.AppendLine("</br>");
                }
                if (!epicris.AnamnesisLife.IsEmpty)
                {
                    sb.AppendLine("<b>Анамнез жизни:</b>" + HtmlText(epicris.AnamnesisLife.Value));
                    sb.AppendLine("</br>");
                }
                if (!epicris.AnamnesisEpid.IsEmpty)
                {
                    sb.AppendLine("<b>Эпид.анамнез:</b>" + HtmlText(epicris.AnamnesisEpid.Value));
                    sb.AppendLine("</br>");
                }
                if (!epicris.ObjectiveStatus.IsEmpty)
                {
                    sb.AppendLine("<b>Объективно при поступлении:</b>" + HtmlText(epicris.ObjectiveStatus.Value));
                    sb.AppendLine("</br>");
                }
                if (!epicris.AdmissionDiagnosis.IsEmpty)
                {
                    sb.AppendLine("<b>Диагноз при поступлении:</b>" + HtmlText(epicris.AdmissionDiagnosis.Value));
                    sb.AppendLine("</br>");
                }
                if (!epicris.SummaryPrescription.IsEmpty)
                {
                    sb.AppendLine("<b>Проведенное лечение:</b>" + HtmlText(epicris.SummaryPrescription.Value));
                    sb.AppendLine("</br>");
                }
                if (epicris.EpicrisServices.Count > 0)
                {
                    sb.AppendLine("<b>Оказаны услуги:</b>");
                    // Each service is printed as its posting day in short date format, then a
                    // colon, then the encoded service name.
                    foreach (EPICRIS_SERVICE epicrisService in epicris.EpicrisServices)
                    {
                        sb.AppendLine(epicrisService.PostingDate.Value.Date.ToShortDateString() + ":" +
                                      HtmlText(epicrisService.ServiceName.Value));
                    }
                    sb.AppendLine("</br>");
                }
                if (epicris.EpicrisDiagnosiss.Count > 0)
                {
                    sb.AppendLine("<b>Диагноз при выписке</b>");
                    
                    // The diagnoses are sorted by diagnosis type before listing, so diagnoses of
                    // the same type appear together. Each line is the type, the Mkb code and the
                    // diagnosis text, for example type:code.text.
                    epicris.EpicrisDiagnosiss.Sort(new LexemList { new PriteTra.Expression.Path(EPICRIS_DIAGNOSIS.sichDiagnosisType) });
                    foreach (EPICRIS_DIAGNOSIS epicrisDiagnosis in epicris.EpicrisDiagnosiss)
                    {
                        sb.AppendLine(HtmlText(epicrisDiagnosis.DiagnosisType.ToString()) + ":" + HtmlText(epicrisDiagnosis.Mkb.Value) + "." +
                                      HtmlText(epicrisDiagnosis.Diagnosis.Value));
                    }
                    sb.AppendLine("</br>");
                }
                if (!epicris.Recomendation.IsEmpty)
                {
                    sb.AppendLine("<b>Даны рекомендации:</b>" + HtmlText(epicris.Recomendation.Value));
                    sb.AppendLine("</br>");
                }
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("</table>");
            sb.AppendLine("</br>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            PrintToDisplay(sb.ToString());
        }
        private void ResultsTreeView_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the browser's print preview for the page currently shown. Nothing happens until
        /// PrintToDisplay has created wb_main at least once.
        /// </summary>
        private void Printbutton_Click(object sender, EventArgs e)
        {
            if (wb_main != null)
            {
                wb_main.ShowPrintPreviewDialog();
            }
        }

        /// <summary>
        /// Shows recipes for the double-clicked tree node. A leaf whose PatientVisitsHistory has a
        /// Tag value shows its own recipe. A parent node shows the concatenated recipes of all
        /// child nodes that meet the same condition.
        /// </summary>
        private void ResultsTreeView_DoubleClick(object sender, EventArgs e)
        {
            // The builder starts with a single space, so PrintToDisplay always receives a
            // non-empty string. With no selection, or no matching nodes, a blank page replaces the
            // previous one.
            var sb = new StringBuilder(" ");
            Mainpanel.Controls.Clear();
            if (ResultsTreeView.SelectedNode != null)
            {
                TreeNode node = ResultsTreeView.SelectedNode;
                PatientVisitsHistory history = node.Tag as PatientVisitsHistory;
                if (history != null && history.Tag.HasValue)
                {
                    sb.Append(GetRecipeHtml(history));
                }
                else if (ResultsTreeView.SelectedNode.Nodes.Count > 0 
                    && ResultsTreeView.SelectedNode.Nodes[0].Tag!=null)
                {
                    foreach (TreeNode n in ResultsTreeView.SelectedNode.Nodes)
                    {
                        if (n.Tag is PatientVisitsHistory && ((PatientVisitsHistory) n.Tag).Tag.HasValue)
                        {
                            sb.AppendLine(GetRecipeHtml ((PatientVisitsHistory)n.Tag));
                        }
                    }
                }
            }
            PrintToDisplay(sb.ToString());
        }
    }
}
