/*
 * Turns the appointments listed in CalculatorView into bookings, in four passes per click. First,
 * each diagnostic or doctor route is validated: required fields, the local object-validation
 * process, and, for diagnostics, a rule lexem looked up in the appointment validation dictionary.
 * All failures are shown together and the click stops. Next, when the EMDR client module is
 * loaded, card-note templates are fetched once, card notes are created or validated, and
 * teleconsultation limits are checked. Then a LinkInfo is built for each local route. Finally
 * vcPageControl1 opens the exchange-point page (1), the remote-referral page (3, grouped by
 * performer LPU) or the local multi-entry page (2).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class AppointmentSelectorForm : BaseForm
    {
        /// <summary>
        /// Does nothing when the list is empty. Every message box below is followed by a return, so
        /// the page control is switched only when all passes succeed. Later passes rely on earlier
        /// ones: booking links are built only after validation and card-note handling have finished
        /// for every item.
        /// </summary>
        private void MakeDestStripButton_Click(object sender, EventArgs e)
        {
            if (CalculatorView.Items.Count > 0)
            {
                // The template lists stay null until the EMDR pass first needs them. They are then
                // reused for every later item in the same click.
                StringBuilder messageBuilde = null;
                List<EMDR_TEMPLATE> emdrDoctorCarteTemplateList = null;
                List<EMDR_TEMPLATE> emdrDiagnosticCarteTemplateList = null;

                // One builder gathers problems from all items, so the user sees every failing
                // route in a single message rather than one per click.
                messageBuilde = new StringBuilder();

                // Валидация
                foreach(ListViewItem item in CalculatorView.Items)
                {
                    // The null-conditional and the ROUTE_RECORD cast mean that items whose Tag is
                    // not an Element, or whose created object is not a route, are skipped in this
                    // pass.
                    Element element = item.Tag as Element;

                    ROUTE_RECORD diagnosticRoute = element?.CreatedBaseObject as ROUTE_RECORD;
                    if (diagnosticRoute != null)
                    {
                        ROUTE_TO_DIAGNOSTICS diagnostic = diagnosticRoute as ROUTE_TO_DIAGNOSTICS;
                        if (diagnostic != null)
                        {
                            // A non-empty result from the object's own Validate adds a generic
                            // "required parameters missing" message. In that case the
                            // process-based validation is skipped for this item, but the
                            // dictionary lookup below still runs.
                            if (diagnostic.Validate().Count > 0)
                            {
                                messageBuilde.Append("Исследование: ");
                                messageBuilde.AppendLine(((MEDICAL_SERVICE)diagnostic.Research).Name.Value);
                                messageBuilde.AppendLine("Не указаны обязательные параметры для назначения.");
                            }
                            else
                            {
                                // The process output is read under three keys: a paths collection,
                                // a changed object and a list of user validation results.
                                VCLib.Common.Process p = VCLib.Processes.ValidateObjectProcess.Create(diagnostic, Context);

                                //Признак того, что валидацию нужно выполнить локально
                                p.SetParameterValue("ValidateAllOnServer", false);

                                ProcessOutput output = p.Run();
                                // The merge happens only when the output holds both a
                                // PathsCollection and a ROUTE_TO_DIAGNOSTICS. The returned object
                                // overwrites the diagnostic, with the returned paths passed to
                                // MergeFrom.
                                object ob = output["RETURNED_USER_VALUE_SET_PC_RESULT"];
                                if (ob != null)
                                {
                                    PathsCollection pc = ob as PathsCollection;
                                    if (pc != null)
                                    {
                                        ob = output["RETURNED_USER_VALUE_SET_OBJECT_RESULT"];
                                        if (ob != null)
                                        {
                                            ROUTE_TO_DIAGNOSTICS rtd = ob as ROUTE_TO_DIAGNOSTICS;
                                            if (rtd != null)
                                            {
                                                //тут ob - измененный пользоватем объект, его надо смержить с имеющимся объектом node.RelatedObject
                                                ((BaseObject)diagnostic).MergeFrom((BaseObject)rtd, MergeOverwriteMode.Overwrite, pc);
                                            }
                                        }
                                    }
                                }

                                // Only results of type Error add text. Results of any other type
                                // are ignored, and a missing or empty list adds nothing.
                                List<ValidationConditionResult> userValidationResult = output["RETURNED_USER_VALIDATION_RESULT"] as List<ValidationConditionResult>;
                                if (userValidationResult != null && userValidationResult.Count > 0)
                                {
                                    foreach (ValidationConditionResult vcr in userValidationResult)
                                    {
                                        if (vcr.Type == ValidationConditionResult.ResultType.Error)
                                        {
                                            messageBuilde.Append("Исследование (пользовательская валидация): ");
                                            messageBuilde.AppendLine(((MEDICAL_SERVICE)diagnostic.Research).Name.Value);
                                            messageBuilde.AppendLine(string.Format("{0} : {1}", vcr.ErrorDescription, vcr.ErrorText));
                                        }
                                    }
                                }
                            }

                            //выполение выражения в ICONS
                            List<string> serviceCodes = new List<string>();
                            // The main research code comes first, followed by the code of each
                            // attached research. For example, one main research with two attached
                            // ones gives three codes. The array feeds both code filters of the
                            // query below.
                            serviceCodes.Add(((MEDICAL_SERVICE)diagnostic.Research).Code.Value);
                            foreach (DIAGNOSTIC_RESEARCHS research in diagnostic.DiagnosticResearchs)
                            {
                                serviceCodes.Add(((MEDICAL_SERVICE)research.Research).Code.Value);
                            }

                            // The top-level criteria are AND-ed, and each of the three groups
                            // added to it is an OR. An entry matches when its LPU is the local
                            // main LPU or empty. Its medical service must be common with no
                            // performer LPU, or be performed by the local main LPU. Finally, its
                            // own service code must be in the list, or it must have a child
                            // validation service whose code is in the list.
                            Query query = new Query("AKUZ.APPOINTMENT_VALIDATION_DICTIONARY");
                            Criteria crit = new Criteria();
                            // Because of the second criterion in this OR group, dictionary entries
                            // with no LPU set also match.
                            Criteria crit1 = new Criteria(ConditionType.Or);

                            crit1.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipLpuMain, 
                                new BaseObjectOperand(LocalConfiguration.LpuMain)));

                            crit1.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipLpuMain, 
                                new ConstOperand(null)));
                            
                            crit.Add(crit1);

                            Criteria crit3 = new Criteria(ConditionType.Or);
                            // The inner Criteria has no condition type given, so its two criteria
                            // are joined by the default. Together they form one branch of the
                            // surrounding OR with crit32.
                            Criteria crit31 = new Criteria();
                            
                            crit31.Add(
                                new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService + 
                                MEDICAL_SERVICE.siaIsCommonService, 
                                new ConstOperand(true)));

                            crit31.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService + 
                                MEDICAL_SERVICE.sipPerformerLpu, 
                                new ConstOperand(null)));
                            
                            crit3.Add(crit31);

                            Criteria crit32 = new Criteria();
                            crit32.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService + 
                                MEDICAL_SERVICE.sipPerformerLpu, 
                                new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            
                            crit3.Add(crit32);
                            
                            crit.Add(crit3);

                            Criteria crit4 = new Criteria(ConditionType.Or);

                            crit4.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService +
                                MEDICAL_SERVICE.siaCode,
                                new ConstOperand(serviceCodes.ToArray()), CriterionOperator.In));


                            // This child-exists criterion matches entries that have at least one
                            // row in AppointmentValidationServices of entity
                            // AKUZ.APPOINTMENT_VALIDATION_SERVICE. That row must satisfy crit51: a
                            // service code in the list, plus the same common-or-local-performer
                            // test built again as crit52.
                            CriterionChildExists crit5 = new CriterionChildExists();
                            crit5.Path = new Path(APPOINTMENT_VALIDATION_DICTIONARY.sicAppointmentValidationServices);
                            crit5.EntityName = "AKUZ.APPOINTMENT_VALIDATION_SERVICE";

                            Criteria crit51 = new Criteria();
                            crit51.Add(new Criterion(APPOINTMENT_VALIDATION_SERVICE.sipMedicalService +
                                MEDICAL_SERVICE.siaCode,
                                new ConstOperand(serviceCodes.ToArray()), CriterionOperator.In));
                            
                            Criteria crit52 = new Criteria(ConditionType.Or);
                            Criteria crit521 = new Criteria();
                            crit521.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService +
                                MEDICAL_SERVICE.siaIsCommonService,
                                new ConstOperand(true)));

                            crit521.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService +
                                MEDICAL_SERVICE.sipPerformerLpu,
                                new ConstOperand(null)));
                            
                            crit52.Add(crit521);

                            Criteria crit522 = new Criteria();
                            crit522.Add(new Criterion(APPOINTMENT_VALIDATION_DICTIONARY.sipMedicalService +
                                MEDICAL_SERVICE.sipPerformerLpu,
                                new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            
                            crit52.Add(crit522);

                            crit51.Add(crit52);
                            
                            crit5.Condition = crit51;

                            crit4.Add(crit5);

                            crit.Add(crit4);

                            query.Condition = crit;
                            // Only one entry is fetched, and only its lexem attribute is returned.
                            // If several entries match, no ordering is set here to decide which
                            // one is used.
                            query.Top = 1;
                            query.ReturnAttributes.Add(APPOINTMENT_VALIDATION_DICTIONARY.siaLexem);
                            QueryResult qr = query.Run();
                            // When no entry matches, no extra rule applies to this diagnostic.
                            if(qr.Count == 1)
                            {
                                // The lexem is stored as XML. Its required attributes replace the
                                // diagnostic's FetchAttributes and are fetched before Evaluate, so
                                // the expression can read them.
                                ILexem lexem = LexemProcessor.ParseXml(((APPOINTMENT_VALIDATION_DICTIONARY)qr[0]).Lexem.Value);
                                diagnostic.FetchAttributes = new PathsCollection();
                                diagnostic.FetchAttributes.Add(
                                    LexemProcessor.GetRequiredAttributes(lexem, null));
                                diagnostic.Fetch();

                                // The evaluation result counts as an error only when it is a
                                // non-empty string. Null, an empty string or any non-string result
                                // means the rule passed.
                                object cond = lexem.Evaluate(diagnostic, null);
                                if (cond != null)
                                {
                                    string errorText = cond as string;
                                    if(errorText != null && !string.IsNullOrEmpty(errorText))
                                    {
                                        messageBuilde.Append("Исследование (пользовательская валидация): ");
                                        messageBuilde.AppendLine(((MEDICAL_SERVICE)diagnostic.Research).Name.Value);
                                        messageBuilde.AppendLine(errorText);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This doctor branch repeats the diagnostic branch's required-field
                            // and process validation, but has no dictionary lookup. Its messages
                            // name the speciality instead of the research.
                            ROUTE_TO_DOCTOR_INSPECTION doctorInspection = diagnosticRoute as ROUTE_TO_DOCTOR_INSPECTION;
                            if (doctorInspection != null)
                            {
                                if (doctorInspection.Validate().Count > 0)
                                {
                                    messageBuilde.AppendLine("Направление к: " + doctorInspection.Speciality.Name.Value);
                                    messageBuilde.AppendLine("Не указаны обязательные параметры для этого направление.");
                                }
                                else
                                {
                                    VCLib.Common.Process p = VCLib.Processes.ValidateObjectProcess.Create(doctorInspection, Context);

                                    //Признак того, что валидацию нужно выполнить локально
                                    p.SetParameterValue("ValidateAllOnServer", false);

                                    ProcessOutput output = p.Run();
                                    object ob = output["RETURNED_USER_VALUE_SET_PC_RESULT"];
                                    if (ob != null)
                                    {
                                        PathsCollection pc = ob as PathsCollection;
                                        if (pc != null)
                                        {
                                            ob = output["RETURNED_USER_VALUE_SET_OBJECT_RESULT"];
                                            if (ob != null)
                                            {
                                                ROUTE_TO_DOCTOR_INSPECTION rtd = ob as ROUTE_TO_DOCTOR_INSPECTION;
                                                if (rtd != null)
                                                {
                                                    //тут ob - измененный пользоватем объект, его надо смержить с имеющимся объектом node.RelatedObject
                                                    ((BaseObject)doctorInspection).MergeFrom((BaseObject)rtd, MergeOverwriteMode.Overwrite, pc);
                                                }
                                            }
                                        }
                                    }

                                    List<ValidationConditionResult> userValidationResult = output["RETURNED_USER_VALIDATION_RESULT"] as List<ValidationConditionResult>;
                                    if (userValidationResult != null && userValidationResult.Count > 0)
                                    {
                                        foreach (ValidationConditionResult vcr in userValidationResult)
                                        {
                                            if (vcr.Type == ValidationConditionResult.ResultType.Error)
                                            {
                                                messageBuilde.AppendLine("Направление к: " + doctorInspection.Speciality.Name.Value);
                                                messageBuilde.AppendLine(string.Format("{0} : {1}", vcr.ErrorDescription, vcr.ErrorText));
                                            }
                                        }
                                    }
                                } 
                            }
                        }
                    }                
                }

                // Any collected message stops the command here, before card notes are touched or
                // links built.
                if(messageBuilde.Length > 0)
                {
                    MessageBox.Show(messageBuilde.ToString(), "Ошибка");
                    return;
                }

                // ЭМДР
                foreach (ListViewItem item in CalculatorView.Items)
                {
                    // This second pass handles teleconsultation limits and EMDR card notes item by
                    // item. The first failure on any item ends the whole click.
                    Element element = item.Tag as Element;
                    ROUTE_TO_DOCTOR_INSPECTION doctorRoute = element.CreatedBaseObject
                        as ROUTE_TO_DOCTOR_INSPECTION;
                    // A teleconsultation is accepted only when it is the sole item in the list and
                    // its referral comment is filled in. Either check failing shows a message and
                    // returns.
                    if (doctorRoute != null && doctorRoute.RouteType.Value == 1) //1 - телеконсультация
                    {
                        if (CalculatorView.Items.Count > 1)
                        {
                            MessageBox.Show("В текущей версии программы реализована отправка задания" +
                                " на телеконсультацию - по одному.\r\nУдалите другие элементы списка");
                            return;
                        }

                        if (doctorRoute.RefferalComment.IsEmpty)
                        {
                            MessageBox.Show("Нельзя создавать направление на телеконсультацию без его обоснования");
                            return;
                        }
                    }

                    // Everything below in this loop is skipped when the EMDR client module flag is
                    // false. Only the teleconsultation check applies then.
                    if (_isEmdrClientModuleLoaded)
                    {
                        // Each list is loaded once per click by entity name. If the loader returns
                        // null, the list stays null and the load is attempted again for the next
                        // item.
                        if (emdrDoctorCarteTemplateList == null)
                        {
                            emdrDoctorCarteTemplateList = new List<EMDR_TEMPLATE>();
                            emdrDoctorCarteTemplateList = GetEmdrTemplateListByEntityName("AKUZ.ROUTE_TO_DOCTOR_INSPECTION");
                        }

                        if (emdrDiagnosticCarteTemplateList == null)
                        {
                            emdrDiagnosticCarteTemplateList = new List<EMDR_TEMPLATE>();
                            emdrDiagnosticCarteTemplateList = GetEmdrTemplateListByEntityName("AKUZ.ROUTE_TO_DIAGNOSTICS");
                        }

                        ROUTE_RECORD ambulanceRecord = element.CreatedBaseObject as ROUTE_RECORD;

                        //Проверка на то, что врач уже включил записи индивидуального плана в карту
                        if (ambulanceRecord.CardNotes.Count > 0)
                        {
                            // If the route already has card notes and at least one of them is new,
                            // each new note is validated. The first note with errors is shown and
                            // the click stops. If all new notes pass, the item skips
                            // template-based creation entirely.
                            bool isCreated = false;
                            foreach (var cardNoteObj in ambulanceRecord.CardNotes)
                            {
                                var cn = (CARD_NOTE)cardNoteObj;

                                if (cn.IsNew)
                                {
                                    messageBuilde = ValidateCardNote(cn);
                                    if (messageBuilde?.Length > 0)
                                    {
                                        MessageBox.Show(messageBuilde.ToString());
                                        return;
                                    }

                                    isCreated = true;
                                }
                            }

                            if (isCreated)
                            {
                                continue;
                            }
                        }

                        // Cleared because ValidateCardNote returns null when a note has no errors.
                        // The ?.Length checks below therefore treat both null and empty as
                        // success.
                        messageBuilde = null;

                        // Для ROUTE_RECORD может быть только одна карта - либо медосмотр, либо диагностика
                        {
                            // The route's type decides which template list is used. A route that
                            // is neither type gets no card notes created but is still validated
                            // below.
                            ROUTE_TO_DOCTOR_INSPECTION doctor = ambulanceRecord as ROUTE_TO_DOCTOR_INSPECTION;
                            if (doctor != null)
                            {
                                CreateCdaDocumentFromMedExam(doctor, emdrDoctorCarteTemplateList);
                            }
                            else
                            {
                                ROUTE_TO_DIAGNOSTICS diagnostics = ambulanceRecord as ROUTE_TO_DIAGNOSTICS;
                                if (diagnostics != null)
                                {
                                    CreateCdaDocumentFromMedExam(diagnostics, emdrDiagnosticCarteTemplateList);
                                }
                            }

                            // Если есть незаполненные или с ошибками сигнальные карты, нужно отобразить сообщение об
                            // ошибках заполнения полей. К примеру, проблема возникает, когда новая сигнальная карта
                            // создается при сохранении назначения (работает триггер) и с новыми атрибутами.
                            foreach (var cardNote in ambulanceRecord.CardNotes)
                            {
                                // All card notes are checked, including any created just above.
                                // The loop breaks at the first note with errors so that note's
                                // messages are shown, and the click stops.
                                var cn = (CARD_NOTE) cardNote;
                                messageBuilde = ValidateCardNote(cn);
                                if (messageBuilde?.Length > 0)
                                {
                                    break;
                                }
                            }

                            if (messageBuilde?.Length > 0)
                            {
                                MessageBox.Show(messageBuilde.ToString());
                                return;
                            }
                        }
                    }
                }

                // This step is reached only when validation and card-note handling passed for
                // every item. linksInfos is rebuilt from scratch on each click.
                CombineRoutes();
                linksInfos = new Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo>();
                // The flag is set by the first diagnostic route that has external points or meets
                // the region-11 rule. Once it is true, the remaining routes skip those checks.
                bool needCheckOtherLpu = false;
                foreach (ListViewItem item in CalculatorView.Items)
                {
                    ROUTE_RECORD route = (ROUTE_RECORD)((Element)item.Tag).CreatedBaseObject;
                    // Doctor routes whose performer LPU is set and differs from myLPU get no link
                    // here; CreateRemoteRefferals groups them into referrals. A null performer LPU
                    // counts as local.
                    if (route is ROUTE_TO_DOCTOR_INSPECTION && !BaseObject.Equals(route.PerformerLpu, myLPU) &&
                        route.PerformerLpu != null)
                    {
                        continue;
                    }

                    ExaminationTicketsChoiceForm.LinkInfo link =
                        new ExaminationTicketsChoiceForm.LinkInfo();
                    link.Route = route;
                    link.NeedPrint = true;

                    // Определение SendToLis:
                    // 1. Ярославль (TMK) - false
                    // 2. Остальные  - true
                    if(LocalConfiguration.LpuSettings.Region == 3)
                    {
                        link.SendToLis = false;
                    }
                    else
                    {
                        link.SendToLis = true;
                    }

                    // A fresh link object is created for each route with fixed defaults and an
                    // examination count of 1. Its ExaminationTypeLinkID becomes the route's key in
                    // linksInfos.
                    EXAMINATION_TYPE_LINK examinationTypeLink = 
                        (EXAMINATION_TYPE_LINK)BaseObject.GetInstance(
                        "AKUZ.EXAMINATION_TYPE_LINK", true);
                    examinationTypeLink.Priority.Value = 0;
                    examinationTypeLink.Condition.Value = 0;
                    examinationTypeLink.BundleType.Value = 0;
                    examinationTypeLink.RouteRequired.Value = 0;
                    examinationTypeLink.ExaminationCount.Value = 1;
                    examinationTypeLink.Status.Value = 0;

                    ROUTE_TO_DIAGNOSTICS bufferedRoute;
                    ROUTE_TO_DOCTOR_INSPECTION doctorRoute = link.Route as ROUTE_TO_DOCTOR_INSPECTION;
                    if (doctorRoute != null)
                    {
                        // Type 0 marks a doctor link, which carries the speciality. Type 1 marks a
                        // diagnostic link, which carries the research as its medical service. Any
                        // other route keeps no type set here.
                        examinationTypeLink.Type.Value = 0;
                        examinationTypeLink.Speciality = doctorRoute.Speciality;
                    }
                    else
                    {
                        ROUTE_TO_DIAGNOSTICS diagnosticRoute = 
                            link.Route as ROUTE_TO_DIAGNOSTICS;
                        if (diagnosticRoute != null)
                        {
                            examinationTypeLink.Type.Value = 1;
                            examinationTypeLink.MedicalService = 
                                (MEDICAL_SERVICE)diagnosticRoute.Research;
                        }
                    }

                    link.Link = examinationTypeLink;
                    if (!needCheckOtherLpu)
                    {
                        bufferedRoute = link.Route as ROUTE_TO_DIAGNOSTICS;
                        if (bufferedRoute != null)
                        {
                            if (GetExtPoints(bufferedRoute).Count > 0)
                            {
                                needCheckOtherLpu = true;
                            }
                            else if (myLPU.LpuSettings.Region == 11 && NeedToRestRlis(bufferedRoute))
                            {
                                needCheckOtherLpu = true;
                            }
                        }
                    }

                    // Dictionary.Add throws if this ID is already a key in linksInfos.
                    linksInfos.Add(examinationTypeLink.ExaminationTypeLinkID.Value, link);
                }

                // Page selection: exchange points take priority and skip referral creation.
                // Otherwise remote referrals are built; if any exist, page 3 opens with the first
                // LPU selected. With none, the local multi-entry page 2 opens.
                if (needCheckOtherLpu)
                {
                    vcPageControl1.ActivatePage(1);
                    CreateExchangedPointForm();
                    return;
                }

                CreateRemoteRefferals();
                if (needOpenRemoteEntryPage)
                {
                    vcPageControl1.ActivatePage(3);
                    RemoteLpuSelectorBox.SelectedIndex = 0;
                    return;
                }
                vcPageControl1.ActivatePage(2);
                CreateMultiEntrysForm();
            }
        }

        /// <summary>
        /// Groups remote doctor routes by performer LPU into REFERRAL_SIMPLE objects, at most one
        /// per LPU, and lists them in RemoteLpuSelectorBox. It also records whether any local route
        /// exists. Example: two doctor routes to LPU A, one to LPU B and one diagnostic route give
        /// two referrals (A holding two routes, B holding one), two combo items, and both flags set
        /// to true.
        /// </summary>
        private void CreateRemoteRefferals()
        {
            needOpenRemoteEntryPage = false;
            needOpenLocalEntryPage = false;
            RemoteLpuSelectorBox.Items.Clear();
            List<ComboItem> remoteReferralsList = new List<ComboItem>();
            foreach (ListViewItem item in CalculatorView.Items)
            {
                // The remote test matches the one used when links are built: a doctor route with a
                // non-null performer LPU that differs from myLPU. Every other route, diagnostics
                // included, sets needOpenLocalEntryPage.
                ROUTE_RECORD bufferedRoute = (ROUTE_RECORD)((Element)(item.Tag)).CreatedBaseObject;
                if ((bufferedRoute is ROUTE_TO_DOCTOR_INSPECTION) &&
                    !BaseObject.Equals(bufferedRoute.PerformerLpu, myLPU) &&
                    bufferedRoute.PerformerLpu != null)
                {
                    bool hasSameRemoteLpu = false;
                    // The search does not break early. Since at most one referral exists per LPU,
                    // at most one item matches and receives the route.
                    foreach (ComboItem itm in remoteReferralsList)
                    {
                        REFERRAL_SIMPLE buffered = itm.Tag as REFERRAL_SIMPLE;
                        if (BaseObject.Equals(buffered.Lpu, bufferedRoute.PerformerLpu))
                        {
                            buffered.RouteRecords.Add(bufferedRoute);
                            hasSameRemoteLpu = true;
                        }
                    }
                    if (!hasSameRemoteLpu)
                    {
                        // A new referral is created in cloneEvent's apartment and linked both ways
                        // to the event. Its fields are copied from the first route seen for that
                        // LPU. ReferralDate keeps the full posting time, while PostingDate keeps
                        // only the date part.
                        REFERRAL_SIMPLE refSimple =
                            cloneEvent.Apartment.GetInstance("AKUZ.REFERRAL_SIMPLE", true) as REFERRAL_SIMPLE;
                        refSimple.AmbulanceEvent = cloneEvent;
                        cloneEvent.AmbulanceRecords.Add(refSimple);
                        EnumHolder enums = UIHelper.GetComponent<EnumHolder>(
                                   this, BaseEnumHolder.Key);
                        refSimple.DirectionPerpose =
                            enums["DirectionPerpose", 2,
                            refSimple.Apartment];
                        refSimple.Post = bufferedRoute.Post;
                        refSimple.ReferralDate.Value = bufferedRoute.PostingDate.Value;
                        refSimple.Lpu = bufferedRoute.PerformerLpu;
                        refSimple.LpuName.Value = refSimple.Lpu.Name.Value;
                        refSimple.PostingDate.Value = bufferedRoute.PostingDate.Value.Date;
                        refSimple.MkbCode.Value = bufferedRoute.Mkb.Value;
                        refSimple.Diagnosis.Value = bufferedRoute.Diagnosis.Value;
                        refSimple.RouteRecords.Add(bufferedRoute);
                        // The combo text is the LPU name, and the Tag holds the referral; the
                        // grouping loop above reads that Tag back.
                        ComboItem item1 = new ComboItem(refSimple.LpuName.Value, refSimple);
                        remoteReferralsList.Add(item1);
                        hasSameRemoteLpu = false;
                    }
                }
                else
                {
                    needOpenLocalEntryPage = true;
                }
            }
            // The combo is cleared at the start and filled only here, so a repeated click does not
            // list LPUs twice. needOpenRemoteEntryPage is true exactly when at least one referral
            // was built.
            if (remoteReferralsList.Count > 0)
            {
                needOpenRemoteEntryPage = true;
                RemoteLpuSelectorBox.Items.AddRange(remoteReferralsList.ToArray());
            }
        }

        /// <summary>
        /// Returns null when the card note has no validation errors. Otherwise it returns one line
        /// per error message, gathered across every kernel id and field; the ids and field keys are
        /// dropped.
        /// </summary>
        private StringBuilder ValidateCardNote(CARD_NOTE cardNote)
        {
            StringBuilder errs = null;
            ValidateErrorsCollection validationErrors = ((BaseObject)cardNote).Validate();
            if (validationErrors.Count > 0)
            {
                errs = new StringBuilder();
                foreach (KeyValuePair<KernelId, Dictionary<string, string>> cardNoteErrors in validationErrors)
                {
                    foreach (KeyValuePair<string, string> error in cardNoteErrors.Value)
                    {
                        errs.AppendLine(error.Value);
                    }
                }
            }

            return errs;
        }

        /// <summary>
        /// For each template that no non-deleted card note already uses, this checks the optional
        /// trigger lexem and then runs the card-note creation process if AutoCreating is set. A
        /// null or empty template list does nothing. A parse, fetch or evaluation failure is
        /// written to the trace and skips only that template.
        /// </summary>
        private void CreateCdaDocumentFromMedExam(AMBULANCE_RECORD ambRec, List<EMDR_TEMPLATE> emdrTemplateList)
        {
            if (emdrTemplateList == null || emdrTemplateList.Count == 0)
            {
                return;
            }

            foreach (EMDR_TEMPLATE emdrTemplate in emdrTemplateList)
            {
                // Проверка на то, что карта была уже создана ранее
                var created = false;
                foreach (CARD_NOTE cardNoteObj in ambRec.CardNotes)
                {
                    var cardNote = cardNoteObj;

                    if (!cardNote.Deleted.Value)
                    {
                        // A card note with no EMDR template counts as not matching, so it cannot
                        // block creation.
                        if (cardNote.EmdrTemplate?.EqualsTo(emdrTemplate) ?? false)
                        {
                            created = true;
                            break;
                        }
                    }
                }

                if (created)
                {
                    continue;
                }

                // Попытка получения лексемы триггерной
                if (emdrTemplate.TriggerLexem.Value != null)
                {
                    Lexem triggerLexem = null;
                    try
                    {
                        // The trigger is parsed from plain text with Parse, unlike the dictionary
                        // rule, which uses ParseXml.
                        triggerLexem = LexemProcessor.Parse(emdrTemplate.TriggerLexem.Value);
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("Ошибка парсинга триггерной лексемы для объекта " +
                            emdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                        continue;
                    }

                    // Если есть триггер, нужно проверить его истинность
                    try
                    {
                        // The trigger's required attributes replace the record's FetchAttributes
                        // before Fetch, so Evaluate can read them.
                        PathsCollection pc = new PathsCollection();
                        pc.Add(LexemProcessor.GetRequiredAttributes(triggerLexem, null));
                        ambRec.FetchAttributes = pc;
                        ambRec.Fetch();
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов триггерной лексемы объекта " +
                            emdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                        continue;
                    }

                    try
                    {
                        // Evaluation runs inside a description context built from the current set.
                        // Only a boolean false skips the template. True, null or any non-boolean
                        // result lets creation go ahead.
                        using (new ObjectDescriptionContext(new ObjectDescriptionSet(
                            ObjectDescriptionHelper.CurrentSet, null, null)))
                        {
                            Hashtable parameters = new Hashtable();
                            object ob = triggerLexem.Evaluate(ambRec, parameters);
                            if (ob is bool && !(bool)ob)
                            {
                                continue;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceWrapper.WriteLine("Ошибка выполнения триггерной лексемы объекта " +
                            emdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                        continue;
                    }
                }

                string cardNoteName = null;

                // Получение названия для нового индивидуального плана;
                // если нет Файл-описния - устанавливаем в название файла сигнальной карты название ЭМДР-шаблона
                cardNoteName = emdrTemplate.FileDescription.Value ?? emdrTemplate.Name.Value;

                // Templates without AutoCreating create nothing here, even when their trigger
                // holds.
                if (emdrTemplate.AutoCreating.Value)
                {
                    // Вызов процесса асинхронного создания карты для назначения
                    VCLib.Common.Process cardNoteCreationProcess = new VCLib.Common.Process("CreateCardNoteAsyncProcess");
                    cardNoteCreationProcess.SetParameterValue("ObjectFromConvert", ambRec);
                    cardNoteCreationProcess.SetParameterValue("Owner", this);
                    cardNoteCreationProcess.SetParameterValue("EMDRTemplate", emdrTemplate);
                    cardNoteCreationProcess.SetParameterValue("OpenForms", false);
                    cardNoteCreationProcess.SetParameterValue("CardNoteName", cardNoteName);

                    cardNoteCreationProcess.Run();
                }
            }
        }

        /// <summary>
        /// Returns null for a null or empty entity name. Otherwise it passes the entity's
        /// description index, as a one-element list, to the template process, which is set not to
        /// run on the server. The result is read from the output keyed by the process itself, and
        /// is null when it is not a List&lt;EMDR_TEMPLATE&gt;.
        /// </summary>
        private List<EMDR_TEMPLATE> GetEmdrTemplateListByEntityName(
            string entityName)
        {
            if (string.IsNullOrEmpty(entityName))
            {
                return null;
            }

            List<int> intriggerObjectList = new List<int>();
            intriggerObjectList.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName).Index);

            VCLib.Common.Process process = new VCLib.Common.Process("GetEMDRTemplatesRequiringCreatingWithoutTLCheckProcess");
            process.SendOnServer = false;
            process.SetParameterValue("ConvertionFromEntity", intriggerObjectList);
            ProcessOutput processOutput = process.Run();

            return processOutput[process] as List<EMDR_TEMPLATE>;
        }
    }
}
