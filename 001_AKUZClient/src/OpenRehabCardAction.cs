using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
   /// <summary>
   /// Rehab card action. It declares only CurrentDate and Icon, with no Name or GroupName of its
   /// own.
   /// </summary>
   public class OpenRehabCardAction : ActionBase
   {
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
