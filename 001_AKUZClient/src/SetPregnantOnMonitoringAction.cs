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
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class SetPregnantOnMonitoringAction : MainAction
    {
        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SetPregnantOnMonitoringAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SetPregnantOnMonitoringAction));
        /// <summary>
        /// Paired in icon style with TakePregnantFromMonitoringAction, which uses MinusRed.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.PlusGreen;
        #endregion

        /// <summary>
        /// Puts the chosen pregnancy on monitoring: a new monitoring record (MONITORED_PREGNANT_RECORDS) of the
        /// workspace's date and post opens in the module's reason form (context SetActiveMonitoring), whose OK
        /// stores it.
        /// </summary>
        public override void Action()
        {
            var dispanserisation = SelectedObject as AKUZ.Entities.PREGNANT_DISPANSERISATION;
            if (dispanserisation == null)
                return;
            var record = (AKUZ.Entities.MONITORED_PREGNANT_RECORDS)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.MONITORED_PREGNANT_RECORDS._Entity, true);
            record.PregnantDispanserisation = dispanserisation.GetTheSame<AKUZ.Entities.PREGNANT_DISPANSERISATION>(record.Apartment);
            record.RecordDate.Value = CurrentDate;
            record.Post = ArmPost?.GetTheSame<AKUZ.Entities.POST>(record.Apartment);
            PriteTra.Processes.UI.OpenFormProcess.Run(record, true, PolyclinicARMsClientModule.SetActiveMonitoring);
        }
    }
}
