/*
 * Shows either a patient or a patient parent read-only, depending on the type of the bound object,
 * and sends identity requests for that person. Identification goes by document or by ENP, and the
 * results appear in the bound request list. CustomInitControls and Initialize pick the data paths
 * and the editable parts from that type. Initialize fills an empty ENP from a 16-character policy
 * number. The edit icons change a clone of the patient in a dialog and merge it back only when the
 * dialog returns an object. After each change CheckDocAndENPButtons decides again which
 * identification buttons are usable.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для идентификации
    /// </summary>
    public partial class FindAmbulanceCardIdentificationForm : AKUZDataForm
    {
        public FindAmbulanceCardIdentificationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null when the bound object is a PATIENT_PARENTS, so patient-only code must check
        /// the type first or run only where Initialize has left the controls enabled.
        /// </summary>
        private Entities.PATIENT Patient
        {
            get
            {
                return DataObjectAtPath as Entities.PATIENT;
            }
        }

        /// <summary>
        /// The ENP box is bound and connected only for a patient, because the parent paths used
        /// here include no ENP attribute.
        /// </summary>
        protected override void CustomInitControls()
        {
            if (DataObjectAtPath is Entities.PATIENT)
            {
                FIOTextBox.SetDataPath(Entities.PATIENT.siacFIO);
                DocTextBox.SetDataPath(Entities.PATIENT.siaDocument);
                BirthDayDateBox.SetDataPath(Entities.PATIENT.siaBirthday);
                PatientIdentityDbcListView2.SetDataPath(new Path(Entities.PATIENT.sicPatientIdentityRequests));
                ENPTextBox.SetDataPath(Entities.PATIENT.siaENP);
                Connect(ENPTextBox);
            }
            else
            {
                FIOTextBox.SetDataPath(Entities.PATIENT_PARENTS.siaFIO);
                DocTextBox.SetDataPath(Entities.PATIENT_PARENTS.siaDocument);
                BirthDayDateBox.SetDataPath(Entities.PATIENT_PARENTS.siaBirthday);
                PatientIdentityDbcListView2.SetDataPath(new Path(Entities.PATIENT_PARENTS.sicPatientIdentityRequests));
            }

            PatientIdentityDbcListView2.StyleType = "COLOR_TYPE";

            Connect(FIOTextBox);
            Connect(DocTextBox);
            Connect(BirthDayDateBox);
            Connect(PatientIdentityDbcListView2);
        }

        /// <summary>
        /// Requests the policy number for a patient so that Initialize can read it without a
        /// separate load.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection col = base.GetRequiredAttributes(context);
            if (DataObjectAtPath is Entities.PATIENT)
            {
                col.Add(new Path(new ILexem[] { Entities.PATIENT.sipPolicyOMS, Entities.POLICY.siaNumber }));
            }
            return col;
        }

        /// <summary>
        /// For a parent, every edit icon is hidden and disabled, and the ENP box and ENP button are
        /// disabled. As a result, the Patient-based click handlers only run when the bound object
        /// is a PATIENT.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            if (DataObjectAtPath is Entities.PATIENT)
            {
                if (Patient.ENP.IsEmpty)
                {
                    // Установка ENP, если перед открытием карточки пациент по полису был идентифицирован
                    string policy_number = Patient.GetAttributeAsString(new Path(new ILexem[] { Entities.PATIENT.sipPolicyOMS, Entities.POLICY.siaNumber }));
                    // A null number makes the comparison false, and so does one of any other
                    // length. Either way ENP stays empty and the ENP button stays disabled.
                    if (policy_number?.Length == 16)
                    {
                        Patient.ENP.Value = policy_number;
                        ENPTextBox.RefreshData();
                    }
                }
            }
            else
            {
                PatientDocpanel.Enabled = PatientDocpanel.Visible = false;
                Imiapanel.Enabled = Imiapanel.Visible = false;
                Familiapanel.Enabled = Familiapanel.Visible = false;
                Fatherpanel.Enabled = Fatherpanel.Visible = false;
                UnitedPolicypanel.Enabled = UnitedPolicypanel.Visible = false;
                BirthDaypanel.Enabled = BirthDaypanel.Visible = false;

                IdentityByPolicy.Enabled = false;
                ENPTextBox.Enabled = false;
            }
            CheckDocAndENPButtons();
        }

        /// <summary>
        /// Edits a clone so that cancelling the document dialog leaves the patient untouched. A
        /// null result is treated as a cancel.
        /// </summary>
        private void PatientDocpanel_MouseClick(object sender, MouseEventArgs e)
        {
            Entities.PATIENT currentPatient = Patient.Clone() as Entities.PATIENT;
            Process process = OpenFormProcess.Create(currentPatient, true, "PatientDocument", this);
            currentPatient = process.Run()[process] as Entities.PATIENT;
            if (currentPatient != null)
            {
                // The merge overwrites the patient with the edited clone. The form is then marked
                // dirty, redrawn, and the buttons are rechecked, because the document fields may
                // have changed.
                Patient.MergeFrom(currentPatient, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
                CheckDocAndENPButtons();
            }
        }

        private void IdentityByDocument_Click(object sender, EventArgs e)
        {
            PatientIdentity((int)REQUEST_TYPE.DOCUMENTS);
        }

        private void IdentityByPolicy_Click(object sender, EventArgs e)
        {
            PatientIdentity((int)REQUEST_TYPE.ENP);
        }

        /// <summary>
        /// Sends the person's name, birth date and key, a parent flag and the request type. The
        /// request payload depends on that type. When the request has run, the results list is
        /// reloaded.
        /// </summary>
        private void PatientIdentity(int requestType)
        {
            Process process = new Process("PatientIdentity");
            process.SetParameterValue("LastName", DataObjectAtPath.Fields["LastName"].Value);
            process.SetParameterValue("FirstName", DataObjectAtPath.Fields["FirstName"].Value);
            process.SetParameterValue("FatherName", DataObjectAtPath.Fields["FatherName"].Value);
            process.SetParameterValue("Birthday", DataObjectAtPath.Fields["Birthday"].Value);
            process.SetParameterValue("PatientID", DataObjectAtPath.PrimaryKey);
            if (DataObjectAtPath is Entities.PATIENT_PARENTS) process.SetParameterValue("IsParent", true);
            process.SetParameterValue("RequestType", requestType);
            //Аргумент для поиска последнего запроса по ОИД (связывается не по ГУИД'у ЛПУ а по ОИД'у
            process.SetParameterValue("MedicalOrgOID", Entities.LocalConfiguration.LpuMain.EhrRusMdr308?.oid.Value);

            // Any other request type sends no RequestItem.
            switch (requestType)
            {
                case (int)REQUEST_TYPE.DOCUMENTS:
                    // Document data is read only for document requests; the document button is
                    // disabled by CheckDocAndENPButtons when the document type is empty.
                    process.SetParameterValue("RequestItem", new object[] { ((ENUMS)DataObjectAtPath.Fields["DocType"].Value).EnumID.Value, DataObjectAtPath.Fields["DocSeries"].Value, DataObjectAtPath.Fields["DocNumber"].Value });
                    break;

                case (int)REQUEST_TYPE.ENP:
                    // The ENP is taken from the text box shown to the user, not read from the
                    // object.
                    process.SetParameterValue("RequestItem", ENPTextBox.Text);
                    break;
            }

            //Проверка состояния необходимого холдера
            var holder_process = new VCLib.Common.Process("GetServerHolderState");
            holder_process.SetParameterValue("HolderName", new ComponentKey("AKUZ", "PatientIdentityServiceHolder"));
            // The request is sent only when the identity holder on the server reports Running;
            // otherwise the user is warned and nothing is run or refreshed.
            if ((ExecutionState)holder_process.Run()[holder_process] != ExecutionState.Running)
            {
                MessageBox.Show("Не запущен серверный холдер: Холдер идентификации пациента (ИП ООГУЗ).", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var t = process.Run()[process];

            // Reloads the bound data so that the new request appears in the results list.
            DoRefresh();
        }

        /// <summary>
        /// The clicked panel's name chooses which attribute the reason record is for. A name that
        /// matches no case leaves the attribute at 0.
        /// </summary>
        private void EditField_MouseClick(object sender, MouseEventArgs e)
        {
            Entities.PATIENT currentPatient = Patient.Clone() as Entities.PATIENT;
            PatientEditFieldReasonForm form = new PatientEditFieldReasonForm(((Panel)sender).Name);
            Entities.PATIENT_FIELD_EDIT_REASON changesObject = null;

            int attribute_name = 0;
            switch (((Control)sender).Name)
            {
                case "Familiapanel":
                    attribute_name = (int)EditPatientAttribute.LastName;
                    break;

                case "Imiapanel":
                    attribute_name = (int)EditPatientAttribute.FirstName;
                    break;

                case "Fatherpanel":
                    attribute_name = (int)EditPatientAttribute.FatherName;
                    break;

                case "BirthDaypanel":
                    attribute_name = (int)EditPatientAttribute.Birthday;
                    break;

                case "UnitedPolicypanel":
                    attribute_name = (int)EditPatientAttribute.UnitedPolicyNumber;
                    break;
            }
            // Reuses a record already made for the same attribute, so repeated edits of one field
            // keep one entry in changesList.
            bool isExist = false;
            foreach (Entities.PATIENT_FIELD_EDIT_REASON item in changesList)
            {
                if (item.AttributeName.Value == attribute_name)
                {
                    changesObject = item;
                    isExist = true;
                    break;
                }
            }
            if (changesObject == null)
            {
                // A new reason record is added as a child of the clone, so it reaches the patient
                // only through the merge below.
                changesObject = currentPatient.PatientFieldEditReasons.AddNewChild() as Entities.PATIENT_FIELD_EDIT_REASON;
            }
            form.DataObject = changesObject;
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            changesObject = OpenFormProcess.Run(form, true, (string)null, this) as Entities.PATIENT_FIELD_EDIT_REASON;
            if (changesObject != null)
            {
                // Only a record made on this click is added to the list. A reused one is already
                // there.
                if (!isExist) changesList.Add(changesObject);
                Patient.MergeFrom(currentPatient, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
                CheckDocAndENPButtons();
            }
        }

        /// <summary>
        /// Если документ не заполнен, блокировать кнопку
        /// </summary>
        private void CheckDocAndENPButtons()
        {
            // The ENP button needs a PATIENT with a non-empty ENP, so it is always off for a
            // parent.
            IdentityByPolicy.Enabled = (Patient != null && !Patient.ENP.IsEmpty);
            // The document button needs a document type, series and number. It is also off when
            // the document box shows the no-document text.
            if (string.IsNullOrEmpty((DataObjectAtPath.Fields["DocType"].Value as ENUMS)?.EnumID.Value.ToString()) ||
                    string.IsNullOrEmpty(DataObjectAtPath.Fields["DocSeries"].Value?.ToString()) ||
                    string.IsNullOrEmpty(DataObjectAtPath["DocNumber"].Value?.ToString()) ||
                    DocTextBox.Text == "БЕЗ ДОКУМЕНТА")
            {
                IdentityByDocument.Enabled = false;
            }
            else
            {
                IdentityByDocument.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the data on demand, for example to pick up request results that arrive later.
        /// </summary>
        private void RefreshlinkLabel_MouseClick(object sender, MouseEventArgs e)
        {
            DoRefresh();
        }
    }
}
