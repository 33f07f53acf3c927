using AKUZ.Client.Forms;
using AKUZ.Entities;
using System;
using System.Windows.Forms;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Действие, добавляющее в событие услугу из диагностики
    /// </summary>
    public class AddDiagnosticsUslAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(AddDiagnosticsUslAction));
        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Time part is dropped, for example 09:10 becomes 00:00 of the same day. The date is
            // taken from the application context.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
        }

        /// <summary>
        /// Является ли текущий сотрудник лечащим врачом.
        /// </summary>
        private bool IsTreatingDoctor
        {
            // Returns false only when the event is missing. With an event present, a null context
            // or employee still throws.
            get { return EventInstance == null ? false : EventInstance.DoctorID == EventInstance.ApplicationContext.CurrentEmployee.ID; }
        }

        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Date and time from the application context rather than DateTime.Now, so all actions
            // share one clock.
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Same group string as the other event actions.
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static System.Drawing.Image Icon
        {
            // Icon shown for this action in the events menu.
            get { return Properties.Resources.ViewAnamnesis; }
        }

        /// <summary>
        /// Adds services to the case of the selected result of diagnostics: the case, on a copy, in the paid services'
        /// form of the case (context "paid_service"), as the result's form adds them (DiagnosticsResultForm's
        /// ServiceAddlinkLabel_LinkClicked); a closed case takes none.
        /// </summary>
        public override void Action()
        {
            var result = SelectedObject as DIAGNOSTICS_RESULTS;
            if (result?.AmbulanceEvent == null)
                return;
            if (!result.AmbulanceEvent.CloseDate.IsNull)
            {
                MessageBox.Show("Добавление услуги запрещено.Случай закрыт", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var editEvent = (AMBULANCE_EVENT)result.AmbulanceEvent.Clone();
            if (PriteTra.Processes.UI.OpenFormProcess.Run(editEvent, true, "paid_service", Pattern) is AMBULANCE_EVENT)
            {
                result.AmbulanceEvent.MergeFrom(editEvent, PriteTra.Common.MergeOverwriteMode.Overwrite);
                Pattern.RefreshPattern();
            }
        }
    }
}
