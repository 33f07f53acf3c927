/*
 * Supplies the consilium-referral action's registration data for MainAction: a name computed from
 * its own type, the shared events group and an icon, plus the current date and time read from the
 * treatment event's application context.
 */
using AKUZ.Client.Forms;
using AKUZ.Entities;
using System;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public class AddRefferalConsiliumAction : MainAction
    {
        /// <summary>
        /// Computed once from this class's own type, so renaming the class changes the registered
        /// name.
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(AddRefferalConsiliumAction));
        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static System.Drawing.Image Icon
        {
            get { return Properties.Resources.NewConsilium; }
        }
    }
}
