// Added (no file declares it): the processing state AppointmentSelectorForm.6 gives a new referral to a doctor
// (ROUTE_TO_DOCTOR_INSPECTION.ProcessingState, the state of its sending to the performing clinic).
namespace AKUZ.Client
{
	/// <summary>Codes of ROUTE_TO_DOCTOR_INSPECTION.ProcessingState.</summary>
	public enum TicketProcessingStates
	{
		/// <summary>
		/// Not processed yet: 0 (RouteToDoctorInspectionForm's ProcessingStateQueued = 0; AppointmentSelectorForm.12 sends a
		/// teleconsultation only while its state is empty or 0).
		/// </summary>
		NOT_PROCESSED = 0,
	}
}
