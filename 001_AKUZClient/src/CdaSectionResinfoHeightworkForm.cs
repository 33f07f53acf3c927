/*
 * Shows the conclusion list of a CDA_SECTION_RESINFO_HEIGHTWORK object and lets the user edit a
 * row in a separate form on double-click.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client {
	public partial class CdaSectionResinfoHeightworkForm : AKUZDataForm {

		private CDA_SECTION_RESINFO_HEIGHTWORK CdaSectionResinfoHeightwork {
			get { return (CDA_SECTION_RESINFO_HEIGHTWORK)DataObjectAtPath; }
		}
		
		public CdaSectionResinfoHeightworkForm() {
			InitializeComponent();
		}
		
		protected override void CustomInitControls() {

			// Заключения
			CdaResinfoHeightworksDbcListView.SetDataPath(CDA_SECTION_RESINFO_HEIGHTWORK.sicCdaResinfoHeightworks);
			
			CdaResinfoHeightworksDbcListView.Attributes = new PathsList { 
				CDA_RESINFO_HEIGHTWORK.siaConclusion
			};
			Connect(CdaResinfoHeightworksDbcListView);
		}

		private void CdaResinfoHeightworksDbcListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			var TargetObject = CdaResinfoHeightworksDbcListView.SelectedObject as CDA_RESINFO_HEIGHTWORK;
			if (TargetObject == null)
				return;
			// Editing a clone means the listed object changes only if Run returns a
			// CDA_RESINFO_HEIGHTWORK; a null result or any other type leaves the row untouched.
			var FormObject = TargetObject.Clone() as CDA_RESINFO_HEIGHTWORK;
			FormObject = OpenFormProcess.Run(FormObject, true, null, this) as CDA_RESINFO_HEIGHTWORK;
			if (FormObject != null) {
				// The overwrite merge copies the edited values back into the original row, and the
				// form is then marked dirty and redisplayed.
				TargetObject.MergeFrom(FormObject, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}
	}
}
