/*
 * Builds HTML fragments for a doctor's diary page. One method renders a division discharge record
 * and the other renders a remote specialist consultation. Both produce the same skeleton: an outer
 * div holding a bordered three-column table. The header row holds a title, a date and a checkbox
 * that calls the client-side printStyle function. The status row wraps its details in an inner div
 * that can start hidden. The signature row shows the doctor's title next to a blank line for a
 * signature. Every value taken from the record is passed through WebUtility.HtmlEncode before it
 * is inserted, except the dates and numeric ids.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Tools;
using System;
using System.Net;
using System.Text;

namespace AKUZ.Server
{
    partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Returns the HTML for one discharge record, keyed by MedicalRecordID, which both the
        /// outer div and the inner details div use in their ids.
        /// </summary>
        public string GetMovementResultString(MOVEMENT_RESULT result, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // An empty display value is an invalid CSS declaration, so browsers ignore it and use
            // the default display. Only the new form with hidden content gets display:none.
            string hiddenStyle = "display:";

            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
                hiddenStyle = "display:none";

            StringBuilder sbString = new StringBuilder();
            // The non-short-circuit & gives the same result as && here. The outer div gets the
            // printstyle class only when the new form is on and the content is visible. For
            // example, new form on with content not visible gives nonprintstyle plus a hidden
            // details div.
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
                sbString.AppendLine(String.Format("<div class=\"printstyle\" id=\"occasion-{0}\">", result.MedicalRecordID.Value));
            else
                sbString.AppendLine(String.Format("<div class=\"nonprintstyle\" id=\"occasion-{0}\">", result.MedicalRecordID.Value));


            sbString.AppendLine(@"<table class=""tableObject"" border=""1"">");
            sbString.AppendLine(@"<tr id=""header"">");
            sbString.AppendLine(@"<td class=""ultranonprint"" style=""width: 20%; padding-top: 5; padding-left: 5;"">");
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"<td style=""text-align: center; padding-top: 5;"">");
            sbString.AppendLine(@"<strong>ВЫПИСКА ОТДЕЛЕНИЯ (" + WebUtility.HtmlEncode(result.Division.Name.Value) + ")</strong><br>");
            // The discharge date is written as dd.MM.yyyy, so day 5 of month 3 becomes 05.03
            // followed by the four-digit year.
            sbString.AppendLine(result.DatOut.Value.ToString("dd.MM.yyyy") + "<br>");
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"<td class=""ultranonprint"" style=""width: 20%; text-align: right; padding-right: 5; padding-top: 5;"">");
            // The checkbox's checked state and label reflect the current visibility. Under the new
            // form it starts checked with a collapse label when content is visible, and unchecked
            // with an expand label otherwise.
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    // The boolean is formatted as True or False, so record 42 with the new form
                    // produces printStyle('occasion', '42', 'True').
                    sbString.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('occasion', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть    </label></div>", result.MedicalRecordID.Value, UseNewDoctorDiaryForm, result.MedicalRecordID.Value));
                    sbString.AppendLine(@"<br/>");
                }
                else
                {
                    sbString.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('occasion', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>", result.MedicalRecordID.Value, UseNewDoctorDiaryForm, result.MedicalRecordID.Value));
                    sbString.AppendLine(@"<br/>");
                }
            }
            else
            {
                // Under the old form the checkbox always starts unchecked and its label reads as a
                // print toggle instead of expand or collapse.
                sbString.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('occasion', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", result.MedicalRecordID.Value, UseNewDoctorDiaryForm, result.MedicalRecordID.Value));
                sbString.AppendLine(@"<br/>");
            }
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"</tr>");
            sbString.AppendLine(@"<tr id=""status"">");
            sbString.AppendLine(@"<td colspan=""3"" style=""padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;"">");
            // This inner div receives hiddenStyle, so only the diagnosis and result details
            // collapse while the header and signature rows stay visible.
            sbString.AppendLine(String.Format(@"<div id=""occasion-{0}"" style=""{1}"">", result.MedicalRecordID.Value, hiddenStyle));

            // With no diagnosis text, only the MKB code is shown, without a trailing comma.
            if (!result.Diagnosis.IsNull)
                sbString.AppendLine("<strong>Заключительный диагноз: </strong>" + WebUtility.HtmlEncode(result.MKBCode.Value) + ", " + WebUtility.HtmlEncode(result.Diagnosis.Value) + "<br>");
            else
                sbString.AppendLine("<strong>Заключительный диагноз: </strong>" + WebUtility.HtmlEncode(result.MKBCode.Value) + "<br>");
            // The flag makes the heading appear once, before the first complication. Each later
            // complication is preceded by a separator, so codes A and B render as the heading, A,
            // then "; " and B.
            bool isFirst = true;
            foreach (ACCOMPANYING_DISEASES accDisease in result.AccompanyingDiseasess)
            {
                // Only accompanying diseases with TypeDisease 1 are listed; all other types are
                // skipped. If none match, no heading is written and only the line break below
                // follows.
                if (accDisease.TypeDisease.Value == 1)      // Осложнение
                {
                    if (isFirst)
                    {
                        sbString.AppendLine("Диагнозы осложнений: ");
                        isFirst = false;
                    }
                    else
                        sbString.AppendLine("; ");

                    if (!accDisease.Diagnosis.IsNull)
                        sbString.AppendLine(WebUtility.HtmlEncode(accDisease.MKBCode.Value) + ", " + WebUtility.HtmlEncode(accDisease.Diagnosis.Value));
                    else
                        sbString.AppendLine(WebUtility.HtmlEncode(accDisease.MKBCode.Value) ?? "");
                }
            }
            sbString.AppendLine(@"<br>");

            // The treatment result line is omitted entirely when no result object is attached.
            if (result.TreatmentResult != null)
                sbString.AppendLine("Результат: " + WebUtility.HtmlEncode(result.TreatmentResult.DisplayName));

            sbString.AppendLine(@"</div>");
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"</tr>");

            sbString.AppendLine(@"<tr id=""epicris"">");
            sbString.AppendLine(@"<td colspan=""3"" style=""padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;"">");

            // A missing post still produces the signature line, with an empty doctor title before
            // the blank.
            string postTitle = result.Post == null ? string.Empty : result.Post.DisplayName;

            sbString.AppendLine(@"<strong>Врач: </strong>" + WebUtility.HtmlEncode(postTitle) + " _______________</br>");

            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"</tr>");
            sbString.AppendLine(@"</table>");
            sbString.AppendLine(@"<br>");
            // This closes the outer div opened at the top, after the table and a trailing line
            // break.
            sbString.AppendLine(@"</div>");

            return sbString.ToString();
        }

        /// <summary>
        /// Returns the HTML for one remote consultation, using the same layout and visibility rules
        /// as the discharge fragment but keyed by ImportantOccasionsID.
        /// </summary>
        public string GetRemoteRecommendationString(IMPORTANT_OCCASIONS occasion, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            string hiddenStyle = "display:";

            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
                hiddenStyle = "display:none";

            StringBuilder sbString = new StringBuilder();
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
                sbString.AppendLine(String.Format("<div class=\"printstyle\" id=\"occasion-{0}\">", occasion.ImportantOccasionsID.Value));
            else
                sbString.AppendLine(String.Format("<div class=\"nonprintstyle\" id=\"occasion-{0}\">", occasion.ImportantOccasionsID.Value));


            sbString.AppendLine(@"<table class=""tableObject"" border=""1"">");
            sbString.AppendLine(@"<tr id=""header"">");
            sbString.AppendLine(@"<td class=""ultranonprint"" style=""width: 20%; padding-top: 5; padding-left: 5;"">");
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"<td style=""text-align: center; padding-top: 5;"">");
            sbString.AppendLine(@"<strong>ДИСТАНЦИОННАЯ КОНСУЛЬТАЦИЯ СПЕЦИАЛИСТА VELTEZO</strong><br>");
            // The consultation's actual date is shown in the same dd.MM.yyyy format as the
            // discharge date.
            sbString.AppendLine(occasion.ActualDate.Value.ToString("dd.MM.yyyy") + "<br>");
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"<td class=""ultranonprint"" style=""width: 20%; text-align: right; padding-right: 5; padding-top: 5;"">");
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    sbString.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('occasion', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть    </label></div>", occasion.ImportantOccasionsID.Value, UseNewDoctorDiaryForm, occasion.ImportantOccasionsID.Value));
                    sbString.AppendLine(@"<br/>");
                }
                else
                {
                    sbString.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('occasion', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>", occasion.ImportantOccasionsID.Value, UseNewDoctorDiaryForm, occasion.ImportantOccasionsID.Value));
                    sbString.AppendLine(@"<br/>");
                }
            }
            else
            {
                sbString.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('occasion', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", occasion.ImportantOccasionsID.Value, UseNewDoctorDiaryForm, occasion.ImportantOccasionsID.Value));
                sbString.AppendLine(@"<br/>");
            }
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"</tr>");
            sbString.AppendLine(@"<tr id=""status"">");
            sbString.AppendLine(@"<td colspan=""3"" style=""padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;"">");
            sbString.AppendLine(String.Format(@"<div id=""occasion-{0}"" style=""{1}"">", occasion.ImportantOccasionsID.Value, hiddenStyle));
            // Recommendation reasons appear only when present. The conclusion line below is always
            // written, and each line starts on a new break and ends with a period.
            if (!occasion.RecommendationReasons.IsNull)
            {
                sbString.AppendLine("<br><strong>Причины рекомендации: </strong>" + WebUtility.HtmlEncode(occasion.RecommendationReasons.Value) + ".");
            }
            sbString.AppendLine("<br><strong>Заключение/Рекомендации: </strong>" + WebUtility.HtmlEncode(occasion.DistrictDoctorInfo.Value) + ".");

            sbString.AppendLine(@"</div>");
            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"</tr>");
            sbString.AppendLine(@"<tr id=""epicris"">");
            sbString.AppendLine(@"<td colspan=""3"" style=""padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;"">");

            // Both parts are optional but the comma is always inserted. A post X with no
            // institution gives "X, ", and both missing gives just ", ".
            string okrugTitle = (occasion.Post.IsNull ? string.Empty : occasion.Post.Value) + ", " +
                                (occasion.LpuMain.IsNull ? string.Empty : occasion.LpuMain.Value);

            sbString.AppendLine(@"<strong>Врач: </strong>" + WebUtility.HtmlEncode(okrugTitle) + " _______________</br>");

            sbString.AppendLine(@"</td>");
            sbString.AppendLine(@"</tr>");
            sbString.AppendLine(@"</table>");
            sbString.AppendLine(@"<br>");
            sbString.AppendLine(@"</div>");

            return sbString.ToString();
        }
    }
}
