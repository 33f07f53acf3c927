/*
 * Lists the items of the bound entity's collection in two columns: a name read through a linked
 * EHR entity, and a date. A double-clicked item opens for editing. The edit runs on a clone in a
 * form process, and the result is merged back into the original only when the process returns one.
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
	public partial class DepartinfoProcScoresForm : AKUZDataForm
	{
		AKUZ.Entities.DEPARTINFO_PROC_SCORES DepartinfoProcScores { get { return (AKUZ.Entities.DEPARTINFO_PROC_SCORES)DataObjectAtPath; } }
		public DepartinfoProcScoresForm()
			: base()
		{

			InitializeComponent();

		}
		protected override void CustomInitControls()
		{
			ProcScoresPrscalesDbcListView.SetDataPath(new Path(AKUZ.Entities.DEPARTINFO_PROC_SCORES.sicProcScoresPrscales));

			// There is one attribute for each of the designer's two column headers. The first is a
			// two-step Path through the linked entity to its name attribute; the second is an
			// attribute of the item itself, used directly.
			ProcScoresPrscalesDbcListView.Attributes = new PathsList {
				new Path(AKUZ.Entities.PROC_SCORES_PRSCALE.sipEhrRusEhndeh99si, EHR.Entities.EHR_RUS_EHNDEH99SI.siaNameEHR),
				AKUZ.Entities.PROC_SCORES_PRSCALE.siaPredictiveScaleDate };
			Connect(ProcScoresPrscalesDbcListView);

		}
		private void ProcScoresPrscalesDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.PROC_SCORES_PRSCALE original = ProcScoresPrscalesDbcListView.SelectedObject as AKUZ.Entities.PROC_SCORES_PRSCALE;
			AKUZ.Entities.PROC_SCORES_PRSCALE clone = original.Clone() as AKUZ.Entities.PROC_SCORES_PRSCALE;
			clone = OpenFormProcess.Run(clone, true, null, this, null) as AKUZ.Entities.PROC_SCORES_PRSCALE;
			if (clone != null)
			{
				// Overwrite merge into the original keeps the bound instance in place. SetDirty
				// and RefreshData then mark the change and redraw the list.
				original.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

	}
}
