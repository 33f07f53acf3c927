/*
 * Lists the items of the bound entity's collection with a name read through a linked EHR entity
 * and a begin date, and lets a double-clicked item be edited. CustomInitControls binds and
 * connects the designer-built list view. The handler edits a clone in a form process and merges it
 * back only when one is returned.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Processes.UI;
using PriteTra.UI.Processes.UI;

using PriteTra.Processes;



namespace AKUZ.Client
{
	public partial class DepartinfoSumDrugForm : AKUZDataForm
	{
		AKUZ.Entities.DEPARTINFO_SUM_DRUG DepartinfoSumDrug { get { return (AKUZ.Entities.DEPARTINFO_SUM_DRUG)DataObjectAtPath; } }
		public DepartinfoSumDrugForm()
			: base()
		{

			InitializeComponent();

		}
		protected override void CustomInitControls()
		{
			DepartinfoSumPrescribdrugsDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_SUM_DRUG.sicDepartinfoSumPrescribdrugs);

			// The name is reached by a two-step Path through the linked entity. The begin date is
			// an attribute of the item itself.
			DepartinfoSumPrescribdrugsDbcListView.Attributes = new PathsList {
				new Path(AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.sipEhrRus9a9g09e8kl, EHR.Entities.EHR_RUS_9A9G09E8KL.siaNameEHR),
				AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG.siaDrugTakingBeginDate };
			Connect(DepartinfoSumPrescribdrugsDbcListView);

		}
		private void DepartinfoSumDrugsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG original = DepartinfoSumPrescribdrugsDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG;
			AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG clone = original.Clone() as AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG;
			clone = OpenFormProcess.Run(clone, true, null, this, null) as AKUZ.Entities.DEPARTINFO_SUM_PRESCRIBDRUG;
			// When the process returns nothing of this item type, the original, the dirty flag and
			// the list all stay unchanged.
			if (clone != null)
			{
				original.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

	}
}
