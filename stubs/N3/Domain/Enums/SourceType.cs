namespace N3.EMK.Domain.Enums
{
	/// <summary>
	/// Stand-in for N3.EMK's source of a patient search: Reg, the registry (the value is ours: no file gives it).
	/// </summary>
	public enum SourceType
	{
		Reg = 1,
	}
}
