/*
 * Declares a DataFormAction of the "События" group by its Name, GroupName and Icon, with two clock
 * helpers. The class overrides no Action.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class AttachDocumentsDataFormAction : DataFormAction
    {
        /// <summary>
        /// Date part of the local clock; unlike CurrentDateTime, it does not ask VCLib's Manager.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Current date and time as reported by VCLib.Client.Common.Manager, with the time of day
        /// kept.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return VCLib.Client.Common.Manager.GetCurrentDateTime();
            }
        }
        public static string Name
        {
            get
            {
                return "Прикрепление отсканированных документов";
            }
        }
        public static string GroupName
        {
            get
            {
                return "События";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.AddPatientDataForm_16x16;
            }
        }
    }
}
