/*
 * Drives the editor for one PULMO_REGISTRY. CustomInitControls binds each designer control to a
 * path under the registry. RefreshData then enables, disables or locks those controls from the
 * client module flags, the local LPU, and whether an ambulance movement card exists. The event
 * handlers create or edit child objects: the ambulance card, the thrombolysis score, the pregnancy
 * risk assessment, the outcome, examinations, hospital cards and study records. Each works on a
 * clone or a fresh instance in a separate form and keeps the result only when that form returns an
 * object, then calls SetDirty. The attachment can come from a TFOMS lookup, from the patient's
 * registration or be set by hand, and each route recomputes the read-only state of the ambulance
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using VCLib;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;
using VCLib.SDProcessing;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;


namespace AKUZ.Client
{
    public partial class PulmoRegistryForm2 : PELVETECDataForm
	{
        /// <summary>
        /// The registry being edited, cast from the form's DataObjectAtPath. Every handler below
        /// goes through this cast, so the form must hold a PULMO_REGISTRY at its path.
        /// </summary>
        private PULMO_REGISTRY PulmoRegistry
        {
            get { return (PULMO_REGISTRY)DataObjectAtPath; }
        }

        public PulmoRegistryForm2()
        {
            // Builds the designer layout and wires the event handlers; data bindings are set
            // separately in CustomInitControls.
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control gets a data path relative to the registry and is then registered with
        /// Connect. Paths that start with silPulmoAmbulanceMovementCard reach into the optional
        /// ambulance movement card, which is why setAmbMoveCardEnabled disables those group boxes
        /// while the card is null.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.RecordDateVCLibDateBox.SetDataPath(PULMO_REGISTRY.siaRecordDate);
            // Connect follows every SetDataPath, so a control whose path is set but never
            // connected would not take part in the form's refresh cycle.
            this.Connect(this.RecordDateVCLibDateBox);

            this.LastNameDbcTextBox.SetDataPath(PULMO_REGISTRY.siaFIO);
            this.Connect(this.LastNameDbcTextBox);

            this.BirthDayVCLibDateBox.SetDataPath(PULMO_REGISTRY.siaBirthDay);
            this.Connect(this.BirthDayVCLibDateBox);

            this.PhoneNumberDbcTextBox.SetDataPath(PULMO_REGISTRY.siaPhoneNumber);
            this.Connect(this.PhoneNumberDbcTextBox);

            // Study records and hospital cards are list views over the registry's collections;
            // ToPath turns the single collection member into a path.
            this.PulmoRecordsDbcListView2.SetDataPath(PULMO_REGISTRY.sicPulmoRecords.ToPath());
            this.Connect(this.PulmoRecordsDbcListView2);

            this.CreatedPostVCLibLinkBox.SetDataPath(PULMO_REGISTRY.sipCreatedPost);
            this.Connect(this.CreatedPostVCLibLinkBox);

            this.NumberPelvetecNumBox.SetDataPath(PULMO_REGISTRY.siaNumber);
            this.Connect(this.NumberPelvetecNumBox);

            this.PulmoHospitalMovementCardsDbcListView2.SetDataPath(PULMO_REGISTRY.sicPulmoHospitalMovementCards.ToPath());
            this.Connect(this.PulmoHospitalMovementCardsDbcListView2);

            // From here on, most bindings go through the ambulance movement card, so their values
            // exist only once AmbCheckBox has created that card.
            this.DateVCLibDateBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaRecordDate));
            this.Connect(this.DateVCLibDateBox);

            this.IllnessDateVCLibDateBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaIllnessDate));
            this.Connect(this.IllnessDateVCLibDateBox);

            // The bit-list boxes store their ticks as one bit mask per attribute.
            // ConcomitantConditionsDbcBitCheckedListBox_OnEdited toggles single bits of this mask
            // directly.
            this.ConcomitantConditionsDbcBitCheckedListBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichConcomitantConditions));
            this.Connect(this.ConcomitantConditionsDbcBitCheckedListBox);

            this.PastIllnessesDbcBitCheckedListBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichPastIllnesses));
            this.Connect(this.PastIllnessesDbcBitCheckedListBox);

            this.DispDateVCLibDateBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaDispDate));
            this.Connect(this.DispDateVCLibDateBox);

            this.BodyMassIndexPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaBodyMassIndex));
            this.Connect(this.BodyMassIndexPELVETECNumBox);

            this.HeghtPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaHeght));
            this.Connect(this.HeghtPELVETECNumBox);

            this.WeightPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaWeight));
            this.Connect(this.WeightPELVETECNumBox);

            this.DrugsDbcBitCheckedListBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichDrugs));
            this.Connect(this.DrugsDbcBitCheckedListBox );

            this.AnotherDrugsDbcTextBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaAnotherDrugs));
            this.Connect(this.AnotherDrugsDbcTextBox);
            
            // The combo boxes below pick one value for an attribute of the card.
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichLowWeightHeparinsAnticoagulationTherapy));
            this.Connect(this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl);

            this.PulmoExaminationsDbcListView2.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sicPulmoExaminations));
            this.Connect(this.PulmoExaminationsDbcListView2);

            this.DirectedToRehabilitationDbcComboBoxTbl.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichDirectedToRehabilitation));
            this.Connect(this.DirectedToRehabilitationDbcComboBoxTbl);

            this.FibrinogenPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaFibrinogen));
            this.Connect(this.FibrinogenPELVETECNumBox);

            this.DDimerPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaDDimer));
            this.Connect(this.DDimerPELVETECNumBox);

            this.CReactiveProteinLevelPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaCReactiveProteinLevel));
            this.Connect(this.CReactiveProteinLevelPELVETECNumBox);

            this.PostVCLibLinkBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sipCreatedPost));
            this.Connect(this.PostVCLibLinkBox);

            this.ThrombolysisPointSumPELVETECNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaThrombolysisPointSum));
            this.Connect(this.ThrombolysisPointSumPELVETECNumBox);

            // The patient's registered LPU is searched by code or name and shown by its code. The
            // name text box is bound relative to the LPU chosen in the link box and is connected
            // to that box rather than to the form.
            this.LpuMainLinkBox.SetDataPath(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipRegistration).Append(REGISTRATION.sipLpuMain));
            this.LpuMainLinkBox.SetSearchPath(LPU_MAIN.siaCode.ToPath(), LPU_MAIN.siaName.ToPath());
            this.LpuMainLinkBox.DisplayLexem = LPU_MAIN.siaCode.ToPath();
            this.Connect(this.LpuMainLinkBox);
            this.LpuMainNameTextBox.SetDataPath(LPU_MAIN.siaName.ToPath());
            this.LpuMainLinkBox.Connect(this.LpuMainNameTextBox);
                
            this.StateLinkBox.SetDataPath(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipRegistration).Append(REGISTRATION.sipState));
            // Registers LpuMainLinkBox as a control that depends on the state through
            // STATE.sipLpuMain; the state itself is shown by its number.
            this.StateLinkBox.AddDependedControl(this.LpuMainLinkBox, STATE.sipLpuMain);
            this.StateLinkBox.DisplayLexem = STATE.siaStateNumber.ToPath();
            this.Connect(this.StateLinkBox);

            this.CardNumberTextBox.SetDataPath(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipRegistration).Append(REGISTRATION.siaCardNumber));
            this.Connect(this.CardNumberTextBox);

            this.AddressDbcTextBox.SetDataPath(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipAddressReal).Append(PATIENT_ADDRESS.siaAddress));
            this.Connect(this.AddressDbcTextBox);

            // The registry's own attachment is kept apart from the patient's registration LPU
            // above. Its candidate list is narrowed in LpuMainToVCLibLinkBox_OnSelecting.
            this.LpuMainToVCLibLinkBox.SetDataPath(PULMO_REGISTRY.sipLpuMain);
            this.Connect(this.LpuMainToVCLibLinkBox);

            // The gestational age, risk, course, delivery and pregnancy score boxes all live on
            // the card. The pregnancy-related ones are switched on and off by the
            // concomitant-conditions handler.
            this.GestationalAgeNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaGestationalAge));
            this.Connect(this.GestationalAgeNumBox);

            this.ThrombosisRiskComboBoxTbl.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichThrombosisRisk));
            this.Connect(this.ThrombosisRiskComboBoxTbl);

            this.DiseaseCourseComboBoxTbl.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sichDiseaseCourse));
            this.Connect(this.DiseaseCourseComboBoxTbl);

            this.DueDateDateBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaDueDate));
            this.Connect(this.DueDateDateBox);

            this.DeliveryTermNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaDeliveryTerm));
            this.Connect(this.DeliveryTermNumBox);

            this.EhrRusFrn430LinkBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sipEhrRusFrn430));
            this.Connect(this.EhrRusFrn430LinkBox);

            this.PointSumPregnantNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaPointSumPregnant));
            this.Connect(this.PointSumPregnantNumBox);

            // The consultation LPU lives on the registry itself, not on the card, yet it is
            // enabled and cleared together with the card's pregnancy fields.
            this.ConsultationLpuLinkBox.SetDataPath(PULMO_REGISTRY.sipConsultationLpu.ToPath());
            this.Connect(this.ConsultationLpuLinkBox);

            this.GestationalDaysNumBox.SetDataPath(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.siaGestationalAgeDays));
            this.Connect(this.GestationalDaysNumBox);
        }

        /// <summary>
        /// Adds attribute paths beyond those the bound controls need, so the handlers can read them
        /// directly. These cover IsFatherNameNull for the icon, the creators' posts used in rights
        /// checks, and the two score sums. They also cover the patient's names, documents, SNILS
        /// and doc-type alias that button1_Click sends to the TFOMS lookup.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // RefreshData reads IsFatherNameNull.Value without a null check, so the flag is
            // requested here.
            result.Add(PULMO_REGISTRY.siaIsFatherNameNull);
            result.Add(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sipCreatedPost));
            result.Add(PULMO_REGISTRY.silPulmoOutcome.Append(PULMO_OUTCOME.sipCreatedPost));
            // The registry reached back through the card supplies FIO and birthday to
            // fillThrombolysis.
            result.Add(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry).Append(PULMO_REGISTRY.siaFIO));
            result.Add(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry).Append(PULMO_REGISTRY.siaBirthDay));
            result.Add(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.sipPulmoRegistry).Append(PULMO_REGISTRY.siaIsFatherNameNull));
            // The thrombolysis point sum and the pregnancy risk sum are read when a score form
            // returns.
            result.Add(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.silThrombolysis).Append(THROMBOLYSIS.siaPointSum));
            result.Add(PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(PULMO_AMBULANCE_MOVEMENT_CARD.silPregnantRiskAssessment).Append(PREGNANT_RISK_ASSESSMENT.siaSumOfAllDiseases));

            result.Add(PULMO_REGISTRY.sicPulmoRecords.Append(PULMO_RECORD.sipCreatedPost));
            // StepAs narrows the study records to the CT type so each CT's hospital card link is
            // loaded. PulmoComputerTomographysDbcListView2_OnDel reads that link to unlink a
            // deleted CT from its card.
            result.Add(PULMO_REGISTRY.sicPulmoRecords.Append(new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY")).Append(PULMO_COMPUTER_TOMOGRAPHY.sipPulmoHospitalMovementCard));

            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipAmbulanceCard));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipRegistration).Append(REGISTRATION.sipLpuMain));
            // Sex is copied into the thrombolysis score and compared in
            // ConcomitantConditionsDbcBitCheckedListBox_OnEdited.
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipSex));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.siaLastName));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.siaFirstName));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.siaFatherName));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.siaBirthday));
            // The remaining patient fields feed the ImportPatientPolisysProcess call in
            // button1_Click.
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.sichSpecialCase));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.siaDocSeries));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.siaDocNumber));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipSNILS).Append(SNILS.siaSnils));
            result.Add(PULMO_REGISTRY.sipPatient.Append(PATIENT.sipDocType).Append(ENUMS.siaAlias));
            return result;
        }

        
        
        /// <summary>
        /// Sets the enabled and read-only state of the card controls before the base refresh. The
        /// list views' ForceReadOnly flags are applied only after base.RefreshData.
        /// </summary>
        public override void RefreshData()
        {
            // flag is true when the ambulance part must be read-only. That is the case when the
            // user is not an admin and the module is not ambulance, or the local LPU or the
            // registry's attachment is missing, or the two differ. Example: an ambulance user
            // whose LocalConfiguration.LpuMain equals PulmoRegistry.LpuMain gets false and may
            // edit.
            bool flag = !PulmoClientModule.IsAdmin &&
                    (!PulmoClientModule.IsAmbulance || (AKUZ.Entities.LocalConfiguration.LpuMain == null || this.PulmoRegistry.LpuMain == null || !BaseObject.Equals(this.PulmoRegistry.LpuMain, AKUZ.Entities.LocalConfiguration.LpuMain)));

            if (PulmoRegistry.PulmoAmbulanceMovementCard != null)
            {
                // Setting Checked raises AmbCheckBox_CheckedChanged, which does nothing here
                // because the card already exists and the box is checked.
                this.AmbCheckBox.Checked = true;
                // The delivery group follows WasPregnant. The pregnancy inputs are only switched
                // on here, when IsPregnant holds; switching them off is done in
                // ConcomitantConditionsDbcBitCheckedListBox_OnEdited.
                this.GestationalGroupBox.Enabled = PulmoRegistry.PulmoAmbulanceMovementCard.WasPregnant;
                if (PulmoRegistry.PulmoAmbulanceMovementCard.IsPregnant)
                {
                    this.GestationalDaysNumBox.Enabled = true;
                    this.GestationalAgeNumBox.Enabled = true;
                    this.PointSumPregnantNumBox.Enabled = true;
                    this.PregnantRiskAssessmentLinkLabel.Enabled = true;
                    this.ConsultationLpuLinkBox.Enabled = true;
                }
                this.FillLinkLabel.Text = PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis != null ? "\u00A0\u00A0открыть\u00A0\u00A0" : "заполнить";
                this.PregnantRiskAssessmentLinkLabel.Text = PulmoRegistry.PulmoAmbulanceMovementCard.PregnantRiskAssessment != null ? "\u00A0\u00A0открыть\u00A0\u00A0" : "заполнить";
                // Locks or unlocks the card inputs with the rights flag computed above.
                setAmbMoveCardReadOnly(flag);
            }
            else
            {
                // Without a card only the checkbox matters: a user without edit rights cannot
                // create one.
                this.AmbCheckBox.Enabled= !flag;
            }
            // The group boxes follow whether the card exists, whichever branch ran above.
            setAmbMoveCardEnabled();

            // The outcome can be removed only when one exists and the module is ambulance or
            // hospital. The main button stays enabled whenever an outcome exists, so other modules
            // can still open it, and it shows the ok image once an outcome is set.
            this.PulmoOutcomeDelButton.Enabled = this.PulmoRegistry.PulmoOutcome != null &&
                                      (PulmoClientModule.IsAmbulance || PulmoClientModule.IsHospital);
            this.PulmoOutcomeGlassButton.Image = PulmoRegistry.PulmoOutcome != null ? Properties.Resources.ok : null;
            this.PulmoOutcomeGlassButton.Enabled = this.PulmoRegistry.PulmoOutcome != null ||
                                         PulmoClientModule.IsAmbulance || PulmoClientModule.IsHospital;
            // Shows the warning icon when the registry is flagged as having no father name.
            this.FatherNameIcon.Visible = this.PulmoRegistry.IsFatherNameNull.Value;
                
            base.RefreshData();

            // Study records are editable in the KT and ambulance modules, hospital cards only in
            // the hospital module.
            this.PulmoRecordsDbcListView2.ForceReadOnly = !(PulmoClientModule.IsKT || PulmoClientModule.IsAmbulance);
            this.PulmoHospitalMovementCardsDbcListView2.ForceReadOnly = !PulmoClientModule.IsHospital;
        }

        #region Events

        /// <summary>
        /// Checking the box when there is no card creates a PULMO_AMBULANCE_MOVEMENT_CARD in the
        /// registry's apartment, links it both ways and refreshes. Unchecking it when a card exists
        /// drops the card's thrombolysis score and then the card. The other two combinations are
        /// left alone, which keeps the Checked assignment in RefreshData from looping back here.
        /// </summary>
        private void AmbCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.PulmoRegistry.PulmoAmbulanceMovementCard == null)
            {
                if (this.AmbCheckBox.Checked)
                {
                    // Создаем и заполняем карты скорой помощи
                    PULMO_AMBULANCE_MOVEMENT_CARD pulmoAmbulanceMovementCard =
                        (PULMO_AMBULANCE_MOVEMENT_CARD)
                        this.PulmoRegistry.Apartment.GetInstance(
                            "AKUZ.PULMO_AMBULANCE_MOVEMENT_CARD", true);
                    // Both sides of the link are set: the card points to the registry and the
                    // registry to the card.
                    pulmoAmbulanceMovementCard.PulmoRegistry = this.PulmoRegistry;
                    this.PulmoRegistry.PulmoAmbulanceMovementCard = pulmoAmbulanceMovementCard;
                    // SetDirty marks unsaved changes, and RefreshData enables the card's group
                    // boxes and applies the rights flag.
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else if (!this.AmbCheckBox.Checked)
            {
                // The thrombolysis link is cleared before the card itself is dropped from the
                // registry.
                PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis = null;
                PulmoRegistry.PulmoAmbulanceMovementCard = null;
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Opens the thrombolysis score form. An existing score is edited as a clone and merged
        /// back on OK, and its sum overwrites the card's point sum. A new score is created and
        /// attached only when the form returns it; it then fills the point sum and the risk only
        /// where those are still empty. A cancelled form returns null and changes nothing.
        /// </summary>
        private void FillLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Editing a clone leaves the stored score untouched if the form is cancelled.
            if (this.PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis != null)
            {
                THROMBOLYSIS thrombolysis =
                    (THROMBOLYSIS) this.PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis.Clone();
                // Only the ambulance module may edit an existing score; the new-score branch
                // passes no read-only flag.
                bool readOnly = !PulmoClientModule.IsAmbulance;
                // The clone is refilled from the current card data before display, so later
                // changes to weight, height or date are shown in it.
                fillThrombolysis(thrombolysis);

                thrombolysis = PriteTra.Processes.UI.OpenFormProcess.Run(thrombolysis, true, "Pulmology", this,
                                   PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(
                                       PULMO_AMBULANCE_MOVEMENT_CARD.silThrombolysis), readOnly) as
                               THROMBOLYSIS;
                if (thrombolysis != null)
                {
                    // Overwrite copies the edited values onto the stored score object in place, so
                    // the card keeps the same THROMBOLYSIS instance.
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis.MergeFrom(thrombolysis,
                                                                                         MergeOverwriteMode
                                                                                             .
                                                                                             Overwrite);
                    // The card's point sum is replaced every time an existing score is saved,
                    // unlike the new-score branch, which fills it only when empty.
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombolysisPointSum.Value =
                        (int)
                        thrombolysis.GetAttribute(THROMBOLYSIS.siaPointSum);

                    this.SetDirty();
                    // Only the point-sum box is redrawn; the risk combo is not recalculated for an
                    // edited score.
                    this.ThrombolysisPointSumPELVETECNumBox.RefreshData();
                }
            }
            else
            {
                // The new score is created in the card's apartment and linked back to the card
                // before the form opens.
                THROMBOLYSIS thrombolysis =
                    (THROMBOLYSIS)
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.Apartment.GetInstance(
                        "AKUZ.THROMBOLYSIS", true);
                thrombolysis.PulmoAmbulanceMovementCard = this.PulmoRegistry.PulmoAmbulanceMovementCard;
                fillThrombolysis(thrombolysis);

                thrombolysis = PriteTra.Processes.UI.OpenFormProcess.Run(thrombolysis, true, "Pulmology", this,
                                                 PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(
                                                     PULMO_AMBULANCE_MOVEMENT_CARD.silThrombolysis)) as
                               THROMBOLYSIS;
                if (thrombolysis != null)
                {
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis = thrombolysis;
                    FillLinkLabel.Text = "\u00A0\u00A0открыть\u00A0\u00A0";
                    // The sum sets the risk only when no risk has been chosen yet. Below 3 gives
                    // 0, 3 or 4 gives 1, and 5 or more gives 2. Example: a sum of 4 fails both sum
                    // < 3 and sum >= 5, so the risk becomes 1.
                    int sum = (int) thrombolysis.GetAttribute(THROMBOLYSIS.siaPointSum);
                    // A point sum entered by hand is kept; only an empty one is filled from the
                    // score.
                    if (this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombolysisPointSum.IsNull)
                    {
                        this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombolysisPointSum.Value = sum;
                    }
                    if (this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombosisRisk.IsNull)
                    {
                        if (sum < 3)
                            this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombosisRisk.Value = 0;
                        else if (sum >= 5)
                            this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombosisRisk.Value = 2;
                        else
                            this.PulmoRegistry.PulmoAmbulanceMovementCard.ThrombosisRisk.Value = 1;
                    }
                    this.SetDirty();
                    // Both bound controls are redrawn because either value may have just been set.
                    this.ThrombosisRiskComboBoxTbl.RefreshData();
                    this.ThrombolysisPointSumPELVETECNumBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Copies patient and card data into a score before its form opens. Fields that are null on
        /// the card leave the score's value as it was, while FIO and sex are copied
        /// unconditionally.
        /// </summary>
        private void fillThrombolysis(THROMBOLYSIS obj)
        {
            if (!this.PulmoRegistry.PulmoAmbulanceMovementCard.Weight.IsNull)
            {
                obj.Weight.Value = this.PulmoRegistry.PulmoAmbulanceMovementCard.Weight.Value;
            }
            if (!this.PulmoRegistry.PulmoAmbulanceMovementCard.Heght.IsNull)
            {
                // The card keeps height in metres (its box allows 1 to 3 next to an "м" label),
                // and the score receives it multiplied by 100. Example: 1.75 becomes 175.
                obj.Height.Value = this.PulmoRegistry.PulmoAmbulanceMovementCard.Heght.Value*100;
            }
            // Age is set only when the registry has a birthday, against today's date from
            // LocalConfiguration.
            if (!this.PulmoRegistry.PulmoAmbulanceMovementCard.PulmoRegistry.BirthDay.IsNull)
            {
                obj.Age.Value =
                    U.GetDateTimeDiff(DatePartEnum.Year,
                                      this.PulmoRegistry.PulmoAmbulanceMovementCard.PulmoRegistry.BirthDay.Date,
                                      LocalConfiguration.GetDateTime().Date);
            }
            obj.FIO.Value =
                this.PulmoRegistry.PulmoAmbulanceMovementCard.PulmoRegistry.GetAttributeAsString(
                    PULMO_REGISTRY.siaFIO);
            obj.Sex = this.PulmoRegistry.Patient.Sex;
            if (!this.PulmoRegistry.PulmoAmbulanceMovementCard.RecordDate.IsNull)
            {
                obj.Date.Value = this.PulmoRegistry.PulmoAmbulanceMovementCard.RecordDate.Value;
            }
            // The card's creating post, when set, becomes the score's post.
            if (this.PulmoRegistry.PulmoAmbulanceMovementCard.CreatedPost != null)
            {
                obj.Post = this.PulmoRegistry.PulmoAmbulanceMovementCard.CreatedPost;
            }
        }

        /// <summary>
        /// Shared by the weight and height boxes: recomputes the body mass index as weight /
        /// height² whenever both values are present. Example: 70 kg and 1.75 m give 70 / 3.0625 ≈
        /// 22.86. If either value is empty the old index is kept, and the box is redrawn in both
        /// cases.
        /// </summary>
        private void BodyMass_OnEdited(object sender, EventArgs e)
        {
            if (!this.PulmoRegistry.PulmoAmbulanceMovementCard.Weight.IsNull &&
                !this.PulmoRegistry.PulmoAmbulanceMovementCard.Heght.IsNull)
            {
                this.PulmoRegistry.PulmoAmbulanceMovementCard.BodyMassIndex.Value =
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.Weight.Value /
                    (this.PulmoRegistry.PulmoAmbulanceMovementCard.Heght.Value*
                     this.PulmoRegistry.PulmoAmbulanceMovementCard.Heght.Value);
            }
            this.BodyMassIndexPELVETECNumBox.RefreshData();
        }


        /// <summary>
        /// Enables the free-text drug box when the card's AnotherDrug flag is set. When the flag
        /// clears, the stored text is nulled and the box disabled. The Enabled checks make each
        /// action run only when the state changes, not on every tick in the list.
        /// </summary>
        private void DrugsDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
        {
            if (this.PulmoRegistry.PulmoAmbulanceMovementCard.AnotherDrug)
            {
                if (!this.AnotherDrugsDbcTextBox.Enabled)
                {
                    this.AnotherDrugsDbcTextBox.Enabled = true;
                }
            }
            else
            {
                if(this.AnotherDrugsDbcTextBox.Enabled)
                {
                    // Nulls the saved text so it does not outlive the unticked option.
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.AnotherDrugs.IsNull = true;
                    this.AnotherDrugsDbcTextBox.Enabled = false;
                    this.AnotherDrugsDbcTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Keeps the pregnancy inputs and the delivery group in step with IsPregnant and
        /// WasPregnant after a tick in the concomitant-conditions list. The current Enabled state
        /// of GestationalAgeNumBox and GestationalGroupBox serves as the previous state, so work is
        /// done only on a change. For a patient whose sex equals enumHolder["Sex", 1], the matching
        /// bit of the stored mask is toggled back and the list redrawn instead of enabling the
        /// fields.
        /// </summary>
        private void ConcomitantConditionsDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
        {
            // The EnumHolder is fetched from the form's components to get the Sex value to compare
            // against.
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);
            if (PulmoRegistry.PulmoAmbulanceMovementCard.IsPregnant)
            {
                if (!this.GestationalAgeNumBox.Enabled)
                {
                    if (PulmoRegistry.Patient.Sex.EqualsTo(enumHolder["Sex", 1]))
                    {
                        // XOR toggles only bit 0x80 of ConcomitantConditions. Example: a mask of
                        // 0x81 becomes 0x01, and the list is redrawn to show the change.
                        PulmoRegistry.PulmoAmbulanceMovementCard.ConcomitantConditions.Value ^= 0x00000080;
                        this.ConcomitantConditionsDbcBitCheckedListBox.RefreshData();
                    }
                    else
                    {
                        // For other patients the five pregnancy controls are enabled together,
                        // matching the IsPregnant block in RefreshData.
                        this.GestationalDaysNumBox.Enabled = true;
                        this.GestationalAgeNumBox.Enabled = true;
                        this.PointSumPregnantNumBox.Enabled = true;
                        this.PregnantRiskAssessmentLinkLabel.Enabled = true;
                        this.ConsultationLpuLinkBox.Enabled = true;
                    }
                }
            }
            else
            {
                // Turning pregnancy off disables the inputs and nulls their stored values, the
                // consultation LPU and the risk assessment. It then resets the link text and
                // redraws the boxes, so no hidden value stays on the card.
                if (this.GestationalAgeNumBox.Enabled)
                {
                    this.GestationalDaysNumBox.Enabled = false;
                    this.GestationalAgeNumBox.Enabled = false;
                    this.PointSumPregnantNumBox.Enabled = false;
                    this.PregnantRiskAssessmentLinkLabel.Enabled = false;
                    this.ConsultationLpuLinkBox.Enabled = false;

                    PulmoRegistry.PulmoAmbulanceMovementCard.GestationalAge.IsNull = true;
                    PulmoRegistry.PulmoAmbulanceMovementCard.GestationalAgeDays.IsNull = true;
                    PulmoRegistry.PulmoAmbulanceMovementCard.PointSumPregnant.IsNull = true;
                    // ConsultationLpu is a registry field, cleared here together with the card's
                    // pregnancy data.
                    PulmoRegistry.ConsultationLpu = null;
                    PulmoRegistry.PulmoAmbulanceMovementCard.PregnantRiskAssessment = null;
                    PregnantRiskAssessmentLinkLabel.Text = "заполнить";
                    GestationalAgeNumBox.RefreshData();
                    GestationalDaysNumBox.RefreshData();
                    PointSumPregnantNumBox.RefreshData();
                    ConsultationLpuLinkBox.RefreshData();
                }
            }
            // The same transition logic repeats for WasPregnant and the delivery group.
            if (PulmoRegistry.PulmoAmbulanceMovementCard.WasPregnant)
            {
                if (!this.GestationalGroupBox.Enabled)
                {
                    if (PulmoRegistry.Patient.Sex.EqualsTo(enumHolder["Sex", 1]))
                    {
                        // The same toggle as above for bit 0x100. Example: 0x180 becomes 0x080.
                        PulmoRegistry.PulmoAmbulanceMovementCard.ConcomitantConditions.Value ^= 0x00000100;
                        this.ConcomitantConditionsDbcBitCheckedListBox.RefreshData();
                    }
                    else
                    {
                        this.GestationalGroupBox.Enabled = true;
                    }
                }
            }
            else
            {
                // Leaving WasPregnant disables the delivery group and clears the due date, the
                // delivery term and the EhrRusFrn430 link, then redraws those three controls.
                if (this.GestationalGroupBox.Enabled)
                {
                    this.GestationalGroupBox.Enabled = false;
                    
                    PulmoRegistry.PulmoAmbulanceMovementCard.DueDate.IsNull = true;
                    PulmoRegistry.PulmoAmbulanceMovementCard.DeliveryTerm.IsNull = true;
                    PulmoRegistry.PulmoAmbulanceMovementCard.EhrRusFrn430 = null;
                    this.DueDateDateBox.RefreshData();
                    this.DeliveryTermNumBox.RefreshData();
                    this.EhrRusFrn430LinkBox.RefreshData();
                }
            }
        }
            
        /// <summary>
        /// Enables the card's group boxes only while a card exists; the other-drug box also follows
        /// AnotherDrug. With no card the boxes are disabled, which also disables every control
        /// inside them.
        /// </summary>
        private void setAmbMoveCardEnabled()
        {

            if (this.PulmoRegistry.PulmoAmbulanceMovementCard != null)
            {
                this.BaseDataGroupBox.Enabled = true;
                this.StateGroupBox.Enabled = true;
                this.PastIllnessesGroupBox.Enabled = true;
                this.ConcomitantConditionsGroupBox.Enabled = true;
                this.DrugsGroupBox.Enabled = true;
                this.PulmoExaminationsGroupBox.Enabled = true;
                this.AnotherDrugsDbcTextBox.Enabled = PulmoRegistry.PulmoAmbulanceMovementCard.AnotherDrug;
            }
            else
            {
                this.BaseDataGroupBox.Enabled = false;
                this.StateGroupBox.Enabled = false;
                this.PastIllnessesGroupBox.Enabled = false;
                this.ConcomitantConditionsGroupBox.Enabled = false;
                this.DrugsGroupBox.Enabled = false;
                this.PulmoExaminationsGroupBox.Enabled = false;
            }
        }

        /// <summary>
        /// Applies one read-only flag to the card inputs, the AmbCheckBox and the thrombolysis
        /// link, then redraws each bound control with the new state. It is called from RefreshData
        /// and whenever the attachment changes through the TFOMS lookup, the registration or manual
        /// editing.
        /// </summary>
        private void setAmbMoveCardReadOnly(bool readOnly)
        {
            this.AmbCheckBox.Enabled = !readOnly;
            this.FillLinkLabel.Enabled = !readOnly;
            this.PastIllnessesDbcBitCheckedListBox.ForceReadOnly = readOnly;
            this.PulmoExaminationsDbcListView2.ForceReadOnly = readOnly;
            this.DateVCLibDateBox.ForceReadOnly = readOnly;
            this.DrugsDbcBitCheckedListBox.ForceReadOnly = readOnly;
            this.ConcomitantConditionsDbcBitCheckedListBox.ForceReadOnly = readOnly;
            this.PostVCLibLinkBox.ForceReadOnly = readOnly;
            this.AnotherDrugsDbcTextBox.ForceReadOnly = readOnly;
            this.IllnessDateVCLibDateBox.ForceReadOnly = readOnly;
            this.CReactiveProteinLevelPELVETECNumBox.ForceReadOnly = readOnly;
            this.DDimerPELVETECNumBox.ForceReadOnly = readOnly;
            this.FibrinogenPELVETECNumBox.ForceReadOnly = readOnly;
            this.ThrombolysisPointSumPELVETECNumBox.ForceReadOnly = readOnly;
            this.DirectedToRehabilitationDbcComboBoxTbl.ForceReadOnly = readOnly;
            this.DispDateVCLibDateBox.ForceReadOnly = readOnly;
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.ForceReadOnly = readOnly;
            this.BodyMassIndexPELVETECNumBox.ForceReadOnly = readOnly;
            this.WeightPELVETECNumBox.ForceReadOnly = readOnly;
            this.HeghtPELVETECNumBox.ForceReadOnly = readOnly;
            // Each control is refreshed after its flag is set so the displayed state matches the
            // new ForceReadOnly.
            this.PastIllnessesDbcBitCheckedListBox.RefreshData();
            this.PulmoExaminationsDbcListView2.RefreshData();
            this.DateVCLibDateBox.RefreshData();
            this.DrugsDbcBitCheckedListBox.RefreshData();
            this.ConcomitantConditionsDbcBitCheckedListBox.RefreshData();
            this.PostVCLibLinkBox.RefreshData();
            this.AnotherDrugsDbcTextBox.RefreshData();
            this.IllnessDateVCLibDateBox.RefreshData();
            this.CReactiveProteinLevelPELVETECNumBox.RefreshData();
            this.DDimerPELVETECNumBox.RefreshData();
            this.FibrinogenPELVETECNumBox.RefreshData();
            this.ThrombolysisPointSumPELVETECNumBox.RefreshData();
            this.DirectedToRehabilitationDbcComboBoxTbl.RefreshData();
            this.DispDateVCLibDateBox.RefreshData();
            this.LowWeightHeparinsAnticoagulationTherapyDbcComboBoxTbl.RefreshData();
            this.BodyMassIndexPELVETECNumBox.RefreshData();
            this.WeightPELVETECNumBox.RefreshData();
            this.HeghtPELVETECNumBox.RefreshData();
        }

        /// <summary>
        /// Opens the selected examination as a clone and hands the edited copy back through
        /// e.DataObjects; a cancelled form adds nothing. Because &amp;&amp; binds tighter than ||,
        /// a non-admin gets read-only in three cases. These are: the module is not ambulance, no
        /// current post is set, or neither the examination's creating post nor its user matches the
        /// current ones.
        /// </summary>
        private void PulmoExaminationsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            PULMO_EXAMINATION obj = (PULMO_EXAMINATION)this.PulmoExaminationsDbcListView2.SelectedObject;
            bool readOnly = !PulmoClientModule.IsAdmin && (!PulmoClientModule.IsAmbulance || 
                AKUZ.Entities.LocalConfiguration.CurrentPost == null || 
                !BaseObject.Equals(obj.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost) && 
                !BaseObject.Equals(obj.User, AKUZ.Entities.LocalConfiguration.CurrentUser));

            // The form edits a clone, so the stored examination stays unchanged until the list
            // view takes the returned copy.
            PULMO_EXAMINATION pulmoExamination = (PULMO_EXAMINATION) obj.Clone();
            pulmoExamination = OpenFormProcess.Run(pulmoExamination, true, this.Context, this, this.PulmoExaminationsDbcListView2.DataPath, readOnly) as PULMO_EXAMINATION;

            if (pulmoExamination != null)
            {
                e.DataObjects.Add(pulmoExamination);
            }
        }

        private void PulmoExaminationsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Handled starts false and is set true only when the rights check fails; the message
            // says the examination was created by another user.
            e.Handled = false;
            PULMO_EXAMINATION obj = (PULMO_EXAMINATION)this.PulmoExaminationsDbcListView2.SelectedObject;
            if (!PulmoClientModule.IsAdmin)
            {
                if (!PulmoClientModule.IsAmbulance ||
                    AKUZ.Entities.LocalConfiguration.CurrentPost == null || !BaseObject.Equals(obj.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost) && 
                    !BaseObject.Equals(obj.User, AKUZ.Entities.LocalConfiguration.CurrentUser))
                {
                    MessageBox.Show("Недостаточно прав для удаления, осмотр создан другим пользователем", "Недостаточно прав");
                    e.Handled = true;
                }
            }
        }
        
        /// <summary>
        /// Redraws the study records list after the hospital card list is edited, because CT
        /// records hold links to hospital cards.
        /// </summary>
        private void PulmoHospitalMovementCardsDbcListView2_OnEdited(object sender, EventArgs e)
        {
            PulmoRecordsDbcListView2.RefreshData();
        }
       

        /// <summary>
        /// Uses the same clone-and-return steps as examinations, with the hospital module as the
        /// required module.
        /// </summary>
        private void PulmoHospitalMovementCardsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            PULMO_HOSPITAL_MOVEMENT_CARD obj = (PULMO_HOSPITAL_MOVEMENT_CARD)this.PulmoHospitalMovementCardsDbcListView2.SelectedObject;
            bool readOnly = !PulmoClientModule.IsAdmin && (!PulmoClientModule.IsHospital ||
                AKUZ.Entities.LocalConfiguration.CurrentPost == null ||
                !BaseObject.Equals(obj.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost) &&
                !BaseObject.Equals(obj.User, AKUZ.Entities.LocalConfiguration.CurrentUser));

            PULMO_HOSPITAL_MOVEMENT_CARD pulmoHospitalMovementCard = (PULMO_HOSPITAL_MOVEMENT_CARD)obj.Clone();
            pulmoHospitalMovementCard = OpenFormProcess.Run(pulmoHospitalMovementCard, true, this.Context, this, this.PulmoHospitalMovementCardsDbcListView2.DataPath, readOnly) 
                as PULMO_HOSPITAL_MOVEMENT_CARD;

            if (pulmoHospitalMovementCard != null)
            {
                e.DataObjects.Add(pulmoHospitalMovementCard);
            }
        }

        /// <summary>
        /// Non-admins outside the hospital module, or whose post and user both differ from the
        /// card's creator, get a message and nothing is removed. After confirmation every CT
        /// pointing at the card is unlinked and the card is removed from the registry. The records
        /// list is then redrawn because those CTs lost their link.
        /// </summary>
        private void PulmoHospitalMovementCardsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            PULMO_HOSPITAL_MOVEMENT_CARD obj = (PULMO_HOSPITAL_MOVEMENT_CARD)this.PulmoHospitalMovementCardsDbcListView2.SelectedObject;
            if (!PulmoClientModule.IsAdmin)
            {
                if (!PulmoClientModule.IsHospital ||
                    AKUZ.Entities.LocalConfiguration.CurrentPost == null || !BaseObject.Equals(obj.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost) &&
                    !BaseObject.Equals(obj.User, AKUZ.Entities.LocalConfiguration.CurrentUser))
                {
                    MessageBox.Show("Недостаточно прав для удаления, осмотр создан другим пользователем", "Недостаточно прав");
                    return;
                }
            }
            if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Unlinking the CTs first keeps the study records without a reference to a removed
                // card.
                foreach (PULMO_COMPUTER_TOMOGRAPHY pulmoComputerTomography in obj.PulmoComputerTomographys)
                {
                    pulmoComputerTomography.PulmoHospitalMovementCard = null;
                }
                this.PulmoRegistry.PulmoHospitalMovementCards.Remove(obj);
                this.PulmoRecordsDbcListView2.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Study records open for editing in the KT or ambulance module when the record's
        /// CreatedPost or Users matches the current post or user; admins can always edit.
        /// </summary>
        private void PulmoComputerTomographysDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            PULMO_RECORD obj = (PULMO_RECORD)this.PulmoRecordsDbcListView2.SelectedObject;
            bool readOnly = !PulmoClientModule.IsAdmin && (!PulmoClientModule.IsAmbulance && !PulmoClientModule.IsKT ||
                AKUZ.Entities.LocalConfiguration.CurrentPost == null ||
                !BaseObject.Equals(obj.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost) &&
                !BaseObject.Equals(obj.Users, AKUZ.Entities.LocalConfiguration.CurrentUser));

            PULMO_RECORD pulmoComputerTomography = (PULMO_RECORD)obj.Clone();
            pulmoComputerTomography = OpenFormProcess.Run(pulmoComputerTomography, true, this.Context, this, this.PulmoRecordsDbcListView2.DataPath, readOnly)
                as PULMO_RECORD;

            if (pulmoComputerTomography != null)
            {
                e.DataObjects.Add(pulmoComputerTomography);
            }
        }

        /// <summary>
        /// Deleting a CT also removes it from its hospital card's collection, so the card keeps no
        /// reference to the removed record. Other record types are removed from the registry only.
        /// </summary>
        private void PulmoComputerTomographysDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            PULMO_RECORD obj = (PULMO_RECORD)this.PulmoRecordsDbcListView2.SelectedObject;
            if (!PulmoClientModule.IsAdmin)
            {
                if (!PulmoClientModule.IsAmbulance && !PulmoClientModule.IsKT || 
                    (AKUZ.Entities.LocalConfiguration.CurrentPost == null || 
                    !BaseObject.Equals(obj.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost) && 
                    !BaseObject.Equals(obj.Users, AKUZ.Entities.LocalConfiguration.CurrentUser)))
                {
                    MessageBox.Show("Недостаточно прав для удаления, данные о КТ внесены другим пользователем", "Недостаточно прав");
                    return;
                }
            }
            if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The as cast yields null for records that are not CTs, which skips the hospital
                // card step.
                PULMO_COMPUTER_TOMOGRAPHY pulmoComputerTomography = obj as PULMO_COMPUTER_TOMOGRAPHY;
                if (pulmoComputerTomography!=null && pulmoComputerTomography.PulmoHospitalMovementCard != null)
                {
                    pulmoComputerTomography.PulmoHospitalMovementCard.PulmoComputerTomographys.Remove(
                        pulmoComputerTomography);
                }
                this.PulmoRegistry.PulmoRecords.Remove(obj);
                this.PulmoRecordsDbcListView2.RefreshData();
                this.SetDirty();
            }
        }
        
        /// <summary>
        /// Edits the exclusion outcome. An existing outcome is cloned, edited and merged back. A
        /// new one is created in the registry's apartment, linked to the registry and assigned only
        /// if the form returns it. RefreshData then updates the ok image and the delete button.
        /// </summary>
        private void PulmoOutcomeGlassButton_Click(object sender, EventArgs e)
        {
            if (this.PulmoRegistry.PulmoOutcome != null)
            {
                PULMO_OUTCOME pulmoOutcome = (PULMO_OUTCOME) this.PulmoRegistry.PulmoOutcome.Clone();
                // Read-only is false when the client is both ambulance and hospital, or when the
                // current post created the outcome.
                bool readOnly = (!PulmoClientModule.IsAmbulance || !PulmoClientModule.IsHospital) && 
                                    (AKUZ.Entities.LocalConfiguration.CurrentPost == null ||
                                    !BaseObject.Equals(this.PulmoRegistry.PulmoOutcome.CreatedPost, AKUZ.Entities.LocalConfiguration.CurrentPost));
                pulmoOutcome = PriteTra.Processes.UI.OpenFormProcess.Run(pulmoOutcome, true, "Pulmology", this,
                                                                 PULMO_REGISTRY.silPulmoOutcome, readOnly) as
                               PULMO_OUTCOME;
                if (pulmoOutcome != null)
                {
                    // Overwrite updates the stored outcome in place instead of replacing the
                    // object.
                    this.PulmoRegistry.PulmoOutcome.MergeFrom(pulmoOutcome,
                                                              MergeOverwriteMode.
                                                                  Overwrite);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                PULMO_OUTCOME pulmoOutcome =
                    (PULMO_OUTCOME) this.PulmoRegistry.Apartment.GetInstance("AKUZ.PULMO_OUTCOME", true);
                pulmoOutcome.PulmoRegistry = this.PulmoRegistry;
                pulmoOutcome = PriteTra.Processes.UI.OpenFormProcess.Run(pulmoOutcome, true, "Pulmology", this,
                                                                 PULMO_REGISTRY.silPulmoOutcome) as
                               PULMO_OUTCOME;
                if (pulmoOutcome != null)
                {
                    this.PulmoRegistry.PulmoOutcome = pulmoOutcome;

                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Drops the outcome without confirmation; RefreshData then disables this button and clears
        /// the image.
        /// </summary>
        private void PulmoOutcomeDelButton_Click(object sender, EventArgs e)
        {
            this.PulmoRegistry.PulmoOutcome = null;
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Before the picker opens, limits the choice to LPUs that are already added and not yet
        /// removed as of today: DateAdd &lt;= today and (DateRemove is null or DateRemove &gt;
        /// today). Example: an LPU removed today fails the strict Greater test and is hidden.
        /// </summary>
        private void LpuMainToVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();

            criteria.Add(new Criterion(LPU_MAIN.siaDateAdd.ToPath(), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
            // The two removal-date tests are combined with Or and then added to the outer
            // criteria, which also holds the DateAdd test.
            Criteria subCriteria = new Criteria(ConditionType.Or);
            subCriteria.Add(new Criterion(LPU_MAIN.siaDateRemove.ToPath(), new ConstOperand(null)));
            subCriteria.Add(new Criterion(LPU_MAIN.siaDateRemove.ToPath(), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater));
            criteria.Add(subCriteria);

            LpuMainToVCLibLinkBox.HiddenFilter = criteria;
        }

        /// <summary>
        /// Looks up the patient's attachment with TFOMS through ImportPatientPolisysProcess and
        /// stores the matching LPU as the registry's attachment. A string result is a message to
        /// show. A list of Hashtables is scanned, but every branch ends with break, so only the
        /// first entry is used.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

            // Empty name and document fields are sent as empty strings.
            string lastName = PulmoRegistry.Patient.LastName.IsEmpty
                ? string.Empty
                : PulmoRegistry.Patient.LastName.Value;

            string firstName = PulmoRegistry.Patient.FirstName.IsEmpty
                ? string.Empty
                : PulmoRegistry.Patient.FirstName.Value;

            string fatherName = PulmoRegistry.Patient.FatherName.IsEmpty
                ? string.Empty
                : PulmoRegistry.Patient.FatherName.Value;

            string docSeries = PulmoRegistry.Patient.DocSeries.IsEmpty
                ? string.Empty
                : PulmoRegistry.Patient.DocSeries.Value;

            string docNumber = PulmoRegistry.Patient.DocNumber.IsEmpty
                ? string.Empty
                : PulmoRegistry.Patient.DocNumber.Value;

            DateTime birthday = PulmoRegistry.Patient.Birthday.Value;

            // The doc-type alias is sent empty when it is missing or equals enumHolder["DocType",
            // 99], and SNILS is sent empty when the patient has none.
            object tmpResult = ImportPatientPolisysProcess.Run(
                lastName, 
                firstName,
                fatherName,
                docSeries, 
                docNumber,
                birthday,
                LocalConfiguration.GetDateTime().Date, 
                PulmoRegistry.Patient.DocType.Alias.IsEmpty || Equals(PulmoRegistry.Patient.DocType.Alias.Value, enumHolder["DocType", 99]) ? 
                    string.Empty :
                    PulmoRegistry.Patient.DocType.Alias.Value, 
                PulmoRegistry.Patient.SNILS == null || PulmoRegistry.Patient.SNILS.Snils.IsEmpty ? string.Empty :PulmoRegistry.Patient.SNILS.Snils.Value,
                null,
                null);

            // A string result is shown to the user and ends the lookup.
            string operationResult = tmpResult as string;
            if (operationResult != null)
            {
                // Выводим окно с сообщением об ошибке
                StringBuilder errorMessage = new StringBuilder("Результаты проверки:");
                errorMessage.AppendLine();
                if (operationResult != null)
                {
                    errorMessage.AppendLine(operationResult);
                }
                else
                {
                    errorMessage.AppendLine("Данные застрахованного лица не найдены");
                }
                MessageBox.Show(this, operationResult, "Поиск данных застрахованного лица", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<Hashtable> results = tmpResult as List<Hashtable>;
            if (results != null && results.Count > 0)
            {
                foreach (Hashtable info in results)
                {
                    // An entry without an LpuCode, or with an empty one, produces the "code not
                    // found" message.
                    string mcode = info[(object) "LpuCode"] as string;
                    if (mcode != null && !string.IsNullOrEmpty(mcode))
                    {
                        // Only the first six characters of the returned code are matched against
                        // LPU_MAIN.siaLpuCode; e.g. "1234567890" is looked up as "123456". A code
                        // of fewer than six characters is reported as incorrect.
                        if (mcode.Length >= 6)
                        {
                            Criterion criterion = new Criterion(LPU_MAIN.siaLpuCode, new ConstOperand(mcode.Substring(0, 6)));
                            Query query = new Query("AKUZ.LPU_MAIN", criterion);
                            query.ReturnAttributes.Add(LPU_MAIN.siaName);
                            QueryResult res = query.Run();
                            // No LPU with that code in AKUZ.LPU_MAIN produces a message that
                            // quotes the full returned code.
                            if (res.Count > 0)
                            {
                                // The first LPU found becomes the registry's attachment. The
                                // read-only state is then recomputed for it, without the null test
                                // on PulmoRegistry.LpuMain because one was just set.
                                PulmoRegistry.LpuMain = (LPU_MAIN)res[0];


                                setAmbMoveCardReadOnly(
                                    !PulmoClientModule.IsAdmin &&  
                                         (!PulmoClientModule.IsAmbulance || 
                                          (LocalConfiguration.LpuMain == null  || 
                                           !BaseObject.Equals(this.PulmoRegistry.LpuMain, LocalConfiguration.LpuMain)))
                                    );
                                
                                // The attachment box is redrawn and the form marked dirty, since
                                // the registry now has a new attachment.
                                this.LpuMainToVCLibLinkBox.RefreshData();
                                this.SetDirty();
                                break;
                            }
                            else
                            {
                                MessageBox.Show(
                                    string.Format("Не найдена МО. В результате проверки прикрепления в ТФОМС получен код: {0}",
                                                  mcode));
                                break;
                            }
                        }
                        else
                        {
                            MessageBox.Show(
                                string.Format("В результате проверки прикрепления в ТФОМС получен некорректный код МО: {0}",
                                              mcode));
                            break;
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            "В результате проверки прикрепления в ТФОМС не найден код МО");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the LPU from the patient's registration into the registry's attachment when both
        /// exist. It then recomputes read-only the same way as after a TFOMS lookup.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.PulmoRegistry.Patient.Registration != null &&
                this.PulmoRegistry.Patient.Registration.LpuMain != null)
            {
                this.PulmoRegistry.LpuMain = this.PulmoRegistry.Patient.Registration.LpuMain;

                this.setAmbMoveCardReadOnly(
                                    !PulmoClientModule.IsAdmin &&
                                         (!PulmoClientModule.IsAmbulance ||
                                          (LocalConfiguration.LpuMain == null ||
                                           !BaseObject.Equals(this.PulmoRegistry.LpuMain, LocalConfiguration.LpuMain)))
                    );

                this.LpuMainToVCLibLinkBox.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// After a manual change of attachment, recomputes the same read-only rule as RefreshData,
        /// including the case where the attachment was cleared.
        /// </summary>
        private void LpuMainToVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            bool readOnly = !PulmoClientModule.IsAdmin &&
                    (!PulmoClientModule.IsAmbulance ||
                     (LocalConfiguration.LpuMain == null ||
                      this.PulmoRegistry.LpuMain == null || !BaseObject.Equals(this.PulmoRegistry.LpuMain, LocalConfiguration.LpuMain)));
            setAmbMoveCardReadOnly(readOnly);
        }

        /// <summary>
        /// Opens the patient's ambulance card only when the form validates. The card is edited as a
        /// clone and merged back on OK. Non-admins get it read-only unless both the local LPU and
        /// the card's LPU are set and equal. The registration and attachment controls are redrawn
        /// after the merge.
        /// </summary>
        private void OpenACLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.IsValid())
            {
                // A patient without an ambulance card makes the link do nothing.
                AMBULANCE_CARD ambulanceCard = this.PulmoRegistry.Patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                if (ambulanceCard != null)
                {    
                    AMBULANCE_CARD ambulanceCardC = (AMBULANCE_CARD)ambulanceCard.Clone();

                    bool readOnly = !PulmoClientModule.IsAdmin && 
                                    (LocalConfiguration.LpuMain == null || 
                                     ambulanceCard.CardLpu == null || 
                                     !BaseObject.Equals(ambulanceCard.CardLpu, LocalConfiguration.LpuMain));

                    ambulanceCardC = OpenFormProcess.Run(ambulanceCardC, true, "Pulmology", this,
                                                         PULMO_REGISTRY.sipPatient.Append(PATIENT.sipAmbulanceCard), readOnly) as AMBULANCE_CARD;
                    if (ambulanceCardC != null)
                    {
                        // Overwrite updates the patient's existing card object, so the bound
                        // registration controls read the merged values when they are redrawn.
                        ambulanceCard.MergeFrom(ambulanceCardC, MergeOverwriteMode.Overwrite);
                        this.SetDirty();
                        this.LpuMainLinkBox.RefreshData();
                        this.LpuMainNameTextBox.RefreshData();
                        this.StateLinkBox.RefreshData();
                        this.CardNumberTextBox.RefreshData();
                        this.LpuMainToVCLibLinkBox.RefreshData();
                    }
                }
            }
        }
      
        /// <summary>
        /// Edits the last, first and father names in FIOForm. Names that are null on the registry
        /// leave the dialog's own values. On OK the names are stored and IsFatherNameNull is set
        /// from an empty or null father name, which drives the icon. Example: an empty father-name
        /// entry sets the flag true and shows the icon.
        /// </summary>
        private void Familiapanel_MouseClick(object sender, MouseEventArgs e)
        {
            using (FIOForm form = new FIOForm())
            { 
                if(! PulmoRegistry.LastName.IsNull)
                {    
                    form.LastName = PulmoRegistry.LastName.Value;
                }
                if(! PulmoRegistry.FirstName.IsNull)
                {
                    form.FirstName = PulmoRegistry.FirstName.Value;
                }
                if (!PulmoRegistry.FatherName.IsNull)
                {
                    form.FatherName = PulmoRegistry.FatherName.Value;
                }

                if (form.ShowDialog() == DialogResult.OK)
                {
                    PulmoRegistry.LastName.Value = form.LastName;
                    PulmoRegistry.FirstName.Value = form.FirstName;
                    // The flag is set before the father name itself so the icon below can read it
                    // right away.
                    PulmoRegistry.IsFatherNameNull.Value = string.IsNullOrEmpty(form.FatherName);
                    PulmoRegistry.FatherName.Value = form.FatherName;
                    FatherNameIcon.Visible = PulmoRegistry.IsFatherNameNull.Value;
                    // Only the FIO text box is redrawn; it is the control bound to the combined
                    // name.
                    LastNameDbcTextBox.RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Adding from the list view and from the KT menu item both create a CT record through
        /// AddKT.
        /// </summary>
        private void PulmoComputerTomographysDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            AddKT();
        }

        private void KtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddKT();
        }

        /// <summary>
        /// Works on a clone of the whole registry: a new CT is created in the clone's apartment and
        /// added to its records before the form opens. Only when the form returns an object is the
        /// clone merged onto the registry with Overwrite; a cancel discards the clone and the
        /// registry stays unchanged. The coagulogram, infection-signs and other-study handlers
        /// follow the same steps with their own record type.
        /// </summary>
        private void AddKT()
        {

            PULMO_REGISTRY Pulmo = (PULMO_REGISTRY)this.PulmoRegistry.Clone();
            PULMO_COMPUTER_TOMOGRAPHY currPulmoComputerTomography =
                (PULMO_COMPUTER_TOMOGRAPHY)
                Pulmo.Apartment.GetInstance("AKUZ.PULMO_COMPUTER_TOMOGRAPHY", true);
            // The record is added to the clone's collection before editing, so the form sees it
            // inside a registry.
            Pulmo.PulmoRecords.Add(currPulmoComputerTomography);

            //Добавляем исследование КТ
            currPulmoComputerTomography =
                OpenFormProcess.Run(currPulmoComputerTomography, true, null, this, this.PulmoRecordsDbcListView2.DataPath)
                as PULMO_COMPUTER_TOMOGRAPHY;

            if (currPulmoComputerTomography != null)
            {
                // Merging the clone brings in the new record and anything the form changed on the
                // clone.
                this.PulmoRegistry.MergeFrom(Pulmo, MergeOverwriteMode.Overwrite);

                this.SetDirty();
                this.PulmoRecordsDbcListView2.RefreshData();
            }

        }

        /// <summary>
        /// Uses the same clone, add, open and merge steps as AddKT, for a PULMO_COAGULOGRAM.
        /// </summary>
        private void CoagulogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PULMO_REGISTRY Pulmo = (PULMO_REGISTRY)this.PulmoRegistry.Clone();
            PULMO_COAGULOGRAM currPulmoCoagulogram =
                (PULMO_COAGULOGRAM)
                Pulmo.Apartment.GetInstance("AKUZ.PULMO_COAGULOGRAM", true);
            Pulmo.PulmoRecords.Add(currPulmoCoagulogram);

            currPulmoCoagulogram =
                OpenFormProcess.Run(currPulmoCoagulogram, true, null, this, PulmoRecordsDbcListView2.DataPath)
                as PULMO_COAGULOGRAM;

            if (currPulmoCoagulogram != null)
            {
                this.PulmoRegistry.MergeFrom(Pulmo, MergeOverwriteMode.Overwrite);

                this.SetDirty();
                this.PulmoRecordsDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Uses the same clone, add, open and merge steps as AddKT, for a
        /// PULMO_BACTERIAL_INFECTION_SIGNS record.
        /// </summary>
        private void InfectionSignsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PULMO_REGISTRY Pulmo = (PULMO_REGISTRY)this.PulmoRegistry.Clone();
            PULMO_BACTERIAL_INFECTION_SIGNS currPulmoBacterialInfectionSigns =
                (PULMO_BACTERIAL_INFECTION_SIGNS)
                Pulmo.Apartment.GetInstance("AKUZ.PULMO_BACTERIAL_INFECTION_SIGNS", true);
            Pulmo.PulmoRecords.Add(currPulmoBacterialInfectionSigns);

            currPulmoBacterialInfectionSigns = OpenFormProcess.Run(currPulmoBacterialInfectionSigns, true, null, this, PulmoRecordsDbcListView2.DataPath)
                as PULMO_BACTERIAL_INFECTION_SIGNS;

            if (currPulmoBacterialInfectionSigns != null)
            {
                this.PulmoRegistry.MergeFrom(Pulmo, MergeOverwriteMode.Overwrite);

                this.SetDirty();
                this.PulmoRecordsDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Uses the same clone, add, open and merge steps as AddKT, for a
        /// PULMO_INSTRUMENTAL_RESEARCH record.
        /// </summary>
        private void InstrumentalResearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PULMO_REGISTRY Pulmo = (PULMO_REGISTRY)this.PulmoRegistry.Clone();
            PULMO_INSTRUMENTAL_RESEARCH currPulmoInstrumentalResearch =
                (PULMO_INSTRUMENTAL_RESEARCH)
                Pulmo.Apartment.GetInstance("AKUZ.PULMO_INSTRUMENTAL_RESEARCH", true);
            Pulmo.PulmoRecords.Add(currPulmoInstrumentalResearch);

            currPulmoInstrumentalResearch = OpenFormProcess.Run(currPulmoInstrumentalResearch, true, null, this, PulmoRecordsDbcListView2.DataPath)
                as PULMO_INSTRUMENTAL_RESEARCH;

            if (currPulmoInstrumentalResearch != null)
            {
                this.PulmoRegistry.MergeFrom(Pulmo, MergeOverwriteMode.Overwrite);

                this.SetDirty();
                this.PulmoRecordsDbcListView2.RefreshData();
            }
        }

        private void AddRecordLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the add menu at the screen position of the mouse pointer, which is where the
            // link was clicked.
            this.AddRecordMenuStrip.Show(new Point(Control.MousePosition.X, Control.MousePosition.Y));
        }
        
        /// <summary>
        /// Opens the pregnancy risk assessment, following the thrombolysis pattern. An existing
        /// assessment is cloned and merged back on OK, and its SumOfAllDiseases overwrites
        /// PointSumPregnant. A new one is created, linked to the card and attached when the form
        /// returns it; it sets PointSumPregnant only if that is empty and the sum is known.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.PulmoRegistry.PulmoAmbulanceMovementCard.PregnantRiskAssessment != null)
            {
                PREGNANT_RISK_ASSESSMENT pregnantRiskAssessment =
                    (PREGNANT_RISK_ASSESSMENT)this.PulmoRegistry.PulmoAmbulanceMovementCard.PregnantRiskAssessment.Clone();
                // Only the ambulance module may edit an existing assessment; the new-assessment
                // branch passes no read-only flag.
                bool readOnly = !PulmoClientModule.IsAmbulance;
                fillRiskAssessment(pregnantRiskAssessment);

                pregnantRiskAssessment = PriteTra.Processes.UI.OpenFormProcess.Run(pregnantRiskAssessment, true, "Pulmology", this,
                                   PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(
                                       PULMO_AMBULANCE_MOVEMENT_CARD.silPregnantRiskAssessment), readOnly) as
                               PREGNANT_RISK_ASSESSMENT;
                if (pregnantRiskAssessment != null)
                {
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.PregnantRiskAssessment.MergeFrom(pregnantRiskAssessment,
                                                                                         MergeOverwriteMode
                                                                                             .
                                                                                             Overwrite);
                    // The card's pregnancy point sum always takes the saved assessment's sum in
                    // this branch.
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.PointSumPregnant.Value = pregnantRiskAssessment.SumOfAllDiseases.Value;

                    this.SetDirty();
                    this.PointSumPregnantNumBox.RefreshData();
                }
            }
            else
            {
                PREGNANT_RISK_ASSESSMENT pregnantRiskAssessment =
                    (PREGNANT_RISK_ASSESSMENT)
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.Apartment.GetInstance(
                        "AKUZ.PREGNANT_RISK_ASSESSMENT", true);
                pregnantRiskAssessment.PulmoAmbulanceMovementCard = this.PulmoRegistry.PulmoAmbulanceMovementCard;
                fillRiskAssessment(pregnantRiskAssessment);

                pregnantRiskAssessment = PriteTra.Processes.UI.OpenFormProcess.Run(pregnantRiskAssessment, true, "Pulmology", this,
                                                 PULMO_REGISTRY.silPulmoAmbulanceMovementCard.Append(
                                                     PULMO_AMBULANCE_MOVEMENT_CARD.silPregnantRiskAssessment)) as
                               PREGNANT_RISK_ASSESSMENT;
                if (pregnantRiskAssessment != null)
                {
                    this.PulmoRegistry.PulmoAmbulanceMovementCard.PregnantRiskAssessment = pregnantRiskAssessment;
                    PregnantRiskAssessmentLinkLabel.Text = "\u00A0\u00A0открыть\u00A0\u00A0";
                    // A point sum entered by hand is kept; an empty one is filled only when the
                    // assessment has a sum.
                    if (this.PulmoRegistry.PulmoAmbulanceMovementCard.PointSumPregnant.IsNull && !pregnantRiskAssessment.SumOfAllDiseases.IsNull)
                    {
                        this.PulmoRegistry.PulmoAmbulanceMovementCard.PointSumPregnant.Value = pregnantRiskAssessment.SumOfAllDiseases.Value;
                    }

                    this.SetDirty();
                    this.PointSumPregnantNumBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Leaves the assessment as it is; both assessment branches call it before their form
        /// opens.
        /// </summary>
        private void fillRiskAssessment(PREGNANT_RISK_ASSESSMENT obj)
        {
            
        }
        
        /// <summary>
        /// Prints the registry with the given template only when it has no unsaved changes and it
        /// validates; a clean but invalid registry prints nothing. With unsaved changes the user is
        /// asked to save first. After a successful DoSave the method calls itself, so the dirty and
        /// validity checks run again before printing.
        /// </summary>
        private void Print(string template)
        {
           
            if (!this.IsDirty)
            {
                if (this.IsValid())
                {
                    VCLib.Client.Utils.Print(this.PulmoRegistry, template, false, true);
                    return;
                }
            }
            else
            {
                var result = MessageBox.Show("Перед отправкой на печать, требуется сохранить запись в пульмо регистре.\nСохранить и отправить на печать?", "Печать сигнальной карты.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // A failed save stops here without printing.
                    if (this.DoSave())
                    {
                        Print(template);
                    }
                }
            }
        }
        
        /// <summary>
        /// The signal card goes through the same save-before-print flow as any other template.
        /// </summary>
        private void PrintSignalCardButton_Click(object sender, EventArgs e)
        {
            Print("PulmoSignalCardTemplate");
        }
        #endregion Events
	}
}
