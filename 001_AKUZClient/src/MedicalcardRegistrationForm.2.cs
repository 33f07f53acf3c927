/*
 * Drives the medical card registration form, which handles a patient's admission movement with its
 * division, bed, reanimation state and diagnoses. GetRequiredAttributes declares the attribute
 * chains the other methods read. RefreshData turns those attributes into page choices, checkbox
 * state and read-only locks, then calls the base refresh. IsValid adds a check on the repeat
 * hospitalization count, and the two OnEdited handlers update dependent fields when the division
 * or hospitalization reason changes. The fields FirstRefresh and IDNumberCard are shared:
 * RefreshData records the division's card number once, and DivisionLinkBox_OnEdited later compares
 * new divisions against it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Entities;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.WinForms.Controls;
using PriteTra.Expression;


namespace AKUZ.Client
{
    public partial class MedicalcardRegistrationForm : AKUZDataForm
    {
        /// <summary>
        /// Adds to the base set every attribute path that the methods below read, so each
        /// multi-step chain (for example movement, emergency event, ambulance card, LPU, settings)
        /// is named in one place; Path with an ILexem array describes a chain of references ending
        /// in an attribute.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection Result = base.GetRequiredAttributes(context);
            // The reason's Code is needed for the Code == 3 trauma checks in RefreshData and
            // HospitalizationReasonComboBox_OnEdited.
            Result.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, ENUMS.siaCode));

            Result.Add(new Path(MOVEMENT.sicLocationPatients));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaNumberIB}));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipPost}));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.sichPregnantAge }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices, OBSTETRICS_SERVICES.siaPregnantTerm }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientFieldEditReasons }));
            // LexemToNumber from the LPU settings decides which NumberIBControl page RefreshData
            // activates on first refresh.
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaLexemToNumber }));
            Result.Add(new Path(MOVEMENT.sipDivision));
            // IDNumberCard of the division is captured by RefreshData and compared in
            // DivisionLinkBox_OnEdited.
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipDivision, DIVISION.siaHospitalizationRecTime }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipDivision, DIVISION.siaIDNumberCard }));
            Result.Add(new Path(MOVEMENT.siaMkb));
            Result.Add(new Path(MOVEMENT.siaDiagnosis));
            // HospitalisationAddTemp and the division cards with their RealDateOut values (below)
            // feed the reanimation checkbox logic in RefreshData.
            Result.Add(new Path(MEDICALCARD_REGISTRATION.silHospitalisationAddTemp));
            Result.Add(new Path(MOVEMENT.sicMovementsDivisionCards));
            Result.Add(new Path(MOVEMENT.siaMedCardNumber));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, RECEPTION_DIAGNOSIS.siaTNMS }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, RECEPTION_DIAGNOSIS.sicRegistrationLinkDiagnosiss, REGISTRATION_LINK_DIAGNOSIS.sichDiagnosisType }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, RECEPTION_DIAGNOSIS.sicRegistrationLinkDiagnosiss, REGISTRATION_LINK_DIAGNOSIS.sipDiagnosis, DIAGNOSIS.siaMkb }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, RECEPTION_DIAGNOSIS.sicRegistrationLinkDiagnosiss, REGISTRATION_LINK_DIAGNOSIS.sipDiagnosis, DIAGNOSIS.siaDiagnosis }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.silNotificationHospitalisationResult, NOTIFICATION_RESULT_HOSPITALISATION.sichHospitalization }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silNotificationAboutHospital, NOTIFICATION_ABOUT_HOSPITAL.siaTFomsCode2 }));
            // RealDateOut on the division card and on its reanimation card tell RefreshData
            // whether the patient is still in reanimation.
            Result.Add(new Path(new ILexem[] { MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, AMBULANCE_CARD_RECORD.siaPostingDate }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaExaminationTime }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaTNMS }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaMkb }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDiagnosis }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis }));
            // Regimen paths are requested both through the single reference and the collection;
            // RefreshData shows the DisplayName of the collection's first item.
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipPost }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.siaDateIn }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipPatientRegimen, BaseObject.SSDisplayName }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipEhrRus99JSKIULHD }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.sipPost }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.siaDateIn }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.sipTableOfFeed }));
            Result.Add(new Path(new ILexem[] { MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.sipEhrRus99JSKIULHD }));

            return Result;
        }

        /// <summary>
        /// Syncs controls with the current data on every refresh; control state set here is only
        /// partly reset on later calls, so the order of refreshes matters.
        /// </summary>
        public override void RefreshData()
        {
            // FirstRefresh is cleared only inside the division branch below, so while the division
            // or its IDNumberCard is missing, this whole block runs again on each refresh.
            if (FirstRefresh)
            {
                if (MedicalcardRegistration.Division != null && !MedicalcardRegistration.Division.IDNumberCard.IsNull)
                {
                    // The stored card number becomes the reference that DivisionLinkBox_OnEdited
                    // uses to refuse a division with a different card number.
                    IDNumberCard = MedicalcardRegistration.Division.IDNumberCard.Value;
                    FirstRefresh = false;

                    //Отображение
                    if (MedicalcardRegistration.EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.IsEmpty)
                    {
                        // Page 0 is used when the LPU has no LexemToNumber value, page 1 when it
                        // has one.
                        NumberIBControl.ActivatePage(0);
                    }
                    else
                    {
                        NumberIBControl.ActivatePage(1);
                    }
                }
                // Page 0 is chosen only when the hospital ARM module is loaded with AutoRea on and
                // the mental diseases module is not loaded; every other combination shows page 1.
                if (MentalDiseasesClientModule.IsLoaded || !HospitalARMSClientModule.IsLoaded() || !HospitalARMSClientModule.AutoRea)
                {
                    vcPageControl1.ActivatePage(1);
                }
                else
                {
                    vcPageControl1.ActivatePage(0);
                }
                if (HospitalARMSClientModule.IsLoaded())
                {
                    // The hospitalization type is locked when CheckFastEmergencyHospitalization
                    // returns true for this registration.
                    HospitalizationTypeComboBox.ForceReadOnly = ArmExtension.CheckFastEmergencyHospitalization(MedicalcardRegistration);
                }
            }

            if (HospitalARMSClientModule.IsLoaded())
            {
                // With no regimens the text box keeps whatever text it already had.
                PatientRegimenPanel.Visible = true;
                if (MedicalcardRegistration.PatientRegimens.Count > 0)
                {
                    PatientRegimenTextBox.Text = MedicalcardRegistration.PatientRegimens[0].DisplayName;
                }
            }

            // Three cases for the reanimation checkbox: a pending HospitalisationAddTemp marks it
            // checked with a bold red label; an existing division card disables it; with neither,
            // it is unchecked and the label reset to regular black.
            if (MedicalcardRegistration.HospitalisationAddTemp != null)
            {
                ReaCheckBox.Checked = true;
                label56.Font = new Font(label56.Font, FontStyle.Bold);
                label56.ForeColor = Color.Red;
            }
            else if (MedicalcardRegistration.MovementsDivisionCards.Count > 0) // Их может быть только 1 по бизнес правилу
            {
                // The box is checked only when the division card and its first reanimation card
                // both have no RealDateOut; otherwise Checked and the label are left as they were,
                // not reset.
                ReaCheckBox.Enabled = false;
                MOVEMENTS_DIVISION_CARD movementsDivisionCard = MedicalcardRegistration.MovementsDivisionCards[0] as MOVEMENTS_DIVISION_CARD;
                // Only the first reanimation card is inspected; with zero reanimation cards the
                // condition is false before the indexer is reached.
                if (movementsDivisionCard.RealDateOut.IsNull && movementsDivisionCard.MovementsDivisionReanimationCards.Count > 0 &&
                    (movementsDivisionCard.MovementsDivisionReanimationCards[0] as MOVEMENTS_DIVISION_REANIMATION_CARD).RealDateOut.IsNull)
                {
                    ReaCheckBox.Checked = true;
                    label56.Font = new Font(label56.Font, FontStyle.Bold);
                    label56.ForeColor = Color.Red;
                }
            }
            else
            {
                ReaCheckBox.Checked = false;
                label56.Font = new Font(label56.Font, FontStyle.Regular);
                label56.ForeColor = Color.Black;
            }

            // Each diagnosis button is only ever enabled here, never disabled, so once a diagnosis
            // text exists the button stays enabled across refreshes while the form is not
            // ForceReadOnly.
            if (MedicalcardRegistration.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection,
                new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaDiagnosis)).Length > 0 && !ForceReadOnly)
            {
                IncomingDiagnosButton.Enabled = true;
            }
            if (MedicalcardRegistration.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDiagnosis)).Length > 0 && !ForceReadOnly)
            {
                IncomingDiagnosButton2.Enabled = true;
            }

            RefreshSummaryInfoDiagnosis();

            // Unlocks the trauma type for reason code 3 without changing its value, unlike the
            // edit handler, which also sets a default.
            if (MedicalcardRegistration.HospitalizationReason != null && MedicalcardRegistration.HospitalizationReason.Code.Value == 3)
            {
                TraumaTypeComboBox.ForceReadOnly = false;
            }

            // Once a card number exists and the patient has a location, division and movement time
            // are locked, unless the administration module is loaded.
            if (!MedicalcardRegistration.MedCardNumber.IsNull && !AdministrationClientModule.IsLoaded() && MedicalcardRegistration.LocationPatients.Count > 0)
            {
                DivisionLinkBox.ForceReadOnly = true;
                MovementTimeDateBox.ForceReadOnly = true;
                MovementTimeDateDateBox.ForceReadOnly = true;
            }

            // Any division card locks division, bed and movement date and time; none of these
            // locks are lifted here, so they persist for the life of the form.
            if (MedicalcardRegistration.MovementsDivisionCards.Count > 0)
            {
                DivisionLinkBox.ForceReadOnly = true;
                StrtuctureBedLinkBox.ForceReadOnly = true;
                MovementDateDateBox.ForceReadOnly = true;
                MovementTimeDateDateBox.ForceReadOnly = true;
                MovementTimeDateBox.ForceReadOnly = true;
            }
            // The base refresh runs last, after all ForceReadOnly flags have been set.
            base.RefreshData();
        }

        /// <summary>
        /// Runs base validation first but can override it: when HospitalizationNumber is the enum
        /// item with code 2 and the yearly count is below 1 (for example 0), a message is shown and
        /// false is returned even if base validation passed.
        /// </summary>
        public override bool IsValid()
        {
            bool Result = base.IsValid();
            if (MedicalcardRegistration.HospitalizationNumber != null && MedicalcardRegistration.HospitalizationNumber ==
                UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["HospitalizationNumber", 2, null]
                && MedicalcardRegistration.HospitalizationCountInYear.Value < 1)
            {
                MessageBox.Show("Неправильно указано количество повторных госпитализаций");
                return false;
            }
            return Result;
        }

        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Rejects a newly picked division when a card number already exists and the stored
            // IDNumberCard differs; a stored IDNumberCard of -1 skips this check.
            if (!MedicalcardRegistration.MedCardNumber.IsNull && IDNumberCard != -1 && MedicalcardRegistration.Division != null && 
                MedicalcardRegistration.Division.IDNumberCard.Value != IDNumberCard)
            {
                MessageBox.Show(String.Format("Нельзя установить это отделение - {0}", MedicalcardRegistration.Division.Name.Value), "Изменение отделения",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clearing the division here makes the next branch also clear the structure bed.
                MedicalcardRegistration.Division = null;
                DivisionLinkBox.RefreshData();
            }

            if (MedicalcardRegistration.Division == null)
            {
                MedicalcardRegistration.StructureBed = null;
                StrtuctureBedLinkBox.RefreshData();
            }
            else
            {
                // Looks for structure beds valid at the emergency event date that have a link to
                // the chosen division whose bed amounts cover that date, so a bed can be filled in
                // automatically.
                Criteria c = new Criteria();

                CriterionExists existsAmount = new CriterionExists();
                existsAmount.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";

                Criteria amountCrit = new Criteria();

                // Inside the link, at least one AMOUNT_BED row must start on or before the event
                // date and end on or after it or have no end date.
                CriterionChildExists existsSubAmount = new CriterionChildExists();
                existsSubAmount.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
                existsSubAmount.EntityName = "AKUZ.AMOUNT_BED";

                Criteria subAmountCrit = new Criteria();
                subAmountCrit.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))), CriterionOperator.LessOrEqual));
                Criteria cDate = new Criteria(ConditionType.Or);
                cDate.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand((ConstOperand)null)));
                cDate.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))), CriterionOperator.GreaterOrEqual));
                subAmountCrit.Add(cDate);
                existsSubAmount.Condition = subAmountCrit;

                amountCrit.Add(existsSubAmount);
                amountCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(MedicalcardRegistration.Division)));
                // OwnerQueryLevel = 1 ties the link's structure bed ID to the STRUCTURE_BED row of
                // the outer query, making the EXISTS a correlated subquery.
                amountCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

                existsAmount.Condition = amountCrit;
                c.Add(existsAmount);

                // The bed itself must be open at the event date: no end date or end on or after
                // it, and begin on or before it.
                Criteria exists = new Criteria(ConditionType.Or);
                exists.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand((ConstOperand)null)));
                exists.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))), CriterionOperator.GreaterOrEqual));
                c.Add(exists);

                c.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))), CriterionOperator.LessOrEqual));

                Query q = new Query("AKUZ.STRUCTURE_BED", c);
                q.ReturnAttributes = new PathsCollection();
                q.ReturnAttributes.Add(new Path(STRUCTURE_BED.siaName));
                q.ReturnAttributes.Add(new Path(STRUCTURE_BED.sichStructureBedType));
                // Two rows are enough to tell a single match from several; only exactly one match
                // is assigned, while zero or two or more clear the bed and blank the bed type
                // text.
                q.Top = 2;

                QueryResult qr = q.Run();
                if (qr.Count == 1)
                {
                    MedicalcardRegistration.StructureBed = (STRUCTURE_BED)qr[0];
                    StrtuctureBedLinkBox.RefreshData();
                }
                else
                {
                    MedicalcardRegistration.StructureBed = null;
                    StrtuctureBedLinkBox.RefreshData();
                    StructureBedTypeCombobox.Text = null;
                }
            }

            // The bed type combobox is refreshed in every path, including after a rejected or
            // cleared division.
            StructureBedTypeCombobox.RefreshData();
            CalcHospitalDate();
        }

        /// <summary>
        /// Reason code 3 sets the trauma type to enum item 1 for the registration's Apartment and
        /// unlocks the combobox; any other reason, or none, clears the value and locks it.
        /// </summary>
        private void HospitalizationReasonComboBox_OnEdited(object sender, EventArgs e)
        {
            if (MedicalcardRegistration.HospitalizationReason != null && MedicalcardRegistration.HospitalizationReason.Code.Value == 3)
            {
                MedicalcardRegistration.TraumaType = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["TraumaType", 1, MedicalcardRegistration.Apartment];
                TraumaTypeComboBox.ForceReadOnly = false;
            }
            else
            {
                TraumaTypeComboBox.ForceReadOnly = true;
                MedicalcardRegistration.TraumaType = null;
            }
            TraumaTypeComboBox.RefreshData();
        }
    }
}
