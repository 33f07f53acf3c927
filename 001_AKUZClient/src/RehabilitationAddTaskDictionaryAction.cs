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
    public class RehabilitationAddTaskDictionaryAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RehabilitationAddTaskDictionaryAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RehabilitationAddTaskDictionaryAction));

        /// <summary>
        /// Same icon as RehabilitationAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.CommentAdd;
        #endregion

        /// <summary>
        /// Opens the list of the dictionary in the context in which DoctorClientModule gives it its "new" command
        /// (the process AddNew...Dictionary), for the ARM's division (the list's CustomObject).
        /// </summary>
        public override void Action()
        {
            PriteTra.Processes.UI.OpenListProcess.Run(new PriteTra.Common.UI.StandardListFormParameters
            {
                Caption = "Справочник задач реабилитации",
                Entity = AKUZ.Entities.REHABILITATION_TASK_DICTIONARY._Entity,
                Context = "AddTaskDictionary",
                MultiSelect = false,
                CustomObject = GetArmAttribute("CurrentDivision")
            });
        }
    }
}
