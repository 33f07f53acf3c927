using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The calculated full name of the entry's patient (the patient of its ambulance event's card), which the server's
	/// registry answers (GetRegistryHandler, RemoteLPUProcessHandler, RabbitMQProcessHandler) show for a booked ticket.
	/// </summary>
	public partial class ENTRY_AMBULANCE
	{
		public const string acPatientFullFIO = "cPatientFullFIO";

		public static readonly StepString siacPatientFullFIO = new StepString(acPatientFullFIO);

		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			switch (of.Description.Name)
			{
				case acPatientFullFIO:
					// The patient's own calculated full name ("Last First Father", empty parts left out).
					PATIENT patient = AmbulanceEvent != null && AmbulanceEvent.AmbulanceCard != null ? AmbulanceEvent.AmbulanceCard.Patient : null;
					of.Value = patient == null ? null : patient.cFIO;
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
	}
}
