namespace AKUZ.Server
{
	/// <summary>
	/// The condition of a link of an examination event (EXAMINATION_TYPE_LINK.Condition, codes 0 and 1) that
	/// MDC2Holder tells apart. CONDITIONAL = 1 is ours: the tree names neither code.
	/// </summary>
	public enum CONDITION
	{
		CONDITIONAL = 1
	}
}
