using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the anesthesiologic care card. It has no GroupName member of its own.
    /// </summary>
    public class OpenAnesthesiologicCareCardAction : MainAction
    {
        DateTime CurrentDateTime
		{
			// Instance get-only property: it can be set only in a constructor or an initializer of
			// this class.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static System.Drawing.Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// Opens the anesthesiological care cards of the selected patient's movement (AnesthesiologicalCardListForm),
		/// where a card is added (Insert), opened or deleted.
		/// </summary>
		public override void Action()
		{
			MOVEMENT movement = (SelectedObject as AMBULANCE_CARD_RECORD)?.Movement ?? (SelectedObject as MOVEMENTS_DIVISION_CARD)?.Movement
				?? SelectedRouteToOperation?.Movement;
			if (movement != null)
				PriteTra.Processes.UI.OpenFormProcess.Run(new AnesthesiologicalCardListForm { movement = movement }, true, Context, Pattern);
		}
    }
}
