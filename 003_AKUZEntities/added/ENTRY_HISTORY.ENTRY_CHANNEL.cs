namespace AKUZ.Entities
{
	public partial class ENTRY_HISTORY
	{
		/// <summary>
		/// The channel an entry came through as the entry history reports it (RegistrationEntryHolder.TryDefineChannel,
		/// from ENTRY_BASE.EntryPlaceCategories). Values ours: the tree gives none.
		/// </summary>
		public enum ENTRY_CHANNEL
		{
			/// <summary>Entered by hand (registry, input terminal).</summary>
			Manual = 1,
			/// <summary>The call center's registrars.</summary>
			CallCenter = 2,
			/// <summary>The call center's operator.</summary>
			CallCenterOperator = 3,
			/// <summary>The internet.</summary>
			Internet = 4,
			/// <summary>SMEV.</summary>
			Smev = 5
		}
	}
}
