namespace AKUZ.Entities
{
	public partial class RENLELIX_REESTR_MAIN
	{
		/// <summary>
		/// Social categories of the register that CreateRenlelixReestrProcessHandler tests (SocialCategory). The list
		/// _SocialCategory gives the codes 1, 3 and 4 but names none of them, so these get codes outside it.
		/// </summary>
		public enum SocialCategoryType
		{
			/// <summary>Adults (18 and over at the visit). value ours: the tree gives none</summary>
			Взрослое_население = 5,

			/// <summary>Paid from the regional budget (social status fund code 1). value ours: the tree gives none</summary>
			За_счет_областного_бюджета = 6,
		}
	}
}
