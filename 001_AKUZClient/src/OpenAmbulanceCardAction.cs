using System.Windows.Forms;
using System.Drawing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the ambulance card. Its static Name, GroupName and Icon are shared by all
    /// instances.
    /// </summary>
    public class OpenAmbulanceCardAction : MainAction
    {
        public static string Name
        {
	        // NoInlining keeps this getter a separate call that the JIT will not fold into
	        // callers.
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	        get;
        }

        public static string GroupName
        {
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	        get;
        }

        public static Image Icon
        {
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	        get;
        }

        /// <summary>
        /// Opens the ambulance card of the chosen row's patient, as the card search opens it (a copy, modal); the
        /// workspace's module gives the card its form (AmbulanceCardForm).
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_CARD card = SelectedAmbulanceCard;
            if (card != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(card.Clone(), true, Context);
        }
    }
}
