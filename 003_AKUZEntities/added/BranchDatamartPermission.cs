namespace AKUZ.Entities
{
	/// <summary>
	/// To whom a branch is open in the datamart, the codes of BRANCH.DatamartPermission, as RESOURCE.GetDatamartPermissionAlias
	/// names the same codes (0 ALL, 1 ATTACHED_REG, 2 ATTACHED_MO, 3 NONE).
	/// </summary>
	public static class BranchDatamartPermission
	{
		public const int ALL_LPU = BRANCH._DatamartPermission._0;
		public const int ATTACHED_REGION = BRANCH._DatamartPermission._1;
		public const int ATTACHED_MO = BRANCH._DatamartPermission._2;
	}
}
