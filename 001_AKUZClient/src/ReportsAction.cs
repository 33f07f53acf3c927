/*
 * Declares ReportsAction's static metadata: its name and group, computed from the ReportsAction
 * type by MainAction's helpers when the type is first used, and the OpenBook icon from the
 * resources.
 */
namespace AKUZ.Client
{
    using System.Drawing;
    using System.Windows.Forms;

    using ff;
    using ff.contracts;
    using ff.interfaces;
    using ff.extensions;

    using ff.forms;
    using VCLib.Client;
    using VCLib.Client.Extern;
    using VCLib.Common;
    using VCLib.Client.Extensions;
    using VCLib.Reporting;
    using SELSARIA.Entities;
    using STOR.Client;
    using VCLib.WinForms.Extensions;

    #region Класс ReportsAction

    /// <summary>
    /// Открытие окна выбора отчетов
    /// </summary>
    public class ReportsAction : MainAction
    {
        #region Имена действий
        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(ReportsAction));
        /// <summary>
        /// Takes the group through the helper with this type's own group attribute, read once.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(ReportsAction));
        public static Image Icon { get; } = Properties.Resources.OpenBook;
        #endregion
    }
    #endregion
}
