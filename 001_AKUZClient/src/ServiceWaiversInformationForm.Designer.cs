using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class ServiceWaiversInformationForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox DateVCLibDateBox;
        private VCLibLinkBox PostVCLibLinkBox;
        private VCLibLinkBox MedicalServiceVCLibLinkBox;
        private DbcComboBoxTbl ReasonDbcComboBoxTbl;
        private Label PostLabel;
        private Label MedicalServiceLabel;
        private Label ReasonLabel;

        #region Закрытые свойства

        private AKUZ.Entities.SERVICE_WAIVERS_INFORMATION ServiceWaiversInformation
        {
            get
            {
                return (AKUZ.Entities.SERVICE_WAIVERS_INFORMATION)this.DataObjectAtPath;
            }
        }

        #endregion

        #region Открытые методы

        /// <summary>
        /// Конструктор пользовательского элемента
        /// </summary>
        public ServiceWaiversInformationForm()
        {
            this.InitializeComponent();
        }

        #endregion

        protected override void CustomInitControls()
        {
            //
            // Привязка контролов
            //
            this.DateVCLibDateBox.SetDataPath(
                AKUZ.Entities.SERVICE_WAIVERS_INFORMATION.siaDate);
            this.Connect(this.DateVCLibDateBox);

            this.PostVCLibLinkBox.SetDataPath(
                AKUZ.Entities.SERVICE_WAIVERS_INFORMATION.sipPost);
            this.Connect(this.PostVCLibLinkBox);

            this.MedicalServiceVCLibLinkBox.SetDataPath(
                AKUZ.Entities.SERVICE_WAIVERS_INFORMATION.sipMedicalService);
            this.Connect(this.MedicalServiceVCLibLinkBox);

            this.ReasonDbcComboBoxTbl.SetDataPath(
                AKUZ.Entities.SERVICE_WAIVERS_INFORMATION.sichReason);
            this.Connect(this.ReasonDbcComboBoxTbl);
        }

        #region Исправление/выправление кода конструктора пользовательского элемента

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PostLabel = new System.Windows.Forms.Label();
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(3, 59);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(31, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Врач";
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(3, 6);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(43, 13);
            this.MedicalServiceLabel.TabIndex = 0;
            this.MedicalServiceLabel.Text = "Услуга";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(3, 32);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(50, 13);
            this.ReasonLabel.TabIndex = 2;
            this.ReasonLabel.Text = "Причина";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // VCLibDateBox basic properties
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            // Control basic properties
            this.DateVCLibDateBox.Location = new System.Drawing.Point(79, 56);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 5;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(205, 56);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(227, 20);
            this.PostVCLibLinkBox.TabIndex = 6;
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(79, 3);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(353, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 1;
            // 
            // ReasonDbcComboBoxTbl
            // 
            this.ReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;    // Only list
            this.ReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.ReasonDbcComboBoxTbl.Location = new System.Drawing.Point(79, 29);
            this.ReasonDbcComboBoxTbl.Name = "ReasonDbcComboBoxTbl";
            this.ReasonDbcComboBoxTbl.Size = new System.Drawing.Size(353, 21);
            this.ReasonDbcComboBoxTbl.TabIndex = 3;
            // 
            // ServiceWaiversInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.ReasonLabel);
            this.Controls.Add(this.ReasonDbcComboBoxTbl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(435, 79);
            this.MinimumSize = new System.Drawing.Size(435, 79);
            this.Name = "ServiceWaiversInformationForm";
            this.Size = new System.Drawing.Size(435, 79);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
