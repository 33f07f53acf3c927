/*
 * Shows the biofactor collection of the form's data object in a list view: InitializeComponent
 * builds the control, then CustomInitControls binds it to that collection and connects it to the
 * form.
 */
using PriteTra.Expression;
using PriteTra.Support;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionBiofactorRouttodiagForm : AKUZDataForm
	{

		private CDA_SECTION_BIOFACTOR_ROUTTODIAG CdaSectionBiofactorRouttodiag
		{
			// Direct cast, so a different object type at the path throws InvalidCastException.
			get { return (CDA_SECTION_BIOFACTOR_ROUTTODIAG)DataObjectAtPath; }
		}

		public CdaSectionBiofactorRouttodiagForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.CdaBiofactorRouttodiagsDbcListView2.SetDataPath(CDA_SECTION_BIOFACTOR_ROUTTODIAG.sicCdaBiofactorRouttodiags);
			this.Connect(this.CdaBiofactorRouttodiagsDbcListView2);
		}
	}
}
