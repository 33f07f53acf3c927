using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
namespace AKUZ.Client
{
    public partial class MultiDiagnosticsResultForm : AKUZDataForm
    {
#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResearchDivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.anotherLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.currentLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ResearcherLinkBox = new PriteTra.UI.PostLinkBox();
            this.ExecuteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.parmsDataGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.ParamNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamMeasureColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamNormColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamValueColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AdditionalDResultTabPage = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.DelDResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DResultListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ResultLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parmsDataGridView)).BeginInit();
            this.AdditionalDResultTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.TimeDateBox);
            this.groupBox5.Controls.Add(this.ResearchDivisionLinkBox);
            this.groupBox5.Controls.Add(this.anotherLpuRadioButton);
            this.groupBox5.Controls.Add(this.currentLpuRadioButton);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.DiagnosisTextBox);
            this.groupBox5.Controls.Add(this.LpuMainLinkBox);
            this.groupBox5.Controls.Add(this.MkbLinkBox);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.ResearcherLinkBox);
            this.groupBox5.Controls.Add(this.ExecuteDateDateBox);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new System.Drawing.Point(5, 419);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1016, 151);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Сведения о выполнении";
            // 
            // TimeDateBox
            // 
            this.TimeDateBox.ButtonVisible = false;
            this.TimeDateBox.DateTimeFormat = "HH:mm";
            this.TimeDateBox.EditTextInShortDateFromat = true;
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeDateBox.Location = new System.Drawing.Point(237, 47);
            this.TimeDateBox.Name = "TimeDateBox";
            this.TimeDateBox.Size = new System.Drawing.Size(85, 20);
            this.TimeDateBox.TabIndex = 2;
            this.TimeDateBox.TabStop = false;
            // 
            // ResearchDivisionLinkBox
            // 
            this.ResearchDivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchDivisionLinkBox.EnteredText = "";
            this.ResearchDivisionLinkBox.Location = new System.Drawing.Point(254, 125);
            this.ResearchDivisionLinkBox.Name = "ResearchDivisionLinkBox";
            this.ResearchDivisionLinkBox.Size = new System.Drawing.Size(754, 20);
            this.ResearchDivisionLinkBox.TabIndex = 6;
            // 
            // anotherLpuRadioButton
            // 
            this.anotherLpuRadioButton.AutoSize = true;
            this.anotherLpuRadioButton.Location = new System.Drawing.Point(187, 99);
            this.anotherLpuRadioButton.Name = "anotherLpuRadioButton";
            this.anotherLpuRadioButton.Size = new System.Drawing.Size(62, 17);
            this.anotherLpuRadioButton.TabIndex = 6;
            this.anotherLpuRadioButton.TabStop = true;
            this.anotherLpuRadioButton.Text = "Другое";
            this.anotherLpuRadioButton.UseVisualStyleBackColor = true;
            this.anotherLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // currentLpuRadioButton
            // 
            this.currentLpuRadioButton.AutoSize = true;
            this.currentLpuRadioButton.Location = new System.Drawing.Point(111, 99);
            this.currentLpuRadioButton.Name = "currentLpuRadioButton";
            this.currentLpuRadioButton.Size = new System.Drawing.Size(70, 17);
            this.currentLpuRadioButton.TabIndex = 5;
            this.currentLpuRadioButton.TabStop = true;
            this.currentLpuRadioButton.Text = "Текущее";
            this.currentLpuRadioButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(7, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Код МКБ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(328, 21);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(680, 46);
            this.DiagnosisTextBox.TabIndex = 3;
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Location = new System.Drawing.Point(254, 99);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(754, 20);
            this.LpuMainLinkBox.TabIndex = 5;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(111, 21);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(267, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 1;
            this.label7.Text = "Диагноз";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(185, 129);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Отделение";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "МО";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Врач";
            // 
            // ResearcherLinkBox
            // 
            this.ResearcherLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearcherLinkBox.EnteredText = "";
            this.ResearcherLinkBox.Location = new System.Drawing.Point(111, 73);
            this.ResearcherLinkBox.Name = "ResearcherLinkBox";
            this.ResearcherLinkBox.Size = new System.Drawing.Size(897, 20);
            this.ResearcherLinkBox.TabIndex = 4;
            this.ResearcherLinkBox.OnSelecting += new System.EventHandler(this.ResearcherLinkBox_OnSelecting);
            // 
            // ExecuteDateDateBox
            // 
            this.ExecuteDateDateBox.EditTextInShortDateFromat = true;
            this.ExecuteDateDateBox.Location = new System.Drawing.Point(111, 47);
            this.ExecuteDateDateBox.Name = "ExecuteDateDateBox";
            this.ExecuteDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExecuteDateDateBox.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Дата выполнения";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.tabControl1);
            this.groupBox3.Location = new System.Drawing.Point(5, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1016, 410);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Обьединенное исследование";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.AdditionalDResultTabPage);
            this.tabControl1.Location = new System.Drawing.Point(3, 19);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1007, 385);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.parmsDataGridView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(999, 359);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Включенные исследования";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // parmsDataGridView
            // 
            this.parmsDataGridView.AllowUserToAddRows = false;
            this.parmsDataGridView.AllowUserToDeleteRows = false;
            this.parmsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.parmsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parmsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParamNameColumn,
            this.ParamMeasureColumn,
            this.ParamNormColumn,
            this.ParamValueColumn});
            this.parmsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parmsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.parmsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.parmsDataGridView.MultiSelect = false;
            this.parmsDataGridView.Name = "parmsDataGridView";
            this.parmsDataGridView.RowHeadersVisible = false;
            this.parmsDataGridView.Size = new System.Drawing.Size(993, 353);
            this.parmsDataGridView.TabIndex = 4;
            this.parmsDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.parmsDataGridView_CellEndEdit);
            // 
            // ParamNameColumn
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ParamNameColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.ParamNameColumn.HeaderText = "Параметр";
            this.ParamNameColumn.Name = "ParamNameColumn";
            this.ParamNameColumn.ReadOnly = true;
            // 
            // ParamMeasureColumn
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ParamMeasureColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.ParamMeasureColumn.HeaderText = "Ед.изм.";
            this.ParamMeasureColumn.Name = "ParamMeasureColumn";
            this.ParamMeasureColumn.ReadOnly = true;
            // 
            // ParamNormColumn
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ParamNormColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.ParamNormColumn.HeaderText = "Допустимо";
            this.ParamNormColumn.Name = "ParamNormColumn";
            this.ParamNormColumn.ReadOnly = true;
            // 
            // ParamValueColumn
            // 
            this.ParamValueColumn.HeaderText = "Значение";
            this.ParamValueColumn.Name = "ParamValueColumn";
            // 
            // AdditionalDResultTabPage
            // 
            this.AdditionalDResultTabPage.Controls.Add(this.label19);
            this.AdditionalDResultTabPage.Controls.Add(this.DelDResultLinkLabel);
            this.AdditionalDResultTabPage.Controls.Add(this.AddDResultLinkLabel);
            this.AdditionalDResultTabPage.Controls.Add(this.DResultListView);
            this.AdditionalDResultTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdditionalDResultTabPage.Name = "AdditionalDResultTabPage";
            this.AdditionalDResultTabPage.Size = new System.Drawing.Size(999, 359);
            this.AdditionalDResultTabPage.TabIndex = 6;
            this.AdditionalDResultTabPage.Text = "Связанные исследования";
            this.AdditionalDResultTabPage.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 13);
            this.label19.TabIndex = 26;
            this.label19.Text = "Добавленные услуги на приеме";
            // 
            // DelDResultLinkLabel
            // 
            this.DelDResultLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDResultLinkLabel.AutoSize = true;
            this.DelDResultLinkLabel.Location = new System.Drawing.Point(945, 13);
            this.DelDResultLinkLabel.Name = "DelDResultLinkLabel";
            this.DelDResultLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelDResultLinkLabel.TabIndex = 25;
            this.DelDResultLinkLabel.TabStop = true;
            this.DelDResultLinkLabel.Text = "Удалить";
            // 
            // AddDResultLinkLabel
            // 
            this.AddDResultLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDResultLinkLabel.AutoSize = true;
            this.AddDResultLinkLabel.Location = new System.Drawing.Point(882, 13);
            this.AddDResultLinkLabel.Name = "AddDResultLinkLabel";
            this.AddDResultLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDResultLinkLabel.TabIndex = 24;
            this.AddDResultLinkLabel.TabStop = true;
            this.AddDResultLinkLabel.Text = "Добавить";
            // 
            // DResultListView
            // 
            this.DResultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DResultListView.BackColor = System.Drawing.SystemColors.Window;
            this.DResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.DResultListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DResultListView.FullRowSelect = true;
            this.DResultListView.GridLines = true;
            this.DResultListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DResultListView.HideSelection = false;
            this.DResultListView.Location = new System.Drawing.Point(6, 30);
            this.DResultListView.MultiSelect = false;
            this.DResultListView.Name = "DResultListView";
            this.DResultListView.SelectedObject = null;
            this.DResultListView.ShowItemToolTips = true;
            this.DResultListView.Size = new System.Drawing.Size(989, 325);
            this.DResultListView.StyleType = null;
            this.DResultListView.TabIndex = 23;
            this.DResultListView.UseCompatibleStateImageBehavior = false;
            this.DResultListView.View = System.Windows.Forms.View.Details;
            this.DResultListView.ViewFilter = null;
            this.DResultListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnAdd);
            this.DResultListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnOpen);
            this.DResultListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResultListView_OnDel);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 300;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(792, 579);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Исход:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 579);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Результат:";
            // 
            // ResultLinkBox
            // 
            this.ResultLinkBox.EnteredText = "";
            this.ResultLinkBox.Location = new System.Drawing.Point(368, 576);
            this.ResultLinkBox.Name = "ResultLinkBox";
            this.ResultLinkBox.Size = new System.Drawing.Size(418, 20);
            this.ResultLinkBox.TabIndex = 5;
            this.ResultLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
            // 
            // IshodLinkBox
            // 
            this.IshodLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IshodLinkBox.EnteredText = "";
            this.IshodLinkBox.Location = new System.Drawing.Point(837, 576);
            this.IshodLinkBox.Name = "IshodLinkBox";
            this.IshodLinkBox.Size = new System.Drawing.Size(173, 20);
            this.IshodLinkBox.TabIndex = 6;
            this.IshodLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 579);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Условие МП:";
            // 
            // TypeLinkBox
            // 
            this.TypeLinkBox.EnteredText = "";
            this.TypeLinkBox.Location = new System.Drawing.Point(144, 576);
            this.TypeLinkBox.Name = "TypeLinkBox";
            this.TypeLinkBox.Size = new System.Drawing.Size(150, 20);
            this.TypeLinkBox.TabIndex = 2;
            this.TypeLinkBox.OnEdited += new System.EventHandler(this.TypeLinkBox_OnEdited);
            this.TypeLinkBox.Leave += new System.EventHandler(this.TypeLinkBox_Leave);
            // 
            // MultiDiagnosticsResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TypeLinkBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ResultLinkBox);
            this.Controls.Add(this.IshodLinkBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(1024, 629);
            this.MinimumSize = new System.Drawing.Size(1024, 629);
            this.Name = "MultiDiagnosticsResultForm";
            this.Size = new System.Drawing.Size(1024, 629);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parmsDataGridView)).EndInit();
            this.AdditionalDResultTabPage.ResumeLayout(false);
            this.AdditionalDResultTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox5;
        private Label label17;
        private PriteTra.UI.VCLibDateBox ExecuteDateDateBox;
        private Label label8;
        private PriteTra.UI.PostLinkBox ResearcherLinkBox;
        private GroupBox groupBox3;
        private Label label6;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private Label label7;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private Label label4;
        private RadioButton anotherLpuRadioButton;
        private RadioButton currentLpuRadioButton;
        private PriteTra.UI.VCLibLinkBox ResearchDivisionLinkBox;
        private TabControl tabControl1;
        private TabPage AdditionalDResultTabPage;
        private LinkLabel DelDResultLinkLabel;
        private LinkLabel AddDResultLinkLabel;
        private PriteTra.UI.VCLibListView DResultListView;
        private ColumnHeader columnHeader3;
        private Label label19;
        private PriteTra.UI.VCLibDateBox TimeDateBox;
        private Label label11;
        private TabPage tabPage3;
        private PriteTra.UI.VCLibLinkBox IshodLinkBox;
        private PriteTra.UI.VCLibLinkBox ResultLinkBox;
        private Label label9;
        private PriteTra.UI.VCLibLinkBox TypeLinkBox;
        private Label label13;
        private Label label14;
        private PriteTra.Controls.SimpleControls.SmartDataGridView parmsDataGridView;
        private DataGridViewTextBoxColumn ParamNameColumn;
        private DataGridViewTextBoxColumn ParamMeasureColumn;
        private DataGridViewTextBoxColumn ParamNormColumn;
        private DataGridViewComboBoxColumn ParamValueColumn;
    }
#endregion
}
