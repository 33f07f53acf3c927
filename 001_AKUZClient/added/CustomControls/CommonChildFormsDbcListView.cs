// Added: the base of the child-list views of the CDA section forms (CDA*DbcListView: each names only the
// child list it shows, through ActiveStepName). No file declares it; written from those subclasses.
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// A list view of one child list of the form's object: the list named by ActiveStepName (an
	/// AKUZ.Common.AKUZConstants.EntityPath step). It is bound to that list from the start; SetDataPath still binds it
	/// elsewhere.
	/// </summary>
	public abstract class CommonChildFormsDbcListView : DbcListView2
	{
		protected CommonChildFormsDbcListView()
		{
			var step = ActiveStepName;
			if (!string.IsNullOrEmpty(step))
				SetDataPath(new Path(new StepString(step)));
		}

		/// <summary>The name of the child list of the object that the view shows.</summary>
		public abstract string ActiveStepName { get; }
	}
}
