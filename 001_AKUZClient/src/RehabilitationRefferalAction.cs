namespace AKUZ.Client
{
    using System;
    using System.Drawing;

    using ff;
    using ff.interfaces;

    using VCLib.Client;
    using VCLib.Client.Extensions;
    using STOR.Client;
    using STOR.Entities;
    using VCLib.Common;
    using VCLib.Entities;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces.client;
    using ff.forms;

    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;

    /// <summary>
    /// Action class: its name, group, icon, date helpers and Action.
    /// </summary>
    public class RehabilitationRefferalAction : MainAction
    {
        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        /// <summary>
        /// Reread on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        /// <summary>
        /// Convert.ToBoolean returns false for null and throws FormatException on unrecognised
        /// text.
        /// </summary>
        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RehabilitationRefferalAction));

        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RehabilitationRefferalAction));

        /// <summary>
        /// Same icon as REKRefferalAction and RehabilitationTechnologyDictionaryAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.BreastFeed;
        #endregion

        /// <summary>
        /// Refers the patient of the selected division card to rehabilitation as the examination card does when the
        /// rehabilitation register is loaded (DoctorInspectCardFormNew: «Направить на реабилитацию»): the patient's
        /// active entry of the register (a new one by the ARM's post on the current date, when the user agrees to
        /// include the patient) opens in RehabRegistryForm in the context "rehab"; what the form keeps is stored.
        /// </summary>
        public override void Action()
        {
            var card = SelectedObject as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            AKUZ.Entities.PATIENT patient = card.Movement.EmergencyEvent.AmbulanceCard.Patient;
            AKUZ.Entities.REHAB_REGISTRY rehabRegistry = DoctorInspectCardFormNew.ActiveRehabRegistry(patient);
            if (rehabRegistry == null && System.Windows.Forms.MessageBox.Show("Данный пациент не включен в регистр реабилитации. Включить?",
                "Регистр реабилитации", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                rehabRegistry = (AKUZ.Entities.REHAB_REGISTRY)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.REHAB_REGISTRY._Entity, true);
                rehabRegistry.Patient = patient.GetTheSame<AKUZ.Entities.PATIENT>(rehabRegistry.Apartment);
                rehabRegistry.RegisterDate.Value = CurrentDate;
                rehabRegistry.RegisterPost = ArmPost;
            }
            if (rehabRegistry == null)
                return;

            var rehabRegistryForm = new RehabRegistryForm { DataObject = rehabRegistry, SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(Pattern) };
            PriteTra.Processes.UI.OpenFormProcess.Run(rehabRegistryForm, true, "rehab");
            if (!rehabRegistryForm.DiscardData)
                ArmExtension.ArmSave(rehabRegistry, ArmExtension.ArmSaveMode.Merge);
        }
    }
}
