namespace AKUZ.Client
{
	/// <summary>
	/// The type of a group of medical organisations (LPU_GROUP.LpuGroupType; its list _LpuGroupType gives 0 МИАЦ and
	/// 1 Медорг-терсфонд) as SubLpusInfo filters it.
	/// </summary>
	public enum LpuGroupType
	{
		/// <summary>The service group (the head organisation's sub-organisations). Value ours: no file gives the value.</summary>
		Служебная = 2
	}
}
