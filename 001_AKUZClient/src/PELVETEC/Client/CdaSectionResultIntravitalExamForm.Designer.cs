namespace AKUZ.Client
{
    partial class CdaSectionResultIntravitalExamForm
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
            this.DateStudyLabel = new System.Windows.Forms.Label();
            this.DateStudyVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MicroscopicDescriptionLabel = new System.Windows.Forms.Label();
            this.MicroscopicDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateOnkoLabel = new System.Windows.Forms.Label();
            this.DateOnkoVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MorphologicalConclusionEncodingLabel = new System.Windows.Forms.Label();
            this.MorphologicalConclusionEncodingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaDiagnosisCodingsLabel = new System.Windows.Forms.Label();
            this.CdaDiagnosisCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaCodingIdentifiedPathsLabel = new System.Windows.Forms.Label();
            this.CdaCodingIdentifiedPathsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaLink2sLabel = new System.Windows.Forms.Label();
            this.CdaLink2sDbcListView2 = new PriteTra.UI.DbcListView2();
            this.HealthCareCodingPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.HealthCareCodingLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateStudyLabel
            // 
            this.DateStudyLabel.AutoSize = true;
            this.DateStudyLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateStudyLabel.Location = new System.Drawing.Point(12, 12);
            this.DateStudyLabel.Name = "DateStudyLabel";
            this.DateStudyLabel.Size = new System.Drawing.Size(174, 13);
            this.DateStudyLabel.TabIndex = 2;
            this.DateStudyLabel.Text = "Дата проведения исследования:";
            // 
            // DateStudyVCLibDateBox
            // 
            this.DateStudyVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateStudyVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateStudyVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStudyVCLibDateBox.Location = new System.Drawing.Point(240, 5);
            this.DateStudyVCLibDateBox.Name = "DateStudyVCLibDateBox";
            this.DateStudyVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateStudyVCLibDateBox.TabIndex = 0;
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 42);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 1;
            // 
            // MicroscopicDescriptionLabel
            // 
            this.MicroscopicDescriptionLabel.AutoSize = true;
            this.MicroscopicDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.MicroscopicDescriptionLabel.Location = new System.Drawing.Point(12, 68);
            this.MicroscopicDescriptionLabel.Name = "MicroscopicDescriptionLabel";
            this.MicroscopicDescriptionLabel.Size = new System.Drawing.Size(159, 13);
            this.MicroscopicDescriptionLabel.TabIndex = 6;
            this.MicroscopicDescriptionLabel.Text = "Микроскопическое описание:";
            // 
            // MicroscopicDescriptionDbcTextBox
            // 
            this.MicroscopicDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MicroscopicDescriptionDbcTextBox.Location = new System.Drawing.Point(240, 65);
            this.MicroscopicDescriptionDbcTextBox.Name = "MicroscopicDescriptionDbcTextBox";
            this.MicroscopicDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MicroscopicDescriptionDbcTextBox.TabIndex = 2;
            // 
            // DateOnkoLabel
            // 
            this.DateOnkoLabel.AutoSize = true;
            this.DateOnkoLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOnkoLabel.Location = new System.Drawing.Point(12, 93);
            this.DateOnkoLabel.Name = "DateOnkoLabel";
            this.DateOnkoLabel.Size = new System.Drawing.Size(36, 13);
            this.DateOnkoLabel.TabIndex = 8;
            this.DateOnkoLabel.Text = "Дата:";
            // 
            // DateOnkoVCLibDateBox
            // 
            this.DateOnkoVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateOnkoVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateOnkoVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOnkoVCLibDateBox.Location = new System.Drawing.Point(240, 93);
            this.DateOnkoVCLibDateBox.Name = "DateOnkoVCLibDateBox";
            this.DateOnkoVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOnkoVCLibDateBox.TabIndex = 3;
            // 
            // MorphologicalConclusionEncodingLabel
            // 
            this.MorphologicalConclusionEncodingLabel.AutoSize = true;
            this.MorphologicalConclusionEncodingLabel.BackColor = System.Drawing.Color.Transparent;
            this.MorphologicalConclusionEncodingLabel.Location = new System.Drawing.Point(12, 116);
            this.MorphologicalConclusionEncodingLabel.Name = "MorphologicalConclusionEncodingLabel";
            this.MorphologicalConclusionEncodingLabel.Size = new System.Drawing.Size(167, 13);
            this.MorphologicalConclusionEncodingLabel.TabIndex = 10;
            this.MorphologicalConclusionEncodingLabel.Text = "Морфологическое заключение:";
            // 
            // MorphologicalConclusionEncodingDbcTextBox
            // 
            this.MorphologicalConclusionEncodingDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MorphologicalConclusionEncodingDbcTextBox.Location = new System.Drawing.Point(240, 116);
            this.MorphologicalConclusionEncodingDbcTextBox.Name = "MorphologicalConclusionEncodingDbcTextBox";
            this.MorphologicalConclusionEncodingDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MorphologicalConclusionEncodingDbcTextBox.TabIndex = 4;
            // 
            // CdaDiagnosisCodingsLabel
            // 
            this.CdaDiagnosisCodingsLabel.AutoSize = true;
            this.CdaDiagnosisCodingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDiagnosisCodingsLabel.Location = new System.Drawing.Point(12, 160);
            this.CdaDiagnosisCodingsLabel.Name = "CdaDiagnosisCodingsLabel";
            this.CdaDiagnosisCodingsLabel.Size = new System.Drawing.Size(127, 13);
            this.CdaDiagnosisCodingsLabel.TabIndex = 12;
            this.CdaDiagnosisCodingsLabel.Text = "Кодирование диагноза:";
            // 
            // CdaDiagnosisCodingsDbcListView2
            // 
            this.CdaDiagnosisCodingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
             | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDiagnosisCodingsDbcListView2.CanOpenObjects = true;
            this.CdaDiagnosisCodingsDbcListView2.ForceReadOnly = false;
            this.CdaDiagnosisCodingsDbcListView2.FullRowSelect = true;
            this.CdaDiagnosisCodingsDbcListView2.GridLines = true;
            this.CdaDiagnosisCodingsDbcListView2.HideSelection = false;
            this.CdaDiagnosisCodingsDbcListView2.Location = new System.Drawing.Point(240, 160);
            this.CdaDiagnosisCodingsDbcListView2.Name = "CdaDiagnosisCodingsDbcListView2";
            this.CdaDiagnosisCodingsDbcListView2.OwnerDraw = true;
            this.CdaDiagnosisCodingsDbcListView2.SelectedObject = null;
            this.CdaDiagnosisCodingsDbcListView2.ShowItemToolTips = true;
            this.CdaDiagnosisCodingsDbcListView2.Size = new System.Drawing.Size(224, 120);
            this.CdaDiagnosisCodingsDbcListView2.StyleType = null;
            this.CdaDiagnosisCodingsDbcListView2.TabIndex = 5;
            this.CdaDiagnosisCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDiagnosisCodingsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaCodingIdentifiedPathsLabel
            // 
            this.CdaCodingIdentifiedPathsLabel.AutoSize = true;
            this.CdaCodingIdentifiedPathsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCodingIdentifiedPathsLabel.Location = new System.Drawing.Point(12, 285);
            this.CdaCodingIdentifiedPathsLabel.Name = "CdaCodingIdentifiedPathsLabel";
            this.CdaCodingIdentifiedPathsLabel.Size = new System.Drawing.Size(431, 13);
            this.CdaCodingIdentifiedPathsLabel.TabIndex = 14;
            this.CdaCodingIdentifiedPathsLabel.Text = "Кодирование. Выявленные патологии по дополнительным системам кодирования:";
            // 
            // CdaCodingIdentifiedPathsDbcListView2
            // 
            this.CdaCodingIdentifiedPathsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCodingIdentifiedPathsDbcListView2.CanOpenObjects = true;
            this.CdaCodingIdentifiedPathsDbcListView2.ForceReadOnly = false;
            this.CdaCodingIdentifiedPathsDbcListView2.FullRowSelect = true;
            this.CdaCodingIdentifiedPathsDbcListView2.GridLines = true;
            this.CdaCodingIdentifiedPathsDbcListView2.HideSelection = false;
            this.CdaCodingIdentifiedPathsDbcListView2.Location = new System.Drawing.Point(248, 315);
            this.CdaCodingIdentifiedPathsDbcListView2.Name = "CdaCodingIdentifiedPathsDbcListView2";
            this.CdaCodingIdentifiedPathsDbcListView2.OwnerDraw = true;
            this.CdaCodingIdentifiedPathsDbcListView2.SelectedObject = null;
            this.CdaCodingIdentifiedPathsDbcListView2.ShowItemToolTips = true;
            this.CdaCodingIdentifiedPathsDbcListView2.Size = new System.Drawing.Size(224, 89);
            this.CdaCodingIdentifiedPathsDbcListView2.StyleType = null;
            this.CdaCodingIdentifiedPathsDbcListView2.TabIndex = 6;
            this.CdaCodingIdentifiedPathsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCodingIdentifiedPathsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLink2sLabel
            // 
            this.CdaLink2sLabel.AutoSize = true;
            this.CdaLink2sLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLink2sLabel.Location = new System.Drawing.Point(12, 410);
            this.CdaLink2sLabel.Name = "CdaLink2sLabel";
            this.CdaLink2sLabel.Size = new System.Drawing.Size(112, 13);
            this.CdaLink2sLabel.TabIndex = 16;
            this.CdaLink2sLabel.Text = "Медицинские услуги";
            // 
            // CdaLink2sDbcListView2
            // 
            this.CdaLink2sDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLink2sDbcListView2.CanOpenObjects = true;
            this.CdaLink2sDbcListView2.ForceReadOnly = false;
            this.CdaLink2sDbcListView2.FullRowSelect = true;
            this.CdaLink2sDbcListView2.GridLines = true;
            this.CdaLink2sDbcListView2.HideSelection = false;
            this.CdaLink2sDbcListView2.Location = new System.Drawing.Point(248, 410);
            this.CdaLink2sDbcListView2.Name = "CdaLink2sDbcListView2";
            this.CdaLink2sDbcListView2.OwnerDraw = true;
            this.CdaLink2sDbcListView2.SelectedObject = null;
            this.CdaLink2sDbcListView2.ShowItemToolTips = true;
            this.CdaLink2sDbcListView2.Size = new System.Drawing.Size(216, 69);
            this.CdaLink2sDbcListView2.StyleType = null;
            this.CdaLink2sDbcListView2.TabIndex = 7;
            this.CdaLink2sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLink2sDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaLink2sDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaLink2sDbcListView2_OnAdd);
            // 
            // HealthCareCodingPELVETECNumBox
            // 
            this.HealthCareCodingPELVETECNumBox.Editing = false;
            this.HealthCareCodingPELVETECNumBox.Location = new System.Drawing.Point(248, 498);
            this.HealthCareCodingPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HealthCareCodingPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HealthCareCodingPELVETECNumBox.Multiline = true;
            this.HealthCareCodingPELVETECNumBox.Name = "HealthCareCodingPELVETECNumBox";
            this.HealthCareCodingPELVETECNumBox.Size = new System.Drawing.Size(216, 34);
            this.HealthCareCodingPELVETECNumBox.TabIndex = 8;
            // 
            // HealthCareCodingLabel
            // 
            this.HealthCareCodingLabel.AutoSize = true;
            this.HealthCareCodingLabel.BackColor = System.Drawing.Color.Transparent;
            this.HealthCareCodingLabel.Location = new System.Drawing.Point(12, 501);
            this.HealthCareCodingLabel.Name = "HealthCareCodingLabel";
            this.HealthCareCodingLabel.Size = new System.Drawing.Size(177, 13);
            this.HealthCareCodingLabel.TabIndex = 18;
            this.HealthCareCodingLabel.Text = "Кодирование медицинских услуг:";
            // 
            // CdaSectionResultIntravitalExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateStudyLabel);
            this.Controls.Add(this.DateStudyVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.MicroscopicDescriptionLabel);
            this.Controls.Add(this.MicroscopicDescriptionDbcTextBox);
            this.Controls.Add(this.DateOnkoLabel);
            this.Controls.Add(this.DateOnkoVCLibDateBox);
            this.Controls.Add(this.MorphologicalConclusionEncodingLabel);
            this.Controls.Add(this.MorphologicalConclusionEncodingDbcTextBox);
            this.Controls.Add(this.CdaDiagnosisCodingsLabel);
            this.Controls.Add(this.CdaDiagnosisCodingsDbcListView2);
            this.Controls.Add(this.CdaCodingIdentifiedPathsLabel);
            this.Controls.Add(this.CdaCodingIdentifiedPathsDbcListView2);
            this.Controls.Add(this.CdaLink2sLabel);
            this.Controls.Add(this.CdaLink2sDbcListView2);
            this.Controls.Add(this.HealthCareCodingLabel);
            this.Controls.Add(this.HealthCareCodingPELVETECNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionResultIntravitalExamForm";
            this.Size = new System.Drawing.Size(475, 585);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateStudyVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox MicroscopicDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateOnkoVCLibDateBox;
        private PriteTra.UI.DbcTextBox MorphologicalConclusionEncodingDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaDiagnosisCodingsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaCodingIdentifiedPathsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaLink2sDbcListView2;
        private PriteTra.UI.AKUZNumBox HealthCareCodingPELVETECNumBox;
        private System.Windows.Forms.Label DateStudyLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label MicroscopicDescriptionLabel;
        private System.Windows.Forms.Label DateOnkoLabel;
        private System.Windows.Forms.Label MorphologicalConclusionEncodingLabel;
        private System.Windows.Forms.Label CdaDiagnosisCodingsLabel;
        private System.Windows.Forms.Label CdaCodingIdentifiedPathsLabel;
        private System.Windows.Forms.Label CdaLink2sLabel;
        private System.Windows.Forms.Label HealthCareCodingLabel;
    }
}
