using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CreateDirectionToAnotherLPUDataFormAction : DataFormAction
    {
        /// <summary>
        /// Comes from Manager.GetCurrentDateTime rather than DateTime.Now, and it keeps the time of
        /// day. Each read fetches it again.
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
                return "Создание направления в другую МО";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Направления";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.CreateDirectionToAnotherLPU_16x16;
            }
        }
    }
}
