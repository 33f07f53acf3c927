/*
 * Renders two kinds of medical record, a hospital summary epicrisis and a consilium, as HTML
 * fragments for a browser view. Each method opens a wrapper div keyed by the record's
 * MedicalRecordID, then builds a bordered three-column table: a header row with edit/delete links,
 * a title and a checkbox; a content row; and a signature row. The flags UseNewDoctorDiaryForm and
 * ExaminationContentVisible together pick the wrapper's CSS class, whether the content div starts
 * hidden and the checkbox's label and checked state. Edit and delete links use the href form
 * "type|ACTION|id".
 */
using System;
using System.Text;
using System.Net;
using PriteTra.Common;
using PriteTra.Common.Entities;
using PriteTra.Server.Collections;
using PriteTra.Server.Data;
using PriteTra.Expression;
using PriteTra.Server.Database;
using System.Text.RegularExpressions;
using PriteTra.Common.Fields;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Server
{
	partial class BrowserHtmlVisualizerHandler : BaseHandler
	{
		#region Epicrisis

		public string GetEpicriseString(HOSPITAL_SUMMARY_EPICRIS epicrisis, POST currentPost,
			bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, 
			bool UseNewDoctorDiaryForm)
		{
			// "display:" with no value leaves the element's normal display. Only the new form with
			// content not visible yields "display:none". For example, UseNewDoctorDiaryForm=true
			// and ExaminationContentVisible=false hide the content.
			string display = "display:";

			if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
			{
				display = "display:none";
			}

		
			StringBuilder sb = new StringBuilder();
			// Both operands are plain bools, so the non-short-circuit & gives the same result as
			// &&. Only the new form with visible content gets "printstyle"; every other
			// combination, including the old form, gets "nonprintstyle".
			if (UseNewDoctorDiaryForm & ExaminationContentVisible)
			{
				sb.AppendLine(string.Format("<div class=\"printstyle\" id=\"epicrisis-{0}\">",
				epicrisis.MedicalRecordID.Value));
			}
			else
				sb.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"epicrisis-{0}\">",
				epicrisis.MedicalRecordID.Value));
            
            sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
			sb.AppendLine("<tr id=\"header\">");
			sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 30%; padding-top: 5; padding-left: 5;\">");
			// Edit and delete links appear only when the record isn't locked and the user is an
			// admin or the record's post equals the current post. Otherwise the first cell is left
			// empty.
			if (!IsLock && (IsAdmin || epicrisis.Post == currentPost))
			{ 
				sb.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\">Редактировать</a><br>",
					"AKUZ.HOSPITAL_SUMMARY_EPICRIS", epicrisis.MedicalRecordID.Value));
				// Deletion is offered only while IemkEpicrisis is null. Once it is set, only the
				// edit link remains.
				if (epicrisis.IemkEpicrisis == null)
				{
					sb.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|DELETE|{1}\">Удалить</a><br>",
						"AKUZ.HOSPITAL_SUMMARY_EPICRIS", epicrisis.MedicalRecordID.Value));
				}
			}
			sb.AppendLine("</td>");
			sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
			// Type value 5 is printed without the " ЭПИКРИЗ" suffix; all other types get it
			// appended after their upper-cased name.
			if (epicrisis.EpicrisisType.Value == 5)
			{
				sb.AppendLine("<strong>" + epicrisis.EpicrisisType.ToString().ToUpper() + "</strong><br>");
			}
			else
			{
				sb.AppendLine("<strong>" + epicrisis.EpicrisisType.ToString().ToUpper() + " ЭПИКРИЗ</strong><br>");
			}
			sb.AppendLine(epicrisis.Post.Speciality.Name.Value + "<br>");

			// When CreateDate carries no time part, the time of day is taken from RecordTime. A
			// CreateDate at 00:00 with a RecordTime of 14:30 prints that day at 14:30. A
			// CreateDate with any non-zero time, even one second, is printed unchanged.
			var dateorigin = epicrisis.CreateDate.Value;
			if (dateorigin.TimeOfDay == TimeSpan.Zero)
				dateorigin = dateorigin + epicrisis.RecordTime.Value.TimeOfDay;

			sb.AppendLine(string.Format("{0:dd.MM.yyyy HH:mm}<br>", dateorigin));
			sb.AppendLine("</td>");
			sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 30%; text-align: right; padding-right: 5; padding-top: 5;\">");
			// There are three checkbox variants. New form with visible content gets a checked box
			// labelled "Свернуть". New form with hidden content gets an unchecked box labelled
			// "Развернуть". The old form always gets an unchecked box labelled "Печать". The
			// second printStyle argument is the bool formatted as text, "True" or "False".
			if (UseNewDoctorDiaryForm)
			{
				if(ExaminationContentVisible)
				{
					sb.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('epicrisis', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\">Свернуть    </label></div>",
					epicrisis.MedicalRecordID.Value, UseNewDoctorDiaryForm, epicrisis.MedicalRecordID.Value));
					sb.AppendLine("<br/>");
				}
				else
				{
					sb.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('epicrisis', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>",
					epicrisis.MedicalRecordID.Value, UseNewDoctorDiaryForm, epicrisis.MedicalRecordID.Value));
					sb.AppendLine("<br/>");
				}
			}
			else
			{ 
				sb.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('epicrisis', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>",
				epicrisis.MedicalRecordID.Value,     UseNewDoctorDiaryForm, epicrisis.MedicalRecordID.Value));
				sb.AppendLine("<br/>");
			}
            
			sb.AppendLine("</td>");
			sb.AppendLine("</tr>");
			sb.AppendLine("<tr id=\"epicrisis\">");
			sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5;\">");

			// The div id is built from the record id so each record's content block gets its own
			// id.
			sb.AppendLine(string.Format("<div id=\"сontent-{0}\" style=\"{1}\">", epicrisis.MedicalRecordID.Value, display));
			// Stored EpicrisText takes precedence over the separate section fields. It is run
			// through ConvertJsonToHtml, then HTML comments are stripped. The pattern only matches
			// comments without a "<" inside, so a comment containing "<" is left in place.
			if (!epicrisis.EpicrisText.IsNull && epicrisis.EpicrisText.Value != string.Empty)
			{
				var text = epicrisis.EpicrisText.Value;
				text = ConvertJsonToHtml(text);
				string pattern = "(<!--[^<]*-->)";
				sb.AppendLine(Regex.Replace(text, pattern, string.Empty));
			}
			else
			{
				// In this fallback, each non-empty section is printed under a bold label. Only "<"
				// and ">" are replaced with entities, so any markup in these fields shows as
				// literal text.
				if (!epicrisis.AnamnesisLife.IsEmpty)
				{
					sb.AppendLine("<strong>Анамнез жизни: </strong>" + epicrisis.AnamnesisLife.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
				}
				if (!epicrisis.AnamnesisMorbi.IsEmpty)
				{
					sb.AppendLine("<strong>Анамнез заболевания: </strong>" + epicrisis.AnamnesisMorbi.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
				}
				if (!epicrisis.Laments.IsEmpty)
				{
					sb.AppendLine("<strong>Жалобы: </strong>" + epicrisis.Laments.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
				}
				if (!epicrisis.ObjectiveStatus.IsEmpty)
				{
					sb.AppendLine("<strong>Объективный статус: </strong>" + epicrisis.ObjectiveStatus.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
				}
				if (!epicrisis.Recomendation.IsEmpty)
				{
					sb.AppendLine("<strong>Рекомендации: </strong>" + epicrisis.Recomendation.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
				}
			}
			sb.AppendLine("</div>");

			sb.AppendLine("</td>");
			sb.AppendLine("</tr>");
			sb.AppendLine("<tr id=\"epicris\">");
			sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
			// When the epicrisis post is the division's own Post, the signer is labelled
			// "Зав.отделением"; otherwise "Врач". Both are followed by a blank signature line.
			if (epicrisis.Post == epicrisis.Post.Division.Post)
			{
				sb.AppendLine("<strong>Зав.отделением: </strong>" + epicrisis.Post.DisplayName + " _______________</br>");
			}
			else
			{
				sb.AppendLine("<strong>Врач: </strong>" + epicrisis.Post.DisplayName + " _______________</br>");
			}
			sb.AppendLine("</td>");
			sb.AppendLine("</tr>");
			sb.AppendLine("</table>");
			sb.AppendLine("<br>");
			// Closes the wrapper div opened at the top with the epicrisis-{id} id.
			sb.AppendLine("</div>");

			return sb.ToString();
		}
		#endregion

		#region Consilium
		public string GetConsiliumString(CONSILIUM consilium, POST currentPost,
			bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, 
			bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
		{
			// Same visibility rule as the epicrisis: only the new form with content not visible
			// collapses the block.
			string display = "display:";

			if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
			{
				display = "display:none";
			}

			StringBuilder sb = new StringBuilder();
			if (UseNewDoctorDiaryForm & ExaminationContentVisible)
			{
				sb.AppendLine(string.Format("<div class=\"printstyle\" id=\"consilium-{0}\">",
				consilium.MedicalRecordID.Value));
			}
			else
				sb.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"consilium-{0}\">",
				consilium.MedicalRecordID.Value));
			sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
				sb.AppendLine("<tr id=\"header\">");
					sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
					// Same permission rule as the epicrisis. Here, though, deletion depends on the
					// consilium having no entries in Relationships, checked via Count == 0.
					if (!IsLock && (IsAdmin || consilium.Post == currentPost))
					{ 
						sb.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\">Редактировать</a><br>",
							"AKUZ.CONSILIUM", consilium.MedicalRecordID.Value));
						bool needToDelete = false;
						if (consilium.Relationships.Count == 0)
						{ 
							needToDelete = true;
						}
						if (needToDelete)
						{ 						
							sb.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|DELETE|{1}\">Удалить</a><br>",
								"AKUZ.CONSILIUM", consilium.MedicalRecordID.Value));
						}
					}
					sb.AppendLine("</td>");
					sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
						sb.AppendLine("<strong>КОНСИЛИУМ</strong><br>");
						// ConsiliumTime is printed directly, with no fallback time source unlike
						// the epicrisis date.
						sb.AppendLine(consilium.ConsiliumTime.Value.ToString("dd.MM.yyyy HH:mm") + "<br>");
					sb.AppendLine("</td>");
					sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
						if (UseNewDoctorDiaryForm)
						{
							if (ExaminationContentVisible)
							{
								sb.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('consilium', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть    </label></div>",
								consilium.MedicalRecordID.Value, UseNewDoctorDiaryForm, consilium.MedicalRecordID.Value));
								sb.AppendLine("<br/>");
							}
							else
							{
								sb.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('consilium', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>",
								consilium.MedicalRecordID.Value, UseNewDoctorDiaryForm, consilium.MedicalRecordID.Value));
								sb.AppendLine("<br/>");
							}
						}
						else
						{ 
							sb.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('consilium', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>",
								consilium.MedicalRecordID.Value, UseNewDoctorDiaryForm, consilium.MedicalRecordID.Value));
							sb.AppendLine("<br/>");
						}
					sb.AppendLine("</td>");
				sb.AppendLine("</tr>");
				sb.AppendLine("<tr id=\"Consilium\">");
					sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

						sb.AppendLine(string.Format("<div id=\"content-{0}\" style=\"{1}\">", 
						consilium.MedicalRecordID.Value, display));

							// The protocol number is HTML-encoded. The four EHR dictionary names
							// below are inserted as stored.
							sb.AppendLine("<strong>Номер протокола: </strong>" + WebUtility.HtmlEncode(consilium.ProtocolNumber.Value) + "<br>");
							sb.AppendLine("<strong>Цель проведения консилиума: </strong>" + consilium.EhrRusU311I1V534.NameEHR.Value + "<br>");
							sb.AppendLine("<strong>Форма проведения консилиума: </strong>" + consilium.EhrRus6hi4t2e908.NameEHR.Value + "<br>");
							sb.AppendLine("<strong>Место проведения консилиума: </strong>" + consilium.EhrRusT2IA7UQPSP.NameEHR.Value + "<br>");
							sb.AppendLine("<strong>Условия проведения консилиума: </strong>" + consilium.EhrRusC42001.NameEHR.Value + "<br>");
							sb.AppendLine("<br>");
							// Reads the main decision's HTML result through an attribute path and
							// casts it to string. A null or empty value omits the decision line
							// entirely.
							string decision = (string) consilium.GetAttribute(new Path(CONSILIUM.silConsiliumDecisionMain, CONSILIUM_DECISION.siaHtmlResult));
							if (!String.IsNullOrEmpty(decision))
							{
								decision = ConvertJsonToHtml(decision);
								// string.Replace with a null replacement deletes every occurrence.
								// Each colour is removed in both its hex and rgb spellings, since
								// the same style can appear in either form.
								decision = decision.Replace("style=\"BACKGROUND-COLOR: #dffeff\"", null); //PRITETRA-13616
								decision = decision.Replace("style=\"BACKGROUND-COLOR: rgb(223,254,255)\"", null); //PRITETRA-13616
								decision = decision.Replace("BORDER-BOTTOM: #333333 1px solid;", null); //PRITETRA-13616
								decision = decision.Replace("BORDER-BOTTOM: rgb(51,51,51) 1px solid;", null); //PRITETRA-13616
								sb.AppendLine("<strong>Решение консилиума: </strong>" + decision + "<br>");
							}
							
							// Each linked service is listed by name, one per line, under a
							// heading. The heading appears only when at least one service exists.
							if (consilium.ConsiliumDecisionMain.ConsiliumLinkServices.Count > 0)
							{
								sb.AppendLine("<strong>" + "Решено добавить следующие услуги" + "</strong><br>");
								foreach (CONSILIUM_LINK_SERVICE lm in consilium.ConsiliumDecisionMain.ConsiliumLinkServices)
								{
										sb.AppendLine(lm.MedicalService.Name.Value + "<br>");
								}
							}
						sb.AppendLine("</div>");
					sb.AppendLine("</tr>");
				sb.AppendLine("</td>");
				sb.AppendLine("<tr id=\"AuthorInfo\">");
					sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
						// The chairman's special opinion is shown only when HeaderOpinion is set
						// and isn't exactly "Мнение не высказал". The opinion text is
						// HTML-encoded; the name and post type are not.
						if (!consilium.HeaderOpinion.IsNull && consilium.HeaderOpinion.Value != "Мнение не высказал")
						{
							sb.Append("<strong>Председатель консилиума: </strong>" + consilium.Header.Worker.FIO.Value +
							" (" + consilium.Header.PostType.Name.Value + "). " +
							"Особое мнение: " + WebUtility.HtmlEncode(consilium.HeaderOpinion.Value) + "<br>");
						}
						else
						{
							sb.Append("<strong>Председатель консилиума: </strong>" + consilium.Header.Worker.FIO.Value +
							" (" + consilium.Header.PostType.Name.Value + ")<br>");
						}
							// For each member, a registered Post takes priority over the free-text
							// InvitedPost. A member with neither is skipped entirely. The same
							// opinion rule as the chairman's decides whether "Особое мнение" is
							// appended.
							foreach (CONSILIUM_LINK_POST lm in consilium.ConsiliumLinkPosts)
						{
							if (!lm.SeparateOpinion.IsNull && lm.SeparateOpinion.Value != "Мнение не высказал")
							{
								if (lm.Post != null)
								{
									sb.AppendLine("<strong>Член консилиума: </strong>" + lm.Post.Worker.FIO.Value +
									" (" + lm.Post.PostType.Name.Value + "). " +
									"Особое мнение: " + WebUtility.HtmlEncode(lm.SeparateOpinion.Value) + "<br>");
								}
								else if (!lm.InvitedPost.IsEmpty)
								{
									sb.AppendLine("<strong>Член консилиума: </strong>" + WebUtility.HtmlEncode(lm.InvitedPost.Value) +
									". " + "Особое мнение: " + WebUtility.HtmlEncode(lm.SeparateOpinion.Value) + "<br>");
								}
							}
							else
							{
								if (lm.Post != null)
								{
									sb.AppendLine("<strong>Член консилиума: </strong>" + lm.Post.Worker.FIO.Value +
									" (" + lm.Post.PostType.Name.Value + ")<br>");
								}
								else if (!lm.InvitedPost.IsEmpty)
								{
									sb.AppendLine("<strong>Член консилиума: </strong>" + WebUtility.HtmlEncode(lm.InvitedPost.Value) + "<br>");
								}
							}
						}
				sb.AppendLine("</tr>");
			sb.AppendLine("</td>");
			sb.AppendLine("</table>");
			sb.AppendLine("<br>");
			// Closes the wrapper div opened with the consilium-{id} id, so the returned fragment
			// can be concatenated with other records.
			sb.AppendLine("</div>");

			return sb.ToString();
		}
		#endregion
	}
}
