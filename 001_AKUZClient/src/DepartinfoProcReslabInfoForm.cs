/*
 * Shows the nested collection of the bound info entity by research name and opens a double-clicked
 * item for editing. CustomInitControls binds the designer-built list view and connects it. The
 * handler edits a clone in a form process and merges the result back only when one is returned.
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
	public partial class DepartinfoProcReslabInfoForm : AKUZDataForm
	{
		AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO DepartinfoProcReslabInfo { get { return (AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO)DataObjectAtPath; } }
		public DepartinfoProcReslabInfoForm()
			: base()
		{

			InitializeComponent();

		}
		protected override void CustomInitControls()
		{
			ProcReslabInfosDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO.sicProcReslabInfos);

			ProcReslabInfosDbcListView.Attributes = new PathsList {
				new Path(AKUZ.Entities.PROC_RESLAB_INFO.siaResearchsName) };
			Connect(ProcReslabInfosDbcListView);

		}
		private void ProcReslabInfosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.PROC_RESLAB_INFO original = ProcReslabInfosDbcListView.SelectedObject as AKUZ.Entities.PROC_RESLAB_INFO;
			AKUZ.Entities.PROC_RESLAB_INFO clone = original.Clone() as AKUZ.Entities.PROC_RESLAB_INFO;
			// A result that is null or not of this item type becomes null here, and then nothing
			// is merged or marked dirty.
			clone = OpenFormProcess.Run(clone, true, null, this, null) as AKUZ.Entities.PROC_RESLAB_INFO;
			if (clone != null)
			{
				original.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

	}
}
