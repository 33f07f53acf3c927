/*
 * Renders a diagnostics result as HTML for a browser view, in two forms: a full printable table
 * block and a compact inline summary for an examination record. Both build a string in a
 * StringBuilder, and both choose between a sorted parameter list and a sorted analysis tree for
 * the measured values. The full form also adds rows from a linked route (cytology or anatomical
 * protocol), numbered file links and an author footer. Both sort the result's Parameters or
 * analysis children in place through Sort before looping over them, so calling either method
 * reorders those collections on the passed entity.
 */
using System;
using System.Linq;
using System.Text;

using PriteTra.Expression;
using PriteTra.Common;

using AKUZ.Entities;

using PHARM.Entities;

using VCLib.Tools;
using Newtonsoft.Json;

namespace AKUZ.Server
{
#pragma warning disable CS1591
    internal partial class BrowserHtmlVisualizerHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Builds one self-contained div keyed by the record id. The table in it has a three-cell
        /// header (open link, research name and date, print checkbox), optional content rows
        /// spanning all three columns, and a footer naming the author. Sections are appended
        /// strictly top to bottom: header, result text, route details, parameters or analysis,
        /// files, footer. Reordering the appends changes the visible order and breaks the table
        /// nesting.
        /// </summary>
        public string GetDiagnosticsResultString(AKUZ.Entities.DIAGNOSTICS_RESULTS result, AKUZ.Entities.POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            StringBuilder b = new StringBuilder();

            // The id result-{MedicalRecordID} and the hideLabel-{id} label below both use the
            // record id, which lets the client-side printStyle call find this block.
            b.AppendLine(String.Format("<div class=\"nonprintstyle\" id=\"result-{0}\">", result.MedicalRecordID.Value));
            b.AppendLine("<table class=\"tableObject\">");
            b.AppendLine("<tr id=\"header\">");
            b.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
            //определение ссылки на результат диагностики
            if (!IsLock)
            {
                // The open link is emitted only when IsLock is false. Its href is a plain
                // "type|OPEN|id" string, not a URL, and the host is expected to intercept it.
                b.AppendLine(String.Format("<a class=\"ultranonprint\" href=\"{0}|OPEN|{1}\">Результат</a><br>", "AKUZ.DIAGNOSTICS_RESULTS", result.MedicalRecordID.Value));
            }
            b.AppendLine("</td>");
            b.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            b.AppendLine("<strong>" + result.Research.Name.Value + "</strong><br>");
            //определение даты записи
            string date = result.PostingDate.IsNull ? result.RecordTime.Value.ToString("dd.MM.yyyy HH:mm") : result.PostingDate.Value.ToString("dd.MM.yyyy");
            // date is PostingDate as day only (dd.MM.yyyy) when PostingDate is set, otherwise
            // RecordTime with hours and minutes. The same string is reused in the footer row, so
            // both places always show the same value.
            b.AppendLine(date + "<br>");
            b.AppendLine("</td>");
            // The print checkbox that follows formats the bool false with String.Format, so
            // printStyle receives the literal text 'False' as its third argument.
            b.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            //чекбокс печати
            b.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('result', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", result.MedicalRecordID.Value, false, result.MedicalRecordID.Value));
            b.AppendLine("<br/>");
            b.AppendLine("</td>");
            b.AppendLine("</tr>");
            //результат и заключение
            if (!result.HtmlResult.IsNull)
            {
                // When HtmlResult is set it is passed through ConvertJsonToHtml and shown as one
                // combined block. The whole else branch below is then skipped, including the PRG
                // rows and the separate result, conclusion and recommendation rows.
                string htmlResult = ConvertJsonToHtml(result.HtmlResult.Value);

                b.AppendLine("<tr id=\"result\">");
                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                b.AppendLine("<strong>Результат и заключение</strong><br>");
                // tab is prepended to every content block in this method.
                b.AppendLine(tab + htmlResult);
                b.AppendLine("</td>");
                b.AppendLine("</tr>");
            }
            else
            {
                //результат
                if (result is AKUZ.Entities.PRG_DIAGNOSTICS PrgResult)
                {
                    // PRG results get their own row, built from related entities that are not
                    // loaded on the base result.
                    b.AppendLine("<tr>");
                    b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                    // The five paths are registered before Fetch(false) so that the single fetch
                    // loads the risk group, decision name, Mkb, diagnosis and extra info read just
                    // below.
                    PrgResult.FetchAttributes.Add(new Path(AKUZ.Entities.PRG_DIAGNOSTICS.sipPrgRiskGroupDictionary, AKUZ.Entities.PRG_RISK_GROUP_DICTIONARY.siaRiskGroup));
                    PrgResult.FetchAttributes.Add(new Path(AKUZ.Entities.PRG_DIAGNOSTICS.sipPrgDecision, VCLib.Entities.ENUMS.siaName));
                    PrgResult.FetchAttributes.Add(new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb));
                    PrgResult.FetchAttributes.Add(new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaDiagnosis));
                    PrgResult.FetchAttributes.Add(new Path(AKUZ.Entities.PRG_DIAGNOSTICS.siaAddInfo));
                    PrgResult.Fetch(false);
                    // A diagnosis line appears only when Mkb is set. The diagnosis text is added
                    // after a comma only when it is present, e.g. Mkb alone gives "Диагноз:
                    // <mkb>".
                    if (!PrgResult.Mkb.IsNull)
                    {
                        if (!PrgResult.Diagnosis.IsNull)
                        {
                            b.AppendLine("<strong>Диагноз: </strong> " + PrgResult.Mkb.Value + ", " + PrgResult.Diagnosis.Value + "<br>");
                        }
                        else
                        {
                            b.AppendLine("<strong>Диагноз: </strong> " + PrgResult.Mkb.Value + "<br>");
                        }
                    }
                    // Risk group and decision name are written without any null check, unlike the
                    // optional diagnosis and extra info.
                    b.AppendLine("<strong>Соц.группа риска: </strong> " + PrgResult.PrgRiskGroupDictionary.RiskGroup.Value + "<br>");
                    if (!PrgResult.AddInfo.IsNull)
                    {
                        b.AppendLine("<strong>Дополнительно: </strong> " + PrgResult.AddInfo.Value + "<br>");
                    }
                    b.AppendLine("<strong>Заключение: </strong>" + PrgResult.PrgDecision.Name.Value + "<br>");

                    b.AppendLine("</td>");
                    b.AppendLine("</tr>");
                }

            // These three rows sit inside the else branch despite their indentation. They appear
            // only when HtmlResult is null, for PRG and other results alike, and each is skipped
            // when its value is empty.
            if (!result.ResultDescription.IsEmpty)
            {
                b.AppendLine("<tr id=\"result\">");
                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                b.AppendLine("<strong>Результат:</strong><br>");
                b.AppendLine(tab + result.ResultDescription.Value);
                b.AppendLine("</td>");
                b.AppendLine("</tr>");
            }
            //заключение
            if (!result.Decision.IsEmpty)
            {
                b.AppendLine("<tr id=\"zacluch\">");
                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                b.AppendLine("<strong>Заключение:</strong><br>");
                b.AppendLine(tab + result.Decision.Value);
                b.AppendLine("</td>");
                b.AppendLine("</tr>");
            }
            //рекомендации
            if (!result.RecommendationText.IsEmpty)
            {
                b.AppendLine("<tr id=\"recomend\">");
                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                b.AppendLine("<strong>Рекомендации:</strong><br>");
                b.AppendLine(tab + result.RecommendationText.Value);
                b.AppendLine("</td>");
                b.AppendLine("</tr>");
            }
            }

