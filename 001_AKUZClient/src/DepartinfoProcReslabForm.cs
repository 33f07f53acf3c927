/*
 * Lists the items of the bound entity's info collection by section name and lets the user edit one
 * by double-clicking it. CustomInitControls binds the designer-built list view to that collection
 * and connects it to the form. The double-click handler edits a clone in a form process and writes
 * the result back only if one is returned.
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
	public partial class DepartinfoProcReslabForm : AKUZDataForm
	{
		AKUZ.Entities.DEPARTINFO_PROC_RESLAB DepartinfoProcReslab { get { return (AKUZ.Entities.DEPARTINFO_PROC_RESLAB)DataObjectAtPath; } }
		public DepartinfoProcReslabForm()
			: base()
		{

			InitializeComponent();

		}
		protected override void CustomInitControls()
		{
			DepartinfoProcReslabInfosDbcListView.SetDataPath(new Path(AKUZ.Entities.DEPARTINFO_PROC_RESLAB.sicDepartinfoProcReslabInfos));

			DepartinfoProcReslabInfosDbcListView.Attributes = new PathsList {
				new Path(AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO.siaSectionName) };
			Connect(DepartinfoProcReslabInfosDbcListView);

		}
		private void DepartinfoProcReslabInfosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO original = DepartinfoProcReslabInfosDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO;
			// Only the clone goes to the form process, so the original item is left as it was when
			// no result comes back.
			AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO clone = original.Clone() as AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO;
			clone = OpenFormProcess.Run(clone, true, null, this, null) as AKUZ.Entities.DEPARTINFO_PROC_RESLAB_INFO;
			if (clone != null)
			{
				// Merging into the original keeps the same instance in the collection the list is
				// bound to. The form is then marked dirty and the list refreshed.
				original.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}

	}
}
