/*
 * Opens the preferential recipes form for the patient reached from the selected division card
 * through its movement, case and ambulance card, under the main form's schema component.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class PreferentialRecipesAction : MainAction
    {
        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		bool IsTreatingDoctor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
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
		/// Opens the preferential recipes archive (PreferentialRecipesForm) of the selected patient.
		/// </summary>
		public override void Action()
		{
			// The selected row must be a MOVEMENTS_DIVISION_CARD: the direct cast throws
			// InvalidCastException for any other type, and a null selection fails on the next
			// line.
			var card = (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)SelectedObject;
			// Patient and SchemaComponent are set in the object initializer before
			// OpenFormProcess.Run receives the form, so both are in place when it opens.
			PriteTra.Processes.UI.OpenFormProcess.Run(new PreferentialRecipesForm { Patient = card.Movement.EmergencyEvent.AmbulanceCard.Patient, SchemaComponent = Pattern.ARMMainForm.SchemaComponent }, true);
		}
    }
}
