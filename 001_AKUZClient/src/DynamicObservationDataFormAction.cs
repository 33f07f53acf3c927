using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Menu metadata only. This action reads no clock and makes no permission check.
    /// </summary>
    public class DynamicObservationDataFormAction : DataFormAction
    {
        public static string Name
        {
            get
            {
                return "Динамическое наблюдение";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Лаборатория";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.ViewItemDataForm_16x16;
            }
        }
    }
}
