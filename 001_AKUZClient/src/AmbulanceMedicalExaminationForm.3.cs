/*
 * Drives the ambulance medical examination form: it sets which controls are shown, hidden or
 * editable from the record's event type, post speciality, patient sex and region setting, and
 * declares the attribute paths that must be loaded before the form can read them. RefreshData does
 * its per-refresh work first, then a one-time layout step guarded by firstRefresh, and calls the
 * base refresh last. When DoctorClientModule.HideOldDesignControls is set, the single examination
 * page replaces the older separate tabs. In that mode BeforeValidate flushes ExaminationBox and
 * rebuilds the ExaminationTypesContent bit mask from the text fields, which GetRequiredAttributes
 * lists for loading. Two helpers search a control tree for a word processor and read text out of
 * an HTML table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;
using AKUZ.Common;
using PriteTra.Common.Collections;
using VCLib.WinForms;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.UI.Fields;
using PriteTra.UI.CardGenerating;
using PriteTra.Expression;
using PriteTra.UI.WordProcessor;
using VCLib.ProtocolChecking;

namespace AKUZ.Client
{
    public partial class AmbulanceMedicalExaminationForm : AKUZDataForm
    {
        // Рефрешь
        public override void RefreshData()
        {
            // The button is hidden at the start of every refresh and shown again further down only
            // when a protocol is found for the diagnosis code.
            SSZButton.Visible = false;
            // Filling from the last record is offered only for a new, unsaved record whose
            // examination is a MEDICAL_EXAMINATION_RE and whose form has an owner window.
            FillFromLastLinkLabel.Enabled = Owner != null && BaseObject.IsNew && MedicalExamination is MEDICAL_EXAMINATION_RE;
            // Outcome and result stay read-only until a post is assigned to the record, and the
            // result box follows the outcome box's state.
            IshodLinkBox.ForceReadOnly = ((MEDICAL_RECORD)MedicalExamination).Post == null;
            RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
            // An emergency event with no doctor visit has no visit data, so every visit, service,
            // pregnancy and outcome control is hidden and the first tab page is removed.
            if (MedicalExamination.DoctorVisit == null && ((AMBULANCE_CARD_RECORD)MedicalExamination).AmbulanceEvent is EMERGENCY_EVENT)
            {
                VisitMarkComboBox.Visible = VisitPurposeLinkBox.Visible = VisitLocationComboBox.Visible = UetNumBox.Visible = MedicalServiceLinkBox.Visible = PregnantTimeNumBox.Visible = PregnantTimeLinkBox.Visible = label2.Visible = label3.Visible = label9.Visible = label8.Visible = label11.Visible = label12.Visible = IshodLinkBox.Visible = RsltLinkBox.Visible = NextDateBox.Visible = PatronageCheckBox.Visible = label1.Visible = false;
                tabControl2.TabPages.Remove(tabPage1);
            }
             else
            {

                // Pregnancy term is locked until a post is chosen; whether it is visible at all is
                // decided later from the patient's sex.
                PregnantTimeNumBox.ForceReadOnly = ((MEDICAL_RECORD) MedicalExamination).Post == null;


                // For region 7 the medical service stays editable for any post, and its visibility
                // and the UET controls are left as they are.
                if (LocalConfiguration.LpuSettings.Region == 7)
                {
                    MedicalServiceLinkBox.ForceReadOnly = false;
                }
                else
                {
                    // A post counts as dental when its speciality name contains any of three
                    // substrings, compared case-insensitively; for example a name of
                    // "Врач-стоматолог" contains "стомат" and gives true, while a null post gives
                    // false without the speciality being read.
                    bool postIsStomat = ((MEDICAL_RECORD)MedicalExamination).Post != null && (((RESOURCE)((MEDICAL_RECORD)MedicalExamination).Post).Speciality.Name.Value.IndexOf("стомат", StringComparison.InvariantCultureIgnoreCase) != -1 || ((RESOURCE)((MEDICAL_RECORD)MedicalExamination).Post).Speciality.Name.Value.IndexOf("ортодонт", StringComparison.InvariantCultureIgnoreCase) != -1 || !(((RESOURCE)((MEDICAL_RECORD)MedicalExamination).Post).Speciality.Name.Value.IndexOf("зубной", StringComparison.InvariantCultureIgnoreCase) == -1));
                    // Outside region 7, only dental posts may choose a medical service, and the
                    // service and UET controls with their labels are shown only for them.
                    MedicalServiceLinkBox.ForceReadOnly = !postIsStomat;
                    MedicalServiceLinkBox.Visible = postIsStomat;
                    label9.Visible = postIsStomat;
                    UetNumBox.Visible = postIsStomat;
                    label8.Visible = postIsStomat;
                }
                // UET entry is locked and unlocked together with the medical service box, so this
                // must run after both branches above have set that box.
                UetNumBox.ForceReadOnly = MedicalServiceLinkBox.ForceReadOnly;
                // Visits inside a consultation event get a fixed location and purpose, so both
                // boxes are locked for them.
                VisitLocationComboBox.ForceReadOnly = ((AMBULANCE_CARD_RECORD)MedicalExamination).AmbulanceEvent is CONSULTATION_EVENT;
                VisitPurposeLinkBox.ForceReadOnly = VisitLocationComboBox.ForceReadOnly;
                // Because C# && binds tighter than ||, the form is read-only when the internal
                // flag is set, or when all of these hold: the record is saved, it has a post, the
                // Post field was not edited in this session, and neither the current post nor the
                // current user matches the record's post and users.
                VisitMarkComboBox.ForceReadOnly = MedicalExamination.DoctorVisit is DOCTOR_INSPECTION_RE;

            }

            ForceReadOnly = internalforceReadOnly || !BaseObject.IsNew && ((MEDICAL_RECORD)MedicalExamination).Post != null && !BaseObject.Fields["Post"].WasEdited && (!((POST)((MEDICAL_RECORD)MedicalExamination).Post).EqualsTo(LocalConfiguration.CurrentPost)
                                                                                && !LocalConfiguration.CurrentUser.EqualsTo(((MEDICAL_RECORD)MedicalExamination).Users)
                        );
            // The transferred-diseases tab is dropped when there are no entries; otherwise the
            // diagnosis-history box is ticked so the existing entries are shown.
            if (MedicalExamination.TransferredDiseases.Count <= 0)
            {
                tabControl1.TabPages.Remove(tabPage8);
            }

            else
            {
                DiagnosisHistoryСheckBox.Checked = true;
            }

            // The emergency-without-visit test comes first and short-circuits, so the patient's
            // sex is read only when visit controls exist; otherwise the value is compared with the
            // Sex enum entry looked up under key 2.
            bool isWoman = !(MedicalExamination.DoctorVisit == null && ((AMBULANCE_CARD_RECORD)MedicalExamination).AmbulanceEvent is EMERGENCY_EVENT) && ((EVENT_BASE)((AMBULANCE_CARD_RECORD)MedicalExamination).AmbulanceEvent).AmbulanceCard.Patient.Sex.EqualsTo(PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["Sex", 2]);


            // This runs after both branches above, so it decides the final visibility of the
            // pregnancy controls in every case.
            PregnantTimeLinkBox.Visible = isWoman;
            PregnantTimeNumBox.Visible = isWoman;

            // A teleconsultation entry forces the visit location value to 5 on every refresh,
            // overwriting any value the user chose.
            if (MedicalExamination.EntryAmbulance is ENTRY_TO_TELECONSULTATION)

            {
                ((VISIT)MedicalExamination.DoctorVisit).VisitLocation.Value = 5;
            }

            // For a mental inspection event the diagnosis picker is limited to codes matching
            // "F%", and the new criterion is combined with the picker's existing hidden filter.
            if (((AMBULANCE_CARD_RECORD)MedicalExamination).AmbulanceEvent is MENTAL_INSPECTION_EVENT)
            {
                MkbLinkBox.HiddenFilter = new Criteria { MkbLinkBox.HiddenFilter, new Criterion(new Path(MKB.siaMCBCode), new ConstOperand("F%"), CriterionOperator.Like) };
            }

            // With a diagnosis code present, its string form is passed to GetCl and then to
            // GetProtocol, and the button's visibility follows GetProtocol's result; with no code,
            // the found-clinrec control is hidden instead.
            if (!MedicalExamination.Mkb.IsEmpty)
            {
                string x = MedicalExamination.Mkb.Value.ToString();

                GetCl(x);
               if (GetProtocol(x))
                {
                    SSZButton.Visible = true;
                }
                else
                {
                    SSZButton.Visible = false;
                }
            }
            else
            {
                FoundedClinrecs.Visible = false;
            }

            // The block below runs once per form instance, because the flag is cleared at its end
            // and later refreshes skip it.
            if (firstRefresh)
            {
                // In the new design the separate anamnesis, recommendation and related tabs are
                // removed and the combined examination page is kept; in the old design the
                // combined page is removed.
                if (DoctorClientModule.HideOldDesignControls)
                {
                    tabControl2.TabPages.Remove(tabPage5);
                    tabControl2.TabPages.Remove(AnamnesTabPage);
                    tabControl2.TabPages.Remove(tabPage6);
                    tabControl2.TabPages.Remove(RecommendationsTabPage);
                    tabControl2.TabPages.Remove(tabPage10);
                    tabControl2.TabPages.Remove(tabPage11);
                }
                else
                {
                    tabControl2.TabPages.Remove(ExaminationPage);
                }
                // The examination type selector is offered only for emergency events.
                ExaminationTypelabel.Visible = ExaminationTypeComboBox.Visible = ((MEDICAL_EXAMINATION)MedicalExamination).AmbulanceEvent is EMERGENCY_EVENT;
                // The protocol menu is built only when the protocol designer module is loaded.
                if (ProtocolDesignerClientModule.IsLoaded())
                {
                    GenerateProtocolMenu();
                }
              
                tnmsSetEnabled();
             

                firstRefresh = false;
            }
            // The base refresh runs last, after ForceReadOnly and every control flag above have
            // been set.
            base.RefreshData();
        }

        /// <summary>
        /// Extends the base set of paths with everything this form and its checks read, so those
        /// attributes are fetched with the record; the list covers the post and speciality, the
        /// visit, patient sex, oncology registry and movement cards, contracts, surgical operations
        /// and their service costs, associated diseases, and every examination text field that
        /// fillExaminationFields reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(MEDICAL_EXAMINATION.siaHasOnkDiagnosis));
            result.Add(new Path(MEDICAL_EXAMINATION.sipTreatmentDisease));
            result.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));
            result.Add(new Path(MEDICAL_EXAMINATION.sichExaminationTypesContent));
            result.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
            result.Add(new Path(MEDICAL_EXAMINATION.sipPost, RESOURCE.sipDivision, DIVISION.sipDivisionType));//Вид подразделения
            result.Add(new Path(MEDICAL_EXAMINATION.sipPost, POST.sipEhrRusCncm76clke));//CNCM-76-CLKE - главный врач МО
            result.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipPost));
            result.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaVisitDate));//Дата выполнения
            result.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaVisitTime));//время выполнения
            result.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));//Код услуги - услуги на случай лечения
            result.Add(new Path(MEDICAL_EXAMINATION.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));//Отметка о ветеранах ВОВ
            // StepAs limits this path to records of the MEDICAL_EXAMINATION_RE type, where it
            // reaches the speciality of the main examination's post.
            result.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality));
            result.Add(MEDICAL_RECORD.sipUsers);
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));//Дата события
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd));//ONK_REGISTRY.siaDateEnd
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateBegin));//Дата регистрации
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicValidOnkMovementCards));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaConfirmMKB));//Подтвержденный основной диагноз
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaDistrustMKB));//Основной диагноз со слов больного
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicValidOnkMovementCards, ONK_MOVEMENT_CARD.siaConfirmMKB));//Подтвержденный сопутствующий диагноз
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicValidOnkMovementCards, ONK_MOVEMENT_CARD.siaDistrustMKB));//Сопутствующий диагноз со слов больного
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicPhysicalContracts, PHYSICAL_CONTRACT.sichWhoIsPayer));//Плательщик
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicPhysicalContracts, CONTRACT.siaContractDate));//Дата подписания договора
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
            result.Add(new Path(MEDICAL_EXAMINATION.siaExamination));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, MEDICAL_RECORD.sipPost));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.silOnkoService));//Код услуги для рассчета по НС
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaOperationTime));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts,SERVICE_COST.siaDate));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
            result.Add(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
            result.Add(new Path(MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes));
            result.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease)); //VCLIIC-1248
            result.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb)); //VCLIIC-1248
            result.Add(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            result.Add(new Path(MEDICAL_EXAMINATION.siaEpidemiological));
            result.Add(new Path(MEDICAL_EXAMINATION.siaGynaecological));
            result.Add(new Path(MEDICAL_EXAMINATION.siaFoodAllergy));
            result.Add(new Path(MEDICAL_EXAMINATION.siaDrugAllergy));
            result.Add(new Path(MEDICAL_EXAMINATION.siaComplaint));
            result.Add(new Path(MEDICAL_EXAMINATION.siaObjectiveStatus));
            result.Add(new Path(MEDICAL_EXAMINATION.siaStatusLocale));
            result.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosisJustification));
            result.Add(new Path(MEDICAL_EXAMINATION.siaRecomendations));
            result.Add(new Path(MEDICAL_EXAMINATION.siaHealing));
            result.Add(new Path(MEDICAL_EXAMINATION.siaExpertAnamnesis));
            result.Add(new Path(MEDICAL_EXAMINATION.siaTransfusionAnamnesis));
            result.Add(new Path(MEDICAL_EXAMINATION.siaPatientAnamnesis));
            result.Add(new Path(MEDICAL_EXAMINATION.siaMedicationsTaken));
            result.Add(new Path(MEDICAL_EXAMINATION.siaTransferredDiseasesText));
            return result;
        }



        /// <summary>
        /// When the new design is active, the combined examination box writes its pending edits
        /// first, and only then is the content mask rebuilt from those fields; the base validation
        /// sees the updated values.
        /// </summary>
        protected override bool BeforeValidate()
        {
            if (DoctorClientModule.HideOldDesignControls)
            {
                ExaminationBox.BeforeValidate();
                fillExaminationFields();
            }
            return base.BeforeValidate();
        }

        /// <summary>
        /// Rebuilds ExaminationTypesContent as a bit mask marking which examination text fields are
        /// non-null.
        /// </summary>
        private void fillExaminationFields()
        {
            // The mask is reset first so that a field cleared since the last save also loses its
            // bit; without the reset, stale bits would remain set.
            MedicalExamination.ExaminationTypesContent.Value = 0;
            if (!MedicalExamination.AnamnesisMorbi.IsNull)
            {
                // Anamnesis morbi, epidemiological and gynaecological data all set bit 1, so any
                // one of them is enough; food and drug allergy likewise share bit 2.
                MedicalExamination.ExaminationTypesContent.Value |= 1;
            }
            if (!MedicalExamination.Epidemiological.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1;
            }
            if (!MedicalExamination.Gynaecological.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1;
            }
            if (!MedicalExamination.FoodAllergy.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 2;
            }
            if (!MedicalExamination.DrugAllergy.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 2;
            }
            if (!MedicalExamination.Complaint.IsNull)
            {
                // Each remaining field has its own bit; for example, with only Complaint and
                // Healing filled the mask ends as 4 | 128 = 132.
                MedicalExamination.ExaminationTypesContent.Value |= 4;
            }
            if (!MedicalExamination.ObjectiveStatus.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 8;
            }
            if (!MedicalExamination.StatusLocale.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 16;
            }
            if (!MedicalExamination.DiagnosisJustification.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 32;
            }
            if (!MedicalExamination.Recomendations.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 64;
            }
            if (!MedicalExamination.Healing.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 128;
            }
            if (!MedicalExamination.ExpertAnamnesis.IsNull)
            {
                // Expert anamnesis sets 512, directly after Healing's 128, and no field here sets
                // 256.
                MedicalExamination.ExaminationTypesContent.Value |= 512;
            }
            if (!MedicalExamination.TransfusionAnamnesis.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 1024;
            }
            if (!MedicalExamination.PatientAnamnesis.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 2048;
            }
            if (!MedicalExamination.MedicationsTaken.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 4096;
            }
            if (!MedicalExamination.TransferredDiseasesText.IsNull)
            {
                MedicalExamination.ExaminationTypesContent.Value |= 8192;
            }
        }


        /// <summary>
        /// Searches the control tree depth-first and returns the first DbcWordProcessor found, or
        /// null if there is none.
        /// </summary>
        private Control GetDbcWordProcessor(Control mainControl)
        {
            foreach (Control item in mainControl.Controls)
            {
                // Each control is tested before its children are searched, so a match at an outer
                // level wins over one nested inside an earlier sibling's subtree.
                if (item is DbcWordProcessor)
                {
                    return item;
                }
                if (item.Controls.Count > 0)
                {
                    Control controlChildren = GetDbcWordProcessor(item);
                    // A null from a subtree means nothing was found there, and the loop goes on to
                    // the next sibling.
                    if (controlChildren != null)
                    {
                        return controlChildren;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Skips the table's first row and returns the inner text of the last row after it.
        /// </summary>
        private string ExractContent(mshtml.HTMLTableClass table)
        {
            // The first row is passed over only by this flag and adds nothing to the result.
            bool isfristRow = true;
            string result = string.Empty;
            foreach (mshtml.HTMLTableRowClass item in table.rows)
            {
                if (isfristRow)
                {
                    isfristRow = false;
                }
                else
                {
                    // Each later row overwrites the result instead of adding to it; with three
                    // rows the third row's text is returned, and with zero or one row the result
                    // is the empty string.
                    result = item.innerText;
                }
            }
            return result;

        }
    }
}
