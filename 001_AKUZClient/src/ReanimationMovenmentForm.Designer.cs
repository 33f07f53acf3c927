namespace AKUZ.Client
{
    partial class ReanimationMovenmentForm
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
            this.ChamberLabel = new System.Windows.Forms.Label();
            this.MovementTypeOutLabel = new System.Windows.Forms.Label();
            this.StructureBedLabel = new System.Windows.Forms.Label();
            this.MovementTypeOutDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ChamberNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.RealDateInBox = new PriteTra.UI.VCLibDateBox();
            this.RealDateOutBox = new PriteTra.UI.VCLibDateBox();
            this.RealTimeOutBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RealTimeInBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SyndromeSopListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.SyndromeOsnLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ReanimationServiceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.StandartPerfomanceComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChamberLabel
            // 
            this.ChamberLabel.AutoSize = true;
            this.ChamberLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChamberLabel.Location = new System.Drawing.Point(511, 63);
            this.ChamberLabel.Name = "ChamberLabel";
            this.ChamberLabel.Size = new System.Drawing.Size(47, 13);
            this.ChamberLabel.TabIndex = 0;
            this.ChamberLabel.Text = "Палата:";
            // 
            // MovementTypeOutLabel
            // 
            this.MovementTypeOutLabel.AutoSize = true;
            this.MovementTypeOutLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeOutLabel.Location = new System.Drawing.Point(12, 115);
            this.MovementTypeOutLabel.Name = "MovementTypeOutLabel";
            this.MovementTypeOutLabel.Size = new System.Drawing.Size(205, 13);
            this.MovementTypeOutLabel.TabIndex = 14;
            this.MovementTypeOutLabel.Text = "Статистический тип исхода выписки:";
            // 
            // StructureBedLabel
            // 
            this.StructureBedLabel.AutoSize = true;
            this.StructureBedLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StructureBedLabel.Location = new System.Drawing.Point(12, 33);
            this.StructureBedLabel.Name = "StructureBedLabel";
            this.StructureBedLabel.Size = new System.Drawing.Size(160, 13);
            this.StructureBedLabel.TabIndex = 16;
            this.StructureBedLabel.Text = "Реанимационное отделение";
            // 
            // MovementTypeOutDbcComboBoxTbl
            // 
            this.MovementTypeOutDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MovementTypeOutDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovementTypeOutDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MovementTypeOutDbcComboBoxTbl.FormattingEnabled = true;
            this.MovementTypeOutDbcComboBoxTbl.Location = new System.Drawing.Point(239, 111);
            this.MovementTypeOutDbcComboBoxTbl.Name = "MovementTypeOutDbcComboBoxTbl";
            this.MovementTypeOutDbcComboBoxTbl.Size = new System.Drawing.Size(268, 21);
            this.MovementTypeOutDbcComboBoxTbl.TabIndex = 7;
            this.MovementTypeOutDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.MovementTypeOutDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // StructureBedVCLibLinkBox
            // 
            this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedVCLibLinkBox.EnteredText = "";
            this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(239, 59);
            this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
            this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.StructureBedVCLibLinkBox.TabIndex = 3;
            this.StructureBedVCLibLinkBox.OnSelecting += new System.EventHandler(this.StructureBedVCLibLinkBox_OnSelecting);
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Location = new System.Drawing.Point(239, 33);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(368, 20);
            this.DivisionLinkBox.TabIndex = 2;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(12, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Профиль койки в реанимации";
            // 
            // ChamberNumberTextBox
            // 
            this.ChamberNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChamberNumberTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChamberNumberTextBox.Location = new System.Drawing.Point(566, 59);
            this.ChamberNumberTextBox.Name = "ChamberNumberTextBox";
            this.ChamberNumberTextBox.Size = new System.Drawing.Size(41, 22);
            this.ChamberNumberTextBox.TabIndex = 4;
            // 
            // RealDateInBox
            // 
            this.RealDateInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateInBox.EditTextInShortDateFromat = true;
            this.RealDateInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealDateInBox.Location = new System.Drawing.Point(239, 7);
            this.RealDateInBox.Name = "RealDateInBox";
            this.RealDateInBox.Size = new System.Drawing.Size(216, 20);
            this.RealDateInBox.TabIndex = 0;
            this.RealDateInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // RealDateOutBox
            // 
            this.RealDateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateOutBox.EditTextInShortDateFromat = true;
            this.RealDateOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealDateOutBox.Location = new System.Drawing.Point(239, 85);
            this.RealDateOutBox.Name = "RealDateOutBox";
            this.RealDateOutBox.Size = new System.Drawing.Size(216, 20);
            this.RealDateOutBox.TabIndex = 5;
            this.RealDateOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // RealTimeOutBox
            // 
            this.RealTimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeOutBox.ButtonVisible = false;
            this.RealTimeOutBox.DateTimeFormat = "HH:mm";
            this.RealTimeOutBox.EditTextInShortDateFromat = true;
            this.RealTimeOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealTimeOutBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.RealTimeOutBox.Location = new System.Drawing.Point(461, 85);
            this.RealTimeOutBox.Name = "RealTimeOutBox";
            this.RealTimeOutBox.Size = new System.Drawing.Size(44, 20);
            this.RealTimeOutBox.TabIndex = 6;
            this.RealTimeOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Фактическая дата перевода";
            // 
            // RealTimeInBox
            // 
            this.RealTimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeInBox.ButtonVisible = false;
            this.RealTimeInBox.DateTimeFormat = "HH:mm";
            this.RealTimeInBox.EditTextInShortDateFromat = true;
            this.RealTimeInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RealTimeInBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.RealTimeInBox.Location = new System.Drawing.Point(461, 7);
            this.RealTimeInBox.Name = "RealTimeInBox";
            this.RealTimeInBox.Size = new System.Drawing.Size(44, 20);
            this.RealTimeInBox.TabIndex = 1;
            this.RealTimeInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(12, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "Фактическая дата выписки";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SyndromeSopListView);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(15, 192);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(595, 137);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сопутствующие синдромы";
            // 
            // SyndromeSopListView
            // 
            this.SyndromeSopListView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SyndromeSopListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SyndromeSopListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.SyndromeSopListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SyndromeSopListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.SyndromeSopListView.FullRowSelect = true;
            this.SyndromeSopListView.GridLines = true;
            this.SyndromeSopListView.HeaderImages = null;
            this.SyndromeSopListView.HideSelection = false;
            this.SyndromeSopListView.Location = new System.Drawing.Point(3, 18);
            this.SyndromeSopListView.MultiSelect = false;
            this.SyndromeSopListView.Name = "SyndromeSopListView";
            this.SyndromeSopListView.SelectedObject = null;
            this.SyndromeSopListView.ShowItemToolTips = true;
            this.SyndromeSopListView.Size = new System.Drawing.Size(589, 116);
            this.SyndromeSopListView.StyleType = null;
            this.SyndromeSopListView.TabIndex = 0;
            this.SyndromeSopListView.UseCompatibleStateImageBehavior = false;
            this.SyndromeSopListView.View = System.Windows.Forms.View.Details;
            this.SyndromeSopListView.ViewFilter = null;
            this.SyndromeSopListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SyndromeSopListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 103;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 338;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(12, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 108;
            this.label3.Text = "Ведущий синдром";
            // 
            // SyndromeOsnLinkBox
            // 
            this.SyndromeOsnLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SyndromeOsnLinkBox.EnteredText = "";
            this.SyndromeOsnLinkBox.Location = new System.Drawing.Point(239, 166);
            this.SyndromeOsnLinkBox.Name = "SyndromeOsnLinkBox";
            this.SyndromeOsnLinkBox.Size = new System.Drawing.Size(368, 20);
            this.SyndromeOsnLinkBox.TabIndex = 9;
            this.SyndromeOsnLinkBox.OnSelecting += new System.EventHandler(this.SyndromeOsnLinkBox_OnSelecting);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ReanimationServiceListView);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(15, 335);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(595, 128);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Оказанные услуги";
            // 
            // ReanimationServiceListView
            // 
            this.ReanimationServiceListView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ReanimationServiceListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReanimationServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.ReanimationServiceListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReanimationServiceListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ReanimationServiceListView.FullRowSelect = true;
            this.ReanimationServiceListView.GridLines = true;
            this.ReanimationServiceListView.HeaderImages = null;
            this.ReanimationServiceListView.HideSelection = false;
            this.ReanimationServiceListView.Location = new System.Drawing.Point(3, 18);
            this.ReanimationServiceListView.MultiSelect = false;
            this.ReanimationServiceListView.Name = "ReanimationServiceListView";
            this.ReanimationServiceListView.SelectedObject = null;
            this.ReanimationServiceListView.ShowItemToolTips = true;
            this.ReanimationServiceListView.Size = new System.Drawing.Size(589, 107);
            this.ReanimationServiceListView.StyleType = null;
            this.ReanimationServiceListView.TabIndex = 1;
            this.ReanimationServiceListView.UseCompatibleStateImageBehavior = false;
            this.ReanimationServiceListView.View = System.Windows.Forms.View.Details;
            this.ReanimationServiceListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 103;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Врач";
            this.columnHeader4.Width = 338;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата назначения";
            // 
            // StandartPerfomanceComboBox
            // 
            this.StandartPerfomanceComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.StandartPerfomanceComboBox.ChoiceAttributeMode = true;
            this.StandartPerfomanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StandartPerfomanceComboBox.FormattingEnabled = true;
            this.StandartPerfomanceComboBox.Location = new System.Drawing.Point(239, 138);
            this.StandartPerfomanceComboBox.Name = "StandartPerfomanceComboBox";
            this.StandartPerfomanceComboBox.Size = new System.Drawing.Size(243, 21);
            this.StandartPerfomanceComboBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(12, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Выполнение шаблона";
            // 
            // postLinkBox1
            // 
            this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.postLinkBox1.EnteredText = "";
            this.postLinkBox1.Location = new System.Drawing.Point(239, 469);
            this.postLinkBox1.Name = "postLinkBox1";
            this.postLinkBox1.Size = new System.Drawing.Size(368, 20);
            this.postLinkBox1.TabIndex = 110;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(8, 472);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 13);
            this.label6.TabIndex = 109;
            this.label6.Text = "Врач-реаниматолог:";
            // 
            // ReanimationMovenmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.postLinkBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.StandartPerfomanceComboBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SyndromeOsnLinkBox);
            this.Controls.Add(this.RealDateInBox);
            this.Controls.Add(this.RealDateOutBox);
            this.Controls.Add(this.RealTimeOutBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RealTimeInBox);
            this.Controls.Add(this.ChamberNumberTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DivisionLinkBox);
            this.Controls.Add(this.MovementTypeOutDbcComboBoxTbl);
            this.Controls.Add(this.ChamberLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MovementTypeOutLabel);
            this.Controls.Add(this.StructureBedLabel);
            this.Controls.Add(this.StructureBedVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(614, 495);
            this.MinimumSize = new System.Drawing.Size(614, 495);
            this.Name = "ReanimationMovenmentForm";
            this.Size = new System.Drawing.Size(614, 495);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.DbcComboBoxTbl MovementTypeOutDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox StructureBedVCLibLinkBox;
        private System.Windows.Forms.Label ChamberLabel;
        private System.Windows.Forms.Label MovementTypeOutLabel;
        private System.Windows.Forms.Label StructureBedLabel;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox ChamberNumberTextBox;
        private PriteTra.UI.VCLibDateBox RealDateInBox;
        private PriteTra.UI.VCLibDateBox RealDateOutBox;
        private PriteTra.UI.VCLibDateBox RealTimeOutBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox RealTimeInBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView SyndromeSopListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox SyndromeOsnLinkBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcComboBoxTbl StandartPerfomanceComboBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibListView ReanimationServiceListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private PriteTra.UI.PostLinkBox postLinkBox1;
        private System.Windows.Forms.Label label6;
    }
}
