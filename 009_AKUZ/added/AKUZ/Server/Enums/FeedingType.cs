namespace AKUZ.Server
{
	/// <summary>
	/// Kinds of a child's feeding (PATIENT.FeedingType, sent to the milk kitchen service as IDТипаВскармливания).
	/// </summary>
	public enum FeedingType
	{
		/// <summary>Breast feeding only ("естественное", the kind written when none is given). Value ours: the tree
		/// gives none.</summary>
		OnlyBreast = 1
	}
}
