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
    /// Action class: its name, group and icon, and its Action.
    /// </summary>
    public class TakeNewPatientInDayHospitalAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TakeNewPatientInDayHospitalAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TakeNewPatientInDayHospitalAction));
        
        /// <summary>
        /// Same icon as TakeNewPatientAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.PersonIn;
        #endregion

        /// <summary>
        /// Поиск карты пациента и новый случай в дневном стационаре АРМ (its division and post): the process of
        /// «Приемный покой › Госпитализация» (HospitalFindCard, HospitalWardClientModule).
        /// </summary>
        public override void Action()
        {
            var findCard = new VCLib.Common.Process("HospitalFindCard");
            findCard.SetParameterValue("CurrentDivision", this.GetArmAttribute("CurrentDivision"));
            findCard.SetParameterValue("POST", ArmPost);
            findCard.Run();
        }
    }
}
