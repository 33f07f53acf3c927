using AKUZ.Client.Forms;
using AKUZ.Entities;
using System;
using VCLib.Entities;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for a newborn passport on the current treatment event.
    /// </summary>
    public partial class AddNewbornPassportAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AddNewbornPassportAction"; }
        }
        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Shared event-actions group string.
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // The same icon is used by the correction route and child registration actions.
            get { return Properties.Resources.AddScheduleItem; }
        }
        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Midnight of the context's current day. Use it for date-only comparisons, where a
            // time part would make same-day values compare unequal.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
        }

        /// <summary>
        /// Opens the newborn passport (the newborn development history among the child's hospital records) of the
        /// selected newborn; a child without one gets a new one, made as the hospital services form makes it (F4,
        /// AddHospitalServiceForm.NewNewbornHistory).
        /// </summary>
        public override void Action()
        {
            CHILD_REGISTRATION child = SelectedChild;
            if (child == null)
            {
                MessageBox.Show("Паспорт новорожденного можно добавить только новорожденному!", "Добавление паспорта новорожденного", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            NEWBORN_DEVELOPMENT_HISTORY history = GetHistory(child) ?? AddHospitalServiceForm.NewNewbornHistory(child);
            PriteTra.Processes.UI.OpenFormProcess.Run(history, true, Pattern.Context);
            Pattern.RefreshPattern();
        }
    }
}
