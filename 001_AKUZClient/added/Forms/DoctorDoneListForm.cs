// Added: DoctorDoneListForm, whose context IssuedDocumentsClientModule compares to open a new card note through the
// template picker and to keep the picker's templates from being deleted; no file declares the form. Only that
// member is written: nothing in the tree opens the form or shows what it holds.
namespace AKUZ.Client
{
	/// <summary>
	/// The doctor's list of the patients already seen: the context its card notes and templates are opened in.
	/// </summary>
	public partial class DoctorDoneListForm : System.Windows.Forms.Form
	{
		/// <summary>The context of the objects opened from the list.</summary>
		public const string Context = "DoctorDoneListForm";
	}
}
