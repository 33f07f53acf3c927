/*
 * Renders medical records as HTML fragments for a browser view. GetNurseExaminationString builds
 * one table for a nurse examination. Its header carries a show, hide or print checkbox. It walks
 * the examination's relationships and the same-day hospitalization referrals of its ambulance
 * event, and takes recipes from the caller. Each kind of route goes into its own buffer, and the
 * buffers are written under fixed headings, followed by the diagnosis and the signature lines.
 * ConvertJsonToHtml turns a JSON array of memo parts into HTML through a server process.
 * MemoPathsCollection lists the memo record attribute paths, including author, files, audio and
 * recipients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Database;
using PriteTra.Database.Interfaces;
using PriteTra.Expression;
using PriteTra.Expression.Lexems;
using PriteTra.Expression.Lexems.Operators;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Entities.Interfaces.Rights;
using VCLib.Entities.Rights;
using VCLib.Expressions;
using VCLib.Logging;
using VCLib.Server;
using VCLib.Tools;
using VCLib.Crypto;
using VCLib.Smev;
using VCLib.SDProcessing;
using AKUZ.Common.ExchangeLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Recipe.Common;
using PriteTra.Common.Collections.Tree;
using VCLib.WebApi;
using STOR.Server;
using STOR.Entities;
using POST = AKUZ.Entities.POST;
using Aspose.Words;
using System.Drawing.Imaging;

namespace AKUZ.Server
{
    partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Returns a self-contained HTML block for one nurse examination. IsLock swaps clickable
        /// OPEN links for plain text, currentPost filters repeated prescriptions and decides the
        /// teleconsultation wording, and a null recipesList simply leaves out the recipes section.
        /// </summary>
        public string GetNurseExaminationString(
                NURSE_MEDICAL_EXAMINATION nurseExamination,
                POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm,
                List<RECIPE_BASE> recipesList = null)
        {
            // An empty display value keeps the route and diagnosis blocks at their default
            // visibility. Only the new diary form with content collapsed hides them, through
            // display:none.
            string displayValue = "display:";
            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
            {
                displayValue = "display:none";
            }

            StringBuilder sb = new StringBuilder();
            // Both flags are evaluated here, with no short-circuit. The outer div gets the
            // printstyle class only when the new form shows content expanded, and nonprintstyle in
            // every other case. Its id carries the record id, which the header checkbox also
            // passes to printStyle.
            if (UseNewDoctorDiaryForm & ExaminationContentVisible)
            {
                sb.AppendLine(String.Format("<div class=\"printstyle\" id=\"outcome-{0}\">", nurseExamination.MedicalRecordID.Value));
            }
            else
            {
                sb.AppendLine(String.Format("<div class=\"nonprintstyle\" id=\"outcome-{0}\">", nurseExamination.MedicalRecordID.Value));
            }
            sb.AppendLine("<table class=\"tableObject\" border=\"1\">");
            //--Заголовок-------------------------------------------------------------
            sb.AppendLine("<tr id=\"header\">");
            // The first and last header cells carry the ultranonprint class, and only the middle
            // cell holds the printed title and date.
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
            sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
            sb.AppendLine("<strong>ОСМОТР МЕДИЦИНСКОЙ СЕСТРЫ</strong><br>");

            // A red warning is added when no doctor examination is linked to this nurse
            // examination.
            if (nurseExamination.DoctorMedicalExamination.IsNull)
                sb.AppendLine("<p style=\"color: #CC0000; font-size: 20px;\"><strong>Врач не провел осмотр</strong></p>");

            // Only the calendar date of PostingDate is printed. The same date later selects which
            // hospitalization referrals belong to this examination.
            sb.AppendLine(string.Format("{0:dd.MM.yyyy}<br>", nurseExamination.PostingDate.Value));
            sb.AppendLine("</td>");
            sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
            // There are three checkbox variants. The new form with content visible gets a
            // pre-checked box labelled for collapsing. The new form with content hidden gets an
            // unchecked box labelled for expanding. The old form always gets an unchecked box
            // labelled for printing. All three pass the same record id and form flag to
            // printStyle.
            if (UseNewDoctorDiaryForm)
            {
                if (ExaminationContentVisible)
                {
                    sb.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('outcome', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть    </label></div>", nurseExamination.MedicalRecordID.Value, UseNewDoctorDiaryForm, nurseExamination.MedicalRecordID.Value));
                    sb.AppendLine("<br/>");
                }
                else
                {
                    sb.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('outcome', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>", nurseExamination.MedicalRecordID.Value, UseNewDoctorDiaryForm, nurseExamination.MedicalRecordID.Value));
                    sb.AppendLine("<br/>");
                }
            }
            else
            {
                sb.AppendLine(String.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('outcome', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>", nurseExamination.MedicalRecordID.Value, UseNewDoctorDiaryForm, nurseExamination.MedicalRecordID.Value));
                sb.AppendLine("<br/>");
            }
            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");

            //--Процедуры--------------------------------------------------------------

            string tabulation = BrowserHtmlVisualizerHandler.tab;

            // Each section collects into its own buffer, so that the output order of sections is
            // fixed by the printing block below and not by the order of the relationships. An
            // empty buffer later means its heading is skipped.
            StringBuilder sbMedication = new StringBuilder();
            StringBuilder sbResearch = new StringBuilder();
            StringBuilder sbResearchRelative = new StringBuilder();
            StringBuilder sbProcedure = new StringBuilder();
            StringBuilder sbConsult = new StringBuilder();
            StringBuilder sbOperation = new StringBuilder();
            StringBuilder sbHospitalization = new StringBuilder();
            StringBuilder sbVaccination = new StringBuilder();
            StringBuilder sbRecipes = new StringBuilder();
            StringBuilder sbPregnancy = new StringBuilder();

            // Own and relative investigation counters start at 0 and are incremented before use,
            // so the first line is numbered 1. The other counters start at 1 and are incremented
            // after use. Both schemes therefore number from 1.
            int investigationCount = 0;
            int investigationRelativeCount = 0;
            int medicamentionCount = 1;
            int counterHospitalization = 1;
            int consultationCount = 1;
            int operationCount = 1;
            int vaccinationCount = 1;

            //Для всех относящихся к осмотру внешних маршрутов (исследования и косультации)
            foreach (MEDICAL_RECORD_RELATIONSHIP mr in nurseExamination.Relationships)
            {
                // Diagnostic routes are listed only when they have no Movement and no
                // CANCEL_DIAGNOSTICS relationship. Any other relationship type falls through to
                // the branches below.
                if (mr.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                {
                    ROUTE_TO_DIAGNOSTICS investigation = (ROUTE_TO_DIAGNOSTICS)mr.MedicalRecordLink;

                    if (investigation.Movement == null)
                    {
                        StringBuilder sb_local = null;
                        bool relative = false;

                        if (GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(investigation.Relationships).Count <= 0)
                        {
                            //Если исследование собственное
                            if (BaseObject.Equals(investigation.AmbulanceEvent.AmbulanceCard.Patient, investigation.PatientBase))
                            {
                                sb_local = sbResearch;
                                investigationCount++;
                            }
                            //Если исследование для родственника
                            else
                            {
                                sb_local = sbResearchRelative;
                                investigationRelativeCount++;
                                relative = true;
                            }

                            string strData = string.Empty;

                            // The displayed date depends on what the sipEntryAmbulance attribute
                            // holds. For an ENTRY_AMBULANCE the ticket time is preferred, with a
                            // fallback to RouteDate when it is null. For anything else RouteDate
                            // is always used.
                            var sipEntryAmbulance = investigation.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance));
                            if (sipEntryAmbulance is ENTRY_AMBULANCE)
                            {
                                // A ticket exactly at midnight prints the day only, while one at
                                // 09:15 also prints 09:15. Every date string starts with a space
                                // so that it can be appended straight after the name.
                                if (investigation.TicketDateTime.IsNull == false)
                                    strData = " " + (investigation.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ? investigation.TicketDateTime.Value.ToString("dd.MM.yyyy") : investigation.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                                else
                                    strData = string.Format(" {0:dd.MM.yyyy}", investigation.RouteDate.Value);
                            }
                            else
                            {
                                strData = string.Format(" {0:dd.MM.yyyy}", investigation.RouteDate.Value);
                            }

                            // The line reads as tab, number, dot, then the HTML-encoded research
                            // name and date, ended by ";<br>". Relative routes use the relative
                            // counter.
                            sb_local.Append(string.Format("{0}{1}. ", tabulation, relative ? investigationRelativeCount : investigationCount));
                            sb_local.AppendLine(string.Format("{0}{1};<br>", System.Net.WebUtility.HtmlEncode(investigation.Research.Name.Value), strData));

                            if (investigation.DiagnosticResearchs.Count > 0)
                            {
                                // researchs is the same ChildList as
                                // investigation.DiagnosticResearchs. Sorting it by the research
                                // name path reorders the list that the loop below walks, so the
                                // sub-items come out alphabetically, each indented twice and
                                // prefixed with " - ".
                                ChildList researchs = investigation.DiagnosticResearchs;
                                LexemList researchsComparer = new LexemList();
                                researchsComparer.Add(new Path(DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName));
                                researchs.Sort(researchsComparer);
                                foreach (DIAGNOSTIC_RESEARCHS objResearch in investigation.DiagnosticResearchs)
                                {
                                    sb_local.AppendLine(tabulation + tabulation + " - " + System.Net.WebUtility.HtmlEncode(objResearch.Research.Name.Value) + "<br/>");
                                }
                            }
                        }
                    }
                }
                else if (mr.MedicalRecordLink is ROUTE_TO_DOCTOR_INSPECTION &&
                         mr.RelationshipType.Value == (int)MedicalRecordRelationshipTypes.Routing)
                {
                    ROUTE_TO_DOCTOR_INSPECTION consult = (ROUTE_TO_DOCTOR_INSPECTION)mr.MedicalRecordLink;

                    if (
                        GetTypedRelationshipLinkList<CANCEL_ROUTE>(consult.Relationships).Count <= 0
                        && consult.Movement == null)
                    {
                        string strData = String.Empty;
                        if (consult.TicketDateTime.IsNull == false)
                            strData = " " + (consult.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ? consult.TicketDateTime.Value.ToString("dd.MM.yyyy") : consult.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                        else
                            strData = string.Format(" {0:dd.MM.yyyy}", consult.RouteDate.Value);

                        string consultationName;

                        // The consultation name is taken from Speciality when it is set, otherwise
                        // from the EHR reference name, and otherwise it is "???".
                        if (consult.Speciality != null)
                        {
                            consultationName = consult.Speciality.Name.Value;
                        }
                        else if (consult.EhrRusCncm76clke != null)
                        {
                            consultationName = consult.EhrRusCncm76clke.NameEHR.Value;
                        }
                        else
                        {
                            consultationName = "???";
                        }

                        string strTeleconsultation = String.Empty;
                        // For teleconsultations the performing MO is named only when it is set and
                        // differs from the main LPU of the current post's branch. In every other
                        // teleconsultation case only the generic marker is added.
                        if (consult.RouteType.Value == (int)DirectionTypes.Teleconsultation)
                        {
                            if (consult.PerformerLpu != null && BaseObject.Equals(consult.PerformerLpu, currentPost.Division.Branch.LpuMain) == false)
                            {
                                strTeleconsultation = "&nbsp;(Телеконсультация в MO " + System.Net.WebUtility.HtmlEncode(consult.PerformerLpu.Name.Value) + ")";
                            }
                            else
                            {
                                strTeleconsultation = "&nbsp;(Телеконсультация)";
                            }
                        }

                        // No space is written between the number's dot and the name, so a line
                        // reads like "1.Name date;".
                        sbConsult.AppendLine(string.Format("{0}{1}.{2}{3}{4};<br>", tabulation, consultationCount, System.Net.WebUtility.HtmlEncode(consultationName), strData, strTeleconsultation));
                        consultationCount++;
                    }
                }
                else if (mr.MedicalRecordLink is REPEATED_PRESCRIPTION_RECORD)
                {
                    REPEATED_PRESCRIPTION_RECORD repPrescRec = (REPEATED_PRESCRIPTION_RECORD)mr.MedicalRecordLink;

                    // Repeated prescriptions issued from a post other than currentPost are skipped
                    // entirely.
                    if (!repPrescRec.Post.Equals(currentPost))
                    {
                        continue;
                    }

                    // Repeated entries share consultationCount with ordinary consultations and are
                    // interleaved in relationship order. After two consultations, a repeated one
                    // is numbered 3.
                    if (GetTypedRelationshipLinkList<CANCEL_ROUTE>(repPrescRec.Relationships).Count <= 0)
                    {
                        string str_TeleconsultationDate = String.Empty;
                        if (repPrescRec.TicketDateTime.IsNull == false)
                            str_TeleconsultationDate = " " + (repPrescRec.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ? repPrescRec.TicketDateTime.Value.ToString("dd.MM.yyyy") : repPrescRec.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                        else
                            str_TeleconsultationDate = string.Format(" {0:dd.MM.yyyy}", repPrescRec.RouteDate.Value);

                        // There is no EHR fallback here, unlike ordinary consultations: without a
                        // Speciality the name is "???".
                        string consultationName;
                        if (repPrescRec.Speciality != null)
                        {
                            consultationName = repPrescRec.Speciality.Name.Value;

                        }
                        else
                        {
                            consultationName = "???";
                        }

                        // Only the bold suffix differs, repeated teleconsultation versus repeated
                        // consultation. The choice is made by the PrescriptionOutType.
                        if (repPrescRec.PrescriptionType.Value == (int)PrescriptionOutTypes.Teleconsultation)
                        {
                            sbConsult.AppendLine(string.Format("{0}{1}.{2}{3} <strong>(Повторная телеконсультация)</strong>;<br>", tabulation, consultationCount, System.Net.WebUtility.HtmlEncode(consultationName), str_TeleconsultationDate));
                        }
                        else
                        {
                            sbConsult.AppendLine(string.Format("{0}{1}.{2}{3} <strong>(Повторная консультация)</strong>;<br>", tabulation, consultationCount, System.Net.WebUtility.HtmlEncode(consultationName), str_TeleconsultationDate));
                        }
                        consultationCount++;
                    }
                }
                else if (mr.MedicalRecordLink is ROUTE_TO_OPERATION)
                {
                    //Для операций-----------------------------------------------------------
                    ROUTE_TO_OPERATION operation = (ROUTE_TO_OPERATION)mr.MedicalRecordLink;

                    // Operations with a CANCEL_OPERATION relationship are left out.
                    if (GetTypedRelationshipLinkList<CANCEL_OPERATION>(operation.Relationships).Count <= 0)
                    {
                        string strOperationName = String.Empty;
                        // When the diary is not locked, the summary name becomes an anchor whose
                        // href is "AKUZ.ROUTE_TO_OPERATION|OPEN|" followed by the record id. When
                        // it is locked, the encoded name is shown as plain text.
                        if (IsLock == false)
                        {
                            strOperationName = string.Format("<a href=\"{0}|OPEN|{1}\">{2}</a>", "AKUZ." + nameof(ROUTE_TO_OPERATION), operation.MedicalRecordID.Value, System.Net.WebUtility.HtmlEncode(operation.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName)));
                        }
                        else
                        {
                            strOperationName = System.Net.WebUtility.HtmlEncode(operation.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                        }


                        // Any HOLD_OPERATION relationship marks the line as postponed. The planned
                        // date is printed in both cases.
                        if (GetTypedRelationshipLinkList<HOLD_OPERATION>(operation.Relationships).Count > 0)
                        {
                            sbOperation.AppendLine(string.Format("{0}{1}.{2} {3:dd.MM.yyyy} (Отложена);<br>", tabulation,
                                                 operationCount, strOperationName, operation.OperationPlannedDate.Value));
                        }
                        else
                        {
                            sbOperation.AppendLine(string.Format("{0}{1}.{2} {3:dd.MM.yyyy};<br>", tabulation,
                                                 operationCount, strOperationName, operation.OperationPlannedDate.Value));
                        }
                        operationCount++;
                    }
                }
                else if (mr.MedicalRecordLink is ROUTE_TO_VACCINATION)
                {
                    ROUTE_TO_VACCINATION vaccination = (ROUTE_TO_VACCINATION)mr.MedicalRecordLink;

                    if (GetTypedRelationshipLinkList<CANCEL_ROUTE>(vaccination.Relationships).Count <= 0)
                    {
                        string vaccinationName = String.Empty;

                        // Without linked vaccine groups, the vaccination type is shown. Otherwise
                        // the vaccine short names are joined with ", ", e.g. "AB" + "CD"
                        // gives "AB, CD". The entries are not numbered.
                        if (vaccination.RtvLinkVgs.Count == 0)
                        {
                            // ToString(null, null) is used for the vaccination type text when
                            // there are no linked vaccine groups.
                            vaccinationName = vaccination.VaccinationType.ToString(null, null);
                        }
                        else
                        {
                            foreach (var vg in vaccination.RtvLinkVgs)
                            {
                                RTV_LINK_VG vgCur = (RTV_LINK_VG)vg;

                                vaccinationName += (vaccinationName.Length > 0 ? ", " : string.Empty) + vgCur.VaccineLibrary.ShortName.Value;


                            }
                        }
                        // The whole joined name is HTML-encoded as one string, and each
                        // vaccination route produces exactly one line.
                        sbVaccination.AppendLine(tabulation + System.Net.WebUtility.HtmlEncode(vaccinationName) + ";<br>");

                        vaccinationCount++;
                    }
                }

                else if (mr.MedicalRecordLink is PREGNANT_DISPANSERISATION)
                {
                    //для беременности
                    PREGNANT_DISPANSERISATION preDisp = (PREGNANT_DISPANSERISATION)mr.MedicalRecordLink;
                    // The pregnancy entry is an unnumbered OPEN link to the
                    // PREGNANT_DISPANSERISATION card. Several such relationships are appended
                    // without separators other than the line breaks.
                    sbPregnancy.AppendLine(String.Format("<strong>Постановка на учет по беременности:</strong><a href=\"{0}|OPEN|{1}\"> открыть карту</a>", "AKUZ." + nameof(PREGNANT_DISPANSERISATION), preDisp.MedicalRecordID.Value));

                    medicamentionCount++;
                }
            }

            // Referrals are read from the whole ambulance event, not from the examination's
            // relationships. Only those whose ReferralDate falls on the same calendar day as the
            // examination's PostingDate are shown.
            foreach (HOSPITALIZATION_REFERRAL hospitalizationReferral in nurseExamination.AmbulanceEvent.HospitalizationReferrals)
            {
                if (hospitalizationReferral.ReferralDate.Date == nurseExamination.PostingDate.Date)
                {
                    string cancelStr = string.Empty;

                    // Cancelled referrals are still listed, but with a cancelled marker after the
                    // date.
                    if (hospitalizationReferral.CancelHospitalizationReferral != null)
                    {
                        cancelStr = "&nbsp;(Отменено)";
                    }

                    string lpuName = "???";

                    // The LPU name comes from the linked Lpu when there is one, then from the
                    // free-text LpuName when it is not empty, and otherwise it is "???". The
                    // division name has only the linked-object source or "???".
                    if (hospitalizationReferral.Lpu != null)
                    {
                        lpuName = hospitalizationReferral.Lpu.DisplayName;
                    }
                    else if(hospitalizationReferral.LpuName.IsEmpty == false)
                    {
                        lpuName = hospitalizationReferral.LpuName.Value;
                    }

                    string divisionName = "???";

                    if (hospitalizationReferral.Division != null)
                    {
                        divisionName = hospitalizationReferral.Division.DisplayName;
                    }

                    // Both names are encoded before being placed into the format strings, because
                    // the combined text is not encoded again.
                    lpuName = System.Net.WebUtility.HtmlEncode(lpuName);
                    divisionName = System.Net.WebUtility.HtmlEncode(divisionName);

                    string strMedicationName = string.Empty;
                    // As with operations, the unlocked view wraps the text in an OPEN link built
                    // from the type name and the record id, and the locked view prints the same
                    // text without a link.
                    if (IsLock == false)
                    {
                        strMedicationName = string.Format("<a href=\"{0}|OPEN|{1}\">{2} ({3}) {4:dd.MM.yyyy}{5}</a>", 
                            "AKUZ." + nameof(HOSPITALIZATION_REFERRAL), 
                            hospitalizationReferral.MedicalRecordID.Value, 
                            lpuName,
                            divisionName,
                            hospitalizationReferral.ReferralDate.Value,
                            cancelStr);
                    }
                    else
                    {
                        strMedicationName = string.Format("{0} ({1}) {2:dd.MM.yyyy}{3}",
                            lpuName, 
                            divisionName,
                            hospitalizationReferral.ReferralDate.Value,
                            cancelStr);
                    }
                    // These lines have no dot after the number, for example "1 Name (Division)
                    // date".
                    sbHospitalization.AppendLine(string.Format("{0}{1} {2} <br>", tabulation, counterHospitalization, strMedicationName));
                    counterHospitalization++;                    
                }
            }

            //рецепты
            if (recipesList != null)
            {
                // Recipes are not looked up here. Only the caller's list is rendered, in its own
                // order, one unnumbered line per recipe.
                foreach (RECIPE_BASE recipe_base in recipesList)
                {
                    string str_Recipe = string.Empty;

                    // A RECIPE_FORM is rendered as its element names. A RECIPE_GENERAL is rendered
                    // as drug name, dose and package count. Any other RECIPE_BASE yields empty
                    // text, but it still produces an indented ";<br>" line.
                    RECIPE_FORM recFormCur = recipe_base as RECIPE_FORM;

                    if (recFormCur != null) //Обычный рецепт
                    {
                        string elements = String.Empty;
                        foreach (RECIPE_FORM_ELEMENT element in recFormCur.RecipeFormElements)
                        {
                            // Each element name is followed by "; ", so the names A and B build
                            // "A; B; ".
                            elements = elements + element.GetAttributeAsString(RECIPE_FORM_ELEMENT.siaName) + @"; ";
                        }
                        // The trailing "; " is trimmed, so "A; B; " becomes "A; B". With no
                        // elements the string stays empty and nothing is removed. Any non-empty
                        // value is at least two characters long, so the Remove stays in range.
                        if (elements.Length > 1)
                        {
                            elements = elements.Remove(elements.Length - 2, 2);
                        }
                        str_Recipe += elements;
                    }
                    else
                    {
                        RECIPE_GENERAL recGeneralCur = recipe_base as RECIPE_GENERAL;
                        {
                            if (recGeneralCur != null)
                            {
                                // The name is the NameEng of CMnn, falling back to that of CTrn. A
                                // missing name or dose is formatted as empty text, for example ",
                                // 5 mg, кол.упаковок - 2".
                                str_Recipe += string.Format(@"{0}, {1}, кол.упаковок - {2}", recGeneralCur.CMnn?.NameEng?.Value ?? recGeneralCur.CTrn?.NameEng?.Value, recGeneralCur.RGDoseView?.Value, recGeneralCur.UnitsCount.Value);
                            }
                        }
                    }
                    // The recipe text is HTML-encoded only here, once for both recipe kinds,
                    // before the indent and the terminator are added.
                    str_Recipe = tabulation + System.Net.WebUtility.HtmlEncode(str_Recipe) + ";<br>";

                    sbRecipes.Append(str_Recipe);
                }
            }


            //--Вывод процедур--------------------------------------------------------
            if (sbResearch.Length > 0 ||
                sbResearchRelative.Length > 0 ||
                sbConsult.Length > 0 ||
                sbOperation.Length > 0 ||
                sbHospitalization.Length > 0 ||
                sbMedication.Length > 0 ||
                sbVaccination.Length > 0 ||
                sbRecipes.Length > 0 ||
                sbPregnancy.Length > 0 ||
                sbProcedure.Length > 0)
            {
                sb.AppendLine("<tr id=\"inspection\">");
                sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

                // The route block and the diagnosis block both take displayValue and
                // record-specific ids, so collapsing in the new form hides both together.
                sb.AppendLine(string.Format("<div id=\"examinationRoute-{0}\" style=\"{1}\">", nurseExamination.MedicalRecordID.Value, displayValue));

                if (sbResearch.Length > 0)
                {
                    sb.AppendLine("<strong>Исследования:</strong><br>");
                    sb.AppendLine(sbResearch.ToString());
                }
                if (sbResearchRelative.Length > 0)
                {
                    sb.AppendLine("<strong>Исследования родственнику:</strong><br>");
                    sb.AppendLine(sbResearchRelative.ToString());
                }
                if (sbConsult.Length > 0)
                {
                    sb.AppendLine("<strong>Консультации:</strong><br>");
                    sb.AppendLine(sbConsult.ToString());
                }
                if (sbOperation.Length > 0)
                {
                    sb.AppendLine("<strong>Назначено оперативное лечение:</strong><br>");
                    sb.AppendLine(sbOperation.ToString());
                }
                if (sbMedication.Length > 0)
                {
                    sb.AppendLine("<strong>Медикаментозная терапия:</strong><br>");
                    sb.AppendLine(sbMedication.ToString());
                }
                if (sbProcedure.Length > 0)
                {                 
                    sb.AppendLine("<strong>Лечебная процедура:</strong><br>");
                    sb.AppendLine(sbProcedure.ToString());
                }

                if (sbHospitalization.Length > 0)
                {
                    sb.AppendLine("<strong>Направления на госпитализацию:</strong><br>");
                    sb.AppendLine(sbHospitalization.ToString());
                }

                if (sbVaccination.Length > 0)
                {
                    sb.AppendLine("<strong>Направления на вакцинацию:</strong><br>");
                    sb.AppendLine(sbVaccination.ToString());
                }

                if (sbRecipes.Length > 0)
                {
                    sb.AppendLine("<strong>Выписанные рецепты:</strong><br>");
                    sb.AppendLine(sbRecipes.ToString());
                }

                // The pregnancy buffer is written without a heading, because its text already
                // contains its own bold label.
                if (sbPregnancy.Length > 0)
                {
                    sb.AppendLine(String.Format("{0}<br>", sbPregnancy));
                }

                sb.AppendLine("</div>");
                sb.AppendLine("</td>");
                sb.AppendLine("</tr>");
            }

            //--Диагноз---------------------------------------------------------------
            sb.AppendLine("<tr id=\"diagnoses\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");

            // The diagnosis row is always written, even when the route block above is absent.
            sb.AppendLine(string.Format("<div id=\"examinationDiagnosis-{0}\" style=\"{1}\">", nurseExamination.MedicalRecordID.Value, displayValue));

            // The MKB value is always printed. After it comes Diagnosis when it is neither null
            // nor empty, else Descr when it is not empty, else nothing, and the line is always
            // closed with ";<br>".
            sb.AppendLine("<strong>Предварительный диагноз: </strong>" + System.Net.WebUtility.HtmlEncode(nurseExamination.Mkb.Value) + ". ");
            
            if (nurseExamination.Diagnosis.IsNull == false && nurseExamination.Diagnosis.IsEmpty == false)
            {
                sb.Append(System.Net.WebUtility.HtmlEncode(nurseExamination.Diagnosis.Value));
            }
            else if (nurseExamination.Descr.IsEmpty == false)
            {
                sb.Append(System.Net.WebUtility.HtmlEncode(nurseExamination.Descr.Value));
            }
            sb.Append(";<br>");

            sb.AppendLine("</div>");

            sb.AppendLine("</td>");
            sb.AppendLine("</tr>");
            //--Врач------------------------------------------------------------------
            sb.AppendLine("<tr id=\"doctorInfo\">");
            sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");

            // The doctor and the nurse post are printed with blank signature lines, and their
            // display names are encoded like all other free text here.
            sb.AppendLine("<strong>Врач: </strong>" + System.Net.WebUtility.HtmlEncode(nurseExamination.Doctor.DisplayName) + " _______________</br>");
            sb.AppendLine("<strong>Мед.сестра: </strong>" + System.Net.WebUtility.HtmlEncode(nurseExamination.Post.DisplayName) + " _______________</br>");

            sb.AppendLine("</td>");

            sb.AppendLine("</tr>");

            sb.AppendLine("</table>");

            sb.AppendLine("<br>");
            sb.AppendLine("</div>");

            // The outer div opened before the table is closed last, so the returned fragment is a
            // single element.
            return sb.ToString();
        }

        /// <summary>
        /// Returns the input unchanged unless the check on its first significant character against
        /// '[' passes. In that case the JSON array is turned into a list of HTML pieces, and a
        /// server-side process merges them into one HTML string.
        /// </summary>
        private string ConvertJsonToHtml(string unPackString)
        {
            if (U.IsFirstNonWhiteChar(unPackString, '['))
            {
                List<string> audioList = new List<string>();

                foreach (JToken token in JArray.Parse(unPackString))
                {
                    // An entry with a non-empty reservedWord gets an H4 heading built from its
                    // name before its content, while an entry without one adds only its content.
                    // For two entries where only the first has a reservedWord, the list becomes
                    // heading 1, content 1, content 2.
                    if (!string.IsNullOrEmpty(token.SelectToken("reservedWord").ToString()))
                    {
                        string audioName = token.SelectToken("name").ToString();

                        audioList.Add(
                            new HtmlSharp.Elements.Tags.H4(new List<HtmlSharp.Element> { new HtmlSharp.Elements.HtmlText { Value = audioName } }).ToStringOrigin()
                        );
                    }
                    audioList.Add(token.SelectToken("content").ToString());
                }                

                // The pieces are sent as the htmlContent parameter of a process named
                // GetHtmlFromWordProcessor, and SendOnServer makes it execute on the server.
                Process getHtmlFromWordProcessorProcess = new Process("GetHtmlFromWordProcessor");
                getHtmlFromWordProcessorProcess.SetParameterValue("htmlContent", audioList.ToArray());
                getHtmlFromWordProcessorProcess.SendOnServer = true;

                // The process result is indexed by the process object itself and cast to string to
                // give the merged HTML.
                return (string)getHtmlFromWordProcessorProcess.Run()[getHtmlFromWordProcessorProcess];                    
            }

            return unPackString;
        }

        /// <summary>
        /// A new PathsCollection is built on every get, so changing a returned collection does not
        /// affect later callers.
        /// </summary>
        public static PathsCollection MemoPathsCollection
        {
            get
            {
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(EVENT_MEMO_RECORD.siaMemoText));
                paths.Add(new Path(EVENT_MEMO_RECORD.siaCreateDateTime));

                // The audio content link is added on its own, and also through its FILE name and
                // content paths below.
                paths.Add(new Path(EVENT_MEMO_RECORD.silMemoAudioContent));

                // The author paths cover the worker, the display name and the speciality. The
                // recipient paths cover the AlsoView flag and, through the recipient's post, the
                // worker and the speciality.
                paths.Add(new Path(EVENT_MEMO_RECORD.sipAuthor, POST.sipWorker));
                paths.Add(new Path(EVENT_MEMO_RECORD.sipAuthor, RESOURCE.SSDisplayName));
                paths.Add(new Path(EVENT_MEMO_RECORD.sipAuthor, RESOURCE.sipSpeciality));
                // Attached files are requested with both name and content, so the file bodies are
                // part of what these paths fetch.
                paths.Add(new Path(EVENT_MEMO_RECORD.sicMemoLinkFiles, FILE.siaName));
                paths.Add(new Path(EVENT_MEMO_RECORD.sicMemoLinkFiles, FILE.siaContent));

                paths.Add(new Path(EVENT_MEMO_RECORD.silMemoAudioContent, FILE.siaName));
                paths.Add(new Path(EVENT_MEMO_RECORD.silMemoAudioContent, FILE.siaContent));

                paths.Add(new Path(EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.siaAlsoView));
                paths.Add(new Path(EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.sipPost, POST.sipWorker));
                paths.Add(new Path(EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.sipPost, RESOURCE.sipSpeciality));

                return paths;
            }
        }
    }
}
