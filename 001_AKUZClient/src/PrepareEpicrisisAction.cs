/*
 * Opens the epicrisis selector on a clone of the selected division card, passing the workspace
 * post and time as process data and setting BlockMainControls. RunOnClone then receives the
 * original, the clone and the process together.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public class PrepareEpicrisisAction : MainAction
    {

        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
		{
			// Read from the workspace attribute "CurrentDateTime" on each access; a missing or
			// non-DateTime value throws at the unboxing cast.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
		}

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
        /// The epicrises of the selected patient: the division card in the epicrisis selector (context
        /// "EpicrisSelector", EpicrisisSelectorForm) for the workspace's post and time; OK stores the card.
        /// </summary>
        public override void Action()
        {
            // A null Pattern, an empty selection or another row type all become null here and end
            // the action early.
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            // The form is given the clone, while the untouched original is passed separately to
            // RunOnClone.
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            var process = OpenFormProcess.Create(clone, true, "EpicrisSelector", Pattern.ARMMainForm);
            // These values go in through SetDataValue, whereas OutcomeOrTransferPatientAction
            // passes its values with SetParameterValue.
            process.SetDataValue("CurrentPost", ArmPost);
            process.SetDataValue("CurrentDateTime", CurrentDateTime);
            process.SetDataValue("BlockMainControls", true);
            RunOnClone(card, clone, process);
        }
    }
}
