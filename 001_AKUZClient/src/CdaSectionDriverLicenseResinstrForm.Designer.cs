namespace AKUZ.Client {
    public class CdaSectionDriverLicenseResinstrForm : AKUZDataForm {
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ResearchDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label ResearchDateTimeLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label UniqueMisIdLabel;
        private AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR CdaSectionDriverLicenseResinstr => (AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR)this.DataObjectAtPath;
        public CdaSectionDriverLicenseResinstrForm() {
            this.InitializeComponent();
        }
        protected override void CustomInitControls() {
            this.EhrRusQbreemvdruVCLibLinkBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR.sipEhrRusQbreemvdru);
            this.Connect((PriteTra.UI.Common.IDataControl)this.EhrRusQbreemvdruVCLibLinkBox);
            this.ResearchDateTimeVCLibDateBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR.siaResearchDateTime);
            this.Connect((PriteTra.UI.Common.IDataControl)this.ResearchDateTimeVCLibDateBox);
            this.ConclusionDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR.siaConclusion);
            this.Connect((PriteTra.UI.Common.IDataControl)this.ConclusionDbcTextBox);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR.sipEhrRus5p7qt9v2nb);
            this.Connect((PriteTra.UI.Common.IDataControl)this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.UniqueMisIdDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_DRIVER_LICENSE_RESINSTR.siaUniqueMisId);
            this.Connect((PriteTra.UI.Common.IDataControl)this.UniqueMisIdDbcTextBox);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.ResearchDateTimeLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.presetProvider.BeginInit();
            this.SuspendLayout();
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(12, 16);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(179, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 4;
            this.EhrRusQbreemvdruLabel.Text = "Инструментальное исследование";
            this.ResearchDateTimeLabel.AutoSize = true;
            this.ResearchDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchDateTimeLabel.Location = new System.Drawing.Point(12, 42);
            this.ResearchDateTimeLabel.Name = "ResearchDateTimeLabel";
            this.ResearchDateTimeLabel.Size = new System.Drawing.Size(140, 13);
            this.ResearchDateTimeLabel.TabIndex = 6;
            this.ResearchDateTimeLabel.Text = "Дата и время проведения";
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 91);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(69, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение";
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 68);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(112, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 10;
            this.EhrRus5p7qt9v2nbLabel.Text = "Медицинская услуга";
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(12, 166);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
            this.UniqueMisIdLabel.TabIndex = 12;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(202, 13);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(415, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 5;
            this.ResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(202, 39);
            this.ResearchDateTimeVCLibDateBox.Name = "ResearchDateTimeVCLibDateBox";
            this.ResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResearchDateTimeVCLibDateBox.TabIndex = 7;
            this.ConclusionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(202, 91);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(415, 66);
            this.ConclusionDbcTextBox.TabIndex = 9;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(202, 65);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(415, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 11;
            this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(276, 163);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(341, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 13;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = (System.Drawing.Image)Properties.Resources.blueCDAFormFon;
            this.Controls.Add((System.Windows.Forms.Control)this.EhrRusQbreemvdruLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add((System.Windows.Forms.Control)this.ResearchDateTimeLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.ResearchDateTimeVCLibDateBox);
            this.Controls.Add((System.Windows.Forms.Control)this.ConclusionLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.ConclusionDbcTextBox);
            this.Controls.Add((System.Windows.Forms.Control)this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add((System.Windows.Forms.Control)this.UniqueMisIdLabel);
            this.Controls.Add((System.Windows.Forms.Control)this.UniqueMisIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(629, 197);
            this.MinimumSize = new System.Drawing.Size(629, 197);
            this.Name = "CdaSectionDriverLicenseResinstrForm";
            this.Size = new System.Drawing.Size(629, 197);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.presetProvider.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
