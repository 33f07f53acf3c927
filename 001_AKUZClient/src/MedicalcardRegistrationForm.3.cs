/*
 * Builds and clears the reception diagnosis of a hospital admission, and fills in the fields that
 * depend on it. Two diagnosis buttons share one handler that copies a diagnosis either from the
 * referral or from the ward doctor's examination into a new RECEPTION_DIAGNOSIS on the emergency
 * event. It then redraws the summary text box and recounts this year's earlier events with the
 * same patient and disease category, while the delete button detaches the diagnosis and resets the
 * same fields. Other handlers open child-registration and blank-copy forms on clones of the
 * registration, filter the bed-structure picker by division and bed validity on the event date,
 * and derive the movement date from the division's reception time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.ReportForms;
using PriteTra.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common.Apartments;
using FIAS.Entities;
using PriteTra.UI.Common;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// class MedicalcardRegistrationForm
    /// Сведения о госпитализации
    public partial class MedicalcardRegistrationForm : AKUZDataForm
    {
        #region свободные методы класса

        /// <summary>
        /// Resets the yearly count to 0, then, only when a reception diagnosis exists, counts
        /// EMERGENCY_EVENT rows for the same patient whose reception MKB matches the current code's
        /// category and whose date falls in the event's year before the event's day. The count is
        /// stored, and when it is above zero HospitalizationNumber is switched as well. With no
        /// diagnosis the count stays 0. Both dependent controls are refreshed in every case.
        /// EventDate and the diagnosis MKB value are read directly, so they must hold values when a
        /// diagnosis is set.
        /// </summary>
        private void CorrectHospitalisationNumber()
        {
            // Подсчет количества посетивших по данному заболеванию в текущем году.
            MedicalcardRegistration.HospitalizationCountInYear.Value = 0;
            if (MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis != null)
            { // поиск заболевания в истории сообщений за текущий год
                Query query = new Query(EMERGENCY_EVENT._Entity);
                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.siaEventID),
                    new ConstOperand(MedicalcardRegistration.EmergencyEvent.EventID.Value), true));
                crit.Add(new Criterion(
                    new Path(EMERGENCY_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient)));
                // Codes longer than four characters match on a four-character prefix with LIKE, so
                // "A12.3" becomes "A12.%" and counts every subcode of that category. Shorter codes
                // are compared for equality with their first three characters, or with the whole
                // code when it is under three characters.
                if (MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Mkb.Value.Length > 4)
                {
                    crit.Add(new Criterion(new Path(
                        EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb),
                        new ConstOperand(MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Mkb.Value.Substring(0, 4) + "%"), CriterionOperator.Like));
                }
                else
                {
                    crit.Add(new Criterion(new Path(
                    EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb),
                    new ConstOperand(MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Mkb.Value.Length >= 3
                        ? MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Mkb.Value.Substring(0, 3)
                        : MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Mkb.Value)));
                }

                // The window runs from 1 January of the event's year up to midnight of the event's
                // own day, exclusive. For an event on 15 March, events from 1 January to 14 March
                // count, and any other event on 15 March, at any time, does not.
                DateTime firstday = new DateTime(MedicalcardRegistration.EmergencyEvent.EventDate.Value.Year, 1, 1);
                DateTime dtCurrentEmergencyEvent =
                    MedicalcardRegistration.EmergencyEvent.EventDate.Value.Date;
                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.siaEventDate),
                    new ConstOperand(firstday), CriterionOperator.GreaterOrEqual));
                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.siaEventDate),
                    new ConstOperand(dtCurrentEmergencyEvent), CriterionOperator.Less));
                query.Condition = crit;
                QueryResult qr = query.Run();

                // A count of zero leaves HospitalizationNumber unchanged. It is not reset here.
                MedicalcardRegistration.HospitalizationCountInYear.Value = qr.Count;
                if (qr.Count > 0)
                {
                    // Entry 2 under the "HospitalizationNumber" key of the form's EnumHolder
                    // component is chosen when at least one earlier matching event exists.
                    MedicalcardRegistration.HospitalizationNumber = ((EnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["HospitalizationNumber", 2];
                }
            }

            HospitalisationCountNumBox.RefreshData();
            HospitalizationNumberComboBox.RefreshData();
        }

        #endregion

        #region обработчики событий
        /// <summary>
        /// Shared by both diagnosis buttons, with the sender deciding the source. The first button
        /// reads MKB and text from the referral. The second reads them from the ward doctor's
        /// examination, and only when that examination has an MKB code, and it also takes TNMS, the
        /// examination time and the associated diseases. Any other sender, or the second button
        /// without an examination MKB, returns before anything is changed.
        /// </summary>
        private void IncomingDiagnosButton_Click(object sender, EventArgs e)
        {
            string mkbCode, diagnosText;
            string tnms = string.Empty;
            // DateTime.MinValue stands for "no examination time". Only the examination branch
            // replaces it, and the check before RegistrationTime is set relies on this.
            DateTime examinationTime = DateTime.MinValue;
            List<REGISTRATION_LINK_DIAGNOSIS> regLinkDiags = new List<REGISTRATION_LINK_DIAGNOSIS>();

            if (sender == IncomingDiagnosButton)
            {
                // The path casts the event's direction to DIRECTION with StepAs, so the referral's
                // MKB and diagnosis fields can be read.
                mkbCode = MedicalcardRegistration.GetAttributeAsString(
                    new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs(DIRECTION._Entity),
                    DIRECTION_BASE.siaMkb));

                diagnosText = MedicalcardRegistration.GetAttributeAsString(
                    new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs(DIRECTION._Entity), DIRECTION_BASE.siaDiagnosis));

            }
            else if (sender == IncomingDiagnosButton2 && !MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.Mkb.IsNull)
            {
                examinationTime = MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.ExaminationTime.Value;
                mkbCode = MedicalcardRegistration.GetAttributeAsString(
                    new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaMkb));

                diagnosText = MedicalcardRegistration.GetAttributeAsString(
                    new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDiagnosis));

                tnms = MedicalcardRegistration.GetAttributeAsString(
                    new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaTNMS));

                // The posting date falls back to the local configuration clock when the
                // examination has no posting date of its own. It is used for every linked
                // diagnosis created below.
                DateTime postingDate = LocalConfiguration.GetDateTime();
                if (!MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.PostingDate.IsNull)
                {
                    postingDate = MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.PostingDate.Value;
                }
                // Each associated disease becomes a new REGISTRATION_LINK_DIAGNOSIS holding a
                // fresh DIAGNOSIS in the same apartment. TypeDisease 0 maps to associated and 1 to
                // complication, and any other value leaves DiagnosisType unset. The links are only
                // collected here, because the reception diagnosis they attach to is created after
                // the branch.
                foreach (ASSOCIATED_DISEASE assocDis in MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.AssociatedDiseases)
                {
                    REGISTRATION_LINK_DIAGNOSIS rld = (REGISTRATION_LINK_DIAGNOSIS)MedicalcardRegistration.EmergencyEvent.Apartment.GetInstance(REGISTRATION_LINK_DIAGNOSIS._Entity, true);
                    if (assocDis.TypeDisease.Value == 0)
                    {
                        rld.DiagnosisType.Value = RECEPTION_DIAGNOSIS_TYPE.enAssociated;
                    }
                    else if (assocDis.TypeDisease.Value == 1)
                    {
                        rld.DiagnosisType.Value = RECEPTION_DIAGNOSIS_TYPE.enComplication;
                    }
                    rld.Diagnosis = (DIAGNOSIS)rld.Apartment.GetInstance(DIAGNOSIS._Entity, true);
                    rld.Diagnosis.PostingDate.Value = postingDate;
                    rld.Diagnosis.Post = MedicalcardRegistration.EmergencyEvent.DoctorWardExamination.Post;
                    rld.Diagnosis.AmbulanceEvent = (AMBULANCE_EVENT)MedicalcardRegistration.EmergencyEvent;
                    rld.Diagnosis.RegistrationDate.Value = postingDate;

                    rld.Diagnosis.Mkb.Value = assocDis.Mkb.Value;
                    // The diagnosis text is copied only when present, so an empty value does not
                    // overwrite the new diagnosis's text.
                    if (!assocDis.Diagnosis.IsEmpty)
                    {
                        rld.Diagnosis.Diagnosis.Value = assocDis.Diagnosis.Value;
                    }
                    regLinkDiags.Add(rld);
                }
            }
            else
            {
                return;
            }

            // Every click creates a new reception diagnosis. The previous one is replaced on the
            // event, not edited.
            RECEPTION_DIAGNOSIS rdiag = (RECEPTION_DIAGNOSIS)MedicalcardRegistration.Apartment.GetInstance(RECEPTION_DIAGNOSIS._Entity, true);
            rdiag.AmbulanceEvent = (AMBULANCE_EVENT)MedicalcardRegistration.EmergencyEvent;
            rdiag.Mkb.Value = mkbCode;
            rdiag.Diagnosis.Value = diagnosText;
            if (!String.IsNullOrEmpty(tnms))
            {
                rdiag.TNMS.Value = tnms;
            }
            MedicalcardRegistration.Mkb.Value = mkbCode;
            MedicalcardRegistration.Diagnosis.Value = diagnosText;
            // When the diagnosis comes from the examination, its examination time becomes the
            // registration time and the time box is locked. Otherwise the current local time is
            // used and the box stays editable.
            if (examinationTime > DateTime.MinValue)
            {
                RegistrationTimeBox.ForceReadOnly = true;
                rdiag.RegistrationTime.Value = examinationTime;
            }
            else
            {
                RegistrationTimeBox.ForceReadOnly = false;
                rdiag.RegistrationTime.Value = LocalConfiguration.GetDateTime();
            }
            // The registration date keeps the full event date and time, while the posting date
            // keeps only the date part.
            rdiag.RegistrationDate.Value = MedicalcardRegistration.EmergencyEvent.EventDate.Value;
            rdiag.PostingDate.Value = MedicalcardRegistration.EmergencyEvent.EventDate.Value.Date;
            rdiag.Post = MedicalcardRegistration.EmergencyEvent.Post;
            // Both sides of each link are set, adding the child to the collection and pointing
            // back to rdiag, so the summary loops that walk RegistrationLinkDiagnosiss can find
            // them.
            foreach (var rld in regLinkDiags)
            {
                rdiag.RegistrationLinkDiagnosiss.AddChild(rld);
                rld.ReceptionDiagnosis = rdiag;
            }
            // This assignment has to come before the summary refresh and the recount, since both
            // read EmergencyEvent.ReceptionDiagnosis.
            MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis = rdiag;
            mkbCodeLinkBox3.RefreshData();
            RegistrationTimeBox.RefreshData();
            RefreshSummaryInfoDiagnosis();

            CorrectHospitalisationNumber();
            SetDirty();
        }

        /// <summary>
        /// Rebuilds the summary text from scratch. With no reception diagnosis, or one with empty
        /// text, the box stays empty and the delete button stays disabled. Otherwise the first line
        /// reads "Основное заболевание: " followed by MKB, TNMS when present, and text, each
        /// separated by a dot, for example "I20.TNMS.text". Linked diagnoses follow in three
        /// groups: complications, associated diseases, then suffered diseases.
        /// </summary>
        private void RefreshSummaryInfoDiagnosis()
        {
            // SuspendLayout and the matching ResumeLayout at the end bracket every append, so the
            // box is laid out once.
            SummonDiagnosisRichTextBox.SuspendLayout();
            SummonDiagnosisRichTextBox.Text = string.Empty;
            DelButton.Enabled = false;
            if (MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis != null &&
                !MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Diagnosis.IsEmpty)
            {
                // The delete button is enabled only on an editable form, even when a diagnosis is
                // shown.
                if (!ForceReadOnly)
                {
                    DelButton.Enabled = true;
                }
                SummonDiagnosisRichTextBox.AppendText("Основное заболевание: ", Color.Black, FontStyle.Bold);
                SummonDiagnosisRichTextBox.AppendText(MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Mkb.Value, Color.Black, FontStyle.Regular);
                SummonDiagnosisRichTextBox.AppendText(".", Color.Black, FontStyle.Regular);
                if (!MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.TNMS.IsEmpty)
                {
                    SummonDiagnosisRichTextBox.AppendText(MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.TNMS.Value, Color.Black, FontStyle.Regular);
                    SummonDiagnosisRichTextBox.AppendText(".", Color.Black, FontStyle.Regular);
                }
                SummonDiagnosisRichTextBox.AppendLine(MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.Diagnosis.Value, Color.Black, FontStyle.Regular);
                // Each flag makes sure its group heading is written just once, before the first
                // matching entry, so a group with no entries gets no heading.
                bool isComplicationTitleWrited = false;
                bool isAssociatedTitleWrited = false;
                bool isSufferedTitleWrited = false;
                // Three separate passes order the output by type whatever order the links are
                // stored in.
                foreach (var rld in MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.RegistrationLinkDiagnosiss)
                {
                    if (rld.DiagnosisType.Value == RECEPTION_DIAGNOSIS_TYPE.enComplication)
                    {
                        if (!isComplicationTitleWrited)
                        {
                            isComplicationTitleWrited = true;
                            SummonDiagnosisRichTextBox.AppendText("Осложнение: ", Color.Black, FontStyle.Bold);
                        }
                        // The heading is written with AppendText, which adds no line break, so the
                        // first entry shares the heading's line and each entry then ends its own
                        // line as "MKB. text".
                        SummonDiagnosisRichTextBox.AppendLine((string)(rld.Diagnosis.Mkb.Value + ". " + rld.Diagnosis.Diagnosis.Value), Color.Black, FontStyle.Regular);
                    }
                }
                foreach (var rld in MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.RegistrationLinkDiagnosiss)
                {
                    if (rld.DiagnosisType.Value == RECEPTION_DIAGNOSIS_TYPE.enAssociated)
                    {
                        if (!isAssociatedTitleWrited)
                        {
                            isAssociatedTitleWrited = true;
                            SummonDiagnosisRichTextBox.AppendText("Сопутствующие заболевания: ", Color.Black, FontStyle.Bold);
                        }
                        SummonDiagnosisRichTextBox.AppendLine((string)(rld.Diagnosis.Mkb.Value + ". " + rld.Diagnosis.Diagnosis.Value), Color.Black, FontStyle.Regular);
                    }
                }
                foreach (var rld in MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis.RegistrationLinkDiagnosiss)
                {
                    if (rld.DiagnosisType.Value == RECEPTION_DIAGNOSIS_TYPE.enSufferedDisease)
                    {
                        if (!isSufferedTitleWrited)
                        {
                            isSufferedTitleWrited = true;
                            SummonDiagnosisRichTextBox.AppendText("Перенесенные заболевания: ", Color.Black, FontStyle.Bold);
                        }
                        SummonDiagnosisRichTextBox.AppendLine((string)(rld.Diagnosis.Mkb.Value + ". " + rld.Diagnosis.Diagnosis.Value), Color.Black, FontStyle.Regular);
                    }
                }
            }
            SummonDiagnosisRichTextBox.ResumeLayout();
        }

        /// <summary>
        /// Undoes the diagnosis handler: it detaches the reception diagnosis and clears the
        /// registration's MKB and text, the yearly count, the selected code, HospitalisationAddTemp
        /// and the reanimation check box. It also locks the registration time box. Nothing happens
        /// when no reception diagnosis is attached.
        /// </summary>
        private void DelButton_Click(object sender, EventArgs e)
        {
            if (MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis != null)
            {
                RegistrationTimeBox.ForceReadOnly = true;
                MedicalcardRegistration.EmergencyEvent.ReceptionDiagnosis = null;
                MedicalcardRegistration.Diagnosis.IsNull = true;
                MedicalcardRegistration.Mkb.IsNull = true;
                mkbCodeLinkBox3.SelectedObject = null;
                MedicalcardRegistration.HospitalizationCountInYear.Value = 0;
                mkbCodeLinkBox3.RefreshData();
                RegistrationTimeBox.RefreshData();
                HospitalisationCountNumBox.RefreshData();
                // Runs after the diagnosis is nulled, so the summary comes out empty and the
                // delete button is already disabled by it.
                RefreshSummaryInfoDiagnosis();
                SetDirty();
                DelButton.Enabled = false;
                MedicalcardRegistration.HospitalisationAddTemp = null;
                ReaCheckBox.Checked = false;
                // label56 is put back to regular black text.
                label56.Font = new Font(label56.Font, FontStyle.Regular);
                label56.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// When both the motherhood and the hospital ARMS client modules are loaded, the event is
        /// marked handled and no child registration is made here. Otherwise a new
        /// CHILD_REGISTRATION gets a clone of this registration and, when both preparation data and
        /// obstetrics services exist, the pregnancy term and age that are set. It is opened in a
        /// form, and is added to the registration's ChildRegistration list only when the form
        /// process returns an object.
        /// </summary>
        private void ChildListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (MotherhoodClientModule.IsLoaded() && HospitalARMSClientModule.IsLoaded())
            {
                e.Handled = true;
                return;
            }
            CHILD_REGISTRATION childRegistration =
                (CHILD_REGISTRATION)(BaseObject.GetInstance(CHILD_REGISTRATION._Entity, true));
            // The child's emergency event is taken from the clone, not from the registration shown
            // on this form.
            childRegistration.MedicalcardRegistration =
                (MEDICALCARD_REGISTRATION)MedicalcardRegistration.Clone();
            childRegistration.EmergencyEvent = childRegistration.MedicalcardRegistration.EmergencyEvent;
            if (MedicalcardRegistration.EmergencyEvent.PrepareDataHospitalisation != null && MedicalcardRegistration.EmergencyEvent.ObstetricsServices != null)
            {
                if (!MedicalcardRegistration.EmergencyEvent.ObstetricsServices.PregnantTerm.IsNull)
                {
                    childRegistration.PregnantTerm.Value = MedicalcardRegistration.EmergencyEvent.ObstetricsServices.PregnantTerm.Value;
                }
                if (!MedicalcardRegistration.EmergencyEvent.ObstetricsServices.PregnantAge.IsNull)
                {
                    childRegistration.PregnantAge.Value = MedicalcardRegistration.EmergencyEvent.ObstetricsServices.PregnantAge.Value;
                }
            }
            childRegistration = PriteTra.Processes.UI.OpenFormProcess.Run(
                childRegistration, true, null, this, null) as CHILD_REGISTRATION;
            if (childRegistration != null)
            {
                // The med card number is copied after the form closes, so it takes the value this
                // registration holds at that moment.
                childRegistration.MedCardNumber.Value = MedicalcardRegistration.MedCardNumber.Value;
                MedicalcardRegistration.ChildRegistration.Add(childRegistration);
                this.ChildListView.RefreshData();

            }
        }


        /// <summary>
        /// Opens a new blank copy as a child of a cloned registration and adds whatever the form
        /// process returns to the list's DataObjects.
        /// </summary>
        private void MedicalCardBlankListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICALCARD_REGISTRATION medReg = (MEDICALCARD_REGISTRATION)MedicalcardRegistration.Clone();
            MEDCARDBLANK_COPY medBlankCopy = (MEDCARDBLANK_COPY)medReg.MedcardblankCopys.AddNewChild();
            medBlankCopy.MedicalcardRegistration = medReg;
            e.DataObjects.Add(PriteTra.Processes.UI.OpenFormProcess.Run(medBlankCopy, true));
        }

        /// <summary>
        /// Sets the picker's hidden filter before it lists structure beds. A bed passes only if a
        /// DIVISION_LINK_STRUCTURE_BED row links it to the current division and has an AMOUNT_BED
        /// whose DateBegin is on or before the event date and whose DateEnd is empty or on or after
        /// it. For a bed amount running 1 January to 31 March, an event on 15 March passes and one
        /// in April does not.
        /// </summary>
        private void StrtuctureBedLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DIVISION div = MedicalcardRegistration.Division;

            CriterionExists crExDLSB = new CriterionExists();
            crExDLSB.EntityName = DIVISION_LINK_STRUCTURE_BED._Entity;
            Criteria crDLSB = new Criteria();
            // With no division selected, the link's division is compared with a null constant
            // instead of an object operand.
            crDLSB.Add(new Criterion(
                DIVISION_LINK_STRUCTURE_BED.sipDivision,
                div == null ? (ILexem)new ConstOperand(null) : new BaseObjectOperand(div)));

            CriterionChildExists crChExAB = new CriterionChildExists();
            crChExAB.EntityName = AMOUNT_BED._Entity;
            crChExAB.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
            Criteria cr = new Criteria();
            cr.Add(new Criterion(AMOUNT_BED.siaDateBegin,
            new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))),
                CriterionOperator.LessOrEqual));

            // The Or group accepts open-ended bed amounts as well as those ending on or after the
            // event date.
            Criteria crDL = new Criteria((ConditionType.Or));
            crDL.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(null)));
            crDL.Add(new Criterion(AMOUNT_BED.siaDateEnd,
                new ConstOperand(MedicalcardRegistration.GetAttribute(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate))), CriterionOperator.GreaterOrEqual));
            cr.Add(crDL);
            crChExAB.Condition = cr;
            crDLSB.Add(crChExAB);
            // OwnerQueryLevel = 1 makes the right-hand path refer to the outer STRUCTURE_BED
            // query, tying the exists test to each listed bed.
            crDLSB.Add(new Criterion(
                new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

            crExDLSB.Condition = crDLSB;

            StrtuctureBedLinkBox.HiddenFilter = crExDLSB;

        }

        /// <summary>
        /// The bed type combo is refreshed, since it shows data for the newly chosen structure bed.
        /// </summary>
        private void StrtuctureBedLinkBox_OnEdited(object sender, EventArgs e)
        {

            StructureBedTypeCombobox.RefreshData();
        }

        #endregion

        /// <summary>
        /// Editing either the movement date or the movement time recomputes the derived movement
        /// date.
        /// </summary>
        private void MovementTimeDateDateBox_OnEdited(object sender, EventArgs e)
        {
            CalcHospitalDate();
        }

        private void MovementTimeDateBox_OnEdited(object sender, EventArgs e)
        {
            CalcHospitalDate();
        }

        /// <summary>
        /// MovementDate becomes the date part of the movement day plus the movement time, minus the
        /// time of day of the division's HospitalizationRecTime. It is cleared when the time, the
        /// date or the division is missing. With a reception time of 08:00, a movement at 05:30 on
        /// day D gives 21:30 on D-1 and so dates to D-1, while 09:00 gives 01:00 and stays on D.
        /// </summary>
        private void CalcHospitalDate()
        {
            if (MedicalcardRegistration.MovementTime.IsNull || MedicalcardRegistration.MovementTimeDate.IsNull || MedicalcardRegistration.Division == null)
            {
                MedicalcardRegistration.MovementDate.IsNull = true;
            }
            else
            {
                // Only the date part of MovementTimeDate is used. The time of day comes from
                // MovementTime.
                DateTime  movmentDateTime = MedicalcardRegistration.MovementTimeDate.Date;
                movmentDateTime = movmentDateTime.Add(MedicalcardRegistration.MovementTime.Value.TimeOfDay);
                
                MedicalcardRegistration.MovementDate.Value = movmentDateTime.Add(-(MedicalcardRegistration.Division.HospitalizationRecTime.Value.TimeOfDay)).Date;
            }

            // The date box is refreshed after both the cleared and the computed outcome.
            MovementDateDateBox.RefreshData();
        }
    }
}
