/*
 * Shows the metadata of one EMDR document in a read-only dialog and lets the user fetch the
 * document itself. The constructor first asks EMDRIntegrationProcess for the metadata and keeps it
 * in md. Only if that works does it build the controls and fill them from md through
 * RefreshControls, which OnLoad calls again. The load button calls DemandDocument, which gets a
 * signature through EMDRClientModule using schemaComponent and then requests the content. It shows
 * the content as HTML for SEMD document types and otherwise opens it as a file.
 */
#region using

using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using VCLib.Common;
using System.Resources;

#endregion

#region interop using

using VCLib.Interop;

#endregion interop using

namespace AKUZ.Client.IndicatorPanel {
    public partial class EMDRMetadataForm : Form {

        /// <summary>
        /// A null value makes RequestMetaData return false and makes DemandDocument do nothing.
        /// </summary>
        private string emdrID;
        private string grantingEmdrId;
        /// <summary>
        /// Set only by RequestMetaData, when the process result is an EmdrMetaData; RefreshControls
        /// reads every displayed value from it.
        /// </summary>
        public AKUZ.Messaging.EmdrMetaData md;
        /// <summary>
        /// Added to a new Guid to name the file opened for document types that are not SEMD.
        /// </summary>
        private const string DocExt = ".pdf";
		private EMDR_DOC_TYPE EmdrDocType; //Тип медицинской документации
        /// <summary>
        /// Passed to EMDRClientModule.GetSign before each content request.
        /// </summary>
        VCLib.ISchemaComponent schemaComponent;


        public EMDRMetadataForm(VCLib.ISchemaComponent schemaComponent, string emdrId_, string grantingEmdrId_, EMDR_DOC_TYPE edt) {
			EmdrDocType = edt;
			emdrID = emdrId_;
            grantingEmdrId = grantingEmdrId_;

            // When the metadata cannot be obtained, the constructor stops here, so
            // InitializeComponent and RefreshControls never run and schemaComponent stays unset.
            if (!this.RequestMetaData()) {
                return;
            }


            InitializeComponent();

            this.RefreshControls();
            this.schemaComponent = schemaComponent;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            RefreshControls();
        }

