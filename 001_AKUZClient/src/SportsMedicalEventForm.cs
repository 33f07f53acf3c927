/*
 * Binds each editor to a field of the sports medical event record and keeps the free-text and
 * detail fields in step with the choices made in the combo boxes. CustomInitControls assigns every
 * data path and connects the control. RefreshData applies the enable rules before the base
 * refresh. The OnEdited handlers re-apply the matching rule and then refresh the dependent boxes,
 * so that any value the rule nulled disappears from the screen. Editing the date can also fill in
 * the time.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Expression;
using PriteTra.Entity.Common;
using PriteTra.Entity.Criterions;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class SportsMedicalEventForm : AKUZDataForm
    {
        public SportsMedicalEventForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each control gets its data path before Connect is called on it. The date path comes from
        /// EVENT_BASE, while every other path comes from SPORTS_MEDICAL_EVENT.
        /// </summary>
        protected override void CustomInitControls()
        {
            EventDateVCLibDateBox.SetDataPath(EVENT_BASE.siaEventDate);
            this.Connect(EventDateVCLibDateBox);

            HandingPlaceDbcComboBoxTbl.SetDataPath(SPORTS_MEDICAL_EVENT.sichHandingPlace);
            this.Connect(HandingPlaceDbcComboBoxTbl);

            MedicalAssistanceProviderDbcComboBoxTbl.SetDataPath(SPORTS_MEDICAL_EVENT.sichMedicalAssistanceProvider);
            this.Connect(MedicalAssistanceProviderDbcComboBoxTbl);

            CabinetDbcTextBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaCabinet);
            this.Connect(CabinetDbcTextBox);

            PDODbcTextBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaPDO);
            this.Connect(PDODbcTextBox);

            DivisionDbcTextBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaDivision);
            this.Connect(DivisionDbcTextBox);
            
            ClinicalGroupDbcComboBoxTbl.SetDataPath(SPORTS_MEDICAL_EVENT.sichClinicalGroup);
            this.Connect(ClinicalGroupDbcComboBoxTbl);

            ClinicalGroupAnotherDbcTextBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaClinicalGroupAnother);
            this.Connect(ClinicalGroupAnotherDbcTextBox);

            HandlingPlaceAnotherDbcTextBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaHandlingPlaceAnother);
            this.Connect(HandlingPlaceAnotherDbcTextBox);

            SportsCompetitionVCLibLinkBox.SetDataPath(SPORTS_MEDICAL_EVENT.sipCompetition);
            this.Connect(SportsCompetitionVCLibLinkBox);

            EventTimeVCLibDateBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaEventTime);
            this.Connect(EventTimeVCLibDateBox);

            AccreditationCodeDbcTextBox.SetDataPath(SPORTS_MEDICAL_EVENT.siaAccreditationCode);
            this.Connect(AccreditationCodeDbcTextBox);

            ContactingReasonDbcComboBox.SetDataPath(SPORTS_MEDICAL_EVENT.sichContactingReason);
            this.Connect(ContactingReasonDbcComboBox);
        }
        /// <summary>
        /// A direct cast of the bound object. If a non-null object of another type is bound, this
        /// throws InvalidCastException rather than returning null.
        /// </summary>
        private SPORTS_MEDICAL_EVENT SportsMedicalEvent
        {
            get { return (SPORTS_MEDICAL_EVENT)DataObjectAtPath; }
        }

        /// <summary>
        /// setEnabled runs first, so any field it sets to null is already null when the base
        /// refresh runs.
        /// </summary>
        public override void RefreshData()
        {
            setEnabled();
            base.RefreshData();
        }
        /// <summary>
        /// The rule may have nulled Cabinet, PDO or Division, so those three boxes are refreshed to
        /// show the current values.
        /// </summary>
        private void MedicalAssistanceProviderDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            setEnabledProvider();
            CabinetDbcTextBox.RefreshData();
            PDODbcTextBox.RefreshData();
            DivisionDbcTextBox.RefreshData();
        }
        private void ClinicalGroupDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            setEnabledClinicalGroup();
            ClinicalGroupAnotherDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Handles edits to the handing-place combo and refreshes the free-text box that the rule
        /// may have cleared.
        /// </summary>
        private void HandingPlaceDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            setEnabledHandingPlace();
            HandlingPlaceAnotherDbcTextBox.RefreshData();
        }
        /// <summary>
        /// For PDO, only Cabinet stays editable, and PDO and Division are nulled while Cabinet
        /// keeps its value. For EmergencyTeam, PDO and Division are editable and Cabinet is nulled.
        /// Any other value, such as no selection, nulls and disables all three.
        /// </summary>
        private void setEnabledProvider()
        {
            switch (SportsMedicalEvent.MedicalAssistanceProvider.Value)
            {
                case (byte)idMedicalAssistanceProvider.PDO:
                    CabinetDbcTextBox.Enabled = true;
                    SportsMedicalEvent.PDO.IsNull = true;
                    SportsMedicalEvent.Division.IsNull = true;
                    PDODbcTextBox.Enabled = false;
                    DivisionDbcTextBox.Enabled = false;
                    break;
                case (byte)idMedicalAssistanceProvider.EmergencyTeam:
                    PDODbcTextBox.Enabled = true;
                    DivisionDbcTextBox.Enabled = true;
                    SportsMedicalEvent.Cabinet.IsNull = true;
                    CabinetDbcTextBox.Enabled = false;      
                    break;
                default:
                    SportsMedicalEvent.Cabinet.IsNull = true;
                    SportsMedicalEvent.PDO.IsNull = true;
                    SportsMedicalEvent.Division.IsNull = true;
                    CabinetDbcTextBox.Enabled = false;
                    PDODbcTextBox.Enabled = false; 
                    DivisionDbcTextBox.Enabled = false;
                    break;

            }
        }
        /// <summary>
        /// The free-text place is editable only when the choice is Other. Any other choice nulls
        /// it, so stale text cannot remain alongside a standard choice.
        /// </summary>
        private void setEnabledHandingPlace()
        {
            if (SportsMedicalEvent.HandingPlace.Value != (byte)idEventHandingPlace.Other)
            {
                SportsMedicalEvent.HandlingPlaceAnother.IsNull = true;
                HandlingPlaceAnotherDbcTextBox.Enabled = false;
            }
            else
                HandlingPlaceAnotherDbcTextBox.Enabled = true;
        }
        /// <summary>
        /// Follows the same rule as the handing place: the clinical-group text is kept only when
        /// the choice is Other.
        /// </summary>
        private void setEnabledClinicalGroup()
        {
            if (SportsMedicalEvent.ClinicalGroup.Value != (byte)idClinicalGroup.Other)
            {
                SportsMedicalEvent.ClinicalGroupAnother.IsNull = true;
                ClinicalGroupAnotherDbcTextBox.Enabled = false;
            }
            else
            {
                ClinicalGroupAnotherDbcTextBox.Enabled = true;
            }
        }

        private void setEnabled()
        {
            setEnabledProvider();
            setEnabledHandingPlace();
            setEnabledClinicalGroup();
        }

        /// <summary>
        /// Fills the time only when it is empty and the entered date equals the local current date.
        /// For example, a date from yesterday leaves the time null, and an existing time is never
        /// overwritten. The time box is refreshed because the value was set on the data object, not
        /// through the control.
        /// </summary>
        private void EventDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (SportsMedicalEvent.EventTime.IsNull)
            {
                if (SportsMedicalEvent.EventDate.Value.Date == LocalConfiguration.GetDateTime().Date)
                {
                    SportsMedicalEvent.EventTime.Value = LocalConfiguration.GetDateTime();

                    EventTimeVCLibDateBox.RefreshData();
                }
            }
        }
    }
}
