using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CustomRecordDataForm : AKUZDataForm
    {

        private IContainer components;
        private GroupBox CustomDataGroupBox;
        private VCLibLinkBox PostLinkBox;
        private DbcTextBox CustomDataTextBox;
        private Label label3;
        private PatientInfoForm patientInfoForm1;
        private DbcComboBoxTbl DataTypeComboBox;
        private VCLibDateBox PostingDateBox;
        private Label label1;

        public CustomRecordDataForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.patientInfoForm1.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            this.Connect(this.patientInfoForm1);
            this.DataTypeComboBox.SetDataPath(CUSTOM_RECORD_DATA.sichDataType);
            this.Connect(this.DataTypeComboBox);
            this.PostingDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(this.PostingDateBox);
            this.CustomDataTextBox.SetDataPath(CUSTOM_RECORD_DATA.siaRecordData);
            this.Connect(this.CustomDataTextBox);
            this.PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(this.PostLinkBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomRecordDataForm));
            this.CustomDataGroupBox = new System.Windows.Forms.GroupBox();
            this.CustomDataTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PostLinkBox = new VCLibLinkBox();
            this.patientInfoForm1 = new AKUZ.Client.PatientInfoForm();
            this.DataTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PostingDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.CustomDataGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CustomDataGroupBox
            // 
            this.CustomDataGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.CustomDataGroupBox.Controls.Add(this.CustomDataTextBox);
            this.CustomDataGroupBox.Location = new System.Drawing.Point(5, 94);
            this.CustomDataGroupBox.Name = "CustomDataGroupBox";
            this.CustomDataGroupBox.Size = new System.Drawing.Size(565, 190);
            this.CustomDataGroupBox.TabIndex = 4;
            this.CustomDataGroupBox.TabStop = false;
            // 
            // CustomDataTextBox
            // 
            this.CustomDataTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomDataTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CustomDataTextBox.Location = new System.Drawing.Point(3, 16);
            this.CustomDataTextBox.Multiline = true;
            this.CustomDataTextBox.Name = "CustomDataTextBox";
            this.CustomDataTextBox.ParentControl = null;
            this.CustomDataTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CustomDataTextBox.Size = new System.Drawing.Size(559, 171);
            this.CustomDataTextBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(14, 292);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Врач";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(66, 289);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(502, 20);
            this.PostLinkBox.TabIndex = 6;
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.Color.Transparent;
            this.patientInfoForm1.FetchMode = PriteTra.UI.FetchMode.None;
            this.patientInfoForm1.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.patientInfoForm1.Location = new System.Drawing.Point(6, 3);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ParentControl = null;
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(565, 68);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // DataTypeComboBox
            // 
            this.DataTypeComboBox.ChoiceAttributeMode = true;
            this.DataTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataTypeComboBox.Editing = false;
            this.DataTypeComboBox.ForceReadOnly = true;
            this.DataTypeComboBox.Location = new System.Drawing.Point(5, 72);
            this.DataTypeComboBox.Name = "DataTypeComboBox";
            this.DataTypeComboBox.ParentControl = null;
            this.DataTypeComboBox.Size = new System.Drawing.Size(275, 21);
            this.DataTypeComboBox.TabIndex = 1;
            // 
            // PostingDateBox
            // 
            this.PostingDateBox.DataObject = null;
            this.PostingDateBox.Editing = false;
            this.PostingDateBox.EditTextInShortDateFromat = true;
            this.PostingDateBox.Location = new System.Drawing.Point(422, 72);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.ParentControl = null;
            this.PostingDateBox.Size = new System.Drawing.Size(145, 20);
            this.PostingDateBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(310, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дата актуализации";
            // 
            // CustomRecordDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataTypeComboBox);
            this.Controls.Add(this.patientInfoForm1);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.CustomDataGroupBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostingDateBox);
            this.MinimumSize = new System.Drawing.Size(575, 294);
            this.Name = "CustomRecordDataForm";
            this.Size = new System.Drawing.Size(575, 319);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.CustomDataGroupBox.ResumeLayout(false);
            this.CustomDataGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
