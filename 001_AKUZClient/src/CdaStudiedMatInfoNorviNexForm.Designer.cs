namespace AKUZ.Client
{
    partial class CdaStudiedMatInfoNorviNexForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ArbitraryGroupingStudiesLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.MaterialSamplingTimeLabel = new System.Windows.Forms.Label();
            this.CdaSampleInfoNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaLabParameterNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaReslabServiceNorviNexsLabel = new System.Windows.Forms.Label();
            this.ServiceCountLabel = new System.Windows.Forms.Label();
            this.ArbitraryGroupingStudiesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MaterialSamplingTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaSampleInfoNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaLabParameterNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaReslabServiceNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ServiceCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SamplingTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ArbitraryGroupingStudiesLabel
            // 
            this.ArbitraryGroupingStudiesLabel.AutoSize = true;
            this.ArbitraryGroupingStudiesLabel.BackColor = System.Drawing.Color.Transparent;
            this.ArbitraryGroupingStudiesLabel.Location = new System.Drawing.Point(12, 10);
            this.ArbitraryGroupingStudiesLabel.Name = "ArbitraryGroupingStudiesLabel";
            this.ArbitraryGroupingStudiesLabel.Size = new System.Drawing.Size(226, 13);
            this.ArbitraryGroupingStudiesLabel.TabIndex = 0;
            this.ArbitraryGroupingStudiesLabel.Text = "Произвольная группировка исследований:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 35);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(97, 13);
            this.PostLabel.TabIndex = 2;
            this.PostLabel.Text = "Автор документа:";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 60);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // MaterialSamplingTimeLabel
            // 
            this.MaterialSamplingTimeLabel.AutoSize = true;
            this.MaterialSamplingTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialSamplingTimeLabel.Location = new System.Drawing.Point(12, 85);
            this.MaterialSamplingTimeLabel.Name = "MaterialSamplingTimeLabel";
            this.MaterialSamplingTimeLabel.Size = new System.Drawing.Size(140, 13);
            this.MaterialSamplingTimeLabel.TabIndex = 6;
            this.MaterialSamplingTimeLabel.Text = "Время забора материала:";
            // 
            // CdaSampleInfoNorviNexsLabel
            // 
            this.CdaSampleInfoNorviNexsLabel.AutoSize = true;
            this.CdaSampleInfoNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSampleInfoNorviNexsLabel.Location = new System.Drawing.Point(12, 163);
            this.CdaSampleInfoNorviNexsLabel.Name = "CdaSampleInfoNorviNexsLabel";
            this.CdaSampleInfoNorviNexsLabel.Size = new System.Drawing.Size(216, 13);
            this.CdaSampleInfoNorviNexsLabel.TabIndex = 8;
            this.CdaSampleInfoNorviNexsLabel.Text = "Информация об образцах исследования:";
            // 
            // CdaLabParameterNorviNexsLabel
            // 
            this.CdaLabParameterNorviNexsLabel.AutoSize = true;
            this.CdaLabParameterNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLabParameterNorviNexsLabel.Location = new System.Drawing.Point(12, 281);
            this.CdaLabParameterNorviNexsLabel.Name = "CdaLabParameterNorviNexsLabel";
            this.CdaLabParameterNorviNexsLabel.Size = new System.Drawing.Size(145, 13);
            this.CdaLabParameterNorviNexsLabel.TabIndex = 10;
            this.CdaLabParameterNorviNexsLabel.Text = "Лабораторные параметры:";
            // 
            // CdaReslabServiceNorviNexsLabel
            // 
            this.CdaReslabServiceNorviNexsLabel.AutoSize = true;
            this.CdaReslabServiceNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaReslabServiceNorviNexsLabel.Location = new System.Drawing.Point(12, 436);
            this.CdaReslabServiceNorviNexsLabel.Name = "CdaReslabServiceNorviNexsLabel";
            this.CdaReslabServiceNorviNexsLabel.Size = new System.Drawing.Size(115, 13);
            this.CdaReslabServiceNorviNexsLabel.TabIndex = 12;
            this.CdaReslabServiceNorviNexsLabel.Text = "Медицинские услуги:";
            // 
            // ServiceCountLabel
            // 
            this.ServiceCountLabel.AutoSize = true;
            this.ServiceCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ServiceCountLabel.Location = new System.Drawing.Point(12, 364);
            this.ServiceCountLabel.Name = "ServiceCountLabel";
            this.ServiceCountLabel.Size = new System.Drawing.Size(169, 13);
            this.ServiceCountLabel.TabIndex = 16;
            this.ServiceCountLabel.Text = "Количество медицинских услуг:";
            // 
            // ArbitraryGroupingStudiesDbcTextBox
            // 
            this.ArbitraryGroupingStudiesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ArbitraryGroupingStudiesDbcTextBox.Location = new System.Drawing.Point(266, 10);
            this.ArbitraryGroupingStudiesDbcTextBox.Name = "ArbitraryGroupingStudiesDbcTextBox";
            this.ArbitraryGroupingStudiesDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.ArbitraryGroupingStudiesDbcTextBox.TabIndex = 0;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(266, 60);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 2;
            // 
            // MaterialSamplingTimeVCLibDateBox
            // 
            this.MaterialSamplingTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaterialSamplingTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.MaterialSamplingTimeVCLibDateBox.Location = new System.Drawing.Point(266, 85);
            this.MaterialSamplingTimeVCLibDateBox.Name = "MaterialSamplingTimeVCLibDateBox";
            this.MaterialSamplingTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MaterialSamplingTimeVCLibDateBox.TabIndex = 3;
            // 
            // CdaSampleInfoNorviNexsDbcListView2
            // 
            this.CdaSampleInfoNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSampleInfoNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaSampleInfoNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaSampleInfoNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaSampleInfoNorviNexsDbcListView2.GridLines = true;
            this.CdaSampleInfoNorviNexsDbcListView2.HideSelection = false;
            this.CdaSampleInfoNorviNexsDbcListView2.Location = new System.Drawing.Point(266, 110);
            this.CdaSampleInfoNorviNexsDbcListView2.Name = "CdaSampleInfoNorviNexsDbcListView2";
            this.CdaSampleInfoNorviNexsDbcListView2.SelectedObject = null;
            this.CdaSampleInfoNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaSampleInfoNorviNexsDbcListView2.Size = new System.Drawing.Size(320, 120);
            this.CdaSampleInfoNorviNexsDbcListView2.StyleType = null;
            this.CdaSampleInfoNorviNexsDbcListView2.TabIndex = 5;
            this.CdaSampleInfoNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSampleInfoNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLabParameterNorviNexsDbcListView2
            // 
            this.CdaLabParameterNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLabParameterNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaLabParameterNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaLabParameterNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaLabParameterNorviNexsDbcListView2.GridLines = true;
            this.CdaLabParameterNorviNexsDbcListView2.HideSelection = false;
            this.CdaLabParameterNorviNexsDbcListView2.Location = new System.Drawing.Point(266, 235);
            this.CdaLabParameterNorviNexsDbcListView2.Name = "CdaLabParameterNorviNexsDbcListView2";
            this.CdaLabParameterNorviNexsDbcListView2.SelectedObject = null;
            this.CdaLabParameterNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaLabParameterNorviNexsDbcListView2.Size = new System.Drawing.Size(320, 120);
            this.CdaLabParameterNorviNexsDbcListView2.StyleType = null;
            this.CdaLabParameterNorviNexsDbcListView2.TabIndex = 6;
            this.CdaLabParameterNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLabParameterNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaReslabServiceNorviNexsDbcListView2
            // 
            this.CdaReslabServiceNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaReslabServiceNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaReslabServiceNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaReslabServiceNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaReslabServiceNorviNexsDbcListView2.GridLines = true;
            this.CdaReslabServiceNorviNexsDbcListView2.HideSelection = false;
            this.CdaReslabServiceNorviNexsDbcListView2.Location = new System.Drawing.Point(266, 387);
            this.CdaReslabServiceNorviNexsDbcListView2.Name = "CdaReslabServiceNorviNexsDbcListView2";
            this.CdaReslabServiceNorviNexsDbcListView2.SelectedObject = null;
            this.CdaReslabServiceNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaReslabServiceNorviNexsDbcListView2.Size = new System.Drawing.Size(320, 120);
            this.CdaReslabServiceNorviNexsDbcListView2.StyleType = null;
            this.CdaReslabServiceNorviNexsDbcListView2.TabIndex = 8;
            this.CdaReslabServiceNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaReslabServiceNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ServiceCountAKUZNumBox
            // 
            this.ServiceCountAKUZNumBox.Editing = false;
            this.ServiceCountAKUZNumBox.Location = new System.Drawing.Point(266, 361);
            this.ServiceCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ServiceCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ServiceCountAKUZNumBox.Name = "ServiceCountAKUZNumBox";
            this.ServiceCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.ServiceCountAKUZNumBox.TabIndex = 7;
            // 
            // SamplingTimeVcLibDateBox
            // 
            this.SamplingTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SamplingTimeVcLibDateBox.ButtonVisible = false;
            this.SamplingTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.SamplingTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SamplingTimeVcLibDateBox.Location = new System.Drawing.Point(392, 85);
            this.SamplingTimeVcLibDateBox.Name = "SamplingTimeVcLibDateBox";
            this.SamplingTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.SamplingTimeVcLibDateBox.TabIndex = 4;
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(266, 34);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(320, 20);
            this.postLinkBox1.TabIndex = 1;
            // 
            // CdaStudiedMatInfoNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.SamplingTimeVcLibDateBox);
            this.Controls.Add(this.ArbitraryGroupingStudiesLabel);
            this.Controls.Add(this.ArbitraryGroupingStudiesDbcTextBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.MaterialSamplingTimeLabel);
            this.Controls.Add(this.MaterialSamplingTimeVCLibDateBox);
            this.Controls.Add(this.CdaSampleInfoNorviNexsLabel);
            this.Controls.Add(this.CdaSampleInfoNorviNexsDbcListView2);
            this.Controls.Add(this.CdaLabParameterNorviNexsLabel);
            this.Controls.Add(this.CdaLabParameterNorviNexsDbcListView2);
            this.Controls.Add(this.CdaReslabServiceNorviNexsLabel);
            this.Controls.Add(this.CdaReslabServiceNorviNexsDbcListView2);
            this.Controls.Add(this.ServiceCountLabel);
            this.Controls.Add(this.ServiceCountAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 514);
            this.MinimumSize = new System.Drawing.Size(589, 514);
            this.Name = "CdaStudiedMatInfoNorviNexForm";
            this.Size = new System.Drawing.Size(589, 514);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.DbcTextBox ArbitraryGroupingStudiesDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox MaterialSamplingTimeVCLibDateBox;
        private PriteTra.UI.DbcListView2 CdaSampleInfoNorviNexsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaLabParameterNorviNexsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaReslabServiceNorviNexsDbcListView2;
        private PriteTra.UI.AKUZNumBox ServiceCountAKUZNumBox;
        private System.Windows.Forms.Label ArbitraryGroupingStudiesLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label MaterialSamplingTimeLabel;
        private System.Windows.Forms.Label CdaSampleInfoNorviNexsLabel;
        private System.Windows.Forms.Label CdaLabParameterNorviNexsLabel;
        private System.Windows.Forms.Label CdaReslabServiceNorviNexsLabel;
        private System.Windows.Forms.Label ServiceCountLabel;
        private PriteTra.UI.VCLibDateBox SamplingTimeVcLibDateBox;
        private PriteTra.UI.PostLinkBox postLinkBox1;
    }
}
