namespace PriteTra.Common
{
	/// <summary>
	/// What MergeFrom does with an attribute that has a value on both sides.
	/// </summary>
	public enum MergeOverwriteMode
	{
		/// <summary>The source value replaces the target value (a field changes, and counts as edited, only if the values differ).</summary>
		Overwrite,
		/// <summary>The target keeps its value; only its empty fields are filled.</summary>
		KeepExisting,
		/// <summary>Only the source's filled values replace the target's; an empty source value leaves the target as it
		/// is (RegistrationEntryHolder merges a cached entry this way so that empty cached values blank nothing).</summary>
		NotEmpty,
		/// <summary>The source value replaces the target's unless the target's field was edited (VimisRegisterHolder fills the
		/// object being saved from the stored one).</summary>
		IfNotModified
	}
}