            // The linked route is looked up for every result, whichever branch ran above. Its rows
            // are appended after the result text, so they show even when HtmlResult was used.
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = result.GetRelationMedicalRecord<ROUTE_TO_DIAGNOSTICS>(2);
            if (route != null)
            {
                if (route.AddParamsBase != null)
                {
                    // The route's extra parameters are matched by type. Only the cytology and
                    // anatomical protocol kinds add rows; any other type adds nothing.
                    if (route.AddParamsBase is ONK_CYTOLOGY_ROUTE_BASE cytologyRoute)
                    {
                        if (cytologyRoute.OnkCytologyResult != null)
                        {
                            var cytology = cytologyRoute.OnkCytologyResult;
                            b.AppendLine("<tr id=\"recomend\">");
                            b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                            b.AppendLine("<strong>Результат исследования:</strong><br>");
                            // Once a cytology result exists, its result text and "Mkb. Diagnosis"
                            // rows are always written. The macroscopic description row is added
                            // only when that field is not empty.
                            b.AppendLine(tab + cytology.CytoResult.Value);
                            b.AppendLine("</td>");
                            b.AppendLine("</tr>");

                            b.AppendLine("<tr id=\"recomend\">");
                            b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                            b.AppendLine("<strong>Диагноз:</strong><br>");
                            b.AppendLine(tab + cytology.Mkb.Value + ". " + cytology.Diagnosis.Value);
                            b.AppendLine("</td>");
                            b.AppendLine("</tr>");

                            if (!cytology.VolumeAndMacroscopicDescription.IsEmpty)
                            {
                                b.AppendLine("<tr id=\"recomend\">");
                                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                b.AppendLine("<strong>Объем и макроскопическое описание:</strong><br>");
                                b.AppendLine(tab + cytology.VolumeAndMacroscopicDescription.Value);
                                b.AppendLine("</td>");
                                b.AppendLine("</tr>");
                            }
                        }
                    }
                    else
                    {
                        // The anatomical protocol branch is reached only when the extra parameters
                        // are not a cytology route.
                        if (route.AddParamsBase is ONK_ANATOMICAL_EXAMINATION_PROTOCOL anatomical)
                        {
                            if (anatomical.OnkAnatomicalExaminationProtocolResult != null)
                            {
                                var anatomicalResult = anatomical.OnkAnatomicalExaminationProtocolResult;
                                b.AppendLine("<tr id=\"recomend\">");
                                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                b.AppendLine("<strong>Диагноз:</strong><br>");
                                // The conclusion diagnosis row is always written once the protocol
                                // result exists. The registration number, macro, micro and
                                // recommendation rows each depend on their own field being
                                // non-empty.
                                b.AppendLine(tab + anatomicalResult.ConclusionMKB.Value + ". " + anatomicalResult.ConclusionDIag.Value);
                                b.AppendLine("</td>");
                                b.AppendLine("</tr>");

                                if (!anatomicalResult.RegNumber.IsEmpty)
                                {
                                    b.AppendLine("<tr id=\"recomend\">");
                                    b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                    b.AppendLine("<strong>Регистрационный номер:</strong><br>");
                                    b.AppendLine(tab + anatomicalResult.RegNumber.Value);
                                    b.AppendLine("</td>");
                                    b.AppendLine("</tr>");
                                }

                                if (!anatomicalResult.MacroDescription.IsEmpty)
                                {
                                    b.AppendLine("<tr id=\"recomend\">");
                                    b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                    b.AppendLine("<strong>Макроскопическое описание:</strong><br>");
                                    b.AppendLine(tab + anatomicalResult.MacroDescription.Value);
                                    b.AppendLine("</td>");
                                    b.AppendLine("</tr>");
                                }

                                if (!anatomicalResult.MicroDescription.IsEmpty)
                                {
                                    b.AppendLine("<tr id=\"recomend\">");
                                    b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                    b.AppendLine("<strong>Микроскопическое описание:</strong><br>");
                                    b.AppendLine(tab + anatomicalResult.MicroDescription.Value);
                                    b.AppendLine("</td>");
                                    b.AppendLine("</tr>");
                                }

                                if (!anatomicalResult.Recomendations.IsEmpty)
                                {
                                    b.AppendLine("<tr id=\"recomend\">");
                                    b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                    b.AppendLine("<strong>Рекомендации:</strong><br>");
                                    b.AppendLine(tab + anatomicalResult.Recomendations.Value);
                                    b.AppendLine("</td>");
                                    b.AppendLine("</tr>");
                                }
                            }
                        }
                    }
                }
            }

