/*
 * Lists the vital-parameter records of the current object by measurement date and, on a
 * double-click, edits the chosen record in a separate form, then merges the accepted changes back.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Core;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
	public partial class CdaHospVitalparamForm : AKUZDataForm {

		private CDA_HOSP_VITALPARAM CdaHospVitalparam {
			get { return (CDA_HOSP_VITALPARAM)DataObjectAtPath; }
		}

		public CdaHospVitalparamForm() {
			InitializeComponent();
		}

		protected override void CustomInitControls() {
			// Binds the list to the sicHospVitalparams collection and shows only the measure-date
			// attribute.
			HospVitalparamsDbcListView.SetDataPath(new Path(CDA_HOSP_VITALPARAM.sicHospVitalparams));
			HospVitalparamsDbcListView.Attributes = new PathsList { HOSP_VITALPARAM.siaMeasureDate };
			Connect(HospVitalparamsDbcListView);
		}

		private void HospVitalparamsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e) {
			HOSP_VITALPARAM vitalParam = HospVitalparamsDbcListView.SelectedObject as HOSP_VITALPARAM;
			if (vitalParam == null) return;
			// Edits go to a clone so the original row stays untouched if the form is cancelled.
			HOSP_VITALPARAM newParam = (vitalParam.Clone() as HOSP_VITALPARAM);
			// A null result means the edit was cancelled, so nothing is merged.
			newParam = OpenFormProcess.Run(newParam, true, null, this) as HOSP_VITALPARAM;
			if (newParam != null) {
				vitalParam.MergeFrom(newParam);
				// Flags unsaved changes, then redraws the list with the merged values.
				SetDirty();
				RefreshData();
			}
		}
	}
}
