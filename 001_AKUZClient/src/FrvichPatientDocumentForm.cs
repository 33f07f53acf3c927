/*
 * Edits one patient identity-document record taken from the form's data object and exchanges it
 * with the register through named processes. CustomInitControls binds each editor to a field of
 * the record. Save decides whether to confirm and then send. The send and load paths both run a
 * process on a clone and show any "error" output. The toolbar load merges a returned record back,
 * and RefreshData saves serial and number once in update context.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class FrvichPatientDocumentForm : AKUZDataForm
    {
        private string formContext;

        /// <summary>
        /// Re-cast on every access, so it always follows the object the base form currently has at
        /// its path; an object of another type throws InvalidCastException.
        /// </summary>
        private FRVICH_PATIENT_DOCUMENT FrvichPatientDocument
        {
            get
            {
                return (FRVICH_PATIENT_DOCUMENT)DataObjectAtPath;
            }
        }
        
        public FrvichPatientDocumentForm()
        {
            InitializeComponent();
        }
                
        public FrvichPatientDocumentForm(string context)
        {
            InitializeComponent();

            formContext = context;
        }
        /// <summary>
        /// Keeps the Prev snapshot in RefreshData to the first call, so later refreshes, such as
        /// the one after a load merge, leave the captured values alone.
        /// </summary>
        private bool firstRefresh = true;


        protected override void CustomInitControls()
        {
            // Each editor gets its data path before Connect registers it with the form.
            SerialDbcTextBox.SetDataPath(FRVICH_PATIENT_DOCUMENT.siaSerial);
            Connect(SerialDbcTextBox);

            NumberDbcTextBox.SetDataPath(FRVICH_PATIENT_DOCUMENT.siaNumber);
            Connect(NumberDbcTextBox);

            PassDateVCLibDateBox.SetDataPath(FRVICH_PATIENT_DOCUMENT.siaPassDate);
            Connect(PassDateVCLibDateBox);

            PassOrgDbcTextBox.SetDataPath(FRVICH_PATIENT_DOCUMENT.siaPassOrg);
            Connect(PassOrgDbcTextBox);

            DocumentIdVCLibLinkBox.SetDataPath(FRVICH_PATIENT_DOCUMENT.sipDocumentId);
            Connect(DocumentIdVCLibLinkBox);

            CreateDateVCLibDateBox.SetDataPath(FRVICH_PATIENT_DOCUMENT.siaCreateDate);
            Connect(CreateDateVCLibDateBox);
        }



        protected override void Save()
        {
            // While the parent patient is still new, nothing is sent and Save returns without a
            // prompt.
            if (!FrvichPatientDocument.FrvichPatient.IsNewObj.Value)
            {
                if (FrvichPatientDocument.IsNewObj.Value)
                {
                    if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        SendFRVICHPatientDocument();
                    }
                }
                else
                {
                    // An unchanged existing record is not resent and no prompt appears.
                    if (this.IsDirty)
                    {
                        if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            SendFRVICHPatientDocument();
                        }
                    }
                }
            }
        }

        public override void RefreshData()
        {
            // Copies serial and number into the Prev fields before the base refresh and before any
            // edit, so they keep the values the record had when first shown.
            if (this.Context == "UpdateContext" && firstRefresh)
            {
                FrvichPatientDocument.PrevSerial.Value = FrvichPatientDocument.Serial.Value;
                FrvichPatientDocument.PrevNumber.Value = FrvichPatientDocument.Number.Value;
                firstRefresh = false;
            }
            
            base.RefreshData();
        }

        private void SendFRVICHPatientDocument()
        {
            // The process receives a clone rather than the bound object.
            FRVICH_PATIENT_DOCUMENT frvichPatientDocument = (FRVICH_PATIENT_DOCUMENT)FrvichPatientDocument.Clone();            
            VCLib.Common.Process process = new VCLib.Common.Process("SendFRVICHPatientDocumentProcess", frvichPatientDocument);
            ProcessOutput output = process.Run();
            if (output != null)
            {                
                // "error" is checked before "message": with an error, IsNewObj stays true, so the
                // next Save asks to add again. A null output shows nothing.
                string errorString = output["error"] as string;
                if (errorString != null)
                {
                    MessageBox.Show(errorString, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string messageString = output["message"] as string;
                if (messageString != null)
                {
                    MessageBox.Show(messageString, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Once a message comes back, the document counts as stored, so the next Save
                    // takes the update branch and requires IsDirty.
                    FrvichPatientDocument.IsNewObj.Value = false;
                    return;
                }
            }
        }

        private void ReadOnePatientDocumentToolStripButton_Click(object sender, EventArgs e)
        {            
            // A load needs the document code, number and serial; if any is missing, the dialog
            // lists the required fields instead.
            if (FrvichPatientDocument.DocumentId != null && !FrvichPatientDocument.Number.IsNull && !FrvichPatientDocument.Serial.IsNull)
            {
                FRVICH_PATIENT_DOCUMENT frvichPatientDocument = (FRVICH_PATIENT_DOCUMENT)FrvichPatientDocument.Clone();
                VCLib.Common.Process process = new VCLib.Common.Process("LoadFRVICHPatientDocumentProcess", frvichPatientDocument);
                ProcessOutput output = process.Run();
                string errorString = output["error"] as string;
                if (errorString != null)
                {
                    MessageBox.Show(errorString, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }                
                // The loaded record is keyed by the process object; if it is absent or of another
                // type, the form is left unchanged. Otherwise its values overwrite the bound
                // record and RefreshData redisplays them.
                frvichPatientDocument = output[process] as FRVICH_PATIENT_DOCUMENT;
                if (frvichPatientDocument != null)
                {
                    FrvichPatientDocument.MergeFrom(frvichPatientDocument, MergeOverwriteMode.Overwrite, null);
                    RefreshData();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Для запроса сведений о документе из регистра необходимо заполнить поля: \n- Тип документа\n- Серия документа\n- Номер документа", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
    }
}
