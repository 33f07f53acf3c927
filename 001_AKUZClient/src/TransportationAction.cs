/*
 * Holds TransportationAction's static name, group and icon. The name and group come from its type
 * through MainAction's helpers when the type is first used, and the icon is the icoFertility
 * resource.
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

    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces.client;
    using ff.forms;

    public class TransportationAction : MainAction
    {
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TransportationAction));
        /// <summary>
        /// Uses this class's own type for its group, read once.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TransportationAction));
        /// <summary>
        /// Get-only, so all reads share one image.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.icoFertility;
        #endregion
    }
}
