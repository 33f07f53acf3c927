using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Vaccination appointment action. It has per-instance date, time and doctor-flag properties
    /// alongside its static display members.
    /// </summary>
    public class OpenVaccinationAppointmentAction : MainAction
    {
        DateTime CurrentDate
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
		/// Opens the vaccinations of the selected patient's card (VaccinationClientModule, context "Vaccination") for his case
		/// and the post's examination in it, as the doctor's card form's «Назначение вакцинаций» does.
		/// </summary>
		public override void Action()
		{
			var card = (AKUZ.Entities.MOVEMENTS_DIVISION_CARD)SelectedObject;
			var process = PriteTra.Processes.UI.OpenFormProcess.Create(card.Movement.EmergencyEvent.AmbulanceCard, true, "Vaccination", Pattern.ARMMainForm);
			process.SetParameterValue("medical_examination", ArmExtension.GetExamination(card.Movement, ArmPost));
			process.SetParameterValue("ambulance_event", card.Movement.EmergencyEvent);
			process.Run();
		}
    }
}
