/*
 * Edits the child part of a childbirth certificate: birth date, names, policy number, SNILS,
 * registration date and the start and end of the observation period, each control bound to one
 * attribute. The search button opens a patient search form and prefills it with the policy number,
 * or else with the name and birth year. If a patient comes back, their SNILS and OMS policy number
 * are fetched. Their data then overwrites the child fields, and the form is refreshed.
 */
using System.Text;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.Interfaces;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.Attributes;
using VCLib.Reporting.Common;

namespace AKUZ.Client
{
    public partial class ChildbirthCertificateChildInfoForm : AKUZDataForm
    {
        private CHILDBIRTH_CERTIFICATE_CHILD_INFO ChildInfo
        {
            get
            {
                return (CHILDBIRTH_CERTIFICATE_CHILD_INFO)this.DataObjectAtPath;
            }
        }

        public ChildbirthCertificateChildInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path before Connect registers it with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.BirthDateVCLibDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaBirthDate);
            Connect(this.BirthDateVCLibDateBox);

            this.FirstNameDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaFirstName);
            Connect(this.FirstNameDbcTextBox);

            this.SecondNameDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaSecondName);
            Connect(this.SecondNameDbcTextBox);

            this.PatronymicDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaPatronymic);
            Connect(this.PatronymicDbcTextBox);

            this.MedicalInsuranceNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaMedicalInsuranceNumber);
            Connect(this.MedicalInsuranceNumberDbcTextBox);

            this.SnilsTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaSnils);
            Connect(this.SnilsTextBox);

            this.RegisterDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaRegisterDate);
            Connect(this.RegisterDateBox);

            this.WatchBeginDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaWatchBeginDate);
            Connect(this.WatchBeginDateBox);

            this.WatchEndDateBox.SetDataPath(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaWatchEndDate);
            Connect(this.WatchEndDateBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // The button is disabled on a read-only form because its handler writes into
            // ChildInfo.
            SearchRepresentativeButton.Enabled = !this.ForceReadOnly;
        }

        private void SearchRepresentativeButton_Click(object sender, System.EventArgs e)
        {
            FindPatientForm2 findPatient;
            // A policy number that is present and non-empty takes priority over the name fields,
            // and it is passed with a leading "+".
            if (!this.ChildInfo.MedicalInsuranceNumber.IsNull && !string.IsNullOrEmpty(this.ChildInfo.MedicalInsuranceNumber.Value))
            {
                findPatient = new FindPatientForm2(this.Context, "+" + this.ChildInfo.MedicalInsuranceNumber.Value, true);
            }
            else
            {
                // The search text is the surname, first name and patronymic, each followed by a
                // space except the last, then a space and the birth year. For example, "Ivanov",
                // "Petr", an empty patronymic and a 2020 birth date give "Ivanov Petr  2020", with
                // two spaces before the year.
                StringBuilder representativeName = new StringBuilder();
                if (!string.IsNullOrEmpty(this.ChildInfo.SecondName.Value))
                {
                    representativeName.Append(this.ChildInfo.SecondName.Value + " ");
                }
                if (!string.IsNullOrEmpty(this.ChildInfo.FirstName.Value))
                {
                    representativeName.Append(this.ChildInfo.FirstName.Value + " ");
                }
                if (!string.IsNullOrEmpty(this.ChildInfo.Patronymic.Value))
                {
                    representativeName.Append(this.ChildInfo.Patronymic.Value);
                }
                if (!this.ChildInfo.BirthDate.IsNull)
                {
                    representativeName.Append(" " + this.ChildInfo.BirthDate.Value.Year.ToString());
                }
                // When every part is empty, the form opens without any search text.
                if (representativeName.Length > 0)
                {
                    findPatient = new FindPatientForm2(this.Context, representativeName.ToString(), true);
                }
                else
                {
                    findPatient = new FindPatientForm2(this.Context, true);
                }
            }
            findPatient.SchemaComponent = UIHelper.GetSchemaComponent(this);

            VCLib.Common.Process process = OpenFormProcess.Create(findPatient, true);

            // The as cast gives null when the process result is missing or is not a PATIENT, and
            // the child info is then left unchanged.
            PATIENT selectedPatient = process.Run()[process] as PATIENT;


            if (selectedPatient != null)
            {
                // дополним пациента данными
                PATIENT patient = selectedPatient;
                // SNILS and the OMS policy number are requested explicitly and loaded by Fetch,
                // because the copy below reads both.
                patient.FetchAttributes = new PathsCollection()
                {
                    new Path(PATIENT.sipSNILS),
                    new Path(new ILexem[]{PATIENT.sipOmsPolicy, POLICY.siaNumber})                
                };
                patient.Fetch();

                this.ChildInfo.SecondName.Value = selectedPatient.LastName.Value;
                this.ChildInfo.FirstName.Value = selectedPatient.FirstName.Value;
                this.ChildInfo.Patronymic.Value = selectedPatient.FatherName.Value;
                // A missing SNILS or policy sets the child field to null, which clears any value
                // typed before the search.
                this.ChildInfo.Snils.Value = selectedPatient.SNILS != null ? selectedPatient.SNILS.SnilsID.Value : null;
                this.ChildInfo.BirthDate.Value = selectedPatient.Birthday.Value;
                this.ChildInfo.MedicalInsuranceNumber.Value = selectedPatient.OmsPolicy != null ? ((POLICY)selectedPatient.OmsPolicy).Number.Value : null;
            }

            // Refreshing pushes the copied values into the bound controls and reapplies the
            // button's enabled state.
            this.RefreshData();
        }
    }
}
