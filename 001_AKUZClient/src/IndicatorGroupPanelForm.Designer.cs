namespace AKUZ.Client
{
    partial class IndicatorGroupPanelForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.DbcComboBoxTbl ModeDbcComboBoxTbl;
        private System.Windows.Forms.Label CycleTimeoutLabel;
        private System.Windows.Forms.Label ModeLabel;
        private System.Windows.Forms.Label RowCountLabel;
        private System.Windows.Forms.GroupBox PanelLinksGroupBox;
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private PriteTra.UI.VCLibListView IndicatorPanelLinksAkuzListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label CodeLengthLabel;
        private PriteTra.UI.DbcNumericUpDown CodeLengthNumericUpDown;
        private PriteTra.UI.DbcNumericUpDown CycleTimeoutDbcNumericUpDown;
        private PriteTra.UI.DbcNumericUpDown RowCountDbcNumericUpDown;
        private System.Windows.Forms.GroupBox IndicatorPanelGroupBox;
        private PriteTra.UI.DbcNumericUpDown BlinkRateNumericUpDown;
        private PriteTra.UI.DbcNumericUpDown PanelAddressDbcNumericUpDown;
        private System.Windows.Forms.Label ProductCodeLabel;
        private PriteTra.UI.DbcCheckBox IsMuteDbcCheckBox;
        private System.Windows.Forms.Label BlinkCountLabel;
        private System.Windows.Forms.Label BlinkRateLabel;
        private PriteTra.UI.DbcComboBoxTbl ProductCodeDbcComboBoxTbl;
        private PriteTra.UI.DbcNumericUpDown BlinkCountNumericUpDown;
        private System.Windows.Forms.Label PanelAddressLabel;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.CycleTimeoutLabel = new System.Windows.Forms.Label();
            this.ModeLabel = new System.Windows.Forms.Label();
            this.RowCountLabel = new System.Windows.Forms.Label();
            this.ModeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PanelLinksGroupBox = new System.Windows.Forms.GroupBox();
            this.IndicatorPanelLinksAkuzListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CodeLengthLabel = new System.Windows.Forms.Label();
            this.CodeLengthNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.CycleTimeoutDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.RowCountDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.IndicatorPanelGroupBox = new System.Windows.Forms.GroupBox();
            this.BlinkRateNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.PanelAddressDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.ProductCodeLabel = new System.Windows.Forms.Label();
            this.IsMuteDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BlinkCountLabel = new System.Windows.Forms.Label();
            this.BlinkRateLabel = new System.Windows.Forms.Label();
            this.ProductCodeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BlinkCountNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.PanelAddressLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PanelLinksGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTimeoutDbcNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RowCountDbcNumericUpDown)).BeginInit();
            this.IndicatorPanelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlinkRateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAddressDbcNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlinkCountNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // CycleTimeoutLabel
            // 
            this.CycleTimeoutLabel.AutoSize = true;
            this.CycleTimeoutLabel.Location = new System.Drawing.Point(8, 166);
            this.CycleTimeoutLabel.Name = "CycleTimeoutLabel";
            this.CycleTimeoutLabel.Size = new System.Drawing.Size(86, 13);
            this.CycleTimeoutLabel.TabIndex = 7;
            this.CycleTimeoutLabel.Text = "Таймаут цикла:";
            // 
            // ModeLabel
            // 
            this.ModeLabel.AutoSize = true;
            this.ModeLabel.Location = new System.Drawing.Point(177, 112);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Size = new System.Drawing.Size(45, 13);
            this.ModeLabel.TabIndex = 3;
            this.ModeLabel.Text = "Режим:";
            // 
            // RowCountLabel
            // 
            this.RowCountLabel.AutoSize = true;
            this.RowCountLabel.Location = new System.Drawing.Point(8, 112);
            this.RowCountLabel.Name = "RowCountLabel";
            this.RowCountLabel.Size = new System.Drawing.Size(76, 13);
            this.RowCountLabel.TabIndex = 1;
            this.RowCountLabel.Text = "Кол-во строк:";
            // 
            // ModeDbcComboBoxTbl
            // 
            this.ModeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ModeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeDbcComboBoxTbl.Editing = false;
            this.ModeDbcComboBoxTbl.FormattingEnabled = true;
            this.ModeDbcComboBoxTbl.Location = new System.Drawing.Point(226, 110);
            this.ModeDbcComboBoxTbl.Name = "ModeDbcComboBoxTbl";
            this.ModeDbcComboBoxTbl.ParentControl = null;
            this.ModeDbcComboBoxTbl.Size = new System.Drawing.Size(129, 21);
            this.ModeDbcComboBoxTbl.TabIndex = 4;
            // 
            // PanelLinksGroupBox
            // 
            this.PanelLinksGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelLinksGroupBox.Controls.Add(this.IndicatorPanelLinksAkuzListView);
            this.PanelLinksGroupBox.Controls.Add(this.DelLinkLabel);
            this.PanelLinksGroupBox.Controls.Add(this.AddLinkLabel);
            this.PanelLinksGroupBox.Location = new System.Drawing.Point(3, 197);
            this.PanelLinksGroupBox.Name = "PanelLinksGroupBox";
            this.PanelLinksGroupBox.Size = new System.Drawing.Size(360, 208);
            this.PanelLinksGroupBox.TabIndex = 9;
            this.PanelLinksGroupBox.TabStop = false;
            this.PanelLinksGroupBox.Text = "Обслуживаемые кабинеты";
            // 
            // IndicatorPanelLinksAkuzListView
            // 
            this.IndicatorPanelLinksAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IndicatorPanelLinksAkuzListView.BackColor = System.Drawing.SystemColors.Window;
            this.IndicatorPanelLinksAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.IndicatorPanelLinksAkuzListView.FocusColor = System.Drawing.SystemColors.Window;
            this.IndicatorPanelLinksAkuzListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.IndicatorPanelLinksAkuzListView.FullRowSelect = true;
            this.IndicatorPanelLinksAkuzListView.GridLines = true;
            this.IndicatorPanelLinksAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.IndicatorPanelLinksAkuzListView.HideSelection = false;
            this.IndicatorPanelLinksAkuzListView.Location = new System.Drawing.Point(6, 30);
            this.IndicatorPanelLinksAkuzListView.MultiSelect = false;
            this.IndicatorPanelLinksAkuzListView.Name = "IndicatorPanelLinksAkuzListView";
            this.IndicatorPanelLinksAkuzListView.ParentControl = null;
            this.IndicatorPanelLinksAkuzListView.SelectedObject = null;
            this.IndicatorPanelLinksAkuzListView.ShowItemToolTips = true;
            this.IndicatorPanelLinksAkuzListView.Size = new System.Drawing.Size(348, 172);
            this.IndicatorPanelLinksAkuzListView.StyleType = null;
            this.IndicatorPanelLinksAkuzListView.TabIndex = 2;
            this.IndicatorPanelLinksAkuzListView.UseCompatibleStateImageBehavior = false;
            this.IndicatorPanelLinksAkuzListView.View = System.Windows.Forms.View.Details;
            this.IndicatorPanelLinksAkuzListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "№";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Код";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Место приема";
            this.columnHeader3.Width = 220;
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(304, 13);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelLinkLabel.TabIndex = 1;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(241, 13);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 0;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // CodeLengthLabel
            // 
            this.CodeLengthLabel.AutoSize = true;
            this.CodeLengthLabel.Location = new System.Drawing.Point(8, 139);
            this.CodeLengthLabel.Name = "CodeLengthLabel";
            this.CodeLengthLabel.Size = new System.Drawing.Size(70, 13);
            this.CodeLengthLabel.TabIndex = 5;
            this.CodeLengthLabel.Text = "Длина кода:";
            // 
            // CodeLengthNumericUpDown
            // 
            this.CodeLengthNumericUpDown.Location = new System.Drawing.Point(110, 137);
            this.CodeLengthNumericUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.CodeLengthNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.CodeLengthNumericUpDown.Name = "CodeLengthNumericUpDown";
            this.CodeLengthNumericUpDown.ParentControl = null;
            this.CodeLengthNumericUpDown.Size = new System.Drawing.Size(49, 20);
            this.CodeLengthNumericUpDown.TabIndex = 6;
            this.CodeLengthNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // CycleTimeoutDbcNumericUpDown
            // 
            this.CycleTimeoutDbcNumericUpDown.Location = new System.Drawing.Point(110, 164);
            this.CycleTimeoutDbcNumericUpDown.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.CycleTimeoutDbcNumericUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CycleTimeoutDbcNumericUpDown.Name = "CycleTimeoutDbcNumericUpDown";
            this.CycleTimeoutDbcNumericUpDown.ParentControl = null;
            this.CycleTimeoutDbcNumericUpDown.Size = new System.Drawing.Size(49, 20);
            this.CycleTimeoutDbcNumericUpDown.TabIndex = 8;
            this.CycleTimeoutDbcNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // RowCountDbcNumericUpDown
            // 
            this.RowCountDbcNumericUpDown.Location = new System.Drawing.Point(110, 110);
            this.RowCountDbcNumericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.RowCountDbcNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RowCountDbcNumericUpDown.Name = "RowCountDbcNumericUpDown";
            this.RowCountDbcNumericUpDown.ParentControl = null;
            this.RowCountDbcNumericUpDown.Size = new System.Drawing.Size(49, 20);
            this.RowCountDbcNumericUpDown.TabIndex = 2;
            this.RowCountDbcNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // IndicatorPanelGroupBox
            // 
            this.IndicatorPanelGroupBox.Controls.Add(this.BlinkRateNumericUpDown);
            this.IndicatorPanelGroupBox.Controls.Add(this.PanelAddressDbcNumericUpDown);
            this.IndicatorPanelGroupBox.Controls.Add(this.ProductCodeLabel);
            this.IndicatorPanelGroupBox.Controls.Add(this.IsMuteDbcCheckBox);
            this.IndicatorPanelGroupBox.Controls.Add(this.BlinkCountLabel);
            this.IndicatorPanelGroupBox.Controls.Add(this.BlinkRateLabel);
            this.IndicatorPanelGroupBox.Controls.Add(this.ProductCodeDbcComboBoxTbl);
            this.IndicatorPanelGroupBox.Controls.Add(this.BlinkCountNumericUpDown);
            this.IndicatorPanelGroupBox.Controls.Add(this.PanelAddressLabel);
            this.IndicatorPanelGroupBox.Location = new System.Drawing.Point(3, 1);
            this.IndicatorPanelGroupBox.Name = "IndicatorPanelGroupBox";
            this.IndicatorPanelGroupBox.Size = new System.Drawing.Size(360, 100);
            this.IndicatorPanelGroupBox.TabIndex = 0;
            this.IndicatorPanelGroupBox.TabStop = false;
            // 
            // BlinkRateNumericUpDown
            // 
            this.BlinkRateNumericUpDown.Location = new System.Drawing.Point(298, 69);
            this.BlinkRateNumericUpDown.Name = "BlinkRateNumericUpDown";
            this.BlinkRateNumericUpDown.ParentControl = null;
            this.BlinkRateNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.BlinkRateNumericUpDown.TabIndex = 8;
            // 
            // PanelAddressDbcNumericUpDown
            // 
            this.PanelAddressDbcNumericUpDown.Location = new System.Drawing.Point(130, 18);
            this.PanelAddressDbcNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PanelAddressDbcNumericUpDown.Name = "PanelAddressDbcNumericUpDown";
            this.PanelAddressDbcNumericUpDown.ParentControl = null;
            this.PanelAddressDbcNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.PanelAddressDbcNumericUpDown.TabIndex = 1;
            // 
            // ProductCodeLabel
            // 
            this.ProductCodeLabel.AutoSize = true;
            this.ProductCodeLabel.Location = new System.Drawing.Point(8, 45);
            this.ProductCodeLabel.Name = "ProductCodeLabel";
            this.ProductCodeLabel.Size = new System.Drawing.Size(74, 13);
            this.ProductCodeLabel.TabIndex = 3;
            this.ProductCodeLabel.Text = "Код изделия:";
            // 
            // IsMuteDbcCheckBox
            // 
            this.IsMuteDbcCheckBox.AutoSize = true;
            this.IsMuteDbcCheckBox.Location = new System.Drawing.Point(275, 20);
            this.IsMuteDbcCheckBox.Name = "IsMuteDbcCheckBox";
            this.IsMuteDbcCheckBox.ParentControl = null;
            this.IsMuteDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IsMuteDbcCheckBox.Size = new System.Drawing.Size(77, 17);
            this.IsMuteDbcCheckBox.TabIndex = 2;
            this.IsMuteDbcCheckBox.Text = "Без звука";
            this.IsMuteDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // BlinkCountLabel
            // 
            this.BlinkCountLabel.AutoSize = true;
            this.BlinkCountLabel.Location = new System.Drawing.Point(8, 70);
            this.BlinkCountLabel.Name = "BlinkCountLabel";
            this.BlinkCountLabel.Size = new System.Drawing.Size(115, 13);
            this.BlinkCountLabel.TabIndex = 5;
            this.BlinkCountLabel.Text = "Количество миганий:";
            // 
            // BlinkRateLabel
            // 
            this.BlinkRateLabel.AutoSize = true;
            this.BlinkRateLabel.Location = new System.Drawing.Point(190, 70);
            this.BlinkRateLabel.Name = "BlinkRateLabel";
            this.BlinkRateLabel.Size = new System.Drawing.Size(98, 13);
            this.BlinkRateLabel.TabIndex = 7;
            this.BlinkRateLabel.Text = "Частота мигания:";
            // 
            // ProductCodeDbcComboBoxTbl
            // 
            this.ProductCodeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProductCodeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductCodeDbcComboBoxTbl.Editing = false;
            this.ProductCodeDbcComboBoxTbl.FormattingEnabled = true;
            this.ProductCodeDbcComboBoxTbl.Location = new System.Drawing.Point(130, 43);
            this.ProductCodeDbcComboBoxTbl.Name = "ProductCodeDbcComboBoxTbl";
            this.ProductCodeDbcComboBoxTbl.ParentControl = null;
            this.ProductCodeDbcComboBoxTbl.Size = new System.Drawing.Size(222, 21);
            this.ProductCodeDbcComboBoxTbl.TabIndex = 4;
            // 
            // BlinkCountNumericUpDown
            // 
            this.BlinkCountNumericUpDown.Location = new System.Drawing.Point(130, 69);
            this.BlinkCountNumericUpDown.Name = "BlinkCountNumericUpDown";
            this.BlinkCountNumericUpDown.ParentControl = null;
            this.BlinkCountNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.BlinkCountNumericUpDown.TabIndex = 6;
            // 
            // PanelAddressLabel
            // 
            this.PanelAddressLabel.AutoSize = true;
            this.PanelAddressLabel.Location = new System.Drawing.Point(8, 20);
            this.PanelAddressLabel.Name = "PanelAddressLabel";
            this.PanelAddressLabel.Size = new System.Drawing.Size(41, 13);
            this.PanelAddressLabel.TabIndex = 0;
            this.PanelAddressLabel.Text = "Адрес:";
            // 
            // IndicatorGroupPanelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IndicatorPanelGroupBox);
            this.Controls.Add(this.RowCountDbcNumericUpDown);
            this.Controls.Add(this.CycleTimeoutDbcNumericUpDown);
            this.Controls.Add(this.CodeLengthNumericUpDown);
            this.Controls.Add(this.PanelLinksGroupBox);
            this.Controls.Add(this.CycleTimeoutLabel);
            this.Controls.Add(this.ModeLabel);
            this.Controls.Add(this.ModeDbcComboBoxTbl);
            this.Controls.Add(this.CodeLengthLabel);
            this.Controls.Add(this.RowCountLabel);
            this.MinimumSize = new System.Drawing.Size(368, 411);
            this.Name = "IndicatorGroupPanelForm";
            this.Size = new System.Drawing.Size(368, 411);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PanelLinksGroupBox.ResumeLayout(false);
            this.PanelLinksGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTimeoutDbcNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RowCountDbcNumericUpDown)).EndInit();
            this.IndicatorPanelGroupBox.ResumeLayout(false);
            this.IndicatorPanelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlinkRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAddressDbcNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlinkCountNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
