using ff;
using fug;
using hue;
using idr;
using idy;
using System;
using System.Drawing;
using vwc;

namespace AKUZ.Client.DataForms.Operation_Block.ARM.Actions
{
    /// <summary>
    /// Действие для создания и открытия партограммы.
    /// </summary>
    public class CreateAndOpenPartogramAction : MainAction
    {
        /// <summary>
        /// Re-read from LocalConfiguration.GetDateTime() on every access, so two reads in one operation can differ by the
        /// elapsed time.
        /// </summary>
        private DateTime CurrentDateTime => LocalConfiguration.GetDateTime();

        /// <summary>
        /// Наименование.
        /// </summary>
        public static string Name { get; protected set; } = "Создать и открыть";

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon { get; protected set; } = OBSC.Entities.Resources.Menu.Cardiogram;
    }
}
