namespace AKUZ.Client
{
	/// <summary>
	/// Form context names that RegistryManagerClientModule compares with and no file declares. The values are the tree's:
	/// SpecialistPostForm.5 opens a new RESOURCE_GROUP_RECORD in context "New" with the division and speciality data the
	/// module reads in that context; the registry forms open their objects in context "registry".
	/// </summary>
	public static class ClientConstants
	{
		/// <summary>A new object made by its caller, with preset data.</summary>
		public const string Context_New = "New";

		/// <summary>An object opened from the registry.</summary>
		public const string Context_Registry = "registry";
	}
}
