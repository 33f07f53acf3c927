/*
 * Binds the list view to a collection on the section object. Each row shows two columns, and each
 * column is reached through a linked object to its name.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionResinstrRenmezoForm : AKUZDataForm
	{
		private CDA_SECTION_RESINSTR_RENMEZO CdaSectionResinstrRenmezo
		{
			get { return (CDA_SECTION_RESINSTR_RENMEZO)DataObjectAtPath; }
		}

		public CdaSectionResinstrRenmezoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CdaInstrumentalResearchResinstrAkeneosVcLibListView.SetDataPath((new Path(CDA_SECTION_RESINSTR_RENMEZO.sicCdaInstrumentalResearchResinstrAkeneos)));
			// These paths match the designer's column headers in order: research first, then
			// research priority. Reordering one without the other would swap the columns.
			CdaInstrumentalResearchResinstrAkeneosVcLibListView.Attributes = new PathsList(
				new Path(CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaNameEHR),
				new Path(CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO.sipEhrRusUunfhrvblk, EHR_RUS_UUNFHRVBLK.siaNameEHR));
			// The form's context is handed to the list view before Connect, so the list has it
			// when it is bound.
			CdaInstrumentalResearchResinstrAkeneosVcLibListView.FormContext = Context;
			this.Connect(CdaInstrumentalResearchResinstrAkeneosVcLibListView);
		}
	}
}
