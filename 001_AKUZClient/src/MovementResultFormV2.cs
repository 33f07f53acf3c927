/*
 * Sets up the movement result form's controls. CustomInitControls overrides a base hook and gives
 * most controls a data path into the entity graph before passing each one to Connect. List views
 * also get column paths, filters by object type, sorters and form contexts. Link boxes get search
 * paths, fetch attributes and hidden filters, built from Criteria and from enum entries read from
 * one EnumHolder. The form's Context, the region in LocalConfiguration.LpuSettings and which
 * client modules are loaded decide the extra filters, panels, tabs and labels, and a final block
 * of ForceReadOnly settings locks fields that are shown for reference.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Expressions;
using PriteTra.Common;
using AKUZ.Client.Common;
using AKUZ.Client.Abstractions;
using VMP.Client;
using EHR.Client;
using PriteTra.Colorific;
using REANIMATION.Client;
using AKUZ.Entities.Abstractions;
using VMP.Entities;
using STOR.Entities;
using PHARM.Client;
using PriteTra.Entities;
using ARMS.Client;
using AKUZ.Client.ArmsCallHospitalization;
using ARMS.Entities.Abstractions;

namespace AKUZ.Client
{
    using AKUZ.Entities.AmbulanceFeds.V302;

    public partial class MovementResultFormV2 : AKUZDataForm
    {
        /// <summary>
        /// Follows one pattern throughout: SetDataPath, then any extra setup (Attributes,
        /// HiddenFilter, FetchAttributes, sorter, FormContext), then Connect. Context and region
        /// checks run while the controls are configured, so their effect depends on the values at
        /// the time this method runs.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The enum holder is looked up once under BaseEnumHolder.Key. Its indexer supplies the
            // DivisionType entries for the division filter and the HospitalOutcome entry for the
            // outcome combo box further down.
            AKUZ.Entities.EnumHolder eh = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key);

            // Vital-sign and care fields bind straight to attributes of MOVEMENT_RESULT, one
            // control per attribute.
            Gastrostomy_ProbeCheckBox.SetDataPath(MOVEMENT_RESULT.siaGastrostomy_Probe);
            Connect(Gastrostomy_ProbeCheckBox);

            TracheostomyCheckBox.SetDataPath(MOVEMENT_RESULT.siaTracheostomy);
            Connect(TracheostomyCheckBox);

            HeartRetractionFrequenceBox.SetDataPath(MOVEMENT_RESULT.siaHeartRetractionFrequence);
            Connect(HeartRetractionFrequenceBox);

            // HeartRetractionFrequenceBox receives the same path and goes through Connect a second
            // time here.
            HeartRetractionFrequenceBox.SetDataPath(MOVEMENT_RESULT.siaHeartRetractionFrequence);
            Connect(HeartRetractionFrequenceBox);

            BreathFrequenceBox.SetDataPath(MOVEMENT_RESULT.siaBreathFrequence);
            Connect(BreathFrequenceBox);

            ArterialHighPressureBox.SetDataPath(MOVEMENT_RESULT.siaArterialHighPressure);
            Connect(ArterialHighPressureBox);

            ArterialLowPressureBox.SetDataPath(MOVEMENT_RESULT.siaArterialLowPressure);
            Connect(ArterialLowPressureBox);

            TemperatureNumBox.SetDataPath(MOVEMENT_RESULT.siaTemperature);
            Connect(TemperatureNumBox);

            SaturationNumBox.SetDataPath(MOVEMENT_RESULT.siaSaturation);
            Connect(SaturationNumBox);

            // Вкладка Просмотр карты вызова
            PatientTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            // The patient name is reached through three links (ambulance event, ambulance card,
            // patient), and PatientTextBox is forced read-only at the end of the method.
            Connect(PatientTextBox);

            // Здесь отбражается дата высылки карты вызова с последней записью
            PostingDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(PostingDateBox);

            // Uses the same chain as PatientTextBox but ends at the birthday attribute; this box
            // is also made read-only at the end.
            BithdayTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(BithdayTextBox);

            // Reads the calculated number from the emergency event of the registration movement;
            // later set to read-only.
            StatCardNumberTextBox
                .SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent,
                    EMERGENCY_EVENT.siaCalcNumberIB));
            Connect(StatCardNumberTextBox);

            ReabilitationDateBeginDateBox.SetDataPath(MOVEMENT_RESULT.siaReabilitationDateBegin);
            Connect(ReabilitationDateBeginDateBox);

            ReabilitationDateEndDateBox.SetDataPath(MOVEMENT_RESULT.siaReabilitationDateEnd);
            Connect(ReabilitationDateEndDateBox);

            ReabilitationResultComboBox.SetDataPath(MOVEMENT_RESULT.sichReabilitationResultType);
            Connect(ReabilitationResultComboBox);


            // The column list is filled before it is assigned to Attributes, so the list view
            // shows load type and volume for each rehabilitation load.
            PathsList addattrs = new PathsList();

            RehabilitationLoadLibListView.SetDataPath(new Path(MOVEMENT_RESULT.sicMovementResultRehabLoads));
            addattrs.Add(MOVEMENT_RESULT_REHAB_LOAD.sichRehabilitationLoadType);
            addattrs.Add(MOVEMENT_RESULT_REHAB_LOAD.siaVolumeRehabilitationLoad);
            RehabilitationLoadLibListView.Attributes = addattrs;
            Connect(RehabilitationLoadLibListView);

            // The division picker searches by code and by name. The hidden filter built below
            // limits which divisions it can offer.
            DivisionLinkBox.SetDataPath(MOVEMENT_RESULT.sipDivision);
            DivisionLinkBox.SetSearchPath(DIVISION.siaCode, DIVISION.siaName);

            Criteria divisionfilter = new Criteria();

            // This Or group accepts a division whose type matches any of four DivisionType
            // entries, looked up by the keys 2, 8, 9 and 10. A type that matches none of them
            // fails the whole group.
            Criteria orcriteria = new Criteria(ConditionType.Or);
            orcriteria.Add(new Criterion(DIVISION.sipDivisionType,
                new BaseObjectOperand(eh[EnumHolder.Names.DivisionType, 2])));
            orcriteria.Add(new Criterion(DIVISION.sipDivisionType,
                new BaseObjectOperand(eh[EnumHolder.Names.DivisionType, 8])));
            orcriteria.Add(new Criterion(DIVISION.sipDivisionType,
                new BaseObjectOperand(eh[EnumHolder.Names.DivisionType, 9])));
            orcriteria.Add(new Criterion(DIVISION.sipDivisionType,
                new BaseObjectOperand(eh[EnumHolder.Names.DivisionType, 10])));

            // The type group and a condition requiring the division's branch to belong to the
            // configured LpuMain are both added to the outer criteria.
            divisionfilter.Add(orcriteria);
            divisionfilter.Add(new Criterion((Path) DIVISION.sipBranch + BRANCH.sipLpuMain,
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // Only in this context does the filter also require a child link: the division must
            // have a structure-bed link whose bed has siaAmbulanceBadType equal to true. In other
            // contexts, divisions without such beds still pass.
            if (Context == "AmbulanceServicesContext")
            {
                CriterionChildExists syft = new CriterionChildExists
                {
                    Path = DIVISION.sicDivisionLinkStructureBeds,
                    EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED",
                    Condition =
                        new Criterion(DIVISION_LINK_STRUCTURE_BED.sipStructureBed + STRUCTURE_BED.siaAmbulanceBadType,
                            new ConstOperand(true))
                };
                divisionfilter.Add(syft);
            }

            // The filter is assigned only after every part, including the optional child-exists
            // condition, has been added.
            DivisionLinkBox.HiddenFilter = divisionfilter;


            // Fetch attributes are loaded together with the chosen division: for each linked
            // structure bed, its MZ code, code, name and bed count, plus the code and name of the
            // division type.
            PathsCollection pc_fetchListsStructureBed_Div = new PathsCollection();
            pc_fetchListsStructureBed_Div.Add(DIVISION.sicDivisionLinkStructureBeds + DIVISION_LINK_STRUCTURE_BED.sipStructureBed + STRUCTURE_BED.siaCodeMz);
            pc_fetchListsStructureBed_Div.Add(DIVISION.sicDivisionLinkStructureBeds + DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile + AMOUNT_BED.siaBedsCount);
            pc_fetchListsStructureBed_Div.Add(DIVISION.sicDivisionLinkStructureBeds + DIVISION_LINK_STRUCTURE_BED.sipStructureBed + STRUCTURE_BED.siaCode);
            pc_fetchListsStructureBed_Div.Add(DIVISION.sicDivisionLinkStructureBeds + DIVISION_LINK_STRUCTURE_BED.sipStructureBed + STRUCTURE_BED.siaName);
            pc_fetchListsStructureBed_Div.Add(new Path(DIVISION.sipDivisionType, ENUMS.siaCode));
            pc_fetchListsStructureBed_Div.Add(new Path(DIVISION.sipDivisionType, ENUMS.siaName));            
            DivisionLinkBox.FetchAttributes = pc_fetchListsStructureBed_Div;
            Connect(DivisionLinkBox);

            DateEndDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaDatOut));
            Connect(DateEndDateBox);

            DateBeginDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaDatIn));
            Connect(DateBeginDateBox);

            // For region 2 the start date is opened for editing here. The unconditional
            // ForceReadOnly = true near the end of the method still runs for every region, while
            // the ForceEditable value set here remains true.
            if (LocalConfiguration.LpuSettings.Region == 2)
            {
                DateBeginDateBox.ForceReadOnly = false;
                DateBeginDateBox.ForceEditable = true;
            }

            // RealDateInBox and RealTimeInBox share siaTimeIn; the time box turns off the
            // short-date edit text so it can edit the time part of the same value.
            RealDateInBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeIn));
            Connect(RealDateInBox);

            RealTimeInBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeIn));
            RealTimeInBox.EditTextInShortDateFromat = false;
            // The default is today's date from LocalConfiguration with the time cut off, so a new
            // value starts at midnight of the current day.
            RealTimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeInBox);

            // The discharge pair works like the admission pair: RealDateOutBox and RealTimeOutBox
            // both bind siaTimeOut, and the time box edits the time part.
            RealDateOutBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeOut));
            Connect(RealDateOutBox);

            RealTimeOutBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeOut));
            RealTimeOutBox.EditTextInShortDateFromat = false;
            RealTimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeOutBox);

            BCGDateBox.ButtonVisible = true;
            BCGDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaBCGDate));
            Connect(BCGDateBox);

            PGDateBox.ButtonVisible = true;
            PGDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaPGDate));
            Connect(PGDateBox);

            MentalHospitalDischargeReasonDbcComboBoxTbl.SetDataPath(
                new Path(MOVEMENT_RESULT.sichMentalHospitalDischargeReason));
            Connect(MentalHospitalDischargeReasonDbcComboBoxTbl);

            // Clinical code and diagnosis come from OUTCOME_OF_INSPECTION. Fetching MKB.siaName
            // loads the code's name along with the link.
            ClinicalMkbCodeLinkBox.SetDataPath(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            ClinicalMkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(ClinicalMkbCodeLinkBox);

            DiagnosisTextBox.SetDataPath(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            Connect(DiagnosisTextBox);

            PaymentTypeComboBox.SetDataPath(new Path(MOVEMENT_RESULT.sipPaymentType));
            Connect(PaymentTypeComboBox);

            MkbPosthumousLinkBox.SetDataPath(MOVEMENT_RESULT.siaMkbPosthumous);
            MkbPosthumousLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbPosthumousLinkBox);

            DiagPosthumousTextBox.SetDataPath(MOVEMENT_RESULT.siaDiagPosthumous);
            Connect(DiagPosthumousTextBox);

            // Outcome choices are limited to ENUMS rows whose enum type equals the HospitalOutcome
            // entry from the enum holder. The search looks at short name, then name.
            OutcomeCodeComboBox.SetDataPath(new Path(MOVEMENT_RESULT.sipHospitalOutcome));
            OutcomeCodeComboBox.SetSearchPath(ENUMS.siaShortName, ENUMS.siaName);
            OutcomeCodeComboBox.HiddenFilter = new Criterion(ENUMS.sipEnumTypeID, new BaseObjectOperand(eh[AKUZ.Entities.EnumHolder.Names.HospitalOutcome]));
            Connect(OutcomeCodeComboBox);

            PostLinkBox.SetDataPath(new Path(MEDICAL_RECORD.sipPost));
            // The post is looked up using the admission date attribute of MOVEMENT_RESULT as its
            // date.
            PostLinkBox.DateAttribute = new Path(MOVEMENT_RESULT.siaDatIn);
            Connect(PostLinkBox);

            DivergenceDiagnosesComboBox.SetDataPath(MOVEMENT_RESULT.sipDivergenceDiagnoses);
            Connect(DivergenceDiagnosesComboBox);


            // HospitalServiceListView, OperationListView and InternalMovementListView all bind
            // sicHospitalRecords. Each view filter keeps one kind of record: ADD_HOSPITAL_SERVICE
            // here, surgical or abort operations, or days in reanimation.
            HospitalServiceListView.SetDataPath(new Path(MOVEMENT_RESULT.sicHospitalRecords));
            PathsList paths = new PathsList();
            paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(HOSPITAL_RECORD.siaName));
            // StepAs casts the record to AKUZ.HOSPITAL_SERVICE so that service-only attributes
            // such as research code, quantity and the onko link can be shown as columns.
            paths.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch,
                MEDICAL_SERVICE.siaCode));
            paths.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
            paths.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.silOnkoService));
            HospitalServiceListView.Attributes = paths;
            // Rows sort first by posting date, with the flag set to true, and then by research
            // code, both read through the ADD_HOSPITAL_SERVICE cast.
            HospitalServiceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(
                new Path(new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), AMBULANCE_CARD_RECORD.siaPostingDate), true).Add(new Path(new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode)));
            HospitalServiceListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.ADD_HOSPITAL_SERVICE"), CriterionOperator.InheritedFrom);
            // Records opened from this list use the "EditAdmissionContext" form context.
            HospitalServiceListView.FormContext = "EditAdmissionContext";
            Connect(HospitalServiceListView);

            IVLLibListView.SetDataPath(new Path(MOVEMENT_RESULT.sicIvlSummaryInformations));
            paths = new PathsList();
            // The begin time fills two columns by formatting one attribute twice: once with
            // "dd.MM.yyyy" for the date and once with "HH:mm" for the time. A begin at 14:05 shows
            // "14:05" in the second column.
            paths.Add(new Str(new LexemList
                {
                    new Path(IVL_SUMMARY_INFORMATION.siaDateTimeBegin),
                    new ConstOperand("dd.MM.yyyy")
                }));
            paths.Add(new Str(new LexemList
                {
                    new Path(IVL_SUMMARY_INFORMATION.siaDateTimeBegin),
                    new ConstOperand("HH:mm")
                }));
            paths.Add(new Path(IVL_SUMMARY_INFORMATION.siaDurationInTimeString));
            paths.Add(new Path(IVL_SUMMARY_INFORMATION.sichIvlType));
            IVLLibListView.Attributes = paths;
            Connect(IVLLibListView);

            OperationListView.SetDataPath(new Path(MOVEMENT_RESULT.sicHospitalRecords));
            paths = new PathsList();
            paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(HOSPITAL_RECORD.siaName));
            paths.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch,
                MEDICAL_SERVICE.siaCode));
            paths.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
            paths.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.silOnkoService));
            paths.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaEndoUsing));
            OperationListView.Attributes = paths;
            // Operations sort by posting date, with the flag set to true, and then by operation
            // code.
            OperationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(
                new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate),
                true).Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaCode)));

            // A record passes this Or filter when its object type inherits from SURGICAL_OPERATION
            // or from ABORT_OPERATION.
            Criteria criteria = new Criteria(ConditionType.Or);
            criteria.Add(new Criterion(BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.SURGICAL_OPERATION"), CriterionOperator.InheritedFrom));
            criteria.Add(new Criterion(BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.ABORT_OPERATION"), CriterionOperator.InheritedFrom));
            OperationListView.ViewFilter = criteria;
            OperationListView.FormContext = "HospitalOperator";
            Connect(OperationListView);

            InternalMovementListView.SetDataPath(new Path(MOVEMENT_RESULT.sicHospitalRecords));
            // Unlike the other two record lists, this one passes on the form's own Context instead
            // of a fixed string.
            InternalMovementListView.FormContext = Context;
            paths = new PathsList();
            // Columns show the reanimation stay's in and out dates, the division name and the
            // structure bed name. The reanimation-only attributes are read through the
            // DAY_IN_REANIMATION cast.
            paths.Add(new Path(new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn));
            paths.Add(new Path(new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut));
            paths.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
            paths.Add(new Path(new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaName));
            InternalMovementListView.Attributes = paths;
            InternalMovementListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID,
                new ConstOperand("AKUZ.DAY_IN_REANIMATION"), CriterionOperator.InheritedFrom);
            Connect(InternalMovementListView);

            Faktdayslabel.SetDataPath(new Path(MOVEMENT_RESULT.siaFactDays));
            Connect(Faktdayslabel);

            opllabel.SetDataPath(new Path(MOVEMENT_RESULT.siaOplday));
            Connect(opllabel);

            MesDrugTherapySchemeCountNumBox.SetDataPath(MOVEMENT_RESULT.siaMesDrugTherapySchemeCount);
            Connect(MesDrugTherapySchemeCountNumBox);

            DayInReanimation.SetDataPath(MOVEMENT_RESULT.siaDayInReanimation);
            Connect(DayInReanimation);

            mesLabel.SetDataPath(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaPeriod));
            Connect(mesLabel);

            //список сопутствующих заболеваний и осложнений
            ComplicationDeseaseListView.SetDataPath(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess));
            // Each accompanying disease shows its code, diagnosis, the main-complication flag and
            // the disease type.
            paths = new PathsList();
            paths.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            paths.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            paths.Add(new Path(ACCOMPANYING_DISEASES.siaIsOsnCompDisease));
            paths.Add(new Path(ACCOMPANYING_DISEASES.sichTypeDisease));
            ComplicationDeseaseListView.Attributes = paths;
            Connect(ComplicationDeseaseListView);

            // The registry number and sum are read from the linked registry item and are forced
            // read-only at the end of the method.
            ReestrNumberTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipHospitalReestrItem,
                HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.siaNumber));

            Connect(ReestrNumberTextBox);

            ReestrSummTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipHospitalReestrItem,
                HOSPITAL_REESTR_ITEM.siaSTO));
            Connect(ReestrSummTextBox);

            MkbExternalLinkBox.SetDataPath(OUTCOME_OF_INSPECTION.siaExternalCause);
            // Only codes whose siaMCBCode starts with W, X, Y or V pass this Or filter. For
            // example "W01" matches and "S06" does not.
            Criteria criterion = new Criteria(ConditionType.Or);
            criterion.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("W%"), CriterionOperator.Like));
            criterion.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("X%"), CriterionOperator.Like));
            criterion.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("Y%"), CriterionOperator.Like));
            criterion.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("V%"), CriterionOperator.Like));
            MkbExternalLinkBox.HiddenFilter = criterion;
            Connect(MkbExternalLinkBox);

            TypeTrauma.SetDataPath(OUTCOME_OF_INSPECTION.sichTraumaT);
            Connect(TypeTrauma);

            SicknessModeComboBoxTbl.SetDataPath(OUTCOME_OF_INSPECTION.sipSicknessMode);
            Connect(SicknessModeComboBoxTbl);

            SanatoriumTreatmentComboBoxTbl.SetDataPath(MOVEMENT_RESULT.sichSanatoriumTreatment);
            Connect(SanatoriumTreatmentComboBoxTbl);

            VmpServiceLinkListView.SetDataPath(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks);
            // With CanOpenObjects false, the VMP service links are listed but cannot be opened
            // from this view.
            VmpServiceLinkListView.CanOpenObjects = false;
            VmpServiceLinkListView.Attributes = new PathsList
            {
                new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp),
                new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMKBCode),
                new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService + MEDICAL_SERVICE.siaCode),
                new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService + MEDICAL_SERVICE.siaName),
                new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType),
            };
            Connect(VmpServiceLinkListView);

            VmpPayTypeComboBox.SetDataPath(MOVEMENT_RESULT.sichVmpPaymentType);
            Connect(VmpPayTypeComboBox);

            // Angio results are taken from all records of the ambulance event, not from this
            // movement result.
            AngioListView.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Append(AMBULANCE_EVENT.sicAmbulanceRecords));
            paths = new PathsList();
            paths.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            paths.Add(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            AngioListView.Attributes = paths;
            // Sorts by posting date with the flag set to false, which differs from the true flag
            // used on the hospital service and operation lists.
            AngioListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(AMBULANCE_CARD_RECORD.siaPostingDate, false));

            // Keeps only records that inherit from ANGIO_DIAGNOSTICS. The research name column
            // reads them through the DIAGNOSTICS_RESULTS cast.
            AngioListView.ViewFilter = new Criterion(Step.CurrentObject, new ConstOperand("AKUZ.ANGIO_DIAGNOSTICS"), CriterionOperator.InheritedFrom);
            AngioListView.FormContext = "HospitalOperator";
            Connect(AngioListView);

            DeathDocNumberTextBox.SetDataPath(MOVEMENT_RESULT.siaDeathDocNumber);
            Connect(DeathDocNumberTextBox);

            DeathDocComboBox.SetDataPath(MOVEMENT_RESULT.sichDeathDocType);
            Connect(DeathDocComboBox);

            DeathDocDateBox.SetDataPath(MOVEMENT_RESULT.siaDeathDocDate);
            Connect(DeathDocDateBox);

            DeathDocPostLinkBox.SetDataPath(MOVEMENT_RESULT.sipDeathDocPost);
            Connect(DeathDocPostLinkBox);

            MyocardialInfarctionBitCheckedListBox1.SetDataPath(MOVEMENT_RESULT.sichMiocardInfarction);
            Connect(MyocardialInfarctionBitCheckedListBox1);

            ONMKDbcBitCheckedListBox.SetDataPath(MOVEMENT_RESULT.sichONMK);
            Connect(ONMKDbcBitCheckedListBox);

            // Certificates come from the ambulance event. The close date is reached through the
            // linked close record, so it stays empty while no close record is linked.
            MedicalCertificatesListView.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceEvent.Append(AMBULANCE_EVENT.sicMedicalCertificates));
            MedicalCertificatesListView.Attributes = new PathsList
                {
                    MEDICAL_CERTIFICATE.siaOpenDate,
                    MEDICAL_CERTIFICATE.silMedicalCertificateClose.Append(MEDICAL_CERTIFICATE_CLOSE.siaDateClose),
                    MEDICAL_CERTIFICATE.siaCertificateNumber
                };
            Connect(MedicalCertificatesListView);

            PregnantAgeComboBox.SetDataPath(MOVEMENT_RESULT.sichPregnantAge);
            Connect(PregnantAgeComboBox);

            PregnantTermNumBox.SetDataPath(MOVEMENT_RESULT.siaPregnantTerm);
            Connect(PregnantTermNumBox);

            DateTimeRodBox.SetDataPath(MOVEMENT_RESULT.siaDateTimeRod);
            Connect(DateTimeRodBox);

            UrgencyComboBox.SetDataPath(MOVEMENT_RESULT.sichUrgency);
            Connect(UrgencyComboBox);

            AnalgesiaTypeComboBox.SetDataPath(MOVEMENT_RESULT.sichAnalgesiaType);
            Connect(AnalgesiaTypeComboBox);

            RodBloodLossNumBox.SetDataPath(MOVEMENT_RESULT.siaRodBloodLoss);
            Connect(RodBloodLossNumBox);

            SummaryBloodLossNumBox.SetDataPath(MOVEMENT_RESULT.siaSummaryBloodLoss);
            Connect(SummaryBloodLossNumBox);

            // The V009 result and V012 outcome pickers each search by name first and then by
            // identifier.
            TreatmentResultlinkBox.SetDataPath(MOVEMENT_RESULT.sipTreatmentResult);
            TreatmentResultlinkBox.SetSearchPath(V009_RESULT.siaRMPNAME, V009_RESULT.siaIDRMP);
            Connect(TreatmentResultlinkBox);

            TreatmentOutcomelinkBox.SetDataPath(MOVEMENT_RESULT.sipTreatmentOutcome);
            TreatmentOutcomelinkBox.SetSearchPath(V012_OUTCOME.siaIZNAME, V012_OUTCOME.siaIDIZ);
            Connect(TreatmentOutcomelinkBox);

            RecIdNumBox.SetDataPath(MOVEMENT_RESULT.siaMes_Rec_Id);
            Connect(RecIdNumBox);

            StageComboBox.SetDataPath(OUTCOME_OF_INSPECTION.sichSicknessStage);
            Connect(StageComboBox);

            HospitalizationListView.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicHospitalizationReferrals));

            // Referral type and purpose are shown through the linked objects' display names.
            HospitalizationListView.Attributes = new PathsList
                {
                    REFERRAL.siaReferralDate,
                    REFERRAL.siaMkbCode,
                    HOSPITALIZATION_REFERRAL.sipHospitalType.Append(BaseObject.SSDisplayName),
                    REFERRAL.sipDirectionPerpose.Append(BaseObject.SSDisplayName)
                };
            Connect(HospitalizationListView);


            MesDrugTherapySchemeVCLibLinkBox.SetDataPath(MOVEMENT_RESULT.sipMesDrugTherapyScheme);
            Connect(MesDrugTherapySchemeVCLibLinkBox);

            TransferTokenLinkBox.SetDataPath(MOVEMENT_RESULT.sipTransferToken);
            Connect(TransferTokenLinkBox);

            RobsonClassificationComboBox.SetDataPath(MOVEMENT_RESULT.sichRobsonClassification);
            Connect(RobsonClassificationComboBox);

            RouteRecordVLibListView.SetDataPath(MEDICAL_RECORD.sicRelationships);
            // Relationships are kept only when the linked record's type inherits from
            // ROUTE_RECORD. Because of that, the StepAs casts in the columns below are applied
            // only to route records.
            RouteRecordVLibListView.ViewFilter = new Criterion(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.ROUTE_RECORD"), CriterionOperator.InheritedFrom);
            // Attributes starts as a new empty list and is then filled through the property with
            // Add, one column per call.
            RouteRecordVLibListView.Attributes = new PathsList();
            RouteRecordVLibListView.Attributes.Add(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + new StepAs("AKUZ.ROUTE_RECORD") + PRESCRIPTION_RECORD.siaMkb);
            RouteRecordVLibListView.Attributes.Add(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + new StepAs("AKUZ.ROUTE_RECORD") + PRESCRIPTION_RECORD.siaDiagnosis);
            RouteRecordVLibListView.Attributes.Add(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + new StepAs("AKUZ.ROUTE_RECORD") + PRESCRIPTION_RECORD.siaRouteDate);
            RouteRecordVLibListView.Attributes.Add(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + new StepAs("AKUZ.ROUTE_RECORD") + ROUTE_RECORD.sipPerformerLpu + LPU_MAIN.siaName);
            Connect(RouteRecordVLibListView);

            WaiversListView.SetDataPath(new Path(MOVEMENT_RESULT.sicServiceWaiversInformations));
            WaiversListView.Attributes = new PathsList
                {
                    SERVICE_WAIVERS_INFORMATION.siaDate,
                    SERVICE_WAIVERS_INFORMATION.sipMedicalService,
                    SERVICE_WAIVERS_INFORMATION.sichReason,
                    SERVICE_WAIVERS_INFORMATION.sipPost.Append(BaseObject.SSDisplayName)
                };
            // Waivers are ordered by date with the flag set to false.
            WaiversListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(SERVICE_WAIVERS_INFORMATION.siaDate, false));
            Connect(WaiversListView);

            // The notification controls below share one path prefix: the ambulance event, cast to
            // EMERGENCY_EVENT, then its hospital notification, then the end-of-hospitalization
            // notification. Only the last step differs.
            NotificationDiagnosisLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization,
                NOTIFICATION_END_HOSPITALIZATION.siadiagnosis));
            Connect(NotificationDiagnosisLabel);

            NotificationDischargedLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization,
                NOTIFICATION_END_HOSPITALIZATION.sichDischarged));
            Connect(NotificationDischargedLabel);

            NotificationV009Label.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization,
                NOTIFICATION_END_HOSPITALIZATION.sipV009Result, V009_RESULT.siaRMPNAME));
            Connect(NotificationV009Label);

            NotificationEpicrisisTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization,
                NOTIFICATION_END_HOSPITALIZATION.siaepicrisis));
            Connect(NotificationEpicrisisTextBox);

            NotificationCommentTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization,
                NOTIFICATION_END_HOSPITALIZATION.siacomment));
            Connect(NotificationCommentTextBox);

            NotificationOperationListView.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"),
                EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization,
                NOTIFICATION_END_HOSPITALIZATION.sicNotificationEndHospitalizationOperations));
            NotificationOperationListView.Attributes = new PathsList
                {
                    NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationDate,
                    NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationName
                };
            NotificationOperationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationDate, false));
            Connect(NotificationOperationListView);

            // The bill group box is enabled only for the listed region values; every other value,
            // including unlisted ones, disables it.
            switch (LocalConfiguration.LpuSettings.Region)
            {
                case 3:
                case 7:
                case 8:
                case 9:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                    BillGroupBox.Enabled = true;
                    break;
                default:
                    BillGroupBox.Enabled = false;
                    break;
            }

            // The link label is visible for regions 14, 11 and 1. Region 11 therefore gets both
            // the enabled bill group and this label, while region 1 gets the label with the bill
            // group disabled.
            ls82LinkLabel.Visible = LocalConfiguration.LpuSettings.Region == 14 || LocalConfiguration.LpuSettings.Region == 11
                || LocalConfiguration.LpuSettings.Region == 1;
            

            // Select activates the clinical code box so input starts there when the form opens.
            ClinicalMkbCodeLinkBox.Select();

            // Without the active-call module the panel is marked NotEnable and ActiveCallForm gets
            // no data path. With the module, the form binds the registration's active call and
            // uses this form's Context; either way it is forced read-only below.
            if (!HospitalActiveCallClientModule.IsLoaded())
            {
                collapsePanel16.NotEnable = true;
            }
            else
            {
                ActiveCallForm.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipHospitalisationActiveCall));
                ActiveCallForm.Context = Context;
            }
            
            PatientModelVCLibLinkBox.SetDataPath(MOVEMENT_RESULT.sipV022PatientModel);
            Connect(PatientModelVCLibLinkBox);

            // When the ARMS module is loaded the two route link labels are hidden. Setting Enabled
            // to true on them later does not make them visible again.
            if (HospitalARMSClientModule.IsLoaded())
            {
                RouteToDiagnosticsLinkLabel.Visible = false;
                RouteToDoctorInspectionLinkLabel.Visible = false;
            }

            TelemedDocListView.SetDataPath(MOVEMENT_RESULT.sicTelemedDocs);
            Connect(TelemedDocListView);

            BidDateBox.SetDataPath(MOVEMENT_RESULT.siaDATE_BID_TMC);
            Connect(BidDateBox);

            TmkDateBox.SetDataPath(MOVEMENT_RESULT.siaDATE_TMC);
            Connect(TmkDateBox);

            ReqNumberTextBox.SetDataPath(MOVEMENT_RESULT.siaREQUEST_NUMBER);
            Connect(ReqNumberTextBox);

            // The NMIC picker fetches, searches and displays by the same name attribute.
            NmicLinkBox.SetDataPath(MOVEMENT_RESULT.sipNMIC);
            NmicLinkBox.FetchAttributes = new PathsCollection(RT29_NMIC.siaName);
            NmicLinkBox.SetSearchAndDisplayPath(RT29_NMIC.siaName);
            Connect(NmicLinkBox);

            // Runs after every control above has been connected.
            ConnectCollapsePanels(this);

            // These fields show derived or linked data and are locked against edits.
            // DateBeginDateBox is included here, which overrides the region 2 setting from
            // earlier.
            ReestrNumberTextBox.ForceReadOnly = true;
            ReestrSummTextBox.ForceReadOnly = true;
            StatCardNumberTextBox.ForceReadOnly = true;
            PatientTextBox.ForceReadOnly = true;
            BithdayTextBox.ForceReadOnly = true;
            DivisionLinkBox.ForceReadOnly = true;
            // The structure bed combo box is disabled rather than forced read-only, and it gets no
            // data path in this method.
            StructureBedCombobox.Enabled = false;
            DateBeginDateBox.ForceReadOnly = true;
            RealDateInBox.ForceReadOnly = true;
            MesDrugTherapySchemeCountNumBox.ForceReadOnly = true;
            opllabel.ForceReadOnly = true;
            RecIdNumBox.ForceReadOnly = true;
            PostingDateBox.ForceReadOnly = true;
            PostLinkBox.ForceReadOnly = true;
            RouteToDoctorInspectionLinkLabel.Enabled = true;
            RouteToDiagnosticsLinkLabel.Enabled = true;

            SelectLinkLabel.Enabled = true;
            
            ActiveCallForm.ForceReadOnly = true;

            // With the ARMS module loaded, the discharge dates, clinical code and diagnosis are
            // read-only as well, alongside the earlier hidden route labels.
            if(HospitalARMSClientModule.IsLoaded())
            {
                DateEndDateBox.ForceReadOnly = true;
                RealDateOutBox.ForceReadOnly = true;
                ClinicalMkbCodeLinkBox.ForceReadOnly = true;
                DiagnosisTextBox.ForceReadOnly = true;
            }

            // The reanimation KSG tab stays only for regions 12 and 3. For example, region 12
            // keeps the page, while region 5 has it removed from KSG_VMP_TabControl.
            if(LocalConfiguration.LpuSettings.Region != 12 && LocalConfiguration.LpuSettings.Region != 3)
            {
                KSG_VMP_TabControl.Controls.Remove(ReanimationKSGPage);
            }
        }
    }
}
