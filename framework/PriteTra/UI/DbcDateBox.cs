namespace PriteTra.UI
{
	/// <summary>The date box of the older forms: a VCLibDateBox (a date attribute, typed or chosen in the calendar).</summary>
	public class DbcDateBox : VCLibDateBox
	{
	}
}
