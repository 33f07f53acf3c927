namespace AKUZ.Server.Services.Datamart.ShowCase
{
	/// <summary>
	/// The codes of a branch (BRANCH) that the datamart maps to an attachment's age group.
	/// </summary>
	public static class Branch
	{
		/// <summary>
		/// The types of a branch (LpuType).
		/// </summary>
		public enum LpuTypes
		{
			/// <summary>A hospital. ours: no file gives the value (BRANCH._LpuType lists 1-4: СМП, Травма, ЛПУ,
			/// Фельдшерский пункт).</summary>
			Hospital = 5
		}
	}
}
