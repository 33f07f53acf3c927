// Added (no file declares it): the roles CdaOperationNorviNexForm gives the posts it links to an operation document
// (CDA_OPERATION_KAS_RENMEZO_POST_LINK.Role; int constants, as the form assigns ChoiceField.Value with them).
namespace AKUZ.Client
{
	/// <summary>Codes of CDA_OPERATION_KAS_RENMEZO_POST_LINK.Role (_Role: 0 "Автор", 1 "Главный хирург").</summary>
	public static class EhrRolePart
	{
		/// <summary>The document's author (_Role._0); the form's comment: N41 marks an author.</summary>
		public const int N41 = 0;

		/// <summary>The surgeon (_Role._1, "Главный хирург"); the form's comment: K216 marks a surgeon.</summary>
		public const int K216 = 1;
	}
}
