namespace AKUZ.Client
{
    partial class CdaCodingDocumentMedicalHelpForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DateDocLabel = new System.Windows.Forms.Label();
            this.DateHospitalLabel = new System.Windows.Forms.Label();
            this.CdaDgnNosologicalUnitMajorDiseasesLabel = new System.Windows.Forms.Label();
            this.CdaDgnNosologicalUnitComorbiditysLabel = new System.Windows.Forms.Label();
            this.CdaDgnNosologicalUnitComplicationsLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateDocVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateHospitalVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDgnNosologicalUnitComplicationsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 12);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
            this.EhrRusSlm365Label.TabIndex = 2;
            this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
            // 
            // DateDocLabel
            // 
            this.DateDocLabel.AutoSize = true;
            this.DateDocLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDocLabel.Location = new System.Drawing.Point(12, 43);
            this.DateDocLabel.Name = "DateDocLabel";
            this.DateDocLabel.Size = new System.Drawing.Size(133, 13);
            this.DateDocLabel.TabIndex = 4;
            this.DateDocLabel.Text = "Дата выдачи документа:";
            // 
            // DateHospitalLabel
            // 
            this.DateHospitalLabel.AutoSize = true;
            this.DateHospitalLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateHospitalLabel.Location = new System.Drawing.Point(12, 73);
            this.DateHospitalLabel.Name = "DateHospitalLabel";
            this.DateHospitalLabel.Size = new System.Drawing.Size(191, 13);
            this.DateHospitalLabel.TabIndex = 6;
            this.DateHospitalLabel.Text = "Дата планируемой госпитализации:";
            // 
            // CdaDgnNosologicalUnitMajorDiseasesLabel
            // 
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.AutoSize = true;
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.Location = new System.Drawing.Point(12, 110);
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.Name = "CdaDgnNosologicalUnitMajorDiseasesLabel";
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.Size = new System.Drawing.Size(381, 13);
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.TabIndex = 8;
            this.CdaDgnNosologicalUnitMajorDiseasesLabel.Text = "Диагноз с указанием нозологической единицы [Основное заболевание]:";
            // 
            // CdaDgnNosologicalUnitComorbiditysLabel
            // 
            this.CdaDgnNosologicalUnitComorbiditysLabel.AutoSize = true;
            this.CdaDgnNosologicalUnitComorbiditysLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnNosologicalUnitComorbiditysLabel.Location = new System.Drawing.Point(12, 225);
            this.CdaDgnNosologicalUnitComorbiditysLabel.Name = "CdaDgnNosologicalUnitComorbiditysLabel";
            this.CdaDgnNosologicalUnitComorbiditysLabel.Size = new System.Drawing.Size(411, 13);
            this.CdaDgnNosologicalUnitComorbiditysLabel.TabIndex = 10;
            this.CdaDgnNosologicalUnitComorbiditysLabel.Text = "Диагноз с указанием нозологической единицы [Сопутствующее заболевание]:";
            // 
            // CdaDgnNosologicalUnitComplicationsLabel
            // 
            this.CdaDgnNosologicalUnitComplicationsLabel.AutoSize = true;
            this.CdaDgnNosologicalUnitComplicationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnNosologicalUnitComplicationsLabel.Location = new System.Drawing.Point(12, 360);
            this.CdaDgnNosologicalUnitComplicationsLabel.Name = "CdaDgnNosologicalUnitComplicationsLabel";
            this.CdaDgnNosologicalUnitComplicationsLabel.Size = new System.Drawing.Size(451, 13);
            this.CdaDgnNosologicalUnitComplicationsLabel.TabIndex = 12;
            this.CdaDgnNosologicalUnitComplicationsLabel.Text = "Диагноз с указанием нозологической единицы [Осложнение основного заболевания]:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(239, 12);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
            // 
            // DateDocVCLibDateBox
            // 
            this.DateDocVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DateDocVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDocVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDocVCLibDateBox.Location = new System.Drawing.Point(239, 43);
            this.DateDocVCLibDateBox.Name = "DateDocVCLibDateBox";
            this.DateDocVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateDocVCLibDateBox.TabIndex = 1;
            // 
            // DateHospitalVCLibDateBox
            // 
            this.DateHospitalVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DateHospitalVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateHospitalVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateHospitalVCLibDateBox.Location = new System.Drawing.Point(239, 73);
            this.DateHospitalVCLibDateBox.Name = "DateHospitalVCLibDateBox";
            this.DateHospitalVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateHospitalVCLibDateBox.TabIndex = 2;
            // 
            // CdaDgnNosologicalUnitMajorDiseasesDbcListView2
            // 
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.CanOpenObjects = true;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.ForceReadOnly = false;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.FullRowSelect = true;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.GridLines = true;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.HideSelection = false;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.Location = new System.Drawing.Point(15, 136);
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.Name = "CdaDgnNosologicalUnitMajorDiseasesDbcListView2";
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.OwnerDraw = true;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.SelectedObject = null;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.ShowItemToolTips = true;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.Size = new System.Drawing.Size(378, 76);
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.StyleType = null;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.TabIndex = 3;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDgnNosologicalUnitComorbiditysDbcListView2
            // 
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.CanOpenObjects = true;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.ForceReadOnly = false;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.FullRowSelect = true;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.GridLines = true;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.HideSelection = false;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.Location = new System.Drawing.Point(15, 251);
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.Name = "CdaDgnNosologicalUnitComorbiditysDbcListView2";
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.OwnerDraw = true;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.SelectedObject = null;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.ShowItemToolTips = true;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.Size = new System.Drawing.Size(408, 87);
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.StyleType = null;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.TabIndex = 4;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNosologicalUnitComorbiditysDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDgnNosologicalUnitComplicationsDbcListView2
            // 
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.CanOpenObjects = true;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.ForceReadOnly = false;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.FullRowSelect = true;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.GridLines = true;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.HideSelection = false;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.Location = new System.Drawing.Point(15, 387);
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.Name = "CdaDgnNosologicalUnitComplicationsDbcListView2";
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.OwnerDraw = true;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.SelectedObject = null;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.ShowItemToolTips = true;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.Size = new System.Drawing.Size(408, 81);
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.StyleType = null;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.TabIndex = 5;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNosologicalUnitComplicationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaCodingDocumentMedicalHelpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DateDocLabel);
            this.Controls.Add(this.DateDocVCLibDateBox);
            this.Controls.Add(this.DateHospitalLabel);
            this.Controls.Add(this.DateHospitalVCLibDateBox);
            this.Controls.Add(this.CdaDgnNosologicalUnitMajorDiseasesLabel);
            this.Controls.Add(this.CdaDgnNosologicalUnitMajorDiseasesDbcListView2);
            this.Controls.Add(this.CdaDgnNosologicalUnitComorbiditysLabel);
            this.Controls.Add(this.CdaDgnNosologicalUnitComorbiditysDbcListView2);
            this.Controls.Add(this.CdaDgnNosologicalUnitComplicationsLabel);
            this.Controls.Add(this.CdaDgnNosologicalUnitComplicationsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaCodingDocumentMedicalHelpForm";
            this.Size = new System.Drawing.Size(471, 510);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Controls: [metadata]
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private PriteTra.UI.VCLibDateBox DateDocVCLibDateBox;
        private System.Windows.Forms.Label DateDocLabel;
        private PriteTra.UI.VCLibDateBox DateHospitalVCLibDateBox;
        private System.Windows.Forms.Label DateHospitalLabel;
        private PriteTra.UI.DbcListView2 CdaDgnNosologicalUnitMajorDiseasesDbcListView2;
        private System.Windows.Forms.Label CdaDgnNosologicalUnitMajorDiseasesLabel;
        private PriteTra.UI.DbcListView2 CdaDgnNosologicalUnitComorbiditysDbcListView2;
        private System.Windows.Forms.Label CdaDgnNosologicalUnitComorbiditysLabel;
        private PriteTra.UI.DbcListView2 CdaDgnNosologicalUnitComplicationsDbcListView2;
        private System.Windows.Forms.Label CdaDgnNosologicalUnitComplicationsLabel;
        #endregion
    }
}
