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
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class RemoveErrorEventAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(RemoveErrorEventAction));
        /// <summary>
        /// SettingsDivisionAction also reads its group from this type, so changing this attribute
        /// moves both actions.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RemoveErrorEventAction));
        /// <summary>
        /// This action defines a name, group and icon.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.DeleteException;

        /// <summary>
        /// Удаляет ошибочно заведенный случай выбранного объекта. The server lets the statistics (administrator's)
        /// workspace, which the delete names, remove a case that has a chart number.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
            if (ambulanceEvent != null)
            {
                var process = PriteTra.Processes.DeleteProcess.Create(ambulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>());
                process.SetParameterValue(HospitalARMSClientModule.StatisticsWorkSpace, Context == HospitalARMSClientModule.StatisticsWorkSpace);
                process.Run();
            }
        }
    }
}
