namespace AKUZ.Client
{
	/// <summary>
	/// Constants of the drug-request modules: the context in which HospitalDrugRequestClientModule opens the hospital's
	/// drug request catalog (the list command it adds and the form it gives for that context).
	/// </summary>
	public static class LvnConstants
	{
		/// <summary>The hospital catalog list's context. Value ours: the tree gives none (the module sets and tests it only).</summary>
		public const string HospDictionaryContext = "HospDictionaryContext";
	}
}
