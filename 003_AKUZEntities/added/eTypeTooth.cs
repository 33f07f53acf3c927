namespace AKUZ.Entities
{
	/// <summary>
	/// Choice values of STATE_OF_TOOTH.TypeTooth that the code compares with: a permanent or a milk tooth (any other
	/// type, e.g. a missing tooth, has its state cleared whole).
	/// </summary>
	public enum eTypeTooth
	{
		enPermanent = 1,
		enMilk = 2
	}
}
