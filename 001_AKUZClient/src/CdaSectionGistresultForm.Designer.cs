namespace AKUZ.Client
{
    partial class CdaSectionGistresultForm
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
            this.EhrRusTqa1n9de8gLabel = new System.Windows.Forms.Label();
            this.CdaGistresultsLabel = new System.Windows.Forms.Label();
            this.EhrRusTqa1n9de8gVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaGistresultsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaPathologiesDBCListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.MicroDescLabel = new System.Windows.Forms.Label();
            this.MicroDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaGistresultPostLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label2 = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.RegistrationDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ResearchEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.MicroDescriptionDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ConclusionDateBox = new PriteTra.UI.VCLibDateBox();
            this.MorphologicalFinalTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.RegistrationTimeBox = new PriteTra.UI.VCLibDateBox();
            this.MicroDescriptionTimeBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionTimeBox = new PriteTra.UI.VCLibDateBox();
            this.ResearchEndTimeBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusTqa1n9de8gLabel
            // 
            this.EhrRusTqa1n9de8gLabel.AutoSize = true;
            this.EhrRusTqa1n9de8gLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTqa1n9de8gLabel.Location = new System.Drawing.Point(10, 87);
            this.EhrRusTqa1n9de8gLabel.Name = "EhrRusTqa1n9de8gLabel";
            this.EhrRusTqa1n9de8gLabel.Size = new System.Drawing.Size(179, 13);
            this.EhrRusTqa1n9de8gLabel.TabIndex = 8;
            this.EhrRusTqa1n9de8gLabel.Text = "Категории сложности материала:";
            // 
            // CdaGistresultsLabel
            // 
            this.CdaGistresultsLabel.AutoSize = true;
            this.CdaGistresultsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaGistresultsLabel.Location = new System.Drawing.Point(10, 325);
            this.CdaGistresultsLabel.Name = "CdaGistresultsLabel";
            this.CdaGistresultsLabel.Size = new System.Drawing.Size(212, 13);
            this.CdaGistresultsLabel.TabIndex = 10;
            this.CdaGistresultsLabel.Text = "Диагноз по результатам исследования:";
            // 
            // EhrRusTqa1n9de8gVCLibLinkBox
            // 
            this.EhrRusTqa1n9de8gVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTqa1n9de8gVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusTqa1n9de8gVCLibLinkBox.EnteredText = "";
            this.EhrRusTqa1n9de8gVCLibLinkBox.Location = new System.Drawing.Point(13, 105);
            this.EhrRusTqa1n9de8gVCLibLinkBox.Name = "EhrRusTqa1n9de8gVCLibLinkBox";
            this.EhrRusTqa1n9de8gVCLibLinkBox.Size = new System.Drawing.Size(439, 20);
            this.EhrRusTqa1n9de8gVCLibLinkBox.TabIndex = 0;
            // 
            // CdaGistresultsDbcListView2
            // 
            this.CdaGistresultsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaGistresultsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaGistresultsDbcListView2.ForceReadOnly = false;
            this.CdaGistresultsDbcListView2.FullRowSelect = true;
            this.CdaGistresultsDbcListView2.GridLines = true;
            this.CdaGistresultsDbcListView2.HideSelection = false;
            this.CdaGistresultsDbcListView2.Location = new System.Drawing.Point(13, 343);
            this.CdaGistresultsDbcListView2.Name = "CdaGistresultsDbcListView2";
            this.CdaGistresultsDbcListView2.OwnerDraw = true;
            this.CdaGistresultsDbcListView2.SelectedObject = null;
            this.CdaGistresultsDbcListView2.ShowItemToolTips = true;
            this.CdaGistresultsDbcListView2.Size = new System.Drawing.Size(439, 84);
            this.CdaGistresultsDbcListView2.StyleType = null;
            this.CdaGistresultsDbcListView2.TabIndex = 2;
            this.CdaGistresultsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaGistresultsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaGistresultsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaGistresultsDbcListView2_OnAdd);
            // 
            // CdaPathologiesDBCListView2
            // 
            this.CdaPathologiesDBCListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPathologiesDBCListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaPathologiesDBCListView2.ForceReadOnly = false;
            this.CdaPathologiesDBCListView2.FullRowSelect = true;
            this.CdaPathologiesDBCListView2.GridLines = true;
            this.CdaPathologiesDBCListView2.HideSelection = false;
            this.CdaPathologiesDBCListView2.Location = new System.Drawing.Point(13, 446);
            this.CdaPathologiesDBCListView2.Name = "CdaPathologiesDBCListView2";
            this.CdaPathologiesDBCListView2.OwnerDraw = true;
            this.CdaPathologiesDBCListView2.SelectedObject = null;
            this.CdaPathologiesDBCListView2.ShowItemToolTips = true;
            this.CdaPathologiesDBCListView2.Size = new System.Drawing.Size(439, 84);
            this.CdaPathologiesDBCListView2.StyleType = null;
            this.CdaPathologiesDBCListView2.TabIndex = 3;
            this.CdaPathologiesDBCListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPathologiesDBCListView2.View = System.Windows.Forms.View.Details;
            this.CdaPathologiesDBCListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPathologiesDBCListView2_OnAdd);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 430);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Выявленные патологии";
            // 
            // MicroDescLabel
            // 
            this.MicroDescLabel.AutoSize = true;
            this.MicroDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MicroDescLabel.Location = new System.Drawing.Point(10, 131);
            this.MicroDescLabel.Name = "MicroDescLabel";
            this.MicroDescLabel.Size = new System.Drawing.Size(159, 13);
            this.MicroDescLabel.TabIndex = 14;
            this.MicroDescLabel.Text = "Микроскопическое описание:";
            // 
            // MicroDescDbcTextBox
            // 
            this.MicroDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MicroDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MicroDescDbcTextBox.Location = new System.Drawing.Point(13, 149);
            this.MicroDescDbcTextBox.Multiline = true;
            this.MicroDescDbcTextBox.Name = "MicroDescDbcTextBox";
            this.MicroDescDbcTextBox.Size = new System.Drawing.Size(439, 76);
            this.MicroDescDbcTextBox.TabIndex = 1;
            // 
            // CdaGistresultPostLinksDbcListView
            // 
            this.CdaGistresultPostLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaGistresultPostLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaGistresultPostLinksDbcListView.FullRowSelect = true;
            this.CdaGistresultPostLinksDbcListView.GridLines = true;
            this.CdaGistresultPostLinksDbcListView.HideSelection = false;
            this.CdaGistresultPostLinksDbcListView.Location = new System.Drawing.Point(13, 549);
            this.CdaGistresultPostLinksDbcListView.MultiSelect = false;
            this.CdaGistresultPostLinksDbcListView.Name = "CdaGistresultPostLinksDbcListView";
            this.CdaGistresultPostLinksDbcListView.SelectedObject = null;
            this.CdaGistresultPostLinksDbcListView.Size = new System.Drawing.Size(439, 106);
            this.CdaGistresultPostLinksDbcListView.StyleType = null;
            this.CdaGistresultPostLinksDbcListView.TabIndex = 36;
            this.CdaGistresultPostLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaGistresultPostLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaGistresultPostLinksDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ФИО";
            this.columnHeader6.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 533);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Ссылки на участников:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(10, 9);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(147, 13);
            this.DocNumberLabel.TabIndex = 0;
            this.DocNumberLabel.Text = "Дата и время регистрации:";
            // 
            // RegistrationDateBox
            // 
            this.RegistrationDateBox.EditTextInShortDateFromat = true;
            this.RegistrationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RegistrationDateBox.Location = new System.Drawing.Point(13, 25);
            this.RegistrationDateBox.Name = "RegistrationDateBox";
            this.RegistrationDateBox.Size = new System.Drawing.Size(143, 20);
            this.RegistrationDateBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(240, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Дата и время окончания исследования:";
            // 
            // ResearchEndDateBox
            // 
            this.ResearchEndDateBox.EditTextInShortDateFromat = true;
            this.ResearchEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchEndDateBox.Location = new System.Drawing.Point(243, 25);
            this.ResearchEndDateBox.Name = "ResearchEndDateBox";
            this.ResearchEndDateBox.Size = new System.Drawing.Size(143, 20);
            this.ResearchEndDateBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(192, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Дата микроскопического описания:";
            // 
            // MicroDescriptionDateBox
            // 
            this.MicroDescriptionDateBox.EditTextInShortDateFromat = true;
            this.MicroDescriptionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MicroDescriptionDateBox.Location = new System.Drawing.Point(13, 64);
            this.MicroDescriptionDateBox.Name = "MicroDescriptionDateBox";
            this.MicroDescriptionDateBox.Size = new System.Drawing.Size(143, 20);
            this.MicroDescriptionDateBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(240, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата и время заключения:";
            // 
            // ConclusionDateBox
            // 
            this.ConclusionDateBox.EditTextInShortDateFromat = true;
            this.ConclusionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConclusionDateBox.Location = new System.Drawing.Point(243, 64);
            this.ConclusionDateBox.Name = "ConclusionDateBox";
            this.ConclusionDateBox.Size = new System.Drawing.Size(143, 20);
            this.ConclusionDateBox.TabIndex = 3;
            // 
            // MorphologicalFinalTextBox
            // 
            this.MorphologicalFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MorphologicalFinalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MorphologicalFinalTextBox.Location = new System.Drawing.Point(13, 246);
            this.MorphologicalFinalTextBox.Multiline = true;
            this.MorphologicalFinalTextBox.Name = "MorphologicalFinalTextBox";
            this.MorphologicalFinalTextBox.Size = new System.Drawing.Size(439, 76);
            this.MorphologicalFinalTextBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Морфологическое заключение:";
            // 
            // RegistrationTimeBox
            // 
            this.RegistrationTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegistrationTimeBox.ButtonVisible = false;
            this.RegistrationTimeBox.DateTimeFormat = "HH:mm";
            this.RegistrationTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.RegistrationTimeBox.Location = new System.Drawing.Point(162, 25);
            this.RegistrationTimeBox.Name = "RegistrationTimeBox";
            this.RegistrationTimeBox.Size = new System.Drawing.Size(60, 20);
            this.RegistrationTimeBox.TabIndex = 37;
            // 
            // MicroDescriptionTimeBox
            // 
            this.MicroDescriptionTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MicroDescriptionTimeBox.ButtonVisible = false;
            this.MicroDescriptionTimeBox.DateTimeFormat = "HH:mm";
            this.MicroDescriptionTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.MicroDescriptionTimeBox.Location = new System.Drawing.Point(162, 64);
            this.MicroDescriptionTimeBox.Name = "MicroDescriptionTimeBox";
            this.MicroDescriptionTimeBox.Size = new System.Drawing.Size(60, 20);
            this.MicroDescriptionTimeBox.TabIndex = 37;
            // 
            // ConclusionTimeBox
            // 
            this.ConclusionTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConclusionTimeBox.ButtonVisible = false;
            this.ConclusionTimeBox.DateTimeFormat = "HH:mm";
            this.ConclusionTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ConclusionTimeBox.Location = new System.Drawing.Point(392, 64);
            this.ConclusionTimeBox.Name = "ConclusionTimeBox";
            this.ConclusionTimeBox.Size = new System.Drawing.Size(60, 20);
            this.ConclusionTimeBox.TabIndex = 37;
            // 
            // ResearchEndTimeBox
            // 
            this.ResearchEndTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchEndTimeBox.ButtonVisible = false;
            this.ResearchEndTimeBox.DateTimeFormat = "HH:mm";
            this.ResearchEndTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ResearchEndTimeBox.Location = new System.Drawing.Point(392, 25);
            this.ResearchEndTimeBox.Name = "ResearchEndTimeBox";
            this.ResearchEndTimeBox.Size = new System.Drawing.Size(60, 20);
            this.ResearchEndTimeBox.TabIndex = 37;
            // 
            // CdaSectionGistresultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ResearchEndTimeBox);
            this.Controls.Add(this.ConclusionTimeBox);
            this.Controls.Add(this.MicroDescriptionTimeBox);
            this.Controls.Add(this.RegistrationTimeBox);
            this.Controls.Add(this.CdaGistresultPostLinksDbcListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MicroDescLabel);
            this.Controls.Add(this.ConclusionDateBox);
            this.Controls.Add(this.ResearchEndDateBox);
            this.Controls.Add(this.MorphologicalFinalTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MicroDescDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MicroDescriptionDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.RegistrationDateBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.CdaPathologiesDBCListView2);
            this.Controls.Add(this.EhrRusTqa1n9de8gLabel);
            this.Controls.Add(this.EhrRusTqa1n9de8gVCLibLinkBox);
            this.Controls.Add(this.CdaGistresultsLabel);
            this.Controls.Add(this.CdaGistresultsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(470, 673);
            this.MinimumSize = new System.Drawing.Size(470, 673);
            this.Name = "CdaSectionGistresultForm";
            this.Size = new System.Drawing.Size(470, 673);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusTqa1n9de8gVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaGistresultsDbcListView2;
        private System.Windows.Forms.Label EhrRusTqa1n9de8gLabel;
        private System.Windows.Forms.Label CdaGistresultsLabel;
        private PriteTra.UI.DbcListView2 CdaPathologiesDBCListView2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label MicroDescLabel;
        private PriteTra.UI.DbcTextBox MicroDescDbcTextBox;
        protected PriteTra.UI.VCLibListView CdaGistresultPostLinksDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label DocNumberLabel;
        private PriteTra.UI.VCLibDateBox RegistrationDateBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox ResearchEndDateBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox MicroDescriptionDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox ConclusionDateBox;
        private PriteTra.UI.DbcTextBox MorphologicalFinalTextBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox RegistrationTimeBox;
        private PriteTra.UI.VCLibDateBox MicroDescriptionTimeBox;
        private PriteTra.UI.VCLibDateBox ConclusionTimeBox;
        private PriteTra.UI.VCLibDateBox ResearchEndTimeBox;
        }
}
