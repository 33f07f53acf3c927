/*
 * Builds an HTML fragment that shows one physiotherapy referral as a bordered table with three
 * columns. The header row puts the title and posting date between two empty side cells. The body
 * row lists the patient, the start date, the diagnosis, the procedure and the optional details.
 * The last row names the doctor's post. Free text from the referral goes through
 * EncodeReferralText, while dates, counts and the yes/no flag are formatted directly.
 */
using AKUZ.Entities;
using PriteTra.Common;
using System;
using System.Linq;
using System.Net;
using System.Text;
using VCLib.Common;

namespace AKUZ.Server
{
    internal partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Convert.ToString gives an empty string for null, and HtmlEncode then escapes characters
        /// such as &lt;, &amp; and quotes. A value like "A&lt;B" is written as "A&amp;lt;B", so
        /// referral text shows as text rather than markup.
        /// </summary>
        private static string EncodeReferralText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        public string GetPhysicalTherapyRefferal(PHYSICAL_THERAPY_REFERRAL physioTherapyRefferal
           , POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // The whole table is gathered in one builder and returned as one string, so the caller
            // gets a complete fragment it can embed.
            StringBuilder html = new StringBuilder();

            html.AppendLine("<table class=\"tableObject\" border=\"1\">");

            // Header    
            html.AppendLine("<tr id=\"header\">");

            // Each side cell is 20% wide, which leaves about 60% for the centered title. Both side
            // cells stay empty.
            html.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");

            html.AppendLine("</td>");

            html.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            html.AppendLine("<strong>НАПРАВЛЕНИЕ НА ФИЗИОТЕРАПИЮ</strong><br>");
            // The format string prints day, month and four-digit year separated by dots.
            // PostingDate is read without a null check.
            html.AppendLine(physioTherapyRefferal.PostingDate.Value.ToString("dd.MM.yyyy") + "<br>");
            html.AppendLine("</td>");

            html.AppendLine("<td style=\"width: 20%; padding-right: 5; padding-top: 5;\">");

            html.AppendLine("</td>");

            html.AppendLine("</tr>"); // Header End

            // Body            
            html.AppendLine("<tr id=\"physicalTherapyRefferal\">");
            html.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
            html.AppendLine("<strong>Пациент: </strong>" + EncodeReferralText(physioTherapyRefferal.AmbulanceEvent.AmbulanceCard.Patient.cFIO) + "<br>");
            html.AppendLine("<strong>Назначено с: </strong>" + physioTherapyRefferal.DateFrom.Value.ToString("dd.MM.yyyy") + "<br>");
            html.AppendLine("<strong>Направлен по заболеванию: </strong>");
            // The diagnosis label is always written, but its value only when Mkb is not null.
            // Append keeps the value on the same line as the label.
            if (!physioTherapyRefferal.Mkb.IsNull)
                html.Append(EncodeReferralText(physioTherapyRefferal.Mkb.Value) + "<br>");
            html.AppendLine("<strong>Процедура:</strong> " + EncodeReferralText(physioTherapyRefferal.MedicalService.DisplayName) + "<br>");
            // Each optional field writes its label only when the value is present. Wrapped values
            // are tested with IsNull, and lookup objects are compared with null.
            if (!physioTherapyRefferal.Drug.IsNull)
                html.AppendLine(string.Format("<strong>Препарат:</strong> {0}<br>", EncodeReferralText(physioTherapyRefferal.Drug.Value)));
            if (physioTherapyRefferal.PaymentType != null)
                html.AppendLine("<strong>Вид оплаты:</strong> " + EncodeReferralText(physioTherapyRefferal.PaymentType.DisplayName) + "<br>");
            if (physioTherapyRefferal.PrgDevice != null)
                html.AppendLine("<strong>Аппарат:</strong> " + EncodeReferralText(physioTherapyRefferal.PrgDevice.DisplayName) + "<br>");
            if (physioTherapyRefferal.Resource != null)
                html.AppendLine("<strong>Ресурс:</strong> " + EncodeReferralText(physioTherapyRefferal.Resource.DisplayName) + "<br>");
            if (!physioTherapyRefferal.Methodology.IsNull)
                html.AppendLine("<strong>Методика:</strong> " + EncodeReferralText(physioTherapyRefferal.Methodology.Value) + "<br>");
            // Count and duration are numbers, so they are not encoded. ProcedureDuration is
            // followed by "мин." (minutes).
            html.AppendLine(string.Format("<strong>Количество:</strong> {0}<br>", physioTherapyRefferal.ProcedureCount.Value));
            // The boolean is shown as "да" or "нет", meaning yes or no.
            html.AppendLine("<strong>Допускается перенос дней:</strong> " + (physioTherapyRefferal.IsResheduleDays.Value ? "да" : "нет") + "<br>");
            html.AppendLine(string.Format("<strong>Продолжительность процедуры:</strong> {0} мин.<br>", physioTherapyRefferal.ProcedureDuration.Value));
            if (!physioTherapyRefferal.Dosage.IsNull)
                html.AppendLine("<strong>Дозировка:</strong> " + EncodeReferralText(physioTherapyRefferal.Dosage.Value) + " <br>");
            if (physioTherapyRefferal.InfluenceArea != null)
                html.AppendLine("<strong>Область воздействия:</strong> " + EncodeReferralText(physioTherapyRefferal.InfluenceArea.DisplayName) + "<br>");
            // Unlike the optional lookups above, the frequency lookup is dereferenced without a
            // null check.
            html.AppendLine("<strong>Периодичность:</strong> " + EncodeReferralText(physioTherapyRefferal.AppointmentsFrequencyDictionary.DisplayName) + "<br>");
            if (!physioTherapyRefferal.Comment.IsNull)
                html.AppendLine("<strong>Комментарий:</strong> " + EncodeReferralText(physioTherapyRefferal.Comment.Value) + "<br>");
            html.Append("<br>");
            html.AppendLine("</tr>");
            html.AppendLine("</td>"); // Body End

            html.AppendLine("<tr id=\"AuthorInfo\">");
            html.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
            // The author row shows the display name of the referral's Post, again with no null
            // check.
            html.AppendLine("<strong>Врач: </strong>" + EncodeReferralText(physioTherapyRefferal.Post.DisplayName) + ";");
            html.AppendLine("</tr>");
            html.AppendLine("</td>"); // Footer                                    
            html.AppendLine("</table>");
            html.AppendLine("<br>");
            return html.ToString();
        }
    }
}
