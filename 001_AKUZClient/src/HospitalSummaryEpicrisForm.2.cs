/*
 * Handles events of the discharge epicrisis form, reading and writing the shared Epicris entity.
 * The handlers filter the structure-bed lookup by division and end date, and collect MKB codes
 * with diagnosis texts from the patient's examinations and movement results for the user to pick.
 * They also copy the admission diagnosis, complaints and anamnesis from either the emergency event
 * or a main examination. Before reading related objects, each handler sets FetchAttributes and
 * calls Fetch(false). Any change is followed by SetDirty and RefreshData on the bound controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Entities.Reports;
using VCLib.Reporting;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.ExtendedControl;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Эпикриз. Выписной эпикриз 
    /// </summary>
    public partial class HospitalSummaryEpicrisForm : AKUZDataForm
    {
        /// <summary>
        /// Sets a hidden EXISTS filter on the structure-bed lookup. A bed row is offered only if a
        /// DIVISION_LINK_STRUCTURE_BED row links it to the epicrisis division and has an AMOUNT_BED
        /// child whose period covers Epicris.DateEnd. For example, with an end date of the 10th, a
        /// bed period from the 1st with no end passes, and one ending on the 5th does not.
        /// </summary>
        private void SBLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // When no division is chosen, the criterion compares the link's division with a null
            // constant instead of an object operand.
            DIVISION division = Epicris.Division;

            CriterionExists existExp = new CriterionExists();
            existExp.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;

            Criteria conditionInner = new Criteria();
            conditionInner.Add(
                new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, division == null ? new ConstOperand(null) : new BaseObjectOperand(division)));

            CriterionChildExists childExpinner = new CriterionChildExists();
            childExpinner.EntityName = AMOUNT_BED._Entity;
            childExpinner.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
            Criteria conditionInner1 = new Criteria();
            // Only the date the period starts is checked here; the end of the period is handled by
            // the Or group below.
            conditionInner1.Add(new Criterion(
                AMOUNT_BED.siaDateBegin, new ConstOperand(Epicris.DateEnd.Value), CriterionOperator.LessOrEqual));

            // The Or group lets a bed period pass if it is open-ended or ends on or after the
            // epicrisis end date.
            Criteria conditionInner2 = new Criteria(ConditionType.Or);
            conditionInner2.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(null)));
            conditionInner2.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(Epicris.DateEnd.Value), CriterionOperator.GreaterOrEqual));

            conditionInner1.Add(conditionInner2);
            childExpinner.Condition = conditionInner1;

            conditionInner.Add(childExpinner);
            // OwnerQueryLevel = 1 points the right-hand path at the outer query's STRUCTURE_BED
            // row, so the subquery is matched to each candidate bed.
            conditionInner.Add(new Criterion(
                new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

            existExp.Condition = conditionInner;
            SBLinkBox.HiddenFilter = existExp;
        }

        /// <summary>
        /// The structure-bed filter above depends on DateEnd. So when the date is cleared, the
        /// division and structure bed are reset and the form is marked dirty. The form is refreshed
        /// in either case.
        /// </summary>
        private void DateEndDateBox_OnEdited(object sender, EventArgs e)
        {
            if(Epicris.DateEnd.IsNull)
            {
                Epicris.Division = null;
                Epicris.StructureBed = null;
                SetDirty();
            }
            RefreshData();
        }

        private void MkbLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Type 2 diagnoses are the ones shown in DiagSopListView after selection.
            FillMkbList(2);
        }

        /// <summary>
        /// Collects candidate MKB codes and diagnoses, shows them in CheckDiagnosisForm, and adds
        /// one EPICRIS_DIAGNOSIS of the given type for each selected pair. An author (Post) is
        /// required, because records are filtered by the author's division. Without one, a message
        /// is shown and nothing is fetched or marked dirty.
        /// </summary>
        private void FillMkbList(int type)
        {
            if(Epicris.Post == null)
            {
                MessageBox.Show("Вначале укажите автора документа(лечащий врач)");
                return;
            }
            // A new collection replaces any earlier fetch paths. Fetch(false) then loads the
            // examinations, associated diseases, movement results, accompanying diseases, and the
            // posts' divisions used by the loops below.
            Epicris.FetchAttributes = new PathsCollection();
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaMkb));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaDiagnosis));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords,
                MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, 
                OUTCOME_OF_INSPECTION.siaMKBCode));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults,
                OUTCOME_OF_INSPECTION.siaDiagnosis));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults,
                MOVEMENT_RESULT.siaMkbPosthumous));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults,
                MOVEMENT_RESULT.siaDiagPosthumous));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaDiagnosis));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
            Epicris.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementResults,
                MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            Epicris.Fetch(false);

            // Maps each MKB code to the distinct diagnosis texts found for it. FillDictionaryMkb
            // fills it.
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();

            foreach (AMBULANCE_CARD_RECORD record in Epicris.Movement.EmergencyEvent.AmbulanceRecords)
            {
                // Only examination records are used, and only those whose post belongs to the same
                // division as the epicrisis author's post.
                if (record is MEDICAL_EXAMINATION && BaseObject.Equals(((RESOURCE)((MEDICAL_EXAMINATION)record).Post).Division, ((RESOURCE)Epicris.Post).Division))
                {
                    MEDICAL_EXAMINATION exam = (MEDICAL_EXAMINATION)record;
                    FillDictionaryMkb(dic, exam.Mkb.Value, exam.Diagnosis.Value);
                    // Of the associated diseases, only those with TypeDisease 0 are added.
                    foreach (ASSOCIATED_DISEASE disease in exam.AssociatedDiseases)
                        if (disease.TypeDisease.Value == 0)
                        {
                            FillDictionaryMkb(dic, disease.Mkb.Value, disease.Diagnosis.Value);
                        }
                }
            }

            foreach (MOVEMENT_RESULT result in Epicris.Movement.MovementResults)
            {
                // Each movement result is cast directly to MEDICAL_RECORD and
                // OUTCOME_OF_INSPECTION. The same division check as for examinations applies.
                if (BaseObject.Equals(((RESOURCE)((MEDICAL_RECORD)result).Post).Division, ((RESOURCE)Epicris.Post).Division))
                {
                    FillDictionaryMkb(dic, ((OUTCOME_OF_INSPECTION)result).MKBCode.Value, ((OUTCOME_OF_INSPECTION)result).Diagnosis.Value);
                    // The posthumous code and text are added only when both are present, so a
                    // half-filled pair never reaches the dictionary.
                    if (!result.MkbPosthumous.IsNull && !result.DiagPosthumous.IsNull)
                    {
                        FillDictionaryMkb(dic, result.MkbPosthumous.Value, result.DiagPosthumous.Value);
                    }
                        // Accompanying diseases are also read through the OUTCOME_OF_INSPECTION
                        // cast, taking their MKBCode and Diagnosis.
                        foreach (ACCOMPANYING_DISEASES disease in ((OUTCOME_OF_INSPECTION)result).AccompanyingDiseasess)
                    {
                            FillDictionaryMkb(dic, ((OUTCOME_OF_INSPECTION)disease).MKBCode.Value, ((OUTCOME_OF_INSPECTION)disease).Diagnosis.Value);
                    }
                }
            }

            
            CheckDiagnosisForm form = new CheckDiagnosisForm(dic);
            // Nothing is added if the dialog is cancelled or no pair is chosen. In each returned
            // pair, Key is written as the diagnosis text and Value as the MKB code.
            if (form.ShowDialog() == DialogResult.OK && form.MKB.Count > 0)
            {
                foreach (KeyValuePair<string,string> pair in form.MKB)
                {
                    // Each new child is tied to the movement's emergency event and takes the
                    // current post as its author.
                    EPICRIS_DIAGNOSIS diag = (EPICRIS_DIAGNOSIS)Epicris.EpicrisDiagnosiss.AddNewChild();
                    diag.AmbulanceEvent = (AMBULANCE_EVENT)Epicris.Movement.EmergencyEvent;
                    diag.DiagnosisType.Value = type;
                    diag.Diagnosis.Value = pair.Key;
                    diag.Mkb.Value = pair.Value;
                    // The record, posting and registration dates all take the date part of
                    // LocalConfiguration.GetDateTime(), so the time is dropped.
                    diag.RecordDate.Value = LocalConfiguration.GetDateTime().Date;
                    diag.Post = LocalConfiguration.CurrentPost;
                    diag.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    diag.RegistrationDate.Value = LocalConfiguration.GetDateTime().Date;                    
                }

                // Only types 1 and 2 have a list to refresh. Any other type still adds rows but
                // redraws neither list.
                if (type == 1)
                {
                    DiagOslListView.RefreshData();
                }
                else if (type == 2)
                {
                    DiagSopListView.RefreshData();
                }
            }
            // The form is marked dirty even when the dialog was cancelled and nothing changed.
            SetDirty();
        }

        /// <summary>
        /// Groups diagnosis texts under their MKB code, skipping empty codes and repeated texts for
        /// a code. Example: ("I10","A"), ("I10","A"), ("I10","B"), ("","C") gives I10 → [A, B], and
        /// "C" is dropped.
        /// </summary>
        private static void FillDictionaryMkb(Dictionary<string, List<string>> dic, string mkb, string diag)
        {
            if(!string.IsNullOrEmpty(mkb))
            {
                List<string> list;
                if (dic.TryGetValue(mkb, out list))
                {
                    // The duplicate check compares the exact text, so texts differing only in case
                    // or spacing are both kept.
                    if(!list.Contains(diag))
                    {
                        list.Add(diag);
                    }
                }
                else
                {
                    list = new List<string>();
                    list.Add(diag);
                    dic.Add(mkb, list);
                }
            }
        }


        private void MkbOslLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Type 1 diagnoses are the ones shown in DiagOslListView after selection.
            FillMkbList(1);
        }

        private void AdmissionDiagnosis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // For a MEDICALCARD_REGISTRATION movement, the admission diagnosis comes from the
            // emergency event's reception diagnosis. Otherwise it comes from the main examination
            // returned by GetMEMain.
            if(Epicris.Movement is MEDICALCARD_REGISTRATION)
            {
                Epicris.Movement.FetchAttributes = new PathsCollection();
                Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
                Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                Epicris.Movement.Fetch(false);
                if (Epicris.Movement.EmergencyEvent.ReceptionDiagnosis != null)
                {
                    // The code is prefixed as "code. text" unless the text is null or already
                    // contains the code. For example, code J18 with text "Pneumonia" gives "J18.
                    // Pneumonia", while text "J18 Pneumonia" is kept as is. A null text with code
                    // J18 gives "J18. ".
                    if (Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Diagnosis.Value == null ||
                        (Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Mkb.Value != null &&
                         !Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Diagnosis.Value.Contains(Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Mkb.Value)))
                    {
                        Epicris.AdmissionDiagnosis.Value = Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Mkb.Value + ". " +
                                                            Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Diagnosis.Value;
                    }
                    else
                    {
                        Epicris.AdmissionDiagnosis.Value = Epicris.Movement.EmergencyEvent.ReceptionDiagnosis.Diagnosis.Value;
                    }
                    SetDirty();
                    // The form is marked dirty and the text box redrawn only when a reception
                    // diagnosis exists. Otherwise the field is left untouched.
                    InputDiagnosTextBox.RefreshData();
                }
            }
            else
            {
                // These paths ask for the MKB code and diagnosis of records viewed as
                // MEDICAL_EXAMINATION_MAIN, so GetMEMain can return them loaded.
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION.siaMkb));
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION.siaDiagnosis));
                MEDICAL_EXAMINATION med = GetMEMain(paths);

                if(med != null)
                {
                    // Unlike the registration branch, this always joins code and text with ". ",
                    // even if the text already holds the code.
                    Epicris.AdmissionDiagnosis.Value = med.Mkb.Value + ". " + med.Diagnosis.Value;
                    SetDirty();
                    InputDiagnosTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Copies complaints and the morbi, epidemiological and life anamnesis into the epicrisis.
        /// The source is the doctor's ward examination for registrations, or the main examination
        /// otherwise. Only non-null source fields overwrite, so existing epicrisis text survives
        /// when the source field is empty.
        /// </summary>
        private void AdmissionComplaints_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Set when at least one field is copied. It decides whether the form is marked dirty
            // and the text boxes redrawn.
            bool isSet = false;
            if (Epicris.Movement is MEDICALCARD_REGISTRATION)
            {
                Epicris.Movement.FetchAttributes = new PathsCollection();
                Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaComplaint));
                Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaAnamnesisMorbi));
                Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaEpidemiological));
                Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaPatientAnamnesis));
                Epicris.Movement.Fetch(false);
                // If the emergency event has no ward examination, nothing is copied and isSet
                // stays false.
                if (Epicris.Movement.EmergencyEvent.DoctorWardExamination != null)
                {
                    if (!Epicris.Movement.EmergencyEvent.DoctorWardExamination.Complaint.IsNull)
                    {
                        Epicris.Laments.Value = Epicris.Movement.EmergencyEvent.DoctorWardExamination.Complaint.Value;
                        isSet = true;
                    }
                    if (!Epicris.Movement.EmergencyEvent.DoctorWardExamination.AnamnesisMorbi.IsNull)
                    {
                        Epicris.AnamnesisMorbi.Value = Epicris.Movement.EmergencyEvent.DoctorWardExamination.AnamnesisMorbi.Value;
                        isSet = true;
                    }
                    if (!Epicris.Movement.EmergencyEvent.DoctorWardExamination.Epidemiological.IsNull)
                    {
                        Epicris.AnamnesisEpid.Value = Epicris.Movement.EmergencyEvent.DoctorWardExamination.Epidemiological.Value;
                        isSet = true;
                    }
                    if (!Epicris.Movement.EmergencyEvent.DoctorWardExamination.PatientAnamnesis.IsNull)
                    {
                        Epicris.AnamnesisLife.Value = Epicris.Movement.EmergencyEvent.DoctorWardExamination.PatientAnamnesis.Value;
                        isSet = true;
                    }
                }
            }
            else
            {
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION.siaComplaint));
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION.siaAnamnesisMorbi));
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION.siaEpidemiological));
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION_MAIN._Entity), MEDICAL_EXAMINATION.siaPatientAnamnesis));
                // The same four fields are requested through MEDICAL_EXAMINATION_MAIN, so the
                // returned examination has them loaded before the null checks.
                MEDICAL_EXAMINATION med = GetMEMain(paths);

                if (med != null)
                {
                    if (!med.Complaint.IsNull)
                    {
                        Epicris.Laments.Value = med.Complaint.Value;
                        isSet = true;
                    }
                    if (!med.AnamnesisMorbi.IsNull)
                    {
                        Epicris.AnamnesisMorbi.Value = med.AnamnesisMorbi.Value;
                        isSet = true;
                    }
                    if (!med.Epidemiological.IsNull)
                    {
                        Epicris.AnamnesisEpid.Value = med.Epidemiological.Value;
                        isSet = true;
                    }
                    if (!med.PatientAnamnesis.IsNull)
                    {
                        Epicris.AnamnesisLife.Value = med.PatientAnamnesis.Value;
                        isSet = true;
                    }
                }
            }

            // All four text boxes are refreshed together, even if only one field changed.
            if (isSet)
            {
                SetDirty();
                LamentsTextBox.RefreshData();
                AnamnesisTextBox.RefreshData();
                AnamnesisLifeTextBox.RefreshData();
                AnamnesisEpidTextBox.RefreshData();
            }
        }
    }
}
