/*
 * Shows a hospital patient route's department-info entries as rows of admission date, transfer
 * date and a linked entry's name, and lets the user edit one row in a separate form.
 * CustomInitControls binds the list to the route's collection. A double-click edits a clone of the
 * selected row, and only a non-null result from the edit form is merged back.
 */
using PriteTra.UI;
using PriteTra.Expression;
using System.Windows.Forms;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class HospPatientrouteForm : AKUZDataForm
	{
		/// <summary>
		/// The hard cast throws if the form's data object is of another type.
		/// </summary>
		private AKUZ.Entities.HOSP_PATIENTROUTE HospPatientroute { get { return (AKUZ.Entities.HOSP_PATIENTROUTE) base.DataObjectAtPath; } }
		
		public HospPatientrouteForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			HospPatientrouteDepartinfosDbcListView.SetDataPath(new Path(AKUZ.Entities.HOSP_PATIENTROUTE.sicHospPatientrouteDepartinfos));
			// The order of these paths must match the designer's column order: admission date,
			// transfer date, name.
			HospPatientrouteDepartinfosDbcListView.Attributes = new PathsList()
			{
				AKUZ.Entities.HOSP_PATIENTROUTE_DEPARTINFO.siaPatientAdmissionDate,
				AKUZ.Entities.HOSP_PATIENTROUTE_DEPARTINFO.siaPatientTransferDate,
				new Path(AKUZ.Entities.HOSP_PATIENTROUTE_DEPARTINFO.sipEhrRusBr9ap1s2qb, EHR.Entities.EHR_RUS_BR9AP1S2QB.siaNameEHR)
			};
			Connect(HospPatientrouteDepartinfosDbcListView);
		}
		
		void HospPatientrouteDepartinfosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var selectedItem = HospPatientrouteDepartinfosDbcListView.SelectedObject as AKUZ.Entities.HOSP_PATIENTROUTE_DEPARTINFO;
			var clonedItem = selectedItem.Clone() as AKUZ.Entities.HOSP_PATIENTROUTE_DEPARTINFO;

			// Because the edit form works on a clone, a cancelled edit leaves the row in the
			// collection unchanged.
			var editedItem = PriteTra.Processes.UI.OpenFormProcess.Run(clonedItem, true, null, this, null) as AKUZ.Entities.HOSP_PATIENTROUTE_DEPARTINFO;
			if (editedItem != null)
			{
				// Overwrite copies the edited values onto the original row. SetDirty then flags
				// unsaved changes, and RefreshData redraws the list.
				selectedItem.MergeFrom(editedItem, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}
	}
}
