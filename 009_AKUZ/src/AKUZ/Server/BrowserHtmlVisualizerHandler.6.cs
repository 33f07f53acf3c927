/*
 * Builds the HTML blocks for a browser diary view, each returned as a string. There are three
 * kinds of block: an inspection outcome, an emergency ambulance call card and a surgical
 * operation. Every block has the same layout. An outer div holds a bordered three-column table.
 * Its header row has an action cell, a centred title with a date, and a checkbox that calls the
 * page's printStyle script. Below that, a content div is hidden through its inline style when the
 * new diary form is on but the content is collapsed. The methods share no state; each one fills
 * its own local StringBuilder and returns it.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Resource;
using System;
using System.Net;
using System.Text;
using VCLib.Entities;

namespace AKUZ.Server
{
    internal partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Renders one inspection outcome. The edit and delete links depend on the lock flag, on
        /// the outcome being saved and on who owns it. The date is taken from the medical
        /// examination data when present, otherwise from the latest linked doctor visit. The
        /// conclusion text is converted from JSON, and a failed conversion is logged rather than
        /// aborting the block.
        /// </summary>
        public string GetOutcomeString(OUTCOME_OF_INSPECTION outcome, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // The as cast yields null when the attribute is missing or has another type. A null
            // here hides both action links and switches the header date to the visit scan below.
            MEDICAL_EXAMINATION_DATA med_exam_data = outcome.GetAttribute(OUTCOME_OF_INSPECTION.sipMedicalExaminationData) as MEDICAL_EXAMINATION_DATA;

            // An empty display declaration is ignored by browsers, so the content shows by
            // default. It is hidden only when the new form is used and the content is collapsed.
            string VisibilityExaminationContent = "display:";
            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
            {
                VisibilityExaminationContent = "display:none";
            }


            StringBuilder sb = new StringBuilder();
            // With two plain bool operands, & evaluates the same as &&. The printstyle class is
            // chosen only for an expanded block in the new form; every other combination gets
            // nonprintstyle.
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
            {
                sb.AppendLine(string.Format("<div class=\"printstyle\" id=\"outcome-{0}\">", outcome.MedicalRecordID.Value));
            }
            else
            {
                sb.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"outcome-{0}\">", outcome.MedicalRecordID.Value));
            }
            sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
            sb.AppendLine("<tr id=\"header\">");
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
            // The edit link is a pipe-separated href of entity name, action and record id. It
            // appears only for unlocked outcomes that have examination data.
            if (!IsLock && med_exam_data != null)
            {
                sb.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\">Открыть</a><br>", "AKUZ.OUTCOME_OF_INSPECTION", outcome.MedicalRecordID.Value));
            }
            // Deletion needs a saved, unlocked outcome whose examination data is present. The user
            // must also be an admin or hold the same post as the outcome's author.
            if (!(outcome.IsNew) && !(IsLock))
            {
                if (IsAdmin || Object.Equals(outcome.Post, currentPost))
                {
                    if (med_exam_data != null)
                    {
                        sb.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|DELETE|{1}\">Удалить</a><br>", "AKUZ.OUTCOME_OF_INSPECTION", outcome.MedicalRecordID.Value));
                    }
                }
            }
            sb.AppendLine("</td>");
            sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            sb.AppendLine("<strong>ИСХОД СЛУЧАЯ ОБРАЩЕНИЯ</strong><br>");

            // When the examination data and its main examination exist, the header shows a range:
            // main examination date, a dash, then a closing date. The range is formatted as
            // day.month.four-digit year.
            if (med_exam_data != null && med_exam_data.MedicalExaminationMain != null)
            {
                // The examination data's own last examination is used only when it was made by the
                // same post as the outcome. Otherwise the range ends at the last examination
                // attribute of the main examination.
                if (med_exam_data.LastMedicalExamination != null && Object.Equals(outcome.Post, med_exam_data.LastMedicalExamination.Post))
                {
                    sb.AppendLine(med_exam_data.MedicalExaminationMain.ExaminationDate.Value.ToString("dd.MM.yyyy") + " - " + med_exam_data.LastMedicalExamination.ExaminationDate.Value.ToString("dd.MM.yyyy") + "<br>");

                }
                else
                {

                    sb.AppendLine(med_exam_data.MedicalExaminationMain.ExaminationDate.Value.ToString("dd.MM.yyyy")

                        + " - " + (med_exam_data.MedicalExaminationMain.GetAttribute(MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination) as MEDICAL_EXAMINATION).ExaminationDate.Value.ToString("dd.MM.yyyy") + "<br>");
                }
            }
            else
            {
                // Without examination data, the path goes from the outcome, treated as an
                // ambulance card record, through its ambulance event to that event's doctor
                // inspections. The result is cast to ChildList.
                ChildList visits = (ChildList)outcome.GetAttribute(new Path(new StepAs("AKUZ.AMBULANCE_CARD_RECORD"),
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                            AMBULANCE_EVENT.siccDoctorInspections));

                // The scan keeps the latest visit date among visits pointing at this outcome. With
                // no matching visit, DateTime.MinValue is what gets printed.
                DateTime lastDate = DateTime.MinValue;

                foreach (DOCTOR_VISIT visit in visits)
                {
                    if (Object.Equals(visit.OutcomeRecord, outcome))
                    {
                        // Only the date part is compared. Two visits on the same day with
                        // different times count as equal, and the first one found sets the value.
                        if (visit.VisitDate.Date > lastDate)
                            lastDate = visit.VisitDate.Date;
                    }
                }

                sb.AppendLine(lastDate.ToString("dd.MM.yyyy") + "<br>");
            }

            sb.AppendLine("</td>");
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    // In the new form an expanded block gets a checked box with the collapse label
                    // followed by four spaces. The bool argument reaches the script as the text
                    // True or False. For example, id 42 yields printStyle('outcome', '42',
                    // 'True').
                    sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('outcome', '{outcome.MedicalRecordID.Value}', '{UseNewDoctorDiaryForm}');\" checked></input><label id=\"hideLabel-{outcome.MedicalRecordID.Value}\" >Свернуть{"    "}</label></div>");
                    sb.AppendLine("<br/>");
                }
                else
                {
                    // In the new form a collapsed block gets an unchecked box with the expand
                    // label.
                    sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('outcome', '{outcome.MedicalRecordID.Value}', '{UseNewDoctorDiaryForm}');\"></input><label id=\"hideLabel-{outcome.MedicalRecordID.Value}\">Развернуть</label></div>");
                    sb.AppendLine("<br/>");
                }
            }
            else
            {
                // In the old form the box is always unchecked and carries the print label,
                // whatever the visibility flag says.
                sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('outcome', '{outcome.MedicalRecordID.Value}', '{UseNewDoctorDiaryForm}');\"></input><label id=\"hideLabel-{outcome.MedicalRecordID.Value}\">Печать</label></div>");
                sb.AppendLine("<br/>");

            }
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr id=\"status\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
            // This inner div carries the visibility style computed at the top. The header row
            // stays visible while this content row is hidden.
            sb.AppendLine(string.Format("<div id=\"outcome-{0}\" style=\"{1}\">", outcome.MedicalRecordID.Value, VisibilityExaminationContent));

            // Two outcome subtypes are tried in turn with as casts. An outcome that matches
            // neither prints no outcome line.
            OUTCOME_OF_CONSULTATION outcomeConsultation = outcome as OUTCOME_OF_CONSULTATION;
            if (outcomeConsultation != null)
                sb.AppendLine("<strong>Исход: </strong>" + outcomeConsultation.Outcome.Name.Value + ".");
            else
            {

                OUTCOM_OF_INSPECTION outcomeInspection = outcome as OUTCOM_OF_INSPECTION;
                if (outcomeInspection != null)
                    sb.AppendLine("<strong>Исход: </strong>" + outcomeInspection.Outcome.Name.Value + ".");
            }

            
            // Reading or converting the decision can throw. In that case the error is traced and
            // the whole conclusion line is skipped, but the rest of the block is still produced.
            try
            {
                string decision = outcome.HtmlDecision.Value;
                // Only a non-empty decision is passed to the JSON converter. An empty or null one
                // is appended as is, so the line ends with just the label and a period.
                if(!string.IsNullOrEmpty(decision))
                    decision = ConvertJsonToHtml(decision);

                sb.AppendLine("<br><strong>Заключение/Рекомендации: </strong>" + decision + ".");
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), "BrowserHtmlVisualizerHandler", VCLib.Common.Logging.LogLevel.Error);
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr id=\"epicris\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
            // The signature is labelled as head of division when the outcome's post is the post
            // assigned to its division, and as doctor otherwise.
            if (Object.Equals(outcome.Post, outcome.Post.Division.Post))
                sb.AppendLine("<strong>Зав.отделением: </strong>" + outcome.Post.DisplayName + " _______________</br>");
            else
                sb.AppendLine("<strong>Врач: </strong>" + outcome.Post.DisplayName + " _______________</br>");
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("</table>");
            sb.AppendLine("<br>");
            sb.AppendLine("</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Renders an emergency ambulance call card. It has no action links. The text fields are
        /// HTML-encoded, and each optional field is printed only when it is set.
        /// </summary>
        public string GetEmergencyAmbulanceContent(EMERGENCY_AMBULANCE emergencyAmbulance, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // Same visibility rule as the outcome block: the content is hidden only for a
            // collapsed block in the new form.
            string VisibilityExaminationContent = "display:";
            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
            {
                VisibilityExaminationContent = "display:none";
            }

            StringBuilder sb = new StringBuilder();
            // The outer div id is built from the prefix emergencyAmbulance and the card id, the
            // same prefix the checkbox passes to printStyle.
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
            {
                sb.AppendLine(string.Format("<div class=\"printstyle\" id=\"emergencyAmbulance-{0}\">", emergencyAmbulance.EmergencyAmbulanceID.Value));
            }
            else
            {
                sb.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"emergencyAmbulance-{0}\">", emergencyAmbulance.EmergencyAmbulanceID.Value));
            }
            sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
            sb.AppendLine("<tr id=\"header\">");
            // The left header cell is left empty, so this block never offers edit or delete links.
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\"></td>");
            sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            sb.AppendLine("<strong>ИНФОРМАЦИЯ ИЗ КАРТЫ ВЫЗОВА СКОРОЙ ПОМОЩИ</strong><br>");
            // The header date is the call date, with no range.
            sb.AppendLine(emergencyAmbulance.CallDate.Value.ToString("dd.MM.yyyy") + "<br>");
            sb.AppendLine("</td>");
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");

            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    // The checkbox variants mirror the outcome block: checked with the collapse
                    // label when expanded, unchecked with the expand label when collapsed, and
                    // unchecked with the print label in the old form.
                    sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('emergencyAmbulance', '{emergencyAmbulance.EmergencyAmbulanceID.Value}', '{UseNewDoctorDiaryForm}');\" checked></input><label id=\"hideLabel-{emergencyAmbulance.EmergencyAmbulanceID.Value}\" >Свернуть{"    "}</label></div>");
                    sb.AppendLine("<br/>");
                }
                else
                {
                    sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('emergencyAmbulance', '{emergencyAmbulance.EmergencyAmbulanceID.Value}', '{UseNewDoctorDiaryForm}');\"></input><label id=\"hideLabel-{emergencyAmbulance .EmergencyAmbulanceID.Value}\">Развернуть</label></div>");
                    sb.AppendLine("<br/>");
                }
            }
            else
            {
                sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('emergencyAmbulance', '{emergencyAmbulance.EmergencyAmbulanceID.Value}', '{UseNewDoctorDiaryForm}');\"></input><label id=\"hideLabel-{emergencyAmbulance.EmergencyAmbulanceID.Value}\">Печать</label></div>");
                sb.AppendLine("<br/>");

            }
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr id=\"status\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
            sb.AppendLine(string.Format("<div id=\"emergencyAmbulance-{0}\" style=\"{1}\">", emergencyAmbulance.EmergencyAmbulanceID.Value, VisibilityExaminationContent));

            // Each detail line is emitted only when its field is not null. A card with no
            // complaint, no codes and no result shows just the doctor line.
            if (!emergencyAmbulance.Complaint.IsNull)
                sb.AppendLine("<strong>Жалобы:&nbsp;&nbsp;</strong>" + WebUtility.HtmlEncode(emergencyAmbulance.Complaint.Value) + "</br>");

            // The code is printed with the diagnosis text. If the diagnosis field object is null,
            // the null-conditional falls back to an empty string, leaving the code followed by a
            // space.
            if (!emergencyAmbulance.Mkb.IsNull)
                sb.AppendLine("<strong>Диагноз:&nbsp;&nbsp;</strong>" + WebUtility.HtmlEncode(emergencyAmbulance.Mkb.Value) + " " + WebUtility.HtmlEncode(emergencyAmbulance.Diagnosis?.Value ?? string.Empty) + "</br>");

            // The secondary code and diagnosis follow the same pattern, with the same empty-string
            // fallback.
            if (!emergencyAmbulance.SecondMkb.IsNull)
                sb.AppendLine("<strong>Сопутствующий диагноз:&nbsp;&nbsp;</strong>" + WebUtility.HtmlEncode(emergencyAmbulance.SecondMkb.Value) + " " + WebUtility.HtmlEncode(emergencyAmbulance.SecondDiagnosis?.Value ?? string.Empty) + "</br>");

            // The visit result is printed through its two-argument ToString with null for both
            // arguments, and is not HTML-encoded.
            if (!emergencyAmbulance.VisitResult.IsNull)
                sb.AppendLine("<strong>Результат:&nbsp;&nbsp;</strong>" + emergencyAmbulance.VisitResult.ToString(null, null) + "</br>");

            // The doctor row is written inside the content div, so it is hidden together with the
            // details when the block is collapsed.
            sb.AppendLine("<tr id=\"operationPost\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
            // The doctor value is encoded but not null-checked, unlike the optional fields above.
            sb.AppendLine("<strong>Врач: </strong>" + WebUtility.HtmlEncode(emergencyAmbulance.Doctor.Value) + " _______________</br>");
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("</table>");
            sb.AppendLine("<br>");
            sb.AppendLine("</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Renders a surgical operation protocol. When a summary epicrisis text exists, its
        /// converted HTML replaces every detail line. Otherwise the method lists the start and end
        /// times, type, anaesthesia, the service performed, extra services, implants, complications
        /// and the signatures of participants.
        /// </summary>
        public string GetSurgicalOperationContent(SURGICAL_OPERATION operation, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            string VisibilityExaminationContent = "display:";
            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
            {
                VisibilityExaminationContent = "display:none";
            }

            StringBuilder sb = new StringBuilder();
            // Outer class selection follows the same rule as the other two blocks, keyed on the
            // operation's medical record id.
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
            {
                sb.AppendLine(string.Format("<div class=\"printstyle\" id=\"operation-{0}\">", operation.MedicalRecordID.Value));
            }
            else
            {
                sb.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"operation-{0}\">", operation.MedicalRecordID.Value));
            }
            sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
            sb.AppendLine("<tr id=\"header\">");
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\"></td>");
            sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            sb.AppendLine("<strong>ПРОТОКОЛ ОПЕРАЦИИ</strong><br>");
            // The header date is the posting date, printed without a time.
            sb.AppendLine(operation.PostingDate.Value.ToString("dd.MM.yyyy") + "<br>");
            sb.AppendLine("</td>");
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    // The checkbox markup mirrors the other blocks and passes the operation prefix
                    // with the record id.
                    sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('operation', '{operation.MedicalRecordID.Value}', '{UseNewDoctorDiaryForm}');\" checked></input><label id=\"hideLabel-{operation.MedicalRecordID.Value}\" >Свернуть{"    "}</label></div>");
                    sb.AppendLine("<br/>");
                }
                else
                {
                    sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('operation', '{operation.MedicalRecordID.Value}', '{UseNewDoctorDiaryForm}');\"></input><label id=\"hideLabel-{operation.MedicalRecordID.Value}\">Развернуть</label></div>");
                    sb.AppendLine("<br/>");
                }
            }
            else
            {
                sb.AppendLine($"<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('operation', '{operation.MedicalRecordID.Value}', '{UseNewDoctorDiaryForm}');\"></input><label id=\"hideLabel-{operation.MedicalRecordID.Value}\">Печать</label></div>");
                sb.AppendLine("<br/>");

            }
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr id=\"status\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
            // Everything below, including the signature row, sits inside this div and inherits its
            // visibility style.
            sb.AppendLine(string.Format("<div id=\"operation-{0}\" style=\"{1}\">", operation.MedicalRecordID.Value, VisibilityExaminationContent));

            // The epicrisis path is taken only when the epicrisis object exists and its text is
            // not null. Its output is appended with no signatures.
            if (operation.HospitalSummaryEpicris != null &&!(operation.HospitalSummaryEpicris.EpicrisText.IsNull))
            {
                string epicrisis = ConvertJsonToHtml(operation.HospitalSummaryEpicris.EpicrisText.Value);
                sb.AppendLine(epicrisis);
            }
            else
            {
                // Without a begin time, only the posting date is shown. Otherwise the time-of-day
                // part of the begin time is added to the posting date. For example, a posting date
                // at midnight plus a begin time of 14:30 prints that day at 14:30. A posting date
                // that carries its own time would have both times added.
                if (operation.BeginTime.IsNull)
                {
                    sb.AppendLine(string.Format("<strong>Начало:&nbsp;</strong>{0:dd.MM.yyyy}</br>",
                        operation.PostingDate.Value));
                }
                else
                {
                    sb.AppendLine(string.Format("<strong>Начало:&nbsp;</strong>{0:dd.MM.yyyy HH:mm}</br>",
                        operation.PostingDate.Value + operation.BeginTime.Value.TimeOfDay));
                }
                // The end line appears only when an out date exists. It is formed the same way,
                // from the out date plus the end time's time of day.
                if (!operation.DateOut.IsNull)
                {
                    if (operation.EndTime.IsNull)
                    {
                        sb.AppendLine(string.Format("<strong>Конец:&nbsp;&nbsp;</strong>{0:dd.MM.yyyy}</br>",
                            operation.DateOut.Value));
                    }
                    else
                    {
                        sb.AppendLine(string.Format("<strong>Конец:&nbsp;&nbsp;</strong>{0:dd.MM.yyyy HH:mm}</br>",
                            operation.DateOut.Value + operation.EndTime.Value.TimeOfDay));
                    }
                }

                // Type and anaesthesia go through their two-argument ToString. The operation line
                // joins the service code and name with a space.
                sb.AppendLine("<strong>Тип операции: </strong>" + operation.TypeOperation.ToString(null, null) + "</br>");
                sb.AppendLine("<strong>Вид анестезии: </strong>" + operation.AnastesiaType.ToString(null, null) + "</br>");
                sb.AppendLine("<strong>Операция: </strong>" + operation.Research.Code.Value + " " + operation.Research.Name.Value + "</br>");

                // Each extra-services, implants and complications section is printed only when its
                // collection is non-empty. Each item is on its own indented line.
                if (operation.AccompanyingServices.Count > 0)
                {
                    sb.AppendLine("<strong>Дополнительные услуги:</strong></br>");
                    foreach (ACCOMPANYING_SERVICE accService in operation.AccompanyingServices)
                        sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;- " + accService.MedicalService.Name.Value + "</br>");
                }

                if (operation.SurgicalOperationExtensionLinks.Count > 0)
                {
                    sb.AppendLine("<strong>Импланты:</strong></br>");
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK iList in operation.SurgicalOperationExtensionLinks)
                        sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;- " + iList.DisplayName + "</br>");
                }

                if (operation.AfterreffectOperations.Count > 0)
                {
                    sb.AppendLine("<strong>Осложнения:</strong></br>");
                    foreach (AFTERREFFECT_OPERATION surAfter in operation.AfterreffectOperations)
                    {
                        // The first character of the complication name is upper-cased and the rest
                        // kept. For example, "bleeding" becomes "Bleeding". An empty name makes
                        // the index at zero throw.
                        string complication = char.ToUpper(surAfter.PostoperativeComplications.Name.Value[0]) + surAfter.PostoperativeComplications.Name.Value.Substring(1);
                        sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;- " + complication + "</br>");
                    }
                }

                sb.AppendLine("<tr id=\"operationPost\">");
                sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");

                // When participants are recorded, each gets a line with their surgeon type and
                // post. The head-of-division or doctor fallback is used only when there are none.
                if (operation.ParticipatedOperations.Count > 0)
                {
                    foreach (PARTICIPATED_OPERATION pOperation in operation.ParticipatedOperations)
                        sb.AppendLine("<strong>" + pOperation.SurgeonType.ToString(null, null) + ": </strong>" + pOperation.Post.DisplayName + "  _______________</br>");
                }
                else if (BaseObject.Equals(operation.Post, operation.Post.Division.Post))
                    sb.AppendLine("<strong>Зав.отделением: </strong>" + operation.Post.DisplayName + " _______________</br>");
                else
                    sb.AppendLine("<strong>Врач: </strong>" + operation.Post.DisplayName + " _______________</br>");

                sb.AppendLine("</td>");
                sb.AppendLine("</tr>");
            }

            sb.AppendLine("</div>");
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            sb.AppendLine("</table>");
            sb.AppendLine("<br>");
            sb.AppendLine("</div>");

            return sb.ToString();
        }
    }
}
