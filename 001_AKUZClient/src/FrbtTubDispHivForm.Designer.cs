namespace AKUZ.Client
{
    partial class FrbtTubDispHivForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibDateBox DirectionDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox PositiveDbcCheckBox;
        private PriteTra.UI.VCLibDateBox ResultDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox HivStageIdVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox Cd4CountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox LymphocyteCountAKUZNumBox;
        private System.Windows.Forms.Label HivAdditionsLabel;
        private System.Windows.Forms.Label DirectionDateLabel;
        private System.Windows.Forms.Label LabNumLabel;
        private System.Windows.Forms.Label PositiveLabel;
        private System.Windows.Forms.Label ResultDateLabel;
        private System.Windows.Forms.Label HivStageIdLabel;
        private System.Windows.Forms.Label Cd4CountLabel;
        private System.Windows.Forms.Label LymphocyteCountLabel;
        private System.Windows.Forms.Label CreatorMoOidLabel;
        private AKUZ.Client.CustomControls.Mdr308Control CreatorMoOidMdr308Control;
        private PriteTra.UI.DbcListView HivAdditionsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private PriteTra.UI.DbcTextBox LabNumDbcTextBox;

        #region Component Designer generated code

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtTubDispHivForm));
            this.HivAdditionsLabel = new System.Windows.Forms.Label();
            this.DirectionDateLabel = new System.Windows.Forms.Label();
            this.LabNumLabel = new System.Windows.Forms.Label();
            this.PositiveLabel = new System.Windows.Forms.Label();
            this.ResultDateLabel = new System.Windows.Forms.Label();
            this.HivStageIdLabel = new System.Windows.Forms.Label();
            this.Cd4CountLabel = new System.Windows.Forms.Label();
            this.LymphocyteCountLabel = new System.Windows.Forms.Label();
            this.CreatorMoOidLabel = new System.Windows.Forms.Label();
            this.DirectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PositiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ResultDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HivStageIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.Cd4CountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LymphocyteCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CreatorMoOidMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            this.HivAdditionsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.LabNumDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // HivAdditionsLabel
            // 
            this.HivAdditionsLabel.AutoSize = true;
            this.HivAdditionsLabel.Location = new System.Drawing.Point(12, 217);
            this.HivAdditionsLabel.Name = "HivAdditionsLabel";
            this.HivAdditionsLabel.Size = new System.Drawing.Size(132, 13);
            this.HivAdditionsLabel.TabIndex = 2;
            this.HivAdditionsLabel.Text = "Вторичное заболевание:";
            // 
            // DirectionDateLabel
            // 
            this.DirectionDateLabel.AutoSize = true;
            this.DirectionDateLabel.Location = new System.Drawing.Point(12, 88);
            this.DirectionDateLabel.Name = "DirectionDateLabel";
            this.DirectionDateLabel.Size = new System.Drawing.Size(159, 13);
            this.DirectionDateLabel.TabIndex = 4;
            this.DirectionDateLabel.Text = "Дата направления на анализ:";
            // 
            // LabNumLabel
            // 
            this.LabNumLabel.AutoSize = true;
            this.LabNumLabel.Location = new System.Drawing.Point(12, 63);
            this.LabNumLabel.Name = "LabNumLabel";
            this.LabNumLabel.Size = new System.Drawing.Size(120, 13);
            this.LabNumLabel.TabIndex = 6;
            this.LabNumLabel.Text = "Лабораторный номер:";
            // 
            // PositiveLabel
            // 
            this.PositiveLabel.AutoSize = true;
            this.PositiveLabel.Location = new System.Drawing.Point(12, 37);
            this.PositiveLabel.Name = "PositiveLabel";
            this.PositiveLabel.Size = new System.Drawing.Size(107, 13);
            this.PositiveLabel.TabIndex = 8;
            this.PositiveLabel.Text = "Результат анализа:";
            // 
            // ResultDateLabel
            // 
            this.ResultDateLabel.AutoSize = true;
            this.ResultDateLabel.Location = new System.Drawing.Point(12, 113);
            this.ResultDateLabel.Name = "ResultDateLabel";
            this.ResultDateLabel.Size = new System.Drawing.Size(121, 13);
            this.ResultDateLabel.TabIndex = 10;
            this.ResultDateLabel.Text = "Дата выявления ВИЧ:";
            // 
            // HivStageIdLabel
            // 
            this.HivStageIdLabel.AutoSize = true;
            this.HivStageIdLabel.Location = new System.Drawing.Point(12, 139);
            this.HivStageIdLabel.Name = "HivStageIdLabel";
            this.HivStageIdLabel.Size = new System.Drawing.Size(72, 13);
            this.HivStageIdLabel.TabIndex = 12;
            this.HivStageIdLabel.Text = "Стадия ВИЧ:";
            // 
            // Cd4CountLabel
            // 
            this.Cd4CountLabel.AutoSize = true;
            this.Cd4CountLabel.Location = new System.Drawing.Point(12, 166);
            this.Cd4CountLabel.Name = "Cd4CountLabel";
            this.Cd4CountLabel.Size = new System.Drawing.Size(93, 13);
            this.Cd4CountLabel.TabIndex = 14;
            this.Cd4CountLabel.Text = "Количество CD4:";
            // 
            // LymphocyteCountLabel
            // 
            this.LymphocyteCountLabel.AutoSize = true;
            this.LymphocyteCountLabel.Location = new System.Drawing.Point(12, 192);
            this.LymphocyteCountLabel.Name = "LymphocyteCountLabel";
            this.LymphocyteCountLabel.Size = new System.Drawing.Size(135, 13);
            this.LymphocyteCountLabel.TabIndex = 16;
            this.LymphocyteCountLabel.Text = "Количество лимфоцитов:";
            // 
            // CreatorMoOidLabel
            // 
            this.CreatorMoOidLabel.AutoSize = true;
            this.CreatorMoOidLabel.Location = new System.Drawing.Point(12, 12);
            this.CreatorMoOidLabel.Name = "CreatorMoOidLabel";
            this.CreatorMoOidLabel.Size = new System.Drawing.Size(174, 13);
            this.CreatorMoOidLabel.TabIndex = 18;
            this.CreatorMoOidLabel.Text = "Учреждение, создавшее запись:";
            // 
            // DirectionDateVCLibDateBox
            // 
            this.DirectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DirectionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DirectionDateVCLibDateBox.Location = new System.Drawing.Point(194, 85);
            this.DirectionDateVCLibDateBox.Name = "DirectionDateVCLibDateBox";
            this.DirectionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DirectionDateVCLibDateBox.TabIndex = 5;
            // 
            // PositiveDbcCheckBox
            // 
            this.PositiveDbcCheckBox.AutoSize = true;
            this.PositiveDbcCheckBox.Location = new System.Drawing.Point(194, 36);
            this.PositiveDbcCheckBox.Name = "PositiveDbcCheckBox";
            this.PositiveDbcCheckBox.Size = new System.Drawing.Size(109, 17);
            this.PositiveDbcCheckBox.TabIndex = 9;
            this.PositiveDbcCheckBox.Text = "Положительный";
            this.PositiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ResultDateVCLibDateBox
            // 
            this.ResultDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultDateVCLibDateBox.Location = new System.Drawing.Point(194, 111);
            this.ResultDateVCLibDateBox.Name = "ResultDateVCLibDateBox";
            this.ResultDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDateVCLibDateBox.TabIndex = 11;
            // 
            // HivStageIdVCLibLinkBox
            // 
            this.HivStageIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HivStageIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HivStageIdVCLibLinkBox.EnteredText = "";
            this.HivStageIdVCLibLinkBox.Location = new System.Drawing.Point(194, 137);
            this.HivStageIdVCLibLinkBox.Name = "HivStageIdVCLibLinkBox";
            this.HivStageIdVCLibLinkBox.Size = new System.Drawing.Size(471, 20);
            this.HivStageIdVCLibLinkBox.TabIndex = 13;
            // 
            // Cd4CountAKUZNumBox
            // 
            this.Cd4CountAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Cd4CountAKUZNumBox.Editing = false;
            this.Cd4CountAKUZNumBox.Location = new System.Drawing.Point(194, 163);
            this.Cd4CountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Cd4CountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Cd4CountAKUZNumBox.Name = "Cd4CountAKUZNumBox";
            this.Cd4CountAKUZNumBox.Size = new System.Drawing.Size(471, 20);
            this.Cd4CountAKUZNumBox.TabIndex = 15;
            // 
            // LymphocyteCountAKUZNumBox
            // 
            this.LymphocyteCountAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LymphocyteCountAKUZNumBox.Editing = false;
            this.LymphocyteCountAKUZNumBox.Location = new System.Drawing.Point(194, 189);
            this.LymphocyteCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LymphocyteCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LymphocyteCountAKUZNumBox.Name = "LymphocyteCountAKUZNumBox";
            this.LymphocyteCountAKUZNumBox.Size = new System.Drawing.Size(471, 20);
            this.LymphocyteCountAKUZNumBox.TabIndex = 17;
            // 
            // CreatorMoOidMdr308Control
            // 
            this.CreatorMoOidMdr308Control.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatorMoOidMdr308Control.Location = new System.Drawing.Point(194, 10);
            this.CreatorMoOidMdr308Control.Name = "CreatorMoOidMdr308Control";
            this.CreatorMoOidMdr308Control.Size = new System.Drawing.Size(471, 20);
            this.CreatorMoOidMdr308Control.TabIndex = 20;
            // 
            // HivAdditionsDbcListView
            // 
            this.HivAdditionsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HivAdditionsDbcListView.CanOpenObjects = false;
            this.HivAdditionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.HivAdditionsDbcListView.HideSelection = false;
            this.HivAdditionsDbcListView.Location = new System.Drawing.Point(193, 215);
            this.HivAdditionsDbcListView.MultiSelect = false;
            this.HivAdditionsDbcListView.Name = "HivAdditionsDbcListView";
            this.HivAdditionsDbcListView.SelectedObject = null;
            this.HivAdditionsDbcListView.Size = new System.Drawing.Size(472, 77);
            this.HivAdditionsDbcListView.StyleType = null;
            this.HivAdditionsDbcListView.TabIndex = 21;
            this.HivAdditionsDbcListView.UseCompatibleStateImageBehavior = false;
            this.HivAdditionsDbcListView.View = System.Windows.Forms.View.Details;
            this.HivAdditionsDbcListView.ViewFilter = null;
            this.HivAdditionsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.HivAdditionsDbcListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Заболевание";
            this.columnHeader1.Width = 251;
            // 
            // LabNumDbcTextBox
            // 
            this.LabNumDbcTextBox.Location = new System.Drawing.Point(194, 59);
            this.LabNumDbcTextBox.Name = "LabNumDbcTextBox";
            this.LabNumDbcTextBox.Size = new System.Drawing.Size(471, 20);
            this.LabNumDbcTextBox.TabIndex = 22;
            // 
            // FrbtTubDispHivForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LabNumDbcTextBox);
            this.Controls.Add(this.HivAdditionsDbcListView);
            this.Controls.Add(this.CreatorMoOidMdr308Control);
            this.Controls.Add(this.HivAdditionsLabel);
            this.Controls.Add(this.DirectionDateLabel);
            this.Controls.Add(this.DirectionDateVCLibDateBox);
            this.Controls.Add(this.LabNumLabel);
            this.Controls.Add(this.PositiveLabel);
            this.Controls.Add(this.PositiveDbcCheckBox);
            this.Controls.Add(this.ResultDateLabel);
            this.Controls.Add(this.ResultDateVCLibDateBox);
            this.Controls.Add(this.HivStageIdLabel);
            this.Controls.Add(this.HivStageIdVCLibLinkBox);
            this.Controls.Add(this.Cd4CountLabel);
            this.Controls.Add(this.Cd4CountAKUZNumBox);
            this.Controls.Add(this.LymphocyteCountLabel);
            this.Controls.Add(this.LymphocyteCountAKUZNumBox);
            this.Controls.Add(this.CreatorMoOidLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(677, 304);
            this.Name = "FrbtTubDispHivForm";
            this.Size = new System.Drawing.Size(677, 304);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
