using AKUZ.BL.Reports;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using VCLib.Client;
using System.Net.Mail;
using VCLib.WinForms.Controls;
using System.Drawing;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Reporting;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using VCLib.SDProcessing;
using VCLib.Crypto;
using System.Security.Cryptography.X509Certificates;
using AKUZ.BL;
using AKUZ.Entities.AppCtx;
using AEnums = AKUZ.Entities.Enums;
using AKUZ.Client.LocalDict;
using AKUZ.Entities.EntityProxies;
using AKUZ.Entities.Enums;
using STOR.Entities;
using VCLib.Interop;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for closing the current treatment event. Its Name is that of its class.
    /// </summary>
    public class CloseEventAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(CloseEventAction));
        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Time part is dropped, for example 23:59 becomes 00:00 of the same day. The date
            // comes from the application context, and this throws if there is no event.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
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
            // Icon shown for this action in the events menu.
            get { return Properties.Resources.CloseProtocol; }
        }

        /// <summary>
        /// Закрывает случай выбранного объекта текущей датой и сохраняет его.
        /// </summary>
        public override void Action()
        {
            AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
            if (ambulanceEvent != null)
            {
                ambulanceEvent.CloseDate.Value = User.GetCurrentDate();
                ArmExtension.ArmSave(ambulanceEvent, ArmExtension.ArmSaveMode.Merge);
            }
        }
    }
}
