using System;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CreatePregnantDispanserisationDataFormAction : DataFormAction
    {
        /// <summary>
        /// Keeps the time of day, because this is DateTime.Now without .Date, unlike the other
        /// actions.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now;
            }
        }
        public static string Name
        {
            get
            {
                return "Добавление рода";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Беременные";
            }
        }
    }
}
