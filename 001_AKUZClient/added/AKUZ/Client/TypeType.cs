namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of a council goal (COUNCIL_GOAL.Type; the entity's list names 0 "not set" and 1 "repeat examination")
	/// that DictionariesClientModule opens the goal's form for.
	/// </summary>
	public enum TypeType
	{
		/// <summary>A medical council. Value ours: no file gives the value.</summary>
		Medical = 2
	}
}
