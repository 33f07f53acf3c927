using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class IncludePalliativeRegistryDataFormAction : DataFormAction
    {
        /// <summary>
        /// Midnight of today on the local machine clock. It is read directly rather than through
        /// Manager.GetCurrentDateTime, so it may come from a different clock.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        public static string Name
        {
            get
            {
                return "Включить в регистр";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Паллиативная медпомощь";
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
