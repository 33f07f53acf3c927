namespace AKUZ.Client
{
    partial class CdaConsultationLinkdocsForm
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
            this.DocDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.DocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentLinkExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusSlm365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocIssueDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PlannedHospitalizationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Htz230LinksLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocDescriptionDbcTextBox
            // 
            this.DocDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.DocDescriptionDbcTextBox.Multiline = true;
            this.DocDescriptionDbcTextBox.Name = "DocDescriptionDbcTextBox";
            this.DocDescriptionDbcTextBox.Size = new System.Drawing.Size(443, 103);
            this.DocDescriptionDbcTextBox.TabIndex = 3;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(0, 45);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(117, 13);
            this.AnamnezLabel.TabIndex = 2;
            this.AnamnezLabel.Text = "Описание документа:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(340, 396);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 396);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(185, 13);
            this.MISIdLabel.TabIndex = 12;
            this.MISIdLabel.Text = "Ссылка на электронный документ:";
            // 
            // DocumentLinkDbcTextBox
            // 
            this.DocumentLinkDbcTextBox.Location = new System.Drawing.Point(3, 415);
            this.DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
            this.DocumentLinkDbcTextBox.Size = new System.Drawing.Size(334, 20);
            this.DocumentLinkDbcTextBox.TabIndex = 13;
            // 
            // DocumentLinkExtensionDbcTextBox
            // 
            this.DocumentLinkExtensionDbcTextBox.Location = new System.Drawing.Point(343, 415);
            this.DocumentLinkExtensionDbcTextBox.Name = "DocumentLinkExtensionDbcTextBox";
            this.DocumentLinkExtensionDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.DocumentLinkExtensionDbcTextBox.TabIndex = 15;
            // 
            // EhrRusSlm365VcLibLinkBox
            // 
            this.EhrRusSlm365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VcLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusSlm365VcLibLinkBox.Name = "EhrRusSlm365VcLibLinkBox";
            this.EhrRusSlm365VcLibLinkBox.Size = new System.Drawing.Size(443, 20);
            this.EhrRusSlm365VcLibLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Вид документа:";
            // 
            // DocIssueDateVcLibDateBox
            // 
            this.DocIssueDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateVcLibDateBox.Location = new System.Drawing.Point(3, 189);
            this.DocIssueDateVcLibDateBox.Name = "DocIssueDateVcLibDateBox";
            this.DocIssueDateVcLibDateBox.Size = new System.Drawing.Size(443, 20);
            this.DocIssueDateVcLibDateBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дата выдачи документа:";
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(3, 231);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(443, 20);
            this.DocNumberDbcTextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Номер документа:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Дата планируемой госпитализации:";
            // 
            // PlannedHospitalizationDateVcLibDateBox
            // 
            this.PlannedHospitalizationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedHospitalizationDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedHospitalizationDateVcLibDateBox.Location = new System.Drawing.Point(3, 273);
            this.PlannedHospitalizationDateVcLibDateBox.Name = "PlannedHospitalizationDateVcLibDateBox";
            this.PlannedHospitalizationDateVcLibDateBox.Size = new System.Drawing.Size(443, 20);
            this.PlannedHospitalizationDateVcLibDateBox.TabIndex = 9;
            // 
            // CdaConsultationLinkdocsDgnsDbcListViewDbcListView
            // 
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.FullRowSelect = true;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.GridLines = true;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.HideSelection = false;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.Location = new System.Drawing.Point(3, 315);
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.MultiSelect = false;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.Name = "CdaConsultationLinkdocsDgnsDbcListViewDbcListView";
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.SelectedObject = null;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.Size = new System.Drawing.Size(443, 78);
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.StyleType = null;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.TabIndex = 11;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.ViewFilter = null;
            this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Вид нозологической единицы диагноза";
            this.columnHeader6.Width = 400;
            // 
            // Htz230LinksLabel
            // 
            this.Htz230LinksLabel.AutoSize = true;
            this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.Htz230LinksLabel.Location = new System.Drawing.Point(0, 296);
            this.Htz230LinksLabel.Name = "Htz230LinksLabel";
            this.Htz230LinksLabel.Size = new System.Drawing.Size(253, 13);
            this.Htz230LinksLabel.TabIndex = 10;
            this.Htz230LinksLabel.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // CdaConsultationLinkdocsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConsultationLinkdocsDgnsDbcListViewDbcListView);
            this.Controls.Add(this.Htz230LinksLabel);
            this.Controls.Add(this.PlannedHospitalizationDateVcLibDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DocIssueDateVcLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusSlm365VcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.DocumentLinkDbcTextBox);
            this.Controls.Add(this.DocumentLinkExtensionDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.DocDescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(449, 444);
            this.MinimumSize = new System.Drawing.Size(449, 444);
            this.Name = "CdaConsultationLinkdocsForm";
            this.Size = new System.Drawing.Size(449, 444);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox DocDescriptionDbcTextBox;
        private System.Windows.Forms.Label AnamnezLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox DocumentLinkDbcTextBox;
        private PriteTra.UI.DbcTextBox DocumentLinkExtensionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox DocIssueDateVcLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox PlannedHospitalizationDateVcLibDateBox;
        protected PriteTra.UI.VCLibListView CdaConsultationLinkdocsDgnsDbcListViewDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label Htz230LinksLabel;
    }
}
