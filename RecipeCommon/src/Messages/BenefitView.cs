namespace Recipe.Common.Messages
{
	/// <summary>
	/// The kind of the patient's benefit.
	/// </summary>
	public enum BenefitView
	{
		Federal,
		Policy,
		Organ,
		Referenced,
		ReferencedProcent,
		ReferencedPallieativ,
		Dialisis,
		FreeWithPrefCode,
		FreeNoPrefCode,
		Benefit50Percent,
		Benefit100Percent
	}
}
