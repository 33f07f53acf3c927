namespace AKUZ.Entities
{
	/// <summary>
	/// The kinds of a patient reference (PATIENT_REFERENCE.TypeOfReference) that carry a benefit, as the recipe handler
	/// reads them: LD a federal benefit, RDO the federal benefit of the ЕВВ/ЕВИК registers, RL a regional one. The codes
	/// are the three that PatientReferenceForm lets choose a benefit for (1, 2 and 4); which is which is ours: the tree
	/// does not say. The recipe forms name the federal register's reference FRG (LD) and the reference of the
	/// regional and birth-certificate recipes PFIZ or SnowsBenefit (RL).
	/// </summary>
	public enum TypesOfReferences
	{
		LD = 1,
		RDO = 2,
		RL = 4
	}
}
