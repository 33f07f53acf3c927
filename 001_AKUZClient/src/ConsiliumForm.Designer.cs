namespace AKUZ.Client
{
    partial class ConsiliumForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label AmbulanceCardLabel;
        private PriteTra.UI.DbcLabel PatientLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ConsiliumDecisionForm ConsiliumDecisionForm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PriteTra.UI.DbcLabel BeforeMkbDbcTextBox;
        private System.Windows.Forms.Label ProtocolNumberLabel;
        private PriteTra.UI.DbcTextBox BeforeDiagnosisDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus6hi4t2e908VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusU311I1V534VCLibLinkBox;
        private PriteTra.UI.DbcCheckBox IncludeTeleMedDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
        private System.Windows.Forms.Label ConsiliumTimeLabel;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label EhrRusT2IA7UQPSPLabel;
        private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
        private System.Windows.Forms.Label EhrRusU311I1V534Label;
        private System.Windows.Forms.Label EhrRus6hi4t2e908Label;
        private System.Windows.Forms.Label BeforeDiagnosisLabel;
        private System.Windows.Forms.Label BeforeMkbLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibListView ConsiliumLinkPostsDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.PostLinkBox HeaderVCLibLinkBox;
        private PriteTra.UI.DbcTextBox HeaderOpinionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel AddChlenlinkLabel;
        private System.Windows.Forms.LinkLabel AddChlenslinkLabel;
        private PriteTra.UI.VCLibDateTimeControl ConsiliumTimeVCLibDateBox;
        private System.Windows.Forms.Label label7;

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
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.BeforeMkbDbcTextBox = new PriteTra.UI.DbcLabel();
            this.ProtocolNumberLabel = new System.Windows.Forms.Label();
            this.BeforeDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus6hi4t2e908VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusU311I1V534VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IncludeTeleMedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ConsiliumTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
            this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusU311I1V534Label = new System.Windows.Forms.Label();
            this.EhrRus6hi4t2e908Label = new System.Windows.Forms.Label();
            this.BeforeDiagnosisLabel = new System.Windows.Forms.Label();
            this.BeforeMkbLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ConsiliumLinkPostsDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.HeaderVCLibLinkBox = new PriteTra.UI.PostLinkBox();
            this.HeaderOpinionTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AddChlenlinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddChlenslinkLabel = new System.Windows.Forms.LinkLabel();
            this.ConsiliumTimeVCLibDateBox = new PriteTra.UI.VCLibDateTimeControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ConsiliumDecisionForm = new AKUZ.Client.ConsiliumDecisionForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(5, 7);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(54, 15);
            this.AmbulanceCardLabel.TabIndex = 18;
            this.AmbulanceCardLabel.Text = "Пациент";
            this.AmbulanceCardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PatientLabel
            // 
            this.PatientLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientLabel.Location = new System.Drawing.Point(65, 4);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(398, 23);
            this.PatientLabel.TabIndex = 59;
            this.PatientLabel.Text = "dbcLabel1";
            this.PatientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 604);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(652, 576);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Информация о консилиуме";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.BeforeMkbDbcTextBox, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ProtocolNumberLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BeforeDiagnosisDbcTextBox, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.EhrRus6hi4t2e908VCLibLinkBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.EhrRusU311I1V534VCLibLinkBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.IncludeTeleMedDbcCheckBox, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.EhrRusC42001VCLibLinkBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ConsiliumTimeLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.EhrRusC42001Label, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.EhrRusT2IA7UQPSPLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ProtocolNumberDbcTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.EhrRusU311I1V534Label, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.EhrRus6hi4t2e908Label, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.BeforeDiagnosisLabel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.BeforeMkbLabel, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.ConsiliumLinkPostsDbcListView2, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.HeaderVCLibLinkBox, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.HeaderOpinionTextBox, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.ConsiliumTimeVCLibDateBox, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(646, 570);
            this.tableLayoutPanel1.TabIndex = 60;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(194, 25);
            this.label7.TabIndex = 73;
            this.label7.Text = "Решение консилиума";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BeforeMkbDbcTextBox
            // 
            this.BeforeMkbDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeforeMkbDbcTextBox.Location = new System.Drawing.Point(203, 178);
            this.BeforeMkbDbcTextBox.Name = "BeforeMkbDbcTextBox";
            this.BeforeMkbDbcTextBox.Size = new System.Drawing.Size(440, 25);
            this.BeforeMkbDbcTextBox.TabIndex = 59;
            this.BeforeMkbDbcTextBox.Text = "Не установлен";
            this.BeforeMkbDbcTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProtocolNumberLabel
            // 
            this.ProtocolNumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProtocolNumberLabel.Location = new System.Drawing.Point(3, 0);
            this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
            this.ProtocolNumberLabel.Size = new System.Drawing.Size(194, 25);
            this.ProtocolNumberLabel.TabIndex = 34;
            this.ProtocolNumberLabel.Text = "Номер протокола";
            this.ProtocolNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BeforeDiagnosisDbcTextBox
            // 
            this.BeforeDiagnosisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeforeDiagnosisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeforeDiagnosisDbcTextBox.ForceReadOnly = true;
            this.BeforeDiagnosisDbcTextBox.Location = new System.Drawing.Point(203, 206);
            this.BeforeDiagnosisDbcTextBox.Multiline = true;
            this.BeforeDiagnosisDbcTextBox.Name = "BeforeDiagnosisDbcTextBox";
            this.BeforeDiagnosisDbcTextBox.Size = new System.Drawing.Size(440, 69);
            this.BeforeDiagnosisDbcTextBox.TabIndex = 7;
            // 
            // EhrRus6hi4t2e908VCLibLinkBox
            // 
            this.EhrRus6hi4t2e908VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus6hi4t2e908VCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRus6hi4t2e908VCLibLinkBox.EnteredText = "";
            this.EhrRus6hi4t2e908VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.EhrRus6hi4t2e908VCLibLinkBox.Location = new System.Drawing.Point(203, 131);
            this.EhrRus6hi4t2e908VCLibLinkBox.Name = "EhrRus6hi4t2e908VCLibLinkBox";
            this.EhrRus6hi4t2e908VCLibLinkBox.Size = new System.Drawing.Size(440, 19);
            this.EhrRus6hi4t2e908VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusU311I1V534VCLibLinkBox
            // 
            this.EhrRusU311I1V534VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusU311I1V534VCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRusU311I1V534VCLibLinkBox.EnteredText = "";
            this.EhrRusU311I1V534VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.EhrRusU311I1V534VCLibLinkBox.Location = new System.Drawing.Point(203, 106);
            this.EhrRusU311I1V534VCLibLinkBox.Name = "EhrRusU311I1V534VCLibLinkBox";
            this.EhrRusU311I1V534VCLibLinkBox.Size = new System.Drawing.Size(440, 19);
            this.EhrRusU311I1V534VCLibLinkBox.TabIndex = 4;
            // 
            // IncludeTeleMedDbcCheckBox
            // 
            this.IncludeTeleMedDbcCheckBox.AutoSize = true;
            this.IncludeTeleMedDbcCheckBox.Location = new System.Drawing.Point(203, 156);
            this.IncludeTeleMedDbcCheckBox.Name = "IncludeTeleMedDbcCheckBox";
            this.IncludeTeleMedDbcCheckBox.Size = new System.Drawing.Size(268, 19);
            this.IncludeTeleMedDbcCheckBox.TabIndex = 6;
            this.IncludeTeleMedDbcCheckBox.Text = "Применение телемедицинских технологий ";
            this.IncludeTeleMedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42001VCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(203, 81);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(440, 19);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusT2IA7UQPSPVCLibLinkBox
            // 
            this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(203, 56);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(440, 19);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 2;
            // 
            // ConsiliumTimeLabel
            // 
            this.ConsiliumTimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsiliumTimeLabel.Location = new System.Drawing.Point(3, 25);
            this.ConsiliumTimeLabel.Name = "ConsiliumTimeLabel";
            this.ConsiliumTimeLabel.Size = new System.Drawing.Size(194, 28);
            this.ConsiliumTimeLabel.TabIndex = 57;
            this.ConsiliumTimeLabel.Text = "Дата и время:";
            this.ConsiliumTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(3, 78);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(194, 25);
            this.EhrRusC42001Label.TabIndex = 26;
            this.EhrRusC42001Label.Text = "Условия проведения консилиума";
            this.EhrRusC42001Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EhrRusT2IA7UQPSPLabel
            // 
            this.EhrRusT2IA7UQPSPLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(3, 53);
            this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
            this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(194, 25);
            this.EhrRusT2IA7UQPSPLabel.TabIndex = 28;
            this.EhrRusT2IA7UQPSPLabel.Text = "Место проведения консилиума";
            this.EhrRusT2IA7UQPSPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProtocolNumberDbcTextBox
            // 
            this.ProtocolNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProtocolNumberDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(203, 3);
            this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
            this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(440, 23);
            this.ProtocolNumberDbcTextBox.TabIndex = 0;
            // 
            // EhrRusU311I1V534Label
            // 
            this.EhrRusU311I1V534Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRusU311I1V534Label.Location = new System.Drawing.Point(3, 103);
            this.EhrRusU311I1V534Label.Name = "EhrRusU311I1V534Label";
            this.EhrRusU311I1V534Label.Size = new System.Drawing.Size(194, 25);
            this.EhrRusU311I1V534Label.TabIndex = 30;
            this.EhrRusU311I1V534Label.Text = "Цели проведения консилиума";
            this.EhrRusU311I1V534Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EhrRus6hi4t2e908Label
            // 
            this.EhrRus6hi4t2e908Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EhrRus6hi4t2e908Label.Location = new System.Drawing.Point(3, 128);
            this.EhrRus6hi4t2e908Label.Name = "EhrRus6hi4t2e908Label";
            this.EhrRus6hi4t2e908Label.Size = new System.Drawing.Size(194, 25);
            this.EhrRus6hi4t2e908Label.TabIndex = 32;
            this.EhrRus6hi4t2e908Label.Text = "Форма проведения консилиума";
            this.EhrRus6hi4t2e908Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BeforeDiagnosisLabel
            // 
            this.BeforeDiagnosisLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeforeDiagnosisLabel.Location = new System.Drawing.Point(3, 203);
            this.BeforeDiagnosisLabel.Name = "BeforeDiagnosisLabel";
            this.BeforeDiagnosisLabel.Size = new System.Drawing.Size(194, 75);
            this.BeforeDiagnosisLabel.TabIndex = 51;
            this.BeforeDiagnosisLabel.Text = "Описание диагноза";
            this.BeforeDiagnosisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BeforeMkbLabel
            // 
            this.BeforeMkbLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BeforeMkbLabel.Location = new System.Drawing.Point(3, 178);
            this.BeforeMkbLabel.Name = "BeforeMkbLabel";
            this.BeforeMkbLabel.Size = new System.Drawing.Size(194, 25);
            this.BeforeMkbLabel.TabIndex = 49;
            this.BeforeMkbLabel.Text = "Основной диагноз";
            this.BeforeMkbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 353);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "Члены консилиума";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConsiliumLinkPostsDbcListView2
            // 
            this.ConsiliumLinkPostsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.tableLayoutPanel1.SetColumnSpan(this.ConsiliumLinkPostsDbcListView2, 2);
            this.ConsiliumLinkPostsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsiliumLinkPostsDbcListView2.FullRowSelect = true;
            this.ConsiliumLinkPostsDbcListView2.GridLines = true;
            this.ConsiliumLinkPostsDbcListView2.HeaderImages = null;
            this.ConsiliumLinkPostsDbcListView2.HideSelection = false;
            this.ConsiliumLinkPostsDbcListView2.Location = new System.Drawing.Point(3, 374);
            this.ConsiliumLinkPostsDbcListView2.MultiSelect = false;
            this.ConsiliumLinkPostsDbcListView2.Name = "ConsiliumLinkPostsDbcListView2";
            this.ConsiliumLinkPostsDbcListView2.OwnerDraw = true;
            this.ConsiliumLinkPostsDbcListView2.SelectedObject = null;
            this.ConsiliumLinkPostsDbcListView2.ShowItemToolTips = true;
            this.ConsiliumLinkPostsDbcListView2.Size = new System.Drawing.Size(640, 193);
            this.ConsiliumLinkPostsDbcListView2.StyleType = null;
            this.ConsiliumLinkPostsDbcListView2.TabIndex = 11;
            this.ConsiliumLinkPostsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ConsiliumLinkPostsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ConsiliumLinkPostsDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Сотрудник";
            this.columnHeader1.Width = 266;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Особое мнение";
            this.columnHeader2.Width = 362;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(194, 25);
            this.label2.TabIndex = 62;
            this.label2.Text = "Председатель консилиума";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HeaderVCLibLinkBox
            // 
            this.HeaderVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderVCLibLinkBox.EnteredText = "";
            this.HeaderVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.HeaderVCLibLinkBox.Location = new System.Drawing.Point(203, 281);
            this.HeaderVCLibLinkBox.Name = "HeaderVCLibLinkBox";
            this.HeaderVCLibLinkBox.Size = new System.Drawing.Size(440, 19);
            this.HeaderVCLibLinkBox.TabIndex = 8;
            // 
            // HeaderOpinionTextBox
            // 
            this.HeaderOpinionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderOpinionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderOpinionTextBox.Location = new System.Drawing.Point(203, 306);
            this.HeaderOpinionTextBox.Multiline = true;
            this.HeaderOpinionTextBox.Name = "HeaderOpinionTextBox";
            this.HeaderOpinionTextBox.Size = new System.Drawing.Size(440, 44);
            this.HeaderOpinionTextBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 303);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 50);
            this.label3.TabIndex = 65;
            this.label3.Text = "Отдельное мнение";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AddChlenlinkLabel);
            this.panel1.Controls.Add(this.AddChlenslinkLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(200, 353);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(446, 18);
            this.panel1.TabIndex = 66;
            // 
            // AddChlenlinkLabel
            // 
            this.AddChlenlinkLabel.AutoSize = true;
            this.AddChlenlinkLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.AddChlenlinkLabel.Location = new System.Drawing.Point(0, 0);
            this.AddChlenlinkLabel.Name = "AddChlenlinkLabel";
            this.AddChlenlinkLabel.Size = new System.Drawing.Size(166, 15);
            this.AddChlenlinkLabel.TabIndex = 1;
            this.AddChlenlinkLabel.TabStop = true;
            this.AddChlenlinkLabel.Text = "Добавить члена консилиума";
            this.AddChlenlinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AddChlenlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddChlenlinkLabel_LinkClicked);
            // 
            // AddChlenslinkLabel
            // 
            this.AddChlenslinkLabel.AutoSize = true;
            this.AddChlenslinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddChlenslinkLabel.Location = new System.Drawing.Point(212, 0);
            this.AddChlenslinkLabel.Name = "AddChlenslinkLabel";
            this.AddChlenslinkLabel.Size = new System.Drawing.Size(234, 15);
            this.AddChlenslinkLabel.TabIndex = 0;
            this.AddChlenslinkLabel.TabStop = true;
            this.AddChlenslinkLabel.Text = "Добавить несколько членов консилиума";
            this.AddChlenslinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AddChlenslinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddChlenslinkLabel_LinkClicked);
            // 
            // ConsiliumTimeVCLibDateBox
            // 
            this.ConsiliumTimeVCLibDateBox.DatePartReadOnly = true;
            this.ConsiliumTimeVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ConsiliumTimeVCLibDateBox.Location = new System.Drawing.Point(204, 28);
            this.ConsiliumTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ConsiliumTimeVCLibDateBox.Name = "ConsiliumTimeVCLibDateBox";
            this.ConsiliumTimeVCLibDateBox.Size = new System.Drawing.Size(202, 22);
            this.ConsiliumTimeVCLibDateBox.TabIndex = 67;
            this.ConsiliumTimeVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.ConsiliumTimeVCLibDateBox.ToolTipText = "";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.ConsiliumDecisionForm);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(652, 576);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Решение консилиума";
            // 
            // ConsiliumDecisionForm
            // 
            this.ConsiliumDecisionForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConsiliumDecisionForm.AutoScroll = true;
            this.ConsiliumDecisionForm.BackColor = System.Drawing.Color.Transparent;
            this.ConsiliumDecisionForm.DisplayAttributes = null;
            this.ConsiliumDecisionForm.DisplayFormat = null;
            this.ConsiliumDecisionForm.InModalState = false;
            this.ConsiliumDecisionForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.ConsiliumDecisionForm.Location = new System.Drawing.Point(3, 3);
            this.ConsiliumDecisionForm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ConsiliumDecisionForm.MinimumSize = new System.Drawing.Size(646, 570);
            this.ConsiliumDecisionForm.Name = "ConsiliumDecisionForm";
            this.ConsiliumDecisionForm.ShowErrorsForm = true;
            this.ConsiliumDecisionForm.Size = new System.Drawing.Size(646, 570);
            this.ConsiliumDecisionForm.TabIndex = 3;
            // 
            // ConsiliumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PatientLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(666, 637);
            this.Name = "ConsiliumForm";
            this.Size = new System.Drawing.Size(666, 637);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

	}
}
