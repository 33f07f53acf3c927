/*
 * Opens the registry's card search: Action starts the process named OpenRegistryFormProcess and
 * hands it the selected row when that row is an ENTRY_BASE. The static Name and GroupName come
 * from the class type.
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

    public class RegistryPoliclinicAction : MainAction
    {
        private DateTime CurrentDate => this.User.GetCurrentDate();
        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RegistryPoliclinicAction));
        /// <summary>
        /// Read once, at type initialization, through the group helper with this class's own type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RegistryPoliclinicAction));
        public static Image Icon { get; }
        #endregion

        /// <summary>
        /// Opens the registry's card search (OpenRegistryFormProcess, Регистратура › Поиск карты) with the chosen
        /// entry, as the booking screens open it.
        /// </summary>
        public override void Action()
        {
            // The as cast turns no selection, or a selection of any other type, into a null
            // argument, so the process is still started and the action does not stop; whatever Run
            // returns is not used.
            new VCLib.Common.Process("OpenRegistryFormProcess", SelectedObject as AKUZ.Entities.ENTRY_BASE).Run();
        }
    }
}
