namespace AKUZ.Client
{
	/// <summary>
	/// States of an anatomical examination protocol of the cancer route card (ONK_ANATOMICAL_EXAMINATION_PROTOCOL
	/// .ExaminationState): 2 is "research done", as OnkMovementCardForm.3 marks the protocol done when its state becomes 2
	/// and ONK_ANATOM_EXAM_PROT_MED_SERV_LINK then requires the research date.
	/// </summary>
	public enum ExaminationState
	{
		/// <summary>Сделано исследование.</summary>
		сделаноИсследование = 2
	}
}
