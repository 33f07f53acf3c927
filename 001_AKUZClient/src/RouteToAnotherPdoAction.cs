namespace AKUZ.Client
{
    using System.Drawing;

    using ff;
    using ff.interfaces;
    using ff.extensions;

    using VCLib.Client;
    using VCLib.Client.Extensions;

    using STOR.Entities;

    using VCLib.Common;
    using VCLib.Entities;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using VCLib.Client.Customs;
    using VCLib.WinForms.Controls.Models;
    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class RouteToAnotherPdoAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RouteToAnotherPdoAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RouteToAnotherPdoAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.ArrowHarness;
        #endregion

        /// <summary>
        /// Направляет обратившегося в другое приемное отделение: the admission divisions' choice that a new case takes
        /// its admission division from (FastSetFirstDivisionForm, ArmExtension.GetAdmissionDivision), stored as the
        /// selected case's AdmissionDivision.
        /// </summary>
        public override void Action()
        {
            var emergencyEvent = this.SelectedObject as AKUZ.Entities.EMERGENCY_EVENT;
            if (emergencyEvent == null)
                return;
            var form = new FastSetFirstDivisionForm { SchemaComponent = this.Pattern.ARMMainForm.SchemaComponent };
            PriteTra.Processes.UI.OpenFormProcess.Run(form, true);
            if (form.DiscardData || form.Division == null)
                return;
            emergencyEvent.AdmissionDivision = form.Division;
            emergencyEvent.Save();
        }
    }
}
