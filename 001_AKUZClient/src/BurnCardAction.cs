/*
 * Declares a DataFormAction of the "База данных" group with a name, group, edit icon and two clock
 * helpers. The class overrides no Action itself.
 */
using System;
using VCLib.Client.Common;
using System.Drawing;
using VCLib.Common;
using VCLib.Expressions;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class BurnCardAction : DataFormAction
    {
        /// <summary>
        /// DateTime.Now cut to midnight on the local machine.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Full date and time as VCLib's Manager reports them.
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
                return "Сжечь карту";
            }
        }
        public static string GroupName
        {
            get
            {
                return "База данных";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.EditPatientDataForm_16x16;
            }
        }
    }
}
