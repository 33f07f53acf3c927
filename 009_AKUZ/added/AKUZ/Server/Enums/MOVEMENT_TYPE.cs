namespace AKUZ.Server
{
	/// <summary>
	/// The kind of arrival on a reanimation card (MOVEMENTS_DIVISION_REANIMATION_CARD.MovementTypeIn) that the save of an
	/// emergency event writes when the patient goes from the admission division straight to a reanimation bed.
	/// The entity lists one code, 2 "Перевод" (MOVEMENTS_DIVISION_REANIMATION_CARD._MovementTypeIn._2).
	/// </summary>
	public enum MOVEMENT_TYPE
	{
		/// <summary>Put on a reanimation bed from the admission division: the entity's code 2 "Перевод".</summary>
		ON_BED = AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD._MovementTypeIn._2
	}
}
