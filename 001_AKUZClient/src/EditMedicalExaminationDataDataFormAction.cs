/*
 * Opens medical examination data from the workspace in its form and saves what comes back. The
 * object is found by ARM attribute or by the event's last record. Post and date go in as process
 * parameters before the run, and a non-null result is saved with Merge before the diary is
 * refreshed. Name comes from GetFromType.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class EditMedicalExaminationDataDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        private bool IsTreatingDoctor
        {
            get
            {
                return BreEngine.PermissionManager.GetRolePermission(
                    AKUZ.Const.IdRole.ReceptionDoctor, App.Instance.CurrentUser, ref _messageProtocol, CurrentDateTime);
            }
        }
        private DateTime CurrentDateTime
        {
            get
            {
                return VCLib.Client.Common.Manager.GetCurrentDateTime();
            }
        }
        public static string Name { get; } = GetFromType(typeof(EditMedicalExaminationDataDataFormAction));

        public static string GroupName
        {
            get
            {
                return "СК";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.EditItemDataForm_16x16;
            }
        }

        /// <summary>
        /// Opens the examination data of the ARM (its "CurrentMEData", else the event's last) in the ARM's context with
        /// the ARM's post and date, as the polyclinic opens it (CardLinkDiagnosisPolyclinicForm), stores what the form
        /// gives back and reads the diary again.
        /// </summary>
        public override void Action()
        {
            // The "CurrentMEData" attribute wins. Only when it is absent or of another type is
            // DataObject cast directly to AMBULANCE_EVENT, and that cast throws if DataObject is
            // some other type.
            AKUZ.Entities.MEDICAL_EXAMINATION_DATA data = GetArmAttribute("CurrentMEData") as AKUZ.Entities.MEDICAL_EXAMINATION_DATA
                ?? ArmExtension.GetLastMEData((AKUZ.Entities.AMBULANCE_EVENT)DataObject);
            if (data == null)
                return;
            // Create is used instead of Run so that parameters can be set on the process before it
            // starts.
            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(data, true, Context, Pattern);
            process.SetParameterValue("CurrentPost", GetArmAttribute("CurrentPost"));
            process.SetParameterValue("CurrentDate", GetArmAttribute("CurrentDate"));
            // Run returns results keyed by process. The as-cast turns a missing or foreign result
            // into null, and the method then returns without saving.
            data = process.Run()[process] as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;
            if (data == null)
                return;
            // Saved in Merge mode before RefreshData, so the refresh reads the stored state.
            ArmExtension.ArmSave(data, ArmExtension.ArmSaveMode.Merge);
            RefreshData();
        }
    }
}
