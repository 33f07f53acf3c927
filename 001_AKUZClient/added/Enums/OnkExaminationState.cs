// Added (no file declares it): the state of an anatomical examination protocol (ONK_ANATOMICAL_EXAMINATION_PROTOCOL.
// ExaminationState) that AppointmentSelectorExtensionForm compares with (an int constant, as the form compares
// ChoiceField.Value with it directly).
namespace AKUZ.Client
{
	/// <summary>Codes of ONK_ANATOMICAL_EXAMINATION_PROTOCOL.ExaminationState (_ExaminationState: 0..2).</summary>
	public static class OnkExaminationState
	{
		/// <summary>
		/// 0, "Записано в цитологическую лабораторию": the state in which the twin code of RouteToDiagnosticsForm.6
		/// detaches the protocol from its movement card.
		/// </summary>
		public const int Offered = 0;
	}
}
