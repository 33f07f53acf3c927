/*
 * Renders one medical examination as an HTML fragment for the doctor's diary. The fragment is a
 * bordered table with a header row of action links and a title, followed by rows for content,
 * vitals, diagnoses, scales, orders and signatures. GetExaminationString takes one of two paths.
 * If some card note carries a non-empty SEMD template and ShowSemdInDoctorDiary is set, each such
 * note is rendered through UseReportTemplate. Otherwise the examination's own fields and packed
 * template content are rendered: vitals and diagnoses are first collected in separate builders,
 * then either spliced into matching template tables or emitted as rows of their own, with flags
 * that keep them from appearing twice. Links use hrefs of the form type|action|record id, and
 * IsLock turns several of them into plain text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using VCLib.SDProcessing;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// Builds and returns the HTML for one examination; the caller's flags decide which links
        /// appear and how the content is shown. The optional recipe and referral lists are only
        /// read, and a null list simply leaves its section out. The method opens one outer div per
        /// rendered block and closes it before returning, so the caller receives balanced markup it
        /// can concatenate with other examinations.
        /// </summary>
        public string GetExaminationString(MEDICAL_EXAMINATION examination, POST currentPost, bool IsAdmin, bool IsLock, bool ShowSemdInDoctorDiary, bool ExaminationContentVisible, bool UseNewDoctorDiaryForm, List<RECIPE_BASE> recipesList = null, List<REK_REFFERAL> referralList = null, bool isForWeb = false)
        {
            // The value ends up in the style attribute of every content div in this block.
            // "display:" with nothing after it leaves the element's normal display in place, while
            // "display:none" hides it. Only the new diary form with its content collapsed switches
            // the value, so the old form always shows the content.
            string visibleExaminationContentStyle = "display:";

            // Отображается ли контент осмотра на КР или нет (кнопки печать + сворачивание и разворачивание).
            if (UseNewDoctorDiaryForm && !ExaminationContentVisible)
            {
                visibleExaminationContentStyle = "display:none";
            }

            // Имеется ли досвод СЭМД
            bool isSemdDocAvailable = false;

            // The scan stops at the first note with a non-empty template. That single flag decides
            // between the SEMD path and the field-based path, so one qualifying note is enough to
            // replace the whole standard rendering when ShowSemdInDoctorDiary is on.
            foreach (CARD_NOTE card_note in examination.CardNotes)
            {
                // Если у заметки есть непустой шаблон СЭМД, то говорим что досвод доступен.
                if (card_note.EmdrDocType != null && !card_note.EmdrDocType.Template.IsEmpty)
                {
                    isSemdDocAvailable = true;
                    break;
                }
            }


            // Every branch below appends to this one builder, and its text is the method's result.
            StringBuilder sbResult = new StringBuilder();
            // Both conditions are needed: the setting alone with no templated note, or a templated
            // note with the setting off, both fall through to the standard rendering.
            if (isSemdDocAvailable && ShowSemdInDoctorDiary)
            {
                // Each note with a non-empty template gets its own complete wrapper div and table.
                // Two templated notes therefore produce two blocks that carry the same
                // examination-{id} element id.
                foreach (CARD_NOTE card_note in examination.CardNotes)
                {
                    if (card_note.EmdrDocType != null && !card_note.EmdrDocType.Template.IsEmpty)
                    {
                        // The bool operator & evaluates both sides; the block gets the printstyle
                        // class only when the new form is used and the content is expanded. Every
                        // other combination gets nonprintstyle. The id carries the record id so
                        // client script can find the block.
                        sbResult.AppendLine(string.Format("<div class=\"{0}\" id=\"examination-{1}\">", UseNewDoctorDiaryForm & ExaminationContentVisible ? "printstyle" : "nonprintstyle", examination.MedicalRecordID.Value));
                        sbResult.AppendLine("<table class=\"tableObject\" border=\"1\">");
                        sbResult.AppendLine("<tr id=\"header\">");
                        sbResult.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
                        // Edit and delete links are offered to administrators and to the post that
                        // authored the examination. BaseObject.Equals is used for the comparison
                        // rather than a reference check. In this path IsLock is not consulted.
                        if (IsAdmin || BaseObject.Equals(examination.Post, currentPost))
                        {
                            sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\">Редактировать</a><br>",
                                "AKUZ.MEDICAL_EXAMINATION", examination.MedicalRecordID.Value));
                            // In this path deletion is considered only when the examination has no
                            // hospital destinations at all. The standard path below uses a finer
                            // check on what each destination has been used for.
                            if (examination.HospitalDestination.Count == 0)
                            {
                                bool canDelete = false;
                                MEDICAL_EXAMINATION_MAIN examinationMain = examination as MEDICAL_EXAMINATION_MAIN;
                                // A main examination that has examination results is never
                                // deletable. Otherwise it is deletable when it has no
                                // relationships, or when every relationship has type value 2.
                                if (examinationMain != null && !examinationMain.MedicalExaminationRes.IsNull && examinationMain.MedicalExaminationRes.Count > 0)
                                {
                                    canDelete = false;
                                }
                                else if (examination.Relationships.Count == 0)
                                {
                                    canDelete = true;
                                }
                                else
                                {
                                    // The loop sets the flag to true after each relationship that
                                    // passes and stops at the first one that fails. It ends true
                                    // only if all of them pass. Example: relationship types 2, 2,
                                    // 3 give true, true and then false with an early exit.
                                    foreach (BaseObject test in examination.Relationships)
                                    {
                                        if (((MEDICAL_RECORD_RELATIONSHIP)test).RelationshipType.Value != 2)
                                        {
                                            canDelete = false;
                                            break;
                                        }
                                        canDelete = true;
                                    }
                                }
                                if (canDelete)
                                {
                                    sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|DELETE|{1}\">Удалить</a><br>",
                                        "AKUZ.MEDICAL_EXAMINATION", examination.MedicalRecordID.Value));
                                }
                            }
                        }
                        sbResult.AppendLine("</td>");
                        sbResult.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                        sbResult.AppendLine("</td>");
                        sbResult.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
                        // The right-hand cell holds one checkbox whose onclick calls printStyle
                        // with the record id and the form flag. string.Format writes the bool as
                        // "True" or "False". In the new form, visible content gives a checked box
                        // labelled to collapse and hidden content an unchecked box labelled to
                        // expand. The old form always shows an unchecked print box.
                        if (UseNewDoctorDiaryForm)
                        {
                            if (ExaminationContentVisible)
                            {
                                sbResult.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('examination', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть    </label></div>",
                                    examination.MedicalRecordID.Value, UseNewDoctorDiaryForm, examination.MedicalRecordID.Value));
                                sbResult.AppendLine("<br/>");
                            }
                            else
                            {
                                sbResult.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('examination', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>",
                                    examination.MedicalRecordID.Value, UseNewDoctorDiaryForm, examination.MedicalRecordID.Value));
                                sbResult.AppendLine("<br/>");
                            }
                        }
                        else
                        {
                            sbResult.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('examination', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>",
                                examination.MedicalRecordID.Value, UseNewDoctorDiaryForm, examination.MedicalRecordID.Value));
                            sbResult.AppendLine("<br/>");
                        }
                        sbResult.AppendLine("</td>");
                        sbResult.AppendLine("</tr>");
                        sbResult.AppendLine("<tr id=\"examination\">");
                        sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                        // The content div uses the style computed at the top, so collapsing in the
                        // new form hides only the body and leaves the header links visible.
                        sbResult.AppendLine(string.Format("<div id=\"сontent-{0}\" style=\"{1}\">", examination.MedicalRecordID.Value, visibleExaminationContentStyle));

                        // The pattern removes HTML comments whose body contains no '<'. Example:
                        // "a<!-- x -->b" becomes "ab", while a comment that contains a tag inside
                        // is left as it is.
                        string commentPattern = "(<!--[^<]+-->)";
                        string template = Regex.Replace(card_note.EmdrDocType.Template.Value, commentPattern, string.Empty);
                        // Escaped angle brackets in the stored template are turned back into real
                        // markup before the bytes are produced. UseReportTemplate therefore
                        // receives the template as tags rather than as escaped text.
                        var result = VCLib.SDProcessing.U.GetBytesWithBOM(template.Replace("&lt;", "<").Replace("&gt;", ">"), Encoding.UTF8);
                        // The note itself is passed along with the template bytes, and the
                        // returned string is placed inside the content div as it is.
                        sbResult.AppendLine(this.UseReportTemplate(result, card_note));
                        sbResult.AppendLine("</div>");
                        sbResult.AppendLine("</td>");
                        sbResult.AppendLine("</tr>");
                        sbResult.AppendLine("</table>");
                        sbResult.AppendLine("<br>");
                        sbResult.AppendLine("</div>");
                    }
                }
            }
            else
            {
                // The Examination field holds the packed template content. When it is empty or
                // null, examinationContent stays empty and the examination is later rendered from
                // its individual text fields instead.
                string examinationHtmlContent = examination.Examination.Value;
                string examinationContent = examinationHtmlContent;

                // Если запись ЭМК содержит html-контент
                if (!string.IsNullOrEmpty(examinationHtmlContent))
                {
                    // распаковываем его. В тексте присутствует разметка,что делает его сложным для редактирования с помощью regexp.
                    // Поэтому перед этим распаковываем.
                    try
                    {
                        // If unpacking throws, the exception is swallowed and examinationContent
                        // keeps the raw packed text. If the evaluation returns something that is
                        // not a string, the 'as' cast yields null and the record is then treated
                        // as having no template content.
                        examinationContent = new UnPackString(new ConstOperand(examinationHtmlContent)).Evaluate(null, null) as string;
                    }
                    catch { }
                }

                // The same class choice as in the SEMD path: printstyle only for the new form with
                // expanded content.
                if (UseNewDoctorDiaryForm & ExaminationContentVisible)
                {
                    sbResult.AppendLine(string.Format("<div class=\"printstyle\" id=\"examination-{0}\">", examination.MedicalRecordID.Value));
                }
                else
                {
                    sbResult.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"examination-{0}\">", examination.MedicalRecordID.Value));
                }
                sbResult.AppendLine("<table class=\"tableObject\" border=\"1\">");
                sbResult.AppendLine("<tr id=\"header\">");
                sbResult.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
                // res grants edit and sign rights on its own, even when IsLock is set. It is true
                // when the examination type value is 3 or 5 and the current post equals the post
                // of the division that the author's resource belongs to.
                bool res = false;
                // The cast to RESOURCE assumes the examination's post is a resource; the check
                // only runs when a type is set and its value is 3 or 5.
                if (!examination.MedicalExaminationType.IsNull)
                {
                    if (examination.MedicalExaminationType.Value == 3 || examination.MedicalExaminationType.Value == 5)
                    {
                        if (BaseObject.Equals(currentPost, ((RESOURCE)examination.Post).Division.Post))
                        {
                            res = true;
                        }
                    }
                }

                // The non-short-circuit | evaluates both sides. The links block appears when res
                // is true, or when the record is not locked and the caller is an administrator or
                // the author.
                if ((!IsLock && (IsAdmin || BaseObject.Equals(examination.Post, currentPost))) | res)
                {
                    // Если в записи есть контент, но нет html-блоков, помечаем её как несовместимую.
                    if (!string.IsNullOrEmpty(examinationContent) && examinationContent.IsFirstNonWhiteChar('[') && !isForWeb)
                    {
                       // Content whose first non-whitespace character is '[' gets this notice
                       // instead of an edit link, except when rendering for the web client, which
                       // receives the normal edit link.
                       sbResult.AppendLine("<a class=\"ultranonprint\" style=\"color: red; font-weight: bold;\">Шаблон был создан в веб версии клиента, для его редактирования перейдите в него.</a><br>");
                    }
                    else
                    {
                        sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\">Редактировать</a><br>",
                            "AKUZ.MEDICAL_EXAMINATION", examination.MedicalRecordID.Value));
                    }

                    // destresult becomes true as soon as any destination shows use: card notes,
                    // relationships or service relationships, an execute element with a status, or
                    // a drug component with scanned barcodes. Once set it is never cleared, so
                    // later destinations cannot undo it.
                    bool destresult = false;
                    foreach (HOSPITAL_DESTINATION dest in examination.HospitalDestination)
                    {
                        if (dest.CardNotes.Count != 0 || dest.Relationships.Count != 0 || dest.ServiceRelationShips.Count != 0)
                        {
                            destresult = true;
                            break;
                        }
                        // The break here leaves only the execute-element loop; the outer loop
                        // moves on to the next destination with destresult already true.
                        foreach (BaseObject exec in dest.DestinationExecuteElements)
                        {
                            if (((DESTINATION_EXECUTE_ELEMENT)exec).DestExecuteElementStatus != null)
                            {
                                destresult = true;
                                break;
                            }
                        }
                        // Drug components are examined only when the execute elements found
                        // nothing, which saves the scan when the answer is already known.
                        if (!destresult)
                        {
                            foreach (BaseObject lc in dest.HospitalDestinationLekComponents)
                            {
                                if (((HOSPITAL_DESTINATION_LEK_COMPONENT)lc).DestExecuteDrugBarcodes.Count > 0)
                                {
                                    destresult = true;
                                    break;
                                }
                            }
                        }
                    }
                    // Deletion is considered when there are no destinations or none of them has
                    // been used. The same result and relationship rule as in the SEMD path then
                    // decides whether the delete link appears.
                    if (examination.HospitalDestination.Count == 0 || !destresult)
                    {
                        bool isDeleteExamination = false;
                        MEDICAL_EXAMINATION_MAIN examinationMain = examination as MEDICAL_EXAMINATION_MAIN;
                        if (examinationMain != null && !examinationMain.MedicalExaminationRes.IsNull && examinationMain.MedicalExaminationRes.Count > 0)
                        {
                            isDeleteExamination = false;
                        }
                        else if (examination.Relationships.Count == 0)
                        {
                            isDeleteExamination = true;
                        }
                        else
                        {
                            foreach (BaseObject test in examination.Relationships)
                            {
                                if (((MEDICAL_RECORD_RELATIONSHIP)test).RelationshipType.Value != 2)
                                {
                                    isDeleteExamination = false;
                                    break;
                                }
                                isDeleteExamination = true;
                            }
                        }
                        if (isDeleteExamination)
                        {
                            sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|DELETE|{1}\">Удалить</a><br>",
                                "AKUZ.MEDICAL_EXAMINATION", examination.MedicalRecordID.Value));
                        }
                    }
                    // An unsigned record offers a sign link here and is flagged as unsigned under
                    // the title in the centre cell.
                    if (examination.RecordSign == null)
                    {
                        sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|SIGN|{1}\">Подписать</a><br>",
                            "AKUZ.MEDICAL_EXAMINATION", examination.MedicalRecordID.Value));
                    }
                }
                sbResult.AppendLine("</td>");
                sbResult.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                // For emergency events the title comes from the examination-type object, then from
                // the type value's text, then a fallback notice. Other events show primary for
                // MEDICAL_EXAMINATION_MAIN and repeat for any other examination.
                if (examination.AmbulanceEvent is EMERGENCY_EVENT)
                {
                    if (examination.MedicalExaminationTypes != null)
                    {
                        sbResult.AppendLine("<strong>" + examination.MedicalExaminationTypes.TypeName.Value.ToUpper() + "</strong><br>");
                    }
                    else if (!examination.MedicalExaminationType.IsNull)
                    {
                        sbResult.AppendLine("<strong>" + examination.MedicalExaminationType.ToString().ToUpper() + "</strong><br>");
                    }
                    else
                    {
                        sbResult.AppendLine("<strong>НЕ УКАЗАН ТИП ОСМОТРА</strong><br>");
                    }
                }
                else if (examination is MEDICAL_EXAMINATION_MAIN)
                {
                    sbResult.AppendLine("<strong>ПЕРВИЧНЫЙ ОСМОТР</strong>");
                }
                else
                {
                    sbResult.AppendLine("<strong>ПОВТОРНЫЙ ОСМОТР</strong>");
                }
                if (examination.RecordSign == null)
                {
                    sbResult.AppendLine("<strong> (документ не подписан)</strong><br>");
                }
                else
                {
                    sbResult.AppendLine("<br>");
                }
                // The date line always comes from ExaminationDate. The time comes from
                // ExaminationTime when set, else from RecordTime, else it is left off. This gives
                // "dd.MM.yyyy HH:mm<br>" or just "dd.MM.yyyy<br>".
                string inspectionTime = "";
                if (!examination.ExaminationTime.IsNull)
                {
                    inspectionTime = examination.ExaminationDate.Value.Date.ToString("dd.MM.yyyy") + " " + examination.ExaminationTime.Value.ToString("HH:mm") + "<br>";
                }
                else if (!examination.RecordTime.IsNull)
                {
                    inspectionTime = examination.ExaminationDate.Value.Date.ToString("dd.MM.yyyy") + " " + examination.RecordTime.Value.ToString("HH:mm") + "<br>";
                }
                else
                {
                    inspectionTime = examination.ExaminationDate.Value.Date.ToString("dd.MM.yyyy") + "<br>";
                }
                sbResult.AppendLine(inspectionTime);
                sbResult.AppendLine("</td>");
                sbResult.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; text-align: right; padding-right: 5; padding-top: 5;\">");
                if (UseNewDoctorDiaryForm)
                {
                    if (ExaminationContentVisible)
                    {
                        sbResult.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('examination', '{0}', '{1}');\" checked></input><label id=\"hideLabel-{2}\" >Свернуть    </label></div>",
                            examination.MedicalRecordID.Value, UseNewDoctorDiaryForm, examination.MedicalRecordID.Value));
                        sbResult.AppendLine("<br/>");
                    }
                    else
                    {
                        sbResult.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('examination', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Развернуть</label></div>",
                            examination.MedicalRecordID.Value, UseNewDoctorDiaryForm, examination.MedicalRecordID.Value));
                        sbResult.AppendLine("<br/>");
                    }
                }
                else
                {
                    sbResult.AppendLine(string.Format("<div class=\"ultranonprint\"><input class=\"checkBoxVisible\" type=\"checkbox\" onclick=\"printStyle('examination', '{0}', '{1}');\"></input><label id=\"hideLabel-{2}\">Печать</label></div>",
                        examination.MedicalRecordID.Value, UseNewDoctorDiaryForm, examination.MedicalRecordID.Value));
                    sbResult.AppendLine("<br/>");
                }
                sbResult.AppendLine("</td>");
                sbResult.AppendLine("</tr>");
                // These flags record whether vitals or diagnoses were already placed inside the
                // template content. The rows after the content use them so nothing is printed
                // twice.
                bool vitalComplete = false;
                bool diagnosticComplete = false;
                sbResult.AppendLine("<tr id=\"examination\">");
                sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                sbResult.AppendLine(string.Format("<div id=\"сontent-{0}\" style=\"{1}\">", examination.MedicalRecordID.Value, visibleExaminationContentStyle));
                // The vitals line is built before the content is rendered because it may be
                // spliced into a template table, printed before the objective-status text, or
                // given its own row later.
                StringBuilder sbVital = new StringBuilder();
                // The section is filled only when at least one vital field or the temperature-list
                // record is present; otherwise sbVital gets only the trailing break.
                if (!examination.ArterialHighPressure.IsNull || !examination.ArterialLowPressure.IsNull ||
                    !examination.HeartRetractionFrequence.IsNull || !examination.BreathFrequence.IsNull ||
                    !examination.Saturation.IsNull || !examination.Temperature.IsNull ||
                    examination.TemperatureListNew != null)
                {
                    // Blood pressure is printed only when both values are present. Example: 120
                    // and 80 give "АД: 120/80 mmHg; ". The right-arm reading from the temperature
                    // list follows it under its own label, with the same both-values rule.
                    if (!examination.ArterialHighPressure.IsNull && !examination.ArterialLowPressure.IsNull)
                    {
                        sbVital.AppendLine(string.Format("<strong>АД: </strong>{0}/{1} mmHg; ",
                            examination.ArterialHighPressure.Value, examination.ArterialLowPressure.Value));
                    }
                    if ((examination.TemperatureListNew != null) && !examination.TemperatureListNew.SysPressureRight.IsNull && !examination.TemperatureListNew.DiaPressureRight.IsNull)
                    {
                        sbVital.AppendLine(string.Format("<strong>АД (на правой руке): </strong>{0}/{1} mmHg; ",
                            examination.TemperatureListNew.SysPressureRight.Value, examination.TemperatureListNew.DiaPressureRight.Value));
                    }
                    // Pulse, respiration, saturation and temperature are each printed only when
                    // set, joined on one line with "; " separators. SpO&#8322; is the HTML entity
                    // for a subscript two.
                    if (!examination.HeartRetractionFrequence.IsNull)
                    {
                        sbVital.Append(string.Format("<strong>ЧCC: </strong>{0} в мин; ",
                            examination.HeartRetractionFrequence.Value));
                    }
                    if (!examination.BreathFrequence.IsNull)
                    {
                        sbVital.Append(string.Format("<strong>ЧДД: </strong>{0} в мин; ",
                            examination.BreathFrequence.Value));
                    }
                    if (!examination.Saturation.IsNull)
                    {
                        sbVital.Append(string.Format("<strong>SpO&#8322;: </strong>{0}%; ",
                            examination.Saturation.Value));
                    }
                    if (!examination.Temperature.IsNull)
                    {
                        sbVital.Append(string.Format("<strong>T: </strong>{0}°C; ",
                            examination.Temperature.Value));
                    }
                    if (examination.TemperatureListNew != null)
                    {
                        if (!examination.TemperatureListNew.Weight.IsNull)
                        {
                            sbVital.Append(string.Format("<strong>Вес: </strong>{0}кг; ",
                                examination.TemperatureListNew.Weight.Value));
                        }
                        if (!examination.TemperatureListNew.GenitalDischarge.IsNull)
                        {
                            sbVital.Append("<strong>Выделения: </strong>" + examination.TemperatureListNew.GenitalDischarge.ToString() + "; ");
                        }
                        if (!examination.TemperatureListNew.UterusHeight.IsNull)
                        {
                            sbVital.Append(string.Format("<strong>Высота дна матки: </strong>{0}см; ", examination.TemperatureListNew.UterusHeight.Value));
                        }
                        if (!examination.TemperatureListNew.StomacCircle.IsNull)
                        {
                            sbVital.Append(string.Format("<strong>Окружность живота: </strong>{0}см; ", examination.TemperatureListNew.StomacCircle.Value));
                        }
                        // Each extra parameter value is printed as "Name: value unit; ". For
                        // parameters whose value type is 3, the stored text "True" or "False"
                        // becomes "Да" or "Нет"; any other text is printed as stored.
                        foreach (BaseObject temperatureListParameterValue in examination.TemperatureListNew.TemperatureListParameterValues)
                        {
                            TEMPERATURE_LIST_PARAMETER_VALUE tempListPV = (TEMPERATURE_LIST_PARAMETER_VALUE)temperatureListParameterValue;
                            string value = tempListPV.Value.Value;
                            if (3 == tempListPV.TemperatureListParameter.ValueType.Value)
                            {
                                if (value == "True")
                                {
                                    value = "Да";
                                }
                                else if (value == "False")
                                {
                                    value = "Нет";
                                }
                            }
                            // Despite its name, emptyField holds the parameter's print name with a
                            // leading space, used as a unit suffix. It stays empty when the linked
                            // EhrRusS0JLHGTLBJ record is missing or has an empty PRINTNAME.
                            string emptyField = string.Empty;
                            if (tempListPV.TemperatureListParameter.EhrRusS0JLHGTLBJ != null && !tempListPV.TemperatureListParameter.EhrRusS0JLHGTLBJ.PRINTNAME.IsEmpty)
                            {
                                emptyField = " " + tempListPV.TemperatureListParameter.EhrRusS0JLHGTLBJ?.PRINTNAME?.Value;
                            }
                            sbVital.Append("<strong>" + tempListPV.TemperatureListParameter.Name.Value + ": </strong>" + value + emptyField + "; ");
                        }
                    }
                }
                // This break is always appended. sbVital is therefore never empty from here on,
                // which matters for the Length checks on it further down.
                sbVital.AppendLine("<br>");
                // diagnosisString is the label of the main diagnosis line, and diagnosisString1 is
                // the genitive form used in the complications heading. They are chosen together so
                // the two always agree.
                StringBuilder sbMkb = new StringBuilder();
                string diagnosisString = "Предварительный диагноз";
                string diagnosisString1 = "предварительного диагноза";

                #region Определение диагноза (предварительный, основной, клинический)
                // Type value 2 always gives the preliminary label. Every other type, or no type at
                // all, starts from the main-diagnosis label and may be upgraded to clinical below.
                if (!examination.MedicalExaminationType.IsNull && examination.MedicalExaminationType.Value == 2)
                {
                    sbMkb.AppendLine("<strong>" + diagnosisString + ": </strong>" + examination.Mkb.Value + ". ");
                }
                else
                {
                    diagnosisString = "Основной диагноз";
                    diagnosisString1 = "основного диагноза";
                    // The label becomes clinical when some division card of the movement has the
                    // examination's MKB code, was entered at or before the examination time, was
                    // not left before it, and had its clinical diagnosis set at or before it.
                    // Without an examination time the label stays main.
                    if (examination.Movement != null)
                    {
                        // The cards are sorted by real entry date before the scan. Since every
                        // match sets the same two strings, the order does not change the label.
                        examination.Movement.MovementsDivisionCards.Sort(new LexemList(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
                        foreach (MOVEMENTS_DIVISION_CARD element in examination.Movement.MovementsDivisionCards)
                        {
                            // The card is cast to MEDICAL_EPISODE to read the clinical-diagnosis
                            // time and MKB code, so these cards are expected to be episodes as
                            // well.
                            if (element != null && !examination.ExaminationTime.IsNull && !((MEDICAL_EPISODE)element).SetDTClinicalDiagnosis.IsNull && ((MEDICAL_EPISODE)element).Mkb.Value == examination.Mkb.Value && element.RealDateIn.Value <= examination.ExaminationTime.Value)
                            {
                                if (element.RealDateOut.IsNull || element.RealDateOut.Value >= examination.ExaminationTime.Value)
                                {
                                    if (((MEDICAL_EPISODE)element).SetDTClinicalDiagnosis.Value <= examination.ExaminationTime.Value)
                                    {
                                        diagnosisString = "Клинический диагноз";
                                        diagnosisString1 = "клинического диагноза";
                                    }
                                }
                            }
                        }
                    }
                    sbMkb.AppendLine("<strong>" + diagnosisString + ": </strong>" + examination.Mkb.Value + ". ");
                }
                #endregion

                // The diagnosis text is preferred and the description is the fallback. Angle
                // brackets are replaced by entities so that typed text containing < or > shows
                // literally instead of being read as markup. The same replacement is used for
                // every free-text field in this method.
                if (!examination.Diagnosis.IsNull && !examination.Diagnosis.IsEmpty)
                {
                    sbMkb.Append(examination.Diagnosis.Value.Replace("<", "&lt;").Replace(">", "&gt;"));
                }
                else if (!examination.Descr.IsNull && !examination.Descr.IsEmpty)
                {
                    sbMkb.Append(examination.Descr.Value.Replace("<", "&lt;").Replace(">", "&gt;"));
                }
                sbMkb.Append(";<br>");
                // Two passes over the associated diseases: the first lists type value 1 under the
                // complications heading, the second type value 0 under the comorbidities heading.
                // first makes each heading appear once and only when an entry exists. Diseases
                // with any other type value are not listed.
                bool first = true;
                foreach (ASSOCIATED_DISEASE disease in examination.AssociatedDiseases)
                {
                    if (disease.TypeDisease.Value == 1)
                    {
                        if (first)
                        {
                            sbMkb.AppendLine("<b>Осложнения " + diagnosisString1 + ": </b><br>");
                            first = false;
                        }
                        sbMkb.AppendLine(disease.Mkb.Value + ". ");
                        if (!disease.Diagnosis.IsEmpty)
                        {
                            sbMkb.Append(disease.Diagnosis.Value.Replace("<", "&lt;").Replace(">", "&gt;"));
                        }
                        sbMkb.Append(";<br>");
                    }
                }
                first = true;
                foreach (ASSOCIATED_DISEASE disease in examination.AssociatedDiseases)
                {
                    if (disease.TypeDisease.Value == 0)
                    {
                        if (first)
                        {
                            sbMkb.AppendLine("<b>Сопутствующие заболевания: </b><br>");
                            first = false;
                        }
                        sbMkb.AppendLine(disease.Mkb.Value + ". ");
                        if (!disease.Diagnosis.IsEmpty)
                        {
                            sbMkb.Append(disease.Diagnosis.Value.Replace("<", "&lt;").Replace(">", "&gt;"));
                        }
                        sbMkb.Append(";<br>");
                    }
                }
                // Past diseases are read through their diagnosis-history record; each entry is the
                // MKB code, optional diagnosis text and a closing ";<br>".
                if (examination.TransferredDiseases.Count > 0)
                {
                    sbMkb.AppendLine("<b>Перенесенные заболевания: </b><br>");
                    foreach (BaseObject td in examination.TransferredDiseases)
                    {
                        TRANSFERRED_DISEASE disease = (TRANSFERRED_DISEASE)td;
                        sbMkb.AppendLine(disease.DiagnosisHistory.Mkb.Value + ". ");
                        if (!disease.DiagnosisHistory.Diagnosis.IsEmpty)
                        {
                            sbMkb.Append(disease.DiagnosisHistory.Diagnosis.Value.Replace("<", "&lt;").Replace(">", "&gt;"));
                        }
                        sbMkb.Append(";<br>");
                    }
                }

                // Вывод сохраненных доменов мкф.
                if (examination.AmbulanceEvent is EMERGENCY_EVENT && ((EVENT_BASE)examination.AmbulanceEvent).EventRehabilitationCard != null)
                {
                    // MKF domains are shown only for emergency events with a rehabilitation card
                    // that has at least one phase. The card is asked for "CurrentMkfElements" with
                    // the examination time as argument, and the result is cast to string. A null
                    // or empty result adds nothing.
                    string mkfEls = string.Empty;

                    if (((EVENT_BASE)examination.AmbulanceEvent).EventRehabilitationCard.FirstPhaseRehabilitation != null
                        || ((EVENT_BASE)examination.AmbulanceEvent).EventRehabilitationCard.SecondPhaseRehabilitation != null
                        || ((EVENT_BASE)examination.AmbulanceEvent).EventRehabilitationCard.ThirdPhaseRehabilitation != null)
                    {
                        mkfEls = (string)((EVENT_BASE)examination.AmbulanceEvent).EventRehabilitationCard.GetAttribute(new StepString("CurrentMkfElements", new LexemList(new ConstOperand(examination.ExaminationTime.Value))));
                    }

                    if (!String.IsNullOrEmpty(mkfEls))
                    {
                        sbMkb.AppendLine("<strong>Домены МКФ: </strong>" + mkfEls + "<br>");
                    }
                }

                // Without template content, the record is rendered from its text fields in a fixed
                // order, each one only when it is not empty.
                if (string.IsNullOrEmpty(examinationContent))
                {
                    if (!examination.Complaint.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Жалобы: </strong>" + examination.Complaint.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.AnamnesisMorbi.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Анамнез заболевания: </strong>" + examination.AnamnesisMorbi.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.PatientAnamnesis.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Анамнез жизни: </strong>" + examination.PatientAnamnesis.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    // Here the vitals, plus the patient status when set, are placed right before
                    // the objective-status text, and vitalComplete stops the separate vitals row.
                    // If the objective status is empty, the vitals go to that row instead.
                    if (!examination.ObjectiveStatus.IsEmpty)
                    {
                        sbVital.AppendLine("<br>");
                        if (!examination.Status.IsNull)
                        {
                            sbVital.Append("<strong>Состояние: </strong>" + examination.Status.ToString() + ";<br>");
                        }
                        sbResult.AppendLine(sbVital.ToString());
                        vitalComplete = true;
                        sbResult.AppendLine("<strong>Объективно: </strong>" + examination.ObjectiveStatus.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.StatusLocale.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Локальный статус: </strong>" + examination.StatusLocale.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.DrugAllergy.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Лекарственная аллергия: </strong>" + examination.DrugAllergy.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.FoodAllergy.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Пищевая аллергия: </strong>" + examination.FoodAllergy.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.DiagnosisJustification.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Обоснование клинического диагноза: </strong>" + examination.DiagnosisJustification.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.Healing.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Лечение: </strong>" + examination.Healing.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                    if (!examination.Recomendations.IsEmpty)
                    {
                        sbResult.AppendLine("<strong>Назначения/Рекомендации: </strong>" + examination.Recomendations.Value.Replace("<", "&lt;").Replace(">", "&gt;") + "<br>");
                    }
                }
                else
                {
                    // Нетипичный шаблон (он не содержит html-блоков).
                    // Для отображения на клиенте он конвертируется в json, нам же необходим чистый html.
                    // Если этого не сделать - иногда при формировании полного html, нетиповые шаблоны вызывают краш браузера.
                    if (!isForWeb)
                    {
                        // The content is converted to HTML first; with line breaks then removed,
                        // the '.' in the patterns below, which does not match a newline by
                        // default, can span text that was on several lines.
                        examinationContent = this.ConvertJsonToHtml(examinationContent);
                        examinationContent = examinationContent.Replace("\r\n", null); // Пока чтоб меньше заморачиваться пропадут переносы строк. Принципиально, это может что-то сломать в будущем, но нужно или вникать почему пропадает звёздочка и ручной перенос строк или просто забить на эту хрень.
                        #region Веб-версия
                        // The pattern finds a table whose class is ObjectiveStatus, whose id is
                        // exactly 36 characters, and which contains a needEl cell, up to the
                        // nearest closing tag. Lazy '.*?' keeps the match to the first such table
                        // end.
                        string examinationContentDigused = Regex.Match(examinationContent, @"<TABLE id=(.{36}) class=ObjectiveStatus(.*?)<TD id=needEl colSpan=2>(.*?)</TABLE>").Value;
                        string s11;
                        if (!string.IsNullOrEmpty(examinationContentDigused))
                        {
                            // The start piece ends right after the needEl cell's opening tag.
                            // Removing it from the full match leaves the cell's own content and
                            // the table end, so the vitals land at the start of that cell.
                            // Example: start + "text</TABLE>" becomes start + vitals +
                            // "text</TABLE>".
                            string examinationStartTableData = Regex.Match(examinationContent, "<TABLE id=(.{36}) class=ObjectiveStatus(.*?)<TD id=needEl colSpan=2>").Value;

                            string examinationEndTableData = examinationContentDigused.Replace(examinationStartTableData, string.Empty);
                            if (!examination.Status.IsNull)
                            {
                                sbVital.AppendLine("<strong>Состояние: </strong>" + examination.Status.ToString() + ";<br>");
                            }
                            // string.Replace changes every occurrence of the matched table text,
                            // and vitalComplete then suppresses the separate vitals row.
                            examinationContent = examinationContent.Replace(examinationContentDigused, examinationStartTableData + sbVital.ToString() + examinationEndTableData);
                            vitalComplete = true;
                        }
                        else
                        {
                            // When no ObjectiveStatus table exists, each class name in
                            // ObjectivStatusCodes is tried in order, and only the first one that
                            // matches receives the vitals.
                            foreach (string objectiveStatusCode in ObjectivStatusCodes)
                            {
                                examinationContentDigused = Regex.Match(examinationContent, "<TABLE id=(.{36}) class=" + objectiveStatusCode + "(.*?)<TD id=needEl colSpan=2>(.*?)</TABLE>").Value;
                                if (!string.IsNullOrEmpty(examinationContentDigused))
                                {
                                    string examinationStartTableData = Regex.Match(examinationContent, "<TABLE id=(.{36}) class=" + objectiveStatusCode + "(.*?)<TD id=needEl colSpan=2>").Value;

                                    string examinationEndTableData = examinationContentDigused.Replace(examinationStartTableData, string.Empty);
                                    if (!examination.Status.IsNull)
                                    {
                                        sbVital.AppendLine("<strong>Состояние: </strong>" + examination.Status.ToString() + ";<br>");
                                    }
                                    examinationContent = examinationContent.Replace(examinationContentDigused, examinationStartTableData + sbVital.ToString() + examinationEndTableData);
                                    vitalComplete = true;
                                    break;
                                }
                            }
                        }
                        // The diagnosis block is inserted just before the whole
                        // DiagnosisJustification table, not inside it. diagnosticComplete then
                        // suppresses the separate diagnoses row.
                        s11 = Regex.Match(examinationContent, @"<TABLE id=(.{36}) class=DiagnosisJustification(.*?)<TD id=needEl colSpan=2>(.*?)</TABLE>").Value;
                        if (!string.IsNullOrEmpty(s11))
                        {
                            examinationContent = examinationContent.Replace(s11, sbMkb.ToString() + s11);
                            diagnosticComplete = true;
                        }
                        else
                        {
                            // Fallback class names are tried in the order of
                            // DiagnosisJustificationCodes, and the first match takes the
                            // diagnoses.
                            foreach (string diagnosisJustificationCode in DiagnosisJustificationCodes)
                            {
                                s11 = Regex.Match(examinationContent, "<TABLE id=(.{36}) class=" + diagnosisJustificationCode + "(.*?)<TD id=needEl colSpan=2>(.*?)</TABLE>").Value;
                                if (!string.IsNullOrEmpty(s11))
                                {
                                    examinationContent = examinationContent.Replace(s11, sbMkb.ToString() + s11);
                                    diagnosticComplete = true;
                                    break;
                                }
                            }
                        }
                        // Inline background and bottom-border styles are stripped from the
                        // template; each appears twice because the same colours can be written in
                        // hex or in rgb form.
                        examinationContent = examinationContent.Replace("style=\"BACKGROUND-COLOR: #dffeff\"", null);
                        examinationContent = examinationContent.Replace("style=\"BACKGROUND-COLOR: rgb(223,254,255)\"", null);
                        examinationContent = examinationContent.Replace("BORDER-BOTTOM: #333333 1px solid;", null);
                        examinationContent = examinationContent.Replace("BORDER-BOTTOM: rgb(51,51,51) 1px solid;", null);
                        #endregion //Веб-версия
                    }
                    else
                    {
                        // For the web client the converted content is used without splicing, so
                        // vitals and diagnoses always appear in their own rows after it.
                        examinationContent = this.ConvertJsonToHtml(examinationContent);
                    }
                    sbResult.AppendLine(examinationContent);
                }
                sbResult.AppendLine("</div>");
                sbResult.AppendLine("</td>");
                sbResult.AppendLine("</tr>");
                // Because sbVital always ends with a break, its length check is always true. The
                // status row is therefore written whenever the vitals were not placed elsewhere,
                // with the patient status appended when set.
                if (!vitalComplete)
                {
                    if (sbVital.Length > 0 || !examination.Status.IsNull)
                    {
                        sbResult.AppendLine("<tr id=\"status\">");
                        sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                        sbResult.AppendLine(string.Format("<div id=\"examinationVitalParam-{0}\" style=\"{1}\">", examination.MedicalRecordID.Value, visibleExaminationContentStyle));
                        if (sbVital.Length > 0)
                        {
                            sbResult.AppendLine(string.Format("{0}", sbVital));
                        }
                        if (!examination.Status.IsNull)
                        {
                            sbResult.Append("<strong>Состояние: </strong>" + examination.Status.ToString() + ";");
                        }
                        sbResult.AppendLine("</div>");
                        sbResult.AppendLine("</td>");
                        sbResult.AppendLine("</tr>");
                    }
                }

                // sbMkb always holds at least the main diagnosis line, so this row appears exactly
                // when the diagnoses were not inserted into the template.
                if (!diagnosticComplete && sbMkb.Length > 0)
                {
                    sbResult.AppendLine("<tr id=\"diagnoses\">");
                    sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    sbResult.AppendLine(string.Format("<div id=\"examinationDiagnosis-{0}\" style=\"{1}\">", examination.MedicalRecordID.Value, visibleExaminationContentStyle));
                    sbResult.AppendLine(sbMkb.ToString());
                    sbResult.AppendLine("</div>");
                    sbResult.AppendLine("</td>");
                    sbResult.AppendLine("</tr>");
                }

                // Each scale result is printed as its description name followed by the total
                // score.
                if (examination.MedicalScales.Count > 0)
                {
                    sbResult.AppendLine("<tr id=\"status\">");
                    sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    sbResult.AppendLine(string.Format("<div>Результаты оценки состояния пациента по шкалам</div>"));
                    foreach (MEDICAL_SCALE medicalScale in examination.MedicalScales)
                    {
                        sbResult.AppendLine(string.Format("<div><strong>{0}</strong>: Итоговая оценка:{1} </div>", medicalScale.Description.Name, medicalScale.ScaleResult.Value));
                    }
                    sbResult.AppendLine("</td>");
                    sbResult.AppendLine("</tr>");
                }

                // Destinations are split into procedures and medications, each list with its own
                // counter starting at 1.
                StringBuilder sbMedication = new StringBuilder();
                StringBuilder sbProcedure = new StringBuilder();
                int i1 = 1;
                int i2 = 1;
                foreach (HOSPITAL_DESTINATION dest in examination.HospitalDestination)
                {
                    string cancelDescr = string.Empty;
                    bool isProcedure = false;
                    // A set cancel time marks the whole destination as cancelled. Otherwise any
                    // execute element whose status value is 1 marks it as partly cancelled, and
                    // the scan stops there.
                    if (!dest.CancelDateTime.IsNull)
                    {
                        cancelDescr = " (Отменено целиком)";
                    }
                    else
                    {
                        foreach (DESTINATION_EXECUTE_ELEMENT exec in dest.DestinationExecuteElements)
                        {
                            if (exec.DestExecuteElementStatus != null && exec.DestExecuteElementStatus.Status.Value == 1)
                            {
                                cancelDescr = " (Отменено частично)";
                                break;
                            }
                        }
                    }
                    // Only a destination with exactly one drug component, and that component
                    // linked to a procedure, counts as a procedure. Any other destination goes
                    // through the medication rules.
                    if (dest.HospitalDestinationLekComponents.Count == 1)
                    {
                        HOSPITAL_DESTINATION_LEK_COMPONENT hDest = dest.HospitalDestinationLekComponents[0] as HOSPITAL_DESTINATION_LEK_COMPONENT;
                        if (hDest != null && hDest.Procedure != null)
                        {
                            sbProcedure.AppendLine(string.Format("{0}{1}.{2} {3:dd.MM.yyyy}{4};<br>", tab, i2, dest.Signa.Value, dest.PostingDate.Value, cancelDescr));
                            i2++;
                            isProcedure = true;
                        }
                    }
                    // A medication linked to an examination is listed only when that examination
                    // is this one. An unlinked one is listed when its posting date falls on the
                    // examination's date. Example line: tab + "1." + signa + " dd.MM.yyyy" +
                    // cancel note + ";<br>".
                    if (!isProcedure)
                    {
                        if (dest.MedicalExamination != null)
                        {
                            if (dest.MedicalExamination.MedicalRecordID == examination.MedicalRecordID)
                            {
                                sbMedication.AppendLine(string.Format("{0}{1}.{2} {3:dd.MM.yyyy}{4};<br>", tab, i1, dest.Signa.Value, dest.PostingDate.Value, cancelDescr));
                                i1++;
                            }
                        }
                        else
                        {
                            if (dest.PostingDate.Value.Date == examination.ExaminationDate.Value.Date)
                            {
                                sbMedication.AppendLine(string.Format("{0}{1}.{2} {3:dd.MM.yyyy}{4};<br>", tab, i1, dest.Signa.Value, dest.PostingDate.Value, cancelDescr));
                                i1++;
                            }
                        }
                    }

                }



                // One builder per order section. They are filled from the relationships, the
                // event's hospitalisation referrals and the two optional lists, then printed
                // together under fixed headings.
                StringBuilder sbResexam = new StringBuilder();
                StringBuilder sbResexamForRelative = new StringBuilder();
                StringBuilder sbCons = new StringBuilder();
                StringBuilder sbOper = new StringBuilder();
                StringBuilder sbVaccine = new StringBuilder();
                StringBuilder sbPhysio = new StringBuilder();
                StringBuilder sbRecipe = new StringBuilder();
                StringBuilder sbHosp = new StringBuilder();
                StringBuilder sbPregnant = new StringBuilder();
                StringBuilder sbReferral = new StringBuilder();
                StringBuilder sbConsil = new StringBuilder();

                // The two research counters start at 0 and are incremented before use, so the
                // first printed number is 1 in each. The other counters start at 1 and are
                // incremented after use.
                int npp_Res = 0;
                int npp_ResForRelative = 0;
                int i3 = 1;
                int i4 = 1;
                int i5 = 1;
                int i7 = 1;
                int i8 = 1;
                int i9 = 1;
                int i10 = 1;
                int i11 = 1;
                // Each relationship is classified by the runtime type of its linked record, tested
                // in a fixed order. The first matching branch handles it, and records of any other
                // type are skipped.
                foreach (MEDICAL_RECORD_RELATIONSHIP relationship in examination.Relationships)
                {
                    ROUTE_TO_DIAGNOSTICS diagnostic = relationship.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    if (diagnostic != null)
                    {
                        // Researches from another movement are skipped; a route with no movement
                        // is always shown.
                        if (diagnostic.Movement == null || diagnostic.Movement.Equals(examination.Movement))
                        {
                            StringBuilder sbResex = null;
                            bool isForRelative = false;
                            // A route that has any CANCEL_DIAGNOSTICS relationship is left out
                            // entirely.
                            if (this.GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(diagnostic.Relationships).Count <= 0)
                            {
                                // When the route's patient differs from the event card's patient,
                                // the research goes to the relatives list with its own numbering.
                                if (BaseObject.Equals(diagnostic.AmbulanceEvent.AmbulanceCard.Patient, diagnostic.PatientBase))
                                {
                                    sbResex = sbResexam;
                                    npp_Res += 1;
                                }
                                else
                                {
                                    sbResex = sbResexamForRelative;
                                    npp_ResForRelative += 1;
                                    isForRelative = true;
                                }

                                string prescriptionDate = string.Empty;
                                // Routes linked to an outpatient entry show the ticket time when
                                // one is set, otherwise the route date. A ticket time at exactly
                                // midnight is shown as a date only, and any other time adds HH:mm.
                                if (diagnostic.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_AMBULANCE)
                                {
                                    if (!diagnostic.TicketDateTime.IsNull)
                                        prescriptionDate = " " + (diagnostic.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ? diagnostic.TicketDateTime.Value.ToString("dd.MM.yyyy") : diagnostic.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                                    else
                                        prescriptionDate = string.Format(" {0:dd.MM.yyyy}", diagnostic.RouteDate.Value);
                                }
                                else
                                {
                                    prescriptionDate = string.Format(" {0:dd.MM.yyyy}", diagnostic.RouteDate.Value);
                                }

                                // The number comes from whichever counter matches the chosen list,
                                // so both lists are numbered independently from 1.
                                sbResex.Append(string.Format("{0}{1}. ", tab, isForRelative ? npp_ResForRelative : npp_Res));
                                sbResex.AppendLine(diagnostic.Research.Name.Value + prescriptionDate + ";<br>");
                                // Sub-researches are sorted by research name and each is written
                                // on its own line, indented by two tabs and a dash.
                                if (diagnostic.DiagnosticResearchs.Count > 0)
                                {
                                    ChildList researchs = diagnostic.DiagnosticResearchs;
                                    LexemList sortList = new LexemList();
                                    sortList.Add(new Path(DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName));
                                    researchs.Sort(sortList);
                                    foreach (DIAGNOSTIC_RESEARCHS research in diagnostic.DiagnosticResearchs)
                                    {
                                        sbResex.AppendLine(tab + tab + " - " + research.Research.Name.Value + @"<br/>");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Consultation routes are listed only for relationship type value 1, when
                        // not cancelled by a CANCEL_ROUTE, and when from the same movement or with
                        // none.
                        ROUTE_TO_DOCTOR_INSPECTION cons = relationship.MedicalRecordLink as ROUTE_TO_DOCTOR_INSPECTION;
                        if (cons != null && relationship.RelationshipType.Value == 1)
                        {
                            if (this.GetTypedRelationshipLinkList<CANCEL_ROUTE>(cons.Relationships).Count <= 0)
                            {
                                if (cons.Movement == null || cons.Movement.Equals(examination.Movement))
                                {
                                    string consuldate = string.Empty;
                                    if (cons.TicketDateTime.IsNull)
                                        consuldate = string.Format(" {0:dd.MM.yyyy}", cons.RouteDate.Value);
                                    else
                                        consuldate = " " + (cons.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ? cons.TicketDateTime.Value.ToString("dd.MM.yyyy") : cons.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));

                                    string Speciality;
                                    // The speciality comes from the speciality record, else from
                                    // the EhrRusCncm76clke record's NameEHR, else "???".
                                    if (cons.Speciality != null)
                                        Speciality = cons.Speciality.Name.Value;
                                    else if (cons.EhrRusCncm76clke != null)
                                        Speciality = cons.EhrRusCncm76clke.NameEHR.Value;
                                    else
                                        Speciality = "???";
                                    string telemedDescription = string.Empty;
                                    // Route type value 1 adds a teleconsultation note. It names
                                    // the performing organisation only when one is set and differs
                                    // from the main organisation of the current post's branch; the
                                    // current post is cast to RESOURCE for this.
                                    if (cons.RouteType.Value == 1)
                                    {
                                        if (cons.PerformerLpu != null && !BaseObject.Equals(cons.PerformerLpu, ((RESOURCE)currentPost).Division.Branch.LpuMain))
                                        {
                                            telemedDescription = "&nbsp;(Телеконсультация в MO " + cons.PerformerLpu.Name.Value + ")";
                                        }
                                        else
                                        {
                                            telemedDescription = "&nbsp;(Телеконсультация)";
                                        }
                                    }
                                    // Consultations and repeat consultations share the i3 counter,
                                    // so they form one numbered list.
                                    sbCons.AppendLine(tab + i3 + "." + Speciality + consuldate + telemedDescription + ";<br>");
                                    i3++;
                                }
                            }
                        }
                        else
                        {
                            // Repeat records are listed only when posted by the current post and
                            // linked with type value 1; the prescription type picks the
                            // teleconsultation or the plain label.
                            REPEATED_PRESCRIPTION_RECORD repCons = relationship.MedicalRecordLink as REPEATED_PRESCRIPTION_RECORD;
                            if (repCons != null && repCons.Post.Equals(currentPost) && relationship.RelationshipType.Value == 1)
                            {
                                if (this.GetTypedRelationshipLinkList<CANCEL_ROUTE>(repCons.Relationships).Count <= 0)
                                {
                                    string repDate = string.Empty;
                                    if (repCons.TicketDateTime.IsNull)
                                        repDate = string.Format(" {0:dd.MM.yyyy}", repCons.RouteDate.Value);
                                    else
                                        repDate = " " + (repCons.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ? repCons.TicketDateTime.Value.ToString("dd.MM.yyyy") : repCons.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));

                                    string repSpeciality;
                                    if (repCons.Speciality != null)
                                        repSpeciality = repCons.Speciality.Name.Value;
                                    else
                                        repSpeciality = "???";

                                    if (repCons.PrescriptionType.Value == (int)PrescriptionOutTypes.Teleconsultation)
                                    {
                                        sbCons.AppendLine(string.Format("{0}{1}. {2}{3} <strong>(Повторная телеконсультация)</strong>;<br>", tab, i3, repSpeciality, repDate));
                                    }
                                    else
                                    {
                                        sbCons.AppendLine(string.Format("{0}{1}. {2}{3} <strong>(Повторная консультация)</strong>;<br>", tab, i3, repSpeciality, repDate));
                                    }
                                    i3++;
                                }
                            }
                            else
                            {
                                // Operations cancelled by a CANCEL_OPERATION are left out. Any
                                // HOLD_OPERATION relationship marks the planned operation as
                                // postponed.
                                ROUTE_TO_OPERATION op = relationship.MedicalRecordLink as ROUTE_TO_OPERATION;
                                if (op != null)
                                {
                                    if (this.GetTypedRelationshipLinkList<CANCEL_OPERATION>(op.Relationships).Count <= 0)
                                    {
                                        string opName = string.Empty;
                                        // The operation name is a link only when the record is not
                                        // locked; locked records show the same summary name as
                                        // plain text.
                                        if (!IsLock)
                                        {
                                            opName = string.Format("<a href=\"{0}|OPEN|{1}\">{2}</a>", "AKUZ.ROUTE_TO_OPERATION",
                                                op.MedicalRecordID.Value, op.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                                        }
                                        else
                                        {
                                            opName = op.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName);
                                        }
                                        if (this.GetTypedRelationshipLinkList<HOLD_OPERATION>(op.Relationships).Count > 0)
                                        {
                                            sbOper.AppendLine(string.Format("{0}{1}. {2} {3:dd.MM.yyyy} (Отложена);<br>", tab, i5, opName, op.OperationPlannedDate.Value));
                                        }
                                        else
                                        {
                                            sbOper.AppendLine(string.Format("{0}{1}. {2} {3:dd.MM.yyyy};<br>", tab, i5, opName, op.OperationPlannedDate.Value));
                                        }
                                        i5++;
                                    }
                                }
                                else
                                {
                                    // The vaccination name is the vaccination type's text when no
                                    // vaccines are linked. Otherwise it is the linked vaccines'
                                    // short names joined with ", ". Example: two vaccines A and B
                                    // give "A, B". Entries are listed without numbers.
                                    ROUTE_TO_VACCINATION vacc = relationship.MedicalRecordLink as ROUTE_TO_VACCINATION;
                                    if (vacc != null)
                                    {
                                        if (this.GetTypedRelationshipLinkList<CANCEL_ROUTE>(vacc.Relationships).Count <= 0)
                                        {
                                            string name = string.Empty;
                                            if (vacc.RtvLinkVgs.Count == 0)
                                            {
                                                name = vacc.VaccinationType.ToString();
                                            }
                                            else
                                            {
                                                foreach (BaseObject rtv in vacc.RtvLinkVgs)
                                                {
                                                    RTV_LINK_VG link = (RTV_LINK_VG)rtv;
                                                    name += (name.Length > 0 ? ", " : string.Empty) + link.VaccineLibrary.ShortName.Value;
                                                }
                                            }
                                            sbVaccine.AppendLine(tab + name + ";<br>");
                                            i7++;
                                        }
                                    }
                                    else
                                    {
                                        // Pregnancy registration adds a line with a link to open
                                        // the card; it is printed after all other sections without
                                        // a heading of its own.
                                        PREGNANT_DISPANSERISATION preg = relationship.MedicalRecordLink as PREGNANT_DISPANSERISATION;
                                        if (preg != null)
                                        {
                                            sbPregnant.AppendLine(string.Format("<strong>Постановка на учет по беременности:</strong><a href=\"{0}|OPEN|{1}\">" +
                                                    " открыть карту</a>", "AKUZ.PREGNANT_DISPANSERISATION", preg.MedicalRecordID.Value));
                                            i11++;
                                        }
                                        else
                                        {
                                            // A physiotherapy referral is listed only when its
                                            // posting date equals the examination date; a linked
                                            // cancel record adds the cancelled note.
                                            PHYSICAL_THERAPY_REFERRAL phisio = relationship.MedicalRecordLink as PHYSICAL_THERAPY_REFERRAL;
                                            if (phisio != null)
                                            {
                                                if (phisio.PostingDate.Date == examination.ExaminationDate.Value)
                                                {
                                                    string cancelStatus = string.Empty;
                                                    if (phisio.RouteRecordCancel != null)
                                                    {
                                                        cancelStatus = "&nbsp;(Отменено)";
                                                    }

                                                    string phisioDescr = string.Empty;

                                                    if (!IsLock)
                                                    {
                                                        phisioDescr =
                                                        string.Format(
                                                            "<a href=\"{0}|{1}|{2}\">Процедура {3} {4:dd.MM.yyyy}{5}</a>",
                                                            "AKUZ.PHYSICAL_THERAPY_REFERRAL", "OPEN",
                                                            phisio.MedicalRecordID.Value, phisio.MedicalService.DisplayName,
                                                            phisio.PostingDate.Value, cancelStatus);
                                                    }
                                                    else
                                                    {
                                                        phisioDescr = string.Format("Процедура {0} {1:dd.MM.yyyy}{2}", phisio.MedicalService.DisplayName, phisio.PostingDate.Value, cancelStatus);
                                                    }

                                                    sbPhysio.AppendLine(string.Format("{0}{1}. {2} <br>", tab, i8, phisioDescr));
                                                    i8++;
                                                }
                                            }
                                            else
                                            {
                                                // Consilia are never listed for emergency events,
                                                // and otherwise only when posted on the examination
                                                // date; unlocked records link to edit.
                                                CONSILIUM consilium = relationship.MedicalRecordLink as CONSILIUM;
                                                if (consilium != null && !(examination.AmbulanceEvent is EMERGENCY_EVENT)
                                                    && consilium.PostingDate.Date == examination.ExaminationDate.Value)
                                                {
                                                    string consDescr = string.Empty;

                                                    if (!IsLock)
                                                    {
                                                        consDescr =
                                                            string.Format(
                                                                "<a href=\"{0}|{1}|{2}\">Консилиум {3} {4:dd.MM.yyyy}</a>",
                                                                "AKUZ.CONSILIUM", "EDIT",
                                                                consilium.MedicalRecordID.Value,
                                                                consilium.ProtocolNumber.Value,
                                                                consilium.PostingDate.Value);
                                                    }
                                                    else
                                                    {
                                                        consDescr =
                                                            string.Format(
                                                                "Консилиум {0} {1:dd.MM.yyyy}",
                                                                consilium.ProtocolNumber.Value,
                                                                consilium.PostingDate.Value);
                                                    }

                                                    sbConsil.AppendLine(string.Format("{0}{1}. {2} <br>", tab, i9, consDescr));
                                                    i9++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Hospitalisation referrals come from the whole ambulance event rather than from
                // the examination's relationships, filtered to the examination's date.
                foreach (HOSPITALIZATION_REFERRAL hr in examination.AmbulanceEvent.HospitalizationReferrals)
                {
                    if (hr.ReferralDate.Date == examination.ExaminationDate.Date)
                    {
                        string cancelRef = string.Empty;
                        if (hr.CancelHospitalizationReferral != null)
                        {
                            cancelRef = "&nbsp;(Отменено)";
                        }
                        // The organisation name falls back from the linked organisation to the
                        // typed name and then to "???". The division falls back to "???".
                        string refLpuName = "???";
                        if (hr.Lpu != null)
                        {
                            refLpuName = hr.Lpu.DisplayName;
                        }
                        else if (!hr.LpuName.IsEmpty)
                        {
                            refLpuName = hr.LpuName.Value;
                        }
                        string refRegion = "???";
                        if (hr.Division != null)
                        {
                            refRegion = hr.Division.DisplayName;
                        }
                        string refDescr = string.Empty;

                        if (!IsLock)
                        {
                            refDescr = string.Format("<a href=\"{0}|{1}|{2}\">{3} ({4}) {5:dd.MM.yyyy}{6}</a>",
                                "AKUZ.HOSPITALIZATION_REFERRAL", "OPEN", hr.MedicalRecordID.Value, refLpuName,
                                refRegion, hr.ReferralDate.Value, cancelRef);
                        }
                        else
                        {
                            refDescr = string.Format("{0} ({1}) {2:dd.MM.yyyy}{3}", refLpuName,
                                                                        refRegion, hr.ReferralDate.Value, cancelRef);
                        }

                        sbHosp.AppendLine(tab + i4 + ". " + refDescr + " <br>");
                        i4++;
                    }
                }
                // Recipes are listed without numbers, one per line, in the order of the list the
                // caller passed.
                if (recipesList != null)
                {
                    foreach (RECIPE_BASE recipe in recipesList)
                    {
                        string description = string.Empty;
                        RECIPE_FORM recipeForm = recipe as RECIPE_FORM;
                        if (recipeForm != null)
                        {
                            string recipeString = string.Empty;
                            // Form-recipe element names are joined with "; ", and the trailing
                            // separator is removed. Example: X and Y give "X; Y; " and then "X;
                            // Y". With no elements the string stays empty and nothing is removed.
                            foreach (RECIPE_FORM_ELEMENT recipeFormElement in recipeForm.RecipeFormElements)
                            {
                                recipeString += recipeFormElement.GetAttributeAsString(RECIPE_FORM_ELEMENT.siaName) + "; ";
                            }
                            if (recipeString.Length >1)
                            {
                                recipeString = recipeString.Remove(recipeString.Length - 2, 2);
                            }
                            description += recipeString;
                        }
                        else
                        {
                            RECIPE_GENERAL recipeGeneral = recipe as RECIPE_GENERAL;
                            if (recipeGeneral != null)
                            {
                                // A general recipe shows the English international name, or the
                                // trade name when there is none, followed by the dose and the
                                // package count. A recipe of any other type yields an empty line.
                                description += string.Format("{0}, {1}, кол.упаковок - {2}", recipeGeneral.CMnn?.NameEng?.Value ?? recipeGeneral.CTrn?.NameEng?.Value, recipeGeneral.RGDoseView?.Value, recipeGeneral.UnitsCount.Value);
                            }
                        }
                        description = tab + description + ";<br>";
                        sbRecipe.Append(description);
                    }
                }
                if (referralList != null)
                {
                    foreach (REK_REFFERAL rlt in referralList)
                    {
                        string rlrDescr = string.Empty;

                        if (!IsLock)
                        {
                            rlrDescr = string.Format("<a href=\"{0}|{1}|{2}\">Направление от {3:dd.MM.yyyy} ({4})</a>",
                                "AKUZ.REK_REFFERAL", "OPEN", rlt.MedicalRecordID.Value, rlt.ReferralDate.Value, rlt.EventPurpose.ToString());
                        }
                        else
                        {
                            rlrDescr = string.Format("Направление от {0:dd.MM.yyyy} ({1})", rlt.ReferralDate.Value, rlt.EventPurpose.ToString());
                        }

                        sbReferral.AppendLine(string.Format("{0}{1}. {2} <br>", tab, i10, rlrDescr));
                        i10++;
                    }
                }
                // The orders row appears only when at least one section has content. Sections are
                // printed in a fixed order, each with its heading, whatever order the
                // relationships came in.
                if (sbResexam.Length > 0 || sbResexamForRelative.Length > 0 ||
                    sbCons.Length > 0 || sbOper.Length > 0 || sbHosp.Length > 0 || sbMedication.Length > 0 ||
                    sbVaccine.Length > 0 || sbPhysio.Length > 0 || sbRecipe.Length > 0 ||
                    sbPregnant.Length > 0 || sbProcedure.Length > 0 || sbReferral.Length > 0 || sbConsil.Length > 0)
                {
                    sbResult.AppendLine("<tr id=\"inspection\">");
                    sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    sbResult.AppendLine(string.Format("<div id=\"examinationRoute-{0}\" style=\"{1}\">", examination.MedicalRecordID.Value, visibleExaminationContentStyle));
                    if (sbResexam.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Исследования:</strong><br>");
                        sbResult.AppendLine(sbResexam.ToString());
                    }
                    if (sbResexamForRelative.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Исследования родственнику:</strong><br>");
                        sbResult.AppendLine(sbResexamForRelative.ToString());
                    }
                    if (sbCons.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Консультации:</strong><br>");
                        sbResult.AppendLine(sbCons.ToString());
                    }
                    if (sbOper.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Назначено оперативное лечение:</strong><br>");
                        sbResult.AppendLine(sbOper.ToString());
                    }
                    if (sbMedication.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Медикаментозная терапия:</strong><br>");
                        sbResult.AppendLine(sbMedication.ToString());
                    }
                    if (sbProcedure.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Лечебная процедура:</strong><br>");
                        sbResult.AppendLine(sbProcedure.ToString());
                    }
                    if (sbHosp.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Направления на госпитализацию:</strong><br>");
                        sbResult.AppendLine(sbHosp.ToString());
                    }
                    if (sbVaccine.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Направления на вакцинацию:</strong><br>");
                        sbResult.AppendLine(sbVaccine.ToString());
                    }
                    if (sbPhysio.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Направления на физиотерапию:</strong><br>");
                        sbResult.AppendLine(sbPhysio.ToString());
                    }
                    if (sbRecipe.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Выписанные рецепты:</strong><br>");
                        sbResult.AppendLine(sbRecipe.ToString());
                    }
                    if (sbReferral.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Направления на ВК:</strong><br>");
                        sbResult.AppendLine(string.Format("{0}<br>", sbReferral));
                    }
                    if (sbConsil.Length > 0)
                    {
                        sbResult.AppendLine("<strong>Проведенные консилиумы:</strong><br>");
                        sbResult.AppendLine(string.Format("{0}<br>", sbConsil));
                    }
                    if (sbPregnant.Length > 0)
                    {
                        sbResult.AppendLine(string.Format("{0}<br>", sbPregnant));
                    }
                    sbResult.AppendLine("</div>");
                    sbResult.AppendLine("</td>");
                    sbResult.AppendLine("</tr>");
                }
                // The next-visit row is written only when a next visit date is set.
                if (examination.NextVisitDate.IsNull) { }
                else
                {
                    sbResult.AppendLine("<tr id=\"nextVisit\">");
                    sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    sbResult.AppendLine(string.Format("<div id=\"examinationNextVisitDate-{0}\" style=\"{1}\">", examination.MedicalRecordID.Value, visibleExaminationContentStyle));
                    sbResult.AppendLine(string.Format("<strong>Рекомендуемая дата следующей явки</strong>: {0:dd.MM.yyyy}", examination.NextVisitDate.Value));
                    sbResult.AppendLine("</div>");
                    sbResult.AppendLine("</td>");
                    sbResult.AppendLine("</tr>");
                }
                // The signature row is opened here and closed inside the block below, after the
                // council signatures.
                sbResult.AppendLine("<tr id=\"doctorInfo\">");
                sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                // A line marking high-tech care is added when the event has a VMP event.
                if (examination.AmbulanceEvent.VmpEvent != null)
                {
                    sbResult.AppendLine("<strong>Случай оказания ВМП</strong><br>");
                }
                {
                    // head starts as the post of the author's division. For an emergency event
                    // with an admission division and type value 3, it becomes that division's
                    // post, or null when it has none, which removes every head-of-department line.
                    POST head = ((RESOURCE)examination.Post).Division.Post;
                    EMERGENCY_EVENT ev = examination.AmbulanceEvent as EMERGENCY_EVENT;
                    if (ev != null && ev.AdmissionDivision != null && !examination.MedicalExaminationType.IsNull && examination.MedicalExaminationType.Value == 3)
                    {
                        if (ev.AdmissionDivision.Post != null)
                        {
                            head = ev.AdmissionDivision.Post;
                        }
                        else
                        {
                            head = null;
                        }
                    }
                    // When the author is the head, one head signature line is printed. Otherwise
                    // the doctor line is printed, and a head line follows only when the
                    // examination type requires one.
                    if (head != null && BaseObject.Equals(head, examination.Post))
                    {
                        sbResult.AppendLine("<strong>Зав.отделением: </strong>" + examination.Post.DisplayName + " _______________</br>");
                    }
                    else
                    {
                        sbResult.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                        if (head != null && examination.MedicalExaminationTypes != null && examination.MedicalExaminationTypes.NeedHeaderType.Value)
                        {
                            sbResult.AppendLine("<strong>Зав.отделением: </strong>" + head.DisplayName + " _______________</br>");
                        }
                    }
                    // Council signatures are printed only for type value 9 with council posts and
                    // a known head. The author is skipped, the head gets the head label, and
                    // others get their post type with the worker's name or a plain doctor label.
                    if (head != null && examination.CouncilPosts.Count > 0 && !examination.MedicalExaminationType.IsNull && examination.MedicalExaminationType.Value == 9)
                    {
                        foreach (COUNCIL_POST council in examination.CouncilPosts)
                        {
                            if (!BaseObject.Equals(council.Post, examination.Post))
                            {
                                if (head != null && BaseObject.Equals(head, council.Post))
                                {
                                    if (head.PostType != null)
                                    {
                                        sbResult.AppendLine("<strong>Зав.отделением: </strong>" + head.PostType.Name.Value + "(" + head.Worker.FIO.Value + ") _______________</br>");
                                    }
                                    else
                                    {
                                        sbResult.AppendLine("<strong>Зав.отделением: </strong>" + head.DisplayName + " _______________</br>");
                                    }
                                }
                                else if (council.Post.PostType != null)
                                {
                                    sbResult.AppendLine("<strong>" + council.Post.PostType.Name.Value + ": </strong>" + council.Post.Worker.FIO.Value + " _______________</br>");
                                }
                                else
                                {
                                    sbResult.AppendLine("<strong>Врач: </strong>" + council.DisplayName + " _______________</br>");
                                }
                            }
                        }
                    }
                    sbResult.AppendLine("</td>");
                    sbResult.AppendLine("</tr>");
                    // Card notes written by the current post get a row with an edit link, and a
                    // delete link while the note is unsigned.
                    if (ShowSemdInDoctorDiary)
                    {
                        foreach (CARD_NOTE card_note in examination.CardNotes)
                        {
                            if (card_note.Post.Equals(currentPost))
                            {
                                sbResult.AppendLine("<tr id=\"semdInfo\">");
                                sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                                sbResult.AppendLine("<strong>" + card_note.Name.Value + "</strong>");
                                sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\">(Редактировать)</a>",
                                    "AKUZ.CARD_NOTE", card_note.MedicalRecordID.Value));
                                if (!(bool)card_note.GetAttribute(CARD_NOTE.siaSigned))
                                {
                                    sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|DELETE|{1}\">(Удалить)</a><br>",
                                        "AKUZ.CARD_NOTE", card_note.MedicalRecordID.Value));
                                }
                                sbResult.AppendLine("</td>");
                                sbResult.AppendLine("</tr>");
                            }
                        }
                    }
                    // The burn-card link is assembled from two pieces: the opening anchor with its
                    // href, then the closing part with the total burn area percentage and the
                    // closing tag.
                    if (examination.BurnCard != null)
                    {
                        sbResult.AppendLine("<tr id=\"burnPicture\">");
                        sbResult.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                        string link = string.Format(">Карта ожогов.Общая площадь поражения {0}%</a>", examination.BurnCard.BurnSquare.Value);
                        sbResult.AppendLine(string.Format("<a class=\"ultranonprint\" href=\"{0}|EDIT|{1}\"", "AKUZ.BURN_CARD", examination.BurnCard.BurnCardID.Value) + link);
                        sbResult.AppendLine("</td>");
                        sbResult.AppendLine("</tr>");
                    }
                    sbResult.AppendLine("</table>");
                    sbResult.AppendLine("<br>");
                    sbResult.AppendLine("</div>");
                }
            }
            // Both paths return the accumulated markup; in the SEMD path with no qualifying note
            // the result would be empty, but that path is only taken when one exists.
            return sbResult.ToString();
        }
    }
}
