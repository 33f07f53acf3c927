/*
 * Static helpers for the clinical workplace do five jobs: build a dispensary-registration record
 * from an examination or associated-disease record, decide whether a division may open the
 * operation, operation-planning and reanimation workplaces, choose which route-to-operation form
 * to open, detect a fast emergency hospitalization, and print templates. Most methods work through
 * the object layer in one of two ways. Either they replace an object's FetchAttributes and call
 * Fetch, then read only the attributes just listed, or they build nested Criteria, Run a Query and
 * test the result count. SetTrueRouteToOperationForm relies on CheckSurgicalRouteToOperation, and
 * the EMERGENCY_EVENT overload of CheckFastEmergencyHospitalization hands on to the
 * MEDICALCARD_REGISTRATION overload.
 */
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib;
using VCLib.Common;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI.Mvvm;
using System.Linq;
using VCLib.Reporting;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Создание объекта формы по диспансерезации.
        /// </summary>
        /// <param name="helperObjectClone">Объект-донор.</param>
        /// <param name="currentDate">Текущий день.</param>
        /// <returns>Объект формы по диспансерезации.</returns>
        public static DISPANSERISATION_INIT CreateDispanserisationInit(BaseObject helperObjectClone, DateTime currentDate)
        {
            // Stays null and is returned as null when the donor is neither supported type, or when
            // a check below rejects the code.
            DISPANSERISATION_INIT dispanserisationInit = null;
            // The donor may be the examination data itself or one of its associated/complication
            // diseases. The MKB code and diagnosis text come from whichever it is.
            MEDICAL_EXAMINATION_DATA medicalExaminationData = helperObjectClone as MEDICAL_EXAMINATION_DATA;
            string mkb = string.Empty;
            string forDiag = string.Empty;

            if (medicalExaminationData != null)
            {
                mkb = medicalExaminationData.Mkb.Value;
                forDiag = medicalExaminationData.Diagnosis.Value;
            }
            else
            {
                ASSOCIATED_AND_COMPLICATION_DISEASE associatedAndComplicationDisease = helperObjectClone as ASSOCIATED_AND_COMPLICATION_DISEASE;
                if (associatedAndComplicationDisease != null)
                {
                    mkb = associatedAndComplicationDisease.Mkb.Value;
                    forDiag = associatedAndComplicationDisease.Diagnos.Value;
                    // For an associated disease, its owning episode serves as the examination
                    // data. If that episode is not MEDICAL_EXAMINATION_DATA, the method returns
                    // null without showing any message.
                    medicalExaminationData = associatedAndComplicationDisease.MedicalEpisode as MEDICAL_EXAMINATION_DATA;
                }
            }
            
            if (medicalExaminationData != null)
            {
                // Two-character MKB prefixes that are refused here. For example, "O24.4" gives
                // "O2" and is rejected; "Z34.0" is rejected by the three-character list below;
                // "Z32" is rejected only as the exact code "Z32.1".
                List<string> unified_dispmkb = new List<string>() { "O1", "O2", "O3", "O4", };

                // An empty code stops the method with an error message before any object is
                // created or linked.
                if (string.IsNullOrEmpty(mkb))
                {
                    MessageBox.Show("Не указан код диагноза по МКБ", "Ошибка постановки на учет", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // The prefix checks assume the code has at least three characters, because
                // Substring(0, 3) is taken on it.
                if (unified_dispmkb.Contains(mkb.Substring(0, 2)) ||
                (new List<string>() { "Z33", "Z34", "Z35" }.Contains(mkb.Substring(0, 3))) || mkb.Equals("Z32.1"))
                {
                    MessageBox.Show("Данный функционал не подходит для постановки на учет по беременности", "Ошибка постановки на учет", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // A null group means the code has no mandatory dispensary group. The user may
                // still continue with OK, and DispMkbGroup is then left null. Cancel returns null.
                var dispGroup = MKB.MyDispGroup(mkb);
                if (dispGroup == null && MessageBox.Show("В рамках законодательства России не предусмотрена\r\n" +
                                                    "обязательная постановка на Д-учет с данным заболеванием." +
                                                    "Продолжить?", "Пользовательсткие действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return null;

                // The record is created in the episode's Apartment by type name. The cast assumes
                // that GetInstance returns a DISPANSERISATION_INIT.
                dispanserisationInit = medicalExaminationData.Apartment.GetInstance("AKUZ.DISPANSERISATION_INIT", true) as DISPANSERISATION_INIT;

                dispanserisationInit.AmbulanceCard = medicalExaminationData.MedicalExaminationMain.AmbulanceCard;
                dispanserisationInit.AmbulanceEvent = medicalExaminationData.AmbulanceEvent;
                // Post and AttendingPost both receive the same POST, read from the episode's post
                // attribute.
                dispanserisationInit.Post = dispanserisationInit.AttendingPost = medicalExaminationData.GetAttribute(MEDICAL_EPISODE.sipPost) as POST;
                dispanserisationInit.Mkb.Value = mkb;
                dispanserisationInit.Diagnosis.Value = forDiag;
                // The posting date is the date the clinical diagnosis was set, falling back to
                // currentDate when that date is null.
                dispanserisationInit.PostingDate.Value = medicalExaminationData.SetDTClinicalDiagnosis.IsNull ? currentDate : medicalExaminationData.SetDTClinicalDiagnosis.Value;
                // The disease counts as revealed during a check-up only when the ambulance event
                // is an EXAMINATION_BASE.
                dispanserisationInit.DiseaseRevealed.Value = medicalExaminationData.AmbulanceEvent is EXAMINATION_BASE ? (int)YesNo.yes : (int)YesNo.no;
                dispanserisationInit.DispMkbGroup = dispGroup;
                dispanserisationInit.MedicalExaminationData = medicalExaminationData;

                // Each associated disease whose code differs from the chosen code becomes a
                // concomitant-disease child. Entries that share the chosen code are skipped, so a
                // donor disease never lists itself. For example, with a main code of I10 and a
                // chosen associated code of E11, the loop skips E11 and the block below adds I10.
                foreach (ASSOCIATED_AND_COMPLICATION_DISEASE a_c_d in medicalExaminationData.AssociatedAndComplicationDiseases)
                {
                    if (!a_c_d.Mkb.Value.Equals(mkb))
                    {
                        CONCOMITANT_DISEASES concomitant = dispanserisationInit.ConcomitantDiseasess.AddNewChild() as CONCOMITANT_DISEASES;

                        concomitant.MkbCode.Value = a_c_d.Mkb.Value;
                        concomitant.DiagnosisAccompanyingDisease.Value = a_c_d.Diagnos.Value;
                        concomitant.DispanserisationInit = dispanserisationInit;
                    }
                }

                // The episode's main diagnosis becomes a concomitant disease only when the record
                // was built from an associated disease with a different code.
                if (!medicalExaminationData.Mkb.Value.Equals(mkb))
                {
                    CONCOMITANT_DISEASES concomitant = dispanserisationInit.ConcomitantDiseasess.AddNewChild() as CONCOMITANT_DISEASES;

                    concomitant.MkbCode.Value = medicalExaminationData.Mkb.Value;
                    concomitant.DiagnosisAccompanyingDisease.Value = medicalExaminationData.Diagnosis.Value;
                    concomitant.DispanserisationInit = dispanserisationInit;
                }

                // The new record is added to three collections: the event's records, the card's
                // records, and the card's list of dispensary registrations.
                medicalExaminationData.AmbulanceEvent.AmbulanceRecords.Add(dispanserisationInit);
                medicalExaminationData.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(dispanserisationInit);
                medicalExaminationData.AmbulanceEvent.AmbulanceCard.DispanserisationInits.Add(dispanserisationInit);

                // The back-link goes onto the donor: the current registration of the examination
                // data, or the registration of the associated disease.
                if (helperObjectClone is MEDICAL_EXAMINATION_DATA)
                {
                    medicalExaminationData.CurrentDispanserisationInit = dispanserisationInit;
                }
                else
                {
                    ASSOCIATED_AND_COMPLICATION_DISEASE associatedAndComplicationDisease = helperObjectClone as ASSOCIATED_AND_COMPLICATION_DISEASE;
                    if (associatedAndComplicationDisease != null)
                    {
                        associatedAndComplicationDisease.DispanserisationInit = dispanserisationInit;
                    }
                }
            }

            return dispanserisationInit;
        }

        /// <summary>
        /// Only processes with the given name whose main window title contains "MISDocument" are
        /// killed. An exception thrown by Kill, for example when a process has already exited, is
        /// swallowed, and the loop goes on.
        /// </summary>
        public static void KillProcessByName(string killer)
        {
            System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcessesByName(killer);

            if (proc.Length != 0)
                foreach (var p in proc)
                    if (p.MainWindowTitle.Contains("MISDocument"))
                        try
                        {
                            p.Kill();
                        }
                        catch{}
        }

        /// <summary>
        /// Проверка прав доступа к рабочим местам "Операционные".
        /// </summary>
        /// <param name="currentDate">Текущий день.</param>
        /// <param name="currentDivision">Текущее подразделение.</param>
        /// <returns>Признак наличия прав доступа к рабочим местам "Операционные".</returns>
        public static bool GetAccessOperationPatterns(DateTime currentDate, DIVISION currentDivision)
        {
            // flagServPatterns is reused: it first holds the result of the division-service query
            // and then the result of the service-catalogue query.
            bool flagOperSurgical, flagServPatterns;
            Query pattOperationQry;
            Criteria pattOperationCrit;
            //Является ли подразделение операционным (хирургическим).
            currentDivision.FetchAttributes = new PathsCollection();
            // Only the surgical flag is fetched. Convert.ToBoolean turns a null attribute into
            // false.
            currentDivision.FetchAttributes.Add(DIVISION.siaIsSurgicalDivision);
            currentDivision.Fetch(false);
            flagOperSurgical = Convert.ToBoolean(currentDivision.GetAttribute(DIVISION.siaIsSurgicalDivision));


            //Проверка наличия операционных для данного подразделения.
            var divServQry = new Query("AKUZ.DIVISION_SERVICE");
            var divServCrit = new Criteria();
            divServCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.sipDivision),
                new BaseObjectOperand(currentDivision)));
            var divServTypeCrit = new Criteria(ConditionType.Or);
            divServTypeCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.InheritedFrom));

            divServTypeCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.InheritedFrom));
            divServCrit.Add(divServTypeCrit);
            // A link is current when its end date is empty or strictly after currentDate. A link
            // ending exactly on currentDate is excluded.
            var divServDateCrit = new Criteria(ConditionType.Or);
            divServDateCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.siaDateEnd),
                new ConstOperand(null)));
            divServDateCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.siaDateEnd),
                new ConstOperand(currentDate), CriterionOperator.Greater));
            
            divServCrit.Add(divServDateCrit);
            
            // The same end-date rule is applied to the linked medical service itself. Both the
            // link and the service must therefore be current.
            var medServCrit = new Criteria(ConditionType.Or);
            medServCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(null)));
            medServCrit.Add(
                new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(currentDate), CriterionOperator.Greater));
            divServCrit.Add(medServCrit);


            divServQry.Condition = divServCrit;
            flagServPatterns = divServQry.Run().Count > 0;
            

            
            // A surgical division with at least one current operation service is allowed at once,
            // and the catalogue query below is skipped.
            if (flagOperSurgical && flagServPatterns)
            {
                return true; //Есть.
            }


            //Проверка "плавающего" поставщика.
            pattOperationQry = new Query("AKUZ.MEDICAL_SERVICE");
            pattOperationCrit = new Criteria();
            Criteria orTypeCriteria = new Criteria(ConditionType.Or);
            orTypeCriteria.Add(
                new Criterion(new Path(BaseObject.SSObjectTypeID),
                    new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.InheritedFrom));

            orTypeCriteria.Add(
                new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.VMP_SERVICE"), CriterionOperator.InheritedFrom));

            pattOperationCrit.Add(orTypeCriteria);

            Criteria orDateCriteria = new Criteria(ConditionType.Or);

            orDateCriteria.Add(
                new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(null)));

            orDateCriteria.Add(
                new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd),
                new ConstOperand(currentDate), CriterionOperator.Greater));

            pattOperationCrit.Add(orDateCriteria);

            // The performer must be the local LPU, matched by LpuMain code, or there must be no
            // performer and the service must be marked as common.
            Criteria orPerformerCriteria = new Criteria(ConditionType.Or);
            orPerformerCriteria.Add(
                new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),
                    new ConstOperand(LocalConfiguration.LpuMain.Code.Value)));

            Criteria andCriteria = new Criteria(ConditionType.And);
            andCriteria.Add(
            new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu),
                    new ConstOperand(null)));
            
            andCriteria.Add(
            new Criterion(new Path(MEDICAL_SERVICE.siaIsCommonService),
                    new ConstOperand(true)));

            orPerformerCriteria.Add(andCriteria);

            pattOperationCrit.Add(orPerformerCriteria);

            pattOperationQry.Condition = pattOperationCrit;

            flagServPatterns = pattOperationQry.Run().Count > 0;



            // Only non-surgical divisions may be allowed through the catalogue query. Outcomes:
            // surgical with own services gives true; non-surgical with any matching catalogue
            // service gives true; surgical without own services gives false even when catalogue
            // services exist.
            if (!flagOperSurgical && flagServPatterns)
            {
                return true; //Есть.
            }

            return false;
        }


        /// <summary>
        /// Проверка прав доступа к рабочим местам "Операционные с планированием времени".
        /// </summary>
        /// <param name="currentDivision">Текущее подразделение.</param>
        /// <returns>Признак наличия прав доступа к рабочим местам "Операционные с планированием времени".</returns>
        public static bool GetAccessOperationPlanPatterns(DIVISION currentDivision)
        {
            // Access depends only on whether at least one operation-room link exists for the
            // division. Top = 1 stops after the first row.
            var planOperCrit = new Criteria();
            planOperCrit.Add(new Criterion(new Path(OPERATION_ROOM_LINK_DIVISION.sipDivision),
                                                    new BaseObjectOperand(currentDivision)));
            var lnkOperDivQry = new Query("AKUZ.OPERATION_ROOM_LINK_DIVISION");
            lnkOperDivQry.Condition = planOperCrit;
            lnkOperDivQry.Top = 1;

            return lnkOperDivQry.Run().Count > 0;


        }

        /// <summary>
        /// Проверка прав доступа к рабочим местам "Реанимация".
        /// </summary>
        /// <param name="currentDivision">Текущее подразделение.</param>
        /// <returns>Признак наличия прав доступа к рабочим местам "Реанимация".</returns>
        public static bool GetAccessReanimationPatterns(DIVISION currentDivision)
        {
            // Checks for any division of the given division-type enum value in the same LPU as the
            // current division's branch, not whether the current division is of that type.
            var reanimDepQry = new Query("AKUZ.DIVISION");
            var reanimDepCrit = new Criteria();
            reanimDepCrit.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                                                    new BaseObjectOperand("VCLib.ENUMS", 12806, null)));
            // currentDivision.Branch.LpuMain is read directly without a Fetch, so the branch must
            // already be loaded on the division.
            reanimDepCrit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                                                    new BaseObjectOperand(currentDivision.Branch.LpuMain)));
            reanimDepQry.Condition = reanimDepCrit;
            reanimDepQry.Top = 1;

            return reanimDepQry.Run().Count > 0;
        }


        /// <summary>
        /// Метод проверки поставки в операционный блок.
        /// </summary>
        /// <param name="division">Экземпляр подразделения.</param>
        public static bool CheckSurgicalRouteToOperation(DIVISION division, STRUCTURE_BED structureBed = null)
        {
            // A null division leaves both flags false, so the result is false.
            bool hasStructureBed = false;
            bool isSurgicalDivision = false;

            if (division != null)
            {
                division.FetchAttributes = new PathsCollection();
                division.FetchAttributes.Add(new Path(DIVISION.siaIsSurgicalDivision));
                division.Fetch(false);
               
                // The surgical flag is read before the second Fetch, which replaces
                // FetchAttributes with the bed-link paths.
                isSurgicalDivision = Convert.ToBoolean(division.GetAttribute(DIVISION.siaIsSurgicalDivision));

                if (structureBed != null)
                {
                    division.FetchAttributes = new PathsCollection();
                    division.FetchAttributes.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
                    division.FetchAttributes.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType));

                    division.Fetch(false);

                    // A bed structure counts only when one of the division's links points to it
                    // and its CalculationFreeBedsType value is 1. The first such link ends the
                    // search.
                    foreach (DIVISION_LINK_STRUCTURE_BED divBed in division.DivisionLinkStructureBeds)
                    {
                        if (divBed.StructureBed.Equals(structureBed) && divBed.CalculationFreeBedsType.Value == 1)
                        {
                            hasStructureBed = true;
                            break;
                        }
                    }
                }
            }
            
            // Either condition is enough to treat the route as one into the operation block.
            return isSurgicalDivision || hasStructureBed;
        }

        /// <summary>
        /// Создание формы маршрутизации в операционный блок.
        /// </summary>
        /// <param name="process">Процесс в Контейнере.</param>
        /// <param name="route">Назначение на Операцию.</param>
        /// <param name="context">Контекст открытия формы.</param>
        /// <returns>Форма маршрутизации в операционный блок поставщика из справочника.</returns>
        public static IForm SetTrueRouteToOperationForm(Process process, ROUTE_TO_OPERATION route, string context)
        {
            IForm currentForm = null;
            // The mini referral context always gets the mini form, whatever the process data
            // holds, and route is not touched.
            if (context == "RefferalFormMini")
            {
                return new RoutePlanViewMiniForm();
            }
            
            POST currentPost = process.GetDataValue("CurrentPost") as POST;
            // The process stores the date as a boxed value, so the as-cast to DateTime? gives null
            // when the value is missing or of another type.
            DateTime? currentDate = process.GetDataValue("CurrentDate") as DateTime?;
            if (currentPost != null && currentDate != null)
            {
                bool hasSurgicalDivision = false;
                // A movement division card in the process means the route starts from a hospital
                // stay. Its division and bed structure then decide which form is used.
                MOVEMENTS_DIVISION_CARD movDivCard = process.GetDataValue("CurrentCard") as MOVEMENTS_DIVISION_CARD;
                if (movDivCard != null)
                {
                    // These paths load the card's bed structure and its division's surgical flag
                    // and bed links in one Fetch. CheckSurgicalRouteToOperation fetches the same
                    // division attributes again.
                    movDivCard.FetchAttributes = new PathsCollection();
                    movDivCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed));
                    movDivCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaIsSurgicalDivision));
                    movDivCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed));
                    movDivCard.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType));
                    movDivCard.Fetch(false);
                    hasSurgicalDivision = CheckSurgicalRouteToOperation(movDivCard.Division, movDivCard.StructureBed);
                }
                else
                {
                    // Without a card, only the surgical flag of the prescription's routing
                    // division is used. No bed structure is passed, so bed links play no part.
                    route.FetchAttributes = new PathsCollection();
                    route.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaIsSurgicalDivision));
                    route.Fetch(false);
                    if (route.RoutingDivision != null)
                    {
                        hasSurgicalDivision = CheckSurgicalRouteToOperation(route.RoutingDivision);
                    }
                }

                // movDivCard may be null here, and both new forms receive it as it is.
                if (hasSurgicalDivision)
                    currentForm = new RouteToOperationFormNew(movDivCard, currentPost, currentDate.Value); //полная форма
                else
                    currentForm = new SimpleRouteToOperationFormNew(movDivCard, currentPost, currentDate.Value);
            }
            else
                currentForm = new RouteToOperationForm(currentPost ?? LocalConfiguration.CurrentPost);

            return currentForm;
        }


        /// <summary>
        /// Проверка ЭОН или ЭП на случай быстрой госпитализации
        /// </summary>
        /// <param name="emergencyEvent">Проверяемый ЭОН</param>
        /// <returns>Признак правильности организации поставки</returns>
        public static bool CheckFastEmergencyHospitalization(EMERGENCY_EVENT emergencyEvent)
        {
            // Unsaved or null events give false without any fetch.
            if (emergencyEvent != null && !emergencyEvent.IsNew)
            {
                emergencyEvent.FetchAttributes = new PathsCollection();
                emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipHospitalizationType));
                emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration));
                emergencyEvent.Fetch(false);
                // Only an event whose hospitalization type equals enum holder entry 2 of
                // "HospitalizationType" is checked further, through its card registration. Any
                // other type gives false.
                if (BaseEnumHolder.CurrentHolder["HospitalizationType", 2, null].Equals(emergencyEvent.HospitalizationType))
                {
                    return CheckFastEmergencyHospitalization(emergencyEvent.MedicalcardRegistration);
                }
            }
            return false;
        }

        /// <summary>
        /// Проверка ЭОН или ЭП на случай быстрой госпитализации
        /// </summary>
        /// <param name="medicalCardRegistration">Регистрация карты пациента</param>
        /// <returns>Признак правильности организации поставки</returns>
        public static bool CheckFastEmergencyHospitalization(MEDICALCARD_REGISTRATION medicalCardRegistration)
        {
            // The registration must be saved, must have a med card number, and must have the same
            // hospitalization type entry as the event check. Otherwise the result is false.
            if (medicalCardRegistration != null && !medicalCardRegistration.IsNew)
            {
                medicalCardRegistration.FetchAttributes = new PathsCollection();
                medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
                medicalCardRegistration.FetchAttributes.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationType));
                medicalCardRegistration.Fetch(false);
                if (!medicalCardRegistration.MedCardNumber.IsNull && medicalCardRegistration.HospitalizationType.Equals(BaseEnumHolder.CurrentHolder["HospitalizationType", 2, null]))
                {
                    
                    bool entered = false;

                    // First test: entry into a division as an emergency at the exact registration
                    // movement time, with matching reanimation entry.
                    medicalCardRegistration.FetchAttributes = new PathsCollection();
                    medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.siaMovementTime));
                    medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
                    medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
                    medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
                    medicalCardRegistration.Fetch(false);
                    foreach (MOVEMENTS_DIVISION_CARD dc in medicalCardRegistration.MovementsDivisionCards)
                    {
                        // For an emergency division card, only its first reanimation card is
                        // compared, because both branches break out of the inner loop. Cards of
                        // other movement types are passed over, and the outer loop goes on to the
                        // next division card.
                        foreach (MOVEMENTS_DIVISION_REANIMATION_CARD dc2 in dc.MovementsDivisionReanimationCards)
                        {
                            if (dc.MovementTypeIn.Value == (int)MOVEMENTS_DIVISION_CARD.MovementTypeInEnum.emergency)
                            {
                                // For example, a movement time of 10:00, an emergency division
                                // card entered at 10:00 and a first reanimation card entered at
                                // 10:00 give true.
                                if (dc.RealDateIn.Value == medicalCardRegistration.MovementTime.Value && dc.RealDateIn.Value == dc2.RealDateIn.Value)
                                {
                                    entered = true;
                                    break;                                    
                                }
                                break;
                            }
                        }
                    }
                    if (entered)
                    {
                        return true;
                    }

                    // Second test: a route to operation for hospitalization whose planned
                    // operation date equals the registration movement time exactly.
                    bool release = false;
                    medicalCardRegistration.FetchAttributes = new PathsCollection();
                    // StepAs narrows the event's ambulance records to ROUTE_TO_OPERATION, so that
                    // its aid type and planned date can be fetched. The as-cast in the loop skips
                    // records of other types.
                    medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.sichAidType));
                    medicalCardRegistration.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.siaOperationPlannedDate));
                    medicalCardRegistration.Fetch();
                    foreach (AMBULANCE_CARD_RECORD acr in medicalCardRegistration.EmergencyEvent.AmbulanceRecords)
                    {
                        ROUTE_TO_OPERATION routeToOperation = acr as ROUTE_TO_OPERATION;
                        if (routeToOperation != null && routeToOperation.AidType.Value == (int)AidType.hospitalization && !routeToOperation.OperationPlannedDate.IsNull
                            && medicalCardRegistration.MovementTime.Value == routeToOperation.OperationPlannedDate.Value)
                        {
                            release = true;
                            break;
                        }
                    }
                    return release;
                }
            }
            return false;
        }

        /// <summary>
        /// Печать шаблона с необходимыми для печати атрибутами.
        /// </summary>
        /// <param name="reportObj">Объект запроса.</param>
        /// <param name="templateName">Название печатног шаблона(регистр важен).</param>
        /// <param name="schemaComponent">Компонент накладки атрибутов.</param>
        /// <param name="parameters">Список параметров печати.</param>
        /// <param name="formatType">Тип формата печати.</param>
        public static void PrintBaseObjectTemplate<T>(T reportObj, string templateName, ISchemaComponent schemaComponent, Dictionary<string, object> parameters = null, Type formatType = null) where T : BaseObject
        {
            // A null object, template name or schema component, or a type without an object
            // description, prints nothing and raises no error.
            if (reportObj != null && templateName != null && schemaComponent != null)
            {
                var ob = BaseObject.GetObjectDescription(typeof(T));
                if (ob != null)
                {
                    // Works on a clone, so the template's FetchAttributes are assigned to the
                    // clone rather than to the caller's reportObj.
                    reportObj = reportObj.Clone() as T;
                    // The attribute list comes from GetRequiredAttributesForTemplate for this
                    // template, schema component and format, so only the fields the template needs
                    // are fetched.
                    reportObj.FetchAttributes = GetRequiredAttributesForTemplate<T>(templateName, schemaComponent, formatType);
                    reportObj.Fetch(false);
                    // The object description name is passed to PrintReport as the report's object
                    // type.
                    PrintReport(reportObj, templateName, false, false, ob.Name, parameters);
                }
            }
        }
        /// <summary>
        /// Prints the same template for many objects given by primary-key Guids. A single query
        /// selects them with an In condition on the type's primary key and returns the attributes
        /// the template needs. Null arguments or a type without a description print nothing.
        /// </summary>
        public static void PrintBaseObjectTemplate<T>(List<Guid> objects, string templateName, ISchemaComponent schemaComponent, Dictionary<string, object> parameters = null, Type formatType = null) where T : BaseObject
        {
            if (objects != null && templateName != null && schemaComponent != null)
            {
                var ob = BaseObject.GetObjectDescription(typeof(T));
                if (ob != null)
                {                    
                    var query = new Query(ob.Name);
                    query.Condition = new Criterion(new StepString(ob.PrimaryKey.Name), new ConstOperand(objects.ToArray()), CriterionOperator.In);
                    query.ReturnAttributes = GetRequiredAttributesForTemplate<T>(templateName, schemaComponent, formatType);
                    // The query result collection is passed to PrintReport in place of a single
                    // object, using the same type name and parameters.
                    PrintReport(query.Run(), templateName, false, false, ob.Name, parameters);
                }
            }
        }
    }
}
