/*
 * Shared static helpers for the workspace forms. CreateDoctorDiaryProcess builds the process that
 * opens a form, either as an MDI child with a result callback or as a modal or owned window.
 * UpdateDoctorsPatterns forces a refresh of dispensary pattern controls in selected workspace
 * contexts. The other methods gather a patient card's recent examinations, pending nurse
 * examinations and open examination events, build a display label for an event, and fill the
 * dispensary fields of examination data. The only hand-off between methods is through process data
 * values: CreateDoctorDiaryProcess stores them and Form_Result reads "pattern" back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;

using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using PriteTra.UI.EntityView;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Resources;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using AKUZ;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс, содержащий методы, общие для всех форм из UI.ARMExtension.Patterns
    /// </summary>
    public partial class ArmExtension
    {
        /// <summary>
        /// Создает процесс для главных форм АРМов
        /// </summary>
        public static Process CreateDoctorDiaryProcess(AKUZDataForm form, UserControl pattern, string context, MdiFormResult res = null, bool? isMDI = null)
        {            
            Process process = null;
            // pEvent is non-null only when the form's data object is a pregnancy event. In MDI
            // mode it is then stored in the process as the original object.
            PREGNANCY_EVENT pEvent = ((BaseDataForm)form)?.DataObject as PREGNANCY_EVENT;

            if (PolyclinicARMsClientModule.UseMDIInterface)
            {
                // When no callback is passed, pregnancy ARM forms get PregnancyForm_Result and all
                // other forms get Form_Result. Form_Result refreshes the main pattern stored under
                // "pattern".
                if (res == null)
                    res = form is PregnancyArmDataForm ? new MdiFormResult(PregnancyForm_Result) : new MdiFormResult(Form_Result);
                // A null or true isMDI opens the form as an MDI child, and only an explicit false
                // turns that off. The second argument of Create below is the modal flag, so an MDI
                // child always opens non-modal.
                form.IsMDIForm = isMDI == null || (bool)isMDI;
                process = OpenFormProcess.Create(form, !form.IsMDIForm, context);
                // The callback and the form's data object go into process data so the callback can
                // be run when the form returns its result.
                process.SetDataValue("delegate", res);
                process.SetDataValue("delegateObj", ((BaseDataForm)form)?.DataObject);
                process.SetParameterValue("IsMDIForm", form.IsMDIForm);
                if (pEvent != null)
                {
                    // An opened pregnancy event is stored as the original object together with the
                    // WasOld flag set to true.
                    process.SetDataValue("OriginalObject", pEvent);
                    process.SetDataValue("WasOld", true);
                }
                if (pattern != null)
                {
                    // MDIParentID is the ARM main form's ID only when the pattern is a
                    // MainPattern. Any other pattern stores null here.
                    process.SetParameterValue("MDIParentID", (pattern as MainPattern)?.ARMMainForm.FormID);
                    // Form_Result reads this value back, so without it no pattern is refreshed
                    // after saving.
                    process.SetDataValue("pattern", pattern);
                }
            }
            else
            {
                // Without MDI, a null or false isMDI gives a modal window and only true gives a
                // modeless one. For example, isMDI = true gives isModal = false.
                var isModal = isMDI == null || (bool)!isMDI;
                // The owner window is picked in order: the main pattern's ARM main form, then the
                // data form pattern's ArmDataForm, and otherwise no owner.
                MainPattern mainPattern = pattern as MainPattern;
                if (mainPattern != null)
                    process = OpenFormProcess.Create(form, isModal, context, mainPattern.ARMMainForm);
                else
                {
                    DataFormPattern dataFormPattern = pattern as DataFormPattern;
                    if (dataFormPattern != null)
                        process = OpenFormProcess.Create(form, isModal, context, dataFormPattern.ArmDataForm);
                    else
                        process = OpenFormProcess.Create(form, isModal, context);
                }
            }

            return process;
        }

        /// <summary>
        /// обновление главного окна после сохранения
        /// </summary> 
        private static void Form_Result(Process process, ProcessOutput processOutput)
        {
            MainPattern pattern = process.GetDataValue("pattern") as MainPattern;
            // The refresh is skipped when no pattern was stored, when it is not a MainPattern, or
            // when it has already been disposed.
            if (pattern != null && pattern is MainPattern && !pattern.IsDisposed)
                pattern.RefreshPattern(true, true);
        }

        public static void UpdateDoctorsPatterns(string context, string resourceID, DateTime datetime)
        {
            // For any context outside these four workspaces, the method does nothing.
            if (context == "DistrictDoctorPolyclinicWorkspace" || context == "NursePolyclinicWorkspace"
                || context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
            {
                // Online updates are stopped while the controls are updated by hand, and started
                // again at the end.
                OnlineUpdateManager.Current.Stop();
                // The control key is nurse context / pattern type name / resource ID / date.
                // datetime.Date drops the time part, so every time on one day gives the same key.
                // The date is formatted with the current culture by string interpolation.
                Updater.UpdateControl($"{PolyclinicARMsClientModule.GetNurseContext(context)}/{typeof(AppointmentDispensaryPattern).Name}/{resourceID}/{datetime.Date}");
                Updater.UpdateControl($"{PolyclinicARMsClientModule.GetNurseContext(context)}/{typeof(OpenEventsDispensaryPattern).Name}/{resourceID}/{datetime.Date}");
                // The pregnant patients pattern is refreshed only in the two obstetrics contexts.
                if (context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
                    Updater.UpdateControl($"{PolyclinicARMsClientModule.GetNurseContext(context)}/{typeof(PregnantPatientsPattern).Name}/{resourceID}/{datetime.Date}");
                OnlineUpdateManager.Current.Start();
            }
        }

        /// <summary>
        /// Выборка последних результатов осмотра  
        /// </summary>
        public static List<BaseObject> RecentOutcomesQueryResult(AMBULANCE_CARD ambulanceCard, DateTime currentDate, POST currentPost)
        {
            // Возврат
            List<BaseObject> resultList = new List<BaseObject>();

            //Собственная специальность, соседние специальности
            POST post = currentPost;
            // post and currentPost are the same object. Setting the fetch path before Fetch loads
            // the speciality together with its related-speciality links in one call.
            post.FetchAttributes = new PathsCollection { new Path(RESOURCE.sipSpeciality, SPECIALITY.sicRelatedSpecialityLinks, RELATED_SPECIALITY_LINK.sipRelatedSpeciality) };
            currentPost.Fetch(false);
            // The post's own speciality comes first, then each related speciality. The list feeds
            // the In criterion on the examination post's speciality.
            List<Guid> specialitis = new List<Guid>() { post.Speciality.SpecialityID.Value };
            foreach (var item in post.Speciality.RelatedSpecialityLinks)
            {
                RELATED_SPECIALITY_LINK relatedSpecLink = (RELATED_SPECIALITY_LINK)item;
                specialitis.Add(relatedSpecLink.RelatedSpeciality.SpecialityID.Value);
            }

            Query query;
            QueryResult queryResult;

            #region получение последних оконченных(с результатами) осмотров + ДУ в которых мед.работник(специальность) ставил диагноз;

            // запрос
            query = new Query(MEDICAL_EXAMINATION_DATA._Entity);

            // условия
            Criteria criteriaHCTU = new Criteria()
                .Add(new Criterion(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(ambulanceCard)))
                .Add(new Criterion(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EXAMINATION_BASE").Index), true))
                .Add(new Criterion(new Path(MEDICAL_EPISODE.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(specialitis), CriterionOperator.In))
                .Add(new Criteria(ConditionType.Or)
                        .Add(new Criterion(new Path(MEDICAL_EPISODE.sipOutcomeRecord), new ConstOperand(null)))
                        .Add(new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(currentDate.AddMonths(-2)), CriterionOperator.GreaterOrEqual))
                        .Add(new Criteria()
                            .Add(new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION").Index)))
                            .Add(new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand(null)))));

            // Examination data matches when it is on this card, its event is of the
            // EXAMINATION_BASE type and its post's speciality is in the list. It must also meet
            // one of three cases: no outcome record, a last examination no earlier than two
            // calendar months before currentDate (AddMonths), or a current pregnant dispensary
            // registration with no end.
            query.Condition = criteriaHCTU;

            // возвращаемые атрибуты
            query.ReturnAttributes = new PathsCollection
            {
                new Path(MEDICAL_EPISODE.sipPost,BaseObject.SSDisplayName),// получаем специальность с поcт которого был осмотр
                new Path(MEDICAL_EPISODE.siaMkb),// получаем код диагноза 
                new Path(MEDICAL_EPISODE.siaDateIn),// дата .. для формирования списка документов
                new Path(MEDICAL_EPISODE.sipAmbulanceEvent),// _возможно_ для вызова осмотра
                new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate),// дата взятия на осмотр
                new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate),// дата последней явки
                new Path(MEDICAL_EPISODE.sipOutcomeRecord, AMBULANCE_CARD_RECORD.siaPostingDate),
                new Path(MEDICAL_EPISODE.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode),
                new Path(MEDICAL_EPISODE.sipOutcomeRecord, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
            };

            // Only the listed return attributes are loaded on the result objects. Callers reading
            // other attributes of these rows should not expect them to be filled.
            queryResult = query.Run();

            if (queryResult.Count != 0)
            {
                // Each row is cast to MEDICAL_EXAMINATION_DATA, because the query was built on
                // that entity.
                foreach (MEDICAL_EXAMINATION_DATA item in queryResult)
                {
                    resultList.Add(item);
                }
            }
            #endregion

            #region получение обнуленных(т.е. без результатов) осмотров мед.сестры
            // запрос
            query = new Query(NURSE_MEDICAL_EXAMINATION._Entity);

            // условия
            Criteria criteriaNMS = new Criteria()
                .Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(ambulanceCard)))//ambulanceCard
                .Add(new Criterion(NURSE_MEDICAL_EXAMINATION.sipDoctor, new BaseObjectOperand(currentPost)))
                .Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(currentDate.AddDays(1)), CriterionOperator.Less))// текущая дата
                .Add(new Criterion(NURSE_MEDICAL_EXAMINATION.siaDoctorMedicalExamination, new ConstOperand(null)))
                .Add(new Criterion(NURSE_MEDICAL_EXAMINATION.sipMedicalEpisode, new ConstOperand(null)))
                .Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EXAMINATION_BASE").Index), true));

            // Nurse examinations match when they are on this card for the current post as doctor
            // and posted earlier than currentDate plus one day. For a midnight currentDate this
            // covers the whole of that day. They must also have no doctor examination, no medical
            // episode, and an event of the EXAMINATION_BASE type.
            query.Condition = criteriaNMS;

            // возвращаемые атрибуты
            query.ReturnAttributes = new PathsCollection
            {
                new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
                new Path(NURSE_MEDICAL_EXAMINATION.sipDoctor, BaseObject.SSDisplayName),// получаем профиль медработника
                new Path(NURSE_MEDICAL_EXAMINATION.siaMkb),// получаем код диагноза 
                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),// дата.. для формирования списка документов
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
            };
            // The nurse rows are added after the examination data rows. The list mixes types, so
            // callers tell rows apart by their runtime type.
            queryResult = query.Run();

            if (queryResult.Count != 0)
            {
                foreach (NURSE_MEDICAL_EXAMINATION item in queryResult)
                {
                    resultList.Add(item);
                }
            }
            #endregion

            #region получение открытых событий
            // запрос
            query = new Query("AKUZ.EXAMINATION_BASE");

            // условия запроса
            Criteria criteriaEB = new Criteria()
                .Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(ambulanceCard)))
                .Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));

            query.Condition = criteriaEB;

            // возвращаемые атрибуты
            query.ReturnAttributes = new PathsCollection
            {
                new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName),// тип осмотра
                new Path(EVENT_BASE.siaEventDate),// event_date для формирования списка документов
            };

            // Only the examination type name and the event date are loaded, which is enough for a
            // document list entry.
            queryResult = query.Run();

            if (queryResult.Count != 0)
            {
                foreach (EXAMINATION_BASE item in queryResult)
                {
                    resultList.Add(item);
                }
            }

            // The result keeps its order: examination data, then nurse examinations, then open
            // examination events. It is empty when none of the three queries returns rows.
            return resultList;
            #endregion
        }

        /// <summary>
        /// определение типа события
        /// </summary>
        public static string GetRecordType(AMBULANCE_EVENT aevent, string context, AMBULANCE_CARD_RECORD me = null, ENTRY_AMBULANCE ea = null)
        {
            // This label is used when none of the cases below replaces it, and a suffix may still
            // be added.
            string res = "Первичный осмотр";

            // Examination events return their type name at once, with no suffix, and the other
            // arguments are ignored.
            if (aevent is EXAMINATION_BASE ex)
            {
                res = ex.ExaminationType.Name.Value;
                return res;
            }
            // A pregnancy event returns "Беременные" without a suffix only in obstetrics contexts.
            // In other contexts it goes on and gets the " (Беременная)" suffix.
            if (context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
            {
                if (aevent is PREGNANCY_EVENT)
                {
                    res = "Беременные";
                    return res;
                }
            }
            // The entry ea takes precedence: the record me is checked only when ea is null.
            if (ea != null)
            {
                if (ea is ENTRY_TO_DOCTOR_INSPECTION_RE)
                    res = "Повторный осмотр";
                else if (ea.AmbulanceRecord is ROUTE_TO_DOCTOR_INSPECTION)
                    res = "Внутриполиклинический осмотр";
            }
            else if (me != null)
            {
                if (me is MEDICAL_EXAMINATION_RE)
                    res = "Повторный осмотр";
                else if (me is NURSE_MEDICAL_EXAMINATION)
                    res = "Осмотр медсестры";
            }
            // The event-type suffix is added to whatever base label was chosen. For example, a
            // repeat examination record on an emergency call event gives "Повторный осмотр (СМП)".
            if (aevent is EMERGENCY_CALL_EVENT)
                res += " (СМП)";
            else if (aevent is PREGNANCY_EVENT)
                res += " (Беременная)";
            else if (aevent is TRAUMATOLOGY_CONSULTATION_EVENT)
                res += " (Травматология)";
            else if (aevent is CONSCRIPT_CONSULTATION_EVENT)
                res += " (Призывник)";
            else if (aevent is VACCINATION_EVENT)
                res += " (Вакцинация)";

            return res;
        }

        public static void SetDispInitFieldsInMEData(MEDICAL_EXAMINATION_DATA medata, string mkb, Control owner)
        {
            // The enum holder on the owner control maps a CheckUpStatus code and the data's
            // Apartment to a status value.
            EnumHolder holder = UIHelper.GetComponent<EnumHolder>(owner, BaseEnumHolder.Key);

            DISPANSERISATION_INIT initDispansirization = medata.CurrentDispanserisationInit;
            // With a current registration, its posting date and group are copied. The status comes
            // from its begin status while there is no end record, and from the end record's end
            // status once one exists.
            if (initDispansirization != null)
            {
                medata.CheckUpDateIn.Value = initDispansirization.PostingDate.Value;
                medata.CheckUpGroup = initDispansirization.CurrentCheckUpGroup;
                medata.CheckUpStatus = initDispansirization.DispanserisationEnd == null ? holder["CheckUpStatus", initDispansirization.CheckUpStatusBegin.Code.Value, medata.Apartment] :
                                                                                          holder["CheckUpStatus", initDispansirization.DispanserisationEnd.CheckUpStatusEnd.Code.Value, medata.Apartment];
            }
            else
            {
                // Without a current registration, a lookup runs only for a non-empty mkb. An mkb
                // shorter than three characters makes Substring throw ArgumentOutOfRangeException.
                if (mkb != null && !mkb.Equals(String.Empty))
                {
                    // Top = 1 limits the lookup to at most one medical record ID, ordered by
                    // posting date.
                    QueryValue qValue = new QueryValue() { Top = 1, EntityName = DISPANSERISATION_INIT._Entity};
                    qValue.Value = new LexemList { new Path(MEDICAL_RECORD.siaMedicalRecordID) };
                    qValue.AddLexemToOrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), true);
                    // The candidate is a pregnant dispensary registration on the main
                    // examination's card, posted no later than the last examination date, whose
                    // MKB's first three characters match mkb's. For example, "A12.3" is compared
                    // as "A12".
                    Criteria qValueCondition = new Criteria()
                        .Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(medata.MedicalExaminationMain.AmbulanceCard)))
                        .Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand((BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION").Index)), true))
                        .Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(medata.LastMedicalExamination.ExaminationDate.Date), CriterionOperator.LessOrEqual))
                        .Add(new Criterion(new SubString(new LexemList { new Path(DISPANSERISATION_INIT.siaMkb), new ConstOperand(0), new ConstOperand(3) }), new ConstOperand(mkb.Substring(0, 3))));
                    // The registration must also be open, or closed on or after the main
                    // examination date.
                    qValueCondition.Add(new Criteria(ConditionType.Or)
                       .Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand(null)))
                       .Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(medata.MedicalExaminationMain.ExaminationDate.Date), CriterionOperator.GreaterOrEqual)));
                    qValue.Condition = qValueCondition;

                    // Each row is an object array whose first column is the medical record ID.
                    // Because of Top = 1 and the return below, the loop body runs at most once.
                    foreach (object[] objects in (List<object[]>)qValue.Run())
                    {
                        Guid medRecID = (Guid)objects[0];
                        // The registration is loaded again by its ID with the posting date, the
                        // group and the end posting date needed below.
                        Query qMe = new Query(DISPANSERISATION_INIT._Entity)
                        {
                            Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(medRecID)),
                            ReturnAttributes = new PathsCollection
                            {
                                new Path(AMBULANCE_CARD_RECORD.siaPostingDate),// дата взятия
                                new Path(DISPANSERISATION_INIT.sipCurrentCheckUpGroup),
                                new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate),// close дата предыдущего ме
                            }
                        };

                        QueryResult dRes = qMe.Run();
                        if (dRes.Count > 0)
                        {
                            initDispansirization = dRes[0] as DISPANSERISATION_INIT;
                            // A registration that ended before the main examination only gets
                            // status code 0. The date and the group are left unchanged.
                            if (initDispansirization.DispanserisationEnd != null && initDispansirization.DispanserisationEnd.PostingDate.Value < medata.MedicalExaminationMain.ExaminationDate.Value)
                                medata.CheckUpStatus = holder["CheckUpStatus", 0, medata.Apartment];
                            else
                            {
                                medata.CheckUpDateIn.Value = initDispansirization.PostingDate.Value;
                                medata.CheckUpGroup = initDispansirization.CurrentCheckUpGroup;
                                // Code 21 is used when the registration was posted between the
                                // main examination date and the last examination date, inclusive.
                                // Otherwise code 1 is used.
                                if (initDispansirization.PostingDate.Value >= medata.MedicalExaminationMain.ExaminationDate.Value &&
                                    initDispansirization.PostingDate.Value <= medata.LastMedicalExamination.ExaminationDate.Value)
                                    medata.CheckUpStatus = holder["CheckUpStatus", 21, medata.Apartment];// 'Работа по диспансеризации, беремся'
                                else
                                    medata.CheckUpStatus = holder["CheckUpStatus", 1, medata.Apartment];// 'Работа по диспансеризации,снимаемся, выполнено'
                            }
                            // The method returns after the first loaded registration. If no row is
                            // found or the reload is empty, medata is left unchanged.
                            return;
                        }
                    }
                }
            }
        }
    }
}
