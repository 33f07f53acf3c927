/*
 * Builds the HTML fragment that shows one rehabilitation card: a div wrapping a table whose header
 * row holds an edit link, the first МДРК examination title and a checkbox wired to a printStyle
 * script call. After the header, up to three phase blocks follow in fixed order (first, second,
 * final), and each is written only if its phase object exists. Each block lists scale scores, an
 * МКФ code table and an eight-column goals-and-tasks table, then summary lines. The treating
 * doctor and division head are resolved once from the event's last movement card and reused by
 * every block. Free-text fields pass through WebUtility.HtmlEncode; dictionary names and
 * descriptions are concatenated exactly as the entities return them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Tools;
using System.Text;
using System.Net;
using Aspose.Words;
using Aspose.Words.Drawing;
using VCLib.SDProcessing;
using VCLib.Diagnostics;
using Aspose.Words.Tables;
using AKUZ.Common;
using PriteTra.Expression;
using OBSC.Entities;
using PriteTra.Common.Fields;

namespace AKUZ.Server
{
    internal partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Returns the whole fragment as one string built in a single pass; every path shown ends
        /// in Result.ToString(), so the result is a string even when no phase exists, in which case
        /// it holds only the wrapper, the header row and the closing table tag. The rehabilitation
        /// argument is dereferenced straight away with no null check, so callers must pass a card
        /// whose EventRehabilitationCardID can be read through Value.
        /// </summary>
        public string? GetPhaseRehabilitationContent(EVENT_REHABILITATION_CARD rehabilitation, POST? currentPost,
         bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm, string Context)
        {
            // All markup goes into this one builder. AppendLine adds a line break, and HTML treats
            // that break between tags as whitespace. Plain Append is used inside cells such as the
            // reason list, where separators must follow each other directly.
            StringBuilder Result = new StringBuilder();

            // The non-short-circuit & evaluates both flags, but for two bools it gives the same
            // result as &&. Only the new diary form with visible content gives the wrapper the
            // printstyle class. Every other combination, for example the old form with content
            // visible, falls through to nonprintstyle.
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
            {
                // The wrapper id joins the fixed prefix rehabilitation- with the card id, so card
                // 42 gives rehabilitation-42. The checkbox further down passes the same prefix and
                // id to printStyle, so the two must stay in step if either format changes.
                Result.AppendLine(string.Format("<div class=\"printstyle\" id=\"rehabilitation-{0}\">", rehabilitation.EventRehabilitationCardID.Value));
            }
            else
            { 
                // Same wrapper as the branch above except for the class, so the element id does
                // not depend on the flags.
                Result.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"rehabilitation-{0}\">", rehabilitation.EventRehabilitationCardID.Value));
            }
            // The outer table is opened here and closed only at the very end of the method. Every
            // header row and phase row written below is therefore nested inside it, and an early
            // return would leave it unclosed.
            Result.AppendLine("<table class=\"tableObject\" border=\"1\">");

            // The header row has three cells when a first phase exists: the edit link, the centred
            // first-examination title and the right-hand checkbox. Without a first phase the title
            // cell is skipped and the row has two.
            Result.AppendLine("<tr id=\"header\">");
            Result.AppendLine("<td style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
            // The href is a pipe-separated string, not a path: nameof yields the literal
            // identifiers AKUZ and EVENT_REHABILITATION_CARD. For card 42 the link target reads
            // AKUZ.EVENT_REHABILITATION_CARD|EDIT|42. The link carries the ultranonprint class,
            // which the checkbox div below also uses.
            Result.AppendLine(string.Format("<a class =\"ultranonprint\" href=\"{0}|EDIT|{1}\">Редактировать</a><br>", nameof(AKUZ) + "." + nameof(EVENT_REHABILITATION_CARD), rehabilitation.EventRehabilitationCardID.Value));
            Result.AppendLine("</td>");

            // The first examination's title and date sit inside this header row. The second and
            // final examinations each open their own header row further down, so moving this block
            // changes the layout of the first row only.
            if (rehabilitation.FirstPhaseRehabilitation != null)
            {
                Result.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                Result.AppendLine("<strong>ПЕРВЫЙ ОСМОТР МДРК</strong><br>");
                // IsNull guards the date, so a first phase without an examination date shows the
                // title alone; ToShortDateString formats the date using the server's current
                // culture.
                if (!rehabilitation.FirstPhaseRehabilitation.MdrkExaminationDate.IsNull)
                {
                    Result.AppendLine(rehabilitation.FirstPhaseRehabilitation.MdrkExaminationDate.ToShortDateString()+"<br>");
                }
                Result.AppendLine("</td>");
            }

            // The right-hand cell, a fifth of the width, holds the checkbox. Its label and checked
            // state depend on the two flags: Свернуть and checked for the new form with visible
            // content, Развернуть and unchecked for the new form with hidden content, Печать and
            // unchecked for the old form.
            Result.AppendLine("<td style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            if (UseNewDoctorDiaryForm)
            {
                // With the new form, the checkbox is pre-checked exactly when the wrapper got the
                // printstyle class above, so the initial checkbox state and the wrapper class
                // agree.
                if (ExaminationContentVisible)
                {
                    // printStyle receives the prefix, the card id and UseNewDoctorDiaryForm.
                    // string.Format renders the bool as True or False, so card 42 gives
                    // printStyle('rehabilitation', '42', 'True'). The card id is passed twice, as
                    // arguments 0 and 2, and the second copy yields the label id hideLabel-42.
                    Result.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('rehabilitation', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть     </label></div>", rehabilitation.EventRehabilitationCardID.Value, UseNewDoctorDiaryForm, rehabilitation.EventRehabilitationCardID.Value));
                    Result.AppendLine("<br/>");
                }
                else 
                {
                    // Identical to the visible case except that the checked attribute is absent
                    // and the label reads Развернуть, so the script call and label id keep the
                    // same shape.
                    Result.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('rehabilitation', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>", rehabilitation.EventRehabilitationCardID.Value, UseNewDoctorDiaryForm, rehabilitation.EventRehabilitationCardID.Value));
                    Result.AppendLine("<br/>");
                }
            }
            else
            {
                // Old form: the checkbox is never pre-checked and printStyle's third argument is
                // always False here, because this branch runs only when UseNewDoctorDiaryForm is
                // false.
                Result.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('rehabilitation', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", rehabilitation.EventRehabilitationCardID.Value, UseNewDoctorDiaryForm, rehabilitation.EventRehabilitationCardID.Value));
                Result.AppendLine("<br/>");
            }
            
            Result.AppendLine("</td>");

            // Ends the header row; the phase rows that follow go into the same outer table.
            Result.AppendLine("</tr>");


            // The treating doctor and the movement card are looked up once, before any phase is
            // written. They are reused for the Лечащий врач and Заведующий отделением lines of
            // every phase block. Both stay null when the event is not an emergency event or has no
            // movement card, and then those lines are skipped in every phase.
            POST_TREAT? postTreat = null;
            MOVEMENTS_DIVISION_CARD? movementDivisionCard = null;
            // The as cast yields null for any EventBase that is not an EMERGENCY_EVENT, so such
            // cards skip the movement-card lookup entirely.
            var emergency = rehabilitation.EventBase as EMERGENCY_EVENT;
            if (emergency != null)
            {
                // The attribute is fetched by its static key and cast with as, so a missing
                // attribute or one of another type leaves movementDivisionCard null rather than
                // throwing.
                movementDivisionCard = emergency.GetAttribute(EMERGENCY_EVENT.sipLastMovementDivisionCard) as MOVEMENTS_DIVISION_CARD;
            }
            // Count is tested before sorting, so index 0 below is never read from an empty
            // collection. A card without post treats keeps postTreat null and hides only the
            // doctor line; the division-head line still depends on movementDivisionCard alone.
            if (movementDivisionCard != null && movementDivisionCard.PostTreats.Count > 0)
            {
                // Sort is called on the movement card's own PostTreats collection with one sort
                // path, the begin-care date, and one flag set to true. Whatever order that
                // produces, the element at index 0 afterwards becomes the treating-doctor record.
                movementDivisionCard.PostTreats.Sort(new LexemList { new Path(POST_TREAT.siaBeginCareDate) }, new List<bool> { true });
                // The direct cast throws InvalidCastException if the first element after sorting
                // is not a POST_TREAT; it does not fall back to null the way the as casts above
                // do.
                postTreat = (POST_TREAT)movementDivisionCard.PostTreats[0];
            }

            // The first phase writes its body only when both the phase and its МКФ diagnosis
            // exist. Without a diagnosis nothing is written for it here, not even its short-term
            // goal, result or staff lines, although its title and date already appeared in the
            // header row.
            if (rehabilitation.FirstPhaseRehabilitation != null && rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis != null)
            {
                #region Этап 1
                //Номер этапа, оценка по шкалам
                Result.AppendLine("<tr id=\"rehabilitation\" class=\"printstyle\">");
                // The body cell spans three columns, the width of the header row when a first
                // phase exists, so the nested score lines and tables use the full width of the
                // outer table.
                Result.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

                // Stage and supervision level appear only in this first-phase block. The second
                // and final blocks do not repeat them, so they are hidden whenever the first phase
                // or its diagnosis is missing.
                if (rehabilitation.RehabStage != null)
                {
                    // RehabStage is tested for null, but NameEHR.Value is used directly, without
                    // an IsNull test or HTML encoding.
                    Result.AppendLine("<strong>Этап реабилитации: </strong>" + rehabilitation.RehabStage.NameEHR.Value + "<br>");
                }

                if (!rehabilitation.SupervisionLevel.IsNull)
                {
                    // IsNull is tested on the SupervisionLevel property, but the displayed text
                    // comes from GetAttributeAsString with the static key sichSupervisionLevel.
                    // The shown string is therefore whatever the attribute layer renders for that
                    // key, not the raw field value.
                    Result.AppendLine("<strong>Уровень курации: </strong>" + rehabilitation.GetAttributeAsString(EVENT_REHABILITATION_CARD.sichSupervisionLevel) + "<br>");
                }

                // Prognosis and potential come from dictionary references: a null reference skips
                // the line, and DisplayName is inserted as returned, without encoding.
                if (rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationPrognosisDictionary != null)
                {
                    Result.AppendLine("<strong>Реабилитационный прогноз</strong>: " + rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationPrognosisDictionary.DisplayName + "<br>");
                }

                if (rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationPotentialDictionary != null)
                {
                    Result.AppendLine("<strong>Реабилитационный потенциал</strong>: " + rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationPotentialDictionary.DisplayName + "<br>");
                }

                // Risk factors and limiting factors are free text, so both are passed through
                // WebUtility.HtmlEncode. For example, the input a<b is written as a&lt;b and
                // cannot open a tag inside the cell.
                if (!rehabilitation.FirstPhaseRehabilitation.RiskFactors.IsNull)
                {
                    Result.AppendLine("<strong>Факторы риска:</strong> " + WebUtility.HtmlEncode(rehabilitation.FirstPhaseRehabilitation.RiskFactors.Value) + "<br>");
                }

                if (!rehabilitation.FirstPhaseRehabilitation.RehabLimitFactors.IsNull)
                {
                    Result.AppendLine("<strong>Факторы ограничивающие реабилитацию</strong>: " + WebUtility.HtmlEncode(rehabilitation.FirstPhaseRehabilitation.RehabLimitFactors.Value) + "<br>");
                }

                // Each scale record can add up to eleven lines, one per non-null score, always in
                // the order written here. With two records the whole sequence repeats once per
                // record. With no records no score lines appear, and the МКФ table follows the
                // factor lines directly.
                foreach (var scale in rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.RehabScaless)
                {
                    if (!scale.RankinModScale.IsNull)
                    {
                        // Each score line shows the value followed by the text U.NumberWord
                        // returns for that value and the three given forms балл, балла and баллов.
                        // The label is fixed HTML and the value is inserted through string.Format.
                        Result.AppendLine(string.Format("<strong>Модифицированная шкала Рэнкина:</strong> {0} {1}<br>", scale.RankinModScale.Value, U.NumberWord(scale.RankinModScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.FIMScale.IsNull)
                    {
                        // The FIM line follows the same pattern: value, then the U.NumberWord text
                        // for it, skipped when FIMScale is null.
                        Result.AppendLine(string.Format("<strong>Шкала функциональной зависимости (FIM):</strong> {0} {1}<br>", scale.FIMScale.Value, U.NumberWord(scale.FIMScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.GMFCSScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Шкала глобальных моторных функций (GMFCS):</strong> {0} {1}<br>", scale.GMFCSScale.Value, U.NumberWord(scale.GMFCSScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.MACSScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Класификационная шкала нарушений функций руки у детей с ДЦП (MACS):</strong> {0} {1}<br>", scale.MACSScale.Value, U.NumberWord(scale.MACSScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.EDACSScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Класификационная шкала способности питания (EDACS):</strong> {0} {1}<br>", scale.EDACSScale.Value, U.NumberWord(scale.EDACSScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.CFCSScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Шкала класификации нарушений коммуникационных функций (CFCS):</strong> {0} {1}<br>", scale.CFCSScale.Value, U.NumberWord(scale.CFCSScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.RMScale.IsNull)
                    {
                        // The routing-scale line uses the same three word forms as the other
                        // numeric scores.
                        Result.AppendLine(string.Format("<strong>Шкала реабилитационной маршрутизации:</strong> {0} {1}<br>", scale.RMScale.Value, U.NumberWord(scale.RMScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.HADSScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Госпитальная шкала тревоги и депрессии (HADS):</strong> {0} {1}<br>", scale.HADSScale.Value, U.NumberWord(scale.HADSScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.BorgScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Шкала Борга:</strong> {0} {1}<br>", scale.BorgScale.Value, U.NumberWord(scale.BorgScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.VASScale.IsNull)
                    {
                        Result.AppendLine(string.Format("<strong>Визуально-аналоговая шкала боли (ВАШ):</strong> {0} {1}<br>", scale.VASScale.Value, U.NumberWord(scale.VASScale.Value, "балл", "балла", "баллов")));
                    }
                    if (!scale.EQ5DQuestionnaire.IsNull)
                    {
                        // EQ-5D is the only score written without a U.NumberWord suffix; its value
                        // is inserted bare through string.Format.
                        Result.AppendLine(string.Format("<strong>Опросник качества жизни (EQ-5D):</strong> {0}<br>", scale.EQ5DQuestionnaire.Value));
                    }
                }

                //МКФ классификация
                Result.AppendLine("<table class=\"tableObject\" border=\"1\"><tr>");
                // The МКФ table header spans two rows. Code, description and reason each take
                // rowspan 2, and Определители spans three columns, which the second row splits
                // into three levels. That gives six data columns, which each element row below
                // must match.
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Код МКФ</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Описание</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Основание</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"3\"><strong>Определители </th>");
                Result.AppendLine("</tr>");
                Result.AppendLine("<tr>");
                // Each of the three determinant level columns is fixed at 50 pixels wide in its
                // header cell.
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Первого уровня</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Второго уровня</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Третьего уровня</th>");
                Result.AppendLine("</tr>");

                // One row per diagnosis element, each writing exactly six cells so the columns
                // line up with the two-row header. An empty element list leaves just the header
                // rows in the table.
                foreach (MKF_DIAGNOSIS_ELEMENT item in rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                {
                    Result.AppendLine("<tr style=\"border: 1 solid black\">");
                    // The МКФ code is inserted through Mkf.Value with no IsNull test and no
                    // encoding.
                    Result.AppendLine("<td style=\"border: 1 solid black\">" + item.Mkf.Value + "</td>");
                    if (!item.Specification.IsNull)
                    {
                        // Substring(9) drops the first nine characters of the specification, so a
                        // twelve-character value keeps only its last three. A value shorter than
                        // nine characters makes Substring throw ArgumentOutOfRangeException, which
                        // aborts the whole fragment.
                        Result.AppendLine("<td style=\"border: 1 solid black\" align=\"left\">" + item.Specification.Value.Substring(9) + "</td>");
                    }
                    else
                    {
                        // A non-breaking space keeps the empty description cell from collapsing,
                        // so its border still draws.
                        Result.AppendLine("<td style=\"border: 1 solid black\">&nbsp;</td>");
                    }

                    Result.AppendLine("<td style=\"border: 1 solid black\">");
                    // In the reason cell, no links gives a single dash. Otherwise each link adds
                    // its reason name followed by a semicolon, or the text Нет справочника without
                    // a separator when the link has no dictionary. A named link A followed by one
                    // without a dictionary therefore gives A;Нет справочника.
                    if (item.MkfElementReasonDictionaryLinks.Count == 0)
                    {
                        Result.Append("-");
                    }
                    else
                    {
                        foreach (MKF_ELEMENT_REASON_DICTIONARY_LINK dictionaryLink in item.MkfElementReasonDictionaryLinks)
                        {
                            // Only the dictionary reference is checked; ReasonName.Value is
                            // appended without an IsNull test.
                            if (dictionaryLink.MkfElementReasonDictionary != null)
                                Result.Append(dictionaryLink.MkfElementReasonDictionary.ReasonName.Value + ";");
                            else
                                Result.Append("Нет справочника");
                        }
                    }

                    Result.AppendLine("</td>");

                    // Each determinant level gets its own cell, with a dash when the value is
                    // null. The row therefore always has six cells, whichever levels are filled;
                    // for example, a first level of 2 with the rest null gives 2, -, -.
                    if (!item.DeterminantFirstLevel.IsNull)
                    {
                        Result.AppendLine(string.Format("<td style=\"border: 1 solid black\">{0}</td>", item.DeterminantFirstLevel.Value));
                    }
                    else
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">-</td>");
                    }

                    if (!item.DeterminantSecondLevel.IsNull)
                    {
                        Result.AppendLine(string.Format("<td style=\"border: 1 solid black\">{0}</td>", item.DeterminantSecondLevel.Value));
                    }
                    else
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">-</td>");
                    }

                    if (!item.DeterminantThirdLevel.IsNull)
                    {
                        Result.AppendLine(string.Format("<td style=\"border: 1 solid black\">{0}</td>", item.DeterminantThirdLevel.Value));
                    }
                    else
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">-</td>");
                    }

                    Result.AppendLine("</tr>");
                }
                // Closes only the МКФ table. The goals table starts after a line break inside the
                // same phase body cell.
                Result.AppendLine("</table>");

                Result.AppendLine("<br>");

                //Цель, задачи, технологии
                Result.AppendLine("<table class=\"tableObject\" border =\"1\"><tr>");
                // Goals table header: domain; target name and description; task name and
                // description; technology; procedure characteristics; responsible person. That is
                // eight columns in total, with the two-column groups split in the second header
                // row.
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Домен</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"2\"><strong>Цель</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"2\"><strong>Задача</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Реабилитационная технология</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Характеристики проведения процедуры</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Ответственный</th>");
                Result.AppendLine("</tr>");
                Result.AppendLine("<tr>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Наименование</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Описание</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Наименование</th>");
                Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Описание</th>");
                Result.AppendLine("</tr>");

                // One row per rehabilitation task, and every branch below emits a fixed number of
                // cells: 1 for domain, 2 for target, 2 for task, 1 for technology, 1 for
                // characteristics and 1 for responsible, which makes 8 to match the header. No
                // closing tr is written at the end of the row.
                foreach (REHABILITATION_TASK task in rehabilitation.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                {
                    Result.AppendLine("<tr style=\"border: 1 solid black\">");

                    // The domain cell shows the linked diagnosis element's МКФ code, or --- when
                    // the task is not tied to an element.
                    if (task.MkfDiagnosisElement != null)
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">" + task.MkfDiagnosisElement.Mkf.Value + "</td>");
                    }
                    else
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">---</td>");
                    }

                    // The target always yields two cells. With a target dictionary, the name cell
                    // is closed and the description cell left open. Without one, an empty name
                    // cell is written and the description cell opened. Either way the comment
                    // below lands in the open second cell.
                    if (task.RehabilitationTarget != null)
                    {
                        if (task.RehabilitationTarget.RehabilitationTargetDictionary != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">" + task.RehabilitationTarget.RehabilitationTargetDictionary.DisplayName + "</td>");
                            Result.AppendLine("<td style=\"border: 1 solid black\">");

                            if (!task.RehabilitationTarget.RehabilitationTargetDictionary.Description.IsNull)
                            {
                                // The ?? guard turns a null Value into an empty string even after
                                // the IsNull test. The description itself is inserted without
                                // encoding.
                                Result.AppendLine(task.RehabilitationTarget.RehabilitationTargetDictionary.Description.Value ?? "");
                            }
                            else
                            {
                                Result.AppendLine("&nbsp;");
                            }
                        }
                        else
                        {
                            // No dictionary but a target exists: the name cell is blank, and the
                            // description cell stays open so the target comment can still be
                            // shown.
                            Result.AppendLine("<td style=\"border: 1 solid black\">&nbsp;</td>");
                            Result.AppendLine("<td style=\"border: 1 solid black\">");
                        }

                        // Target comments are HTML-encoded and appended after a line break in the
                        // still-open description cell. With no description the cell reads as a
                        // non-breaking space or blank, then the comment.
                        if (!task.RehabilitationTarget.Comments.IsNull)
                        {
                            Result.AppendLine("<br>Комментарий: " + WebUtility.HtmlEncode(task.RehabilitationTarget.Comments.Value));
                        }

                        // Closes the description cell opened in either dictionary branch; this
                        // closing tag is what makes both branches produce exactly two cells.
                        Result.AppendLine("</td>");
                    }
                    else
                    {
                        // With no target at all, two cells containing only a non-breaking space
                        // keep both goal columns filled.
                        Result.AppendLine("<td style=\"border: 1 solid black\">&nbsp;</td>");
                        Result.AppendLine("<td style=\"border: 1 solid black\">&nbsp;</td>");
                    }

                    // Task name and description are tested with IsEmpty, unlike most other fields
                    // here, which use IsNull. Either way the two cells are always written, and a
                    // skipped value just leaves its cell blank.
                    if (task.RehabilitationTaskDictionary != null)
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">");
                        if (!task.RehabilitationTaskDictionary.TaskName.IsEmpty)
                        {
                            Result.AppendLine(task.RehabilitationTaskDictionary.TaskName.Value ?? "");
                        }

                        Result.AppendLine("</td>");
                        Result.AppendLine("<td style=\"border: 1 solid black\">");
                        if (!task.RehabilitationTaskDictionary.TaskDescription.IsEmpty)
                        {
                            Result.AppendLine(task.RehabilitationTaskDictionary.TaskDescription.Value ?? "");
                        }

                        Result.AppendLine("</td>");
                    }
                    else
                    {
                        // Two empty cells stand in for the task name and description when the task
                        // has no task dictionary, keeping the count at eight.
                        Result.AppendLine("<td style=\"border: 1 solid black\"></td>");
                        Result.AppendLine("<td style=\"border: 1 solid black\"></td>");
                    }

                    Result.AppendLine("<td style=\"border: 1 solid black\">");
                    // The technology cell lists only links that have a technology dictionary. Each
                    // such link contributes its own DisplayName and a semicolon, then an optional
                    // description line ending in a line break. Links without a dictionary are
                    // skipped, and a task with no links leaves the cell empty.
                    foreach (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK technology in task.RehabilitationTechnologyDictionaryLinks)
                    {
                        if (technology.RehabilitationTechnologyDictionary != null)
                        {
                            Result.AppendLine(technology.DisplayName + ";");

                            if (!technology.RehabilitationTechnologyDictionary.TechnologyDescription.IsNull)
                            {
                                // The description label and text are joined with plain Append, and
                                // the break tag ends each technology entry.
                                Result.Append("Описание: " + technology.RehabilitationTechnologyDictionary.TechnologyDescription.Value + "<br>");
                            }
                        }
                    }
                    
                    Result.AppendLine("</td>");
                    Result.AppendLine("<td style=\"border: 1 solid black\">");

                    // The task's own comments fill the procedure-characteristics column,
                    // HTML-encoded, with ?? turning a null Value into an empty string.
                    if (!task.Comments.IsNull)
                    {
                        Result.Append(WebUtility.HtmlEncode(task.Comments.Value ?? ""));
                    }

                    Result.AppendLine("</td>");

                    // The responsible cell shows the MdkPost display name, or Не указан when no
                    // post is set; this is the eighth and last cell of the row.
                    if (task.MdkPost != null)
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">" + task.MdkPost.DisplayName + "</td>");
                    }
                    else
                    {
                        Result.AppendLine("<td style=\"border: 1 solid black\">Не указан</td>");
                    }
                }
                // Closes the goals table; the stage summary lines that follow are plain text
                // inside the phase body cell.
                Result.AppendLine("</table><br>");

                // In the first and second phases, QuickTask and QuickResult carry the short-term
                // goal and stage result labels. The final phase reuses the same two fields under
                // different labels.
                if (!rehabilitation.FirstPhaseRehabilitation.QuickTask.IsNull)
                {
                    Result.AppendLine("<strong>Краткосрочная цель этапа:</strong> " + WebUtility.HtmlEncode(rehabilitation.FirstPhaseRehabilitation.QuickTask.Value) + ";<br>");
                }


                if (!rehabilitation.FirstPhaseRehabilitation.QuickResult.IsNull)
                {
                    // The stage result is free text and is HTML-encoded like the short-term goal
                    // above.
                    Result.AppendLine("<strong>Результат прохождения этапа:</strong> " + WebUtility.HtmlEncode(rehabilitation.FirstPhaseRehabilitation.QuickResult.Value) + ";<br>");
                }

                // The doctor line uses the record chosen before the phase blocks, so when several
                // phases are shown the same doctor repeats in each block.
                if (postTreat != null)
                {
                    Result.AppendLine("<strong>Лечащий врач:</strong> " + postTreat.DisplayName + ";<br>");
                }

                if (movementDivisionCard != null)
                {
                    // The division-head line is written whenever a movement card was found, even
                    // if the division has no post; then only the label and a semicolon appear.
                    // Division is read directly, and only its Post is tested for null.
                    Result.AppendLine("<strong>Заведующий отделением:</strong> " + (movementDivisionCard.Division.Post != null ? movementDivisionCard.Division.Post.DisplayName : string.Empty) + ";<br>");
                }
                #endregion
            }

            #region Этап 2
            // The second phase is entered whenever its object exists. Its header row is written
            // even without an МКФ diagnosis, and its summary lines sit outside the diagnosis
            // check.
            if (rehabilitation.SecondPhaseRehabilitation != null)
            {
                // Later phases get their own header row with an empty left cell, a fifth of the
                // width, and then the centred title and date. That is two cells, against the first
                // row's three.
                Result.AppendLine("<tr id=\"header\">");
                Result.AppendLine("<td style=\"width: 20%; padding-right: 5; padding-top: 5;\"></td>");
                Result.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                Result.AppendLine("<strong>ВТОРОЙ ОСМОТР МДРК</strong><br>");

                // The date guard matches the first phase: without a date only the Второй осмотр
                // title is shown.
                if (!rehabilitation.SecondPhaseRehabilitation.MdrkExaminationDate.IsNull)
                {
                    Result.AppendLine(rehabilitation.SecondPhaseRehabilitation.MdrkExaminationDate.ToShortDateString() + "<br>");
                }
                Result.AppendLine("</td></tr>");



                //МКФ классификация, цель, задачи, технологии
                if (rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis != null)
                {
                    // This body row has no printstyle class, unlike the first phase's body row,
                    // and stage and supervision level are not repeated.
                    Result.AppendLine("<tr id=\"rehabilitation\">");
                    // The body cell spans three columns like the first phase's, even though this
                    // phase's own header row has two cells.
                    Result.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

                    // Prognosis and potential come from this phase's diagnosis dictionaries, with
                    // the same null checks and unencoded display names as in the first phase.
                    if (rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationPrognosisDictionary != null)
                    {
                        Result.AppendLine("<strong>Реабилитационный прогноз</strong>: " + rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationPrognosisDictionary.DisplayName + "<br>");
                    }

                    if (rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationPotentialDictionary != null)
                    {
                        Result.AppendLine("<strong>Реабилитационный потенциал</strong>: " + rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationPotentialDictionary.DisplayName + "<br>");
                    }

                    // The free-text factors of this phase are HTML-encoded, the same as in the
                    // first phase.
                    if (!rehabilitation.SecondPhaseRehabilitation.RiskFactors.IsNull)
                    {
                        Result.AppendLine("<strong>Факторы риска</strong>: " + WebUtility.HtmlEncode(rehabilitation.SecondPhaseRehabilitation.RiskFactors.Value) + "<br>");
                    }

                    if (!rehabilitation.SecondPhaseRehabilitation.RehabLimitFactors.IsNull)
                    {
                        Result.AppendLine("<strong>Факторы ограничивающие реабилитацию</strong>: " + WebUtility.HtmlEncode(rehabilitation.SecondPhaseRehabilitation.RehabLimitFactors.Value) + "<br>");
                    }

                    // The score lines repeat the first-phase list exactly: the same eleven checks
                    // in the same order, drawn from this phase's diagnosis records.
                    foreach (var scale in rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.RehabScaless)
                    {
                        if (!scale.RankinModScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Модифицированная шкала Рэнкина:</strong> {0} {1}<br>", scale.RankinModScale.Value, U.NumberWord(scale.RankinModScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.FIMScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала функциональной зависимости (FIM):</strong> {0} {1}<br>", scale.FIMScale.Value, U.NumberWord(scale.FIMScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.GMFCSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала глобальных моторных функций (GMFCS):</strong> {0} {1}<br>", scale.GMFCSScale.Value, U.NumberWord(scale.GMFCSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.MACSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Класификационная шкала нарушений функций руки у детей с ДЦП (MACS):</strong> {0} {1}<br>", scale.MACSScale.Value, U.NumberWord(scale.MACSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.EDACSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Класификационная шкала способности питания (EDACS):</strong> {0} {1}<br>", scale.EDACSScale.Value, U.NumberWord(scale.EDACSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.CFCSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала класификации нарушений коммуникационных функций (CFCS):</strong> {0} {1}<br>", scale.CFCSScale.Value, U.NumberWord(scale.CFCSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.RMScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала реабилитационной маршрутизации:</strong> {0} {1}<br>", scale.RMScale.Value, U.NumberWord(scale.RMScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.HADSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Госпитальная шкала тревоги и депрессии (HADS):</strong> {0} {1}<br>", scale.HADSScale.Value, U.NumberWord(scale.HADSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.BorgScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала Борга:</strong> {0} {1}<br>", scale.BorgScale.Value, U.NumberWord(scale.BorgScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.VASScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Визуально-аналоговая шкала боли (ВАШ):</strong> {0} {1}<br>", scale.VASScale.Value, U.NumberWord(scale.VASScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.EQ5DQuestionnaire.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Опросник качества жизни (EQ-5D):</strong> {0}<br>", scale.EQ5DQuestionnaire.Value));
                        }
                    }

                    // The same six-column МКФ table as in the first phase, built from this phase's
                    // diagnosis elements.
                    Result.AppendLine("<table class=\"tableObject\" border=\"1\"><tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Код МКФ</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Описание</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Основание</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"3\"><strong>Определители </th>");
                    Result.AppendLine("</tr>");
                    Result.AppendLine("<tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Первого уровня</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Второго уровня</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Третьего уровня</th>");
                    Result.AppendLine("</tr>");

                    // Each element row again writes exactly six cells, so an empty list leaves
                    // only the two header rows.
                    foreach (MKF_DIAGNOSIS_ELEMENT item in rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                    {
                        Result.AppendLine("<tr style=\"border: 1 solid black;\">");
                        Result.AppendLine("<td style=\"border: 1 solid black\">" + item.Mkf.Value + "</td>");
                        if (!item.Specification.IsNull)
                        {
                            // The same Substring(9) rule applies here: any non-null specification
                            // must have at least nine characters.
                            Result.AppendLine("<td style=\"border: 1 solid black\" align=\"left\">" + item.Specification.Value.Substring(9) + "</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">&nbsp;</td>");
                        }

                        Result.AppendLine("<td style=\"border: 1 solid black\">");
                        // The reason cell builds its text the same way as in the first phase: a
                        // dash for no links, names with semicolons, and Нет справочника for links
                        // without a dictionary.
                        if (item.MkfElementReasonDictionaryLinks.Count == 0)
                        {
                            Result.Append("-");
                        }
                        else
                        {
                            foreach (MKF_ELEMENT_REASON_DICTIONARY_LINK dictionaryLink in item.MkfElementReasonDictionaryLinks)
                            {
                                if (dictionaryLink.MkfElementReasonDictionary != null)
                                    Result.Append(dictionaryLink.MkfElementReasonDictionary.ReasonName.Value + ";");
                                else
                                    Result.Append("Нет справочника");
                            }
                        }

                        Result.AppendLine("</td>");

                        // Determinant cells fall back to a dash exactly as before, keeping six
                        // cells per row.
                        if (!item.DeterminantFirstLevel.IsNull)
                        {
                            Result.AppendLine(string.Format("<td style=\"border: 1 solid black\">{0}</td>", item.DeterminantFirstLevel.Value));
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">-</td>");
                        }

                        if (!item.DeterminantSecondLevel.IsNull)
                        {
                            Result.AppendLine(string.Format("<td style=\"border: 1 solid black\">{0}</td>", item.DeterminantSecondLevel.Value));
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">-</td>");
                        }

                        if (!item.DeterminantThirdLevel.IsNull)
                        {
                            Result.AppendLine(string.Format("<td style=\"border: 1 solid black\">{0}</td>", item.DeterminantThirdLevel.Value));
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">-</td>");
                        }

                        Result.AppendLine("</tr>");
                    }
                    // Closes this phase's МКФ table before its goals table.
                    Result.AppendLine("</table>");

                    Result.AppendLine("<br>");

                    // These header cells carry only the border style, without the text-align rule
                    // used in the first and final phases. The eight-column layout is the same.
                    Result.AppendLine("<table class=\"tableObject\" border=\"1\"><tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black\" rowspan=\"2\"><strong>Домен</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\" colspan=\"2\"><strong>Цель</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\" colspan=\"2\"><strong>Задача</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\" rowspan=\"2\"><strong>Реабилитационная технология</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\" rowspan=\"2\"><strong>Характеристики проведения процедуры</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\" rowspan=\"2\"><strong>Ответственный</th>");
                    Result.AppendLine("</tr>");
                    Result.AppendLine("<tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black\">Наименование</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\">Описание</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\">Наименование</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black\">Описание</th>");
                    Result.AppendLine("</tr>");

                    // One row per task with eight cells, built by the same branches as in the
                    // first phase.
                    foreach (REHABILITATION_TASK task in rehabilitation.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                    {
                        Result.AppendLine("<tr style=\"border: 1 solid black;\">");

                        if (task.MkfDiagnosisElement != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">" + task.MkfDiagnosisElement.Mkf.Value + "</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">---</td>");
                        }

                        // The two-cell target rule holds here too: the description cell is left
                        // open in both dictionary branches so the comment can follow.
                        if (task.RehabilitationTarget != null)
                        {
                            if (task.RehabilitationTarget.RehabilitationTargetDictionary != null)
                            {
                                Result.AppendLine("<td style=\"border: 1 solid black;\">" + task.RehabilitationTarget.RehabilitationTargetDictionary.DisplayName + "</td>");
                                Result.AppendLine("<td style=\"border: 1 solid black;\">");

                                if (!task.RehabilitationTarget.RehabilitationTargetDictionary.Description.IsNull)
                                {
                                    Result.AppendLine(task.RehabilitationTarget.RehabilitationTargetDictionary.Description.Value ?? "");
                                }
                                else
                                {
                                    Result.AppendLine("&nbsp;");
                                }
                            }
                            else
                            {
                                Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                                Result.AppendLine("<td style=\"border: 1 solid black;\">");
                            }
                            // Target comments are encoded and placed after a line break, then the
                            // open cell is closed.
                            if (!task.RehabilitationTarget.Comments.IsNull)
                            {
                                Result.AppendLine("<br>Комментарий: " + WebUtility.HtmlEncode(task.RehabilitationTarget.Comments.Value));
                            }

                            Result.AppendLine("</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                            Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                        }

                        // Task dictionary cells are tested with IsEmpty and are always emitted as
                        // a pair, whether filled or blank.
                        if (task.RehabilitationTaskDictionary != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">");
                            if (!task.RehabilitationTaskDictionary.TaskName.IsEmpty)
                            {
                                Result.AppendLine(task.RehabilitationTaskDictionary.TaskName.Value ?? "");
                            }
                            
                            Result.AppendLine("</td>");
                            Result.AppendLine("<td style=\"border: 1 solid black\">");
                            if (!task.RehabilitationTaskDictionary.TaskDescription.IsEmpty)
                            {
                                Result.AppendLine(task.RehabilitationTaskDictionary.TaskDescription.Value ?? "");
                            }
                            
                            Result.AppendLine("</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\"></td>");
                            Result.AppendLine("<td style=\"border: 1 solid black\"></td>");
                        }

                        Result.AppendLine("<td style=\"border: 1 solid black;\">");
                        // As before, only technology links with a dictionary are listed, each
                        // followed by its optional description.
                        foreach (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK technology in task.RehabilitationTechnologyDictionaryLinks)
                        {
                            if (technology.RehabilitationTechnologyDictionary != null)
                            {
                                Result.AppendLine(technology.DisplayName + ";");

                                if (!technology.RehabilitationTechnologyDictionary.TechnologyDescription.IsNull)
                                {
                                    Result.Append("Описание: " + technology.RehabilitationTechnologyDictionary.TechnologyDescription.Value + "<br>");
                                }
                            }
                        }
                        
                        Result.AppendLine("</td>");
                        Result.AppendLine("<td style=\"border: 1 solid black\">");
                       
                        // Task comments, HTML-encoded, go in the characteristics column.
                        if (!task.Comments.IsNull)
                        {
                            Result.Append(WebUtility.HtmlEncode(task.Comments.Value ?? ""));
                        }

                        Result.AppendLine("</td>");

                        // The responsible cell falls back to Не указан when there is no post.
                        if (task.MdkPost != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">" + task.MdkPost.DisplayName + "</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">Не указан</td>");
                        }
                    }
                    // Closes this phase's goals table; the summary lines follow.
                    Result.AppendLine("</table><br>");
                }

                // These summary lines sit outside the diagnosis check. A second phase without a
                // diagnosis therefore still shows its short-term goal, result and staff lines,
                // placed straight after its header row rather than inside a body cell.
                if (!rehabilitation.SecondPhaseRehabilitation.QuickTask.IsNull)
                {
                    Result.AppendLine("<strong>Краткосрочная цель этапа:</strong> " + WebUtility.HtmlEncode(rehabilitation.SecondPhaseRehabilitation.QuickTask.Value) + ";<br>");
                }

                if (!rehabilitation.SecondPhaseRehabilitation.QuickResult.IsNull)
                {
                    Result.AppendLine("<strong>Результат прохождения этапа:</strong> " + WebUtility.HtmlEncode(rehabilitation.SecondPhaseRehabilitation.QuickResult.Value) + ";<br>");
                }

                // The same doctor record as in the first phase, repeated for this phase when
                // present.
                if (postTreat != null)
                {
                    Result.AppendLine("<strong>Лечащий врач:</strong> " + postTreat.DisplayName + ";<br>");
                }

                if (movementDivisionCard != null)
                {
                    // As in the first phase, an empty string replaces the name when the division
                    // has no post.
                    Result.AppendLine("<strong>Заведующий отделением:</strong> " + (movementDivisionCard.Division.Post != null ? movementDivisionCard.Division.Post.DisplayName : string.Empty) + ";<br>");
                }
            }

            #endregion


            #region Этап 3
            // The final phase mirrors the second phase's header. All of its summary lines,
            // including the outcome, are inside the diagnosis check, so without a diagnosis only
            // its title and date appear.
            if (rehabilitation.ThirdPhaseRehabilitation != null)
            {
                Result.AppendLine("<tr id=\"header\">");
                Result.AppendLine("<td style=\"width: 20%; padding-right: 5; padding-top: 5;\"></td>");
                Result.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                // The title for the final examination; the date follows only when it is set.
                Result.AppendLine("<strong>ЗАКЛЮЧИТЕЛЬНЫЙ ОСМОТР МДРК</strong><br>");
                if (!rehabilitation.ThirdPhaseRehabilitation.MdrkExaminationDate.IsNull)
                {
                    Result.AppendLine(rehabilitation.ThirdPhaseRehabilitation.MdrkExaminationDate.ToShortDateString() + "<br>");
                }
                Result.AppendLine("</td></tr>");



                //МКФ классификация, цель, задачи, технологии
                if (rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis != null)
                {
                    // The body row for the final phase has no printstyle class and spans three
                    // columns, the same as the second phase's body row.
                    Result.AppendLine("<tr id=\"rehabilitation\">");
                    Result.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

                    if (rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationPrognosisDictionary != null)
                    {
                        Result.AppendLine("<strong>Реабилитационный прогноз</strong>: " + rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationPrognosisDictionary.DisplayName + "<br>");
                    }

                    if (rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationPotentialDictionary != null)
                    {
                        Result.AppendLine("<strong>Реабилитационный потенциал</strong>: " + rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationPotentialDictionary.DisplayName + "<br>");
                    }

                    // The final phase's free-text factors are encoded the same as in the earlier
                    // phases.
                    if (!rehabilitation.ThirdPhaseRehabilitation.RiskFactors.IsNull)
                    {
                        Result.AppendLine("<strong>Факторы риска</strong>: " + WebUtility.HtmlEncode(rehabilitation.ThirdPhaseRehabilitation.RiskFactors.Value) + "<br>");
                    }

                    if (!rehabilitation.ThirdPhaseRehabilitation.RehabLimitFactors.IsNull)
                    {
                        Result.AppendLine("<strong>Факторы ограничивающие реабилитацию</strong>: " + WebUtility.HtmlEncode(rehabilitation.ThirdPhaseRehabilitation.RehabLimitFactors.Value) + "<br>");
                    }

                    // The score lines are the same eleven checks in the same order, taken from the
                    // final diagnosis records.
                    foreach (var scale in rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.RehabScaless)
                    {
                        if (!scale.RankinModScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Модифицированная шкала Рэнкина:</strong> {0} {1}<br>", scale.RankinModScale.Value, U.NumberWord(scale.RankinModScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.FIMScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала функциональной зависимости (FIM):</strong> {0} {1}<br>", scale.FIMScale.Value, U.NumberWord(scale.FIMScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.GMFCSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала глобальных моторных функций (GMFCS):</strong> {0} {1}<br>", scale.GMFCSScale.Value, U.NumberWord(scale.GMFCSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.MACSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Класификационная шкала нарушений функций руки у детей с ДЦП (MACS):</strong> {0} {1}<br>", scale.MACSScale.Value, U.NumberWord(scale.MACSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.EDACSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Класификационная шкала способности питания (EDACS):</strong> {0} {1}<br>", scale.EDACSScale.Value, U.NumberWord(scale.EDACSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.CFCSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала класификации нарушений коммуникационных функций (CFCS):</strong> {0} {1}<br>", scale.CFCSScale.Value, U.NumberWord(scale.CFCSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.RMScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала реабилитационной маршрутизации:</strong> {0} {1}<br>", scale.RMScale.Value, U.NumberWord(scale.RMScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.HADSScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Госпитальная шкала тревоги и депрессии (HADS):</strong> {0} {1}<br>", scale.HADSScale.Value, U.NumberWord(scale.HADSScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.BorgScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Шкала Борга:</strong> {0} {1}<br>", scale.BorgScale.Value, U.NumberWord(scale.BorgScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.VASScale.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Визуально-аналоговая шкала боли (ВАШ):</strong> {0} {1}<br>", scale.VASScale.Value, U.NumberWord(scale.VASScale.Value, "балл", "балла", "баллов")));
                        }
                        if (!scale.EQ5DQuestionnaire.IsNull)
                        {
                            Result.AppendLine(string.Format("<strong>Опросник качества жизни (EQ-5D):</strong> {0}<br>", scale.EQ5DQuestionnaire.Value));
                        }
                    }

                    // The same six-column МКФ table, built from the final phase's elements.
                    Result.AppendLine("<table class=\"tableObject\" border=\"1\"><tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Код МКФ</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Описание</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Основание</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"3\"><strong>Определители </th>");
                    Result.AppendLine("</tr>");
                    Result.AppendLine("<tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Первого уровня</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Второго уровня</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;width:50px;\">Третьего уровня</th>");
                    Result.AppendLine("</tr>");

                    foreach (MKF_DIAGNOSIS_ELEMENT item in rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                    {
                        Result.AppendLine("<tr style=\"border: 1 solid black;\">");
                        Result.AppendLine("<td style=\"border: 1 solid black;\">" + item.Mkf.Value + "</td>");
                        if (!item.Specification.IsNull)
                        {
                            // The same Substring(9) requirement: a non-null specification shorter
                            // than nine characters throws here.
                            Result.AppendLine("<td style=\"border: 1 solid black;\" align=\"left\">" + item.Specification.Value.Substring(9) + "</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                        }

                        Result.AppendLine("<td style=\"border: 1 solid black;\">");
                        // The reason cell follows the same dash, semicolon and Нет справочника
                        // rules as in the earlier phases.
                        if (item.MkfElementReasonDictionaryLinks.Count == 0)
                        {
                            Result.Append("-");
                        }
                        else
                        {
                            foreach (MKF_ELEMENT_REASON_DICTIONARY_LINK dictionaryLink in item.MkfElementReasonDictionaryLinks)
                            {
                                if (dictionaryLink.MkfElementReasonDictionary != null)
                                    Result.Append(dictionaryLink.MkfElementReasonDictionary.ReasonName.Value + ";");
                                else
                                    Result.Append("Нет справочника");
                            }
                        }

                        Result.AppendLine("</td>");

                        // Determinant cells keep the six-column row with a dash for each missing
                        // level.
                        if (!item.DeterminantFirstLevel.IsNull)
                        {
                            Result.AppendLine(string.Format("<td style=\"border: 1 solid black;\">{0}</td>", item.DeterminantFirstLevel.Value));
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">-</td>");
                        }

                        if (!item.DeterminantSecondLevel.IsNull)
                        {
                            Result.AppendLine(string.Format("<td style=\"border: 1 solid black;\">{0}</td>", item.DeterminantSecondLevel.Value));
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">-</td>");
                        }

                        if (!item.DeterminantThirdLevel.IsNull)
                        {
                            Result.AppendLine(string.Format("<td style=\"border: 1 solid black;\">{0}</td>", item.DeterminantThirdLevel.Value));
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">-</td>");
                        }

                        Result.AppendLine("</tr>");
                    }
                    Result.AppendLine("</table>");

                    Result.AppendLine("<br>");

                    // The header cells here use the centred style of the first phase; the columns
                    // match the task rows below.
                    Result.AppendLine("<table class=\"tableObject\" border=\"1\"><tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Домен</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"2\"><strong>Цель</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" colspan=\"2\"><strong>Задача</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Реабилитационная технология</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Характеристики проведения процедуры</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\" rowspan=\"2\"><strong>Ответственный</th>");
                    Result.AppendLine("</tr>");
                    Result.AppendLine("<tr>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Наименование</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Описание</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Наименование</th>");
                    Result.AppendLine("<th style=\"border: 1 solid black;text-align: center;\">Описание</th>");
                    Result.AppendLine("</tr>");

                    // The task rows keep the same eight-cell structure as in the earlier phases.
                    foreach (REHABILITATION_TASK task in rehabilitation.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                    {
                        Result.AppendLine("<tr style=\"border: 1 solid black;\">");

                        if (task.MkfDiagnosisElement != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">" + task.MkfDiagnosisElement.Mkf.Value + "</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">---</td>");
                        }

                        // The target keeps the open-description-cell pattern so an encoded comment
                        // can be appended in either branch.
                        if (task.RehabilitationTarget != null)
                        {
                            if (task.RehabilitationTarget.RehabilitationTargetDictionary != null)
                            {
                                Result.AppendLine("<td style=\"border: 1 solid black;\">" + task.RehabilitationTarget.RehabilitationTargetDictionary.DisplayName + "</td>");

                                Result.AppendLine("<td style=\"border: 1 solid black;\">");
                                if (!task.RehabilitationTarget.RehabilitationTargetDictionary.Description.IsNull)
                                {
                                    Result.AppendLine(task.RehabilitationTarget.RehabilitationTargetDictionary.Description.Value ?? "");
                                }
                                else
                                {
                                    Result.AppendLine("&nbsp;");
                                }
                            }
                            else
                            {
                                Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                                Result.AppendLine("<td style=\"border: 1 solid black;\">");
                            }

                            if (!task.RehabilitationTarget.Comments.IsNull)
                            {
                                Result.AppendLine("<br>Комментарий: " + WebUtility.HtmlEncode(task.RehabilitationTarget.Comments.Value));
                            }

                            Result.AppendLine("</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                            Result.AppendLine("<td style=\"border: 1 solid black;\">&nbsp;</td>");
                        }

                        // Task dictionary cells are tested with IsEmpty and are always written as
                        // a pair.
                        if (task.RehabilitationTaskDictionary != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\">");
                            if (!task.RehabilitationTaskDictionary.TaskName.IsEmpty)
                            {
                                Result.AppendLine(task.RehabilitationTaskDictionary.TaskName.Value ?? "");
                            }
                            
                            Result.AppendLine("</td>");
                            Result.AppendLine("<td style=\"border: 1 solid black\">");
                            if (!task.RehabilitationTaskDictionary.TaskDescription.IsEmpty)
                            {
                                Result.AppendLine(task.RehabilitationTaskDictionary.TaskDescription.Value ?? "");
                            }
                            
                            Result.AppendLine("</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black\"></td>");
                            Result.AppendLine("<td style=\"border: 1 solid black\"></td>");
                        }

                        Result.AppendLine("<td style=\"border: 1 solid black;\">");
                        // The technology list again skips links without a dictionary.
                        foreach (REHABILITATION_TECHNOLOGY_DICTIONARY_LINK technology in task.RehabilitationTechnologyDictionaryLinks)
                        {
                            if (technology.RehabilitationTechnologyDictionary != null)
                            {
                                Result.AppendLine(technology.DisplayName + ";");

                                if (!technology.RehabilitationTechnologyDictionary.TechnologyDescription.IsNull)
                                {
                                    Result.Append("Описание: " + technology.RehabilitationTechnologyDictionary.TechnologyDescription.Value + "<br>");
                                }
                            }
                        }
                        
                        Result.AppendLine("</td>");
                        Result.AppendLine("<td style=\"border: 1 solid black\">");

                        // Task comments are HTML-encoded into the characteristics column.
                        if (!task.Comments.IsNull)
                        {
                            Result.Append(WebUtility.HtmlEncode(task.Comments.Value ?? ""));
                        }

                        Result.AppendLine("</td>");

                        // The responsible cell shows the post's display name or falls back to Не
                        // указан.
                        if (task.MdkPost != null)
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">" + task.MdkPost.DisplayName + "</td>");
                        }
                        else
                        {
                            Result.AppendLine("<td style=\"border: 1 solid black;\">Не указан</td>");
                        }
                    }
                    Result.AppendLine("</table><br>");

                    // In the final phase, QuickTask is labelled as the task for the following
                    // stages and QuickResult as the result of the whole course. The result line
                    // has no trailing semicolon, unlike the earlier phases.
                    if (!rehabilitation.ThirdPhaseRehabilitation.QuickTask.IsNull)
                    {
                        Result.AppendLine("<strong>Задача реабилитации на следующих этапах:</strong> " + WebUtility.HtmlEncode(rehabilitation.ThirdPhaseRehabilitation.QuickTask.Value) + ";<br>");
                    }

                    if (!rehabilitation.ThirdPhaseRehabilitation.QuickResult.IsNull)
                    {
                        Result.AppendLine("<strong>Результат прохождения курса реабилитации: </strong>" + WebUtility.HtmlEncode(rehabilitation.ThirdPhaseRehabilitation.QuickResult.Value) + "<br>");
                    }

                    // The outcome status appears only in the final phase. As with the supervision
                    // level, IsNull is tested on the property while the displayed text comes from
                    // GetAttributeAsString with the static key.
                    if (!rehabilitation.OutcomeStatus.IsNull)
                    {
                        Result.AppendLine("<strong>Исход случая реабилитации: </strong>" + rehabilitation.GetAttributeAsString(EVENT_REHABILITATION_CARD.sichOutcomeStatus) + "<br>");
                    }

                    // The same doctor record is shown a third time when all phases are present.
                    if (postTreat != null)
                    {
                        Result.AppendLine("<strong>Лечащий врач:</strong> " + postTreat.DisplayName + ";<br>");
                    }

                    if (movementDivisionCard != null)
                    {
                        // The division head is resolved from the same movement card as in the
                        // earlier blocks.
                        Result.AppendLine("<strong>Заведующий отделением:</strong> " + (movementDivisionCard.Division.Post != null ? movementDivisionCard.Division.Post.DisplayName : string.Empty) + ";<br>");
                    }
                }
            }
            #endregion

            // Closes the outer table opened before the header row, after whichever phase blocks
            // were written.
            Result.AppendLine("</table>");

            // The builder's contents are returned; nothing is cached in this method, so each call
            // rebuilds the fragment from the card's current data.
            return Result.ToString();
        }
    }
}
