using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// The template's own contexts, called on the template itself (FindPaidAmbulanceCardForm.3): the same as the static
	/// CreateFullContext / CreateCleanContext given this template.
	/// </summary>
	public partial class ANALYSIS_TEMPLATE
	{
		/// <summary>
		/// The full context of this template as a new root object.
		/// </summary>
		public DataObject CreateFullContext(bool prefetch)
		{
			return CreateFullContext(this, prefetch, null);
		}

		/// <summary>
		/// The clean context of this template (unchecked branches dropped), serialized.
		/// </summary>
		public string CreateCleanContext()
		{
			return CreateCleanContext(this);
		}
	}
}
