using System.Drawing;
using System.IO;

namespace AKUZ.Client
{
	/// <summary>
	/// Действие с формой температурного листа
	/// </summary>
	public class TemperatureListDataFormAction : DataFormAction
	{
		#region Свойства
		/// <summary>
		/// Наименование действия
		/// </summary>
		public static string Name => "Температурный лист";

        /// <summary>
        /// Группа
        /// </summary>
        public static string GroupName
	    {
		    // This group text must stay identical to the other actions for them to be grouped
		    // together.
		    get => "Формы";
	    }

	    /// <summary>
	    /// Значок
	    /// </summary>
	    public static Image Icon
	    {
		    get
		    {
			    // A new stream and Image are created per read, so repeated reads repeat the
			    // decode.
			    MemoryStream streamIcon = new MemoryStream(AKUZ.Common.Resources.AddForm);
			    // The stream is not disposed; an Image from FromStream needs it for its whole
			    // lifetime.
			    return Image.FromStream(streamIcon);
		    }
	    }
		#endregion

		/// <summary>
		/// Opens the temperature list of the diary's case for the movement of its current division card.
		/// </summary>
		public override void Action()
		{
			base.Action();
			var card = (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)GetArmAttribute("CurrentCard");
			MainAction.OpenTemperatureList(card.Movement, card, Pattern.ArmDataForm);
		}
	}
}
