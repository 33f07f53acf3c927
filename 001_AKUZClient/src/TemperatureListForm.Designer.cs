using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class TemperatureListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label TemperatureLabel;
        private System.Windows.Forms.Label PulseLabel;
        private System.Windows.Forms.Label PresureLabel;
        private VCLibDateBox CurrentDateBox;
        private System.Windows.Forms.Label DateLabel;
        private DbcNumBox PulseDbcNumBox;
        private DbcNumBox SysPresureDbcNumBox;
        private DbcNumBox TemperatureDbcNumBox;
        private DbcNumBox DiaPresureDbcNumBox;
        private System.Windows.Forms.Label SlashLabel;
        private DbcNumBox RespiratoryRatedbcNumBox;
        private DbcNumBox WeightDbcNumBox;
        private System.Windows.Forms.Label HeartRateLabel;
        private System.Windows.Forms.Label WeightLabel;
        private DbcNumBox DrunkLiquidDbcNumBox;
        private DbcNumBox DailyUrinedbcNumBox;
        private System.Windows.Forms.Label DrunkLiquidLabel;
        private System.Windows.Forms.Label UrineLabel;
        private VCLibDateBox CurrentTimeDateBox;
        private DbcNumBox SaturationNumBox;
        private System.Windows.Forms.Label SaturationLabel;
        private System.Windows.Forms.Label ChairLabel;
        private System.Windows.Forms.Label BathLabel;
        private DbcWinUICheckBox ChairDbcCheckBox;
        private VCPageControl VCPageControl;
        private VCPage MainTemperatureVCPage;
        private VCPage AdditionalTemperatureVCPage;
        private VCLib.WinForms.Controls.WinUIButton OpenAdditionalParameterWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton OpenMainParameterWinUIButton;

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
        private System.Windows.Forms.Panel AdditionalParameterPanel;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TemperatureLabel = new System.Windows.Forms.Label();
            this.PulseLabel = new System.Windows.Forms.Label();
            this.PresureLabel = new System.Windows.Forms.Label();
            this.CurrentDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateLabel = new System.Windows.Forms.Label();
            this.PulseDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.SysPresureDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.TemperatureDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.DiaPresureDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.SlashLabel = new System.Windows.Forms.Label();
            this.RespiratoryRatedbcNumBox = new PriteTra.UI.DbcNumBox();
            this.WeightDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.HeartRateLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.DrunkLiquidDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.DailyUrinedbcNumBox = new PriteTra.UI.DbcNumBox();
            this.DrunkLiquidLabel = new System.Windows.Forms.Label();
            this.UrineLabel = new System.Windows.Forms.Label();
            this.CurrentTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SaturationNumBox = new PriteTra.UI.DbcNumBox();
            this.SaturationLabel = new System.Windows.Forms.Label();
            this.ChairLabel = new System.Windows.Forms.Label();
            this.BathLabel = new System.Windows.Forms.Label();
            this.ChairDbcCheckBox = new PriteTra.UI.DbcWinUICheckBox();
            this.VCPageControl = new PriteTra.UI.VCPageControl();
            this.MainTemperatureVCPage = new PriteTra.UI.VCPage();
            this.InsertedLiquidDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.OpenAdditionalParameterWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AdditionalTemperatureVCPage = new PriteTra.UI.VCPage();
            this.AdditionalParameterPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.OpenMainParameterWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.VCPageControl.SuspendLayout();
            this.MainTemperatureVCPage.SuspendLayout();
            this.AdditionalTemperatureVCPage.SuspendLayout();
            this.AdditionalParameterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TemperatureLabel
            // 
            this.TemperatureLabel.AutoSize = true;
            this.TemperatureLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TemperatureLabel.Location = new System.Drawing.Point(16, 16);
            this.TemperatureLabel.Name = "TemperatureLabel";
            this.TemperatureLabel.Size = new System.Drawing.Size(102, 15);
            this.TemperatureLabel.TabIndex = 0;
            this.TemperatureLabel.Text = "Температура (С°)";
            // 
            // PulseLabel
            // 
            this.PulseLabel.AutoSize = true;
            this.PulseLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PulseLabel.Location = new System.Drawing.Point(16, 49);
            this.PulseLabel.Name = "PulseLabel";
            this.PulseLabel.Size = new System.Drawing.Size(92, 15);
            this.PulseLabel.TabIndex = 4;
            this.PulseLabel.Text = "Пульс (уд/мин)";
            // 
            // PresureLabel
            // 
            this.PresureLabel.AutoSize = true;
            this.PresureLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PresureLabel.Location = new System.Drawing.Point(16, 118);
            this.PresureLabel.Name = "PresureLabel";
            this.PresureLabel.Size = new System.Drawing.Size(87, 15);
            this.PresureLabel.TabIndex = 6;
            this.PresureLabel.Text = "АД (мм рт. ст.)";
            // 
            // CurrentDateBox
            // 
            this.CurrentDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CurrentDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentDateBox.EditTextInShortDateFromat = true;
            this.CurrentDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDateBox.Location = new System.Drawing.Point(126, 204);
            this.CurrentDateBox.Name = "CurrentDateBox";
            this.CurrentDateBox.Size = new System.Drawing.Size(150, 23);
            this.CurrentDateBox.TabIndex = 9;
            this.CurrentDateBox.OnEdited += new System.EventHandler(this.CurrentDateBox_OnEdited);
            // 
            // DateLabel
            // 
            this.DateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DateLabel.AutoSize = true;
            this.DateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateLabel.Location = new System.Drawing.Point(20, 206);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(100, 15);
            this.DateLabel.TabIndex = 10;
            this.DateLabel.Text = "Дата проведения";
            // 
            // PulseDbcNumBox
            // 
            this.PulseDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PulseDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PulseDbcNumBox.Location = new System.Drawing.Point(120, 47);
            this.PulseDbcNumBox.MaxLength = 3;
            this.PulseDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PulseDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PulseDbcNumBox.Name = "PulseDbcNumBox";
            this.PulseDbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.PulseDbcNumBox.TabIndex = 1;
            this.PulseDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // SysPresureDbcNumBox
            // 
            this.SysPresureDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SysPresureDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SysPresureDbcNumBox.Location = new System.Drawing.Point(120, 116);
            this.SysPresureDbcNumBox.MaxLength = 3;
            this.SysPresureDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SysPresureDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SysPresureDbcNumBox.Name = "SysPresureDbcNumBox";
            this.SysPresureDbcNumBox.Size = new System.Drawing.Size(45, 23);
            this.SysPresureDbcNumBox.TabIndex = 3;
            this.SysPresureDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // TemperatureDbcNumBox
            // 
            this.TemperatureDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemperatureDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TemperatureDbcNumBox.Location = new System.Drawing.Point(120, 14);
            this.TemperatureDbcNumBox.MaxDecimal = 1;
            this.TemperatureDbcNumBox.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TemperatureDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TemperatureDbcNumBox.Name = "TemperatureDbcNumBox";
            this.TemperatureDbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.TemperatureDbcNumBox.TabIndex = 0;
            this.TemperatureDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // DiaPresureDbcNumBox
            // 
            this.DiaPresureDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiaPresureDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiaPresureDbcNumBox.Location = new System.Drawing.Point(175, 116);
            this.DiaPresureDbcNumBox.MaxLength = 3;
            this.DiaPresureDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DiaPresureDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DiaPresureDbcNumBox.Name = "DiaPresureDbcNumBox";
            this.DiaPresureDbcNumBox.Size = new System.Drawing.Size(45, 23);
            this.DiaPresureDbcNumBox.TabIndex = 4;
            this.DiaPresureDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // SlashLabel
            // 
            this.SlashLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SlashLabel.Location = new System.Drawing.Point(165, 120);
            this.SlashLabel.Name = "SlashLabel";
            this.SlashLabel.Size = new System.Drawing.Size(10, 13);
            this.SlashLabel.TabIndex = 8;
            this.SlashLabel.Text = "/";
            // 
            // RespiratoryRatedbcNumBox
            // 
            this.RespiratoryRatedbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RespiratoryRatedbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RespiratoryRatedbcNumBox.Location = new System.Drawing.Point(120, 81);
            this.RespiratoryRatedbcNumBox.MaxDecimal = 1;
            this.RespiratoryRatedbcNumBox.MaxLength = 3;
            this.RespiratoryRatedbcNumBox.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RespiratoryRatedbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RespiratoryRatedbcNumBox.Name = "RespiratoryRatedbcNumBox";
            this.RespiratoryRatedbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.RespiratoryRatedbcNumBox.TabIndex = 2;
            this.RespiratoryRatedbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // WeightDbcNumBox
            // 
            this.WeightDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightDbcNumBox.CheckRange = true;
            this.WeightDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WeightDbcNumBox.Location = new System.Drawing.Point(390, 14);
            this.WeightDbcNumBox.MaxDecimal = 3;
            this.WeightDbcNumBox.MaxLength = 7;
            this.WeightDbcNumBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.WeightDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightDbcNumBox.Name = "WeightDbcNumBox";
            this.WeightDbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.WeightDbcNumBox.TabIndex = 5;
            this.WeightDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // HeartRateLabel
            // 
            this.HeartRateLabel.AutoSize = true;
            this.HeartRateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeartRateLabel.Location = new System.Drawing.Point(16, 83);
            this.HeartRateLabel.Name = "HeartRateLabel";
            this.HeartRateLabel.Size = new System.Drawing.Size(82, 15);
            this.HeartRateLabel.TabIndex = 18;
            this.HeartRateLabel.Text = "ЧДД (дд/мин)";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WeightLabel.Location = new System.Drawing.Point(229, 16);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(91, 15);
            this.WeightLabel.TabIndex = 20;
            this.WeightLabel.Text = "Масса тела (кг)";
            // 
            // DrunkLiquidDbcNumBox
            // 
            this.DrunkLiquidDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrunkLiquidDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DrunkLiquidDbcNumBox.Location = new System.Drawing.Point(390, 81);
            this.DrunkLiquidDbcNumBox.MaxDecimal = 1;
            this.DrunkLiquidDbcNumBox.MaxLength = 5;
            this.DrunkLiquidDbcNumBox.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.DrunkLiquidDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DrunkLiquidDbcNumBox.Name = "DrunkLiquidDbcNumBox";
            this.DrunkLiquidDbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.DrunkLiquidDbcNumBox.TabIndex = 7;
            this.DrunkLiquidDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // DailyUrinedbcNumBox
            // 
            this.DailyUrinedbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DailyUrinedbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DailyUrinedbcNumBox.Location = new System.Drawing.Point(390, 47);
            this.DailyUrinedbcNumBox.MaxLength = 5;
            this.DailyUrinedbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DailyUrinedbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DailyUrinedbcNumBox.Name = "DailyUrinedbcNumBox";
            this.DailyUrinedbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.DailyUrinedbcNumBox.TabIndex = 6;
            this.DailyUrinedbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // DrunkLiquidLabel
            // 
            this.DrunkLiquidLabel.AutoSize = true;
            this.DrunkLiquidLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DrunkLiquidLabel.Location = new System.Drawing.Point(229, 83);
            this.DrunkLiquidLabel.Name = "DrunkLiquidLabel";
            this.DrunkLiquidLabel.Size = new System.Drawing.Size(132, 15);
            this.DrunkLiquidLabel.TabIndex = 22;
            this.DrunkLiquidLabel.Text = "Выпито жидкости (мл)";
            // 
            // UrineLabel
            // 
            this.UrineLabel.AutoSize = true;
            this.UrineLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UrineLabel.Location = new System.Drawing.Point(229, 49);
            this.UrineLabel.Name = "UrineLabel";
            this.UrineLabel.Size = new System.Drawing.Size(161, 15);
            this.UrineLabel.TabIndex = 24;
            this.UrineLabel.Text = "Суточное кол-во мочи (мл)";
            // 
            // CurrentTimeDateBox
            // 
            this.CurrentTimeDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CurrentTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentTimeDateBox.ButtonVisible = false;
            this.CurrentTimeDateBox.DateTimeFormat = "HH:mm";
            this.CurrentTimeDateBox.EditTextInShortDateFromat = true;
            this.CurrentTimeDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.CurrentTimeDateBox.Location = new System.Drawing.Point(282, 204);
            this.CurrentTimeDateBox.Name = "CurrentTimeDateBox";
            this.CurrentTimeDateBox.Size = new System.Drawing.Size(70, 23);
            this.CurrentTimeDateBox.TabIndex = 10;
            this.CurrentTimeDateBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // SaturationNumBox
            // 
            this.SaturationNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SaturationNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SaturationNumBox.Location = new System.Drawing.Point(390, 116);
            this.SaturationNumBox.MaxDecimal = 0;
            this.SaturationNumBox.MaxLength = 3;
            this.SaturationNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SaturationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SaturationNumBox.Name = "SaturationNumBox";
            this.SaturationNumBox.Size = new System.Drawing.Size(100, 23);
            this.SaturationNumBox.TabIndex = 8;
            this.SaturationNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // SaturationLabel
            // 
            this.SaturationLabel.AutoSize = true;
            this.SaturationLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SaturationLabel.Location = new System.Drawing.Point(229, 118);
            this.SaturationLabel.Name = "SaturationLabel";
            this.SaturationLabel.Size = new System.Drawing.Size(86, 15);
            this.SaturationLabel.TabIndex = 22;
            this.SaturationLabel.Text = "Сатурация (%)";
            // 
            // ChairLabel
            // 
            this.ChairLabel.AutoSize = true;
            this.ChairLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChairLabel.Location = new System.Drawing.Point(16, 153);
            this.ChairLabel.Name = "ChairLabel";
            this.ChairLabel.Size = new System.Drawing.Size(33, 15);
            this.ChairLabel.TabIndex = 31;
            this.ChairLabel.Text = "Стул";
            // 
            // BathLabel
            // 
            this.BathLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BathLabel.Location = new System.Drawing.Point(229, 153);
            this.BathLabel.Name = "BathLabel";
            this.BathLabel.Size = new System.Drawing.Size(155, 37);
            this.BathLabel.TabIndex = 32;
            this.BathLabel.Text = "Введено парентерально (мл.)";
            // 
            // ChairDbcCheckBox
            // 
            this.ChairDbcCheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.ChairDbcCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.ChairDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChairDbcCheckBox.Location = new System.Drawing.Point(120, 149);
            this.ChairDbcCheckBox.Name = "ChairDbcCheckBox";
            this.ChairDbcCheckBox.Size = new System.Drawing.Size(100, 24);
            this.ChairDbcCheckBox.TabIndex = 35;
            this.ChairDbcCheckBox.UseVisualStyleBackColor = true;
            this.ChairDbcCheckBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // VCPageControl
            // 
            this.VCPageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VCPageControl.Controls.Add(this.MainTemperatureVCPage);
            this.VCPageControl.Controls.Add(this.AdditionalTemperatureVCPage);
            this.VCPageControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCPageControl.Location = new System.Drawing.Point(3, 3);
            this.VCPageControl.Name = "VCPageControl";
            this.VCPageControl.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.MainTemperatureVCPage,
            this.AdditionalTemperatureVCPage});
            this.VCPageControl.Size = new System.Drawing.Size(544, 244);
            this.VCPageControl.TabIndex = 37;
            this.VCPageControl.VCPage = this.MainTemperatureVCPage;
            // 
            // MainTemperatureVCPage
            // 
            this.MainTemperatureVCPage.BackColor = System.Drawing.Color.White;
            this.MainTemperatureVCPage.Controls.Add(this.InsertedLiquidDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.OpenAdditionalParameterWinUIButton);
            this.MainTemperatureVCPage.Controls.Add(this.TemperatureLabel);
            this.MainTemperatureVCPage.Controls.Add(this.SlashLabel);
            this.MainTemperatureVCPage.Controls.Add(this.CurrentTimeDateBox);
            this.MainTemperatureVCPage.Controls.Add(this.ChairDbcCheckBox);
            this.MainTemperatureVCPage.Controls.Add(this.PresureLabel);
            this.MainTemperatureVCPage.Controls.Add(this.PulseLabel);
            this.MainTemperatureVCPage.Controls.Add(this.BathLabel);
            this.MainTemperatureVCPage.Controls.Add(this.CurrentDateBox);
            this.MainTemperatureVCPage.Controls.Add(this.PulseDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.DateLabel);
            this.MainTemperatureVCPage.Controls.Add(this.ChairLabel);
            this.MainTemperatureVCPage.Controls.Add(this.SysPresureDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.TemperatureDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.SaturationNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.DiaPresureDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.DrunkLiquidDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.WeightLabel);
            this.MainTemperatureVCPage.Controls.Add(this.DailyUrinedbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.HeartRateLabel);
            this.MainTemperatureVCPage.Controls.Add(this.SaturationLabel);
            this.MainTemperatureVCPage.Controls.Add(this.WeightDbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.DrunkLiquidLabel);
            this.MainTemperatureVCPage.Controls.Add(this.RespiratoryRatedbcNumBox);
            this.MainTemperatureVCPage.Controls.Add(this.UrineLabel);
            this.MainTemperatureVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTemperatureVCPage.Location = new System.Drawing.Point(0, 0);
            this.MainTemperatureVCPage.Name = "MainTemperatureVCPage";
            this.MainTemperatureVCPage.Size = new System.Drawing.Size(544, 244);
            this.MainTemperatureVCPage.TabIndex = 0;
            // 
            // InsertedLiquidDbcNumBox
            // 
            this.InsertedLiquidDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InsertedLiquidDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InsertedLiquidDbcNumBox.Location = new System.Drawing.Point(390, 149);
            this.InsertedLiquidDbcNumBox.MaxDecimal = 1;
            this.InsertedLiquidDbcNumBox.MaxLength = 5;
            this.InsertedLiquidDbcNumBox.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.InsertedLiquidDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.InsertedLiquidDbcNumBox.Name = "InsertedLiquidDbcNumBox";
            this.InsertedLiquidDbcNumBox.Size = new System.Drawing.Size(100, 23);
            this.InsertedLiquidDbcNumBox.TabIndex = 37;
            this.InsertedLiquidDbcNumBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // OpenAdditionalParameterWinUIButton
            // 
            this.OpenAdditionalParameterWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OpenAdditionalParameterWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenAdditionalParameterWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.OpenAdditionalParameterWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources._1rightarrow;
            this.OpenAdditionalParameterWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OpenAdditionalParameterWinUIButton.Border = true;
            this.OpenAdditionalParameterWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenAdditionalParameterWinUIButton.BorderSize = 1F;
            this.OpenAdditionalParameterWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.OpenAdditionalParameterWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.OpenAdditionalParameterWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.OpenAdditionalParameterWinUIButton.FocusedBorder = false;
            this.OpenAdditionalParameterWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OpenAdditionalParameterWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.OpenAdditionalParameterWinUIButton.Location = new System.Drawing.Point(499, 3);
            this.OpenAdditionalParameterWinUIButton.Name = "OpenAdditionalParameterWinUIButton";
            this.OpenAdditionalParameterWinUIButton.Radius = 4;
            this.OpenAdditionalParameterWinUIButton.Size = new System.Drawing.Size(42, 238);
            this.OpenAdditionalParameterWinUIButton.TabIndex = 36;
            this.OpenAdditionalParameterWinUIButton.UseVisualStyleBackColor = false;
            this.OpenAdditionalParameterWinUIButton.Click += new System.EventHandler(this.OpenAdditionalWinUIButton_Click);
            // 
            // AdditionalTemperatureVCPage
            // 
            this.AdditionalTemperatureVCPage.BackColor = System.Drawing.Color.White;
            this.AdditionalTemperatureVCPage.Controls.Add(this.AdditionalParameterPanel);
            this.AdditionalTemperatureVCPage.Controls.Add(this.OpenMainParameterWinUIButton);
            this.AdditionalTemperatureVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdditionalTemperatureVCPage.Location = new System.Drawing.Point(0, 0);
            this.AdditionalTemperatureVCPage.Name = "AdditionalTemperatureVCPage";
            this.AdditionalTemperatureVCPage.Size = new System.Drawing.Size(544, 244);
            this.AdditionalTemperatureVCPage.TabIndex = 1;
            // 
            // AdditionalParameterPanel
            // 
            this.AdditionalParameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalParameterPanel.AutoScroll = true;
            this.AdditionalParameterPanel.Controls.Add(this.label1);
            this.AdditionalParameterPanel.Location = new System.Drawing.Point(51, 3);
            this.AdditionalParameterPanel.Name = "AdditionalParameterPanel";
            this.AdditionalParameterPanel.Size = new System.Drawing.Size(490, 238);
            this.AdditionalParameterPanel.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(490, 238);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дополнительные параметры отсутствуют.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OpenMainParameterWinUIButton
            // 
            this.OpenMainParameterWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OpenMainParameterWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenMainParameterWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.OpenMainParameterWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources._1leftarrow;
            this.OpenMainParameterWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OpenMainParameterWinUIButton.Border = true;
            this.OpenMainParameterWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenMainParameterWinUIButton.BorderSize = 1F;
            this.OpenMainParameterWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.OpenMainParameterWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.OpenMainParameterWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.OpenMainParameterWinUIButton.FocusedBorder = false;
            this.OpenMainParameterWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OpenMainParameterWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.OpenMainParameterWinUIButton.Location = new System.Drawing.Point(3, 0);
            this.OpenMainParameterWinUIButton.Name = "OpenMainParameterWinUIButton";
            this.OpenMainParameterWinUIButton.Radius = 4;
            this.OpenMainParameterWinUIButton.Size = new System.Drawing.Size(42, 241);
            this.OpenMainParameterWinUIButton.TabIndex = 37;
            this.OpenMainParameterWinUIButton.UseVisualStyleBackColor = false;
            this.OpenMainParameterWinUIButton.Click += new System.EventHandler(this.OpenMainWinUIButton_Click);
            // 
            // TemperatureListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.VCPageControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(550, 1000);
            this.MinimumSize = new System.Drawing.Size(550, 250);
            this.Name = "TemperatureListForm";
            this.Size = new System.Drawing.Size(550, 250);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.VCPageControl.ResumeLayout(false);
            this.MainTemperatureVCPage.ResumeLayout(false);
            this.MainTemperatureVCPage.PerformLayout();
            this.AdditionalTemperatureVCPage.ResumeLayout(false);
            this.AdditionalParameterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DbcNumBox InsertedLiquidDbcNumBox;
    }
}
