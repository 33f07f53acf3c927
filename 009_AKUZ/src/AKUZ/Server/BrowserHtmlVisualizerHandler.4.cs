/*
 * Renders one diagnostics referral as an HTML fragment: a bordered three-column table inside a
 * wrapper div, made of a header row, body rows that depend on the referral's state, and a closing
 * row naming who ordered it and who entered the result. Three related medical records are looked
 * up first (examination by the Routing relation, results by Execute, cancellation by Cancel).
 * Whether a result exists decides which body rows appear, and without a result the cancellation
 * record chooses between a pending note and a cancelled note. Links use hrefs built from a type
 * name, the word OPEN and a record ID, joined by vertical bars.
 */
using System;
using System.Net;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Common;
using AKUZ.Entities;


namespace AKUZ.Server
{
	partial class BrowserHtmlVisualizerHandler : BaseHandler
	{
		/// <summary>
		/// Returns the markup for a single referral. When IsLock is true the open links in the left
		/// header cell are left out. All other output depends only on the referral and its related
		/// records.
		/// </summary>
		public string GetRouteToDiagnosticsString(ROUTE_TO_DIAGNOSTICS route,
			                      POST currentPost,	 bool IsAdmin, bool IsLock,
		                         bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
		{
			StringBuilder output = new StringBuilder();
			
			// Each of these three lookups can yield null when no record is linked by that relation
			// type. Every later use checks for null before dereferencing.
			MEDICAL_EXAMINATION examination = route.GetRelationMedicalRecord<MEDICAL_EXAMINATION>((int)MedicalRecordRelationshipTypes.Routing);
			DIAGNOSTICS_RESULTS diagnosticsResults = route.GetRelationMedicalRecord<DIAGNOSTICS_RESULTS>((int)MedicalRecordRelationshipTypes.Execute);
			CANCEL_DIAGNOSTICS cancelDiagnostics = route.GetRelationMedicalRecord<CANCEL_DIAGNOSTICS>((int)MedicalRecordRelationshipTypes.Cancel);
			
			// The wrapper id embeds the referral's record ID, so a referral with ID 123 gets id
			// "route-123" and can be addressed on its own.
			output.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"route-{0}\">", route.MedicalRecordID.Value));
			output.AppendLine("<table class=\"tableObject\" border=\"1\">");
			output.AppendLine("<tr id=\"header\">");
			output.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
			// The left cell is still emitted when locked, only empty, so the header keeps its
			// three columns.
			if (!IsLock)
			{
				output.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|OPEN|{1}\">Направление</a><br>", "AKUZ.ROUTE_TO_DIAGNOSTICS", route.MedicalRecordID.Value));
			
				
				if (diagnosticsResults != null)
					output.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|OPEN|{1}\">Результат</a><br>", "AKUZ.DIAGNOSTICS_RESULTS", diagnosticsResults.MedicalRecordID.Value));
			}
			
			output.AppendLine("</td>");
			output.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
			// The research name is HTML-encoded before it is placed inside the strong tag.
			output.AppendLine("<strong>" + WebUtility.HtmlEncode(route.Research.Name.Value) + "</strong><br>");
			
			// The result date is shown above the referral date, and only when a result exists.
			if (diagnosticsResults != null)
				output.AppendLine(string.Format("Результат от {0:dd.MM.yyyy}<br>", diagnosticsResults.PostingDate.Value));

			output.Append("Направление от ");
			
			// A ticket time of exactly 00:00 is treated as date-only, so a ticket at 14:30 prints
			// date and time while one at midnight prints just the date. A null ticket time falls
			// back to the record's creation time, always printed with hours and minutes.
			if(!route.TicketDateTime.IsNull)
			{
				if(route.TicketDateTime.Value.TimeOfDay != TimeSpan.Zero)
				{
					output.AppendLine(string.Format("{0:dd.MM.yyyy HH:mm}<br>", route.TicketDateTime.Value));				
				} else {
					output.AppendLine(string.Format("{0:dd.MM.yyyy}<br>", route.TicketDateTime.Value));	
				}
			} else {
				output.AppendLine(string.Format("{0:dd.MM.yyyy HH:mm}<br>", route.RecordTime.Value));
			}
			
			output.AppendLine("</td>");
			output.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
			// Both branches write the same checkbox. The middle argument always formats as
			// "False". Without an examination the third argument is null, which string.Format
			// writes as empty, giving the label id "hideLabel-".
			if (examination != null)
				output.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('route', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", route.MedicalRecordID.Value, false, route.MedicalRecordID.Value));
			else
				output.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('route', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", route.MedicalRecordID.Value, false, null));
			output.AppendLine("<br/>");
			
			output.AppendLine("</td>");
			output.AppendLine("</tr>");
			
			if (diagnosticsResults != null)
			{
				// A stored HTML result takes precedence: when present, the separate result,
				// conclusion and recommendation sections are skipped entirely.
				if (!diagnosticsResults.HtmlResult.IsNull)
				{
					// The stored value is converted by ConvertJsonToHtml and appended as returned,
					// prefixed with the class's tab string.
					string htmlResult = ConvertJsonToHtml(diagnosticsResults.HtmlResult.Value);
					
					output.AppendLine("<tr id=\"result\">");
					output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
					output.AppendLine("<strong>Результат и заключение</strong><br>");
					output.AppendLine(BrowserHtmlVisualizerHandler.tab + htmlResult);
					output.AppendLine("</td>");
					output.AppendLine("</tr>");
				} else {
					
					// Each of the three plain-text sections is written only when its field is
					// non-empty, and each value is HTML-encoded.
					if (!diagnosticsResults.ResultDescription.IsEmpty)
					{
						output.AppendLine("<tr id=\"result\">");
						output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
						output.AppendLine("<strong>Результат:</strong><br>");
						output.AppendLine(BrowserHtmlVisualizerHandler.tab + WebUtility.HtmlEncode(diagnosticsResults.ResultDescription.Value));
						output.AppendLine("</td>");
						output.AppendLine("</tr>");
					}
				
					if (!diagnosticsResults.Decision.IsEmpty)
					{
						output.AppendLine("<tr id=\"zacluch\">");
						output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
						output.AppendLine("<strong>Заключение:</strong><br>");
						output.AppendLine(BrowserHtmlVisualizerHandler.tab + WebUtility.HtmlEncode(diagnosticsResults.Decision.Value));
						output.AppendLine("</td>");
						output.AppendLine("</tr>");
					}
				
					if (!diagnosticsResults.RecommendationText.IsEmpty)
					{
						output.AppendLine("<tr id=\"recomend\">");
						output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
						output.AppendLine("<strong>Рекомендации:</strong><br>");
						output.AppendLine(BrowserHtmlVisualizerHandler.tab + WebUtility.HtmlEncode(diagnosticsResults.RecommendationText.Value));
						output.AppendLine("</td>");
						output.AppendLine("</tr>");
					}
				}
				
				// Only one table is written. Structured parameters win over a linked analysis, and
				// the analysis branch needs both the link and its Analysis to be non-null.
				if (diagnosticsResults.Parameters.Count > 0)
				{
					output.AppendLine("<tr id=\"resultTable\">");
					output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
					output.AppendLine("<table class=\"tableResult\" border=\"1\">");
					
					ChildList resultsParams = diagnosticsResults.Parameters;
					LexemList sortingParams = new LexemList();
					
					// The sort key is the parameter's research-parameter name, reached through a
					// three-step path from each DIAGNOSTIC_PARAMS row.
					sortingParams.Add(new Path(DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
					
					resultsParams.Sort(sortingParams);
					
					foreach (BaseObject param in diagnosticsResults.Parameters)
					{
						DIAGNOSTIC_PARAMS res = (DIAGNOSTIC_PARAMS) param;
						
						output.AppendLine("<tr>");
						output.AppendLine("<td width=\"50%\">");
						output.AppendLine(WebUtility.HtmlEncode(res.Parameter.ResearchParam.Name.Value ?? ""));
						output.AppendLine("</td>");
						
						// The value cell prefers the text value, then the decimal value, and
						// otherwise writes a non-breaking space so the row keeps its shape.
						if (!res.ParamValue.IsEmpty)
						{
							output.AppendLine("<td width=\"25%\">");
							output.AppendLine(WebUtility.HtmlEncode(res.ParamValue.Value ?? ""));
							output.AppendLine("</td>");
						}
						else if (!res.DecimalValue.IsNull)
						{
							output.AppendLine("<td width=\"25%\">");
							// Parts gives the number of decimal places, so with Parts = 2 a value
							// of 3.14159 prints as "3.14". ToString with a format string uses the
							// current culture's decimal separator.
							output.AppendLine(res.DecimalValue.Value.ToString(string.Format("F{0}", res.Parameter.ResearchParam.Parts.Value)));
							output.AppendLine("</td>");
						}
						else
						{
							output.AppendLine("<td width=\"25%\">");
							output.AppendLine("&nbsp;");
							output.AppendLine("</td>");
						}
						
						output.AppendLine("</tr>");
					}
					
					output.AppendLine("</table>");
					output.AppendLine("</td>");
					output.AppendLine("</tr>");
				}
				else if (diagnosticsResults.AnalysisDiagnosticResultLink != null && diagnosticsResults.AnalysisDiagnosticResultLink.Analysis != null)
				{
					output.AppendLine("<tr id=\"resultTable\">");
					output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
					output.AppendLine("<table class=\"tableResult\">");
					
					ChildList resultsParams = diagnosticsResults.AnalysisDiagnosticResultLink.Analysis.RootChildren;
					LexemList sortingParams = new LexemList();
					
					// Analysis rows are ordered by their own name attribute.
					sortingParams.Add(new Path(ANALYSIS.siaName));
					
					resultsParams.Sort(sortingParams);
					
					foreach (ANALYSIS analysis in diagnosticsResults.AnalysisDiagnosticResultLink.Analysis.RootChildren)
					{
						output.AppendLine("<tr>");
						output.AppendLine("<td width=\"50%\">" + WebUtility.HtmlEncode(analysis.Name.Value) + "</td>");
						
						// The result cell is wrapped in red font whenever NormativLexem is
						// non-empty. The third cell shows the normative text.
						if (analysis.NormativLexem.IsEmpty)
						{
							output.AppendLine("<td width=\"25%\">" + WebUtility.HtmlEncode(analysis.GetAttributeAsString(ANALYSIS.siaResultString)) + "</td>");
						} else {
							output.AppendLine("<td width=\"25%\"><font color=\"red\">" + WebUtility.HtmlEncode(analysis.GetAttributeAsString(ANALYSIS.siaResultString)) + "</font></td>");
						}
						
						output.AppendLine("<td width=\"25%\">" + WebUtility.HtmlEncode(analysis.GetAttributeAsString(ANALYSIS.siaNormativText)) + "</td>");

						output.AppendLine("</tr>");
					}
					
					output.AppendLine("</table>");
					output.AppendLine("</td>");
					output.AppendLine("</tr>");
				}
				
				// File links are ordered by creation time and numbered from 1.
				if (diagnosticsResults.DiagnosticsResultsFiles.Count > 0)
				{
					output.AppendLine("<tr id=\"files\">");
					output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
					
					int i = 0;
					
					ChildList resultsFiles = diagnosticsResults.DiagnosticsResultsFiles;
					PathsList sortingFiles = new PathsList();
					
					sortingFiles.Add(new Path(FILE.siaCreateDateTime));
					
					resultsFiles.Sort(sortingFiles);
					
					// The expression i = i+1 yields the incremented value, so the first file shows
					// as "Файл 1". These links open by FileID rather than by MedicalRecordID.
					foreach (DIAGNOSTICS_RESULTS_FILE file in diagnosticsResults.DiagnosticsResultsFiles)
					#pragma warning disable 3005
						output.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|OPEN|{1}\">Файл {2} ({3})<br></a>", "AKUZ.DIAGNOSTICS_RESULTS_FILE", file.FileID.Value, i = i+1, WebUtility.HtmlEncode(file.Name.Value)));
						#pragma warning restore 3005
					output.AppendLine("</td>");
					output.AppendLine("</tr>");
				}
			}
			else if (cancelDiagnostics == null)
			{
				output.AppendLine("<tr id=\"result\">");
				output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
				
				output.AppendLine("Ожидает выполнения...");
				
				output.AppendLine("</td>");
				output.AppendLine("</tr>");
			}
			else
			{
				output.AppendLine("<tr id=\"result\">");
				output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
				
				output.AppendLine("Отменено");
				
				output.AppendLine("</td>");
				output.AppendLine("</tr>");				
			}
			
			// The doctor row is always written, whatever the referral's state.
			output.AppendLine("<tr id=\"doctorInfo\">");
			output.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
			
			// The ordering doctor and time come from the examination when it exists and has a
			// time. Otherwise they come from the referral's own post and record time.
			if (examination != null && !examination.ExaminationTime.IsNull)
				output.AppendLine(string.Format("<strong>Назначил: </strong>{0} ({1:dd.MM.yyyy HH:mm})<br>", examination.Post.DisplayName, examination.ExaminationTime.Value));
			else
				output.AppendLine(string.Format("<strong>Назначил: </strong>{0} ({1:dd.MM.yyyy HH:mm})<br>", route.Post.DisplayName, route.RecordTime.Value));
			
			// The entry line appears only with a result. When its record time is null, the
			// date-only posting date is shown instead of a timestamp.
			if (diagnosticsResults != null)
				if (diagnosticsResults.RecordTime.IsNull)
					output.AppendLine(string.Format("<strong>Внес: </strong>{0} ({1:dd.MM.yyyy})", diagnosticsResults.Post.DisplayName, diagnosticsResults.PostingDate.Value));
				else
					output.AppendLine(string.Format("<strong>Внес: </strong>{0} ({1:dd.MM.yyyy HH:mm})", diagnosticsResults.Post.DisplayName, diagnosticsResults.RecordTime.Value));
				
			output.AppendLine("</td>");
			output.AppendLine("</tr>");
			
			// The trailing br separates this referral's block from whatever markup follows it.
			output.AppendLine("</table>");
			output.AppendLine("<br>");
			output.AppendLine("</div>");
			
			return output.ToString();
		}

	}
}
