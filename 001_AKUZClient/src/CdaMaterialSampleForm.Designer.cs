namespace AKUZ.Client
{
    partial class CdaMaterialSampleForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.MedServiceNameLabel = new System.Windows.Forms.Label();
            this.StartMaterialProcessingDateTimeLabel = new System.Windows.Forms.Label();
            this.EndMaterialProcessingDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
            this.SampleCountLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.SamplelDescLabel = new System.Windows.Forms.Label();
            this.CdaPostLinkSamplesLabel = new System.Windows.Forms.Label();
            this.EhrRusGtf3g0oj27Label = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedServiceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StartMaterialProcessingDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndMaterialProcessingDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SampleCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SamplelDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusGtf3g0oj27VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StartVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.LPUVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // MedServiceNameLabel
            // 
            this.MedServiceNameLabel.AutoSize = true;
            this.MedServiceNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedServiceNameLabel.Location = new System.Drawing.Point(12, 35);
            this.MedServiceNameLabel.Name = "MedServiceNameLabel";
            this.MedServiceNameLabel.Size = new System.Drawing.Size(167, 13);
            this.MedServiceNameLabel.TabIndex = 2;
            this.MedServiceNameLabel.Text = "Название медицинской услуги:";
            // 
            // StartMaterialProcessingDateTimeLabel
            // 
            this.StartMaterialProcessingDateTimeLabel.AutoSize = true;
            this.StartMaterialProcessingDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.StartMaterialProcessingDateTimeLabel.Location = new System.Drawing.Point(12, 60);
            this.StartMaterialProcessingDateTimeLabel.Name = "StartMaterialProcessingDateTimeLabel";
            this.StartMaterialProcessingDateTimeLabel.Size = new System.Drawing.Size(195, 13);
            this.StartMaterialProcessingDateTimeLabel.TabIndex = 4;
            this.StartMaterialProcessingDateTimeLabel.Text = "Время начала обработки материала:";
            // 
            // EndMaterialProcessingDateTimeLabel
            // 
            this.EndMaterialProcessingDateTimeLabel.AutoSize = true;
            this.EndMaterialProcessingDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EndMaterialProcessingDateTimeLabel.Location = new System.Drawing.Point(12, 85);
            this.EndMaterialProcessingDateTimeLabel.Name = "EndMaterialProcessingDateTimeLabel";
            this.EndMaterialProcessingDateTimeLabel.Size = new System.Drawing.Size(213, 13);
            this.EndMaterialProcessingDateTimeLabel.TabIndex = 6;
            this.EndMaterialProcessingDateTimeLabel.Text = "Время окончания обработки материала:";
            // 
            // EhrRusNbpeonsbp4Label
            // 
            this.EhrRusNbpeonsbp4Label.AutoSize = true;
            this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(12, 110);
            this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
            this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(126, 13);
            this.EhrRusNbpeonsbp4Label.TabIndex = 8;
            this.EhrRusNbpeonsbp4Label.Text = "Материал или образец:";
            // 
            // SampleCountLabel
            // 
            this.SampleCountLabel.AutoSize = true;
            this.SampleCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.SampleCountLabel.Location = new System.Drawing.Point(12, 135);
            this.SampleCountLabel.Name = "SampleCountLabel";
            this.SampleCountLabel.Size = new System.Drawing.Size(114, 13);
            this.SampleCountLabel.TabIndex = 10;
            this.SampleCountLabel.Text = "Количество образца:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 160);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 12;
            this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
            // 
            // SamplelDescLabel
            // 
            this.SamplelDescLabel.AutoSize = true;
            this.SamplelDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.SamplelDescLabel.Location = new System.Drawing.Point(12, 185);
            this.SamplelDescLabel.Name = "SamplelDescLabel";
            this.SamplelDescLabel.Size = new System.Drawing.Size(105, 13);
            this.SamplelDescLabel.TabIndex = 14;
            this.SamplelDescLabel.Text = "Описание образца:";
            // 
            // CdaPostLinkSamplesLabel
            // 
            this.CdaPostLinkSamplesLabel.AutoSize = true;
            this.CdaPostLinkSamplesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPostLinkSamplesLabel.Location = new System.Drawing.Point(12, 210);
            this.CdaPostLinkSamplesLabel.Name = "CdaPostLinkSamplesLabel";
            this.CdaPostLinkSamplesLabel.Size = new System.Drawing.Size(265, 13);
            this.CdaPostLinkSamplesLabel.TabIndex = 16;
            this.CdaPostLinkSamplesLabel.Text = "Сотрудники производившие обработку материала:";
            // 
            // EhrRusGtf3g0oj27Label
            // 
            this.EhrRusGtf3g0oj27Label.AutoSize = true;
            this.EhrRusGtf3g0oj27Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGtf3g0oj27Label.Location = new System.Drawing.Point(12, 335);
            this.EhrRusGtf3g0oj27Label.Name = "EhrRusGtf3g0oj27Label";
            this.EhrRusGtf3g0oj27Label.Size = new System.Drawing.Size(258, 13);
            this.EhrRusGtf3g0oj27Label.TabIndex = 18;
            this.EhrRusGtf3g0oj27Label.Text = "Метод окрашивания цитологических препаратов:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(321, 10);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // MedServiceNameDbcTextBox
            // 
            this.MedServiceNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedServiceNameDbcTextBox.Location = new System.Drawing.Point(321, 35);
            this.MedServiceNameDbcTextBox.Name = "MedServiceNameDbcTextBox";
            this.MedServiceNameDbcTextBox.Size = new System.Drawing.Size(354, 20);
            this.MedServiceNameDbcTextBox.TabIndex = 1;
            // 
            // StartMaterialProcessingDateTimeVCLibDateBox
            // 
            this.StartMaterialProcessingDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StartMaterialProcessingDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.StartMaterialProcessingDateTimeVCLibDateBox.Location = new System.Drawing.Point(321, 60);
            this.StartMaterialProcessingDateTimeVCLibDateBox.Name = "StartMaterialProcessingDateTimeVCLibDateBox";
            this.StartMaterialProcessingDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.StartMaterialProcessingDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // EndMaterialProcessingDateTimeVCLibDateBox
            // 
            this.EndMaterialProcessingDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndMaterialProcessingDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndMaterialProcessingDateTimeVCLibDateBox.Location = new System.Drawing.Point(321, 85);
            this.EndMaterialProcessingDateTimeVCLibDateBox.Name = "EndMaterialProcessingDateTimeVCLibDateBox";
            this.EndMaterialProcessingDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndMaterialProcessingDateTimeVCLibDateBox.TabIndex = 4;
            // 
            // EhrRusNbpeonsbp4VCLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(321, 110);
            this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 6;
            // 
            // SampleCountAKUZNumBox
            // 
            this.SampleCountAKUZNumBox.Editing = false;
            this.SampleCountAKUZNumBox.Location = new System.Drawing.Point(321, 135);
            this.SampleCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SampleCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SampleCountAKUZNumBox.Name = "SampleCountAKUZNumBox";
            this.SampleCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.SampleCountAKUZNumBox.TabIndex = 7;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(321, 160);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 8;
            // 
            // SamplelDescDbcTextBox
            // 
            this.SamplelDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SamplelDescDbcTextBox.Location = new System.Drawing.Point(321, 185);
            this.SamplelDescDbcTextBox.Name = "SamplelDescDbcTextBox";
            this.SamplelDescDbcTextBox.Size = new System.Drawing.Size(354, 20);
            this.SamplelDescDbcTextBox.TabIndex = 9;
            // 
            // EhrRusGtf3g0oj27VCLibLinkBox
            // 
            this.EhrRusGtf3g0oj27VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusGtf3g0oj27VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGtf3g0oj27VCLibLinkBox.EnteredText = "";
            this.EhrRusGtf3g0oj27VCLibLinkBox.Location = new System.Drawing.Point(321, 335);
            this.EhrRusGtf3g0oj27VCLibLinkBox.Name = "EhrRusGtf3g0oj27VCLibLinkBox";
            this.EhrRusGtf3g0oj27VCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.EhrRusGtf3g0oj27VCLibLinkBox.TabIndex = 11;
            // 
            // StartVcLibDateBox
            // 
            this.StartVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StartVcLibDateBox.ButtonVisible = false;
            this.StartVcLibDateBox.DateTimeFormat = "HH:mm";
            this.StartVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.StartVcLibDateBox.Location = new System.Drawing.Point(447, 60);
            this.StartVcLibDateBox.Name = "StartVcLibDateBox";
            this.StartVcLibDateBox.Size = new System.Drawing.Size(78, 20);
            this.StartVcLibDateBox.TabIndex = 3;
            // 
            // EndVcLibDateBox
            // 
            this.EndVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndVcLibDateBox.ButtonVisible = false;
            this.EndVcLibDateBox.DateTimeFormat = "HH:mm";
            this.EndVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndVcLibDateBox.Location = new System.Drawing.Point(447, 85);
            this.EndVcLibDateBox.Name = "EndVcLibDateBox";
            this.EndVcLibDateBox.Size = new System.Drawing.Size(78, 20);
            this.EndVcLibDateBox.TabIndex = 5;
            // 
            // PostsVcLibListView
            // 
            this.PostsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostsVcLibListView.CanOpenObjects = false;
            this.PostsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.PostsVcLibListView.FullRowSelect = true;
            this.PostsVcLibListView.GridLines = true;
            this.PostsVcLibListView.HideSelection = false;
            this.PostsVcLibListView.Location = new System.Drawing.Point(321, 211);
            this.PostsVcLibListView.MultiSelect = false;
            this.PostsVcLibListView.Name = "PostsVcLibListView";
            this.PostsVcLibListView.SelectedObject = null;
            this.PostsVcLibListView.Size = new System.Drawing.Size(354, 118);
            this.PostsVcLibListView.StyleType = null;
            this.PostsVcLibListView.TabIndex = 10;
            this.PostsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.PostsVcLibListView.View = System.Windows.Forms.View.Details;
            this.PostsVcLibListView.ViewFilter = null;
            this.PostsVcLibListView.OnSelecting += new PriteTra.UI.DbcListViewParamsEventHandler(this.CdaPostsVcLibListView_OnSelecting);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 147;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Должность";
            this.columnHeader2.Width = 177;
            // 
            // LPUVcLibLinkBox
            // 
            this.LPUVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LPUVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LPUVcLibLinkBox.EnteredText = "";
            this.LPUVcLibLinkBox.Location = new System.Drawing.Point(321, 361);
            this.LPUVcLibLinkBox.Name = "LPUVcLibLinkBox";
            this.LPUVcLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.LPUVcLibLinkBox.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "МО, в которой собран материал:";
            // 
            // CdaMaterialSampleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LPUVcLibLinkBox);
            this.Controls.Add(this.PostsVcLibListView);
            this.Controls.Add(this.EndVcLibDateBox);
            this.Controls.Add(this.StartVcLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.MedServiceNameLabel);
            this.Controls.Add(this.MedServiceNameDbcTextBox);
            this.Controls.Add(this.StartMaterialProcessingDateTimeLabel);
            this.Controls.Add(this.StartMaterialProcessingDateTimeVCLibDateBox);
            this.Controls.Add(this.EndMaterialProcessingDateTimeLabel);
            this.Controls.Add(this.EndMaterialProcessingDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusNbpeonsbp4Label);
            this.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
            this.Controls.Add(this.SampleCountLabel);
            this.Controls.Add(this.SampleCountAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.SamplelDescLabel);
            this.Controls.Add(this.SamplelDescDbcTextBox);
            this.Controls.Add(this.CdaPostLinkSamplesLabel);
            this.Controls.Add(this.EhrRusGtf3g0oj27Label);
            this.Controls.Add(this.EhrRusGtf3g0oj27VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(2000, 385);
            this.MinimumSize = new System.Drawing.Size(679, 385);
            this.Name = "CdaMaterialSampleForm";
            this.Size = new System.Drawing.Size(679, 385);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox MedServiceNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox StartMaterialProcessingDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndMaterialProcessingDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox SampleCountAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SamplelDescDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGtf3g0oj27VCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label MedServiceNameLabel;
        private System.Windows.Forms.Label StartMaterialProcessingDateTimeLabel;
        private System.Windows.Forms.Label EndMaterialProcessingDateTimeLabel;
        private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
        private System.Windows.Forms.Label SampleCountLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label SamplelDescLabel;
        private System.Windows.Forms.Label CdaPostLinkSamplesLabel;
        private System.Windows.Forms.Label EhrRusGtf3g0oj27Label;
        private PriteTra.UI.VCLibDateBox StartVcLibDateBox;
        private PriteTra.UI.VCLibDateBox EndVcLibDateBox;
        private PriteTra.UI.VCLibListView PostsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibLinkBox LPUVcLibLinkBox;
        private System.Windows.Forms.Label label1;
    }
}
