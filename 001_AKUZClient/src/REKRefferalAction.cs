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
    /// Action class; only name, group, icon and date helpers are defined here.
    /// </summary>
    public class REKRefferalAction : MainAction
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
        /// Convert.ToBoolean returns false for null and throws on text other than "True"/"False".
        /// </summary>
        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(REKRefferalAction));

        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(REKRefferalAction));

        /// <summary>
        /// Same icon as RehabilitationRefferalAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.BreastFeed;
        #endregion
    }
}
