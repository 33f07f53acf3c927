/*
 * Binds a CDA_CODING_VITAL_PARAMS_WEIGHT object to its form: the date box edits the measurement
 * date and the list view shows the child collection of weight codings.
 */
using System.Windows.Forms;
using AKUZ.Client.Base;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.UI;
using PriteTra.Context;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Domain;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Customization;
using PriteTra.UI.Layout;

namespace AKUZ.Client
{
	public partial class CdaCodingVitalParamsWeightForm : AKUZDataForm
	{
		private CDA_CODING_VITAL_PARAMS_WEIGHT CdaCodingVitalParamsWeight
		{ 
			get { return DataObjectAtPath as CDA_CODING_VITAL_PARAMS_WEIGHT; }
		}

		public CdaCodingVitalParamsWeightForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DateMeasureVCLibDateBox.SetDataPath(CDA_CODING_VITAL_PARAMS_WEIGHT.siaDateMeasure);
			this.Connect(DateMeasureVCLibDateBox);
			
			
			// The collection identifier is wrapped in a Path for the list view, whereas the date
			// box above takes its attribute identifier directly.
			CdaCodingVitalWeightsDbcListView2.SetDataPath(new Path(CDA_CODING_VITAL_PARAMS_WEIGHT.sicCdaCodingVitalWeights));
			this.Connect(CdaCodingVitalWeightsDbcListView2);
		}
	}
}
