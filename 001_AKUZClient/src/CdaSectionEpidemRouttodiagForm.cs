/*
 * Edits the epidemiological history field of the form's data object in a multiline text box:
 * InitializeComponent builds the box, then CustomInitControls binds it to that field and connects
 * it.
 */
using PriteTra.Expression;
using PriteTra.Support;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionEpidemRouttodiagForm : AKUZDataForm
	{

		private CDA_SECTION_EPIDEM_ROUTTODIAG CdaSectionEpidemRouttodiag
		{
			// Direct cast, so a different object type at the path throws InvalidCastException.
			get { return (CDA_SECTION_EPIDEM_ROUTTODIAG)DataObjectAtPath; }
		}

		public CdaSectionEpidemRouttodiagForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.EpidemiologicalHistoryDbcTextBox.SetDataPath(CDA_SECTION_EPIDEM_ROUTTODIAG.siaEpidemiologicalHistory);
			this.Connect(this.EpidemiologicalHistoryDbcTextBox);
		}
	}
}
