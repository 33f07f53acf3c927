namespace AKUZ.Client {
    partial class PersonalGlucometrTemplateForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.MetricsCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DeviceTypeLabel = new System.Windows.Forms.Label();
            this.DeviceTypeDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.CriticaltabPage = new WinControls.Controls.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.MaxTextBox = new PriteTra.UI.DbcTextBox();
            this.MinTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TabControl = new WinControls.Controls.TabControl();
            this.tabPage1 = new WinControls.Controls.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MaxTargetTextBox = new PriteTra.UI.DbcTextBox();
            this.TargetTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.DurationNumBox = new PriteTra.UI.DbcNumBox();
            this.PeriodDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dbcDataGridView1 = new PriteTra.UI.DbcDataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MeasurementDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MeasurementsCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.MetricsCountLabel = new System.Windows.Forms.Label();
            this.ExtraOptionsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.CriticaltabPage.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbcDataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MetricsCountAKUZNumBox
            // 
            this.MetricsCountAKUZNumBox.Editing = false;
            this.MetricsCountAKUZNumBox.Location = new System.Drawing.Point(295, 64);
            this.MetricsCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MetricsCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MetricsCountAKUZNumBox.Name = "MetricsCountAKUZNumBox";
            this.MetricsCountAKUZNumBox.Size = new System.Drawing.Size(81, 20);
            this.MetricsCountAKUZNumBox.TabIndex = 4;
            // 
            // DeviceTypeLabel
            // 
            this.DeviceTypeLabel.AutoSize = true;
            this.DeviceTypeLabel.Location = new System.Drawing.Point(13, 12);
            this.DeviceTypeLabel.Name = "DeviceTypeLabel";
            this.DeviceTypeLabel.Size = new System.Drawing.Size(71, 13);
            this.DeviceTypeLabel.TabIndex = 13;
            this.DeviceTypeLabel.Text = "Тип прибора";
            // 
            // DeviceTypeDbcComboBox
            // 
            this.DeviceTypeDbcComboBox.ChoiceAttributeMode = true;
            this.DeviceTypeDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceTypeDbcComboBox.ForceReadOnly = true;
            this.DeviceTypeDbcComboBox.FormattingEnabled = true;
            this.DeviceTypeDbcComboBox.Location = new System.Drawing.Point(215, 9);
            this.DeviceTypeDbcComboBox.Name = "DeviceTypeDbcComboBox";
            this.DeviceTypeDbcComboBox.Size = new System.Drawing.Size(312, 21);
            this.DeviceTypeDbcComboBox.TabIndex = 0;
            // 
            // CriticaltabPage
            // 
            this.CriticaltabPage.Controls.Add(this.label4);
            this.CriticaltabPage.Controls.Add(this.MaxTextBox);
            this.CriticaltabPage.Controls.Add(this.MinTextBox);
            this.CriticaltabPage.Controls.Add(this.label1);
            this.CriticaltabPage.Location = new System.Drawing.Point(0, 25);
            this.CriticaltabPage.Name = "CriticaltabPage";
            this.CriticaltabPage.Selected = false;
            this.CriticaltabPage.Size = new System.Drawing.Size(507, 66);
            this.CriticaltabPage.TabIndex = 3;
            this.CriticaltabPage.Title = "Критические";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(216, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "до";
            // 
            // MaxTextBox
            // 
            this.MaxTextBox.Location = new System.Drawing.Point(242, 20);
            this.MaxTextBox.Name = "MaxTextBox";
            this.MaxTextBox.Size = new System.Drawing.Size(102, 23);
            this.MaxTextBox.TabIndex = 6;
            // 
            // MinTextBox
            // 
            this.MinTextBox.Location = new System.Drawing.Point(89, 20);
            this.MinTextBox.Name = "MinTextBox";
            this.MinTextBox.Size = new System.Drawing.Size(102, 23);
            this.MinTextBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "от";
            // 
            // TabControl
            // 
            this.TabControl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.TabControl.IDEPixelArea = true;
            this.TabControl.Location = new System.Drawing.Point(6, 19);
            this.TabControl.MaxTabWidth = 170;
            this.TabControl.MinTabWidth = 60;
            this.TabControl.Name = "TabControl";
            this.TabControl.PositionTop = true;
            this.TabControl.RecentTabStoredCount = 0;
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SelectedTab = this.tabPage1;
            this.TabControl.ShrinkTextCaptionTabPage = true;
            this.TabControl.Size = new System.Drawing.Size(507, 91);
            this.TabControl.TabIndex = 0;
            this.TabControl.TabPages.AddRange(new WinControls.Controls.TabPage[] {
            this.tabPage1,
            this.CriticaltabPage});
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.MaxTargetTextBox);
            this.tabPage1.Controls.Add(this.TargetTextBox);
            this.tabPage1.Location = new System.Drawing.Point(0, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(507, 66);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Title = "Целевые";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(216, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "до";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(64, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "от";
            // 
            // MaxTargetTextBox
            // 
            this.MaxTargetTextBox.Location = new System.Drawing.Point(242, 20);
            this.MaxTargetTextBox.Name = "MaxTargetTextBox";
            this.MaxTargetTextBox.Size = new System.Drawing.Size(102, 23);
            this.MaxTargetTextBox.TabIndex = 7;
            // 
            // TargetTextBox
            // 
            this.TargetTextBox.Location = new System.Drawing.Point(89, 20);
            this.TargetTextBox.Name = "TargetTextBox";
            this.TargetTextBox.Size = new System.Drawing.Size(102, 23);
            this.TargetTextBox.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TabControl);
            this.groupBox2.Location = new System.Drawing.Point(8, 320);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(519, 112);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Показатели уровня сахара";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 15);
            this.label3.TabIndex = 5;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(153, 92);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(56, 17);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "Вечер";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(84, 92);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(53, 17);
            this.checkBox2.TabIndex = 7;
            this.checkBox2.Text = "День";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(16, 92);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(51, 17);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Утро";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // DurationNumBox
            // 
            this.DurationNumBox.Location = new System.Drawing.Point(215, 36);
            this.DurationNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DurationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DurationNumBox.Name = "DurationNumBox";
            this.DurationNumBox.Size = new System.Drawing.Size(74, 20);
            this.DurationNumBox.TabIndex = 2;
            // 
            // PeriodDbcComboBox
            // 
            this.PeriodDbcComboBox.ChoiceAttributeMode = true;
            this.PeriodDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodDbcComboBox.FormattingEnabled = true;
            this.PeriodDbcComboBox.Location = new System.Drawing.Point(295, 36);
            this.PeriodDbcComboBox.Name = "PeriodDbcComboBox";
            this.PeriodDbcComboBox.Size = new System.Drawing.Size(81, 21);
            this.PeriodDbcComboBox.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Длительность:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dbcDataGridView1);
            this.groupBox3.Location = new System.Drawing.Point(8, 115);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(522, 111);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Расписание";
            // 
            // dbcDataGridView1
            // 
            this.dbcDataGridView1.CanAddObjects = false;
            this.dbcDataGridView1.CanDeleteObjects = false;
            this.dbcDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbcDataGridView1.Context = null;
            this.dbcDataGridView1.DataObject = null;
            this.dbcDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcDataGridView1.ForceEditable = false;
            this.dbcDataGridView1.ForceReadOnly = false;
            this.dbcDataGridView1.Location = new System.Drawing.Point(3, 16);
            this.dbcDataGridView1.Name = "dbcDataGridView1";
            this.dbcDataGridView1.ParentControl = null;
            this.dbcDataGridView1.Size = new System.Drawing.Size(516, 92);
            this.dbcDataGridView1.StyleType = null;
            this.dbcDataGridView1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MeasurementDescriptionDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 232);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 88);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Описание проведения измерений";
            // 
            // MeasurementDescriptionDbcTextBox
            // 
            this.MeasurementDescriptionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MeasurementDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.MeasurementDescriptionDbcTextBox.Multiline = true;
            this.MeasurementDescriptionDbcTextBox.Name = "MeasurementDescriptionDbcTextBox";
            this.MeasurementDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MeasurementDescriptionDbcTextBox.Size = new System.Drawing.Size(516, 69);
            this.MeasurementDescriptionDbcTextBox.TabIndex = 0;
            // 
            // MeasurementsCountNumBox
            // 
            this.MeasurementsCountNumBox.Editing = false;
            this.MeasurementsCountNumBox.Location = new System.Drawing.Point(382, 64);
            this.MeasurementsCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MeasurementsCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MeasurementsCountNumBox.Name = "MeasurementsCountNumBox";
            this.MeasurementsCountNumBox.Size = new System.Drawing.Size(81, 20);
            this.MeasurementsCountNumBox.TabIndex = 5;
            // 
            // MetricsCountLabel
            // 
            this.MetricsCountLabel.AutoSize = true;
            this.MetricsCountLabel.Location = new System.Drawing.Point(13, 67);
            this.MetricsCountLabel.Name = "MetricsCountLabel";
            this.MetricsCountLabel.Size = new System.Drawing.Size(281, 13);
            this.MetricsCountLabel.TabIndex = 59;
            this.MetricsCountLabel.Text = "Количество измерений в день/повторов в измерении";
            // 
            // ExtraOptionsDbcBitCheckedListBox
            // 
            this.ExtraOptionsDbcBitCheckedListBox.CheckOnClick = true;
            this.ExtraOptionsDbcBitCheckedListBox.ColumnWidth = 150;
            this.ExtraOptionsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.ExtraOptionsDbcBitCheckedListBox.ItemsList = null;
            this.ExtraOptionsDbcBitCheckedListBox.Location = new System.Drawing.Point(215, 90);
            this.ExtraOptionsDbcBitCheckedListBox.MultiColumn = true;
            this.ExtraOptionsDbcBitCheckedListBox.Name = "ExtraOptionsDbcBitCheckedListBox";
            this.ExtraOptionsDbcBitCheckedListBox.Size = new System.Drawing.Size(312, 21);
            this.ExtraOptionsDbcBitCheckedListBox.TabIndex = 9;
            // 
            // PersonalGlucometrTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExtraOptionsDbcBitCheckedListBox);
            this.Controls.Add(this.MetricsCountLabel);
            this.Controls.Add(this.MeasurementsCountNumBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.DurationNumBox);
            this.Controls.Add(this.PeriodDbcComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DeviceTypeDbcComboBox);
            this.Controls.Add(this.DeviceTypeLabel);
            this.Controls.Add(this.MetricsCountAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(530, 435);
            this.MinimumSize = new System.Drawing.Size(530, 435);
            this.Name = "PersonalGlucometrTemplateForm";
            this.Size = new System.Drawing.Size(530, 435);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.CriticaltabPage.ResumeLayout(false);
            this.CriticaltabPage.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbcDataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox MetricsCountAKUZNumBox;
        private System.Windows.Forms.Label DeviceTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl DeviceTypeDbcComboBox;
        private WinControls.Controls.TabPage CriticaltabPage;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox MaxTextBox;
        private PriteTra.UI.DbcTextBox MinTextBox;
        private System.Windows.Forms.Label label1;
        private WinControls.Controls.TabControl TabControl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private WinControls.Controls.TabPage tabPage1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox MaxTargetTextBox;
        private PriteTra.UI.DbcTextBox TargetTextBox;
        private PriteTra.UI.DbcNumBox DurationNumBox;
        private PriteTra.UI.DbcComboBoxTbl PeriodDbcComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcTextBox MeasurementDescriptionDbcTextBox;
        private PriteTra.UI.AKUZNumBox MeasurementsCountNumBox;
        private System.Windows.Forms.Label MetricsCountLabel;
        private PriteTra.UI.DbcBitCheckedListBox ExtraOptionsDbcBitCheckedListBox;
        private PriteTra.UI.DbcDataGridView dbcDataGridView1;

    }
}
