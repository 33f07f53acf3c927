/*
 * Binds the vital-parameter measurement document to its controls and lets a user edit one listed
 * value in its own form. CustomInitControls ties each control to a HOSP_VITALPARAM path with
 * SetDataPath and then calls Connect on it. A double-click edits a clone of the chosen value and
 * merges the result back.
 */
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Utils;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Интерфейс документа "Данные измерений витальных параметров"
	/// </summary>
	public partial class HospVitalparamForm : AKUZDataForm
	{
		public HospVitalparamForm()
		{
			InitializeComponent();
		}

		private HOSP_VITALPARAM HospVitalparam
		{
			get { return (HOSP_VITALPARAM)DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			MeasureDateVCLibDateBox.SetDataPath(HOSP_VITALPARAM.siaMeasureDate);
			Connect(MeasureDateVCLibDateBox);

			// Both date boxes use the same siaMeasureDate attribute, so the date box and the time
			// box edit one stored value.
			MeasureTimeDateBox.SetDataPath(HOSP_VITALPARAM.siaMeasureDate);
			Connect(MeasureTimeDateBox);

			DocCommentDbcTextBox.SetDataPath(HOSP_VITALPARAM.siaDocComment);
			Connect(DocCommentDbcTextBox);

			HospVitalparamValuesVcLibListView.SetDataPath(HOSP_VITALPARAM.sicHospVitalparamValues);
			PathsList attributes = new PathsList();
			// Each list row shows the siaNameEHR of the object reached through the value's
			// sipEhrRus672CB5S1Q8 link.
			attributes.Add(new Path(
				HOSP_VITALPARAM_VALUE.sipEhrRus672CB5S1Q8, EHR_RUS_672CB5S1Q8.siaNameEHR));
			HospVitalparamValuesVcLibListView.Attributes = attributes;
			Connect(HospVitalparamValuesVcLibListView);
		}

		private void HospVitalparamValuesVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			HOSP_VITALPARAM_VALUE hospVitalparamValueOrig = HospVitalparamValuesVcLibListView.SelectedObject as HOSP_VITALPARAM_VALUE;
			if (hospVitalparamValueOrig == null)
				return;
			// The edit form gets this clone, not the listed item, so the listed item changes only
			// if Run returns an object.
			HOSP_VITALPARAM_VALUE hospVitalparamValue = hospVitalparamValueOrig.Clone() as HOSP_VITALPARAM_VALUE;
			hospVitalparamValue = OpenFormProcess.Run(hospVitalparamValue, true, null, this, null) as HOSP_VITALPARAM_VALUE;
			if (hospVitalparamValue != null)
			{
				hospVitalparamValueOrig.MergeFrom(hospVitalparamValue, MergeOverwriteMode.Overwrite, null);
				// The merged change is made in place, so the form is marked dirty and the list is
				// redrawn to show it.
				SetDirty();
				RefreshData();
			}
		}

	}
}
