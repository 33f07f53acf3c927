namespace AKUZ.Client
{
	/// <summary>
	/// What an examination assignment (EXAMINATION_TYPE_LINK.Type) is carried out by: a doctor's examination (a
	/// visit to a speciality), a research (a medical service) or a procedure. The entity lists the codes 0, 1, 2 with
	/// captions that do not name these kinds; the order follows the entity's bunch attributes (cBunchVisit,
	/// cBunchService, cProcedure). Value ours: the tree gives none.
	/// </summary>
	public enum EXAMINATION_TYPE_LINK_TYPE
	{
		/// <summary>A doctor's examination: bound to a visit (cBunchVisit).</summary>
		EXAMINATION = 0,

		/// <summary>A research: bound to a diagnostics record (cBunchService).</summary>
		RESEARCH = 1,

		/// <summary>A procedure: bound to a procedure record (cProcedure).</summary>
		PROCEDURE = 2
	}
}
