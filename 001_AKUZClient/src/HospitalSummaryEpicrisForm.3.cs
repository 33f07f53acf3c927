/*
 * Event handlers of a hospital discharge summary form that copy data from related medical records
 * into the epicrisis and manage its hospital active call. For a MEDICALCARD_REGISTRATION movement,
 * the fill handlers read the emergency event's examinations; for other movements they read the
 * main ambulance examination through GetMEMain with a fetch path. Each handler that finds data
 * writes it into Epicris, calls SetDirty and refreshes only the affected control. The summary
 * prescription comes either from a named pharmacy process or from a multi-select list of
 * destinations, and each chosen destination is formatted by FillSummaryPrescription. The active
 * call handlers edit a clone and merge it back only when the edit form returns an object, then
 * flag the movement and emergency event fields as edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using VCLib.Common;
using VCLib.Client;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Processes;

using AKUZ.Entities;

using PHARM.Entities;

namespace AKUZ.Client
{
    public partial class HospitalSummaryEpicrisForm : AKUZDataForm
    {
        private void AdmissionObjectiveStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The data source depends on the movement type: registrations read the emergency
            // event's ward examination, and all other movements read the main ambulance
            // examination.
            if (Epicris.Movement is MEDICALCARD_REGISTRATION)
            {
                // Replaces the movement's fetch list with just the objective status path, so the
                // Fetch below loads that attribute before the null checks read it.
                Epicris.Movement.FetchAttributes = new PathsCollection();
                Epicris.Movement.FetchAttributes.Add(
                    new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaObjectiveStatus)
                        );
                Epicris.Movement.Fetch();
                if (Epicris.Movement.EmergencyEvent.DoctorWardExamination != null
                    && !Epicris.Movement.EmergencyEvent.DoctorWardExamination.ObjectiveStatus.IsNull)
                {
                    // A period is appended, so an examination status of "Stable" is stored as
                    // "Stable." and replaces any existing text.
                    Epicris.ObjectiveStatus.Value = Epicris.Movement.EmergencyEvent.DoctorWardExamination.ObjectiveStatus.Value + ".";
                    SetDirty();
                    ObjectiveStatusTextBox.RefreshData();
                }
            }
            else
            {
                var paths = new PathsCollection();
                // The path goes through the ambulance records as AKUZ.MEDICAL_EXAMINATION_MAIN to
                // the objective status, so that attribute is requested together with the
                // examination; GetMEMain can return null, which is checked below.
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaObjectiveStatus));
                var meMain = GetMEMain(paths);
                if (meMain != null && !meMain.ObjectiveStatus.IsNull)
                {
                    Epicris.ObjectiveStatus.Value = meMain.ObjectiveStatus.Value + ".";
                    SetDirty();
                    ObjectiveStatusTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Copies the examination's recommendations unchanged, with no period appended, and leaves
        /// the field untouched when there is no examination or no text.
        /// </summary>
        private void RecomendationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MEDICAL_EXAMINATION me = null;
            if (Epicris.Movement is MEDICALCARD_REGISTRATION)
            {
                // For registrations, takes the latest examination for the epicrisis post within
                // the emergency event.
                me = MEDICAL_EXAMINATION.GetLastExamination(Epicris.Post, Epicris.Movement.EmergencyEvent);
            }
            else
            {
                var paths = new PathsCollection();
                // Requests the recommendations attribute, the one read below, instead of the
                // objective status.
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaRecomendations));
                me = GetMEMain(paths);
            }
            if (me != null && !me.Recomendations.IsNull)
            {
                Epicris.Recomendation.Value = me.Recomendations.Value;
                RecomendationTextBox.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Fills the discharge condition (PatientEndState) from the examination's objective status,
        /// not from a separate condition field.
        /// </summary>
        private void DischargeConditionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MEDICAL_EXAMINATION me = null;
            if (Epicris.Movement is MEDICALCARD_REGISTRATION)
            {
                me = MEDICAL_EXAMINATION.GetLastExamination(Epicris.Post, Epicris.Movement.EmergencyEvent);
            }
            else
            {
                var paths = new PathsCollection();
                // Uses the same path as the admission objective status handler, because the same
                // attribute is copied.
                paths.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaObjectiveStatus));
                me = GetMEMain(paths);
            }
            if (me != null && !me.ObjectiveStatus.IsNull)
            {
                Epicris.PatientEndState.Value = me.ObjectiveStatus.Value;
                SetDirty();
                PatientEndStateBox.RefreshData();
                return;
            }
        }

        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The header post follows the chosen division and is cleared when the division is
            // cleared; the structure bed is then recalculated to match.
            Epicris.DivisionHeaderPost = Epicris.Division != null ? Epicris.Division.Post : null;
            postHeadLinkBox.RefreshData();
            DivisionWasEdited();
            SetDirty();
        }

        private void DivisionWasEdited()
        {
            // With no division, there is no bed to look up, so the bed link is cleared.
            if (Epicris.Division == null)
            {
                Epicris.StructureBed = null;
                SBLinkBox.RefreshData();
                return;
            }
            // Looks up the structure bed at the discharge date, or at today's date while the
            // discharge date is empty, so an open stay uses the current bed structure.
            STRUCTURE_BED bed = DIVISION.GetSb(Epicris.Division
                , Epicris.DateEnd.IsNull ? LocalConfiguration.GetDateTime().Date : Epicris.DateEnd.Value);
            if (bed != null)
            {
                Epicris.StructureBed = bed;
                SBLinkBox.RefreshData();
            }
            else
            {
                // A failed lookup clears any bed left from the previous division.
                Epicris.StructureBed = null;
                SBLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Runs the five fill handlers in order; each one decides independently, so a source with
        /// no data leaves its field as it was while the others are still filled.
        /// </summary>
        private void FillAllLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AdmissionDiagnosis_LinkClicked(sender, e);
            AdmissionComplaints_LinkClicked(sender, e);
            AdmissionObjectiveStatus_LinkClicked(sender, e);
            DischargeConditionLinkLabel_LinkClicked(sender, e);
            RecomendationLinkLabel_LinkClicked(sender, e);
        }

        private void SummaryPrescriptionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With pharmacy integration on, the text comes from a process keyed by the ambulance
            // event id; an empty result changes nothing and shows no message.
            if (LocalConfiguration.PharmaSoftprescriptionIntegration)
            {
                var process = new VCLib.Common.Process("GetPharmaSoftServiceEpicrisDataProcess", Epicris.AmbulanceEvent.EventID.Value);
                var result = (string)process.Run()["GetEpicrisisData"];
                if (!string.IsNullOrEmpty(result))
                {
                    // Replaces the whole prescription text instead of appending to it.
                    Epicris.SummaryPrescription.Value = result;
                    SetDirty();
                    SummaryPrescriptionTextBox.RefreshData();
                    return;
                }
            }
            else if (Epicris.Movement.EmergencyEvent.ListOfDestination != null && 
                      Epicris.Movement.EmergencyEvent.ListOfDestination.Destinations.Count > 0)
            {
                // The destination list is used only when it exists and has at least one
                // destination; otherwise the message below is shown.
                var destinationList = Epicris.Movement.EmergencyEvent.ListOfDestination;

                var prms = new StandardListFormParameters();

                // The fetch attributes cover what FillSummaryPrescription reads: name,
                // description, date, signature, done days and each component's drug names and
                // dose.
                prms.Entity = "AKUZ.DESTINATION";
                prms.Context = "Filter UI";
                prms.FetchAttributes = new PathsCollection();
                prms.FetchAttributes.Add(new Path(DESTINATION.siaDoneDays));
                prms.FetchAttributes.Add(new Path(DESTINATION.siaDescr));
                prms.FetchAttributes.Add(new Path(DESTINATION.siaName));
                prms.FetchAttributes.Add(new Path(DESTINATION.siaDataAdd));
                prms.FetchAttributes.Add(new Path(DESTINATION.siaSigna));
                prms.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameEng));
                prms.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.sipCMnn, C_MNN.siaNameRus));
                prms.FetchAttributes.Add(new Path(DESTINATION.sicDestinationComponentss, DESTINATION_COMPONENTS.siaDose));

                // The hidden filter limits the list to destinations of this emergency event's
                // destination list; the preferred filter selects those added by the current post.
                Criteria filter = new Criteria();
                filter.Add(new Criterion(new Path(DESTINATION.sipListOfDestination),
                        new BaseObjectOperand(destinationList)
                        ));

                prms.HiddenFilterLexem = filter;
                prms.PreferedFilterLexem = new Criterion(new Path(DESTINATION.sipPostAdd),
                    new BaseObjectOperand(LocalConfiguration.CurrentPost));
                prms.MultiSelect = true;

                var results = OpenListProcess.Run(prms, true);

                if (results != null)
                {
                    // With multi-select, the result is either a single DESTINATION or a
                    // QueryResult of several, and each one is appended in turn.
                    if (results is DESTINATION)
                    {
                        FillSummaryPrescription((DESTINATION)results);
                    }
                    else
                    {
                        var list = (QueryResult)results;
                        foreach (DESTINATION destination in list)
                            FillSummaryPrescription(destination);
                    }

                    SetDirty();
                    SummaryPrescriptionTextBox.RefreshData();
                    return;
                }
            }
            else
            {
                // Shown only when integration is off and the destination list is missing or empty.
                MessageBox.Show("Лист назначений пуст!");
            }
        }

        /// <summary>
        /// Appends one formatted block per destination to the prescription text, so selecting two
        /// destinations adds two blocks in selection order.
        /// </summary>
        private void FillSummaryPrescription(DESTINATION d)
        {
            StringBuilder s = new StringBuilder();
            // The placeholders are out of order: name, then the description in parentheses, then
            // "from" the short date, then the signature, e.g. "Назначение: Drug(daily) от
            // 01.02.2020 X".
            s.AppendLine(string.Format("Назначение: {0}({2}) от {1} {3}", d.Name.Value, d.DataAdd.Value.ToShortDateString(),
                d.Descr.Value, d.GetAttribute(DESTINATION.siaSigna)));
            s.AppendLine(string.Format("Выполнено: {0} дней", d.GetAttribute(DESTINATION.siaDoneDays)));
            s.AppendLine("Компоненты:");
            // Components without a C_MNN are skipped; each listed line shows the English name, the
            // Russian name in parentheses, then the dose.
            foreach (DESTINATION_COMPONENTS component in d.DestinationComponentss)
            {
                if (component.CMnn != null)
                {
                    s.AppendLine(string.Format("{0}({2}) {1}", component.CMnn.NameEng.Value, component.Dose.Value, component.CMnn.NameRus.Value));
                }
            }
            // A null field is set to empty first, so the += below has a value to append to.
            if (Epicris.SummaryPrescription.IsNull)
            {
                Epicris.SummaryPrescription.Value = string.Empty;
            }
            if (!string.IsNullOrEmpty(s.ToString()))
            {
                Epicris.SummaryPrescription.Value += s.ToString();
            }
        }

        private void ActiveCallButton_Click(object sender, EventArgs e)
        {
            // This control path is passed to the edit form for both new and existing active calls.
            var DispFControlPath = new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipHospitalisationActiveCall);

            if (Epicris.Movement.HospitalisationActiveCall == null)
            {
                // A new active call needs both a main diagnosis and a discharge date; if either is
                // missing, a message is shown and nothing is created.
                EPICRIS_DIAGNOSIS diagOsn = GetDiagOsn();
                if (diagOsn == null)
                {
                    MessageBox.Show("Не найден основной диагноз!", "Активный вызов",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (Epicris.DateEnd.IsNull)
                {
                    MessageBox.Show("Дата выписки не установлена!", "Активный вызов",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Loads the attributes MovementResultForm needs, then works on a clone, so
                // cancelling the edit form leaves Epicris unchanged.
                Epicris.FetchAttributes = MovementResultForm.GetInitAttributes(
                    new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent));
                Epicris.Fetch();
                HOSPITAL_SUMMARY_EPICRIS epicrisClone = (HOSPITAL_SUMMARY_EPICRIS)Epicris.Clone();
                REGISTRATION reg = TakeOverHospitalisationForm.GetRegistration(
                    epicrisClone.Movement.EmergencyEvent, false);

                // The call is added to the clone's emergency event collection and linked to the
                // cloned movement.
                HOSPITALISATION_ACTIVE_CALL hospitalisationActiveCall =
                    (HOSPITALISATION_ACTIVE_CALL)epicrisClone.Movement.EmergencyEvent.HospitalisationActiveCalls.AddNewChild();
                hospitalisationActiveCall.Movement = epicrisClone.Movement;
                hospitalisationActiveCall.ActiveCallType.Value = 2;
                // The posting date is the discharge date checked above.
                hospitalisationActiveCall.PostingDate.Value = epicrisClone.DateEnd.Value;

                PATIENT patient = (PATIENT)epicrisClone.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, 
                    EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
                MovementResultForm.Init(hospitalisationActiveCall, patient);

                hospitalisationActiveCall.Mkb.Value = diagOsn.Mkb.Value;
                hospitalisationActiveCall.Diagnosis.Value = diagOsn.Diagnosis.Value;
                hospitalisationActiveCall.DiagPost = diagOsn.Post;
                hospitalisationActiveCall.Post = epicrisClone.Post;
                hospitalisationActiveCall.LpuMain = LocalConfiguration.LpuMain;

                // With a registration found, the call gets its LPU, its branch through state,
                // division and branch, and its state number, with status flag 2 set; without one,
                // only flag 1 is set.
                if (reg != null)
                {
                    hospitalisationActiveCall.ActiveCallLpuMain = reg.LpuMain;
                    hospitalisationActiveCall.Branch =
                        (BRANCH)reg.GetAttribute(new Path(REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch));
                    hospitalisationActiveCall.StateNumber.Value = (reg.State.StateNumber.Value).ToString();
                    hospitalisationActiveCall.ActiveCallStatusFlag(1, false);
                    hospitalisationActiveCall.ActiveCallStatusFlag(2, true);
                }
                else
                {
                    hospitalisationActiveCall.ActiveCallStatusFlag(1, true);
                    hospitalisationActiveCall.ActiveCallStatusFlag(2, false);
                }

                hospitalisationActiveCall = OpenFormProcess.Run(hospitalisationActiveCall, true,
                    "HospitalActiveCall", this, DispFControlPath) as HOSPITALISATION_ACTIVE_CALL;
                // A null result means the form returned no call, so the clone and the new child
                // are dropped.
                if (hospitalisationActiveCall != null)
                {
                    // Overwrites Epicris with the clone, which carries the new active call; the
                    // edited flags mark the movement and emergency event fields as changed.
                    Epicris.MergeFrom(epicrisClone, MergeOverwriteMode.Overwrite);
                    Epicris.Fields[AMBULANCE_CARD_RECORD.sipMovement].WasEdited = true;
                    Epicris.Movement.Fields[MOVEMENT.sipEmergencyEvent].WasEdited = true;
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // An existing call is edited on a clone and merged back only when the form returns
                // it; unlike creation, this path does not call RefreshData.
                HOSPITALISATION_ACTIVE_CALL hospitalisationActiveCall =
                    (HOSPITALISATION_ACTIVE_CALL)Epicris.Movement.HospitalisationActiveCall.Clone();
                hospitalisationActiveCall = OpenFormProcess.Run(hospitalisationActiveCall, true,
                    "HospitalActiveCall", this, DispFControlPath) as HOSPITALISATION_ACTIVE_CALL;
                if (hospitalisationActiveCall != null)
                {
                    Epicris.Movement.HospitalisationActiveCall.MergeFrom(hospitalisationActiveCall, MergeOverwriteMode.Overwrite);
                    Epicris.Fields[AMBULANCE_CARD_RECORD.sipMovement].WasEdited = true;
                    Epicris.Movement.Fields[MOVEMENT.sipEmergencyEvent].WasEdited = true;
                    SetDirty();
                }
            }
        }

        private void DelActiveCallButton_Click(object sender, EventArgs e)
        {
            // Deletes only when a call exists and the user answers Yes.
            if (Epicris.Movement.HospitalisationActiveCall != null &&
                DialogResult.Yes == MessageBox.Show((IWin32Window)this, "Вы действительно хотите удалить актив из стационара?",
                    "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // A saved call is kept without any further message when CheckExistingSickCall
                // returns true for its id; a call that was never saved skips this check.
                if (!Epicris.Movement.HospitalisationActiveCall.IsNew
                    && TakeOverHospitalisationForm.CheckExistingSickCall(
                        Epicris.Movement.HospitalisationActiveCall.HospitalisationActiveCallID.Value))
                {
                    return;
                }
                Epicris.Movement.EmergencyEvent.HospitalisationActiveCalls.Remove(Epicris.Movement.HospitalisationActiveCall);
                Epicris.Fields[AMBULANCE_CARD_RECORD.sipMovement].WasEdited = true;
                Epicris.Movement.Fields[MOVEMENT.sipEmergencyEvent].WasEdited = true;
                SetDirty();
                RefreshData();
            }
        }

        private void changeStatusLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Does nothing without a selected file; otherwise it flips the file's Culled flag each
            // time the link is clicked.
            var file = FilesListView.SelectedObject as HOSPITAL_EPICRIS_FILE;
            if (file == null)
                return;
            file.Culled.Value = !file.Culled.Value;
            RefreshData();
            SetDirty();
        }

        private void showAllFilesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the form so the file list reflects the checkbox state.
            RefreshData();
        }
    }
}
