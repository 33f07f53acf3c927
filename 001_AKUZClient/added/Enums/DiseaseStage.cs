// Added (no file declares it): the stages of an oncology movement card (ONK_MOVEMENT_CARD.DiseaseStage) that
// AppointmentSelectorExtensionForm compares with the card's stage and writes (int constants: the form compares and
// assigns ChoiceField.Value with them directly).
namespace AKUZ.Client
{
	/// <summary>Codes of ONK_MOVEMENT_CARD.DiseaseStage (ONK_MOVEMENT_CARD._DiseaseStage: 0..3).</summary>
	public static class DiseaseStage
	{
		/// <summary>0: the stage a new card starts at (ONK_MOVEMENT_CARD.Initialize).</summary>
		public const int Planned = 0;

		/// <summary>1: the stage that follows it (the form moves a planned card on when a study is attached).</summary>
		public const int Initial = 1;

		/// <summary>3: a card left out (the form and RouteToDiagnosticsForm.7 skip cards at stage 3).</summary>
		public const int AbortedOrExcluded = 3;
	}
}
