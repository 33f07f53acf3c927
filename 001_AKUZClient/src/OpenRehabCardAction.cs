using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
   /// <summary>
   /// Rehab card action: its name (that of its class), CurrentDate and Icon, with no GroupName of its own.
   /// </summary>
   public class OpenRehabCardAction : MainAction
   {
        public static string Name { get; } = GetFromType(typeof(OpenRehabCardAction));

        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
		
		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
    }
}
