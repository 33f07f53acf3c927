namespace AKUZ.Client
{
    partial class CdaSectionLabodeliNorviNexForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusTthd2436elLabel = new System.Windows.Forms.Label();
            this.ScoreDateTimeLabel = new System.Windows.Forms.Label();
            this.PregnancyPeriodLabel = new System.Windows.Forms.Label();
            this.FetalCountLabel = new System.Windows.Forms.Label();
            this.EhrRusHvp675Label = new System.Windows.Forms.Label();
            this.PregnancyOutcomeDateLabel = new System.Windows.Forms.Label();
            this.InterruptionPeriodLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.NewBornCountLabel = new System.Windows.Forms.Label();
            this.ChildbirthPeriodLabel = new System.Windows.Forms.Label();
            this.CdaFetalInfoNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaNewbornNorviNexsLabel = new System.Windows.Forms.Label();
            this.EhrRusTthd2436elVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ScoreDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PregnancyPeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FetalCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PregnancyOutcomeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.InterruptionPeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NewBornCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildbirthPeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaNewbornNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ScoreTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PregnancyOutcomeTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FetusDataDbcDataGridView = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FetusDataDbcDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusTthd2436elLabel
            // 
            this.EhrRusTthd2436elLabel.AutoSize = true;
            this.EhrRusTthd2436elLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTthd2436elLabel.Location = new System.Drawing.Point(8, 3);
            this.EhrRusTthd2436elLabel.Name = "EhrRusTthd2436elLabel";
            this.EhrRusTthd2436elLabel.Size = new System.Drawing.Size(155, 13);
            this.EhrRusTthd2436elLabel.TabIndex = 4;
            this.EhrRusTthd2436elLabel.Text = "Текущий акушерский статус:";
            // 
            // ScoreDateTimeLabel
            // 
            this.ScoreDateTimeLabel.AutoSize = true;
            this.ScoreDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ScoreDateTimeLabel.Location = new System.Drawing.Point(8, 28);
            this.ScoreDateTimeLabel.Name = "ScoreDateTimeLabel";
            this.ScoreDateTimeLabel.Size = new System.Drawing.Size(230, 13);
            this.ScoreDateTimeLabel.TabIndex = 6;
            this.ScoreDateTimeLabel.Text = "Дата и время оценки акушерского статуса:";
            // 
            // PregnancyPeriodLabel
            // 
            this.PregnancyPeriodLabel.AutoSize = true;
            this.PregnancyPeriodLabel.BackColor = System.Drawing.Color.Transparent;
            this.PregnancyPeriodLabel.Location = new System.Drawing.Point(8, 53);
            this.PregnancyPeriodLabel.Name = "PregnancyPeriodLabel";
            this.PregnancyPeriodLabel.Size = new System.Drawing.Size(199, 13);
            this.PregnancyPeriodLabel.TabIndex = 8;
            this.PregnancyPeriodLabel.Text = "Текущий срок беременности (в днях):";
            // 
            // FetalCountLabel
            // 
            this.FetalCountLabel.AutoSize = true;
            this.FetalCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.FetalCountLabel.Location = new System.Drawing.Point(8, 78);
            this.FetalCountLabel.Name = "FetalCountLabel";
            this.FetalCountLabel.Size = new System.Drawing.Size(244, 13);
            this.FetalCountLabel.TabIndex = 10;
            this.FetalCountLabel.Text = "Количество плодов при данной беременности:";
            // 
            // EhrRusHvp675Label
            // 
            this.EhrRusHvp675Label.AutoSize = true;
            this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHvp675Label.Location = new System.Drawing.Point(8, 103);
            this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
            this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
            this.EhrRusHvp675Label.TabIndex = 12;
            this.EhrRusHvp675Label.Text = "Исходы беременности:";
            // 
            // PregnancyOutcomeDateLabel
            // 
            this.PregnancyOutcomeDateLabel.AutoSize = true;
            this.PregnancyOutcomeDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.PregnancyOutcomeDateLabel.Location = new System.Drawing.Point(8, 128);
            this.PregnancyOutcomeDateLabel.Name = "PregnancyOutcomeDateLabel";
            this.PregnancyOutcomeDateLabel.Size = new System.Drawing.Size(150, 13);
            this.PregnancyOutcomeDateLabel.TabIndex = 14;
            this.PregnancyOutcomeDateLabel.Text = "Дата исхода беременности:";
            // 
            // InterruptionPeriodLabel
            // 
            this.InterruptionPeriodLabel.AutoSize = true;
            this.InterruptionPeriodLabel.BackColor = System.Drawing.Color.Transparent;
            this.InterruptionPeriodLabel.Location = new System.Drawing.Point(8, 153);
            this.InterruptionPeriodLabel.Name = "InterruptionPeriodLabel";
            this.InterruptionPeriodLabel.Size = new System.Drawing.Size(141, 13);
            this.InterruptionPeriodLabel.TabIndex = 16;
            this.InterruptionPeriodLabel.Text = "Срок прерывания (с днях):";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(8, 178);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 18;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // NewBornCountLabel
            // 
            this.NewBornCountLabel.AutoSize = true;
            this.NewBornCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.NewBornCountLabel.Location = new System.Drawing.Point(8, 203);
            this.NewBornCountLabel.Name = "NewBornCountLabel";
            this.NewBornCountLabel.Size = new System.Drawing.Size(165, 13);
            this.NewBornCountLabel.TabIndex = 20;
            this.NewBornCountLabel.Text = "Количество родившихся детей:";
            // 
            // ChildbirthPeriodLabel
            // 
            this.ChildbirthPeriodLabel.AutoSize = true;
            this.ChildbirthPeriodLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildbirthPeriodLabel.Location = new System.Drawing.Point(8, 228);
            this.ChildbirthPeriodLabel.Name = "ChildbirthPeriodLabel";
            this.ChildbirthPeriodLabel.Size = new System.Drawing.Size(109, 13);
            this.ChildbirthPeriodLabel.TabIndex = 22;
            this.ChildbirthPeriodLabel.Text = "Срок родов (в днях):";
            // 
            // CdaFetalInfoNorviNexsLabel
            // 
            this.CdaFetalInfoNorviNexsLabel.AutoSize = true;
            this.CdaFetalInfoNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaFetalInfoNorviNexsLabel.Location = new System.Drawing.Point(8, 300);
            this.CdaFetalInfoNorviNexsLabel.Name = "CdaFetalInfoNorviNexsLabel";
            this.CdaFetalInfoNorviNexsLabel.Size = new System.Drawing.Size(118, 13);
            this.CdaFetalInfoNorviNexsLabel.TabIndex = 24;
            this.CdaFetalInfoNorviNexsLabel.Text = "Информация о плоде:";
            // 
            // CdaNewbornNorviNexsLabel
            // 
            this.CdaNewbornNorviNexsLabel.AutoSize = true;
            this.CdaNewbornNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNewbornNorviNexsLabel.Location = new System.Drawing.Point(8, 429);
            this.CdaNewbornNorviNexsLabel.Name = "CdaNewbornNorviNexsLabel";
            this.CdaNewbornNorviNexsLabel.Size = new System.Drawing.Size(94, 13);
            this.CdaNewbornNorviNexsLabel.TabIndex = 26;
            this.CdaNewbornNorviNexsLabel.Text = "Новорожденный:";
            // 
            // EhrRusTthd2436elVCLibLinkBox
            // 
            this.EhrRusTthd2436elVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTthd2436elVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTthd2436elVCLibLinkBox.EnteredText = "";
            this.EhrRusTthd2436elVCLibLinkBox.Location = new System.Drawing.Point(298, 3);
            this.EhrRusTthd2436elVCLibLinkBox.Name = "EhrRusTthd2436elVCLibLinkBox";
            this.EhrRusTthd2436elVCLibLinkBox.Size = new System.Drawing.Size(297, 20);
            this.EhrRusTthd2436elVCLibLinkBox.TabIndex = 0;
            // 
            // ScoreDateTimeVCLibDateBox
            // 
            this.ScoreDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ScoreDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ScoreDateTimeVCLibDateBox.Location = new System.Drawing.Point(298, 28);
            this.ScoreDateTimeVCLibDateBox.Name = "ScoreDateTimeVCLibDateBox";
            this.ScoreDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ScoreDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // PregnancyPeriodAKUZNumBox
            // 
            this.PregnancyPeriodAKUZNumBox.Editing = false;
            this.PregnancyPeriodAKUZNumBox.Location = new System.Drawing.Point(298, 53);
            this.PregnancyPeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyPeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyPeriodAKUZNumBox.Name = "PregnancyPeriodAKUZNumBox";
            this.PregnancyPeriodAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.PregnancyPeriodAKUZNumBox.TabIndex = 3;
            // 
            // FetalCountAKUZNumBox
            // 
            this.FetalCountAKUZNumBox.Editing = false;
            this.FetalCountAKUZNumBox.Location = new System.Drawing.Point(298, 78);
            this.FetalCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FetalCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FetalCountAKUZNumBox.Name = "FetalCountAKUZNumBox";
            this.FetalCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.FetalCountAKUZNumBox.TabIndex = 4;
            // 
            // EhrRusHvp675VCLibLinkBox
            // 
            this.EhrRusHvp675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(298, 103);
            this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
            this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(297, 20);
            this.EhrRusHvp675VCLibLinkBox.TabIndex = 5;
            // 
            // PregnancyOutcomeDateVCLibDateBox
            // 
            this.PregnancyOutcomeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PregnancyOutcomeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PregnancyOutcomeDateVCLibDateBox.Location = new System.Drawing.Point(298, 128);
            this.PregnancyOutcomeDateVCLibDateBox.Name = "PregnancyOutcomeDateVCLibDateBox";
            this.PregnancyOutcomeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PregnancyOutcomeDateVCLibDateBox.TabIndex = 6;
            // 
            // InterruptionPeriodAKUZNumBox
            // 
            this.InterruptionPeriodAKUZNumBox.Editing = false;
            this.InterruptionPeriodAKUZNumBox.Location = new System.Drawing.Point(298, 153);
            this.InterruptionPeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InterruptionPeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.InterruptionPeriodAKUZNumBox.Name = "InterruptionPeriodAKUZNumBox";
            this.InterruptionPeriodAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.InterruptionPeriodAKUZNumBox.TabIndex = 8;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(298, 178);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(297, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 9;
            // 
            // NewBornCountAKUZNumBox
            // 
            this.NewBornCountAKUZNumBox.Editing = false;
            this.NewBornCountAKUZNumBox.Location = new System.Drawing.Point(298, 203);
            this.NewBornCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NewBornCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NewBornCountAKUZNumBox.Name = "NewBornCountAKUZNumBox";
            this.NewBornCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.NewBornCountAKUZNumBox.TabIndex = 10;
            // 
            // ChildbirthPeriodAKUZNumBox
            // 
            this.ChildbirthPeriodAKUZNumBox.Editing = false;
            this.ChildbirthPeriodAKUZNumBox.Location = new System.Drawing.Point(298, 228);
            this.ChildbirthPeriodAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildbirthPeriodAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildbirthPeriodAKUZNumBox.Name = "ChildbirthPeriodAKUZNumBox";
            this.ChildbirthPeriodAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.ChildbirthPeriodAKUZNumBox.TabIndex = 23;
            // 
            // CdaNewbornNorviNexsDbcListView2
            // 
            this.CdaNewbornNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaNewbornNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaNewbornNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaNewbornNorviNexsDbcListView2.GridLines = true;
            this.CdaNewbornNorviNexsDbcListView2.HideSelection = false;
            this.CdaNewbornNorviNexsDbcListView2.Location = new System.Drawing.Point(298, 378);
            this.CdaNewbornNorviNexsDbcListView2.Name = "CdaNewbornNorviNexsDbcListView2";
            this.CdaNewbornNorviNexsDbcListView2.SelectedObject = null;
            this.CdaNewbornNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaNewbornNorviNexsDbcListView2.Size = new System.Drawing.Size(297, 120);
            this.CdaNewbornNorviNexsDbcListView2.StyleType = null;
            this.CdaNewbornNorviNexsDbcListView2.TabIndex = 12;
            this.CdaNewbornNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNewbornNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ScoreTimeVcLibDateBox
            // 
            this.ScoreTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ScoreTimeVcLibDateBox.ButtonVisible = false;
            this.ScoreTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ScoreTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ScoreTimeVcLibDateBox.Location = new System.Drawing.Point(424, 28);
            this.ScoreTimeVcLibDateBox.Name = "ScoreTimeVcLibDateBox";
            this.ScoreTimeVcLibDateBox.Size = new System.Drawing.Size(79, 20);
            this.ScoreTimeVcLibDateBox.TabIndex = 2;
            // 
            // PregnancyOutcomeTimeVcLibDateBox
            // 
            this.PregnancyOutcomeTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PregnancyOutcomeTimeVcLibDateBox.ButtonVisible = false;
            this.PregnancyOutcomeTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.PregnancyOutcomeTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PregnancyOutcomeTimeVcLibDateBox.Location = new System.Drawing.Point(424, 128);
            this.PregnancyOutcomeTimeVcLibDateBox.Name = "PregnancyOutcomeTimeVcLibDateBox";
            this.PregnancyOutcomeTimeVcLibDateBox.Size = new System.Drawing.Size(79, 20);
            this.PregnancyOutcomeTimeVcLibDateBox.TabIndex = 7;
            // 
            // FetusDataDbcDataGridView
            // 
            this.FetusDataDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FetusDataDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FetusDataDbcDataGridView.Context = null;
            this.FetusDataDbcDataGridView.DataObject = null;
            this.FetusDataDbcDataGridView.ForceEditable = false;
            this.FetusDataDbcDataGridView.ForceReadOnly = false;
            this.FetusDataDbcDataGridView.Location = new System.Drawing.Point(298, 253);
            this.FetusDataDbcDataGridView.Name = "FetusDataDbcDataGridView";
            this.FetusDataDbcDataGridView.ParentControl = null;
            this.FetusDataDbcDataGridView.Size = new System.Drawing.Size(297, 119);
            this.FetusDataDbcDataGridView.StyleType = null;
            this.FetusDataDbcDataGridView.TabIndex = 11;
            // 
            // CdaSectionLabodeliNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.FetusDataDbcDataGridView);
            this.Controls.Add(this.PregnancyOutcomeTimeVcLibDateBox);
            this.Controls.Add(this.ScoreTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusTthd2436elLabel);
            this.Controls.Add(this.EhrRusTthd2436elVCLibLinkBox);
            this.Controls.Add(this.ScoreDateTimeLabel);
            this.Controls.Add(this.ScoreDateTimeVCLibDateBox);
            this.Controls.Add(this.PregnancyPeriodLabel);
            this.Controls.Add(this.PregnancyPeriodAKUZNumBox);
            this.Controls.Add(this.FetalCountLabel);
            this.Controls.Add(this.FetalCountAKUZNumBox);
            this.Controls.Add(this.EhrRusHvp675Label);
            this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
            this.Controls.Add(this.PregnancyOutcomeDateLabel);
            this.Controls.Add(this.PregnancyOutcomeDateVCLibDateBox);
            this.Controls.Add(this.InterruptionPeriodLabel);
            this.Controls.Add(this.InterruptionPeriodAKUZNumBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.NewBornCountLabel);
            this.Controls.Add(this.NewBornCountAKUZNumBox);
            this.Controls.Add(this.ChildbirthPeriodLabel);
            this.Controls.Add(this.ChildbirthPeriodAKUZNumBox);
            this.Controls.Add(this.CdaFetalInfoNorviNexsLabel);
            this.Controls.Add(this.CdaNewbornNorviNexsLabel);
            this.Controls.Add(this.CdaNewbornNorviNexsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 505);
            this.MinimumSize = new System.Drawing.Size(598, 505);
            this.Name = "CdaSectionLabodeliNorviNexForm";
            this.Size = new System.Drawing.Size(598, 505);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FetusDataDbcDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusTthd2436elVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ScoreDateTimeVCLibDateBox;
        private PriteTra.UI.AKUZNumBox PregnancyPeriodAKUZNumBox;
        private PriteTra.UI.AKUZNumBox FetalCountAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox PregnancyOutcomeDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox InterruptionPeriodAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox NewBornCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox ChildbirthPeriodAKUZNumBox;
        private PriteTra.UI.DbcListView2 CdaNewbornNorviNexsDbcListView2;
        private System.Windows.Forms.Label EhrRusTthd2436elLabel;
        private System.Windows.Forms.Label ScoreDateTimeLabel;
        private System.Windows.Forms.Label PregnancyPeriodLabel;
        private System.Windows.Forms.Label FetalCountLabel;
        private System.Windows.Forms.Label EhrRusHvp675Label;
        private System.Windows.Forms.Label PregnancyOutcomeDateLabel;
        private System.Windows.Forms.Label InterruptionPeriodLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label NewBornCountLabel;
        private System.Windows.Forms.Label ChildbirthPeriodLabel;
        private System.Windows.Forms.Label CdaFetalInfoNorviNexsLabel;
        private System.Windows.Forms.Label CdaNewbornNorviNexsLabel;
        private PriteTra.UI.VCLibDateBox ScoreTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox PregnancyOutcomeTimeVcLibDateBox;
        private PriteTra.UI.DbcDataGridView FetusDataDbcDataGridView;
    }
}
