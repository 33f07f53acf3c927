using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for registering a child on the current treatment event.
    /// </summary>
    public class ChildRegistrationAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "ChildRegistrationAction"; }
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
            // Also used by the correction route and newborn passport actions.
            get { return Properties.Resources.AddScheduleItem; }
        }

        /// <summary>
        /// Текущие дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // The cast requires the context to be an AkuzAppCtx. Any other context type throws
            // InvalidCastException.
            get { return ((AkuzAppCtx)EventInstance.ApplicationContext).GetCurrentDateTime(); }
        }

        /// <summary>
        /// A child of the selected division card's mother (her stay's registration, as DispFromStatTalonPattern enables
        /// the action) registered in its form, as the registration form's «Дети» list adds one
        /// (MedicalcardRegistrationForm.ChildListView_OnAdd).
        /// </summary>
        public override void Action()
        {
            var registration = (SelectedObject as MOVEMENTS_DIVISION_CARD)?.Movement as MEDICALCARD_REGISTRATION;
            if (registration == null)
                return;
            RegisterChild(registration);
        }
    }
}
