namespace AKUZ.Entities
{
	/// <summary>
	/// The kind of care a standard (MES.HospitalType) is for. Codes 0 to 5 are the entity's list: 0 not given, 1
	/// polyclinic, 2 hospital, 3 day hospital of an outpatient clinic, 4 round-the-clock hospital of an outpatient
	/// clinic, 5 day hospital of a hospital. FindKSGForm always allows 4, adds the polyclinic kind for polyclinic
	/// divisions and the day and hospital kinds for hospital divisions.
	/// </summary>
	public enum HospitalType
	{
		/// <summary>Polyclinic (code 1).</summary>
		PolyclinicProcedure = 1,

		/// <summary>Hospital (code 2).</summary>
		Stationary = 2,

		/// <summary>Day hospital of an outpatient clinic (code 3).</summary>
		OneDaySick = 3,

		/// <summary>Day hospital of a hospital (code 5).</summary>
		DaySick = 5,

		/// <summary>Standards for adults (EpicrisDiagnosisInputForm). Value ours: the tree gives none.</summary>
		Adult = 11,

		/// <summary>Standards for children. Value ours: the tree gives none.</summary>
		Child = 12,

		/// <summary>Standards for children and adults. Value ours: the tree gives none.</summary>
		ChildAdult = 13
	}
}
