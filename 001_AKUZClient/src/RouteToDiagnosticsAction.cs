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
    using AKUZ.Entities;

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class RouteToDiagnosticsAction : MainAction
    {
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
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RouteToDiagnosticsAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RouteToDiagnosticsAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.icoiconsweets308;
        #endregion

        /// <summary>
        /// Opens the selected route to diagnostics (or the route of the selected result) in its form (RouteToDiagnosticsForm,
        /// which DiagnosticsClientModule opens for a route without a context), on a copy that is taken into the list when
        /// the form gives it back.
        /// </summary>
        public override void Action()
        {
            var route = SelectedObject as ROUTE_TO_DIAGNOSTICS;
            if (route == null && SelectedObject is DIAGNOSTICS_RESULTS result)
            {
                var routes = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<ROUTE_TO_DIAGNOSTICS>(result.Relationships);
                route = routes.Count > 0 ? (ROUTE_TO_DIAGNOSTICS)routes[0].MedicalRecordLink : null;
            }
            if (route == null)
                return;
            var routeClone = (ROUTE_TO_DIAGNOSTICS)route.Clone();
            if (PriteTra.Processes.UI.OpenFormProcess.Run(routeClone, true, (string)null, Pattern) != null)
            {
                route.MergeFrom(routeClone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                Pattern.RefreshPattern();
            }
        }
    }
}
