/*
 * Edits a diagnosis through a link box for the degree of diagnosis justification and a list of
 * nosological units showing kind name, ICD description and date. CustomInitControls binds both
 * controls through paths defined on CDA_CONSILIUM_DGN. A double-click opens an edit form on a
 * clone of the selected unit, and a non-null result is merged back into that unit.
 */
using PriteTra.UI;
using PriteTra.Expression;
using System.Windows.Forms;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class HospStateadmDgnForm : AKUZDataForm
	{
		private AKUZ.Entities.HOSP_STATEADM_DGN HospStateadmDgn { get { return (AKUZ.Entities.HOSP_STATEADM_DGN) base.DataObjectAtPath; } }
		
		public HospStateadmDgnForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CONSILIUM_DGN.sipEhrRusApke6ar2v5);
			Connect(EhrRusApke6ar2v5VCLibLinkBox);
			CdaDgnNosologicalUnitsDbcListView.SetDataPath(new Path(AKUZ.Entities.CDA_CONSILIUM_DGN.sicCdaDgnNosologicalUnits));
			// The order of these paths must match the designer's column order: kind name from the
			// linked entry, ICD description, date.
			CdaDgnNosologicalUnitsDbcListView.Attributes = new PathsList()
			{
				new Path(AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusMk291qg5ln, EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR),
				AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT.siaMkbDesc,
				AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT.siaDiagnosisDate
			};
			Connect(CdaDgnNosologicalUnitsDbcListView);
		}
		
		void CdaDgnNosologicalUnitsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var selectedItem = CdaDgnNosologicalUnitsDbcListView.SelectedObject as AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT;
			var clonedItem = selectedItem.Clone() as AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT;
			// Because the edit form works on a clone, a cancelled edit leaves the selected unit
			// unchanged.
			var editedItem = PriteTra.Processes.UI.OpenFormProcess.Run(clonedItem, true, null, this, null) as AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT;
			if (editedItem != null)
			{
				// The edited values overwrite the original unit in place. The form is then marked
				// dirty and the list is refreshed to show them.
				selectedItem.MergeFrom(editedItem, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}
	}
}
