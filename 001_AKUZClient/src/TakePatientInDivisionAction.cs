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
    /// Action class; here the date helpers follow the name region instead of preceding it.
    /// </summary>
    public class TakePatientInDivisionAction: MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TakePatientInDivisionAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TakePatientInDivisionAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.RefreshGreen;
        #endregion

        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        /// <summary>
        /// Convert.ToBoolean returns false for null and throws FormatException on unrecognised
        /// text.
        /// </summary>
        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        /// <summary>
        /// Reread on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
    }
}
