namespace AKUZ.Client
{
    partial class CdaSectionImmunizationForm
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
            this.components = new System.ComponentModel.Container();
            this.EhrRusUijcgbk4mdLabel = new System.Windows.Forms.Label();
            this.VacDateLabel = new System.Windows.Forms.Label();
            this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
            this.EhrRusDgu0h3gbk1Label = new System.Windows.Forms.Label();
            this.DoseLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.EhrRusEjqdjjqaqjLabel = new System.Windows.Forms.Label();
            this.DrugSeriesAndNumberLabel = new System.Windows.Forms.Label();
            this.EhrRusHernvl27b8Label = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.CdaMedicalServiceCodingImmsLabel = new System.Windows.Forms.Label();
            this.CdaReactionsVaccinesLabel = new System.Windows.Forms.Label();
            this.EhrRusUijcgbk4mdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VacDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusDgu0h3gbk1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEjqdjjqaqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DrugSeriesAndNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusHernvl27b8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaMedicalServiceCodingImmsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaReactionsVaccinesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.VacTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusUijcgbk4mdLabel
            // 
            this.EhrRusUijcgbk4mdLabel.AutoSize = true;
            this.EhrRusUijcgbk4mdLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUijcgbk4mdLabel.Location = new System.Drawing.Point(6, 13);
            this.EhrRusUijcgbk4mdLabel.Name = "EhrRusUijcgbk4mdLabel";
            this.EhrRusUijcgbk4mdLabel.Size = new System.Drawing.Size(142, 13);
            this.EhrRusUijcgbk4mdLabel.TabIndex = 4;
            this.EhrRusUijcgbk4mdLabel.Text = "Этап схемы иммунизации:";
            // 
            // VacDateLabel
            // 
            this.VacDateLabel.AutoSize = true;
            this.VacDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.VacDateLabel.Location = new System.Drawing.Point(7, 65);
            this.VacDateLabel.Name = "VacDateLabel";
            this.VacDateLabel.Size = new System.Drawing.Size(143, 13);
            this.VacDateLabel.TabIndex = 6;
            this.VacDateLabel.Text = "Дата и время вакцинации:";
            // 
            // EhrRusD4U765T5THLabel
            // 
            this.EhrRusD4U765T5THLabel.AutoSize = true;
            this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(6, 123);
            this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
            this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(141, 13);
            this.EhrRusD4U765T5THLabel.TabIndex = 10;
            this.EhrRusD4U765T5THLabel.Text = "Путь введения препарата:";
            // 
            // EhrRusDgu0h3gbk1Label
            // 
            this.EhrRusDgu0h3gbk1Label.AutoSize = true;
            this.EhrRusDgu0h3gbk1Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusDgu0h3gbk1Label.Location = new System.Drawing.Point(7, 177);
            this.EhrRusDgu0h3gbk1Label.Name = "EhrRusDgu0h3gbk1Label";
            this.EhrRusDgu0h3gbk1Label.Size = new System.Drawing.Size(149, 13);
            this.EhrRusDgu0h3gbk1Label.TabIndex = 12;
            this.EhrRusDgu0h3gbk1Label.Text = "Место введения препарата:";
            // 
            // DoseLabel
            // 
            this.DoseLabel.AutoSize = true;
            this.DoseLabel.BackColor = System.Drawing.Color.Transparent;
            this.DoseLabel.Location = new System.Drawing.Point(7, 225);
            this.DoseLabel.Name = "DoseLabel";
            this.DoseLabel.Size = new System.Drawing.Size(37, 13);
            this.DoseLabel.TabIndex = 14;
            this.DoseLabel.Text = "Доза:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(7, 310);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 16;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
            // 
            // EhrRusEjqdjjqaqjLabel
            // 
            this.EhrRusEjqdjjqaqjLabel.AutoSize = true;
            this.EhrRusEjqdjjqaqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEjqdjjqaqjLabel.Location = new System.Drawing.Point(6, 12);
            this.EhrRusEjqdjjqaqjLabel.Name = "EhrRusEjqdjjqaqjLabel";
            this.EhrRusEjqdjjqaqjLabel.Size = new System.Drawing.Size(59, 13);
            this.EhrRusEjqdjjqaqjLabel.TabIndex = 18;
            this.EhrRusEjqdjjqaqjLabel.Text = "Препарат:";
            // 
            // DrugSeriesAndNumberLabel
            // 
            this.DrugSeriesAndNumberLabel.AutoSize = true;
            this.DrugSeriesAndNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DrugSeriesAndNumberLabel.Location = new System.Drawing.Point(6, 58);
            this.DrugSeriesAndNumberLabel.Name = "DrugSeriesAndNumberLabel";
            this.DrugSeriesAndNumberLabel.Size = new System.Drawing.Size(141, 13);
            this.DrugSeriesAndNumberLabel.TabIndex = 20;
            this.DrugSeriesAndNumberLabel.Text = "Серия и номер препарата:";
            // 
            // EhrRusHernvl27b8Label
            // 
            this.EhrRusHernvl27b8Label.AutoSize = true;
            this.EhrRusHernvl27b8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHernvl27b8Label.Location = new System.Drawing.Point(6, 118);
            this.EhrRusHernvl27b8Label.Name = "EhrRusHernvl27b8Label";
            this.EhrRusHernvl27b8Label.Size = new System.Drawing.Size(88, 13);
            this.EhrRusHernvl27b8Label.TabIndex = 22;
            this.EhrRusHernvl27b8Label.Text = "Латеральность:";
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.BackColor = System.Drawing.Color.Transparent;
            this.CountLabel.Location = new System.Drawing.Point(6, 166);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(241, 13);
            this.CountLabel.TabIndex = 24;
            this.CountLabel.Text = "Количество выполненных медицинских услуг:";
            // 
            // CdaMedicalServiceCodingImmsLabel
            // 
            this.CdaMedicalServiceCodingImmsLabel.AutoSize = true;
            this.CdaMedicalServiceCodingImmsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMedicalServiceCodingImmsLabel.Location = new System.Drawing.Point(6, 225);
            this.CdaMedicalServiceCodingImmsLabel.Name = "CdaMedicalServiceCodingImmsLabel";
            this.CdaMedicalServiceCodingImmsLabel.Size = new System.Drawing.Size(184, 13);
            this.CdaMedicalServiceCodingImmsLabel.TabIndex = 26;
            this.CdaMedicalServiceCodingImmsLabel.Text = "Кодирование медицинской услуги:";
            // 
            // CdaReactionsVaccinesLabel
            // 
            this.CdaReactionsVaccinesLabel.AutoSize = true;
            this.CdaReactionsVaccinesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaReactionsVaccinesLabel.Location = new System.Drawing.Point(6, 342);
            this.CdaReactionsVaccinesLabel.Name = "CdaReactionsVaccinesLabel";
            this.CdaReactionsVaccinesLabel.Size = new System.Drawing.Size(318, 13);
            this.CdaReactionsVaccinesLabel.TabIndex = 28;
            this.CdaReactionsVaccinesLabel.Text = "Реакции на ввод вакцины непосредственно после введения:";
            // 
            // EhrRusUijcgbk4mdVCLibLinkBox
            // 
            this.EhrRusUijcgbk4mdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUijcgbk4mdVCLibLinkBox.EnteredText = "";
            this.EhrRusUijcgbk4mdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusUijcgbk4mdVCLibLinkBox.Location = new System.Drawing.Point(9, 33);
            this.EhrRusUijcgbk4mdVCLibLinkBox.Name = "EhrRusUijcgbk4mdVCLibLinkBox";
            this.EhrRusUijcgbk4mdVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.EhrRusUijcgbk4mdVCLibLinkBox.TabIndex = 5;
            // 
            // VacDateVCLibDateBox
            // 
            this.VacDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VacDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.VacDateVCLibDateBox.Location = new System.Drawing.Point(10, 90);
            this.VacDateVCLibDateBox.Name = "VacDateVCLibDateBox";
            this.VacDateVCLibDateBox.Size = new System.Drawing.Size(172, 20);
            this.VacDateVCLibDateBox.TabIndex = 7;
            // 
            // EhrRusD4U765T5THVCLibLinkBox
            // 
            this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
            this.EhrRusD4U765T5THVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(10, 149);
            this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
            this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(314, 20);
            this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusDgu0h3gbk1VCLibLinkBox
            // 
            this.EhrRusDgu0h3gbk1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusDgu0h3gbk1VCLibLinkBox.EnteredText = "";
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Location = new System.Drawing.Point(10, 202);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Name = "EhrRusDgu0h3gbk1VCLibLinkBox";
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Size = new System.Drawing.Size(314, 20);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.TabIndex = 13;
            // 
            // DoseDbcTextBox
            // 
            this.DoseDbcTextBox.Location = new System.Drawing.Point(10, 245);
            this.DoseDbcTextBox.Multiline = true;
            this.DoseDbcTextBox.Name = "DoseDbcTextBox";
            this.DoseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DoseDbcTextBox.Size = new System.Drawing.Size(314, 48);
            this.DoseDbcTextBox.TabIndex = 15;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(10, 335);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(314, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 17;
            // 
            // EhrRusEjqdjjqaqjVCLibLinkBox
            // 
            this.EhrRusEjqdjjqaqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEjqdjjqaqjVCLibLinkBox.EnteredText = "";
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Location = new System.Drawing.Point(9, 28);
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Name = "EhrRusEjqdjjqaqjVCLibLinkBox";
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.EhrRusEjqdjjqaqjVCLibLinkBox.TabIndex = 19;
            // 
            // DrugSeriesAndNumberDbcTextBox
            // 
            this.DrugSeriesAndNumberDbcTextBox.Location = new System.Drawing.Point(9, 85);
            this.DrugSeriesAndNumberDbcTextBox.Name = "DrugSeriesAndNumberDbcTextBox";
            this.DrugSeriesAndNumberDbcTextBox.Size = new System.Drawing.Size(315, 20);
            this.DrugSeriesAndNumberDbcTextBox.TabIndex = 21;
            // 
            // EhrRusHernvl27b8VCLibLinkBox
            // 
            this.EhrRusHernvl27b8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHernvl27b8VCLibLinkBox.EnteredText = "";
            this.EhrRusHernvl27b8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusHernvl27b8VCLibLinkBox.Location = new System.Drawing.Point(9, 138);
            this.EhrRusHernvl27b8VCLibLinkBox.Name = "EhrRusHernvl27b8VCLibLinkBox";
            this.EhrRusHernvl27b8VCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.EhrRusHernvl27b8VCLibLinkBox.TabIndex = 23;
            // 
            // CountAKUZNumBox
            // 
            this.CountAKUZNumBox.Editing = false;
            this.CountAKUZNumBox.Location = new System.Drawing.Point(9, 193);
            this.CountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CountAKUZNumBox.Name = "CountAKUZNumBox";
            this.CountAKUZNumBox.Size = new System.Drawing.Size(108, 20);
            this.CountAKUZNumBox.TabIndex = 25;
            // 
            // CdaMedicalServiceCodingImmsDbcListView2
            // 
            this.CdaMedicalServiceCodingImmsDbcListView2.CanOpenObjects = true;
            this.CdaMedicalServiceCodingImmsDbcListView2.ForceReadOnly = false;
            this.CdaMedicalServiceCodingImmsDbcListView2.FullRowSelect = true;
            this.CdaMedicalServiceCodingImmsDbcListView2.GridLines = true;
            this.CdaMedicalServiceCodingImmsDbcListView2.HideSelection = false;
            this.CdaMedicalServiceCodingImmsDbcListView2.Location = new System.Drawing.Point(9, 252);
            this.CdaMedicalServiceCodingImmsDbcListView2.Name = "CdaMedicalServiceCodingImmsDbcListView2";
            this.CdaMedicalServiceCodingImmsDbcListView2.SelectedObject = null;
            this.CdaMedicalServiceCodingImmsDbcListView2.ShowItemToolTips = true;
            this.CdaMedicalServiceCodingImmsDbcListView2.Size = new System.Drawing.Size(315, 78);
            this.CdaMedicalServiceCodingImmsDbcListView2.StyleType = null;
            this.CdaMedicalServiceCodingImmsDbcListView2.TabIndex = 27;
            this.CdaMedicalServiceCodingImmsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMedicalServiceCodingImmsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaReactionsVaccinesDbcListView2
            // 
            this.CdaReactionsVaccinesDbcListView2.CanOpenObjects = true;
            this.CdaReactionsVaccinesDbcListView2.ForceReadOnly = false;
            this.CdaReactionsVaccinesDbcListView2.FullRowSelect = true;
            this.CdaReactionsVaccinesDbcListView2.GridLines = true;
            this.CdaReactionsVaccinesDbcListView2.HideSelection = false;
            this.CdaReactionsVaccinesDbcListView2.Location = new System.Drawing.Point(9, 368);
            this.CdaReactionsVaccinesDbcListView2.Name = "CdaReactionsVaccinesDbcListView2";
            this.CdaReactionsVaccinesDbcListView2.SelectedObject = null;
            this.CdaReactionsVaccinesDbcListView2.ShowItemToolTips = true;
            this.CdaReactionsVaccinesDbcListView2.Size = new System.Drawing.Size(315, 78);
            this.CdaReactionsVaccinesDbcListView2.StyleType = null;
            this.CdaReactionsVaccinesDbcListView2.TabIndex = 29;
            this.CdaReactionsVaccinesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaReactionsVaccinesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaReactionsVaccinesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReactionsVaccinesDbcListView2_OnAdd);
            // 
            // VacTimeVCLibDateBox
            // 
            this.VacTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VacTimeVCLibDateBox.ButtonVisible = false;
            this.VacTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.VacTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.VacTimeVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VacTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.VacTimeVCLibDateBox.Location = new System.Drawing.Point(188, 90);
            this.VacTimeVCLibDateBox.Name = "VacTimeVCLibDateBox";
            this.VacTimeVCLibDateBox.Size = new System.Drawing.Size(136, 20);
            this.VacTimeVCLibDateBox.TabIndex = 30;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(339, 487);
            this.tabControl1.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.EhrRusUijcgbk4mdLabel);
            this.tabPage1.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.tabPage1.Controls.Add(this.DoseDbcTextBox);
            this.tabPage1.Controls.Add(this.DoseLabel);
            this.tabPage1.Controls.Add(this.VacTimeVCLibDateBox);
            this.tabPage1.Controls.Add(this.EhrRusDgu0h3gbk1VCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusDgu0h3gbk1Label);
            this.tabPage1.Controls.Add(this.EhrRusUijcgbk4mdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
            this.tabPage1.Controls.Add(this.VacDateLabel);
            this.tabPage1.Controls.Add(this.EhrRusD4U765T5THLabel);
            this.tabPage1.Controls.Add(this.VacDateVCLibDateBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(331, 461);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Иммунизация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage2.Controls.Add(this.EhrRusEjqdjjqaqjLabel);
            this.tabPage2.Controls.Add(this.CdaReactionsVaccinesDbcListView2);
            this.tabPage2.Controls.Add(this.CdaReactionsVaccinesLabel);
            this.tabPage2.Controls.Add(this.CdaMedicalServiceCodingImmsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaMedicalServiceCodingImmsLabel);
            this.tabPage2.Controls.Add(this.CountAKUZNumBox);
            this.tabPage2.Controls.Add(this.CountLabel);
            this.tabPage2.Controls.Add(this.EhrRusHernvl27b8VCLibLinkBox);
            this.tabPage2.Controls.Add(this.EhrRusHernvl27b8Label);
            this.tabPage2.Controls.Add(this.DrugSeriesAndNumberDbcTextBox);
            this.tabPage2.Controls.Add(this.DrugSeriesAndNumberLabel);
            this.tabPage2.Controls.Add(this.EhrRusEjqdjjqaqjVCLibLinkBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(331, 461);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Препарат";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CdaSectionImmunizationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.EnableUserExtension = ((BaseDataForm.UserExtensionProperty)(0));
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(339, 487);
            this.Name = "CdaSectionImmunizationForm";
            this.Size = new System.Drawing.Size(339, 487);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusUijcgbk4mdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox VacDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DoseDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEjqdjjqaqjVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DrugSeriesAndNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox CountAKUZNumBox;
        private PriteTra.UI.DbcListView2 CdaMedicalServiceCodingImmsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaReactionsVaccinesDbcListView2;
        private System.Windows.Forms.Label EhrRusUijcgbk4mdLabel;
        private System.Windows.Forms.Label VacDateLabel;
        private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
        private System.Windows.Forms.Label EhrRusDgu0h3gbk1Label;
        private System.Windows.Forms.Label DoseLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label EhrRusEjqdjjqaqjLabel;
        private System.Windows.Forms.Label DrugSeriesAndNumberLabel;
        private System.Windows.Forms.Label EhrRusHernvl27b8Label;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.Label CdaMedicalServiceCodingImmsLabel;
        private System.Windows.Forms.Label CdaReactionsVaccinesLabel;
        private PriteTra.UI.VCLibDateBox VacTimeVCLibDateBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
