namespace AKUZ.Client
{
    partial class CdaDgnNosologicalUnitForm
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
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.Htz230LinksLabel = new System.Windows.Forms.Label();
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.FirstTimeDiagnosisvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKkcvc7gl7ovcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FirstClinicalSymptomsDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstClinicalSymptomsTimeBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ClarificationAdd = new PriteTra.UI.GlassButton();
            this.DiagnosisTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExecutorButtonDelete = new PriteTra.UI.GlassButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(13, 15);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(13, 57);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(141, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата установки диагноза:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(13, 99);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(139, 13);
            this.MkbLabel.TabIndex = 5;
            this.MkbLabel.Text = "Заболевание (состояние):";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(406, 15);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusPrk237Label.TabIndex = 13;
            this.EhrRusPrk237Label.Text = "Уточнение характера заболевания:";
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(13, 141);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(177, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 7;
            this.DiagnosisDescriptionLabel.Text = "Клиническое описание диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(16, 34);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(371, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(409, 34);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(371, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 14;
            // 
            // DiagnosisDescriptionDbcTextBox
            // 
            this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(16, 160);
            this.DiagnosisDescriptionDbcTextBox.Multiline = true;
            this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
            this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(371, 58);
            this.DiagnosisDescriptionDbcTextBox.TabIndex = 8;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(16, 118);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(371, 20);
            this.mkbCodeLinkBox.TabIndex = 6;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(16, 76);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(306, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 3;
            // 
            // Htz230LinksLabel
            // 
            this.Htz230LinksLabel.AutoSize = true;
            this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.Htz230LinksLabel.Location = new System.Drawing.Point(406, 57);
            this.Htz230LinksLabel.Name = "Htz230LinksLabel";
            this.Htz230LinksLabel.Size = new System.Drawing.Size(231, 13);
            this.Htz230LinksLabel.TabIndex = 15;
            this.Htz230LinksLabel.Text = "Уточнение характера течения заболевания:";
            // 
            // CdaNosologicalUnitHtz230LinksDbcListViewDbcListView
            // 
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.FullRowSelect = true;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.GridLines = true;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.HideSelection = false;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Location = new System.Drawing.Point(409, 76);
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.MultiSelect = false;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Name = "CdaNosologicalUnitHtz230LinksDbcListViewDbcListView";
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.SelectedObject = null;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.Size = new System.Drawing.Size(371, 78);
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.StyleType = null;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.TabIndex = 16;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 370;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 221);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Дата установления диагноза впервые в жизни:";
            // 
            // FirstTimeDiagnosisvcLibDateBox
            // 
            this.FirstTimeDiagnosisvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstTimeDiagnosisvcLibDateBox.EditTextInShortDateFromat = true;
            this.FirstTimeDiagnosisvcLibDateBox.Location = new System.Drawing.Point(16, 240);
            this.FirstTimeDiagnosisvcLibDateBox.Name = "FirstTimeDiagnosisvcLibDateBox";
            this.FirstTimeDiagnosisvcLibDateBox.Size = new System.Drawing.Size(371, 20);
            this.FirstTimeDiagnosisvcLibDateBox.TabIndex = 10;
            // 
            // EhrRusKkcvc7gl7ovcLibLinkBox
            // 
            this.EhrRusKkcvc7gl7ovcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKkcvc7gl7ovcLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7ovcLibLinkBox.Location = new System.Drawing.Point(16, 282);
            this.EhrRusKkcvc7gl7ovcLibLinkBox.Name = "EhrRusKkcvc7gl7ovcLibLinkBox";
            this.EhrRusKkcvc7gl7ovcLibLinkBox.Size = new System.Drawing.Size(371, 20);
            this.EhrRusKkcvc7gl7ovcLibLinkBox.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 263);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Достоверность подтверждения даты:";
            // 
            // EhrRusBo2nf8pt7nVcLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBo2nf8pt7nVcLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            this.EhrRusBo2nf8pt7nVcLibLinkBox.Name = "EhrRusBo2nf8pt7nVcLibLinkBox";
            this.EhrRusBo2nf8pt7nVcLibLinkBox.Size = new System.Drawing.Size(359, 20);
            this.EhrRusBo2nf8pt7nVcLibLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(171, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Профиль медицинской помощи:";
            // 
            // FirstClinicalSymptomsDateBox
            // 
            this.FirstClinicalSymptomsDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstClinicalSymptomsDateBox.EditTextInShortDateFromat = true;
            this.FirstClinicalSymptomsDateBox.Location = new System.Drawing.Point(6, 80);
            this.FirstClinicalSymptomsDateBox.Name = "FirstClinicalSymptomsDateBox";
            this.FirstClinicalSymptomsDateBox.Size = new System.Drawing.Size(290, 20);
            this.FirstClinicalSymptomsDateBox.TabIndex = 3;
            // 
            // FirstClinicalSymptomsTimeBox
            // 
            this.FirstClinicalSymptomsTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstClinicalSymptomsTimeBox.ButtonVisible = false;
            this.FirstClinicalSymptomsTimeBox.DateTimeFormat = "HH:mm";
            this.FirstClinicalSymptomsTimeBox.EditTextInShortDateFromat = true;
            this.FirstClinicalSymptomsTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.FirstClinicalSymptomsTimeBox.Location = new System.Drawing.Point(302, 80);
            this.FirstClinicalSymptomsTimeBox.Name = "FirstClinicalSymptomsTimeBox";
            this.FirstClinicalSymptomsTimeBox.Size = new System.Drawing.Size(63, 20);
            this.FirstClinicalSymptomsTimeBox.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(328, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата и время возникновения первых клинических симптомов:";
            // 
            // ClarificationAdd
            // 
            this.ClarificationAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ClarificationAdd.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationAdd.ForeColor = System.Drawing.Color.Black;
            this.ClarificationAdd.Location = new System.Drawing.Point(6, 106);
            this.ClarificationAdd.Name = "ClarificationAdd";
            this.ClarificationAdd.Size = new System.Drawing.Size(323, 26);
            this.ClarificationAdd.TabIndex = 5;
            this.ClarificationAdd.Tag = "";
            this.ClarificationAdd.Text = "Доп. уточнение";
            this.ClarificationAdd.Click += new System.EventHandler(this.ClarificationAdd_Click);
            // 
            // DiagnosisTimeDateBox
            // 
            this.DiagnosisTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTimeDateBox.ButtonVisible = false;
            this.DiagnosisTimeDateBox.DateTimeFormat = "HH:mm";
            this.DiagnosisTimeDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DiagnosisTimeDateBox.Location = new System.Drawing.Point(328, 76);
            this.DiagnosisTimeDateBox.Name = "DiagnosisTimeDateBox";
            this.DiagnosisTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.DiagnosisTimeDateBox.TabIndex = 4;
            // 
            // ExecutorButtonDelete
            // 
            this.ExecutorButtonDelete.BackColor = System.Drawing.Color.White;
            this.ExecutorButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.ExecutorButtonDelete.Location = new System.Drawing.Point(335, 106);
            this.ExecutorButtonDelete.Name = "ExecutorButtonDelete";
            this.ExecutorButtonDelete.Size = new System.Drawing.Size(30, 26);
            this.ExecutorButtonDelete.TabIndex = 6;
            this.ExecutorButtonDelete.Click += new System.EventHandler(this.ClarificationDelete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.EhrRusBo2nf8pt7nVcLibLinkBox);
            this.groupBox2.Controls.Add(this.ExecutorButtonDelete);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.FirstClinicalSymptomsTimeBox);
            this.groupBox2.Controls.Add(this.ClarificationAdd);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.FirstClinicalSymptomsDateBox);
            this.groupBox2.Location = new System.Drawing.Point(409, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 142);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Уточнение";
            // 
            // CdaDgnNosologicalUnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.CdaNosologicalUnitHtz230LinksDbcListViewDbcListView);
            this.Controls.Add(this.EhrRusKkcvc7gl7ovcLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(this.Htz230LinksLabel);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.FirstTimeDiagnosisvcLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DiagnosisTimeDateBox);
            this.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(793, 312);
            this.MinimumSize = new System.Drawing.Size(793, 312);
            this.Name = "CdaDgnNosologicalUnitForm";
            this.Size = new System.Drawing.Size(793, 312);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;       
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private System.Windows.Forms.Label Htz230LinksLabel;
        protected PriteTra.UI.VCLibListView CdaNosologicalUnitHtz230LinksDbcListViewDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox FirstTimeDiagnosisvcLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7ovcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.GlassButton ClarificationAdd;
        private PriteTra.UI.VCLibDateBox DiagnosisTimeDateBox;     
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox FirstClinicalSymptomsDateBox;
        private PriteTra.UI.VCLibDateBox FirstClinicalSymptomsTimeBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.GlassButton ExecutorButtonDelete;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
