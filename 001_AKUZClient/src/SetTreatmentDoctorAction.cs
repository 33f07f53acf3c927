namespace AKUZ.Client
{
    using System;
    using System.Drawing;
    using AKUZ.Entities;
    using PriteTra.Processes.UI;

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
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class SetTreatmentDoctorAction : MainAction
    {
        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        /// <summary>
        /// Reread on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SetTreatmentDoctorAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SetTreatmentDoctorAction));
        /// <summary>
        /// Same icon as SettingsDivisionAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.ProcessesSettings;
        #endregion

        /// <summary>
        /// The treating doctors of the selected patient: the division card in SetPostThreatsForm, which adds (Insert)
        /// and removes (Delete) them and stores the card.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            OpenFormProcess.Run(new SetPostThreatsForm(card, CurrentDate) { SchemaComponent = Pattern.ARMMainForm.SchemaComponent }, true);
            Pattern.RefreshPattern();
        }
    }
}
