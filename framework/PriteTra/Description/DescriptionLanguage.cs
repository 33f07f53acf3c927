namespace PriteTra.Description
{
	/// <summary>
	/// Where the description of an entity is written (ObjectDescriptionClassAttribute).
	/// </summary>
	public enum DescriptionLanguage
	{
		/// <summary>In the entity class itself: its constants and keys.</summary>
		CSharp
	}
}
