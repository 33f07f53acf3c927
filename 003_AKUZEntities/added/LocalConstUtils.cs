namespace AKUZ.Entities
{
	/// <summary>
	/// Only the name that 001's PolyclinicBottomExaminationForm imports with `using static`: that file takes no member from
	/// it, and no file of the tree declares the class itself.
	/// </summary>
	public static class LocalConstUtils
	{
	}
}
