/*
 * Workspace action that opens the ambulance card of the data form's event in a form within the
 * action's Context; it has no date or role helpers and refreshes nothing afterwards.
 */
using AKUZ.Entities;
using EHR.Entities;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.HelperTypes;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using chg = VCLib.Client;
using Exp = VCLib.Common.Expressions;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class OpenAmbulanceCardDataFormAction : DataFormAction
    {
        public static string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "OpenAmbulanceCardDataFormAction";
        }

        public static string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => "MainEFtd";
        }

        public static Image Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => chg.Properties.Resources.НеизвестныйОбъект32;
        }


        /// <summary>
        /// Opens the ambulance card of the diary's case (a copy, modal), as OpenAmbulanceCardAction does.
        /// </summary>
        public override void Action()
        {
            // A data object that is not an EVENT_BASE, or an event without a card, yields null and
            // the action does nothing.
            AMBULANCE_CARD card = (DataObject as EVENT_BASE)?.AmbulanceCard;
            // The form gets card.Clone() rather than the card, and no result is merged back.
            if (card != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(card.Clone(), true, Context);
        }
    }
}
