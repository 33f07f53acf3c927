namespace AKUZ.Entities
{
	/// <summary>
	/// The entry place (ENTRY_BASE.OperatorEntryPlace) FastHospitalisationCreaterNextForm books and deletes entries with.
	/// </summary>
	public enum ENUM_SIMPLE_EXTERNAL_EXPERT_TYPE
	{
		/// <summary>Services booked by the doctor: ENTRY_BASE.OperatorEntryPlace.Doctor, the place MainHospitalForm deletes
		/// hospital entries with. Value ours: the tree gives none.</summary>
		Services = ENTRY_BASE.OperatorEntryPlace.Doctor
	}
}
