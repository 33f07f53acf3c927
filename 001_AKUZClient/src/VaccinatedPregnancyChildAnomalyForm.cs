/*
 * Edits one child-anomaly entry of a VACCINATED_PREGNANCY_CHILD_ANOMALY record, made up of an MKB
 * code and a free-text diagnosis. CustomInitControls binds both controls and narrows the code
 * lookup. MkbCodeLinkBox_Edited copies the chosen code's Name into Diagnosis and refreshes only
 * that text box.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;

using VCLib;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class VaccinatedPregnancyChildAnomalyForm : AKUZDataForm
    {
        #region Properties
        private VACCINATED_PREGNANCY_CHILD_ANOMALY VaccinatedPregnancyChildAnomaly
        {
            get
            {
                return (VACCINATED_PREGNANCY_CHILD_ANOMALY)DataObjectAtPath;
            }
        }
        #endregion

        public VaccinatedPregnancyChildAnomalyForm()
        {
            InitializeComponent();
        }

        #region Custom initialization funcions
        protected override void CustomInitControls()
        {
        	MkbCodeLinkBox.SetDataPath((Step)VACCINATED_PREGNANCY_CHILD_ANOMALY.siaMkb);

			// A SQL-style LIKE with the % wildcard, so the lookup offers only MKB entries whose
			// code starts with Q.
			MkbCodeLinkBox.HiddenFilter = new Criterion(MKB.siaMCBCode, new ConstOperand("Q%"), CriterionOperator.Like);
			// Names the MKB Name attribute, which is the value the edit handler later copies into
			// Diagnosis.
			MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);

			Connect(MkbCodeLinkBox);

            DiagnosisDbcTextBox.SetDataPath((Step)VACCINATED_PREGNANCY_CHILD_ANOMALY.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);
        }
        #endregion

		#region Handle events
		private void MkbCodeLinkBox_Edited(object sender, EventArgs e)
		{
			MKB otItem = MkbCodeLinkBox.SelectedObject as MKB;
			// When nothing is selected, nothing is copied and nothing is refreshed.
			if (otItem != null)
			{
				VaccinatedPregnancyChildAnomaly.Diagnosis.Value = otItem.Name.Value;
				// Only the diagnosis box is refreshed here. The other bound control is not.
				DiagnosisDbcTextBox.RefreshData();
			}
		}
		#endregion
	}
}
