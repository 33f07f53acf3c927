/*
 * Declares a DataFormAction of the polyclinic group with a date helper, a GroupName and an Icon.
 * It has no Action override of its own.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class AppoinmentsInPolyclinicDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Set once, when the type is first used, by calling GetFromType on this type instead of
        /// using a literal string.
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(AppoinmentsInPolyclinicDataFormAction));

        public static string GroupName
        {
            get
            {
                return "Поликлиника (Обращение)";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.BloodTest_16x16;
            }
        }
    }
}