            //таблица
            if (result.Parameters.Count > 0)
            {

                //вывод параметров
                b.AppendLine("<tr id=\"resultTable\">");
                // The nested table has a border and two cells per parameter row: a 50% name cell
                // and a 25% value cell.
                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                b.AppendLine("<table class=\"tableResult\" border=\"1\">");

                //сначала сортируем по наименованию справочника
                result.Parameters.Sort(new LexemList { new Path(AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName) });
                // The loop walks Parameters after they are sorted by the research parameter name
                // (Parameter → ResearchParam → Name). Entries whose Parameter has no ResearchParam
                // are skipped entirely, leaving no empty row.
                foreach (AKUZ.Entities.DIAGNOSTIC_PARAMS diagnosticParam in result.Parameters)
                {
                    if (diagnosticParam.Parameter.ResearchParam != null)
                    {
                        b.AppendLine("<tr>");
                        b.AppendLine("<td width=\"50%\">");
                        b.AppendLine(diagnosticParam.Parameter.ResearchParam.Name.Value ?? "");
                        b.AppendLine("</td>");
                        // Value precedence: the text ParamValue wins, then DecimalValue, then a
                        // blank cell.
                        if (!diagnosticParam.ParamValue.IsEmpty)
                        {
                            b.AppendLine("<td width=\"25%\">");
                            b.AppendLine(diagnosticParam.ParamValue.Value ?? "");
                            b.AppendLine("</td>");
                        }
                        else if (!diagnosticParam.DecimalValue.IsNull)
                        {
                            b.AppendLine("<td width=\"25%\">");
                            if (!diagnosticParam.Parameter.ResearchParam.Parts.IsNull)
                            {
                                // Parts sets the number of decimals through a standard "F" format.
                                // For example, 5.6789 with Parts 2 uses "F2" and gives 5.68, and
                                // with Parts null falls back to "F3" and gives 5.679. The decimal
                                // separator follows the current culture.
                                b.AppendLine(diagnosticParam.DecimalValue.Value.ToString(String.Format("F{0}", diagnosticParam.Parameter.ResearchParam.Parts.Value)));
                            }
                            else
                            {
                                b.AppendLine(diagnosticParam.DecimalValue.Value.ToString("F3"));
                            }
                            b.AppendLine("</td>");
                        }
                        else
                        {
                            // A non-breaking space keeps the value cell present, so the row keeps
                            // the same shape as filled rows.
                            b.AppendLine("<td width=\"25%\">");
                            b.AppendLine("&nbsp;");
                            b.AppendLine("</td>");
                        }

                        b.AppendLine("</tr>");
                    }
                }
                b.AppendLine("</table>");
                b.AppendLine("</td>");
                b.AppendLine("</tr>");
            }
            else
            {
                //анализ
                if (result.AnalysisDiagnosticResultLink != null)
                {
                    // The analysis tree is shown only when the result has no parameters and both
                    // the link and its Analysis are present; otherwise nothing is rendered here.
                    if (result.AnalysisDiagnosticResultLink.Analysis != null)
                    {
                        b.AppendLine("<tr id=\"resultTable\">");
                        b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                        b.AppendLine("<table class=\"tableResult\">");

                        //сначала сортируем по наименованию справочника
                        result.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList { new Path(AKUZ.Entities.ANALYSIS.siaName) });

                        // Only RootChildren are listed, sorted by name, as three cells: name,
                        // result string and normative text. Deeper children are not walked.
                        foreach (AKUZ.Entities.ANALYSIS analysis in result.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                        {
                            b.AppendLine("<tr>");

                            b.AppendLine("<td width=\"50%\">" + analysis.Name.Value + "</td>");
                            // The result string is drawn in red whenever NormativLexem is
                            // non-empty, and in plain text when it is empty.
                            if (analysis.NormativLexem.IsEmpty)
                            {
                                b.AppendLine("<td width=\"25%\">" + analysis.GetAttributeAsString(AKUZ.Entities.ANALYSIS.siaResultString) + "</td>");
                            }
                            else
                            {
                                b.AppendLine("<td width=\"25%\"><font color=\"red\">" + analysis.GetAttributeAsString(AKUZ.Entities.ANALYSIS.siaResultString) + "</font></td>");
                            }
                            b.AppendLine("<td width=\"25%\">" + analysis.GetAttributeAsString(AKUZ.Entities.ANALYSIS.siaNormativText) + "</td>");

                            b.AppendLine("</tr>");
                        }

                        b.AppendLine("</table>");
                        b.AppendLine("</td>");
                        b.AppendLine("</tr>");
                    }
                }
            }

