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
    public class RehabilitationTechnologyDictionaryAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(RehabilitationTechnologyDictionaryAction));

        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(RehabilitationTechnologyDictionaryAction));

        /// <summary>
        /// Same icon as RehabilitationRefferalAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.BreastFeed;
        #endregion

        /// <summary>
        /// Opens the list of the dictionary for the ARM's division (OpenRehabilitationDictionary).
        /// </summary>
        public override void Action()
        {
            OpenRehabilitationDictionary("Справочник реабилитационных технологий", AKUZ.Entities.REHABILITATION_TECHNOLOGY_DICTIONARY._Entity, "AddTechnologyDictionary");
        }
    }
}
