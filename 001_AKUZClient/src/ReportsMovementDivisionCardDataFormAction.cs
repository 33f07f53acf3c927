using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
    /// <summary>
    /// Действие для отчёта о перемещении по отделениям и палатам
    /// </summary>
    public class ReportsMovementDivisionCardDataFormAction : ReportsSelectedObjectDataFormAction
    {
        /// <summary>
        /// Наименование действия
        /// </summary>
        public static new string Name => "Перемещение по отделениям и палатам";

        /// <summary>
        /// Значок
        /// </summary>
        public static new Image Icon
        {
            // This is declared with "new", so it hides the inherited static Icon only when read
            // through this class name.
            get
            {
                MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.AddForm);
                // The stream is not closed because the returned Image needs it for as long as it
                // is used.
                return Image.FromStream(streamIcon);
            }
        }
    }
}
