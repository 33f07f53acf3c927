using System;

using AKUZ.Entities;
using AKUZ.Common;
using Drawing = System.Drawing;

namespace AKUZ.Client
{
    public class CancelRefferalAction : GreyLabelPlugin
    {
        /// <summary>
        /// Uses local machine time, not UTC; values shift with the workstation's time zone setting.
        /// </summary>
        private DateTime CurrentDateTime => DateTime.Now;

        /// <summary>
        /// Display title shown to users, in Russian.
        /// </summary>
        public static string Name => "Отмена направления в стационар";
        public static Drawing.Image Icon => Entity.GetIcon("refuse2");
    }
}
