// Added (no file declares it): the kind of link between card notes that CdaMseReferralSectionProcForm writes for a
// research row's document (CARD_NOTE_ASSOCIATION.AssociationType).
namespace AKUZ.Client
{
	/// <summary>
	/// Codes of CARD_NOTE_ASSOCIATION.AssociationType (the tree gives 0, 1 and 2: RELATES_TO, INCLUDED_IN and INCLUDES of
	/// the registry, EMDRIntegrationProcessHolder).
	/// </summary>
	public enum CardNoteAssociationType
	{
		/// <summary>The linked document is the imaging study of the research. Ours: no file gives the value.</summary>
		Imaging = 3,
	}
}
