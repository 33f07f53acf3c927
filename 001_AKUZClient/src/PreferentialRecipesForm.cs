/*
 * Renders a patient's medical records as HTML for display in the form. GetDiagnostickObjectHtml
 * loads one diagnostics result by its record ID with a single query. The query's return paths also
 * bring in the linked referral, cytology, morphology, analysis and parameter data. The method then
 * writes a two-column table page and puts a new WebBrowser into Mainpanel, restoring the stored
 * scroll offsets. GetMedicalExamination instead reads an examination that is already loaded and
 * returns an HTML fragment without displaying it. Both methods build markup in a StringBuilder and
 * pass record text through HtmlText before embedding it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class PreferentialRecipesForm : BaseForm
    {
        /// <summary>
        /// Builds and shows the page for the diagnostics result whose medical record ID equals
        /// commonresult. Each call disposes and replaces the form's browser control, so the shown
        /// page is always the one from the latest call.
        /// </summary>
        private void GetDiagnostickObjectHtml(Guid commonresult)
        {
            // The query targets the AKUZ.DIAGNOSTICS_RESULTS type, so the first row it returns is
            // read as a DIAGNOSTICS_RESULTS further down.
            Query commonresultsQuery = new Query("AKUZ.DIAGNOSTICS_RESULTS");
            // The condition matches the record ID attribute against the given Guid, which selects
            // at most one record.
            commonresultsQuery.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
                new ConstOperand(commonresult));
            // Only the first row is fetched, and the rest of the method reads only result[0].
            commonresultsQuery.Top = 1;
            // Each Path is a chain of attribute steps from the diagnostics result. This one
            // reaches the name of its division, which the referral branch prints as "Отделение".
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(BaseObject.SSDisplayName));
            // These paths go through Relationships and MedicalRecordLink, with StepAs naming the
            // AKUZ.ROUTE_TO_DIAGNOSTICS type. They load the referring post and the referral date
            // that the left column prints when a referral is found.
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate}));

            //онкоцитологические исследования
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, 
                        ONK_CYTOLOGY_RESULT_BASE.siaMkb}));
            // The cytology paths continue from the referral's additional parameters, taken as
            // AKUZ.ONK_CYTOLOGY_ROUTE_BASE, into its cytology result fields. This HTML-building
            // code does not read them directly.
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, 
                        ONK_CYTOLOGY_RESULT_BASE.siaDiagnosis}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, 
                        ONK_CYTOLOGY_RESULT_BASE.siaCytoResult}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, 
                        ONK_CYTOLOGY_RESULT_BASE.siaCytoResultNumber}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, 
                        ONK_CYTOLOGY_RESULT_BASE.siaVolumeAndMacroscopicDescription}));
            //Морфологические исследования
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, 
                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionMKB}));
            // The morphology paths follow the same route, but with the parameters taken as
            // AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL. They end at the conclusion, the
            // descriptions and the recommendations of the protocol result.
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, 
                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionDIag}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, 
                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaMacroDescription}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, 
                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaMicroDescription}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, 
                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, 
                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaRecomendations}));

            // The executor's post display name is printed as "Исполнитель" in both branches of the
            // left column.
            commonresultsQuery.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            // Research name paths. The page header prints results_.DisplayName, and
            // GetResultInformation receives the whole loaded object.
            commonresultsQuery.ReturnAttributes.Add(new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName }));

            // These analysis paths walk the linked analyses down through their root children to
            // name, result string and measurement.
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren,ANALYSIS.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement}));
            // Parameter paths give each parameter's research-param name, its unit of measure name
            // and the stored value.
            commonresultsQuery.ReturnAttributes.Add(new Path(
               new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName  }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue }));
            // These plain attributes are read directly on the result. The posting date is printed
            // as the execution time in both branches.
            commonresultsQuery.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
            commonresultsQuery.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaDecision));
            commonresultsQuery.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaExecuteTime));
            commonresultsQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

            
            commonresultsQuery.ReturnAttributes.Add(new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName }));

            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
                new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement }));

            commonresultsQuery.ReturnAttributes.Add(new Path(
               new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue }));


            commonresultsQuery.ReturnAttributes.Add(new Path(
               new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName }));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts}));
            commonresultsQuery.ReturnAttributes.Add(new Path(
              new ILexem[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue}));

            // This path takes the record as AKUZ.PRG_DIAGNOSTICS and reads the name of its
            // decision enum.
            commonresultsQuery.ReturnAttributes.Add(new Path(
               new ILexem[] { new StepAs("AKUZ.PRG_DIAGNOSTICS"), PRG_DIAGNOSTICS.sipPrgDecision, ENUMS.siaName }));


            // Runs the query with every path added above, so the related objects read below are
            // loaded together with this one query.
            var result = commonresultsQuery.Run();
            // Stays null unless a relationship links to a ROUTE_TO_DIAGNOSTICS. That choice
            // decides which version of the left column is written.
            ROUTE_TO_DIAGNOSTICS routeFromDiagnostic = null;
            // The "as" cast yields null if the first row is not a DIAGNOSTICS_RESULTS.
            var results_ = result[0] as DIAGNOSTICS_RESULTS;

            // The page is a complete HTML document with a single table row: a 20% left cell for
            // dates and people, and an 80% right cell for the result itself.
            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            html.AppendLine("<html>");
            html.AppendLine("<head>");
            html.AppendLine("<title>Untitled Page</title>");
            // These CSS classes size the header and text divs in both columns: 9pt bold headers,
            // 8pt left text and 9pt right text.
            html.AppendLine("<style type=\"text/css\">.firstColumnHeader{font-size:9pt;font-weight:bold;}" +
                    ".firstColumnHeaderText{font-size:8pt;}" +
                    ".secondColumnHeader{font-size:9pt;font-weight:bold;}" +
                    ".secondColumnText{font-size:9pt;}</style>");
            html.AppendLine("</head>");
            html.AppendLine("<body>");
            html.AppendLine("<table width=\"100%\" border=\"1px\">");
            html.AppendLine("<tr><td width=\"20%\" valign=\"top\"><div class=\"firstColumnHeader\">");
            // Only the first relationship whose link is a ROUTE_TO_DIAGNOSTICS is used. The break
            // stops the loop there, so any later referrals are ignored.
            foreach (var item in results_.Relationships)
            {
                if (item.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                {
                    routeFromDiagnostic = item.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    break;
                }
            }
            // With no referral, the left column shows the posting date, the text "Без направления"
            // and the executor.
            if (routeFromDiagnostic == null)
            {
                // The "dd.MM HH:mm" format drops the year. For example, 5 March at 14:07 prints as
                // "05.03 14:07".
                html.AppendLine(results_.PostingDate.Value.ToString("dd.MM HH:mm"));
                html.AppendLine("</div>");
                html.AppendLine("<div class=\"firstColumnHeaderText\">");
                html.AppendLine("Без направления <br>");
                html.AppendLine("Исполнитель: " + HtmlText(results_.Post.DisplayName));
                html.AppendLine("</br>");
                html.AppendLine("</div>");
                html.AppendLine("</td>");
            }
            else
            {
                // With a referral, the left column starts with the referral date instead of the
                // posting date. It then lists the division, the referring post and the execution
                // data.
                html.AppendLine(routeFromDiagnostic.RouteDate.Value.ToString("dd.MM HH:mm"));
                html.AppendLine("</div>");
                html.AppendLine("<div class=\"firstColumnHeaderText\">");
                html.AppendLine("Отделение: " + HtmlText(results_.Division.Name.Value));
                html.AppendLine("</br>");
                html.AppendLine("Назначил: " + HtmlText(routeFromDiagnostic.Post.DisplayName));
                html.AppendLine("</br>");
                // When results_ is not null, it adds the completion time and executor below the
                // referral details.
                if (results_ != null)
                {
                    html.AppendLine("Выполнено: " + results_.PostingDate.Value.ToString("dd.MM HH:mm"));
                    html.AppendLine("</br>");
                    html.AppendLine("Исполнитель: " + HtmlText(results_.Post.DisplayName));
                    html.AppendLine("</br>");
                }
                html.AppendLine("</div>");
                html.AppendLine("</td>");
            }

            // The right column shows the result's display name as a bold header.
            html.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\">");
            html.AppendLine(string.Format("{0}", HtmlText(results_.DisplayName)));
            html.AppendLine("</div>");
            html.AppendLine("<div class=\"secondColumnText\">");
            // The body of the right column is whatever GetResultInformation returns for the loaded
            // result. That text is inserted as it is, without passing through HtmlText here.
            html.AppendLine(GetResultInformation(results_));
            html.AppendLine("</div>");
            html.AppendLine("</td>");

            html.AppendLine("</tr>");
            html.AppendLine("</table>");
            html.AppendLine("</body>");
            html.AppendLine("</html>");
            
            // The old browser is disposed before a new one is created. Mainpanel.Controls.Clear
            // below then removes it from the panel.
            if (wb_main != null)
            {
                wb_main.Dispose();
            }
            // The new browser fills the panel, and its context menu is turned off.
            wb_main = new WebBrowser();
            wb_main.Dock = DockStyle.Fill;
            wb_main.Visible = true;
            wb_main.IsWebBrowserContextMenuEnabled = false;
            // The page text is set before the browser goes into the panel. The Document calls
            // below rely on that text having been set.
            SetBrowserText(html.ToString(), wb_main);
            Mainpanel.Controls.Clear();
            Mainpanel.Controls.Add(wb_main);
            // Scrolls the new page to the offsets in scrollLeft and scrollTop, so reloading keeps
            // the reader's position. The Scroll handler is attached afterwards, to this browser's
            // window.
            wb_main.Document.Window.ScrollTo(scrollLeft, scrollTop);
            wb_main.Document.Window.Scroll += new HtmlElementEventHandler(WebBrowser_Document_Window_Scroll);
        }

        /// <summary>
        /// Returns an HTML fragment that describes one examination. Sections are added in a fixed
        /// order: status, examination text or separate fields, department diagnosis, complications,
        /// past diseases, accompanying diseases, referrals, and treatment added on the examination
        /// day.
        /// </summary>
        private string GetMedicalExamination(MEDICAL_EXAMINATION examination)
        {
            StringBuilder sb = new StringBuilder();

            
            // The status line is written only when Status holds a value.
            if (!examination.Status.IsNull)
            {
                sb.Append("<b>Состояние:</b>" + HtmlText(examination.Status.ToString(null, null)));
                sb.Append("</br>");
            }

            #region Поля из осмотра
            // The Examination value may be a packed string. It is unpacked with UnPackString, and
            // the result decides whether the stored text or the separate fields are shown.
            string exam_val = examination.Examination.Value;
            string exam_val_un = exam_val;
            if (!string.IsNullOrEmpty(exam_val))
            {
                try
                {
                    // Any exception from unpacking is swallowed, so exam_val_un keeps the raw
                    // value. For example, a non-empty value that fails to unpack is shown as raw
                    // text in the else branch.
                    UnPackString unPack = new UnPackString(new ConstOperand(exam_val));
                    // If the evaluation returns something other than a string, "as" gives null,
                    // and the fields branch below is used instead.
                    exam_val_un = unPack.Evaluate(null, null) as string;
                }
                catch { }
            }
            // The separate fields are listed only when no examination text is left. Each field is
            // printed only when it is not empty.
            if (string.IsNullOrEmpty(exam_val_un))
            {
                if (!examination.Complaint.IsEmpty)
                {
                    sb.Append("<b>Жалобы:</b>" + HtmlText(examination.Complaint.Value));
                    sb.Append("</br>");
                }
                if (!examination.AnamnesisMorbi.IsEmpty)
                {
                    sb.Append("<b>Анамнез:</b>" + HtmlText(examination.AnamnesisMorbi.Value));
                    sb.Append("</br>");
                }
                if (!examination.PatientAnamnesis.IsEmpty)
                {
                    sb.Append("<b>Анамнез жизни:</b>" + HtmlText(examination.PatientAnamnesis.Value));
                    sb.Append("</br>");
                }
                if (!examination.ObjectiveStatus.IsEmpty)
                {
                    sb.Append("<b>Обьективно:</b>" + HtmlText(examination.ObjectiveStatus.Value));
                    sb.Append("</br>");
                }
                if (!examination.StatusLocale.IsEmpty)
                {
                    sb.Append("<b>Локальный статус:</b>" + HtmlText(examination.StatusLocale.Value));
                    sb.Append("</br>");
                }
                if (!examination.DrugAllergy.IsEmpty)
                {
                    sb.Append("<b>Лекарственная аллергия:</b>" + HtmlText(examination.DrugAllergy.Value));
                    sb.Append("</br>");
                }
                if (!examination.FoodAllergy.IsEmpty)
                {
                    sb.Append("<b>Пищевая аллергия:</b>" + HtmlText(examination.FoodAllergy.Value));
                    sb.Append("</br>");
                }
                if (!examination.DiagnosisJustification.IsEmpty)
                {
                    sb.Append("<b>Обоснование клинического диагноза:</b>" + HtmlText(examination.DiagnosisJustification.Value));
                    sb.Append("</br>");
                }
            }
            else
            {
                // Removes HTML comments before the text is embedded. The lazy ".*?" stops at the
                // first "-->", so "a<!--x-->b<!--y-->c" becomes "abc". Because "." does not match
                // newlines by default, a comment that spans several lines is kept.
                exam_val_un = System.Text.RegularExpressions.Regex.Replace(exam_val_un, "<!--.*?-->", string.Empty);
                sb.Append(exam_val_un);
                sb.Append("</br>");
            }
            #endregion

            // The department diagnosis header and MKB value are always written. The diagnosis text
            // is added after a period only when it is not empty.
            sb.Append("<b>Диагноз отделения:</b>" + HtmlText(examination.Mkb.Value));
            if (!examination.Diagnosis.IsEmpty) { sb.Append("." + HtmlText(examination.Diagnosis.Value)); }
            sb.Append("</br>");
            //осложнение
            bool first = true;
            // The first flag makes sure the complication header is printed just once, before the
            // first matching item. The closing line break is added whenever the list has items,
            // even if none of them is a complication.
            if (examination.AssociatedDiseases.Count > 0)
            {
                foreach (var item in examination.AssociatedDiseases)
                {
                    // TypeDisease is stored as a byte, so it is compared with the enum value cast
                    // to byte.
                    if (item.TypeDisease.Value == (byte)ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Complication)
                    {
                        if (first)
                        {
                            sb.Append("<b>Осложнение основного диагноза:</b>");
                            first = false;
                        }
                        // Each complication is written as its MKB code and a period, then the
                        // diagnosis text if there is one, then a space.
                        sb.Append(HtmlText(item.Mkb.Value) + ".");
                        if (!item.Diagnosis.IsEmpty) { sb.Append(HtmlText(item.Diagnosis.Value)); }
                        sb.Append(" ");
                    }
                }
                sb.Append("</br>");
            }
            //перенесенные
            if (examination.TransferredDiseases.Count > 0)
            {
                // Past diseases are shown by the MKB code of each item's DiagnosisHistory,
                // separated by spaces.
                sb.Append("<b>Перенесенные заболевания:</b>");
                foreach (var item in examination.TransferredDiseases)
                {
                    sb.Append(HtmlText(item.DiagnosisHistory.Mkb.Value) + " ");
                }
                sb.Append("</br>");
            }
            //сопутствующие
            if (examination.AssociatedDiseases.Count > 0)
            {
                // The same AssociatedDiseases list is walked again, this time for the Accompanying
                // type. The flag is reset so this section also gets a single header.
                first = true;
                foreach (var item in examination.AssociatedDiseases)
                {
                    if (item.TypeDisease.Value == (byte)ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Accompanying)
                    {
                        if (first)
                        {
                            sb.Append("<b>Сопутствующие заболевания:</b>");
                            first = false;
                        }
                        sb.Append(HtmlText(item.Mkb.Value) + " ");
                    }
                }
                sb.Append("</br>");
            }
            // Each relationship linked to a diagnostics referral adds a line with its research
            // name. Each one linked to a doctor inspection adds a line with its specialty name.
            // Other link types add nothing.
            foreach (var item in examination.Relationships)
            {
                if (item.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                {
                    sb.Append("<b>Назначено исследование:</b>" + HtmlText((item.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS).Research.Name.Value));
                    sb.Append("</br>");
                }
                else if (item.MedicalRecordLink is ROUTE_TO_DOCTOR_INSPECTION)
                {
                    sb.Append("<b>Назначена консультация по специальности:</b>" + HtmlText((item.MedicalRecordLink as ROUTE_TO_DOCTOR_INSPECTION).Speciality.Name.Value));
                    sb.Append("</br>");
                }
            }

            //назначения изменения
            if (examination.AmbulanceEvent.HospitalDestinationList != null)
            {
                // Runs only when the ambulance event has a hospital destination list.
                foreach (var item in examination.AmbulanceEvent.HospitalDestinationList.HospitalDestinations)
                {
                    // Only calendar dates are compared and times are ignored. A prescription
                    // posted on 10.03 at 23:50 matches an examination on 10.03 at 08:00.
                    if (item.PostingDate.Value.Date == examination.ExaminationDate.Value.Date)
                    {
                        sb.Append("<b>Добавлено к лечению:</b>" + HtmlText(item.Signa.Value));
                        sb.Append("</br>");
                    }
                }
            }
            // The fragment has no surrounding html or body tags, so the caller must embed it in a
            // page.
            return sb.ToString();
        }

    }
}
