/*
 * Shows a patient's registry data in read-only bound controls and reloads it through a named
 * process keyed by SNILS. CustomInitControls gives each control an attribute path, then connects
 * it to the form. The refresh handler runs the process and reads its "notfound", "error" and
 * result entries. On success it replaces the form's data object. FrvznPatient casts
 * DataObjectAtPath, so the handler expects the form to hold a patient object.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions;
using VCLib.Reporting.Common;

namespace AKUZ.Client
{
    public partial class FrvznAmbulanceCardForm : AKUZDataForm
    {
        public FrvznAmbulanceCardForm()
        {
            InitializeComponent();

        }
        protected override void CustomInitControls()
        {
            this.SnilsDbcTextBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaSnils);
            this.Connect(this.SnilsDbcTextBox);

            this.FirstNameDbcTextBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaFirstName);
            this.Connect(this.FirstNameDbcTextBox);

            this.LastNameDbcTextBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaLastName);
            this.Connect(this.LastNameDbcTextBox);

            this.PatronymicDbcTextBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaPatronymic);
            this.Connect(this.PatronymicDbcTextBox);

            this.BirthDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaBirthDate);
            this.Connect(this.BirthDateVCLibDateBox);

            this.GenderDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.sichGender);
            this.Connect(this.GenderDbcComboBoxTbl);

            this.CitizenShipIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.sipCitizenShipId);
            this.Connect(this.CitizenShipIdVCLibLinkBox);

            this.BirthLastNameDbcTextBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaBirthLastName);
            this.Connect(this.BirthLastNameDbcTextBox);

            this.BirthPlaceDbcTextBox.SetDataPath(AKUZ.Entities.FRVZN_PATIENT.siaBirthPlace);
            this.Connect(this.BirthPlaceDbcTextBox);

            // This path goes through the patient's linked record to its MoId attribute, so the box
            // shows a record value rather than a patient attribute.
            this.MoIdDbcTextBox.SetDataPath(new Path(new ILexem[] { AKUZ.Entities.FRVZN_PATIENT.silFrvznRecord, AKUZ.Entities.FRVZN_RECORD.siaMoId }));
            this.Connect(this.MoIdDbcTextBox);

            this.MoIdDbcTextBox.SetDataPath(new Path(new ILexem[] { AKUZ.Entities.FRVZN_PATIENT.silFrvznRecord, AKUZ.Entities.FRVZN_RECORD.siaMoId }));
            this.Connect(this.MoIdDbcTextBox);
        }
        private void RefreshFrvznPatientToolStripButton_Click(object sender, EventArgs e)
        {
            // SNILS is the only parameter passed to the process, so an empty one stops here before
            // anything runs.
            if (FrvznPatient.Snils.IsEmpty)
            {
                MessageBox.Show("Не указан СНИЛС пациента!",
                                "Обновление данных",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            var process = new Process("LoadFRVZNPatientProcess");
            process.SetParameterValue("Snils", FrvznPatient.Snils.Value);

            var processOutput = process.Run();
            var notFound = processOutput["notfound"];
            // The add button changes only when "notfound" is a bool. Otherwise it keeps its state,
            // which starts disabled.
            if (notFound is bool)
            {
                AddFrvznPatientToolStripButton.Enabled = (bool) notFound;
            }

            var error = processOutput["error"] as string;
            // An error returns before the data object is swapped, so the form keeps the old
            // patient. The add-button state set above still stands.
            if (error != null)
            {
                MessageBox.Show(error,
                                "Федеральный регистр больных ВЗН",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            // The result entry is keyed by the process object itself. A missing or non-patient
            // result leaves the form unchanged.
            var frvznPatient = processOutput[process] as AKUZ.Entities.FRVZN_PATIENT;

            if (frvznPatient != null)
            {
                // The new object takes the ambulance card that GetTheSame returns for its
                // Apartment. This happens before it becomes the form's data object.
                frvznPatient.AmbulanceCard = FrvznPatient.AmbulanceCard.GetTheSame(frvznPatient.Apartment);
                DataObject = frvznPatient;
                // Reloads the bound controls from the newly assigned object.
                RefreshData();
            }
            // Reached whenever no error was returned, whether or not a patient came back.
            AddFrvznRecordToolStripButton.Enabled = false;
        }
    }
}
