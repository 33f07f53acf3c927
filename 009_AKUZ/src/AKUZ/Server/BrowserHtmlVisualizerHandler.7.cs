/*
 * Builds the HTML for one oncology first-diagnosis notification in the doctor diary and returns it
 * as a string. An outer div, identified by the medical record ID, wraps a bordered table. The
 * header row holds the title, the post name, a date and a checkbox that calls the page's
 * printStyle script. The status row holds a div of labelled fields that is hidden or shown by the
 * form flags. Text taken from the record goes through EncodeNotificationText, while dates and the
 * tumor number are inserted as they are.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using System;
using System.Net;
using System.Text;

namespace AKUZ.Server
{
    internal partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// HTML-encodes the string form of any value so that characters such as &lt; or &amp; in
        /// record data show as text rather than markup. A null value returns null, which the later
        /// string concatenation renders as nothing.
        /// </summary>
        private static string EncodeNotificationText(object value)
        {
            return value == null ? null : WebUtility.HtmlEncode(value.ToString());
        }
        public string GetOnkoFirstDiagnosNotification(ONK_FIRST_PATIENT_DIAG_NOTIFICATION notification, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // The empty "display:" value leaves the details div shown. Only the new diary form
            // with examination content switched off hides it, so the old form always shows the
            // details.
            string visible = "display:";
            if ((UseNewDoctorDiaryForm)&&(!ExaminationContentVisible))
            {            
                visible = "display:none";
            }
            
            StringBuilder R = new StringBuilder();

            // The outer div is printstyle only when the new form is in use with content visible,
            // and nonprintstyle otherwise. Its id, notification-{record ID}, carries the same ID
            // that the checkbox passes to printStyle.
            if (UseNewDoctorDiaryForm && ExaminationContentVisible)
            {
               R.AppendLine(string.Format("<div class=\"printstyle\" id=\"notification-{0}\">", notification.MedicalRecordID.Value));
            }
            else
            {
               R.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"notification-{0}\">", notification.MedicalRecordID.Value));
            }
            R.AppendLine("<table class=\"tableObject\" border=\"1\">");
            R.AppendLine("<tr id=\"header\">");
            R.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\"></td>");
            R.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            R.AppendLine("<strong>ИЗВЕЩЕНИЕ О БОЛЬНОМ С ВПЕРВЫЕ В ЖИЗНИ УСТАНОВЛЕННЫМ ДИАГНОЗОМ ЗНО</strong><br>");
            R.AppendLine(EncodeNotificationText(notification.Post.DisplayName) + "<br>");
            // The header date falls back to RecordDate when PostingDate is null. It uses the fixed
            // dd.MM.yyyy pattern, so day and month always have two digits.
            string postingDateOrRecordDate = notification.PostingDate.IsNull ? notification.RecordDate.Value.ToString("dd.MM.yyyy") : notification.PostingDate.Value.ToString("dd.MM.yyyy");
            R.AppendLine(postingDateOrRecordDate + "<br>");
            R.AppendLine("</td>");
            R.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            
            // Gives three checkbox variants. The new form with content visible gets a pre-checked
            // box labelled to collapse. The new form with content hidden gets an unchecked box
            // labelled to expand. The old form gets an unchecked box labelled for printing. Each
            // variant passes the record ID twice and UseNewDoctorDiaryForm as {1}, which a bool
            // formats as True or False inside the script call.
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    R.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('notification', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть     </label></div>", 
                        notification.MedicalRecordID.Value
                        , UseNewDoctorDiaryForm, notification.MedicalRecordID.Value));
                    R.AppendLine("<br/>");
                }
                else
                {
                    R.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('notification', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>", notification.MedicalRecordID.Value
                        , UseNewDoctorDiaryForm, notification.MedicalRecordID.Value));
                    R.AppendLine("<br/>");
                }
            }
            else
            {
                R.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('notification', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", notification.MedicalRecordID.Value
                    , UseNewDoctorDiaryForm, notification.MedicalRecordID.Value));
                R.AppendLine("<br/>");
            }

            R.AppendLine("</td>");
            R.AppendLine("</tr>");

            R.AppendLine($"<tr id=\"status\">");
            R.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

            // The operation-{record ID} div receives the display style chosen at the start, so
            // this block is the part that collapses.
            R.AppendLine($"<div id=\"operation-{notification.MedicalRecordID.Value}\" style=\"{visible}\">");

            R.AppendLine("<strong>Адрес и название учреждения, в котором заполнено извещение:</strong> " + EncodeNotificationText(notification.LpuFrom.NameFull.Value) + " " + EncodeNotificationText(notification.LpuFrom.AddressString.Value) + "</br>");
            R.AppendLine("<strong>Извещение направлено в </strong>" + EncodeNotificationText(notification.LpuTo.DisplayName) + "</br>");
            // These dates use ToShortDateString, so their format follows the current culture,
            // unlike the fixed header pattern.
            R.AppendLine("<strong>Дата первого обращения в медицинское учреждение (любое) по поводу данного заболевания:</strong> " + notification.FirstTreatDate.ToShortDateString() + "</br>");
            R.AppendLine("<strong>Дата установления диагноза:</strong> " + notification.DiagDate.ToShortDateString() + "</br>");
            R.AppendLine($"<strong>Порядковый номер данной злокачественной опухоли у данного больного:</strong> {notification.TumorNumber.Value}</br>");
            R.AppendLine("<strong>Локализация опухоли:</strong> " + EncodeNotificationText(notification.LocalizationMKB.Value) + "</br>");
            R.AppendLine("<strong>Морфологический тип опухоли:</strong> " + EncodeNotificationText(notification.MorphologyType.DisplayName) + "</br>");
            // Prefixes each TNM component with its letter unless the stored value already contains
            // that letter. For example, Tumor "2", Nodus "N1" and Metastasis "0" give "T2 N1 M0 "
            // with a trailing space. Starting from null works because += treats a null string as
            // empty.
            string TNMString = null;
            if (notification.Tumor.Value.Contains("T"))
                TNMString += notification.Tumor.Value + " ";
            else
                TNMString += "T" + notification.Tumor.Value + " ";

            if (notification.Nodus.Value.Contains("N"))
                TNMString += notification.Nodus.Value + " ";
            else
                TNMString += "N" + notification.Nodus.Value + " ";

            if (notification.Metastasis.Value.Contains("M"))
                TNMString += notification.Metastasis.Value + " ";
            else
                TNMString += "M" + notification.Metastasis.Value + " ";

            R.AppendLine("<strong>Стадия опухолевого процесса по системе TNM:</strong> " + EncodeNotificationText(TNMString) + " </br>");
            R.AppendLine("<strong>Стадия опухолевого процесса:</strong> " + EncodeNotificationText(notification.TumorProcessStage.DisplayName) + "</br>");
            // Only the metastasis localization reference is null-checked, and its line is skipped
            // when it is null. The other references here are dereferenced directly.
            if (notification.MetastasisLocalization != null)
            {
                R.AppendLine("<strong>Локализация отдаленных метастазов:</strong> " + EncodeNotificationText(notification.MetastasisLocalization.DisplayName) + "</br>");
            }

            R.AppendLine("<strong>Метод подтверждения диагноза:</strong> " + EncodeNotificationText(notification.DiagnosisConfirmMethod.DisplayName) + "</br>");
            R.AppendLine("<strong>Обстоятельства выявления опухоли: </strong>" + EncodeNotificationText(notification.TumorDetectionCondition.DisplayName) + "</br>");
            R.AppendLine("<strong>В какое медицинское учреждение направлен больной:</strong> " + EncodeNotificationText(notification.PatientTo.DisplayName) + "</br>");

            // Applies the same PostingDate-or-RecordDate fallback as the header, but in short date
            // format.
            if (!notification.PostingDate.IsNull)
            {
                R.AppendLine("<strong>Дата заполнения извещения:</strong> " + notification.PostingDate.ToShortDateString() + "</br></br>");
            }
            else
            {
                R.AppendLine("<strong>Дата заполнения извещения:</strong> " + notification.RecordDate.ToShortDateString() + "</br></br>");
            }
            // Fills the doctor name and phone field with the post's display name, the same value
            // shown under the title.
            R.AppendLine("<strong>Фамилия, инициалы, телефон врача, заполнившего извещение:</strong> " + EncodeNotificationText(notification.Post.DisplayName) + "</br>");
            R.AppendLine("</div>");

            R.AppendLine("</td>");
            R.AppendLine("</tr>");
            R.AppendLine("</table>");

            R.AppendLine("<br>");

            // Closes the outer printstyle or nonprintstyle div opened before the table.
            R.AppendLine("</div>");
            return R.ToString();
        }
    }
}
