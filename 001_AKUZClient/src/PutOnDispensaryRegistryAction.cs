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
    /// Действия для формы "Случай обращения за медицинской помощью"
    /// </summary>
    public class PutOnDispensaryRegistryAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(PutOnDispensaryRegistryAction));

        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(PutOnDispensaryRegistryAction));

        /// <summary>
        /// Same icon as TakeNewPatientAction and TakeNewPatientInDayHospitalAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.PersonIn;

        #endregion

        /// <summary>
        /// Puts the chosen row's patient on the dispensary registry: the dispensary form (DISPANSERISATION_INIT) of
        /// the case's last examination data, made from it when it has none (ArmExtension.CreateDispanserisationInit),
        /// opens on a copy, as the diagnosis form does it (CardLinkDiagnosisPolyclinicForm).
        /// </summary>
        public override void Action()
        {
            var currentDate = (System.DateTime)GetArmAttribute("CurrentDate");
            AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedOrOpenEvent(currentDate);
            var meData = (ambulanceEvent == null ? null : ArmExtension.GetLastMEData(ambulanceEvent))?.Clone() as AKUZ.Entities.MEDICAL_EXAMINATION_DATA;
            if (meData == null)
                return;
            AKUZ.Entities.DISPANSERISATION_INIT dispanserisationInit = meData.CurrentDispanserisationInit ?? ArmExtension.CreateDispanserisationInit(meData, currentDate);
            if (dispanserisationInit != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(dispanserisationInit, true, Context);
        }
    }

}
