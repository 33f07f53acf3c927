/*
 * Binds the planned-treatment form's editor controls to fields of a CDA_DATA_PLANNED_TREATMENT2
 * record. The designer part creates and lays out the controls. CustomInitControls then gives each
 * control a data path that names its field and passes the control to Connect. Date boxes, text
 * boxes, link boxes and the numeric box take a field constant directly, while the
 * special-instructions list view takes its constant wrapped in a Path.
 */
using System.Windows.Forms;


using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Controls.StateType;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Client;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client;

/* Описание: Планируемое лечение */

namespace AKUZ.Client
{
	public partial class CdaDataPlannedTreatment2Form : AKUZDataForm
	{
		/// <summary>
		/// Casts whatever object sits at the form's data path. A null object yields null, and an
		/// object of any other type throws InvalidCastException.
		/// </summary>
		private CDA_DATA_PLANNED_TREATMENT2 CdaDataPlannedTreatment2 { get { return (CDA_DATA_PLANNED_TREATMENT2)DataObjectAtPath; } }

		public CdaDataPlannedTreatment2Form () :
			base ()
		{
			// Creates every control that CustomInitControls binds, so it must run before any of
			// those controls are used.
			InitializeComponent ();
		}

		/// <summary>
		/// Every control is given its path before it is passed to Connect. A newly added field
		/// control should get the same pair of calls in that order.
		/// </summary>
		protected override void CustomInitControls ()
		{
			PlannedStartTreatmentVCLibDateBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaPlannedStartTreatment);
			this.Connect (PlannedStartTreatmentVCLibDateBox);

			DescriptionTreatmentMethodDbcTextBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaDescriptionTreatmentMethod);
			this.Connect (DescriptionTreatmentMethodDbcTextBox);

			EhrRusC42001VCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusC42001);
			this.Connect (EhrRusC42001VCLibLinkBox);

			EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusBo2nf8pt7n);
			this.Connect (EhrRusBo2nf8pt7nVCLibLinkBox);

			EhrRusC43013VCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusC43013);
			this.Connect (EhrRusC43013VCLibLinkBox);

			EhrRusJd79mnas45VCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusJd79mnas45);
			this.Connect (EhrRusJd79mnas45VCLibLinkBox);

			PlannedStartRadiotherapyVCLibDateBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaPlannedStartRadiotherapy);
			this.Connect (PlannedStartRadiotherapyVCLibDateBox);

			PlannedEndRadiationTherapyVCLibDateBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaPlannedEndRadiationTherapy);
			this.Connect (PlannedEndRadiationTherapyVCLibDateBox);

			EhrRusTrd365VCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusTrd365);
			this.Connect (EhrRusTrd365VCLibLinkBox);

			EhrRusMrd365VCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusMrd365);
			this.Connect (EhrRusMrd365VCLibLinkBox);

			FrequencyRadiotherapyDbcTextBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaFrequencyRadiotherapy);
			this.Connect (FrequencyRadiotherapyDbcTextBox);

			SingleFocalDoseDbcTextBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaSingleFocalDose);
			this.Connect (SingleFocalDoseDbcTextBox);

			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.sipEhrRusS0JLHGTLBJ);
			this.Connect (EhrRusS0JLHGTLBJVCLibLinkBox);

			TotalFocalDoseDbcTextBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaTotalFocalDose);
			this.Connect (TotalFocalDoseDbcTextBox);

			// The designer limits this box to whole values from 0 to 100.
			NumberFactionsAKUZNumBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaNumberFactions);
			this.Connect (NumberFactionsAKUZNumBox);

			DescriptionLocalizationDbcTextBox.SetDataPath (CDA_DATA_PLANNED_TREATMENT2.siaDescriptionLocalization);
			this.Connect (DescriptionLocalizationDbcTextBox);

			// Unlike the other bindings, this constant is wrapped in a new Path before it is set
			// on the list view.
			CdaSpecialInstructions2sDbcListView2.SetDataPath (new Path (CDA_DATA_PLANNED_TREATMENT2.sicCdaSpecialInstructions2s));
			this.Connect (CdaSpecialInstructions2sDbcListView2);

		}
	}
}
