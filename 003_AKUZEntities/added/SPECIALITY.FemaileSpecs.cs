using PriteTra.Expression;

namespace AKUZ.Entities
{
	public partial class SPECIALITY
	{
		/// <summary>
		/// The codes (Code) of the specialities that see women only: the booking services compare a man's schedule
		/// search with this list (In / NotIn with ignoreEmpty). Value ours: the tree gives none of the codes, so the list
		/// is empty, and an empty list with ignoreEmpty restricts nothing, until the site's codes are written here.
		/// </summary>
		public static readonly LexemList FemaileSpecs = new LexemList();
	}
}