        private bool RequestMetaData() {
            if (emdrID == null) {
                return false;
            }

            // Run returns results keyed by process, so indexing with p itself picks out this
            // request's output.
            Process p = EMDRIntegrationProcess.GetGetMetaDataProcess(emdrID, grantingEmdrId, false);
            object resultObj = p.Run()[p];

            // Any other result, such as an error text, is appended to the warning and the method
            // returns false.
            if (resultObj is AKUZ.Messaging.EmdrMetaData) {
                this.md = (AKUZ.Messaging.EmdrMetaData)resultObj;
            }
            else {
                MessageBox.Show("Ошибка при получении метаданных\n" + resultObj, "Метаданные", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return false;
            }
            return true;
        }

        private void RefreshControls() {
            // The department boxes are filled only when departmentField is present and otherwise
            // stay empty; the creation and registration dates use the short date format, while
            // storeTillDate uses plain ToString.
            documentVersionTextBox.Text = md.documentVersionField.ToString();
            kindFieldTextBox.Text = md?.kindField;
            systemNameFieldTextBox.Text = md?.systemNameField;
            regionFieldTextBox.Text = md?.regionField;
            if (md.departmentField != null) {
                localIdFieldTextBox.Text = md?.departmentField.localIdField;
                nameFieldTextBox.Text = md?.departmentField.nameField;
            }

            documentNumberFieldTextBox.Text = md?.documentNumberField;
            creationDateFieldTextBox.Text = md.creationDateField.ToShortDateString();
            storeTillDateFieldTextBox.Text = md?.storeTillDateField.ToString();
            registrationDateFieldTextBox.Text = md.registrationDateField.ToShortDateString();
            patientSnilsFieldTextBox.Text = md?.patientSnilsField;
            descriptionFieldTextBox.Text = md?.descriptionField;

            // Each list is cleared before it is filled, so the second call from OnLoad does not
            // add duplicate rows.
            signerListView.Items.Clear();
            if (md.signerField != null) {
                foreach (AKUZ.Messaging.EmdrMetaData.signer signer in md.signerField) {
                    // The first cell is localIdField, which goes under the identifier column that
                    // the designer gives a width of 0. The sub-items follow the column order, and
                    // Tag keeps the whole signer object.
                    ListViewItem item = new ListViewItem(signer.localIdField);
                    item.SubItems.Add(signer.roleField);
                    item.SubItems.Add(signer.surnameField);
                    item.SubItems.Add(signer.nameField);
                    item.SubItems.Add(signer.patrNameField);
                    item.SubItems.Add(signer.birthDateField?.ToShortDateString());
                    item.SubItems.Add(signer.snilsField);
                    item.SubItems.Add(signer.positionField);
                    item.SubItems.Add(signer.specialityField);
                    item.SubItems.Add(signer.emailField);
                    item.SubItems.Add(signer.phoneField);
                    item.Tag = signer;
                    signerListView.Items.Add(item);
                }
            }

            renderedServicesListView.Items.Clear();
            if (md.assistanceField != null) {
                foreach (AKUZ.Messaging.EmdrMetaData.assistance asst in md.assistanceField) {
                    ListViewItem item = new ListViewItem(asst.codeField);
                    item.SubItems.Add(asst.renderedDateField.ToShortDateString());
                    item.Tag = asst;
                    renderedServicesListView.Items.Add(item);
                }
            }

            associationsListView.Items.Clear();
            if (md.associationsField != null) {
                foreach (AKUZ.Messaging.EmdrMetaData.association assoc in md.associationsField) {
                    // One row per association: the target goes in the first cell and the type as a
                    // string in the second.
                    ListViewItem item = new ListViewItem(assoc.targetField);
                    item.SubItems.Add(assoc.typeField.ToString());
                    item.Tag = assoc;
                    associationsListView.Items.Add(item);
                }
            }

        }


		private void OpenBtn_Click(object sender, EventArgs e) => DemandDocument();

		private void DemandDocument() {
            // The OID from the local configuration is sent as the requesting organisation's
            // identifier.
            string id = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;

            // The request is sent only when both ids are non-null and GetSign succeeds; otherwise
            // the method returns without any message.
            if (emdrID != null && id != null && EMDRClientModule.GetSign(schemaComponent)) {
                Process process = EMDRIntegrationProcess.GetContentCreateProcess(emdrID, id, EMDRClientModule.PersSignForRequests);
                object result = process.Run()[process];
                // A byte array is the document content, and a string is a message from the
                // service; any other result gets a generic "not received" notice.
                if (result is byte[]) {
                    if (EmdrDocType != null && EmdrDocType.IsSemd.Value) {
                        // The notice about a missing template name is only informational, and the
                        // code goes on to rendering.
                        if (EmdrDocType.SemdXsltTemplateName.IsNull) {
                            MessageBox.Show("Установите наименование шаблона в типе документа", "Запрос документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        Form fPrint = new Form();
                        fPrint.Size = new Size(600, 600);
                        fPrint.TopMost = true;
                        fPrint.ShowInTaskbar = false;
                        // The bytes are decoded as UTF-8 and turned into HTML by GetHTML with the
                        // type's XSLT template. The result is shown in a new topmost 600×600 form.
                        VisualizationHTML visualiz = new VisualizationHTML("Медицинская документация", EMDRClientModule.GetHTML(Encoding.UTF8.GetString((byte[]) result, 0, ((byte[])result).Length), EmdrDocType.SemdXsltTemplateName.Value), "emdr_card_none", fPrint);
                        fPrint.Show();
                    }
                    else {
                        // The content is opened as a file named with a new GUID plus the .pdf
                        // extension.
                        Guid fileGuid = Guid.NewGuid();
                        ClientFile.OpenFileSimple(fileGuid + DocExt, (byte[]) result, null, true, false);
                    }
                }
                else if (result is string) {
                    MessageBox.Show((string)result, "Запрос документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    MessageBox.Show("Документ не получен", "Запрос документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
	}
}
