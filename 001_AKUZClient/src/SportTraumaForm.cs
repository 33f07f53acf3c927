/*
 * Binds the sport-trauma editor's seven controls to attributes of the SPORT_TRAUMA record held by
 * the form, and fills the diagnosis from the chosen MKB entry. CustomInitControls gives each
 * control its attribute path with SetDataPath and then registers it with Connect. It uses the
 * controls built by InitializeComponent, so it must run only after the constructor.
 * MkbLinkBox_OnEdited reads the MKB object chosen in the code box and copies its Name into the
 * record's Diagnosis.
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
    public partial class SportTraumaForm : AKUZDataForm
    {
        #region Properties
        private SPORT_TRAUMA SportTrauma
        {
            get
            {
                // Explicit cast: a data object of another type throws InvalidCastException, while
                // null passes through as null.
                return (SPORT_TRAUMA)DataObjectAtPath;
            }
        }
        #endregion

        public SportTraumaForm()
        {
            InitializeComponent();
        }

        #region Custom initialization funcions
        protected override void CustomInitControls()
        {
            TraumaDateVCLibDateBox.SetDataPath((Step)SPORT_TRAUMA.siaTraumaDate);
            Connect(TraumaDateVCLibDateBox);

            MkbLinkBox.SetDataPath((Step)SPORT_TRAUMA.siaMkb);
            Connect(MkbLinkBox);

            DiagnosisDbcTextBox.SetDataPath((Step)SPORT_TRAUMA.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            TraumaSeverityDbcComboBoxTbl.SetDataPath((Step)SPORT_TRAUMA.sichTraumaSeverity);
            Connect(TraumaSeverityDbcComboBoxTbl);

            LocalisationDbcTextBox.SetDataPath((Step)SPORT_TRAUMA.siaLocalisation);
            Connect(LocalisationDbcTextBox);

            ResidualEffectsDbcTextBox.SetDataPath((Step)SPORT_TRAUMA.siaResidualEffects);
            Connect(ResidualEffectsDbcTextBox);

            TreatmentSeverityDbcTextBox.SetDataPath((Step)SPORT_TRAUMA.siaTreatmentSeverity);
            Connect(TreatmentSeverityDbcTextBox);
        }
        #endregion

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected or the selection is not an MKB, and
            // then Diagnosis is left unchanged.
            MKB otMKB = MkbLinkBox.SelectedObject as MKB;
            if (otMKB != null)
            {
                SportTrauma.Diagnosis.Value = otMKB.Name.Value;
            }
            // Runs even when nothing was copied, so every edit of the code box ends with a
            // refresh.
            RefreshData();
        }
    }
}
