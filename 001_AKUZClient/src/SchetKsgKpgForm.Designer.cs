namespace AKUZ.Client
{
    partial class SchetKsgKpgForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.N_KSGLabel = new System.Windows.Forms.Label();
            this.VER_KSGLabel = new System.Windows.Forms.Label();
            this.KSG_PGLabel = new System.Windows.Forms.Label();
            this.N_KPGLabel = new System.Windows.Forms.Label();
            this.KOEF_ZLabel = new System.Windows.Forms.Label();
            this.KOEF_UPLabel = new System.Windows.Forms.Label();
            this.BZTSZLabel = new System.Windows.Forms.Label();
            this.KOEF_DLabel = new System.Windows.Forms.Label();
            this.KOEF_ULabel = new System.Windows.Forms.Label();
            this.DKK1Label = new System.Windows.Forms.Label();
            this.DKK2Label = new System.Windows.Forms.Label();
            this.SL_KLabel = new System.Windows.Forms.Label();
            this.IT_SLLabel = new System.Windows.Forms.Label();
            this.N_KSGDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VER_KSGAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KSG_PGDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.N_KPGAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KOEF_ZAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KOEF_UPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BZTSZAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KOEF_DAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.KOEF_UAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DKK1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DKK2DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SL_KDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IT_SLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SchetSlKoefsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // N_KSGLabel
            // 
            this.N_KSGLabel.AutoSize = true;
            this.N_KSGLabel.Location = new System.Drawing.Point(3, 6);
            this.N_KSGLabel.Name = "N_KSGLabel";
            this.N_KSGLabel.Size = new System.Drawing.Size(67, 13);
            this.N_KSGLabel.TabIndex = 0;
            this.N_KSGLabel.Text = "Номер КСГ:";
            // 
            // VER_KSGLabel
            // 
            this.VER_KSGLabel.AutoSize = true;
            this.VER_KSGLabel.Location = new System.Drawing.Point(3, 31);
            this.VER_KSGLabel.Name = "VER_KSGLabel";
            this.VER_KSGLabel.Size = new System.Drawing.Size(141, 13);
            this.VER_KSGLabel.TabIndex = 2;
            this.VER_KSGLabel.Text = "Модель определения КСГ:";
            // 
            // KSG_PGLabel
            // 
            this.KSG_PGLabel.AutoSize = true;
            this.KSG_PGLabel.Location = new System.Drawing.Point(3, 57);
            this.KSG_PGLabel.Name = "KSG_PGLabel";
            this.KSG_PGLabel.Size = new System.Drawing.Size(215, 13);
            this.KSG_PGLabel.TabIndex = 4;
            this.KSG_PGLabel.Text = "Признак использования подгруппы КСГ:";
            // 
            // N_KPGLabel
            // 
            this.N_KPGLabel.AutoSize = true;
            this.N_KPGLabel.Location = new System.Drawing.Point(3, 84);
            this.N_KPGLabel.Name = "N_KPGLabel";
            this.N_KPGLabel.Size = new System.Drawing.Size(68, 13);
            this.N_KPGLabel.TabIndex = 6;
            this.N_KPGLabel.Text = "Номер КПГ:";
            // 
            // KOEF_ZLabel
            // 
            this.KOEF_ZLabel.AutoSize = true;
            this.KOEF_ZLabel.Location = new System.Drawing.Point(3, 110);
            this.KOEF_ZLabel.Name = "KOEF_ZLabel";
            this.KOEF_ZLabel.Size = new System.Drawing.Size(166, 13);
            this.KOEF_ZLabel.TabIndex = 8;
            this.KOEF_ZLabel.Text = "Коэффициент затратоемкости:";
            // 
            // KOEF_UPLabel
            // 
            this.KOEF_UPLabel.AutoSize = true;
            this.KOEF_UPLabel.Location = new System.Drawing.Point(3, 136);
            this.KOEF_UPLabel.Name = "KOEF_UPLabel";
            this.KOEF_UPLabel.Size = new System.Drawing.Size(167, 13);
            this.KOEF_UPLabel.TabIndex = 10;
            this.KOEF_UPLabel.Text = "Управленческий коэффициент:";
            // 
            // BZTSZLabel
            // 
            this.BZTSZLabel.AutoSize = true;
            this.BZTSZLabel.Location = new System.Drawing.Point(3, 162);
            this.BZTSZLabel.Name = "BZTSZLabel";
            this.BZTSZLabel.Size = new System.Drawing.Size(91, 13);
            this.BZTSZLabel.TabIndex = 12;
            this.BZTSZLabel.Text = "Базовая ставка:";
            // 
            // KOEF_DLabel
            // 
            this.KOEF_DLabel.AutoSize = true;
            this.KOEF_DLabel.Location = new System.Drawing.Point(3, 188);
            this.KOEF_DLabel.Name = "KOEF_DLabel";
            this.KOEF_DLabel.Size = new System.Drawing.Size(171, 13);
            this.KOEF_DLabel.TabIndex = 14;
            this.KOEF_DLabel.Text = "Коэффициент дифференциации:";
            // 
            // KOEF_ULabel
            // 
            this.KOEF_ULabel.AutoSize = true;
            this.KOEF_ULabel.Location = new System.Drawing.Point(3, 214);
            this.KOEF_ULabel.Name = "KOEF_ULabel";
            this.KOEF_ULabel.Size = new System.Drawing.Size(342, 13);
            this.KOEF_ULabel.TabIndex = 16;
            this.KOEF_ULabel.Text = "Коэффициент уровня/подуровня оказания медицинской помощи:";
            // 
            // DKK1Label
            // 
            this.DKK1Label.AutoSize = true;
            this.DKK1Label.Location = new System.Drawing.Point(3, 240);
            this.DKK1Label.Name = "DKK1Label";
            this.DKK1Label.Size = new System.Drawing.Size(266, 13);
            this.DKK1Label.TabIndex = 18;
            this.DKK1Label.Text = "Дополнительный классификационный критерий 1:";
            // 
            // DKK2Label
            // 
            this.DKK2Label.AutoSize = true;
            this.DKK2Label.Location = new System.Drawing.Point(3, 266);
            this.DKK2Label.Name = "DKK2Label";
            this.DKK2Label.Size = new System.Drawing.Size(266, 13);
            this.DKK2Label.TabIndex = 20;
            this.DKK2Label.Text = "Дополнительный классификационный критерий 2:";
            // 
            // SL_KLabel
            // 
            this.SL_KLabel.AutoSize = true;
            this.SL_KLabel.Location = new System.Drawing.Point(3, 292);
            this.SL_KLabel.Name = "SL_KLabel";
            this.SL_KLabel.Size = new System.Drawing.Size(168, 13);
            this.SL_KLabel.TabIndex = 22;
            this.SL_KLabel.Text = "Признак использования КСЛП:";
            // 
            // IT_SLLabel
            // 
            this.IT_SLLabel.AutoSize = true;
            this.IT_SLLabel.Location = new System.Drawing.Point(3, 319);
            this.IT_SLLabel.Name = "IT_SLLabel";
            this.IT_SLLabel.Size = new System.Drawing.Size(306, 13);
            this.IT_SLLabel.TabIndex = 24;
            this.IT_SLLabel.Text = "Применённый коэффициент сложности лечения пациента:";
            // 
            // N_KSGDbcTextBox
            // 
            this.N_KSGDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.N_KSGDbcTextBox.Location = new System.Drawing.Point(351, 3);
            this.N_KSGDbcTextBox.Name = "N_KSGDbcTextBox";
            this.N_KSGDbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.N_KSGDbcTextBox.TabIndex = 1;
            // 
            // VER_KSGAKUZNumBox
            // 
            this.VER_KSGAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VER_KSGAKUZNumBox.Editing = false;
            this.VER_KSGAKUZNumBox.Location = new System.Drawing.Point(351, 28);
            this.VER_KSGAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VER_KSGAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VER_KSGAKUZNumBox.Name = "VER_KSGAKUZNumBox";
            this.VER_KSGAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.VER_KSGAKUZNumBox.TabIndex = 3;
            // 
            // KSG_PGDbcComboBoxTbl
            // 
            this.KSG_PGDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KSG_PGDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.KSG_PGDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KSG_PGDbcComboBoxTbl.FormattingEnabled = true;
            this.KSG_PGDbcComboBoxTbl.Location = new System.Drawing.Point(351, 54);
            this.KSG_PGDbcComboBoxTbl.Name = "KSG_PGDbcComboBoxTbl";
            this.KSG_PGDbcComboBoxTbl.Size = new System.Drawing.Size(278, 21);
            this.KSG_PGDbcComboBoxTbl.TabIndex = 5;
            // 
            // N_KPGAKUZNumBox
            // 
            this.N_KPGAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.N_KPGAKUZNumBox.Editing = false;
            this.N_KPGAKUZNumBox.Location = new System.Drawing.Point(351, 81);
            this.N_KPGAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.N_KPGAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N_KPGAKUZNumBox.Name = "N_KPGAKUZNumBox";
            this.N_KPGAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.N_KPGAKUZNumBox.TabIndex = 7;
            // 
            // KOEF_ZAKUZNumBox
            // 
            this.KOEF_ZAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KOEF_ZAKUZNumBox.Editing = false;
            this.KOEF_ZAKUZNumBox.Location = new System.Drawing.Point(351, 107);
            this.KOEF_ZAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KOEF_ZAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KOEF_ZAKUZNumBox.Name = "KOEF_ZAKUZNumBox";
            this.KOEF_ZAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.KOEF_ZAKUZNumBox.TabIndex = 9;
            // 
            // KOEF_UPAKUZNumBox
            // 
            this.KOEF_UPAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KOEF_UPAKUZNumBox.Editing = false;
            this.KOEF_UPAKUZNumBox.Location = new System.Drawing.Point(351, 133);
            this.KOEF_UPAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KOEF_UPAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KOEF_UPAKUZNumBox.Name = "KOEF_UPAKUZNumBox";
            this.KOEF_UPAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.KOEF_UPAKUZNumBox.TabIndex = 11;
            // 
            // BZTSZAKUZNumBox
            // 
            this.BZTSZAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BZTSZAKUZNumBox.Editing = false;
            this.BZTSZAKUZNumBox.Location = new System.Drawing.Point(351, 159);
            this.BZTSZAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BZTSZAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BZTSZAKUZNumBox.Name = "BZTSZAKUZNumBox";
            this.BZTSZAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.BZTSZAKUZNumBox.TabIndex = 13;
            // 
            // KOEF_DAKUZNumBox
            // 
            this.KOEF_DAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KOEF_DAKUZNumBox.Editing = false;
            this.KOEF_DAKUZNumBox.Location = new System.Drawing.Point(351, 185);
            this.KOEF_DAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KOEF_DAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KOEF_DAKUZNumBox.Name = "KOEF_DAKUZNumBox";
            this.KOEF_DAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.KOEF_DAKUZNumBox.TabIndex = 15;
            // 
            // KOEF_UAKUZNumBox
            // 
            this.KOEF_UAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KOEF_UAKUZNumBox.Editing = false;
            this.KOEF_UAKUZNumBox.Location = new System.Drawing.Point(351, 211);
            this.KOEF_UAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KOEF_UAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KOEF_UAKUZNumBox.Name = "KOEF_UAKUZNumBox";
            this.KOEF_UAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.KOEF_UAKUZNumBox.TabIndex = 17;
            // 
            // DKK1DbcTextBox
            // 
            this.DKK1DbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DKK1DbcTextBox.Location = new System.Drawing.Point(351, 237);
            this.DKK1DbcTextBox.Name = "DKK1DbcTextBox";
            this.DKK1DbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.DKK1DbcTextBox.TabIndex = 19;
            // 
            // DKK2DbcTextBox
            // 
            this.DKK2DbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DKK2DbcTextBox.Location = new System.Drawing.Point(351, 263);
            this.DKK2DbcTextBox.Name = "DKK2DbcTextBox";
            this.DKK2DbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.DKK2DbcTextBox.TabIndex = 21;
            // 
            // SL_KDbcComboBoxTbl
            // 
            this.SL_KDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SL_KDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SL_KDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SL_KDbcComboBoxTbl.FormattingEnabled = true;
            this.SL_KDbcComboBoxTbl.Location = new System.Drawing.Point(351, 289);
            this.SL_KDbcComboBoxTbl.Name = "SL_KDbcComboBoxTbl";
            this.SL_KDbcComboBoxTbl.Size = new System.Drawing.Size(278, 21);
            this.SL_KDbcComboBoxTbl.TabIndex = 23;
            // 
            // IT_SLAKUZNumBox
            // 
            this.IT_SLAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IT_SLAKUZNumBox.Editing = false;
            this.IT_SLAKUZNumBox.Location = new System.Drawing.Point(351, 316);
            this.IT_SLAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IT_SLAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IT_SLAKUZNumBox.Name = "IT_SLAKUZNumBox";
            this.IT_SLAKUZNumBox.Size = new System.Drawing.Size(278, 20);
            this.IT_SLAKUZNumBox.TabIndex = 25;
            // 
            // SchetSlKoefsDbcListView2
            // 
            this.SchetSlKoefsDbcListView2.CanOpenObjects = true;
            this.SchetSlKoefsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchetSlKoefsDbcListView2.ForceReadOnly = false;
            this.SchetSlKoefsDbcListView2.FullRowSelect = true;
            this.SchetSlKoefsDbcListView2.GridLines = true;
            this.SchetSlKoefsDbcListView2.HideSelection = false;
            this.SchetSlKoefsDbcListView2.ListContext = "ChildList";
            this.SchetSlKoefsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.SchetSlKoefsDbcListView2.Name = "SchetSlKoefsDbcListView2";
            this.SchetSlKoefsDbcListView2.SelectedObject = null;
            this.SchetSlKoefsDbcListView2.ShowItemToolTips = true;
            this.SchetSlKoefsDbcListView2.Size = new System.Drawing.Size(620, 162);
            this.SchetSlKoefsDbcListView2.StyleType = null;
            this.SchetSlKoefsDbcListView2.TabIndex = 29;
            this.SchetSlKoefsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SchetSlKoefsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.SchetSlKoefsDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(3, 342);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 181);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Коэффициенты сложности лечения пациента";
            // 
            // SchetKsgKpgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.N_KSGLabel);
            this.Controls.Add(this.N_KSGDbcTextBox);
            this.Controls.Add(this.VER_KSGLabel);
            this.Controls.Add(this.VER_KSGAKUZNumBox);
            this.Controls.Add(this.KSG_PGLabel);
            this.Controls.Add(this.KSG_PGDbcComboBoxTbl);
            this.Controls.Add(this.N_KPGLabel);
            this.Controls.Add(this.N_KPGAKUZNumBox);
            this.Controls.Add(this.KOEF_ZLabel);
            this.Controls.Add(this.KOEF_ZAKUZNumBox);
            this.Controls.Add(this.KOEF_UPLabel);
            this.Controls.Add(this.KOEF_UPAKUZNumBox);
            this.Controls.Add(this.BZTSZLabel);
            this.Controls.Add(this.BZTSZAKUZNumBox);
            this.Controls.Add(this.KOEF_DLabel);
            this.Controls.Add(this.KOEF_DAKUZNumBox);
            this.Controls.Add(this.KOEF_ULabel);
            this.Controls.Add(this.KOEF_UAKUZNumBox);
            this.Controls.Add(this.DKK1Label);
            this.Controls.Add(this.DKK1DbcTextBox);
            this.Controls.Add(this.DKK2Label);
            this.Controls.Add(this.DKK2DbcTextBox);
            this.Controls.Add(this.SL_KLabel);
            this.Controls.Add(this.SL_KDbcComboBoxTbl);
            this.Controls.Add(this.IT_SLLabel);
            this.Controls.Add(this.IT_SLAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "SchetKsgKpgForm";
            this.Size = new System.Drawing.Size(632, 526);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
		
        private PriteTra.UI.DbcTextBox N_KSGDbcTextBox;
        private PriteTra.UI.AKUZNumBox VER_KSGAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl KSG_PGDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox N_KPGAKUZNumBox;
        private PriteTra.UI.AKUZNumBox KOEF_ZAKUZNumBox;
        private PriteTra.UI.AKUZNumBox KOEF_UPAKUZNumBox;
        private PriteTra.UI.AKUZNumBox BZTSZAKUZNumBox;
        private PriteTra.UI.AKUZNumBox KOEF_DAKUZNumBox;
        private PriteTra.UI.AKUZNumBox KOEF_UAKUZNumBox;
        private PriteTra.UI.DbcTextBox DKK1DbcTextBox;
        private PriteTra.UI.DbcTextBox DKK2DbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl SL_KDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox IT_SLAKUZNumBox;
        private PriteTra.UI.DbcListView2 SchetSlKoefsDbcListView2;
        private System.Windows.Forms.Label N_KSGLabel;
        private System.Windows.Forms.Label VER_KSGLabel;
        private System.Windows.Forms.Label KSG_PGLabel;
        private System.Windows.Forms.Label N_KPGLabel;
        private System.Windows.Forms.Label KOEF_ZLabel;
        private System.Windows.Forms.Label KOEF_UPLabel;
        private System.Windows.Forms.Label BZTSZLabel;
        private System.Windows.Forms.Label KOEF_DLabel;
        private System.Windows.Forms.Label KOEF_ULabel;
        private System.Windows.Forms.Label DKK1Label;
        private System.Windows.Forms.Label DKK2Label;
        private System.Windows.Forms.Label SL_KLabel;
        private System.Windows.Forms.Label IT_SLLabel;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
