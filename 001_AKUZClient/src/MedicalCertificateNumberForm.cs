/*
 * Edits one MEDICAL_CERTIFICATE_NUMBER: the medical organization's OGRN code, the number and its
 * generation date. Choosing an organization in the link box copies that organization's OGRN into
 * the object. The request button starts a named process with the object. RefreshData switches the
 * form between two modes. For a new record the organization and a numeric count can be entered.
 * For an existing record the whole form is read-only.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class MedicalCertificateNumberForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.LinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox GeneratedOnVCLibDateBox;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label GeneratedOnLabel;
        private System.Windows.Forms.Button LoadButton;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox LpuOgrnDbcTextBox;

        #region Properties
        /// <summary>
        /// Explicit cast: a null object at the path yields null, which RefreshData checks for,
        /// while an object of another type throws.
        /// </summary>
        private MEDICAL_CERTIFICATE_NUMBER MedicalCertificateNumber
        {
            get { return (MEDICAL_CERTIFICATE_NUMBER)DataObjectAtPath; }
        }
        #endregion

        public MedicalCertificateNumberForm()
        {
            InitializeComponent();
        }

        #region Control events

        protected override void CustomInitControls()
        {
            // The link box lists AKUZ.LPU_MAIN records under a hidden criterion on their OGRN
            // code. It fetches that code so the selected record already carries it when OnEdited
            // copies it.
            LpuMainVCLibLinkBox.Entity = "AKUZ.LPU_MAIN";
            LpuMainVCLibLinkBox.HiddenFilter = new Criterion(LPU_MAIN.siaOGRNCode, new ConstOperand((ConstOperand)null), true);
            LpuMainVCLibLinkBox.ListContext = "Filter UI";
            LpuMainVCLibLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaOGRNCode);

            // The three data controls are bound to the certificate number's OGRN, number and
            // generation date attributes.
            LpuOgrnDbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_NUMBER.siaOGRNCode);
            Connect(LpuOgrnDbcTextBox);
            NumberDbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_NUMBER.siaNumber);
            Connect(NumberDbcTextBox);
            GeneratedOnVCLibDateBox.SetDataPath(MEDICAL_CERTIFICATE_NUMBER.siaGeneratedOn);
            Connect(GeneratedOnVCLibDateBox);
        }

        public override void RefreshData()
        {
            if (MedicalCertificateNumber != null)
            {
                // Only new records are editable, and once an OGRN is set the organization can no
                // longer be changed through the link box.
                ForceReadOnly = !MedicalCertificateNumber.IsNew;
                LpuMainVCLibLinkBox.ForceReadOnly = !MedicalCertificateNumber.OGRNCode.IsEmpty;

                // For a new record the number field takes a count and accepts digits only; an
                // existing record shows its actual number as free text.
                if (MedicalCertificateNumber.IsNew)
                {
                    NumberLabel.Text = "Количество";
                    NumberDbcTextBox.OnlyNumber = true;
                }
                else
                {
                    NumberLabel.Text = "Номер";
                    NumberDbcTextBox.OnlyNumber = false;
                }
            }

            // The request button follows the form's read-only state, so it is disabled for
            // existing records.
            LoadButton.Enabled = !ForceReadOnly;

            base.RefreshData();
        }

        public override bool CanClose(bool discardData)
        {
            // Closing is never blocked, whether or not data is being discarded.
            return true;
        }

        protected override void Save()
        { }

        private void LoadButton_Click(object sender, System.EventArgs e)
        {
            // Runs a process by name, passing the current object; RefreshData disables this button
            // whenever the form is read-only.
            new Process("MedCertFssGetNumberRangeProcessName", MedicalCertificateNumber).Run();
        }

        private void LpuMainVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            var lpu = LpuMainVCLibLinkBox.SelectedObject as LPU_MAIN;

            // Nothing changes when the selection is cleared or is not an LPU_MAIN, so a previously
            // copied OGRN stays. The value is written to the object directly, so the text box is
            // refreshed by hand and SetDirty marks the form as changed.
            if (lpu != null)
            {
                MedicalCertificateNumber.OGRNCode.Value = lpu.OGRNCode.Value;
                LpuOgrnDbcTextBox.RefreshData();
                SetDirty();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.GeneratedOnLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.LinkBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.GeneratedOnVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LoadButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.LpuOgrnDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 10);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(31, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО";
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 62);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(41, 13);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "Номер";
            this.GeneratedOnLabel.AutoSize = true;
            this.GeneratedOnLabel.Location = new System.Drawing.Point(12, 87);
            this.GeneratedOnLabel.Name = "GeneratedOnLabel";
            this.GeneratedOnLabel.Size = new System.Drawing.Size(79, 13);
            this.GeneratedOnLabel.TabIndex = 4;
            this.GeneratedOnLabel.Text = "Сгенерирован";
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(97, 7);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            this.LpuMainVCLibLinkBox.OnEdited += new System.EventHandler(this.LpuMainVCLibLinkBox_OnEdited);
            this.NumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberDbcTextBox.Location = new System.Drawing.Point(97, 59);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 3;
            this.GeneratedOnVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GeneratedOnVCLibDateBox.EditTextInShortDateFromat = true;
            this.GeneratedOnVCLibDateBox.ForceReadOnly = true;
            this.GeneratedOnVCLibDateBox.Location = new System.Drawing.Point(97, 84);
            this.GeneratedOnVCLibDateBox.Name = "GeneratedOnVCLibDateBox";
            this.GeneratedOnVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.GeneratedOnVCLibDateBox.TabIndex = 5;
            this.LoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadButton.Location = new System.Drawing.Point(246, 82);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Size = new System.Drawing.Size(75, 23);
            this.LoadButton.TabIndex = 6;
            this.LoadButton.Text = "Запросить";
            this.LoadButton.UseVisualStyleBackColor = true;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "ОГРН МО";
            this.LpuOgrnDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuOgrnDbcTextBox.ForceReadOnly = true;
            this.LpuOgrnDbcTextBox.Location = new System.Drawing.Point(97, 33);
            this.LpuOgrnDbcTextBox.Name = "LpuOgrnDbcTextBox";
            this.LpuOgrnDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LpuOgrnDbcTextBox.TabIndex = 8;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LpuOgrnDbcTextBox);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.GeneratedOnLabel);
            this.Controls.Add(this.GeneratedOnVCLibDateBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(333, 111);
            this.Name = "MedicalCertificateNumberForm";
            this.Size = new System.Drawing.Size(333, 111);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
