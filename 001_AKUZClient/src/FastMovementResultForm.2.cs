/*
 * Binds the editors, labels and lists of the fast movement-result form to attributes reached from
 * the form's bound object, all inside the CustomInitControls override. Each control is first given
 * a data path and, where needed, search paths, hidden or view filters, fetch attributes, column
 * lists and sorters, and only then passed to Connect. One EnumHolder, looked up at the start,
 * supplies the enum objects that the division and hospital-outcome filters compare against.
 * Several list views read the same collection and split it by object type. The method ends with
 * region-dependent visibility and tab changes.
 */
using System.Collections.Generic;
using System.Linq;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FastMovementResultForm:AKUZDataForm
    {
        /// <summary>
        /// Overrides the AKUZDataForm hook, and all of this form's binding happens here from top to
        /// bottom. The only steps that depend on settings are the region checks near the end: one
        /// sets a label's visibility, the other removes a tab page.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Fetched once from the form's components under BaseEnumHolder.Key and reused twice.
            // Indexed by a type name plus an integer value, it gives one enum object, as in the
            // division-type filter. Indexed by the type name alone, it gives the object compared
            // with ENUMS.sipEnumTypeID in the hospital-outcome filter.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

            // Vital-sign boxes bind directly to MOVEMENT_RESULT attributes. Each SetDataPath comes
            // before the matching Connect call, the order used for every connected control in this
            // method.
            HeartRetractionFrequenceBox.SetDataPath(MOVEMENT_RESULT.siaHeartRetractionFrequence);
            this.Connect(HeartRetractionFrequenceBox);

            BreathFrequenceBox.SetDataPath(MOVEMENT_RESULT.siaBreathFrequence);
            this.Connect(BreathFrequenceBox);

            ArterialHighPressureBox.SetDataPath(MOVEMENT_RESULT.siaArterialHighPressure);
            this.Connect(ArterialHighPressureBox);

            ArterialLowPressureBox.SetDataPath(MOVEMENT_RESULT.siaArterialLowPressure);
            this.Connect(ArterialLowPressureBox);

            TemperatureNumBox.SetDataPath(MOVEMENT_RESULT.siaTemperature);
            this.Connect(TemperatureNumBox);

            SaturationNumBox.SetDataPath(MOVEMENT_RESULT.siaSaturation);
            this.Connect(SaturationNumBox);

            // The value is reached through three links: the record's ambulance event, that event's
            // ambulance card, and the card's patient, whose siacFIO attribute is shown.
            // BithdayTextBox below follows the same chain to the patient's birthday.
            PatientTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            this.Connect(PatientTextBox);

            // Paths on this form mix attribute constants declared on several entity classes
            // (AMBULANCE_CARD_RECORD here, with OUTCOME_OF_INSPECTION and MEDICAL_RECORD below),
            // and all of them are given to the same form.
            PostingDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(PostingDateBox);

            BithdayTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            this.Connect(BithdayTextBox);

            // Goes from the movement result's registration to its emergency event and shows that
            // event's siaCalcNumberIB.
            StatCardNumberTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            this.Connect(StatCardNumberTextBox);

            // The user can search the division box by code or by name. Its candidates are narrowed
            // by the hidden filter built in the steps that follow.
            DivisionLinkBox.SetDataPath(MOVEMENT_RESULT.sipDivision);
            DivisionLinkBox.SetSearchPath(new Path(DIVISION.siaCode), new Path(DIVISION.siaName));
            // The outer criteria, created without ConditionType.Or, hold two entries: the OR group
            // of allowed division types, and the branch check added after it.
            Criteria divisionHiddenFilter = new Criteria();
            // The OR group lets a division pass if its type equals any one of Reanimation,
            // Hospital, HospitalKSG or HospitalVMP. Each of these enum objects is taken from
            // enumHolder using the DivisionType name and the member cast to int. For example, a
            // HospitalKSG division passes the group even though it matches only the third
            // criterion.
            Criteria criteriaOsnDivOr = new Criteria(ConditionType.Or);
            criteriaOsnDivOr.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType", (int)DivisionType.Reanimation])));
            criteriaOsnDivOr.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType", (int)DivisionType.Hospital])));
            criteriaOsnDivOr.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType", (int)DivisionType.HospitalKSG])));
            criteriaOsnDivOr.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(enumHolder["DivisionType", (int)DivisionType.HospitalVMP])));
            divisionHiddenFilter.Add(criteriaOsnDivOr);
            // Second entry of the outer criteria: the division's branch must point to the LpuMain
            // held in LocalConfiguration. The comparison is object to object through
            // BaseObjectOperand.
            divisionHiddenFilter.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            DivisionLinkBox.HiddenFilter = divisionHiddenFilter;
            // Extra paths loaded with each division. Through its bed-structure links they cover
            // the bed structure's siaCodeMz, code and name, and the siaBedsCount of the
            // beds-in-profile link. The division type's code and name are loaded as well.
            PathsCollection divFetchAttributesCollection = new PathsCollection();
            divFetchAttributesCollection.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaCodeMz));
            divFetchAttributesCollection.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile, AMOUNT_BED.siaBedsCount));
            divFetchAttributesCollection.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaCode));
            divFetchAttributesCollection.Add(new Path(DIVISION.sicDivisionLinkStructureBeds, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaName));
            divFetchAttributesCollection.Add(new Path(DIVISION.sipDivisionType, ENUMS.siaCode));
            divFetchAttributesCollection.Add(new Path(DIVISION.sipDivisionType, ENUMS.siaName));
            DivisionLinkBox.FetchAttributes = divFetchAttributesCollection;
            this.Connect(DivisionLinkBox);
            // The external-cause box binds an OUTCOME_OF_INSPECTION attribute. Its hidden filter
            // is an OR of four LIKE patterns, each ending in the % wildcard, so only codes that
            // begin with W, X, Y or V are offered. For example, W01 and V10 pass, while S06
            // matches none of the four patterns and is filtered out.
            MkbExternalLinkBox.SetDataPath(OUTCOME_OF_INSPECTION.siaExternalCause);
            Criteria mkbVMcriteria = new Criteria(ConditionType.Or);
            mkbVMcriteria.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("W%"), CriterionOperator.Like));
            mkbVMcriteria.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("X%"), CriterionOperator.Like));
            mkbVMcriteria.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("Y%"), CriterionOperator.Like));
            mkbVMcriteria.Add(new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("V%"), CriterionOperator.Like));
            MkbExternalLinkBox.HiddenFilter = mkbVMcriteria;
            this.Connect(MkbExternalLinkBox);
            TypeTrauma.SetDataPath(OUTCOME_OF_INSPECTION.sichTraumaT);
            this.Connect(TypeTrauma);
            // The structure-bed box fetches code, name and siaKsg together with each bed structure
            // it offers.
            StrtuctureBedLinkBox.SetDataPath(MOVEMENT_RESULT.sipStructureBed);
            PathsCollection structureBedFetchAttributesCollection = new PathsCollection();
            structureBedFetchAttributesCollection.Add(new Path(STRUCTURE_BED.siaCode));
            structureBedFetchAttributesCollection.Add(new Path(STRUCTURE_BED.siaName));
            structureBedFetchAttributesCollection.Add(new Path(STRUCTURE_BED.siaKsg));
            StrtuctureBedLinkBox.FetchAttributes = structureBedFetchAttributesCollection;
            this.Connect(StrtuctureBedLinkBox);
            DateBeginDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaDatIn));
            this.Connect(DateBeginDateBox);
            DateEndDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaDatOut));
            this.Connect(DateEndDateBox);
            BCGDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaBCGDate));
            this.Connect(BCGDateBox);
            PGDateBox.SetDataPath(new Path(MOVEMENT_RESULT.siaPGDate));
            this.Connect(PGDateBox);
            MentalHospitalDischargeReasonDbcComboBoxTbl.SetDataPath(new Path(MOVEMENT_RESULT.sichMentalHospitalDischargeReason));
            this.Connect(MentalHospitalDischargeReasonDbcComboBoxTbl);
            // The clinical code box fetches MKB.siaName along with the code. MkbPosthumousLinkBox
            // below uses the same single-path PathsCollection.
            ClinicalMkbCodeLinkBox.SetDataPath(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            ClinicalMkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(ClinicalMkbCodeLinkBox);
            DiagnosisTextBox.SetDataPath(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            this.Connect(DiagnosisTextBox);
            PaymentTypeComboBox.SetDataPath(new Path(MOVEMENT_RESULT.sipPaymentType));
            this.Connect(PaymentTypeComboBox);
            MkbPosthumousLinkBox.SetDataPath(new Path(MOVEMENT_RESULT.siaMkbPosthumous));
            MkbPosthumousLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MkbPosthumousLinkBox);
            DiagPosthumousTextBox.SetDataPath(new Path(MOVEMENT_RESULT.siaDiagPosthumous));
            this.Connect(DiagPosthumousTextBox);
            // The outcome combo searches ENUMS by short name or by full name. Its hidden filter
            // keeps only ENUMS rows whose sipEnumTypeID equals the HospitalOutcome object from
            // enumHolder, so entries belonging to other enum types are kept out of the list.
            OutcomeCodeComboBox.SetDataPath(new Path(MOVEMENT_RESULT.sipHospitalOutcome));
            OutcomeCodeComboBox.SetSearchPath(new Path(ENUMS.siaShortName), new Path(ENUMS.siaName));
            OutcomeCodeComboBox.HiddenFilter = new Criterion(ENUMS.sipEnumTypeID, new BaseObjectOperand(enumHolder["HospitalOutcome"]));
            this.Connect(OutcomeCodeComboBox);
            // The post box binds a MEDICAL_RECORD attribute. It is given MOVEMENT_RESULT.siaDatIn
            // as its DateAttribute, which is the same attribute that DateBeginDateBox edits.
            PostLinkBox.SetDataPath(new Path(MEDICAL_RECORD.sipPost));
            PostLinkBox.DateAttribute = new Path(MOVEMENT_RESULT.siaDatIn);
            this.Connect(PostLinkBox);
            // RealDateInBox and RealTimeInBox both bind siaTimeIn, so an edit in either one goes
            // into that single attribute. Only the time box has EditTextInShortDateFromat turned
            // off. Its default is the current local date at midnight, because GetDateTime().Date
            // drops the time part.
            RealDateInBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeIn));
            this.Connect(RealDateInBox);
            RealTimeInBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeIn));
            RealTimeInBox.EditTextInShortDateFromat = false;
            RealTimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            this.Connect(RealTimeInBox);
            // The same pairing is used for siaTimeOut. RealDateOutBox and RealTimeOutBox share
            // that attribute, and the time box is set up exactly like RealTimeInBox.
            RealDateOutBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeOut));
            this.Connect(RealDateOutBox);
            RealTimeOutBox.SetDataPath(new Path(MOVEMENT_RESULT.siaTimeOut));
            RealTimeOutBox.EditTextInShortDateFromat = false;
            RealTimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            this.Connect(RealTimeOutBox);
            DivergenceDiagnosesComboBox.SetDataPath(new Path(MOVEMENT_RESULT.sipDivergenceDiagnoses));
            this.Connect(DivergenceDiagnosesComboBox);
            // This is the first of three list views over the one sicHospitalRecords collection,
            // and each shows only the types its ViewFilter admits. This view keeps
            // ADD_HOSPITAL_SERVICE. OperationListView keeps SURGICAL_OPERATION or ABORT_OPERATION,
            // and InternalMovementListView keeps DAY_IN_REANIMATION. A record of any other type
            // appears in none of the three.
            HospitalServiceListView.SetDataPath(new Path(MOVEMENT_RESULT.sicHospitalRecords));
            PathsList hospServiceAttributes = new PathsList();
            hospServiceAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            hospServiceAttributes.Add(new Path(HOSPITAL_RECORD.siaName));
            // StepAs(HOSPITAL_SERVICE._Entity) treats the row as a HOSPITAL_SERVICE so that the
            // research code, quantity and silOnkoService columns can be read. The first two
            // columns use attributes that are read without a step.
            hospServiceAttributes.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode));
            hospServiceAttributes.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.siaQuantity));
            hospServiceAttributes.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.silOnkoService));
            HospitalServiceListView.Attributes = hospServiceAttributes;
            // Rows sort first by posting date, then by research service code, with the boolean
            // flags shown passed to OrderBy and Add. Both sort paths step as ADD_HOSPITAL_SERVICE,
            // the type this view's filter keeps.
            HospitalServiceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(new StepAs(ADD_HOSPITAL_SERVICE._Entity), AMBULANCE_CARD_RECORD.siaPostingDate), true).Add(new Path(new StepAs(ADD_HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode), false));
            HospitalServiceListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(ADD_HOSPITAL_SERVICE.SSObjectType), CriterionOperator.Equal);
            // Rows in this list carry the fasthospital form context, as in the operation and angio
            // lists. InternalMovementListView uses this form's own Context instead.
            HospitalServiceListView.FormContext = "fasthospital";
            this.Connect(HospitalServiceListView);
            OperationListView.SetDataPath(new Path(MOVEMENT_RESULT.sicHospitalRecords));
            PathsList operationAttributes = new PathsList();
            operationAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            operationAttributes.Add(new Path(HOSPITAL_RECORD.siaName));
            operationAttributes.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode));
            operationAttributes.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.siaQuantity));
            operationAttributes.Add(new Path(new StepAs(HOSPITAL_SERVICE._Entity), HOSPITAL_SERVICE.silOnkoService));
            // Adds the siaEndoUsing column, read by stepping as SURGICAL_OPERATION. The other five
            // columns are the same as in the hospital-service list.
            operationAttributes.Add(new Path(new StepAs(SURGICAL_OPERATION._Entity), SURGICAL_OPERATION.siaEndoUsing));
            OperationListView.Attributes = operationAttributes;
            // Rows sort by posting date, then by SURGICAL_OPERATION.siaCode, following the same
            // flag pattern as the service list.
            OperationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(new StepAs(SURGICAL_OPERATION._Entity), AMBULANCE_CARD_RECORD.siaPostingDate), true).Add(new Path(new StepAs(SURGICAL_OPERATION._Entity), SURGICAL_OPERATION.siaCode), false));
            // An OR of two type checks, so that both surgical and abort operations appear in this
            // one list.
            Criteria operationViewFilter = new Criteria(ConditionType.Or);
            operationViewFilter.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(SURGICAL_OPERATION.SSObjectType), CriterionOperator.Equal));
            operationViewFilter.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(ABORT_OPERATION.SSObjectType), CriterionOperator.Equal));
            OperationListView.ViewFilter = operationViewFilter;
            OperationListView.FormContext = "fasthospital";
            this.Connect(OperationListView);
            InternalMovementListView.SetDataPath(new Path(MOVEMENT_RESULT.sicHospitalRecords));
            InternalMovementListView.FormContext = Context;
            PathsList attributesInternal = new PathsList();
            // Columns are the DAY_IN_REANIMATION entry's in and out dates, the record's division
            // name, and the bed structure name, each read by stepping as DAY_IN_REANIMATION except
            // the division name.
            attributesInternal.Add(new Path(new StepAs(DAY_IN_REANIMATION._Entity), DAY_IN_REANIMATION.siaDatIn));
            attributesInternal.Add(new Path(new StepAs(DAY_IN_REANIMATION._Entity), DAY_IN_REANIMATION.siaDatOut));
            attributesInternal.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
            attributesInternal.Add(new Path(new StepAs(DAY_IN_REANIMATION._Entity), DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaName));
            InternalMovementListView.Attributes = attributesInternal;
            InternalMovementListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(DAY_IN_REANIMATION.SSObjectType), CriterionOperator.Equal);
            this.Connect(InternalMovementListView);
            Faktdayslabel.SetDataPath(MOVEMENT_RESULT.siaFactDays);
            this.Connect(Faktdayslabel);
            opllabel.SetDataPath(MOVEMENT_RESULT.siaOplday);
            this.Connect(opllabel);
            MesDrugTherapySchemeCountNumBox.SetDataPath(MOVEMENT_RESULT.siaMesDrugTherapySchemeCount);
            this.Connect(MesDrugTherapySchemeCountNumBox);
            DayInReanimation.SetDataPath(MOVEMENT_RESULT.siaDayInReanimation);
            this.Connect(DayInReanimation);
            // Shows the siaPeriod of the MES linked from OUTCOME_OF_INSPECTION.
            mesLabel.SetDataPath(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaPeriod));
            this.Connect(mesLabel);
            // Columns mix OUTCOME_OF_INSPECTION attributes (code and diagnosis) with
            // ACCOMPANYING_DISEASES ones, and all are read on each row of
            // sicAccompanyingDiseasess.
            ComplicationDeseaseListView.SetDataPath(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess));
            PathsList compAttributes = new PathsList();
            compAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            compAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            compAttributes.Add(new Path(ACCOMPANYING_DISEASES.siaIsOsnCompDisease));
            compAttributes.Add(new Path(ACCOMPANYING_DISEASES.sichTypeDisease));
            ComplicationDeseaseListView.Attributes = compAttributes;
            this.Connect(ComplicationDeseaseListView);
            // Register number and register sum both go through sipHospitalReestrItem. The number
            // takes one more step, to HOSPITAL_REESTR_MAIN.
            ReestrNumberTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.siaNumber));
            this.Connect(ReestrNumberTextBox);
            ReestrSummTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaSTO));
            this.Connect(ReestrSummTextBox);
            SicknessModeComboBoxTbl.SetDataPath(OUTCOME_OF_INSPECTION.sipSicknessMode);
            this.Connect(SicknessModeComboBoxTbl);
            SanatoriumTreatmentComboBoxTbl.SetDataPath(MOVEMENT_RESULT.sichSanatoriumTreatment);
            this.Connect(SanatoriumTreatmentComboBoxTbl);
            // Set up with CanOpenObjects off. Its columns are the VMP date, the service code and
            // name, and the payment type of each link.
            VmpServiceLinkListView.SetDataPath(new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks));
            VmpServiceLinkListView.CanOpenObjects = false;
            VmpServiceLinkListView.Attributes = new PathsList(new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp), new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode), new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaName), new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType));
            this.Connect(VmpServiceLinkListView);
            VmpPayTypeComboBox.SetDataPath(MOVEMENT_RESULT.sichVmpPaymentType);
            this.Connect(VmpPayTypeComboBox);
            // Reads the ambulance event's whole sicAmbulanceRecords collection. Its ViewFilter
            // compares Step.CurrentObject, not the SSObjectTypeID attribute used by the other
            // lists, with the ANGIO_DIAGNOSTICS type. The research name column steps as
            // DIAGNOSTICS_RESULTS.
            AngioListView.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
            PathsList angioAttributes = new PathsList();
            angioAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            angioAttributes.Add(new Path(new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
            AngioListView.Attributes = angioAttributes;
            // This list sorts by posting date only.
            AngioListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), false));
            AngioListView.ViewFilter = new Criterion(Step.CurrentObject, new ConstOperand(ANGIO_DIAGNOSTICS.SSObjectType), CriterionOperator.Equal);
            AngioListView.FormContext = "fasthospital";
            this.Connect(AngioListView);
            DeathDocNumberTextBox.SetDataPath(MOVEMENT_RESULT.siaDeathDocNumber);
            this.Connect(DeathDocNumberTextBox);
            DeathDocComboBox.SetDataPath(MOVEMENT_RESULT.sichDeathDocType);
            this.Connect(DeathDocComboBox);
            DeathDocDateBox.SetDataPath(MOVEMENT_RESULT.siaDeathDocDate);
            this.Connect(DeathDocDateBox);
            DeathDocPostLinkBox.SetDataPath(MOVEMENT_RESULT.sipDeathDocPost);
            this.Connect(DeathDocPostLinkBox);
            MyocardialInfarctionBitCheckedListBox1.SetDataPath(MOVEMENT_RESULT.sichMiocardInfarction);
            this.Connect(MyocardialInfarctionBitCheckedListBox1);
            ONMKDbcBitCheckedListBox.SetDataPath(MOVEMENT_RESULT.sichONMK);
            this.Connect(ONMKDbcBitCheckedListBox);
            // Certificates come from the ambulance event. The close date is read through each
            // certificate's silMedicalCertificateClose link.
            MedicalCertificatesListView.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates));
            MedicalCertificatesListView.Attributes = new PathsList(new Path(MEDICAL_CERTIFICATE.siaOpenDate), new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose), new Path(MEDICAL_CERTIFICATE.siaCertificateNumber));
            this.Connect(MedicalCertificatesListView);
            PregnantAgeComboBox.SetDataPath(MOVEMENT_RESULT.sichPregnantAge);
            this.Connect(PregnantAgeComboBox);
            PregnantTermNumBox.SetDataPath(MOVEMENT_RESULT.siaPregnantTerm);
            this.Connect(PregnantTermNumBox);
            DateTimeRodBox.SetDataPath(MOVEMENT_RESULT.siaDateTimeRod);
            this.Connect(DateTimeRodBox);
            UrgencyComboBox.SetDataPath(MOVEMENT_RESULT.sichUrgency);
            this.Connect(UrgencyComboBox);
            AnalgesiaTypeComboBox.SetDataPath(MOVEMENT_RESULT.sichAnalgesiaType);
            this.Connect(AnalgesiaTypeComboBox);
            RodBloodLossNumBox.SetDataPath(MOVEMENT_RESULT.siaRodBloodLoss);
            this.Connect(RodBloodLossNumBox);
            SummaryBloodLossNumBox.SetDataPath(MOVEMENT_RESULT.siaSummaryBloodLoss);
            this.Connect(SummaryBloodLossNumBox);
            // The treatment result and treatment outcome boxes each search by a name attribute and
            // an ID attribute, of V009_RESULT and V012_OUTCOME respectively.
            TreatmentResultlinkBox.SetDataPath(MOVEMENT_RESULT.sipTreatmentResult);
            TreatmentResultlinkBox.SetSearchPath(new Path(V009_RESULT.siaRMPNAME), new Path(V009_RESULT.siaIDRMP));
            this.Connect(TreatmentResultlinkBox);
            TreatmentOutcomelinkBox.SetDataPath(MOVEMENT_RESULT.sipTreatmentOutcome);
            TreatmentOutcomelinkBox.SetSearchPath(new Path(V012_OUTCOME.siaIZNAME), new Path(V012_OUTCOME.siaIDIZ));
            this.Connect(TreatmentOutcomelinkBox);
            RecIdNumBox.SetDataPath(MOVEMENT_RESULT.siaMes_Rec_Id);
            this.Connect(RecIdNumBox);
            StageComboBox.SetDataPath(OUTCOME_OF_INSPECTION.sichSicknessStage);
            this.Connect(StageComboBox);
            // Referral list over the ambulance event's sicHospitalizationReferrals. Two columns
            // are added as bare attribute constants. The other two are paths ending in
            // BaseObject.SSDisplayName of the linked hospital type and direction.
            HospitalizationListView.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicHospitalizationReferrals));
            PathsList hospitalizationAttributes = new PathsList();
            hospitalizationAttributes.Add(REFERRAL.siaReferralDate);
            hospitalizationAttributes.Add(REFERRAL.siaMkbCode);
            hospitalizationAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipHospitalType, BaseObject.SSDisplayName));
            hospitalizationAttributes.Add(new Path(REFERRAL.sipDirectionPerpose, BaseObject.SSDisplayName));
            HospitalizationListView.Attributes = hospitalizationAttributes;
            this.Connect(HospitalizationListView);
            MesDrugTherapySchemeVCLibLinkBox.SetDataPath(MOVEMENT_RESULT.sipMesDrugTherapyScheme);
            this.Connect(MesDrugTherapySchemeVCLibLinkBox);
            TransferTokenLinkBox.SetDataPath(MOVEMENT_RESULT.sipTransferToken);
            this.Connect(TransferTokenLinkBox);
            RobsonClassificationComboBox.SetDataPath(MOVEMENT_RESULT.sichRobsonClassification);
            this.Connect(RobsonClassificationComboBox);
            PatientModelVCLibLinkBox.SetDataPath(MOVEMENT_RESULT.sipV022PatientModel);
            this.Connect(PatientModelVCLibLinkBox);
            // Route records are reached through MEDICAL_RECORD.sicRelationships. The ViewFilter
            // checks the type of each relationship's linked record. The columns step through that
            // link as ROUTE_RECORD to read PRESCRIPTION_RECORD attributes and the performer's
            // LPU_MAIN name.
            RouteRecordVLibListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
            RouteRecordVLibListView.ViewFilter = new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, BaseObject.SSObjectTypeID), new ConstOperand(ROUTE_RECORD.SSObjectType), CriterionOperator.Equal);
            RouteRecordVLibListView.Attributes = new PathsList();
            RouteRecordVLibListView.Attributes.Add(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), PRESCRIPTION_RECORD.siaMkb));
            RouteRecordVLibListView.Attributes.Add(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), PRESCRIPTION_RECORD.siaDiagnosis));
            RouteRecordVLibListView.Attributes.Add(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), PRESCRIPTION_RECORD.siaRouteDate));
            RouteRecordVLibListView.Attributes.Add(new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(ROUTE_RECORD._Entity), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
            this.Connect(RouteRecordVLibListView);
            WaiversListView.SetDataPath(new Path(MOVEMENT_RESULT.sicServiceWaiversInformations));
            PathsList attributesForServWaivers = new PathsList();
            attributesForServWaivers.Add(new Path(SERVICE_WAIVERS_INFORMATION.siaDate));
            attributesForServWaivers.Add(new Path(SERVICE_WAIVERS_INFORMATION.sipMedicalService));
            attributesForServWaivers.Add(new Path(SERVICE_WAIVERS_INFORMATION.sichReason));
            attributesForServWaivers.Add(new Path(SERVICE_WAIVERS_INFORMATION.sipPost, BaseObject.SSDisplayName));
            WaiversListView.Attributes = attributesForServWaivers;
            // Waiver rows sort by their siaDate only.
            WaiversListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(SERVICE_WAIVERS_INFORMATION.siaDate), false));
            this.Connect(WaiversListView);
            // The label is visible only when the LPU settings region is 14, 11 or 1, and hidden
            // for any other region.
            ls82LinkLabel.Visible = LocalConfiguration.LpuSettings.Region == 14 || LocalConfiguration.LpuSettings.Region == 11 || LocalConfiguration.LpuSettings.Region == 1;
            ClinicalMkbCodeLinkBox.Select();

            // Заявка на актив. вызов
            ActiveCallForm.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipHospitalisationActiveCall));
            // This nested form gets a path to the registration's hospitalisation active call and
            // shares this form's Context. Unlike the controls around it, it is not passed to
            // Connect here.
            ActiveCallForm.Context = Context;

            // The controls from here through resultLinkBox, and OpersListView further down, all
            // bind under one chain: registration, emergency event, notification about hospital,
            // end-of-hospitalization notification, and then the field itself.
            diagnosisDbcTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.siadiagnosis));
            this.Connect(diagnosisDbcTextBox);
            headDoctorLinkBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.sipheadDoctorPost));
            this.Connect(headDoctorLinkBox);
            DischargedComboBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.sichDischarged));
            this.Connect(DischargedComboBox);
            epicrisisDbcTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.siaepicrisis));
            this.Connect(epicrisisDbcTextBox);
            commentDbcTextBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.siacomment));
            this.Connect(commentDbcTextBox);
            HealDateVCLibDateBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.siaHealDate));
            this.Connect(HealDateVCLibDateBox);
            resultLinkBox.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.sipV009Result));
            this.Connect(resultLinkBox);
            BrushSqueezingDbcComboBox.SetDataPath(MOVEMENT_RESULT.sichBrushSqueezing);
            this.Connect(BrushSqueezingDbcComboBox);
            HoldingHandsDbcComboBoxTbl.SetDataPath(MOVEMENT_RESULT.sichHoldingHands);
            this.Connect(HoldingHandsDbcComboBoxTbl);
            AsymmetryDbcCheckBox.SetDataPath(MOVEMENT_RESULT.siaAsymmetry);
            this.Connect(AsymmetryDbcCheckBox);
            // Label showing the siaONMKLams attribute of the movement result.
            CalcONMKLabel.SetDataPath(MOVEMENT_RESULT.siaONMKLams);
            this.Connect(CalcONMKLabel);
            // The end-of-hospitalization notification's operations list. addOperLinkLabel and
            // removeOperLinkLabel are wired as its add and delete buttons before Connect.
            OpersListView.SetDataPath(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,MOVEMENT.sipEmergencyEvent,EMERGENCY_EVENT.silNotificationAboutHospital,NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, NOTIFICATION_END_HOSPITALIZATION.sicNotificationEndHospitalizationOperations));
            OpersListView.Attributes = new PathsList();
            OpersListView.Attributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationName));
            OpersListView.Attributes.Add(new Path(NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationDate));
            OpersListView.SetAddButton(addOperLinkLabel);
            OpersListView.SetDelButton(removeOperLinkLabel);
            this.Connect(OpersListView);
            // The begin date-time appears in two columns: a Str expression pairs the path with
            // dd.MM.yyyy in the first and with HH:mm in the second. With 24-hour HH, a start of
            // 2:30 PM shows as 14:30. The duration string and the IVL type follow.
            IVLLibListView.SetDataPath(new Path(MOVEMENT_RESULT.sicIvlSummaryInformations));
            PathsList ivlpl = new PathsList();
            ivlpl.Add(new Str(new LexemList { new Path(IVL_SUMMARY_INFORMATION.siaDateTimeBegin), new ConstOperand("dd.MM.yyyy") }));
            ivlpl.Add(new Str(new LexemList { new Path(IVL_SUMMARY_INFORMATION.siaDateTimeBegin), new ConstOperand("HH:mm") }));
            ivlpl.Add(new Path(IVL_SUMMARY_INFORMATION.siaDurationInTimeString));
            ivlpl.Add(new Path(IVL_SUMMARY_INFORMATION.sichIvlType));
            IVLLibListView.Attributes = ivlpl;
            this.Connect(IVLLibListView);
            HuntHessDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaHuntHessScale);
            this.Connect(HuntHessDbcNumBox);
            IntraCerDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaIntraCerScale);
            this.Connect(IntraCerDbcNumBox);
            NIHSSdbcNumBox.SetDataPath(MOVEMENT_RESULT.siaNIHSSScale);
            this.Connect(NIHSSdbcNumBox);
            RankinDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaRenkinScale);
            this.Connect(RankinDbcNumBox);
            BarthelDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaBartelScale);
            this.Connect(BarthelDbcNumBox);
            ReabilitationDateBeginDateBox.SetDataPath(MOVEMENT_RESULT.siaReabilitationDateBegin);
            this.Connect(ReabilitationDateBeginDateBox);
            ReabilitationDateEndDateBox.SetDataPath(MOVEMENT_RESULT.siaReabilitationDateEnd);
            this.Connect(ReabilitationDateEndDateBox);
            ReabilitationResultComboBox.SetDataPath(MOVEMENT_RESULT.sichReabilitationResultType);
            this.Connect(ReabilitationResultComboBox);
            // rehabPl is created before the view's path is set. It receives the load type and the
            // load volume and is assigned to Attributes before Connect.
            PathsList rehabPl = new PathsList();
            RehabilitationLoadLibListView.SetDataPath(new Path(MOVEMENT_RESULT.sicMovementResultRehabLoads));
            rehabPl.Add(MOVEMENT_RESULT_REHAB_LOAD.sichRehabilitationLoadType);
            rehabPl.Add(MOVEMENT_RESULT_REHAB_LOAD.siaVolumeRehabilitationLoad);
            RehabilitationLoadLibListView.Attributes = rehabPl;
            this.Connect(RehabilitationLoadLibListView);
            PITDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaPITScale);
            this.Connect(PITDbcNumBox);
            KIMScaleDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaKIMScale);
            this.Connect(KIMScaleDbcNumBox);
            SOFAScaleDbcNumBox.SetDataPath(MOVEMENT_RESULT.siaSOFAScale);
            this.Connect(SOFAScaleDbcNumBox);
            GastrostomyDbcCheckBox.SetDataPath(MOVEMENT_RESULT.siaGastrostomy_Probe);
            this.Connect(GastrostomyDbcCheckBox);
            TracheostomyDbcCheckBox.SetDataPath(MOVEMENT_RESULT.siaTracheostomy);
            this.Connect(TracheostomyDbcCheckBox);

            // ReanimationKSGPage is removed from KSG_VMP_TabControl for every region except 12 and
            // 3, so only those two keep the page. This step runs after all the bindings above.
            if (LocalConfiguration.LpuSettings.Region != 12 && LocalConfiguration.LpuSettings.Region != 3)
            {
                KSG_VMP_TabControl.Controls.Remove(ReanimationKSGPage);
            }

        }
    }

}
