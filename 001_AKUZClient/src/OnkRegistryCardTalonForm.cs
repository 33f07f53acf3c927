/*
 * Binds the input controls laid out by InitializeComponent to fields of the talon record, lets the
 * user print the record once it is saved and valid, and keeps the death-cause text in step with
 * the chosen death code. CustomInitControls pairs each control with a data path and connects it,
 * so edits flow between the controls and the object at DataObjectAtPath. The print button saves
 * first when there are unsaved edits. Picking a code in DeathMKBDbcTextBox writes that code's name
 * into DeathDiag and refreshes its text box.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Reporting;

namespace AKUZ.Client
{
    public partial class OnkRegistryCardTalonForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath; the explicit cast throws InvalidCastException if that
        /// object is of another type.
        /// </summary>
        ONK_REGISTRY_CARD_TALON OnkRegistryCardTalon
        {
            get
            {
                return (ONK_REGISTRY_CARD_TALON)DataObjectAtPath;
            }
        }
		
		public OnkRegistryCardTalonForm()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Each control gets its data path set and is then connected; keep that order when adding a
		/// field.
		/// </summary>
		protected override void CustomInitControls()
        {
            // Record date and post use paths from MEDICAL_RECORD, while every other field uses
            // paths from ONK_REGISTRY_CARD_TALON.
            RecordDateVCLibDateBox.SetDataPath(MEDICAL_RECORD.siaRecordDate);
            Connect(RecordDateVCLibDateBox);

            PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostVCLibLinkBox);

            UpdateDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaUpdateDate);
            Connect(UpdateDateVCLibDateBox);

            PatientConditionDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichPatientCondition);
            Connect(PatientConditionDbcComboBoxTbl);

            TumorConditionDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichTumorCondition);
            Connect(TumorConditionDbcComboBoxTbl);

            AppointedDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaAppointedDate);
            Connect(AppointedDateVCLibDateBox);

            AppearDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaAppearDate);
            Connect(AppearDateVCLibDateBox);

            DispDeregistrationVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD_TALON.sipDispDeregistration);
            Connect(DispDeregistrationVCLibLinkBox);

            TreatLpuVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD_TALON.sipTreatLpu);
            Connect(TreatLpuVCLibLinkBox);

            LateTreatmentComplDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichLateTreatmentCompl);
            Connect(LateTreatmentComplDbcComboBoxTbl);

            TreatmentComplVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD_TALON.sipTreatmentCompl);
            Connect(TreatmentComplVCLibLinkBox);

            InvalidGroupVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD_TALON.sipInvalidGroup);
            Connect(InvalidGroupVCLibLinkBox);

            DeathDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaDeathDate);
            Connect(DeathDateVCLibDateBox);

            // This code field has its own edit handler, DeathMKBDbcTextBox_OnEdited, which
            // overwrites DeathDiag whenever the code changes.
            DeathMKBDbcTextBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaDeathMKB);
            Connect(DeathMKBDbcTextBox);

            DeathDiagDbcTextBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaDeathDiag);
            Connect(DeathDiagDbcTextBox);

            AutopsyInfoVCLibLinkBox.SetDataPath(ONK_REGISTRY_CARD_TALON.sipAutopsyInfo);
            Connect(AutopsyInfoVCLibLinkBox);

            AutopsyResultDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichAutopsyResult);
            Connect(AutopsyResultDbcComboBoxTbl);

            ExaminationDateVCLibDateBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaExaminationDate);
            Connect(ExaminationDateVCLibDateBox);

            IsTreatmentExecutedDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichIsTreatmentExecuted);
            Connect(IsTreatmentExecutedDbcComboBoxTbl);

            IsReabilitationExecutedDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichIsReabilitationExecuted);
            Connect(IsReabilitationExecutedDbcComboBoxTbl);

            ExecutedTreatmentDbcTextBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaExecutedTreatment);
            Connect(ExecutedTreatmentDbcTextBox);

            ExecutedReabilitationDbcTextBox.SetDataPath(ONK_REGISTRY_CARD_TALON.siaExecutedReabilitation);
            Connect(ExecutedReabilitationDbcTextBox);

            ClinicalGroupDbcComboBoxTbl.SetDataPath(ONK_REGISTRY_CARD_TALON.sichClinicalGroup);
            Connect(ClinicalGroupDbcComboBoxTbl);
        }

        /// <summary>
        /// With no unsaved changes, the record prints only if IsValid passes; an invalid record
        /// prints nothing from here.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (!IsDirty)
            {
			    if (IsValid())
                    Utils.Print(OnkRegistryCardTalon, "RegistryCardTalonTemplate", false, true);
			}
			else
			{
                // Answering No leaves the form as it was and prints nothing.
                if (MessageBox.Show("Перед отправкой на печать, требуется сохранить талон регистрационной карту больного ЗНО.\nСохранить и отправить на печать?", 
                    "Печать талона регистрационной карту больного ЗНО.", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					// After a successful save, the method calls itself so the clean branch
					// performs the validity check and printing; a failed save prints nothing.
					if (DoSave())
						PrintButton_Click(sender, e);
				}
			}
        }

        private void DeathMKBDbcTextBox_OnEdited(object sender, System.EventArgs e)
        {
            // The "as" cast yields null when no code is chosen or the object is not an MKB; in
            // that case DeathDiag is set to null.
            MKB m = DeathMKBDbcTextBox.DataObject as MKB;
            if (m != null)
                OnkRegistryCardTalon.DeathDiag.Value = m.Name.Value;
            else
                OnkRegistryCardTalon.DeathDiag.IsNull = true;
            // DeathDiag was written on the object rather than through its control, so the text box
            // must reload to show the new value.
            DeathDiagDbcTextBox.RefreshData();
        }
    }
}
