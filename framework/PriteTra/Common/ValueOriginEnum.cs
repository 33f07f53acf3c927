namespace PriteTra.Common
{
	/// <summary>
	/// Where a value set with BaseObject.SetField comes from.
	/// </summary>
	public enum ValueOriginEnum
	{
		/// <summary>A default: set only while the field is null, and the field is not marked edited.</summary>
		Default,
		/// <summary>Set by code or the user: the field is marked edited (as Value).</summary>
		Edited,
		/// <summary>Read from storage: the field is marked read, not edited (as Field.Load).</summary>
		Loaded
	}
}