            //файлы маскируем под ссылки
            if (result.DiagnosticsResultsFiles.Count > 0)
            {
                // File links are emitted regardless of IsLock, unlike the header open link.
                b.AppendLine("<tr id=\"files\">");
                b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                // i is pre-incremented inside the format call, so the first file is labelled 1.
                // Files are ordered by their creation time before numbering, so numbers follow
                // upload order.
                int i = 0;
                result.DiagnosticsResultsFiles.Sort(new PathsList { new Path(VCLib.Entities.FILE.siaCreateDateTime) });
                foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS_FILE file in result.DiagnosticsResultsFiles)
                {
                    // Each link uses the same "type|OPEN|id" scheme as the header link, keyed by
                    // FileID rather than the record id.
                    b.AppendLine(String.Format("<a class=\"ultranonprint\" href=\"{0}|OPEN|{1}\">Файл {2} ({3})<br></a>", "AKUZ.DIAGNOSTICS_RESULTS_FILE", file.FileID.Value, ++i, file.Name.Value));
                }
                b.AppendLine("</td>");
                b.AppendLine("</tr>");
            }

            //данные пользователя
            b.AppendLine("<tr id=\"doctorInfo\">");
            b.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
            // The footer shows the result's Post, not currentPost, together with the same date
            // string as the header.
            b.AppendLine("<strong>Внес: </strong>" + result.Post.DisplayName + " (" + date + ")");
            b.AppendLine("</td>");
            b.AppendLine("</tr>");
            b.AppendLine("</table>");
            b.AppendLine("<br>");
            b.AppendLine("</div>");

            // The returned fragment is a complete div and needs no closing markup from the caller.
            return b.ToString();
        }
        /// <summary>
        /// Builds a one-paragraph inline summary: bold code and name with date, then the result
        /// text, the measured values as "name: value unit" items, and the conclusion. The
        /// JSON-backed text fields are converted to HTML first. No links, checkboxes or route data
        /// are added here.
        /// </summary>
        public string GetDiagnosticsResultToExaminationString(AKUZ.Entities.DIAGNOSTICS_RESULTS result, AKUZ.Entities.POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            StringBuilder b = new StringBuilder();
            b.Append("<div>");
            // The date here uses ToShortDateString, so its format follows the current culture
            // rather than the fixed dd.MM.yyyy pattern of the table view. PostingDate is preferred
            // over RecordTime as before.
            b.AppendLine("<strong>" + result.Research.Code.Value + " " + result.Research.Name.Value + "</strong>" + " от " + (result.PostingDate.IsNull ? result.RecordTime.Value.ToShortDateString() : result.PostingDate.Value.ToShortDateString()) + " - ");

            if (!result.ResultDescription.IsNull)
            {
                // Unlike the table view, ResultDescription itself is passed through
                // ConvertJsonToHtml. The ?? "" keeps a null conversion result from writing
                // anything.
                string res = ConvertJsonToHtml(result.ResultDescription.Value);
                b.Append(res ?? "");
            }
            //таблица
            if (result.Parameters.Count > 0)
            {
                //сначала сортируем по наименованию справочника
                result.Parameters.Sort(new LexemList { new Path(AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam, AKUZ.Entities.RESEARCH_PARAM.siaName) });
                foreach (AKUZ.Entities.DIAGNOSTIC_PARAMS diagnosticParam in result.Parameters)
                {
                    if (diagnosticParam.Parameter.ResearchParam != null)
                    {
                        // AppendLine puts a newline after "name: ", which HTML renders as a space,
                        // so the value still reads on the same line.
                        b.AppendLine(diagnosticParam.Parameter.ResearchParam.Name.Value + ": ");
                        if (!diagnosticParam.ParamValue.IsEmpty)
                        {
                            // Value precedence is the same as in the table: ParamValue text, then
                            // DecimalValue with Parts decimals or "F3". When neither is set, only
                            // the name and unit are written.
                            b.Append(diagnosticParam.ParamValue.Value ?? "");
                        }
                        else
                        {
                            if (!diagnosticParam.DecimalValue.IsNull)
                            {
                                if (!diagnosticParam.Parameter.ResearchParam.Parts.IsNull)
                                {
                                    b.Append(diagnosticParam.DecimalValue.Value.ToString(String.Format("F{0}", diagnosticParam.Parameter.ResearchParam.Parts.Value)));
                                }
                                else
                                {
                                    b.Append(diagnosticParam.DecimalValue.Value.ToString("F3"));
                                }
                            }
                        }
                        // The unit name is appended whenever a UnitMeasure exists, even if no
                        // value was written.
                        if (diagnosticParam.Parameter.ResearchParam.UnitMeasure != null)
                        {
                            b.Append(" " + diagnosticParam.Parameter.ResearchParam.UnitMeasure.Name.Value);
                        }
                        // Every item, including the last, ends with ", ", so a following
                        // conclusion reads as "…, Заключение: …".
                        b.Append(", ");
                    }
                }
            }
            else
            {
                //анализ
                if (result.AnalysisDiagnosticResultLink != null)
                {
                    if (result.AnalysisDiagnosticResultLink.Analysis != null)
                    {
                        //сначала сортируем по наименованию справочника
                        result.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList { new Path(AKUZ.Entities.ANALYSIS.siaName) });
                        // The same name-sorted RootChildren as the table view, written as "name:
                        // result, " items.
                        foreach (AKUZ.Entities.ANALYSIS analysis in result.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                        {
                            b.Append(analysis.Name.Value + ":");
                            // Both branches append the plain result string, so no highlighting by
                            // NormativLexem appears in this summary.
                            if (analysis.NormativLexem.IsEmpty)
                            {
                                b.Append(" " + analysis.GetAttributeAsString(AKUZ.Entities.ANALYSIS.siaResultString));
                            }
                            else
                            {
                                b.Append(" " + analysis.GetAttributeAsString(AKUZ.Entities.ANALYSIS.siaResultString));
                            }
                            b.Append(", ");
                        }
                    }

                }
            }
            // The conclusion is converted from JSON to HTML and appended only when Decision is not
            // empty.
            if (!result.Decision.IsEmpty)
            {
                string dec = ConvertJsonToHtml(result.Decision.Value);
                b.Append("Заключение: " + dec);
            }
            // The closing div pairs with the opening one appended without a newline at the start,
            // so the whole summary is one div.
            b.Append("</div>");
            return b.ToString();
        }
    }
}
#pragma warning restore CS1591
