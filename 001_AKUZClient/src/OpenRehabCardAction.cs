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

		/// <summary>
		/// Opens the rehabilitation card of the selected examination event (the rows of the pattern
		/// "Прохождение реабилитации" are examinations with their cards).
		/// </summary>
		public override void Action()
		{
			var examination = SelectedObject as AKUZ.Entities.EXAMINATION_BASE;
			if (examination != null)
				OpenRehabilitationCard(examination);
		}
    }
}
