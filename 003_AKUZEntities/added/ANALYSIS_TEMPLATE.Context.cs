using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	// Added: the short forms of CreateFullContext that the callers use (the template alone, or with prefetch).
	public partial class ANALYSIS_TEMPLATE
	{
		/// <summary>
		/// The full context of the template, read with its children prefetched (as CreateCleanContext reads it).
		/// </summary>
		public static DataObject CreateFullContext(ANALYSIS_TEMPLATE template)
		{
			return CreateFullContext(template, true, null);
		}

		/// <summary>
		/// The full context of the template as a new root object.
		/// </summary>
		public static DataObject CreateFullContext(ANALYSIS_TEMPLATE template, bool prefetch)
		{
			return CreateFullContext(template, prefetch, null);
		}
	}
}
