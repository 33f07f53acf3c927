namespace AKUZ.MessageObjects.IEMK
{
	/// <summary>
	/// The code sets of IEMK (CDA) documents.
	/// </summary>
	public static class IEMKEmuns
	{
		/// <summary>
		/// The federal reference books that a CDA document names as code systems; each is the book of an EHR entity
		/// (IEMKDirectoriesExtensions.EhrCode), whose OID, version and name the EHR server's reference-book holder keeps.
		/// </summary>
		public enum IEMKDirectories
		{
			/// <summary>The book of EHR.EHR_RUS_LS9R0Q4VR4 (a post's function code).</summary>
			eHRegulationOIDs,
			/// <summary>The book of EHR.EHR_RUS_MDP365 (a post type's role code).</summary>
			eHRegulationResourcesOID
		}
	}
}
