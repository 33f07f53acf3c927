namespace AKUZ.Client
{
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
    /// Действия для формы "Вызова скорой медицинской помощи (аннулирование)"
    /// </summary>
    public class SickCallCancelAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SickCallCancelAction));

        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SickCallCancelAction));

        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.CancelError;

        #endregion

        /// <summary>
        /// Cancels the chosen home call: the home-call module's process (CancelSickCall) opens a new cancellation
        /// of the call.
        /// </summary>
        public override void Action()
        {
            var accept = SelectedObject as AKUZ.Entities.SICK_CALL_ACCEPT_LINK;
            if (accept?.SickCallBase != null)
                new VCLib.Common.Process("CancelSickCall", accept.SickCallBase).Run();
        }
    }
}
