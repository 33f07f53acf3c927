namespace AKUZ.Server.Services.Datamart.ShowCase
{
	/// <summary>
	/// The types of a branch (BRANCH.LpuType) that the datamart tags a medical organisation's age group by. ours: no file
	/// gives the values (BRANCH._LpuType lists 1-4: СМП, Травма, ЛПУ, Фельдшерский пункт), so until the real codes are
	/// set every organisation is tagged ALL.
	/// </summary>
	public static class BranchLpuType
	{
		public const int DETSKOE_MU = 11;
		public const int POLIKLINIKA_MU = 12;
		public const int VZROSLOE_MU = 13;
	}
}
