namespace AKUZ.Entities
{
	/// <summary>
	/// The categories of a doctor's conclusion on a monitoring programme (MONITORING_PROGRAM_CONCLUSION.ConclusionType,
	/// codes 0 and 1); the server sends a conclusion on the whole programme as final.
	/// </summary>
	public enum MONITORING_CONCLUSION_TYPE
	{
		/// <summary>A conclusion on the whole programme. ours: no file names the codes; 1 is taken, 0 left for the
		/// intermediate conclusion.</summary>
		PROGRAM = MONITORING_PROGRAM_CONCLUSION._ConclusionType._1
	}
}
