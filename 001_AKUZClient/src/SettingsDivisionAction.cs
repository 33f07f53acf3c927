/*
 * Opens the workspace's current division in its form. Action reads the workspace's CurrentDivision
 * attribute and, when it is a DIVISION, runs the open-form process on it. The static name and icon
 * describe the action in the lists.
 */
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
    public class SettingsDivisionAction : MainAction
    {
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SettingsDivisionAction));
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RemoveErrorEventAction));
        public static Image Icon { get; } = Properties.Resources.ProcessesSettings;
        #endregion

        /// <summary>
        /// The workspace's division in its form (DivisionForm, AdministrationClientModule), where its settings are.
        /// </summary>
        public override void Action()
        {
            // GetArmAttribute yields an object, so a missing attribute, or one of another type,
            // becomes null here.
            var division = this.GetArmAttribute("CurrentDivision") as AKUZ.Entities.DIVISION;
            // With no division, nothing opens and no message is shown. The form's result is not
            // used, and nothing is refreshed afterwards.
            if (division != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(division, true);
        }
    }
}
