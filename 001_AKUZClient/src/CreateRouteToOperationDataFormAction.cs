using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CreateRouteToOperationDataFormAction : DataFormAction
    {
        /// <summary>
        /// Midnight of today on the local machine clock. It does not go through
        /// Manager.GetCurrentDateTime.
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
                return "Маршрут на операцию";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.AddRouteToDepartment_16x16;
            }
        }
    }
}
