/*
 * Shows and edits one childbirth record in a fixed-size form, binding each input control to an
 * attribute of the record in CustomInitControls. Two buttons call named server processes, passing
 * the year of the linked motherhood event joined to its passport number, plus the local facility
 * code. One process returns field values that overwrite the record. The other returns a document
 * that is opened for viewing. GetRequiredAttributes makes sure the passport number and event date
 * are fetched, since both buttons need them.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common.Entity;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public class ChildbirthInformationForm : AKUZDataForm
    {
        #region Controls
        private DbcTextBox AidedDeliveryDbcTextBox;
        private Label DeliveryDateLabel;
        private Label DateOfBirthLabel;
        private Label AidedDeliveryLabel;
        private Label TreatmentLabel;
        private Label DischargeDateLabel;
        private Label FecommendationsLabel;
        private Label DoctorLabel;
        private Label ComplicationsLabel;
        private DbcTextBox TreatmentDbcTextBox;
        private VCLibDateBox DeliveryDateVCLibDateBox;
        private VCLibDateBox DischargeDateVCLibDateBox;
        private VCLibDateBox DateOfBirthVCLibDateBox;
        private DbcTextBox RecommendationsDbcTextBox;
        private DbcTextBox DoctorDbcTextBox;
        private DbcTextBox ComplicationsDbcTextBox;
        private Label label6;
        private DbcTextBox DiagnosisTextBox;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label7;
        private Button FillDocumentButton;
        private Button GetDocumentButton;
        #endregion

        /// <summary>
        /// Casts the data object the form is bound to; a different entity type would throw
        /// InvalidCastException here.
        /// </summary>
        private AKUZ.Entities.CHILDBIRTH_INFORMATION ChildbirthInformation
        {
            get
            {
                return (AKUZ.Entities.CHILDBIRTH_INFORMATION)DataObjectAtPath;
            }
        }

        public ChildbirthInformationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path first and is connected only after that.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.MkbLinkBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaMkb);
            // Fetching the MKB name along with the link lets MkbLinkBox_OnEdited read mkb.Name
            // without another load.
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.MKB.siaName));
            Connect(this.MkbLinkBox);

            this.DiagnosisTextBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaDiagnosis);
            Connect(this.DiagnosisTextBox);

            this.DeliveryDateVCLibDateBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaDeliveryDate);
            this.Connect(this.DeliveryDateVCLibDateBox);

            this.DateOfBirthVCLibDateBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaDateOfBirth);
            this.Connect(this.DateOfBirthVCLibDateBox);

            this.AidedDeliveryDbcTextBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaAidedDelivery);
            this.Connect(this.AidedDeliveryDbcTextBox);

            this.TreatmentDbcTextBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaTreatment);
            this.Connect(this.TreatmentDbcTextBox);

            this.DischargeDateVCLibDateBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaDischargeDate);
            this.Connect(this.DischargeDateVCLibDateBox);

            this.RecommendationsDbcTextBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaRecommendations);
            this.Connect(this.RecommendationsDbcTextBox);

            this.DoctorDbcTextBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaDoctor);
            this.Connect(this.DoctorDbcTextBox);

            this.ComplicationsDbcTextBox.SetDataPath(AKUZ.Entities.CHILDBIRTH_INFORMATION.siaComplications);
            this.Connect(this.ComplicationsDbcTextBox);
        }

        /// <summary>
        /// When an MKB entry is chosen, its name is copied into the diagnosis text. If the link is
        /// cleared and SelectedObject is null, the existing diagnosis is kept.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            AKUZ.Entities.MKB mkb = (AKUZ.Entities.MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                ChildbirthInformation.Diagnosis.Value = mkb.Name.Value;
                // The entity was changed directly rather than through the text box, so the control
                // must be told to reread its value.
                DiagnosisTextBox.RefreshData();
            }
        }

        #region заполнение информации о родах
        private void FillDocumentButton_Click(object sender, EventArgs e)
        {
            // Both processes are keyed by the passport number, so a null value shows a warning
            // instead of calling the server.
            if (!ChildbirthInformation.MotherhoodEvent.PassportNumber.IsNull)
            {
                VCLib.Common.Process process = new VCLib.Common.Process("GetChildbirthInformation");
                // Year and number are joined with no separator or padding. For example, event year
                // 2015 and number "123" give "2015123".
                process.SetParameterValue("PassportNumber", 
                    string.Format("{0}{1}", ChildbirthInformation.MotherhoodEvent.EventDate.Year, ChildbirthInformation.MotherhoodEvent.PassportNumber.Value));
                process.SetParameterValue("Lpu", AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value);

                // The process result is indexed by the process itself, and its bytes are parsed as
                // V1 XML.
                DataObject respond = VCLib.SDProcessing.DataObject.Deserialize((byte[])process.Run()[process], VCLib.SDProcessing.DataObject.XmlVersion.V1);

                // Every field below is overwritten, including text the user already typed. The
                // discharge date is the only bound field the response does not set.
                ChildbirthInformation.Mkb.Value = respond.GetString("MKB", true);
                ChildbirthInformation.Diagnosis.Value = respond.GetString("DIAGNOSIS", true);
                ChildbirthInformation.Doctor.Value = respond.GetString("POST", true);
                ChildbirthInformation.DateOfBirth.Value = respond.GetDateTime("DATE_OF_BIRTH");
                // The delivery date is filled from the response's HOSPITALIZATION_DATE key, not
                // from a key with a matching name.
                ChildbirthInformation.DeliveryDate.Value = respond.GetDateTime("HOSPITALIZATION_DATE");
                ChildbirthInformation.Complications.Value = respond.GetString("COMPLICATIONS", true);
                ChildbirthInformation.Recommendations.Value = respond.GetString("RECOMMENDATIONS", true);
                ChildbirthInformation.AidedDelivery.Value = respond.GetString("AIDED_DELIVERY", true);
                ChildbirthInformation.Treatment.Value = respond.GetString("TREATMENT", true);

                // Values were written straight to the entity, so all bound controls are refreshed
                // to show them.
                RefreshData();
            }
            else
            {
                MessageBox.Show("Не заполено поле номер карты/паспорта беременной",
                    "Предзаполнение информации",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void GetDocumentButton_Click(object sender, EventArgs e)
        {
            if (!ChildbirthInformation.MotherhoodEvent.PassportNumber.IsNull)
            {
                VCLib.Common.Process process = new VCLib.Common.Process("GetChildbirthInformationDoc");
                process.SetParameterValue("PassportNumber",
                    string.Format("{0}{1}", ChildbirthInformation.MotherhoodEvent.EventDate.Year, ChildbirthInformation.MotherhoodEvent.PassportNumber.Value));
                process.SetParameterValue("Lpu", AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value);
                process.SetParameterValue("DocType", 0);

                DataObject respond = VCLib.SDProcessing.DataObject.Deserialize((byte[])process.Run()[process], VCLib.SDProcessing.DataObject.XmlVersion.V1);
                // The document body comes as base64 text in CONTENT and is decoded to raw bytes.
                byte[] docContent = Convert.FromBase64String(respond.GetString("CONTENT", true));
                // The old format is the default. OLD_FORMAT_DOC is read only when present, and
                // Convert.ToBoolean accepts "True" or "False" in any case; any other text throws
                // FormatException.
                bool isOldFormatDoc = true;
                if (respond.Contains("OLD_FORMAT_DOC"))
                    isOldFormatDoc = Convert.ToBoolean(respond.GetString("OLD_FORMAT_DOC"));
                if (docContent != null)
                {
                    // Old-format documents open as a plain client file named
                    // "ChildbirthInformationDoc". Others open in the OLE document editor.
                    if (isOldFormatDoc)
                        ClientFile.OpenFileSimple("ChildbirthInformationDoc", docContent, null, false, false, null);
                    else
                        OleEditDocument.Open(docContent);
                }
            }
            else
            {
                MessageBox.Show("Не заполено поле номер карты/паспорта беременной",
                    "Предзаполнение информации",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// Both button handlers read these two attributes of the related motherhood event, so they
        /// are added to whatever the base form already requires.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(new Path(AKUZ.Entities.CHILDBIRTH_INFORMATION.sipMotherhoodEvent, AKUZ.Entities.MOTHERHOOD_EVENT.siaPassportNumber)));
            attributes.Add(new Path(new Path(AKUZ.Entities.CHILDBIRTH_INFORMATION.sipMotherhoodEvent, AKUZ.Entities.EVENT_BASE.siaEventDate))); // Год для получения
            return attributes;
        }

        #region Windows Forms Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Minimum and maximum size are both 565x494, so the form cannot be
        /// resized. MkbLinkBox.OnEdited and both button Click events are wired here to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeliveryDateLabel = new System.Windows.Forms.Label();
            this.DateOfBirthLabel = new System.Windows.Forms.Label();
            this.AidedDeliveryLabel = new System.Windows.Forms.Label();
            this.TreatmentLabel = new System.Windows.Forms.Label();
            this.DischargeDateLabel = new System.Windows.Forms.Label();
            this.FecommendationsLabel = new System.Windows.Forms.Label();
            this.DoctorLabel = new System.Windows.Forms.Label();
            this.ComplicationsLabel = new System.Windows.Forms.Label();
            this.DeliveryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateOfBirthVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AidedDeliveryDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DischargeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoctorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ComplicationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FillDocumentButton = new System.Windows.Forms.Button();
            this.GetDocumentButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeliveryDateLabel
            // 
            this.DeliveryDateLabel.AutoSize = true;
            this.DeliveryDateLabel.Location = new System.Drawing.Point(6, 35);
            this.DeliveryDateLabel.Name = "DeliveryDateLabel";
            this.DeliveryDateLabel.Size = new System.Drawing.Size(103, 13);
            this.DeliveryDateLabel.TabIndex = 2;
            this.DeliveryDateLabel.Text = "Дата поступления:";
            // 
            // DateOfBirthLabel
            // 
            this.DateOfBirthLabel.AutoSize = true;
            this.DateOfBirthLabel.Location = new System.Drawing.Point(6, 61);
            this.DateOfBirthLabel.Name = "DateOfBirthLabel";
            this.DateOfBirthLabel.Size = new System.Drawing.Size(69, 13);
            this.DateOfBirthLabel.TabIndex = 4;
            this.DateOfBirthLabel.Text = "Дата родов:";
            // 
            // AidedDeliveryLabel
            // 
            this.AidedDeliveryLabel.AutoSize = true;
            this.AidedDeliveryLabel.Location = new System.Drawing.Point(6, 199);
            this.AidedDeliveryLabel.Name = "AidedDeliveryLabel";
            this.AidedDeliveryLabel.Size = new System.Drawing.Size(95, 13);
            this.AidedDeliveryLabel.TabIndex = 6;
            this.AidedDeliveryLabel.Text = "Пособие в родах:";
            // 
            // TreatmentLabel
            // 
            this.TreatmentLabel.AutoSize = true;
            this.TreatmentLabel.Location = new System.Drawing.Point(6, 326);
            this.TreatmentLabel.Name = "TreatmentLabel";
            this.TreatmentLabel.Size = new System.Drawing.Size(53, 13);
            this.TreatmentLabel.TabIndex = 8;
            this.TreatmentLabel.Text = "Лечение:";
            // 
            // DischargeDateLabel
            // 
            this.DischargeDateLabel.AutoSize = true;
            this.DischargeDateLabel.Location = new System.Drawing.Point(274, 35);
            this.DischargeDateLabel.Name = "DischargeDateLabel";
            this.DischargeDateLabel.Size = new System.Drawing.Size(137, 13);
            this.DischargeDateLabel.TabIndex = 10;
            this.DischargeDateLabel.Text = "Дата выписки(перевода):";
            // 
            // FecommendationsLabel
            // 
            this.FecommendationsLabel.AutoSize = true;
            this.FecommendationsLabel.Location = new System.Drawing.Point(6, 400);
            this.FecommendationsLabel.Name = "FecommendationsLabel";
            this.FecommendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.FecommendationsLabel.TabIndex = 12;
            this.FecommendationsLabel.Text = "Рекомендации:";
            // 
            // DoctorLabel
            // 
            this.DoctorLabel.AutoSize = true;
            this.DoctorLabel.Location = new System.Drawing.Point(6, 471);
            this.DoctorLabel.Name = "DoctorLabel";
            this.DoctorLabel.Size = new System.Drawing.Size(34, 13);
            this.DoctorLabel.TabIndex = 14;
            this.DoctorLabel.Text = "Врач:";
            // 
            // ComplicationsLabel
            // 
            this.ComplicationsLabel.AutoSize = true;
            this.ComplicationsLabel.Location = new System.Drawing.Point(6, 254);
            this.ComplicationsLabel.Name = "ComplicationsLabel";
            this.ComplicationsLabel.Size = new System.Drawing.Size(74, 13);
            this.ComplicationsLabel.TabIndex = 16;
            this.ComplicationsLabel.Text = "Осложнения:";
            // 
            // DeliveryDateVCLibDateBox
            // 
            this.DeliveryDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeliveryDateVCLibDateBox.Location = new System.Drawing.Point(115, 32);
            this.DeliveryDateVCLibDateBox.Name = "DeliveryDateVCLibDateBox";
            this.DeliveryDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeliveryDateVCLibDateBox.TabIndex = 1;
            // 
            // DateOfBirthVCLibDateBox
            // 
            this.DateOfBirthVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfBirthVCLibDateBox.Location = new System.Drawing.Point(115, 58);
            this.DateOfBirthVCLibDateBox.Name = "DateOfBirthVCLibDateBox";
            this.DateOfBirthVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOfBirthVCLibDateBox.TabIndex = 3;
            // 
            // AidedDeliveryDbcTextBox
            // 
            this.AidedDeliveryDbcTextBox.Location = new System.Drawing.Point(115, 196);
            this.AidedDeliveryDbcTextBox.Multiline = true;
            this.AidedDeliveryDbcTextBox.Name = "AidedDeliveryDbcTextBox";
            this.AidedDeliveryDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AidedDeliveryDbcTextBox.Size = new System.Drawing.Size(445, 49);
            this.AidedDeliveryDbcTextBox.TabIndex = 6;
            // 
            // TreatmentDbcTextBox
            // 
            this.TreatmentDbcTextBox.Location = new System.Drawing.Point(115, 323);
            this.TreatmentDbcTextBox.Multiline = true;
            this.TreatmentDbcTextBox.Name = "TreatmentDbcTextBox";
            this.TreatmentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TreatmentDbcTextBox.Size = new System.Drawing.Size(445, 68);
            this.TreatmentDbcTextBox.TabIndex = 8;
            // 
            // DischargeDateVCLibDateBox
            // 
            this.DischargeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DischargeDateVCLibDateBox.Location = new System.Drawing.Point(417, 32);
            this.DischargeDateVCLibDateBox.Name = "DischargeDateVCLibDateBox";
            this.DischargeDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DischargeDateVCLibDateBox.TabIndex = 2;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(115, 397);
            this.RecommendationsDbcTextBox.Multiline = true;
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(445, 65);
            this.RecommendationsDbcTextBox.TabIndex = 9;
            // 
            // DoctorDbcTextBox
            // 
            this.DoctorDbcTextBox.Location = new System.Drawing.Point(115, 468);
            this.DoctorDbcTextBox.Name = "DoctorDbcTextBox";
            this.DoctorDbcTextBox.Size = new System.Drawing.Size(445, 20);
            this.DoctorDbcTextBox.TabIndex = 10;
            // 
            // ComplicationsDbcTextBox
            // 
            this.ComplicationsDbcTextBox.Location = new System.Drawing.Point(115, 251);
            this.ComplicationsDbcTextBox.Multiline = true;
            this.ComplicationsDbcTextBox.Name = "ComplicationsDbcTextBox";
            this.ComplicationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ComplicationsDbcTextBox.Size = new System.Drawing.Size(445, 66);
            this.ComplicationsDbcTextBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(6, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.TabIndex = 139;
            this.label6.Text = "МКБ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(115, 110);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(445, 80);
            this.DiagnosisTextBox.TabIndex = 5;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(115, 84);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 4;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 137;
            this.label7.Text = "Диагноз";
            // 
            // FillDocumentButton
            // 
            this.FillDocumentButton.Location = new System.Drawing.Point(9, 3);
            this.FillDocumentButton.Name = "FillDocumentButton";
            this.FillDocumentButton.Size = new System.Drawing.Size(226, 23);
            this.FillDocumentButton.TabIndex = 0;
            this.FillDocumentButton.Text = "Предзаполнить информацию";
            this.FillDocumentButton.UseVisualStyleBackColor = true;
            this.FillDocumentButton.Click += new System.EventHandler(this.FillDocumentButton_Click);
            // 
            // GetDocumentButton
            // 
            this.GetDocumentButton.Location = new System.Drawing.Point(417, 3);
            this.GetDocumentButton.Name = "GetDocumentButton";
            this.GetDocumentButton.Size = new System.Drawing.Size(142, 23);
            this.GetDocumentButton.TabIndex = 11;
            this.GetDocumentButton.Text = "Запросить документ";
            this.GetDocumentButton.UseVisualStyleBackColor = true;
            this.GetDocumentButton.Click += new System.EventHandler(this.GetDocumentButton_Click);
            // 
            // ChildbirthInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GetDocumentButton);
            this.Controls.Add(this.FillDocumentButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DeliveryDateLabel);
            this.Controls.Add(this.DeliveryDateVCLibDateBox);
            this.Controls.Add(this.DateOfBirthLabel);
            this.Controls.Add(this.DateOfBirthVCLibDateBox);
            this.Controls.Add(this.AidedDeliveryLabel);
            this.Controls.Add(this.AidedDeliveryDbcTextBox);
            this.Controls.Add(this.TreatmentLabel);
            this.Controls.Add(this.TreatmentDbcTextBox);
            this.Controls.Add(this.DischargeDateLabel);
            this.Controls.Add(this.DischargeDateVCLibDateBox);
            this.Controls.Add(this.FecommendationsLabel);
            this.Controls.Add(this.RecommendationsDbcTextBox);
            this.Controls.Add(this.DoctorLabel);
            this.Controls.Add(this.DoctorDbcTextBox);
            this.Controls.Add(this.ComplicationsLabel);
            this.Controls.Add(this.ComplicationsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(565, 494);
            this.MinimumSize = new System.Drawing.Size(565, 494);
            this.Name = "ChildbirthInformationForm";
            this.Size = new System.Drawing.Size(565, 494);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
