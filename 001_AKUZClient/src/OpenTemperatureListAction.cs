using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Temperature list action: its static name, group and icon, and its Action.
    /// </summary>
    public class OpenTemperatureListAction : MainAction
    {
        public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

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

		/// <summary>
		/// Opens the temperature list of the selected patient's movement (the division card's case).
		/// </summary>
		public override void Action()
		{
			var card = (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)SelectedObject;
			OpenTemperatureList(card.Movement, card, Pattern.ARMMainForm);
		}
    }
}
