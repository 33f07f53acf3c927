namespace AKUZ.Entities
{
	public partial class ONK_MOVEMENT_CARD
	{
		/// <summary>
		/// The stages of the disease route (DiseaseStage, codes 0..3) that the server's save handler names. The client
		/// allows no change of the card's referrals at stage 3, the last one.
		/// </summary>
		public static class DiseaseStageCatalog
		{
			/// <summary>Taken off the route (the card got an end date): the last stage, code 3.</summary>
			public const int IncreaseRemoval = _DiseaseStage._3;
		}

		/// <summary>
		/// The stages of the patient on the route (OnkPatientStage) that the server's save handler names.
		/// </summary>
		public static class OnkPatientStageCatalog
		{
			/// <summary>Under observation after the card is closed. Value ours: the tree names none of the entity's
			/// codes (0..8); 8 is the highest of them.</summary>
			public const int Observation = _OnkPatientStage._8;
		}
	}
}
