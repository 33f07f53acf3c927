using ControlDesigners;
using ff;
using hue;
using idr;
using idy;
using idy.ApiClient;
using iul;
using OBSC.Entities;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Entities;
using VCLib.Entities.Filters;
using VCLib.Entities.FilterTypes.KeyDefinitionFilterTypes;
using VCLib.Entities.Filters.KeyDefinitionFilters;
using VCLib.Entities.Tuples;
using VCLib.Entities.Tuples.Common;
using vwc;

namespace AKUZ.Client.DataForms.Operation_Block.ARM.Actions
{
    /// <summary>
    /// Создатель карт дополнительных услуг.
    /// </summary>
    public class AdditionalServicesCreatorAction : MainAction
    {
        /// <summary>
        /// Наименование.
        /// </summary>
        public static string Name { get; protected set; } = "Создатель доп. услуг";

        /// <summary>
        /// Наименование группы.
        /// </summary>
        public static string GroupName { get; protected set; } = "АРМ";

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon { get; protected set; } = OBSC.Entities.Resources.Link_16x16;
    }
}
