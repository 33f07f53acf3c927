using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Rehabilitation card action. Name, GroupName and Icon are static.
    /// </summary>
    public class OpenRehabilitationCardAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(OpenRehabilitationCardAction));
        public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// Opens the rehabilitation card of the case of the selected patient's division card (a new one when the case
		/// has none).
		/// </summary>
		public override void Action()
		{
			var card = SelectedObject as AKUZ.Entities.MOVEMENTS_DIVISION_CARD;
			if (card != null)
				OpenRehabilitationCard(card.Movement.EmergencyEvent);
		}
    }
}
