/*
 * Sets up a data-bound form for a movement result by tying each control to a path in the object
 * model and registering it with Connect. Paths start at MOVEMENT_RESULT, AMBULANCE_CARD_RECORD,
 * OUTCOME_OF_INSPECTION or MEDICAL_RECORD members. Paths joined with + walk through linked
 * objects, so many boxes show values of the patient, the emergency event, the registry item or the
 * discharge notification rather than of the result itself. List views get column paths, sorters
 * and type filters that split one shared record collection into separate tables. The form's
 * Context, the configured region code and which client modules are loaded decide which filters
 * apply and which tabs, pages, labels and groups stay available.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms.Controls;
using AKUZ.OperSetup;
using VCLib.Entities;
using System.Linq;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Reports;
using EHR.Client;
using EHR.Entities;
using FIAS.Entities;
using static PriteTra.Expression.Query;
using VCLib.Client;
using OBSC.Client;
using PHARM.Client;
using STOR.Client;
using STOR.Entities;
using VCLib.Expressions;
using VCLib.Reporting;
using OBSC.Entities;
using VCLib.SDProcessing;
using PriteTra.UI.Data;
using PriteTra.UI.OfflineClient;
using VMP.Client;
using VMP.Entities;
using SELSARIA.Client;
using FIAS.Client;
using PriteTra.Managers;
using PriteTra.UI.OfflineClient.Dictionaries;
using OBSC;
using VCLib.Diagnostics.Configuration;

#endregion Using directives

namespace AKUZ.Client
{
	public partial class MovementResultForm : AKUZDataForm
	{
		#region Methods

		#region CustomMethods
		/// <summary>
		/// For each control the data path is set first and Connect is called last, with any filter,
		/// search path, fetch list or sorter assigned in between, so the control is fully
		/// configured before it is connected. Context is read further down, so it must already hold
		/// its value when this runs.
		/// </summary>
		protected override void CustomInitControls()
		{
            // The enum holder comes from this form's components under BaseEnumHolder.Key. Below,
            // it turns DivisionType members and the "HospitalOutcome" type name into the values
            // the division and outcome criteria compare against.
            var Enums = PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);

            // Checkboxes and number boxes in this first block bind straight to attributes of
            // MOVEMENT_RESULT, with no linked objects in between.
            Gastrostomy_ProbeCheckBox.SetDataPath(Entities.MOVEMENT_RESULT.siaGastrostomy_Probe);
            Connect(Gastrostomy_ProbeCheckBox);

            TracheostomyCheckBox.SetDataPath(Entities.MOVEMENT_RESULT.siaTracheostomy);
            Connect(TracheostomyCheckBox);

            HeartRetractionFrequenceBox.SetDataPath(Entities.MOVEMENT_RESULT.siaHeartRetractionFrequence);
            Connect(HeartRetractionFrequenceBox);

            HeartRetractionFrequenceBox.SetDataPath(Entities.MOVEMENT_RESULT.siaHeartRetractionFrequence);
            Connect(HeartRetractionFrequenceBox);

            BreathFrequenceBox.SetDataPath(Entities.MOVEMENT_RESULT.siaBreathFrequence);
            Connect(BreathFrequenceBox);

            ArterialHighPressureBox.SetDataPath(Entities.MOVEMENT_RESULT.siaArterialHighPressure);
            Connect(ArterialHighPressureBox);

            ArterialLowPressureBox.SetDataPath(Entities.MOVEMENT_RESULT.siaArterialLowPressure);
            Connect(ArterialLowPressureBox);

            TemperatureNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaTemperature);
            Connect(TemperatureNumBox);

            SaturationNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaSaturation);
            Connect(SaturationNumBox);

            // Each + adds one step: from the record to its ambulance event, then to that event's
            // card, then to the card's patient. The box therefore shows the patient's siacFIO
            // value, not a field of the record.
            PatientTextBox.SetDataPath(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.EVENT_BASE.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipPatient + Entities.PATIENT.siacFIO);
            Connect(PatientTextBox);

            PostingDateBox.SetDataPath(Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(PostingDateBox);

            // Uses the same chain as the patient box and differs only in the final attribute,
            // which is the patient's birthday.
            BithdayTextBox.SetDataPath(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.EVENT_BASE.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipPatient + Entities.PATIENT.siaBirthday);
            Connect(BithdayTextBox);

            // Goes from the result to its medical card registration, then to that registration's
            // emergency event, and reads the event's siaCalcNumberIB.
            StatCardNumberTextBox.SetDataPath(Entities.MOVEMENT_RESULT.sipMedicalcardRegistration + Entities.MOVEMENT.sipEmergencyEvent + Entities.EMERGENCY_EVENT.siaCalcNumberIB);
			Connect(StatCardNumberTextBox);

            ReabilitationDateBeginDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaReabilitationDateBegin);
            Connect(ReabilitationDateBeginDateBox);

            ReabilitationDateEndDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaReabilitationDateEnd);
            Connect(ReabilitationDateEndDateBox);

            ReabilitationResultComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sichReabilitationResultType);
            Connect(ReabilitationResultComboBox);

            RehabilitationLoadLibListView.SetDataPath(Entities.MOVEMENT_RESULT.sicMovementResultRehabLoads);
            // Columns appear in the order given: the rehabilitation load type first, then its
            // volume.
            RehabilitationLoadLibListView.Attributes = new PathsList(Entities.MOVEMENT_RESULT_REHAB_LOAD.sichRehabilitationLoadType,
                Entities.MOVEMENT_RESULT_REHAB_LOAD.siaVolumeRehabilitationLoad);
            Connect(RehabilitationLoadLibListView);

            DivisionLinkBox.SetDataPath(Entities.MOVEMENT_RESULT.sipDivision);
            DivisionLinkBox.SetSearchPath(Entities.DIVISION.siaCode, Entities.DIVISION.siaName);
            // The division picker's filter is built in layers. critType passes a division whose
            // type equals any one of four DivisionType values. It is then added as a single item
            // to crit, next to a test that the division's branch belongs to the configured
            // LpuMain. For example, a Department of another LpuMain matches critType but fails the
            // branch test.
            Criteria crit = new Criteria();
            Criteria critType = new Criteria(ConditionType.Or);
            critType.Add(new Criterion(Entities.DIVISION.sipDivisionType, Enums["DivisionType",Entities.DivisionType.Department]));
            critType.Add(new Criterion(Entities.DIVISION.sipDivisionType, Enums["DivisionType", Entities.DivisionType.Brigade]));
            critType.Add(new Criterion(Entities.DIVISION.sipDivisionType, Enums["DivisionType", Entities.DivisionType.Center]));
            critType.Add(new Criterion(Entities.DIVISION.sipDivisionType, Enums["DivisionType", Entities.DivisionType.OperationalDispatchService]));
            crit.Add(critType);
            crit.Add(new Criterion(Entities.DIVISION.sipBranch + Entities.BRANCH.sipLpuMain, LocalConfiguration.LpuMain));
            // Only in AmbulanceServicesContext, a division must also have at least one linked
            // DIVISION_LINK_STRUCTURE_BED whose structure bed has siaAmbulanceBadType set to true.
            // EntityName names the child type the condition's path is evaluated on.
            if (Context == "AmbulanceServicesContext")
            {
                CriterionChildExists stracDivs = new CriterionChildExists();
                stracDivs.Path = new Path(Entities.DIVISION.sicDivisionLinkStructureBeds);
                stracDivs.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                stracDivs.Condition = new Criterion(Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed + Entities.STRUCTURE_BED.siaAmbulanceBadType, true);
                crit.Add(stracDivs);
            }
            // The filter is assigned only after the optional child condition has been added, so
            // crit carries the extra test in the ambulance context and omits it in every other
            // context.
            DivisionLinkBox.HiddenFilter = crit;
            // Lists the linked values loaded together with a chosen division: for each linked
            // structure bed its siaCodeMz, bed count, code and name, plus the code and name of the
            // division's type.
            PathsCollection fetchAttrDivision = new PathsCollection();
            fetchAttrDivision.Add(Entities.DIVISION.sicDivisionLinkStructureBeds + Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed + Entities.STRUCTURE_BED.siaCodeMz);
            fetchAttrDivision.Add(Entities.DIVISION.sicDivisionLinkStructureBeds + Entities.DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile + Entities.AMOUNT_BED.siaBedsCount);
            fetchAttrDivision.Add(Entities.DIVISION.sicDivisionLinkStructureBeds + Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed + Entities.STRUCTURE_BED.siaCode);
            fetchAttrDivision.Add(Entities.DIVISION.sicDivisionLinkStructureBeds + Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed + Entities.STRUCTURE_BED.siaName);
            fetchAttrDivision.Add(Entities.DIVISION.sipDivisionType + ENUMS.siaCode);
            fetchAttrDivision.Add(Entities.DIVISION.sipDivisionType + ENUMS.siaName);
            DivisionLinkBox.FetchAttributes = fetchAttrDivision;
            Connect(DivisionLinkBox);

            DateEndDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaDatOut);
            Connect(DateEndDateBox);

            DateBeginDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaDatIn);
            Connect(DateBeginDateBox);

            // Only when the configured region code equals 2, the admission date box is forced
            // editable. ForceReadOnly is cleared and ForceEditable is set as a pair.
            if (LocalConfiguration.LpuSettings.Region == 2)
            {
                DateBeginDateBox.ForceReadOnly = false;
                DateBeginDateBox.ForceEditable = true;
            }

            // RealDateInBox and RealTimeInBox are bound to the same siaTimeIn attribute. The first
            // works with the date, and the second is switched off short-date editing so it handles
            // the time of that same value.
            RealDateInBox.SetDataPath(Entities.MOVEMENT_RESULT.siaTimeIn);
            Connect(RealDateInBox);

            RealTimeInBox.SetDataPath(Entities.MOVEMENT_RESULT.siaTimeIn);
            RealTimeInBox.EditTextInShortDateFromat = false;
            // The default is today's date at midnight, taken from the configuration clock. A clock
            // reading of 14:35 gives 00:00 of that same day.
            RealTimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeInBox);

            // Uses the same pairing as the arrival boxes: one date box and one time box share
            // siaTimeOut, and the time box defaults to midnight of the current day.
            RealDateOutBox.SetDataPath(Entities.MOVEMENT_RESULT.siaTimeOut);
            Connect(RealDateOutBox);

            RealTimeOutBox.SetDataPath(Entities.MOVEMENT_RESULT.siaTimeOut);
            RealTimeOutBox.EditTextInShortDateFromat = false;
            RealTimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeOutBox);

            // The button is switched on before the path is set, so the box is complete when
            // Connect runs. The PG date box below follows the same order.
            BCGDateBox.ButtonVisible = true;
            BCGDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaBCGDate);
            Connect(BCGDateBox);

            PGDateBox.ButtonVisible = true;
            PGDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaPGDate);
            Connect(PGDateBox);

            MentalHospitalDischargeReasonDbcComboBoxTbl.SetDataPath(Entities.MOVEMENT_RESULT.sichMentalHospitalDischargeReason);
            Connect(MentalHospitalDischargeReasonDbcComboBoxTbl);

            // The code box also loads the MKB name along with a chosen code. The diagnosis text
            // sits in its own box, bound to siaDiagnosis of the same outcome.
            ClinicalMkbCodeLinkBox.SetDataPath(Entities.OUTCOME_OF_INSPECTION.siaMKBCode);
            ClinicalMkbCodeLinkBox.FetchAttributes = new PathsCollection(Entities.MKB.siaName);
            Connect(ClinicalMkbCodeLinkBox);

            DiagnosisTextBox.SetDataPath(Entities.OUTCOME_OF_INSPECTION.siaDiagnosis);
            Connect(DiagnosisTextBox);

            PaymentTypeComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sipPaymentType);
            Connect(PaymentTypeComboBox);

            MkbPosthumousLinkBox.SetDataPath(Entities.MOVEMENT_RESULT.siaMkbPosthumous);
            MkbPosthumousLinkBox.FetchAttributes = new PathsCollection(Entities.MKB.siaName);
            Connect(MkbPosthumousLinkBox);

            DiagPosthumousTextBox.SetDataPath(Entities.MOVEMENT_RESULT.siaDiagPosthumous);
            Connect(DiagPosthumousTextBox);

            // Outcome choices are searched by short name and name. The hidden filter keeps only
            // ENUMS rows whose enum type is the "HospitalOutcome" value from the holder.
            OutcomeCodeComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sipHospitalOutcome);
            OutcomeCodeComboBox.SetSearchPath(ENUMS.siaShortName, ENUMS.siaName);
            OutcomeCodeComboBox.HiddenFilter = new Criterion(ENUMS.sipEnumTypeID, Enums["HospitalOutcome"]);
            Connect(OutcomeCodeComboBox);

            PostLinkBox.SetDataPath(Entities.MEDICAL_RECORD.sipPost);
            // The post box takes its date from siaDatIn of the movement result, the same value
            // bound to DateBeginDateBox.
            PostLinkBox.DateAttribute = Entities.MOVEMENT_RESULT.siaDatIn;
            Connect(PostLinkBox);

            DivergenceDiagnosesComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sipDivergenceDiagnoses);
            Connect(DivergenceDiagnosesComboBox);

            // The service list, the operation list and the internal movement list are all bound to
            // sicHospitalRecords. Each one keeps only its own record types through a ViewFilter on
            // the object type ID, so a record appears in a list only when its type passes that
            // list's filter.
            HospitalServiceListView.SetDataPath(Entities.MOVEMENT_RESULT.sicHospitalRecords);
            // STL.Path with a type name qualifies the step after it, so code, quantity and onko
            // values are read as HOSPITAL_SERVICE attributes. Posting date and name are common
            // HOSPITAL_RECORD or AMBULANCE_CARD_RECORD attributes.
            HospitalServiceListView.Attributes = new PathsList
            {
                Entities.AMBULANCE_CARD_RECORD.siaPostingDate,
                Entities.HOSPITAL_RECORD.siaName,
                STL.Path("AKUZ.HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.sipResearch + Entities.MEDICAL_SERVICE.siaCode, //Код услуги
                STL.Path("AKUZ.HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.siaQuantity,  //Количество
                STL.Path("AKUZ.HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.silOnkoService //Онко
            };
            // Rows are ordered by posting date first. Rows with equal dates are then ordered by
            // the service code of their research.
            HospitalServiceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(STL.Path("AKUZ.ADD_HOSPITAL_SERVICE") + Entities.AMBULANCE_CARD_RECORD.siaPostingDate, true).Add(STL.Path("AKUZ.ADD_HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.sipResearch + Entities.MEDICAL_SERVICE.siaCode));
            // Equal compares the type ID exactly, so only objects whose type is
            // AKUZ.ADD_HOSPITAL_SERVICE are listed. Rows opened from this list use
            // EditAdmissionContext.
            HospitalServiceListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.ADD_HOSPITAL_SERVICE"), CriterionOperator.Equal);
			HospitalServiceListView.FormContext = "EditAdmissionContext";
			Connect(HospitalServiceListView);

            IVLLibListView.SetDataPath(Entities.MOVEMENT_RESULT.sicIvlSummaryInformations);
            // Date and time columns both come from siaDateTimeBegin, each formatted with its own
            // pattern. A start at 7:05 in the morning shows "07:05" in the second column, and the
            // first column shows the day, month and four-digit year separated by dots.
            IVLLibListView.Attributes = new PathsList {
                new LexemList(Entities.IVL_SUMMARY_INFORMATION.siaDateTimeBegin, new ConstOperand("dd.MM.yyyy")).STR(),
                new LexemList(Entities.IVL_SUMMARY_INFORMATION.siaDateTimeBegin, new ConstOperand("HH:mm")).STR(),
                Entities.IVL_SUMMARY_INFORMATION.siaDurationInTimeString,
                Entities.IVL_SUMMARY_INFORMATION.sichIvlType
            };
            Connect(IVLLibListView);

            OperationListView.SetDataPath(Entities.MOVEMENT_RESULT.sicHospitalRecords);
            OperationListView.Attributes = new PathsList {
                Entities.AMBULANCE_CARD_RECORD.siaPostingDate,
                Entities.HOSPITAL_RECORD.siaName,
                STL.Path("AKUZ.HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.sipResearch + Entities.MEDICAL_SERVICE.siaCode, //Код услуги
                STL.Path("AKUZ.HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.siaQuantity,  //Количество
                STL.Path("AKUZ.HOSPITAL_SERVICE") + Entities.HOSPITAL_SERVICE.silOnkoService, //Онко
                STL.Path("AKUZ.SURGICAL_OPERATION") + Entities.SURGICAL_OPERATION.siaEndoUsing,  //ЭХРХИ
            };
            // Operations are ordered by posting date, then by operation code, both read through
            // the SURGICAL_OPERATION type step.
            OperationListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(STL.Path("AKUZ.SURGICAL_OPERATION") + Entities.AMBULANCE_CARD_RECORD.siaPostingDate, true).Add(STL.Path("AKUZ.SURGICAL_OPERATION") + Entities.SURGICAL_OPERATION.siaCode));
            // The two type tests are joined with Or, so a record passes when its type ID is
            // exactly SURGICAL_OPERATION or exactly ABORT_OPERATION.
            Criteria operCrit = new Criteria(ConditionType.Or);
            operCrit.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.SURGICAL_OPERATION"), CriterionOperator.Equal));
            operCrit.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.ABORT_OPERATION"), CriterionOperator.Equal));
            OperationListView.ViewFilter = operCrit;
            OperationListView.FormContext = "HospitalOperator";
            Connect(OperationListView);

            InternalMovementListView.SetDataPath(Entities.MOVEMENT_RESULT.sicHospitalRecords);
            // Unlike the other record lists, which get fixed context strings, this one passes on
            // the form's own Context.
            InternalMovementListView.FormContext = Context;
            // Admission date, discharge date and bed profile are read through the
            // DAY_IN_REANIMATION type step. The division name is a plain HOSPITAL_RECORD
            // attribute.
            InternalMovementListView.Attributes = new PathsList {
                STL.Path("AKUZ.DAY_IN_REANIMATION") + Entities.DAY_IN_REANIMATION.siaDatIn, //Дата поступления
                STL.Path("AKUZ.DAY_IN_REANIMATION") + Entities.DAY_IN_REANIMATION.siaDatOut, //Дата выбытия
                Entities.HOSPITAL_RECORD.sipDivision + Entities.DIVISION.siaName, //Подразделение
                STL.Path("AKUZ.DAY_IN_REANIMATION") + Entities.DAY_IN_REANIMATION.sipStructureBed + Entities.STRUCTURE_BED.siaName//Профиль койки
            };
            InternalMovementListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.DAY_IN_REANIMATION"), CriterionOperator.Equal);
            Connect(InternalMovementListView);

            // These labels only display bound values such as fact days and paid days. Nothing in
            // this method computes them.
            Faktdayslabel.SetDataPath(Entities.MOVEMENT_RESULT.siaFactDays);
            Connect(Faktdayslabel);

            opllabel.SetDataPath(Entities.MOVEMENT_RESULT.siaOplday);
            Connect(opllabel);

            MesDrugTherapySchemeCountNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaMesDrugTherapySchemeCount);
            Connect(MesDrugTherapySchemeCountNumBox);

            DayInReanimation.SetDataPath(MOVEMENT_RESULT.siaDayInReanimation);
            Connect(DayInReanimation);

            mesLabel.SetDataPath(Entities.OUTCOME_OF_INSPECTION.sipMes + Entities.MES.siaPeriod);
            Connect(mesLabel);

            // Columns show each accompanying disease's code, diagnosis, the flag marking it as the
            // main complication, and its type.
            ComplicationDeseaseListView.SetDataPath(Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess);
            ComplicationDeseaseListView.Attributes = new PathsList {
               Entities.OUTCOME_OF_INSPECTION.siaMKBCode,
               Entities.OUTCOME_OF_INSPECTION.siaDiagnosis,
               Entities.ACCOMPANYING_DISEASES.siaIsOsnCompDisease,
               Entities.ACCOMPANYING_DISEASES.sichTypeDisease
            };
            Connect(ComplicationDeseaseListView);

            // The registry number is taken from the main registry that the result's registry item
            // belongs to. The sum in the next box is the item's own siaSTO.
            ReestrNumberTextBox.SetDataPath(Entities.MOVEMENT_RESULT.sipHospitalReestrItem + Entities.HOSPITAL_REESTR_ITEM.sipHospitalReestrMain + Entities.HOSPITAL_REESTR_MAIN.siaNumber);
            Connect(ReestrNumberTextBox);

            ReestrSummTextBox.SetDataPath(Entities.MOVEMENT_RESULT.sipHospitalReestrItem + Entities.HOSPITAL_REESTR_ITEM.siaSTO);
            Connect(ReestrSummTextBox);

            MkbExternalLinkBox.SetDataPath(Entities.OUTCOME_OF_INSPECTION.siaExternalCause);
            // The external cause picker offers only MKB codes that start with W, X, Y or V. The %
            // in each Like pattern matches the rest of the code, so any code with one of those
            // first letters passes, while a code starting with A matches none of the four.
            Criteria mkbCriteria = new Criteria(ConditionType.Or);
            mkbCriteria.Add(new Criterion(Entities.MKB.siaMCBCode, "W%", CriterionOperator.Like));
            mkbCriteria.Add(new Criterion(Entities.MKB.siaMCBCode, "X%", CriterionOperator.Like));
            mkbCriteria.Add(new Criterion(Entities.MKB.siaMCBCode, "Y%", CriterionOperator.Like));
            mkbCriteria.Add(new Criterion(Entities.MKB.siaMCBCode, "V%", CriterionOperator.Like));
            MkbExternalLinkBox.HiddenFilter = mkbCriteria;
            Connect(MkbExternalLinkBox);

            TypeTrauma.SetDataPath(Entities.OUTCOME_OF_INSPECTION.sichTraumaT);
            Connect(TypeTrauma);

            SicknessModeComboBoxTbl.SetDataPath(Entities.OUTCOME_OF_INSPECTION.sipSicknessMode);
            Connect(SicknessModeComboBoxTbl);

            SanatoriumTreatmentComboBoxTbl.SetDataPath(Entities.MOVEMENT_RESULT.sichSanatoriumTreatment);
            Connect(SanatoriumTreatmentComboBoxTbl);

            VmpServiceLinkListView.SetDataPath(Entities.MOVEMENT_RESULT.sicMovementResultVmpServiceLinks);
            // Opening rows is switched off for this list, so it only shows the VMP service links
            // with their date, code, service and payment type.
            VmpServiceLinkListView.CanOpenObjects = false;
            VmpServiceLinkListView.Attributes = new PathsList
            {
                Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp,
                Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMKBCode,
                Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService + Entities.MEDICAL_SERVICE.siaCode, //Код услуги
                Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService +  Entities.MEDICAL_SERVICE.siaName,  //Наименование услуги
                Entities.MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType
            };
            Connect(VmpServiceLinkListView);

            VmpPayTypeComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sichVmpPaymentType);
            Connect(VmpPayTypeComboBox);

            // Rows come from all ambulance records of the linked ambulance event, not from the
            // result's hospital records. They are sorted by posting date with the false flag, and
            // the research name column is read through the DIAGNOSTICS_RESULTS type step.
            AngioListView.SetDataPath(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.AMBULANCE_EVENT.sicAmbulanceRecords);
            AngioListView.Attributes = new PathsList
            {
                Entities.AMBULANCE_CARD_RECORD.siaPostingDate,
                STL.Path("AKUZ.DIAGNOSTICS_RESULTS") + Entities.DIAGNOSTICS_RESULTS.sipResearch + Entities.MEDICAL_SERVICE.siaName
            };
            AngioListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(Entities.AMBULANCE_CARD_RECORD.siaPostingDate, false));
            // Only AKUZ.ANGIO_DIAGNOSTICS records of the ambulance event are listed. The filter
            // tests the type of the current object against that type name.
            AngioListView.ViewFilter = new Criterion(Step.CurrentObject, new ConstOperand("AKUZ.ANGIO_DIAGNOSTICS"), CriterionOperator.InheritedFrom);
            AngioListView.FormContext = "HospitalOperator";
            Connect(AngioListView);

            // The death document number, type, date and post are each bound directly to an
            // attribute of the movement result.
            DeathDocNumberTextBox.SetDataPath(MOVEMENT_RESULT.siaDeathDocNumber);
            Connect(DeathDocNumberTextBox);

            DeathDocComboBox.SetDataPath(MOVEMENT_RESULT.sichDeathDocType);
            Connect(DeathDocComboBox);

            DeathDocDateBox.SetDataPath(MOVEMENT_RESULT.siaDeathDocDate);
            Connect(DeathDocDateBox);

            DeathDocPostLinkBox.SetDataPath(MOVEMENT_RESULT.sipDeathDocPost);
            Connect(DeathDocPostLinkBox);

            MyocardialInfarctionBitCheckedListBox1.SetDataPath(Entities.MOVEMENT_RESULT.sichMiocardInfarction);
            Connect(MyocardialInfarctionBitCheckedListBox1);

            ONMKDbcBitCheckedListBox.SetDataPath(Entities.MOVEMENT_RESULT.sichONMK);
            Connect(ONMKDbcBitCheckedListBox);

            // Certificates are listed from the ambulance event. The close date is read through the
            // certificate's close object, so a certificate with no close object linked has no
            // value in that column.
            MedicalCertificatesListView.SetDataPath(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.AMBULANCE_EVENT.sicMedicalCertificates);
            
            MedicalCertificatesListView.Attributes = new PathsList
            {
                Entities.MEDICAL_CERTIFICATE.siaOpenDate,
                Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose + Entities.MEDICAL_CERTIFICATE_CLOSE.siaDateClose,
                Entities.MEDICAL_CERTIFICATE.siaCertificateNumber
            };
            Connect(MedicalCertificatesListView);
            PregnantAgeComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sichPregnantAge);
            Connect(PregnantAgeComboBox);

            PregnantTermNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaPregnantTerm);
            Connect(PregnantTermNumBox);

            DateTimeRodBox.SetDataPath(Entities.MOVEMENT_RESULT.siaDateTimeRod);
            Connect(DateTimeRodBox);

            UrgencyComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sichUrgency);
            Connect(UrgencyComboBox);

            AnalgesiaTypeComboBox.SetDataPath(Entities.MOVEMENT_RESULT.sichAnalgesiaType);
            Connect(AnalgesiaTypeComboBox);

            RodBloodLossNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaRodBloodLoss);
            Connect(RodBloodLossNumBox);

            SummaryBloodLossNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaSummaryBloodLoss);
            Connect(SummaryBloodLossNumBox);

            // Results are searched by name and by code. Assigning a new PathsCollection replaces
            // any earlier fetch list, so after this only siaIDRMP is loaded along with a chosen
            // result.
            TreatmentResultlinkBox.SetDataPath(Entities.MOVEMENT_RESULT.sipTreatmentResult);
            TreatmentResultlinkBox.SetSearchPath(Entities.V009_RESULT.siaRMPNAME, Entities.V009_RESULT.siaIDRMP);
            TreatmentResultlinkBox.FetchAttributes = new PathsCollection();
            TreatmentResultlinkBox.FetchAttributes.Add(Entities.V009_RESULT.siaIDRMP);
            Connect(TreatmentResultlinkBox);

            // Uses the same pattern as the result box, with V012 outcome names and codes. The
            // fresh fetch collection holds only siaIDIZ.
            TreatmentOutcomelinkBox.SetDataPath(Entities.MOVEMENT_RESULT.sipTreatmentOutcome);
            TreatmentOutcomelinkBox.SetSearchPath(Entities.V012_OUTCOME.siaIZNAME, Entities.V012_OUTCOME.siaIDIZ);
            TreatmentOutcomelinkBox.FetchAttributes = new PathsCollection();
            TreatmentOutcomelinkBox.FetchAttributes.Add(Entities.V012_OUTCOME.siaIDIZ);
            Connect(TreatmentOutcomelinkBox);

			RecIdNumBox.SetDataPath(Entities.MOVEMENT_RESULT.siaMes_Rec_Id);
			Connect(RecIdNumBox);

            StageComboBox.SetDataPath(Entities.OUTCOME_OF_INSPECTION.sichSicknessStage);
            Connect(StageComboBox);

            // Referral columns show date, MKB code, and the display names of the hospital type and
            // of the direction purpose.
            HospitalizationListView.SetDataPath(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.AMBULANCE_EVENT.sicHospitalizationReferrals);
            HospitalizationListView.Attributes = new PathsList(Entities.REFERRAL.siaReferralDate, Entities.REFERRAL.siaMkbCode, Entities.HOSPITALIZATION_REFERRAL.sipHospitalType + BaseObject.SSDisplayName, Entities.REFERRAL.sipDirectionPerpose + BaseObject.SSDisplayName);
            Connect(HospitalizationListView);

            MesDrugTherapySchemeVCLibLinkBox.SetDataPath(Entities.MOVEMENT_RESULT.sipMesDrugTherapyScheme);
            Connect(MesDrugTherapySchemeVCLibLinkBox);

            TransferTokenLinkBox.SetDataPath(Entities.MOVEMENT_RESULT.sipTransferToken);
            Connect(TransferTokenLinkBox);

            RobsonClassificationComboBox.SetDataPath(MOVEMENT_RESULT.sichRobsonClassification);
            Connect(RobsonClassificationComboBox);

            // The route list is built on MEDICAL_RECORD relationships. The filter checks the type
            // ID of each relationship's linked record, so only links to AKUZ.ROUTE_RECORD are
            // shown.
            RouteRecordVLibListView.SetDataPath(Entities.MEDICAL_RECORD.sicRelationships);
            RouteRecordVLibListView.ViewFilter = new Criterion(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.ROUTE_RECORD"), CriterionOperator.Equal);
            RouteRecordVLibListView.Attributes = new PathsList();
            // Each column follows the link and then the ROUTE_RECORD type step. Three columns read
            // PRESCRIPTION_RECORD members: code, diagnosis and route date. The last reads the name
            // of the performer LPU.
            RouteRecordVLibListView.Attributes.Add(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + STL.Path("AKUZ.ROUTE_RECORD") + Entities.PRESCRIPTION_RECORD.siaMkb);
            RouteRecordVLibListView.Attributes.Add(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + STL.Path("AKUZ.ROUTE_RECORD") + Entities.PRESCRIPTION_RECORD.siaDiagnosis);
            RouteRecordVLibListView.Attributes.Add(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + STL.Path("AKUZ.ROUTE_RECORD") + Entities.PRESCRIPTION_RECORD.siaRouteDate);
            RouteRecordVLibListView.Attributes.Add(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink + STL.Path("AKUZ.ROUTE_RECORD") + Entities.ROUTE_RECORD.sipPerformerLpu + Entities.LPU_MAIN.siaName);
            Connect(RouteRecordVLibListView);

            WaiversListView.SetDataPath(Entities.MOVEMENT_RESULT.sicServiceWaiversInformations);
            WaiversListView.Attributes = new PathsList(Entities.SERVICE_WAIVERS_INFORMATION.siaDate,
                Entities.SERVICE_WAIVERS_INFORMATION.sipMedicalService,
                Entities.SERVICE_WAIVERS_INFORMATION.sichReason,
                Entities.SERVICE_WAIVERS_INFORMATION.sipPost + BaseObject.SSDisplayName);
            // Waivers are sorted by their date with the false flag. The post column shows the
            // display name of the linked post.
            WaiversListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(Entities.SERVICE_WAIVERS_INFORMATION.siaDate, false));
            Connect(WaiversListView);

            // The bill group stays enabled only for the twelve region codes listed here. Any other
            // configured region, Belgorod included, reaches the default branch and disables it.
            switch (LocalConfiguration.LpuSettings.Region)
            {
                case (int)RegionCode.Astrkhan:
                case (int)RegionCode.RostovRegion:
                case (int)RegionCode.Tatarstan:
                case (int)RegionCode.Murmansk:
                case (int)RegionCode.DonbassEastern:
                case (int)RegionCode.DonbassSouth:
                case (int)RegionCode.DonbassWestern:
                case (int)RegionCode.DonbassNorthern:
                case (int)RegionCode.KalugaRegionCode:
                case (int)RegionCode.KareliaRepublic:
                case (int)RegionCode.Smolensk:
                case (int)RegionCode.Surgutneftiegas:
                    BillGroupBox.Enabled = true;
                    break;
                default:
                    BillGroupBox.Enabled = false;
                    break;
            }

            // The link label is shown only for the Kaluga, Karelia and Belgorod region codes and
            // is hidden for every other region.
            ls82LinkLabel.Visible = LocalConfiguration.LpuSettings.Region == (int)RegionCode.KalugaRegionCode
                || LocalConfiguration.LpuSettings.Region == (int)RegionCode.KareliaRepublic || LocalConfiguration.LpuSettings.Region == (int)RegionCode.Belgorod;

            // After all bindings are in place, the clinical code box is selected as the active
            // control of the form.
            ClinicalMkbCodeLinkBox.Select();

            // The active call tab is kept only when the hospital active call module is loaded. The
            // Contains check means the removal is attempted only while the page is still in the
            // tab control.
            if (!HospitalActiveCallClientModule.IsLoaded())
            {
                if(MainTabControl.TabPages.Contains(ActiveCallTabPage))
				{
                    MainTabControl.TabPages.Remove(ActiveCallTabPage);
				}
            }
            else
            {
                // When the module is loaded, the embedded active call form is bound to the
                // hospitalisation active call of the medical card registration and given this
                // form's Context. No Connect call is made for it in this method.
                ActiveCallForm.SetDataPath(Entities.MOVEMENT_RESULT.sipMedicalcardRegistration + Entities.MOVEMENT.sipHospitalisationActiveCall);
                ActiveCallForm.Context = Context;
            }
            //ПАнель КВС
            diagnosisDbcTextBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.siadiagnosis));
            this.Connect(diagnosisDbcTextBox);

            headDoctorLinkBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.sipheadDoctorPost));
            this.Connect(headDoctorLinkBox);

            DischargedComboBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.sichDischarged));
            this.Connect(DischargedComboBox);

            epicrisisDbcTextBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.siaepicrisis));
            this.Connect(epicrisisDbcTextBox);

            commentDbcTextBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.siacomment));
            this.Connect(commentDbcTextBox);

            HealDateVCLibDateBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.siaHealDate));
            this.Connect(HealDateVCLibDateBox);

            resultLinkBox.SetDataPath((MOVEMENT_RESULT.sipMedicalcardRegistration + MOVEMENT.sipEmergencyEvent + EMERGENCY_EVENT.silNotificationAboutHospital + NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization + NOTIFICATION_END_HOSPITALIZATION.sipV009Result));
            this.Connect(resultLinkBox);


            //ПАнель телемедицина
            PatientModelVCLibLinkBox.SetDataPath(MOVEMENT_RESULT.sipV022PatientModel);
            // The patient model picker binds directly to the V022 patient model link of the
            // movement result.
            Connect(PatientModelVCLibLinkBox);

            // Операции

            OpersListView.SetDataPath(new Path(Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, Entities.MOVEMENT.sipEmergencyEvent, Entities.EMERGENCY_EVENT.silNotificationAboutHospital, Entities.NOTIFICATION_ABOUT_HOSPITAL.silNotificationEndHospitalization, Entities.NOTIFICATION_END_HOSPITALIZATION.sicNotificationEndHospitalizationOperations));
            OpersListView.Attributes = new PathsList();
            OpersListView.Attributes.Add(Entities.NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationName);
            OpersListView.Attributes.Add(Entities.NOTIFICATION_END_HOSPITALIZATION_OPERATION.siaOperationDate);
            // The add and remove link labels are handed to the list view, which takes over their
            // handling for this collection.
            OpersListView.SetAddButton(addOperLinkLabel);
            OpersListView.SetDelButton(removeOperLinkLabel);
            Connect(OpersListView);

            // When the hospital ARMS module is loaded, both route links are hidden. Otherwise they
            // keep the visibility they already have.
            if (HospitalARMSClientModule.IsLoaded())
            {
                RouteToDiagnosticsLinkLabel.Visible = false;
                RouteToDoctorInspectionLinkLabel.Visible = false;
            }

            // The telemedicine fields are the request date, the consultation date and the request
            // number, each bound directly to the movement result.
            TelemedDocListView.SetDataPath(Entities.MOVEMENT_RESULT.sicTelemedDocs);
            Connect(TelemedDocListView);

            BidDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaDATE_BID_TMC);
            Connect(BidDateBox);

            TmkDateBox.SetDataPath(Entities.MOVEMENT_RESULT.siaDATE_TMC);
            Connect(TmkDateBox);

            ReqNumberTextBox.SetDataPath(Entities.MOVEMENT_RESULT.siaREQUEST_NUMBER );
            Connect(ReqNumberTextBox);

            NmicLinkBox.SetDataPath(Entities.MOVEMENT_RESULT.sipNMIC);
            // The NMIC box loads the name with a chosen item and uses that same name both to
            // search and to display.
            NmicLinkBox.FetchAttributes = new PathsCollection(Entities.RT29_NMIC.siaName);
            NmicLinkBox.SetSearchAndDisplayPath(Entities.RT29_NMIC.siaName);
            Connect(NmicLinkBox);

            // The reanimation KSG page is kept only for the Smolensk and Surgutneftiegas region
            // codes. For every other region it is removed from the KSG and VMP tab control.
            if (LocalConfiguration.LpuSettings.Region != (int)RegionCode.Smolensk
                && LocalConfiguration.LpuSettings.Region != (int)RegionCode.Surgutneftiegas)
            {
                KSG_VMP_TabControl.Controls.Remove(ReanimationKSGPage);
            }
        }
		#endregion
		#endregion Methods

	}
}
