/*
 * Gives PrintSevenFormNewAction its static name, group and icon for the action lists. The name and
 * group are computed from the class type through MainAction's helpers when the type is first used.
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

    public class PrintSevenFormNewAction : MainAction
    {
        private DateTime CurrentDate => this.User.GetCurrentDate();


        private bool IsTreatingDoctor => Convert.ToBoolean(this.GetGlobalSettings().GetValue("isTreatingDoctor"));
        #region Имена действий

        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(PrintSevenFormNewAction));
        /// <summary>
        /// Passes its own type, as Name does, so the group is read for this action class itself.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(PrintSevenFormNewAction));

        /// <summary>
        /// A get-only initialised property, so every read returns the one image loaded at type
        /// initialization.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.smallStello;
        #endregion
    }
}
