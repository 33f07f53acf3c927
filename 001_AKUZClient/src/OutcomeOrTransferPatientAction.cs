using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using System.Drawing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for a patient outcome or transfer. It combines per-instance date, time and doctor
    /// flag with static display members.
    /// </summary>
    public class OutcomeOrTransferPatientAction : MainAction
    {
        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
		}

		/// <summary>
		/// Read-only after construction; it reads as false unless assigned.
		/// </summary>
		bool IsTreatingDoctor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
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
        /// The discharge or transfer of the selected patient: the division card in the module's form of the context
        /// "PatientMovenment" (DivisionMovenmentForm) for the workspace's time and post; OK stores the card.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            var process = OpenFormProcess.Create(clone, true, "PatientMovenment", Pattern.ARMMainForm);
            process.SetParameterValue("CurrentDate", CurrentDateTime);
            process.SetParameterValue("CurrentPost", ArmPost);
            RunOnClone(card, clone, process);
        }
    }
}
