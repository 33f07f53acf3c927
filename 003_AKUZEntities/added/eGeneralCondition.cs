namespace AKUZ.Entities
{
	/// <summary>
	/// Choice values of STATE_OF_TOOTH.GeneralCondition that the code compares with (the server clears the surface
	/// data of a tooth whose general condition is not the norm).
	/// </summary>
	public enum eGeneralCondition
	{
		enNorm = 1
	}
}
