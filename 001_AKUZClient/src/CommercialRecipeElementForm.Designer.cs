namespace AKUZ.Client
{
    partial class CommercialRecipeElementForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MedicationFormsVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox UnitsCountAKUZNumBox;
        private PriteTra.UI.DbcTextBox RGDoseViewDbcTextBox;
        private System.Windows.Forms.Label BillOfGoodsLabel;
        private System.Windows.Forms.Label CMnnLabel;
        private System.Windows.Forms.Label MedicationFormsLabel;
        private System.Windows.Forms.Label UnitsCountLabel;
        private System.Windows.Forms.Label RGDoseViewLabel;
        private System.Windows.Forms.Button FillButton;
        private PriteTra.UI.DbcNumBox UnitsCountPerTakingDbcNumBox;
        private PriteTra.UI.DbcNumBox TakingCountPerDayDbcNumBox;
        private PriteTra.UI.DbcNumBox TakingDurationDbcNumBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcTextBox SignaTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox TRNLinkBox;
        private PriteTra.UI.LinkBox BillOfGoodsVCLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.AKUZNumBox PeriodicityNumBox;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        private System.Windows.Forms.TabPage PerTabPage;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.AKUZNumBox IssueUnitsCountNumBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJLinkBox;
        private PriteTra.UI.DbcComboBoxTbl EhrRusJe1hcqeuehComboBox;
        public PriteTra.UI.SearchComboBox EhrRusD4U765T5THComboBox;
        public PriteTra.UI.SearchComboBox EhrRus6kiqts8t99ComboBox;

        #region Component Designer generated code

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
            this.components = new System.ComponentModel.Container();
            this.BillOfGoodsLabel = new System.Windows.Forms.Label();
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.MedicationFormsLabel = new System.Windows.Forms.Label();
            this.UnitsCountLabel = new System.Windows.Forms.Label();
            this.RGDoseViewLabel = new System.Windows.Forms.Label();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UnitsCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RGDoseViewDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FillButton = new System.Windows.Forms.Button();
            this.UnitsCountPerTakingDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.TakingCountPerDayDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.TakingDurationDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.SignaTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TRNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.LinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PeriodicityNumBox = new PriteTra.UI.AKUZNumBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.PerTabPage = new System.Windows.Forms.TabPage();
            this.EhrRusJe1hcqeuehComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.EhrRusS0JLHGTLBJLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IssueUnitsCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRus6kiqts8t99ComboBox = new PriteTra.UI.SearchComboBox(this.components);
            this.EhrRusD4U765T5THComboBox = new PriteTra.UI.SearchComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.TabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.PerTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // BillOfGoodsLabel
            // 
            this.BillOfGoodsLabel.AutoSize = true;
            this.BillOfGoodsLabel.Location = new System.Drawing.Point(8, 6);
            this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
            this.BillOfGoodsLabel.Size = new System.Drawing.Size(59, 13);
            this.BillOfGoodsLabel.TabIndex = 0;
            this.BillOfGoodsLabel.Text = "Препарат:";
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(8, 32);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 2;
            this.CMnnLabel.Text = "МНН:";
            // 
            // MedicationFormsLabel
            // 
            this.MedicationFormsLabel.AutoSize = true;
            this.MedicationFormsLabel.Location = new System.Drawing.Point(8, 84);
            this.MedicationFormsLabel.Name = "MedicationFormsLabel";
            this.MedicationFormsLabel.Size = new System.Drawing.Size(126, 13);
            this.MedicationFormsLabel.TabIndex = 4;
            this.MedicationFormsLabel.Text = "Лекарственная форма:";
            // 
            // UnitsCountLabel
            // 
            this.UnitsCountLabel.AutoSize = true;
            this.UnitsCountLabel.Location = new System.Drawing.Point(8, 9);
            this.UnitsCountLabel.Name = "UnitsCountLabel";
            this.UnitsCountLabel.Size = new System.Drawing.Size(119, 13);
            this.UnitsCountLabel.TabIndex = 6;
            this.UnitsCountLabel.Text = "Количество упаковок:";
            // 
            // RGDoseViewLabel
            // 
            this.RGDoseViewLabel.AutoSize = true;
            this.RGDoseViewLabel.Location = new System.Drawing.Point(8, 110);
            this.RGDoseViewLabel.Name = "RGDoseViewLabel";
            this.RGDoseViewLabel.Size = new System.Drawing.Size(67, 13);
            this.RGDoseViewLabel.TabIndex = 8;
            this.RGDoseViewLabel.Text = "Дозировка:";
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CMnnVCLibLinkBox.ForceReadOnly = true;
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(142, 29);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.CMnnVCLibLinkBox.TabIndex = 1;
            this.CMnnVCLibLinkBox.OnSelecting += new System.EventHandler(this.CMnnVCLibLinkBox_OnSelecting);
            // 
            // MedicationFormsVCLibLinkBox
            // 
            this.MedicationFormsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicationFormsVCLibLinkBox.EnteredText = "";
            this.MedicationFormsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicationFormsVCLibLinkBox.ForceReadOnly = true;
            this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(142, 81);
            this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
            this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.MedicationFormsVCLibLinkBox.TabIndex = 3;
            // 
            // UnitsCountAKUZNumBox
            // 
            this.UnitsCountAKUZNumBox.Editing = false;
            this.UnitsCountAKUZNumBox.Location = new System.Drawing.Point(141, 6);
            this.UnitsCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UnitsCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitsCountAKUZNumBox.Name = "UnitsCountAKUZNumBox";
            this.UnitsCountAKUZNumBox.Size = new System.Drawing.Size(52, 20);
            this.UnitsCountAKUZNumBox.TabIndex = 0;
            // 
            // RGDoseViewDbcTextBox
            // 
            this.RGDoseViewDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RGDoseViewDbcTextBox.Location = new System.Drawing.Point(142, 107);
            this.RGDoseViewDbcTextBox.Name = "RGDoseViewDbcTextBox";
            this.RGDoseViewDbcTextBox.Size = new System.Drawing.Size(144, 20);
            this.RGDoseViewDbcTextBox.TabIndex = 4;
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(138, 58);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(76, 20);
            this.FillButton.TabIndex = 4;
            this.FillButton.Text = "Заполнить";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // UnitsCountPerTakingDbcNumBox
            // 
            this.UnitsCountPerTakingDbcNumBox.CheckRange = true;
            this.UnitsCountPerTakingDbcNumBox.Location = new System.Drawing.Point(307, 32);
            this.UnitsCountPerTakingDbcNumBox.MaxDecimal = ((short)(4));
            this.UnitsCountPerTakingDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UnitsCountPerTakingDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitsCountPerTakingDbcNumBox.Name = "UnitsCountPerTakingDbcNumBox";
            this.UnitsCountPerTakingDbcNumBox.Size = new System.Drawing.Size(55, 20);
            this.UnitsCountPerTakingDbcNumBox.TabIndex = 2;
            // 
            // TakingCountPerDayDbcNumBox
            // 
            this.TakingCountPerDayDbcNumBox.CheckRange = true;
            this.TakingCountPerDayDbcNumBox.Location = new System.Drawing.Point(141, 32);
            this.TakingCountPerDayDbcNumBox.MaxDecimal = ((short)(4));
            this.TakingCountPerDayDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TakingCountPerDayDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TakingCountPerDayDbcNumBox.Name = "TakingCountPerDayDbcNumBox";
            this.TakingCountPerDayDbcNumBox.Size = new System.Drawing.Size(52, 20);
            this.TakingCountPerDayDbcNumBox.TabIndex = 1;
            // 
            // TakingDurationDbcNumBox
            // 
            this.TakingDurationDbcNumBox.CheckRange = true;
            this.TakingDurationDbcNumBox.Location = new System.Drawing.Point(497, 32);
            this.TakingDurationDbcNumBox.MaxDecimal = ((short)(4));
            this.TakingDurationDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TakingDurationDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TakingDurationDbcNumBox.Name = "TakingDurationDbcNumBox";
            this.TakingDurationDbcNumBox.Size = new System.Drawing.Size(52, 20);
            this.TakingDurationDbcNumBox.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(199, 35);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(105, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "единиц на 1 прием:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 35);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(127, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "Кол-во приемов в день:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(368, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 13);
            this.label22.TabIndex = 22;
            this.label22.Text = "Продолжительность(д):";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SignaTextBox
            // 
            this.SignaTextBox.Location = new System.Drawing.Point(221, 58);
            this.SignaTextBox.Name = "SignaTextBox";
            this.SignaTextBox.Size = new System.Drawing.Size(328, 20);
            this.SignaTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Signa:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "ТРН:";
            // 
            // TRNLinkBox
            // 
            this.TRNLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TRNLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TRNLinkBox.EnteredText = "";
            this.TRNLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TRNLinkBox.Location = new System.Drawing.Point(142, 55);
            this.TRNLinkBox.Name = "TRNLinkBox";
            this.TRNLinkBox.Size = new System.Drawing.Size(423, 20);
            this.TRNLinkBox.TabIndex = 2;
            this.TRNLinkBox.OnSelecting += new System.EventHandler(this.TRNLinkBox_OnSelecting);
            // 
            // BillOfGoodsVCLibLinkBox
            // 
            this.BillOfGoodsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BillOfGoodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BillOfGoodsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(142, 3);
            this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
            this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.BillOfGoodsVCLibLinkBox.TabIndex = 0;
            this.BillOfGoodsVCLibLinkBox.Tag = "";
            this.BillOfGoodsVCLibLinkBox.OnEdited += new System.EventHandler(this.BillOfGoodsVCLibLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Узлы СМНН. ЕСКЛП:";
            // 
            // EhrRus9a9g09e8klLinkBox
            // 
            this.EhrRus9a9g09e8klLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9a9g09e8klLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus9a9g09e8klLinkBox.ForceReadOnly = true;
            this.EhrRus9a9g09e8klLinkBox.Location = new System.Drawing.Point(142, 275);
            this.EhrRus9a9g09e8klLinkBox.Name = "EhrRus9a9g09e8klLinkBox";
            this.EhrRus9a9g09e8klLinkBox.Size = new System.Drawing.Size(423, 20);
            this.EhrRus9a9g09e8klLinkBox.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(293, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 127;
            this.label4.Text = "Потреб. единицы:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 129;
            this.label5.Text = "Периодический отпуск:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 131;
            this.label6.Text = "Пути введения ЛП:";
            // 
            // PeriodicityNumBox
            // 
            this.PeriodicityNumBox.Editing = false;
            this.PeriodicityNumBox.Location = new System.Drawing.Point(145, 32);
            this.PeriodicityNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PeriodicityNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PeriodicityNumBox.Name = "PeriodicityNumBox";
            this.PeriodicityNumBox.Size = new System.Drawing.Size(55, 20);
            this.PeriodicityNumBox.TabIndex = 1;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.InfoTabPage);
            this.TabControl.Controls.Add(this.PerTabPage);
            this.TabControl.Location = new System.Drawing.Point(3, 159);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(563, 110);
            this.TabControl.TabIndex = 7;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.UnitsCountLabel);
            this.InfoTabPage.Controls.Add(this.UnitsCountAKUZNumBox);
            this.InfoTabPage.Controls.Add(this.label3);
            this.InfoTabPage.Controls.Add(this.SignaTextBox);
            this.InfoTabPage.Controls.Add(this.label22);
            this.InfoTabPage.Controls.Add(this.label23);
            this.InfoTabPage.Controls.Add(this.label24);
            this.InfoTabPage.Controls.Add(this.TakingDurationDbcNumBox);
            this.InfoTabPage.Controls.Add(this.TakingCountPerDayDbcNumBox);
            this.InfoTabPage.Controls.Add(this.UnitsCountPerTakingDbcNumBox);
            this.InfoTabPage.Controls.Add(this.FillButton);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(555, 84);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Схема приема";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // PerTabPage
            // 
            this.PerTabPage.Controls.Add(this.EhrRusJe1hcqeuehComboBox);
            this.PerTabPage.Controls.Add(this.EhrRusS0JLHGTLBJLinkBox);
            this.PerTabPage.Controls.Add(this.label8);
            this.PerTabPage.Controls.Add(this.label7);
            this.PerTabPage.Controls.Add(this.IssueUnitsCountNumBox);
            this.PerTabPage.Controls.Add(this.PeriodicityNumBox);
            this.PerTabPage.Controls.Add(this.label5);
            this.PerTabPage.Location = new System.Drawing.Point(4, 22);
            this.PerTabPage.Name = "PerTabPage";
            this.PerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PerTabPage.Size = new System.Drawing.Size(555, 84);
            this.PerTabPage.TabIndex = 1;
            this.PerTabPage.Text = "Периодический отпуск";
            this.PerTabPage.UseVisualStyleBackColor = true;
            // 
            // EhrRusJe1hcqeuehComboBox
            // 
            this.EhrRusJe1hcqeuehComboBox.ChoiceAttributeMode = true;
            this.EhrRusJe1hcqeuehComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EhrRusJe1hcqeuehComboBox.FormattingEnabled = true;
            this.EhrRusJe1hcqeuehComboBox.Location = new System.Drawing.Point(145, 5);
            this.EhrRusJe1hcqeuehComboBox.Name = "EhrRusJe1hcqeuehComboBox";
            this.EhrRusJe1hcqeuehComboBox.Size = new System.Drawing.Size(404, 21);
            this.EhrRusJe1hcqeuehComboBox.TabIndex = 136;
            this.EhrRusJe1hcqeuehComboBox.OnEdited += new System.EventHandler(this.EhrRusJe1hcqeuehComboBox_OnEdited);
            // 
            // EhrRusS0JLHGTLBJLinkBox
            // 
            this.EhrRusS0JLHGTLBJLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJLinkBox.ForceReadOnly = true;
            this.EhrRusS0JLHGTLBJLinkBox.Location = new System.Drawing.Point(206, 32);
            this.EhrRusS0JLHGTLBJLinkBox.Name = "EhrRusS0JLHGTLBJLinkBox";
            this.EhrRusS0JLHGTLBJLinkBox.Size = new System.Drawing.Size(343, 20);
            this.EhrRusS0JLHGTLBJLinkBox.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 135;
            this.label8.Text = "Периодичность:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 13);
            this.label7.TabIndex = 135;
            this.label7.Text = "Количество упаковок:";
            // 
            // IssueUnitsCountNumBox
            // 
            this.IssueUnitsCountNumBox.Editing = false;
            this.IssueUnitsCountNumBox.Location = new System.Drawing.Point(145, 58);
            this.IssueUnitsCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IssueUnitsCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IssueUnitsCountNumBox.Name = "IssueUnitsCountNumBox";
            this.IssueUnitsCountNumBox.Size = new System.Drawing.Size(55, 20);
            this.IssueUnitsCountNumBox.TabIndex = 3;
            // 
            // EhrRus6kiqts8t99ComboBox
            // 
            this.EhrRus6kiqts8t99ComboBox.AllowResizeDropDown = true;
            this.EhrRus6kiqts8t99ComboBox.ControlSize = new System.Drawing.Size(150, 146);
            this.EhrRus6kiqts8t99ComboBox.DropSize = new System.Drawing.Size(121, 120);
            this.EhrRus6kiqts8t99ComboBox.FormattingEnabled = true;
            this.EhrRus6kiqts8t99ComboBox.Location = new System.Drawing.Point(399, 107);
            this.EhrRus6kiqts8t99ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.EhrRus6kiqts8t99ComboBox.Name = "EhrRus6kiqts8t99ComboBox";
            this.EhrRus6kiqts8t99ComboBox.Placeholder = null;
            this.EhrRus6kiqts8t99ComboBox.Size = new System.Drawing.Size(166, 21);
            this.EhrRus6kiqts8t99ComboBox.TabIndex = 5;
            this.EhrRus6kiqts8t99ComboBox.SelectedItemChanged += new System.EventHandler(this.EhrRus6kiqts8t99ComboBox_SelectedIndexChanged);
            this.EhrRus6kiqts8t99ComboBox.SelectedIndexChanged += new System.EventHandler(this.EhrRus6kiqts8t99ComboBox_SelectedIndexChanged);
            // 
            // EhrRusD4U765T5THComboBox
            // 
            this.EhrRusD4U765T5THComboBox.AllowResizeDropDown = true;
            this.EhrRusD4U765T5THComboBox.ControlSize = new System.Drawing.Size(150, 146);
            this.EhrRusD4U765T5THComboBox.DropSize = new System.Drawing.Size(121, 120);
            this.EhrRusD4U765T5THComboBox.FormattingEnabled = true;
            this.EhrRusD4U765T5THComboBox.Location = new System.Drawing.Point(142, 135);
            this.EhrRusD4U765T5THComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.EhrRusD4U765T5THComboBox.Name = "EhrRusD4U765T5THComboBox";
            this.EhrRusD4U765T5THComboBox.Placeholder = null;
            this.EhrRusD4U765T5THComboBox.Size = new System.Drawing.Size(423, 21);
            this.EhrRusD4U765T5THComboBox.TabIndex = 6;
            this.EhrRusD4U765T5THComboBox.SelectedItemChanged += new System.EventHandler(this.EhrRusD4U765T5THComboBox_SelectedIndexChanged);
            this.EhrRusD4U765T5THComboBox.SelectedIndexChanged += new System.EventHandler(this.EhrRusD4U765T5THComboBox_SelectedIndexChanged);
            // 
            // CommercialRecipeElementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRus6kiqts8t99ComboBox);
            this.Controls.Add(this.EhrRusD4U765T5THComboBox);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRus9a9g09e8klLinkBox);
            this.Controls.Add(this.BillOfGoodsVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TRNLinkBox);
            this.Controls.Add(this.BillOfGoodsLabel);
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.MedicationFormsLabel);
            this.Controls.Add(this.MedicationFormsVCLibLinkBox);
            this.Controls.Add(this.RGDoseViewLabel);
            this.Controls.Add(this.RGDoseViewDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(569, 300);
            this.MinimumSize = new System.Drawing.Size(569, 300);
            this.Name = "CommercialRecipeElementForm";
            this.Size = new System.Drawing.Size(569, 300);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.PerTabPage.ResumeLayout(false);
            this.PerTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
