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
    public class TemperatureListAction : MainAction
    {
        /// <summary>
        /// Reread from the user context on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TemperatureListAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TemperatureListAction));
        /// <summary>
        /// Same icon as TemperatureListInReanimaitionAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.MultyGraphes;
        #endregion

        /// <summary>
        /// Opens the temperature list of the movement of the selected route to operation (or of the planned operation's
        /// route), with the movement's division card of the moment.
        /// </summary>
        public override void Action()
        {
            var route = SelectedRouteToOperation;
            OpenTemperatureList(route.Movement, ArmExtension.GetActualCard(route.Movement, CurrentDateTime), Pattern.ARMMainForm);
        }
    }
}
