/*
 * Builds the browser HTML for one anesthesia care card and returns it as a string. The header row
 * holds edit and delete links for permitted posts, the title and date, and a checkbox that calls
 * the client-side printStyle function to collapse, expand or print the card. The body block shows
 * patient data, the operation and anesthesia durations, equipment, and a timeline table. Each
 * column of that table is one parameter entry, ordered by posting date. Measurement rows are
 * filled from per-row lists, and drug rows are filled from per-drug maps keyed by time that are
 * padded so every row has one cell per column.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using VCLib.Tools;
using PriteTra;
using PriteTra.Calculation;
using PriteTra.Common;
using PriteTra.Common.Exceptions;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Module.Medstat;
using PriteTra.Module.Medstat.Entities;
using AKUZ.Entities;
using VCLib.Tools.Improvement;
using PriteTra.Framework;

namespace AKUZ.Server
{
    partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Only UseNewDoctorDiaryForm and ExaminationContentVisible change the output below; they
        /// choose the wrapper class, the checkbox variant and whether the body block starts hidden.
        /// </summary>
        public string GetAnasthesiologicalCardContent(ANESTHESIOLOGICAL_CARE_CARD anesthesiaCard, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary,bool ExaminationContentVisible, bool UseNewDoctorDiaryForm)
        {
            // "display:" with no value leaves the body block visible; it becomes "display:none"
            // only when the new diary form is used and the content is collapsed.
            var visibleStyle = "display:";
            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
            {
                visibleStyle = "display:none";
            }
            StringBuilder str = new StringBuilder();
            // The non-short-circuit & on two bools gives the same result as &&. The wrapper is
            // marked "printstyle" only when the new form is expanded; every other case gets
            // "nonprintstyle".
            if (UseNewDoctorDiaryForm&ExaminationContentVisible)
            {
                str.AppendLine(string.Format("<div class=\"printstyle\" id=\"anesthesiaCard-{0}\">", anesthesiaCard.MedicalRecordID.Value));
            }
            else
            {
                str.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"anesthesiaCard-{0}\">", anesthesiaCard.MedicalRecordID.Value));
            }
            str.AppendLine("<table class=\"tableObject\" border=\"1\">");
            str.AppendLine("<tr id=\"header\">");
            str.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
            // Edit and delete links appear only when the viewer's post is the card's own post or
            // the post set on that post's division. Each href packs the entity type, the action
            // and the record id, separated by pipes.
            if (currentPost.Equals(anesthesiaCard.Post) || currentPost.Equals(anesthesiaCard.Post.Division.Post))
            {
                str.AppendLine(string.Format("<a class =\"ultranonprint\" href=\"{0}|EDIT|{1}\">Редактировать</a><br>", "AKUZ.ANESTHESIOLOGICAL_CARE_CARD", anesthesiaCard.MedicalRecordID.Value));
                str.AppendLine(string.Format("<a class =\"ultranonprint\" href=\"{0}|DELETE|{1}\">Удалить</a><br>", "AKUZ.ANESTHESIOLOGICAL_CARE_CARD", anesthesiaCard.MedicalRecordID.Value));
            }
            str.AppendLine("</td>");

            str.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            str.AppendLine("<strong>КАРТА ПРОВЕДЕНИЯ АНАСТЕЗИОЛОГИЧЕСКОГО ПОСОБИЯ</strong><br>");
            // The title cell shows only the date part of PostingDate, formatted day.month.year.
            str.AppendLine(((DateTime)anesthesiaCard.PostingDate.Value).ToString("dd.MM.yyyy") + "<br><br>");
            str.AppendLine("</td>");

            str.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            // There are three checkbox variants. With the new form expanded, the box is checked
            // and labelled "Свернуть". With the new form collapsed, it is unchecked and labelled
            // "Развернуть". With the old form, it is unchecked and labelled "Печать". Every
            // variant passes the record id and the form flag, formatted as True or False, to
            // printStyle and labels the control hideLabel-{id}.
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    str.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('anesthesiaCard', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть     </label></div>", anesthesiaCard.MedicalRecordID.Value, UseNewDoctorDiaryForm,anesthesiaCard.MedicalRecordID.Value));
                    str.AppendLine("<br/>");
                }
                else
                {
                    str.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('anesthesiaCard', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>", anesthesiaCard.MedicalRecordID.Value, UseNewDoctorDiaryForm, anesthesiaCard.MedicalRecordID.Value));
                    str.AppendLine("<br/>");
                }
            }
            else
            {
                str.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('anesthesiaCard', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", anesthesiaCard.MedicalRecordID.Value, UseNewDoctorDiaryForm, anesthesiaCard.MedicalRecordID.Value));
                str.AppendLine("<br/>");
            }
            str.AppendLine("</td>");
            str.AppendLine("</tr>");

            str.AppendLine("<tr id=\"status\">");
            str.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

            // This div, with id operation-{id}, is the block that visibleStyle hides; it wraps all
            // patient data and the timeline table down to the closing div near the end.
            str.AppendLine(string.Format("<div id=\"operation-{0}\" style=\"{1}\">", anesthesiaCard.MedicalRecordID.Value, visibleStyle));
            // The patient name is HTML-encoded. Weight and height print "-" when null; both values
            // are cast to object so that each branch of the conditional has a common type with the
            // "-" string.
            str.AppendLine("<strong>Фамилия, имя, отчество (при наличии):</strong> " + WebUtility.HtmlEncode(Convert.ToString(anesthesiaCard.PatientBase.cFIO)) + "<br>");
            str.AppendLine(string.Format("<strong>Масса тела:</strong> {0} кг, <strong>рост:</strong> {1} см.<br>", (anesthesiaCard.Weight.IsNull) ? "-" : (object)anesthesiaCard.Weight.Value, (anesthesiaCard.Height.IsNull) ? "-" : (object)anesthesiaCard.Height.Value));
            // When the blood group, Rhesus or Kell reference is absent, "-" is printed. Kell text
            // comes from GetAttributeAsString rather than a Name property.
            str.AppendLine("<strong>Группа крови: </strong>" + ((anesthesiaCard.BloodGroup != null) ? anesthesiaCard.BloodGroup.Name.Value : "-"));
            str.Append("&nbsp;<strong>резус-принадлежность:</strong> " + ((anesthesiaCard.Rhesus_factor != null) ? anesthesiaCard.Rhesus_factor.Name.Value : "-") + " ");
            str.Append("&nbsp;<strong>антиген K1 системы Kell:</strong> " + ((anesthesiaCard.CellanoGroup != null) ? anesthesiaCard.GetAttributeAsString(ANESTHESIOLOGICAL_CARE_CARD.sichCellanoGroup) : "-") + "; ");
            str.AppendLine("<br>");
            // The operation display name is HTML-encoded before it is written into the block.
            str.AppendLine("<strong>Название оперативного вмешательства (операции):</strong> " + WebUtility.HtmlEncode(Convert.ToString(anesthesiaCard.Operations.DisplayName)) + "<br>");
            // Hours and minutes start at zero, so a null duration prints as "0 часов 0 минут".
            double durationHours = 0;
            double durationMinutes = 0;
            if (!anesthesiaCard.OperationDuration.IsNull)
            {
                try
                {
                    // The duration is stored in seconds. Dividing by 3600 gives fractional hours,
                    // and the fraction times 0.6 times 100 (that is, times 60) gives minutes. For
                    // example, 5400 s becomes 1.5 h, which prints as 1 hour 30 minutes.
                    durationHours = anesthesiaCard.OperationDuration.Value / (double)3600;
                    durationMinutes = Math.Round((durationHours - Math.Truncate(durationHours)) * 0.6 * 100);
                    // Rounding can reach 60. For example, 7199 s is 1.99972 h, and 0.99972 × 60
                    // rounds to 60, so the result is carried to 2 hours 0 minutes.
                    if (durationMinutes == 60) { durationHours = Math.Truncate(durationHours) + 1; durationMinutes = 0; }
                }
                catch
                {

                }
            }
            // Math.Truncate prints only whole hours; after a carry, durationHours is already
            // whole.
            str.AppendLine(string.Format("<strong>Длительность операции:</strong> {0} часов {1} минут;", Math.Truncate(durationHours), durationMinutes));
            // The counters are reset so that a null anesthesia duration prints zeros instead of
            // repeating the operation duration.
            durationHours = 0;
            durationMinutes = 0;
            if (!anesthesiaCard.AnesthesiaDuration.IsNull)
            {
                try
                {
                    // The anesthesia duration uses the same seconds-to-hours-and-minutes
                    // conversion and the same 60-minute carry as the operation duration above.
                    durationHours = anesthesiaCard.AnesthesiaDuration.Value / (double)3600;
                    durationMinutes = Math.Round((durationHours - Math.Truncate(durationHours)) * 0.6 * 100);
                    if (durationMinutes == 60) { durationHours = Math.Truncate(durationHours) + 1; durationMinutes = 0; }
                }
                catch
                {

                }
            }
            str.Append(string.Format(" <strong>анестезиологического пособия:</strong> {0} часов {1} минут;<br>", Math.Truncate(durationHours), durationMinutes));
            // Machine and breathing-circuit texts print "-" when null and are HTML-encoded
            // otherwise.
            str.AppendLine("<strong>Наркозный аппарат (производитель, марка):</strong> " + ((anesthesiaCard.AnesthesiaMachine.IsNull) ? "-" : WebUtility.HtmlEncode(Convert.ToString(anesthesiaCard.AnesthesiaMachine.Value))) + "<br>");
            str.AppendLine("<strong>Дыхательный контур:</strong> " + ((anesthesiaCard.BreathingCircuit.IsNull) ? "-" : WebUtility.HtmlEncode(Convert.ToString(anesthesiaCard.BreathingCircuit.Value))) + "<br>");
            str.AppendLine("<table class=\"tablePrintBorder\" style=\"border-collapse: collapse; table-layout:auto; width:100%;\">");
            // The parameter collection is sorted in place by posting date. The header columns,
            // every row list and the later padding loop all iterate it in this order.
            anesthesiaCard.AnesthesiologicalCareParameters.Sort(new PathsList(ANESTHESIOLOGICAL_CARE_PARAMETER.siaPostingDate));
            // Holds one list per measurement row. The order of the keys does not matter, because
            // the rows are written out later by explicit key.
            Dictionary<string, List<string>> parameters = new Dictionary<string, List<string>>();
			parameters.Add("O2", new List<string>());
			parameters.Add ("NO2", new List<string> ());
			parameters.Add ("SpO2", new List<string> ());
			parameters.Add ("CO2", new List<string> ());
			parameters.Add ("CVD", new List<string> ());
			parameters.Add ("CHDD", new List<string> ());
            parameters.Add("AD", new List<string>());
			parameters.Add ("CHSS", new List<string> ());
			parameters.Add ("Temperature", new List<string> ());
			parameters.Add ("op_stage", new List<string> ());
			parameters.Add ("anest_stage", new List<string> ());
			parameters.Add ("breath_character", new List<string> ());
			parameters.Add ("vent_param", new List<string> ());
			parameters.Add ("diuresis", new List<string> ());
			// These three maps hold inhaled, bolus and drip drugs. Each maps a drug name to its
			// doses, and the doses are keyed by posting date. Using SortedDictionary means a drug
			// row's cells come out in time order, which matches the sorted columns.
			Dictionary<string, SortedDictionary<DateTime, string>> inhalationalAnestheticsParamet = new Dictionary<string, SortedDictionary<DateTime, string>>();
			Dictionary<string, SortedDictionary<DateTime, string>> intravenousBolusParamet = new Dictionary<string, SortedDictionary<DateTime, string>>();
			Dictionary<string, SortedDictionary<DateTime, string>> intravenousDripParamet = new Dictionary<string, SortedDictionary<DateTime, string>>();
			str.AppendLine ("<tr>");
			str.AppendLine ("<td>Дата, время</td>");
			// Each entry adds one HH:mm header cell and appends exactly one value to every list,
			// with "--" for null fields. This keeps every measurement row the same length as the
			// header.
			foreach (ANESTHESIOLOGICAL_CARE_PARAMETER parameter in anesthesiaCard.AnesthesiologicalCareParameters)
			{
				str.AppendLine ("<th>" + (parameter.PostingDate.Value).ToString ("HH:mm") + "</th>");
				if (!parameter.GasesO2.IsNull) {
					parameters ["O2"].Add (parameter.GasesO2.Value.ToString());
				} else {
					parameters ["O2"].Add ("--");
				}
				if (!parameter.GasesN2O.IsNull) {
					parameters ["NO2"].Add (parameter.GasesN2O.Value.ToString());
				} else {
					parameters ["NO2"].Add ("--");
				}
				if (!parameter.SpO2.IsNull) {
					parameters ["SpO2"].Add (parameter.SpO2.Value.ToString());
				} else {
					parameters ["SpO2"].Add ("--");
				}
				if (!parameter.CO2.IsNull) {
					parameters ["CO2"].Add (parameter.CO2.Value.ToString());
				} else {
					parameters ["CO2"].Add ("--");
				}
				if (!parameter.CVD.IsNull) {
					parameters ["CVD"].Add (parameter.CVD.Value.ToString());
				} else {
					parameters ["CVD"].Add ("--");
				}
				if (!parameter.CHDD.IsNull) {
					parameters ["CHDD"].Add (parameter.CHDD.Value.ToString());
				} else {
					parameters ["CHDD"].Add ("--");
				}
				if (!parameter.CHSS.IsNull) {
					parameters ["CHSS"].Add (parameter.CHSS.Value.ToString());
				} else {
					parameters ["CHSS"].Add ("--");
				}
				if (!parameter.AD.IsNull) {
					parameters ["AD"].Add (parameter.AD.Value.ToString());
				} else {
					parameters ["AD"].Add ("--");
				}
				if (!parameter.Temperature.IsNull) {
					parameters ["Temperature"].Add (parameter.Temperature.Value.ToString());
				} else {
					parameters ["Temperature"].Add ("--");
				}
				if (!parameter.OperationStages.IsNull) {
					// The stage text and ventilation text are HTML-encoded, because they can be
					// free-form.
					parameters ["op_stage"].Add (WebUtility.HtmlEncode(parameter.OperationStages.Value.ToString()));
				} else {
					parameters ["op_stage"].Add ("--");
				}
				if (!parameter.AnastesiaStage.IsNull) {
					// Only the first two characters of the stage attribute text are shown.
					// Substring(0, 2) throws if that text is shorter than two characters.
					parameters ["anest_stage"].Add (parameter.GetAttributeAsString(ANESTHESIOLOGICAL_CARE_PARAMETER.sichAnastesiaStage).Substring (0, 2));
				} else {
					parameters ["anest_stage"].Add ("--");
				}
				if (!parameter.BreathingCharacteristics.IsNull) {
					// Breathing characteristics are cut to their first two characters in the same
					// way as the stage.
					parameters ["breath_character"].Add (parameter.GetAttributeAsString(ANESTHESIOLOGICAL_CARE_PARAMETER.sichBreathingCharacteristics).Substring (0, 2));
				} else {
					parameters ["breath_character"].Add ("--");
				}
				if (!parameter.ArtificialLungVentilationParameters.IsNull) {
					// Ventilation parameters are converted to a string before encoding, so any
					// stored value type is accepted.
					parameters ["vent_param"].Add (WebUtility.HtmlEncode(Convert.ToString(parameter.ArtificialLungVentilationParameters.Value)));
				} else {
					parameters ["vent_param"].Add ("--");
				}
				if (!parameter.Diuresis.IsNull) {
					parameters ["diuresis"].Add (parameter.Diuresis.Value.ToString ());
				} else {
					parameters ["diuresis"].Add ("--");
				}
				// The first dose seen for a drug name at a given posting date is kept, and later
				// doses with the same name and time are skipped. A new name starts its own sorted
				// map.
				foreach (INHALATIONAL_ANESTHETIC_PARAMETER od in parameter.InhalationalAnestheticParameters)
					if (inhalationalAnestheticsParamet.TryGetValue (od.Name.Value, out SortedDictionary<DateTime, string> value))
					{
						if (!value.TryGetValue (parameter.PostingDate.Value, out string valueEx))
							value.Add (parameter.PostingDate.Value, od.Volume.Value.ToString ());
					}
					else
					{
						SortedDictionary<DateTime, string> tmpDict = new SortedDictionary<DateTime, string> ();
						tmpDict.Add (parameter.PostingDate.Value, od.Volume.Value.ToString ());
						inhalationalAnestheticsParamet.Add (od.Name.Value, tmpDict);
					}
				// Bolus doses are grouped by drug name and time with the same keep-first rule.
				foreach (INTRAVENOUS_BOLUS_PARAMETER od in parameter.IntravenousBolusParameters)
					if (intravenousBolusParamet.TryGetValue (od.Name.Value, out SortedDictionary<DateTime, string> value))
					{
						if (!value.TryGetValue (parameter.PostingDate.Value, out string valueEx))
							value.Add (parameter.PostingDate.Value, od.Volume.Value.ToString ());
					}
					else
					{
						SortedDictionary<DateTime, string> tmpDict = new SortedDictionary<DateTime, string> ();
						tmpDict.Add (parameter.PostingDate.Value, od.Volume.Value.ToString ());
						intravenousBolusParamet.Add (od.Name.Value, tmpDict);
					}
				// Drip doses are grouped by drug name and time with the same keep-first rule.
				foreach (INTRAVENOUS_DRIP_PARAMETER od in parameter.IntravenousDripParameters)
					if (intravenousDripParamet.TryGetValue (od.Name.Value, out SortedDictionary<DateTime, string> value))
					{
						if (!value.TryGetValue (parameter.PostingDate.Value, out string valueEx))
							value.Add (parameter.PostingDate.Value, od.Volume.Value.ToString ());
					}
					else
					{
						SortedDictionary<DateTime, string> tmpDict = new SortedDictionary<DateTime, string> ();
						tmpDict.Add (parameter.PostingDate.Value, od.Volume.Value.ToString ());
						intravenousDripParamet.Add (od.Name.Value, tmpDict);
					}
			}
			// The header row closes here, after all columns have been added and all drug maps
			// collected.
			str.AppendLine ("</tr>");
			//предобработка для данных инг,болюс и капель препаратов
			foreach (ANESTHESIOLOGICAL_CARE_PARAMETER parameter in anesthesiaCard.AnesthesiologicalCareParameters)
			{
				foreach (SortedDictionary<DateTime, string> od in inhalationalAnestheticsParamet.Values) {
					//проверяем существует ли время(постановка) на анализируемом этапе у препарата
					if (!od.TryGetValue (parameter.PostingDate.Value, out string valueEx))
						od.Add (parameter.PostingDate.Value, "--");	
				}

				foreach (SortedDictionary<DateTime, string> od in intravenousBolusParamet.Values) {
					//проверяем существует ли время(постановка) на анализируемом этапе у препарата
					if (!od.TryGetValue (parameter.PostingDate.Value, out string valueEx))
						od.Add (parameter.PostingDate.Value, "--");	
				}
				foreach (SortedDictionary<DateTime, string> od in intravenousDripParamet.Values) {
					//проверяем существует ли время(постановка) на анализируемом этапе у препарата
					if (!od.TryGetValue (parameter.PostingDate.Value, out string valueEx))
						od.Add (parameter.PostingDate.Value, "--");	
				}
			}
			// Measurement rows are written in this fixed order, which differs from the order the
			// keys were added in. Each value is written unencoded except for the stage and
			// ventilation values, which were encoded when collected.
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left; width:80px;\">O²</th>");
			foreach (string gas in parameters["O2"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + gas + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left; width:80px;\">NO²</th>");
			foreach (string gas in parameters["NO2"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + gas + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left; width:80px;\">SpO²</th>");
			foreach (string spo2 in parameters["SpO2"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + spo2 + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">CO²</th>");
			foreach (string co2 in parameters["CO2"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + co2 + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			// The temperature row is written before the CVD row, whatever order the entries stored
			// them in.
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">t°</th>");
			foreach (string t in parameters["Temperature"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + t + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">ЦВД</th>");
			foreach (string cvd in parameters["CVD"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + cvd + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">ЧДД</th>");
			foreach (string chdd in parameters["CHDD"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + chdd + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">АД</th>");
			foreach (string ad in parameters["AD"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + ad + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">ЧСС</th>");
			foreach (string chss in parameters["CHSS"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + chss + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			// The anesthesia-stage row shows the two-character codes collected above.
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">Этап анастезиологического пособия</th>");
			foreach (string anestStage in parameters["anest_stage"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + anestStage + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">Этап операции</th>");
			foreach (string opStage in parameters["op_stage"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + opStage + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">Характеристика дыхания</th>");
			foreach (string breathChar in parameters["breath_character"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + breathChar + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			// The ventilation row repeats the already-encoded text of each entry.
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">Параметры искусственной вентиляции легких</th>");
			foreach (string vent in parameters["vent_param"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + vent + "</td>");
			}
			str.AppendLine ("</tr>");
			str.AppendLine ("<tr style=\"width:auto\">");
			str.AppendLine ("<th style=\"text-align:left;width:80px;\">Диурез</th>");
			foreach (string diuresis in parameters["diuresis"])
			{
				str.AppendLine ("<td style=\"text-align:center;\">" + diuresis + "</td>");
			}
			str.AppendLine ("</tr>");
			//ингаляционные анестетики
			if (inhalationalAnestheticsParamet.Count > 0) {
				str.AppendLine ("<tr style=\"width:auto;\">");
				str.AppendLine(string.Format("<th colspan=\"{0}\" style=\"text-align:left;\" >&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;Ингаляционный анестетик</th></tr>",anesthesiaCard.AnesthesiologicalCareParameters.Count+1));
				foreach (KeyValuePair<string, SortedDictionary<DateTime, string>> od in inhalationalAnestheticsParamet) {
					str.AppendLine ("<tr style=\"text-align:left;width:auto;\">");
					// Drug names are HTML-encoded. The dose cells that follow come from the padded
					// map, so each row has one cell per distinct posting date, in time order.
					str.AppendLine ("<td style=\"width:80px;\">" + WebUtility.HtmlEncode(od.Key) + "</td>");
					foreach (KeyValuePair<DateTime, string> t in od.Value)
					{
						str.AppendLine ("<td style=\"text-align:center;\">" + t.Value + "</td>");
					}
					str.AppendLine ("</tr>");
				}
			}
			//болюс
			if (intravenousBolusParamet.Count > 0) {
				str.AppendLine ("<tr style=\"width:auto;\">");
				str.AppendLine(string.Format("<th colspan=\"{0}\" style=\"text-align:left;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;в\\в болюсно</th></tr>",anesthesiaCard.AnesthesiologicalCareParameters.Count+1));
				foreach (KeyValuePair<string, SortedDictionary<DateTime, string>> od in intravenousBolusParamet) {
					str.AppendLine ("<tr style=\"text-align:left;width:auto;\">");
					str.AppendLine ("<td style=\"width:80px;\">" + WebUtility.HtmlEncode(od.Key) + "</td>");
					foreach (KeyValuePair<DateTime, string> t in od.Value)
					{
						str.AppendLine ("<td style=\"text-align:center;\">" + t.Value + "</td>");
					}
					str.AppendLine ("</tr>");
				}
			}
			//капельно
			if (intravenousDripParamet.Count > 0) {
				str.AppendLine ("<tr style=\"width:auto;\">");
				str.AppendLine(string.Format("<th colspan=\"{0}\" style=\"text-align:left;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;в\\в капельно</th></tr>",anesthesiaCard.AnesthesiologicalCareParameters.Count+1));
				foreach (KeyValuePair<string, SortedDictionary<DateTime, string>> od in intravenousDripParamet) {
					str.AppendLine ("<tr style=\"text-align:left;width:auto;\">");
					str.AppendLine ("<td style=\"width:80px;\">" + WebUtility.HtmlEncode(od.Key) + "</td>");
					foreach (KeyValuePair<DateTime, string> t in od.Value)
					{
						str.AppendLine ("<td style=\"text-align:center;\">" + t.Value + "</td>");
					}
					str.AppendLine ("</tr>");
				}
			}
			// This closes the timeline table that opened before the sort.
			str.AppendLine ("</table>");
            // The anesthesiologist name comes from the worker on the card's post and is
            // HTML-encoded.
            str.AppendLine("<br><strong>Анестезиолог:</strong> " + WebUtility.HtmlEncode(Convert.ToString(anesthesiaCard.Post.Worker.FIO.Value)) + "<br>");

            // These tags close, in order, the hidden-able body div, the status cell and row, the
            // outer table, and the wrapper div opened with the printstyle or nonprintstyle class.
            str.AppendLine("</div>");
            str.AppendLine("</td>");
            str.AppendLine("</tr>");
            str.AppendLine("</table>");
            str.AppendLine("<br>");
            str.AppendLine("</div>");
            // The caller receives the whole fragment as a single string.
            return str.ToString();
        }
    }
}
