namespace AKUZ.Client
{
    partial class MrtResearchSampleForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label ExaminationAreaLabel;
        private PriteTra.UI.DbcComboBoxTbl ExaminationAreaDbcComboBoxTbl;
        private System.Windows.Forms.Label WithContrastLabel;
        private PriteTra.UI.DbcComboBoxTbl WithContrastDbcComboBoxTbl;
        private System.Windows.Forms.Label ExaminationOrganLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label GearNameLabel;
        private PriteTra.UI.PostLinkBox NursePostLinkBox;
        private PriteTra.UI.VCLibLinkBox DiagnosticsDeviceVCLibLinkBox;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label DateTimeSamplingLabel;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.DbcTextBox ResearchNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateTimeSamplingVCLibDateBox;
        private System.Windows.Forms.Label ContrastTypeLabel;
        private PriteTra.UI.AKUZNumBox ContrastValueAKUZNumBox;
        private System.Windows.Forms.Label ContrastValueLabel;
        private PriteTra.UI.VCLibLinkBox InputTypeVCLibLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label InputTypeLabel;
        private PriteTra.UI.VCLibLinkBox ContrastViewVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TraumaTypeVCLibLinkBox;
        private System.Windows.Forms.Label TraumaTypeLabel;
        private System.Windows.Forms.Panel panel5;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.VCLibLinkBox ExaminationOrganVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox SpecModeVcLibLinkBox;
        private System.Windows.Forms.Label SpecModelabel;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label AnastesiaTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl AnastesiaTypeDbcComboBoxTbl;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label ImageNumberLabel;
        private PriteTra.UI.DbcNumBox ImageNumberDbcNumBox;
        private PriteTra.UI.DbcTextBox FilmSizeDbcTextBox;
        private System.Windows.Forms.Label FilmSizeLabel;
        private PriteTra.UI.PostLinkBox LabRoentgenologistLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox XRayPositionVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox XRayProjectionVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox XRaySideVcLibLinkBox;
        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label XRayProjectionLabel;
        private System.Windows.Forms.Label XRayPositionLabel;
        private System.Windows.Forms.Label XRaySideLabel;
        private VCLib.WinForms.Controls.WinUIButton ServiceRequestButton;
        private VCLib.WinForms.Controls.WinUIButton OpenImagesButton;
        private PriteTra.UI.DbcLabel ServiceRequestStatusDbcLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Panel panel2;
        private PriteTra.UI.VCLibLinkBox InterpretationLpuMainVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.GlassButton GetNumberButton;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label DLPLabel;
        public System.Windows.Forms.Button UpdateRadButton;
        private PriteTra.UI.AKUZNumBox RadiationDoseAKUZNumBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.AKUZNumBox DLPAKUZNumBox;
        private System.Windows.Forms.Label RadiationDoseLabel;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.InterpretationLpuMainVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRayPositionVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRayProjectionVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.XRaySideVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecModeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SpecModelabel = new System.Windows.Forms.Label();
            this.XRaySideLabel = new System.Windows.Forms.Label();
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.XRayProjectionLabel = new System.Windows.Forms.Label();
            this.XRayPositionLabel = new System.Windows.Forms.Label();
            this.ContrastValueLabel = new System.Windows.Forms.Label();
            this.ContrastTypeLabel = new System.Windows.Forms.Label();
            this.ContrastValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.InputTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationOrganVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InputTypeLabel = new System.Windows.Forms.Label();
            this.ExaminationAreaLabel = new System.Windows.Forms.Label();
            this.ContrastViewVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationAreaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WithContrastLabel = new System.Windows.Forms.Label();
            this.WithContrastDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExaminationOrganLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.GetNumberButton = new PriteTra.UI.GlassButton();
            this.LabRoentgenologistLinkBox = new PriteTra.UI.PostLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.GearNameLabel = new System.Windows.Forms.Label();
            this.NursePostLinkBox = new PriteTra.UI.PostLinkBox();
            this.DiagnosticsDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.DateTimeSamplingLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ResearchNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateTimeSamplingVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.TraumaTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TraumaTypeLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AnastesiaTypeLabel = new System.Windows.Forms.Label();
            this.AnastesiaTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ImageNumberLabel = new System.Windows.Forms.Label();
            this.ImageNumberDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.FilmSizeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FilmSizeLabel = new System.Windows.Forms.Label();
            this.ServiceRequestButton = new VCLib.WinForms.Controls.WinUIButton();
            this.OpenImagesButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ServiceRequestStatusDbcLabel = new PriteTra.UI.DbcLabel();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.DLPLabel = new System.Windows.Forms.Label();
            this.UpdateRadButton = new System.Windows.Forms.Button();
            this.RadiationDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DLPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RadiationDoseLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.InterpretationLpuMainVcLibLinkBox);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.panel3.Controls.Add(this.XRayPositionVcLibLinkBox);
            this.panel3.Controls.Add(this.XRayProjectionVcLibLinkBox);
            this.panel3.Controls.Add(this.XRaySideVcLibLinkBox);
            this.panel3.Controls.Add(this.SpecModeVcLibLinkBox);
            this.panel3.Controls.Add(this.SpecModelabel);
            this.panel3.Controls.Add(this.XRaySideLabel);
            this.panel3.Controls.Add(this.ResearchLabel);
            this.panel3.Controls.Add(this.XRayProjectionLabel);
            this.panel3.Controls.Add(this.XRayPositionLabel);
            this.panel3.Controls.Add(this.ContrastValueLabel);
            this.panel3.Controls.Add(this.ContrastTypeLabel);
            this.panel3.Controls.Add(this.ContrastValueAKUZNumBox);
            this.panel3.Controls.Add(this.InputTypeVCLibLinkBox);
            this.panel3.Controls.Add(this.ExaminationOrganVcLibLinkBox);
            this.panel3.Controls.Add(this.InputTypeLabel);
            this.panel3.Controls.Add(this.ExaminationAreaLabel);
            this.panel3.Controls.Add(this.ContrastViewVCLibLinkBox);
            this.panel3.Controls.Add(this.ExaminationAreaDbcComboBoxTbl);
            this.panel3.Controls.Add(this.WithContrastLabel);
            this.panel3.Controls.Add(this.WithContrastDbcComboBoxTbl);
            this.panel3.Controls.Add(this.ExaminationOrganLabel);
            this.panel3.Location = new System.Drawing.Point(3, 99);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(759, 165);
            this.panel3.TabIndex = 79;
            // 
            // InterpretationLpuMainVcLibLinkBox
            // 
            this.InterpretationLpuMainVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InterpretationLpuMainVcLibLinkBox.EnteredText = "";
            this.InterpretationLpuMainVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InterpretationLpuMainVcLibLinkBox.Location = new System.Drawing.Point(145, 82);
            this.InterpretationLpuMainVcLibLinkBox.Name = "InterpretationLpuMainVcLibLinkBox";
            this.InterpretationLpuMainVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.InterpretationLpuMainVcLibLinkBox.TabIndex = 90;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Интерпретирующая МО";
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(145, 56);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 84;
            // 
            // XRayPositionVcLibLinkBox
            // 
            this.XRayPositionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XRayPositionVcLibLinkBox.EnteredText = "";
            this.XRayPositionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.XRayPositionVcLibLinkBox.Location = new System.Drawing.Point(593, 106);
            this.XRayPositionVcLibLinkBox.Name = "XRayPositionVcLibLinkBox";
            this.XRayPositionVcLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.XRayPositionVcLibLinkBox.TabIndex = 86;
            // 
            // XRayProjectionVcLibLinkBox
            // 
            this.XRayProjectionVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XRayProjectionVcLibLinkBox.EnteredText = "";
            this.XRayProjectionVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.XRayProjectionVcLibLinkBox.Location = new System.Drawing.Point(593, 132);
            this.XRayProjectionVcLibLinkBox.Name = "XRayProjectionVcLibLinkBox";
            this.XRayProjectionVcLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.XRayProjectionVcLibLinkBox.TabIndex = 87;
            // 
            // XRaySideVcLibLinkBox
            // 
            this.XRaySideVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XRaySideVcLibLinkBox.EnteredText = "";
            this.XRaySideVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.XRaySideVcLibLinkBox.Location = new System.Drawing.Point(145, 108);
            this.XRaySideVcLibLinkBox.Name = "XRaySideVcLibLinkBox";
            this.XRaySideVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.XRaySideVcLibLinkBox.TabIndex = 88;
            // 
            // SpecModeVcLibLinkBox
            // 
            this.SpecModeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecModeVcLibLinkBox.EnteredText = "";
            this.SpecModeVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SpecModeVcLibLinkBox.Location = new System.Drawing.Point(145, 134);
            this.SpecModeVcLibLinkBox.Name = "SpecModeVcLibLinkBox";
            this.SpecModeVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.SpecModeVcLibLinkBox.TabIndex = 6;
            this.SpecModeVcLibLinkBox.OnSelecting += new System.EventHandler(this.SpecModeVcLibLinkBox_OnSelecting);
            // 
            // SpecModelabel
            // 
            this.SpecModelabel.AutoSize = true;
            this.SpecModelabel.Location = new System.Drawing.Point(3, 137);
            this.SpecModelabel.Name = "SpecModelabel";
            this.SpecModelabel.Size = new System.Drawing.Size(75, 13);
            this.SpecModelabel.TabIndex = 78;
            this.SpecModelabel.Text = "Cпец.  режим";
            // 
            // XRaySideLabel
            // 
            this.XRaySideLabel.AutoSize = true;
            this.XRaySideLabel.Location = new System.Drawing.Point(3, 111);
            this.XRaySideLabel.Name = "XRaySideLabel";
            this.XRaySideLabel.Size = new System.Drawing.Size(124, 13);
            this.XRaySideLabel.TabIndex = 83;
            this.XRaySideLabel.Text = "Сторона исследования";
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(3, 59);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(81, 13);
            this.ResearchLabel.TabIndex = 80;
            this.ResearchLabel.Text = "Исследование";
            // 
            // XRayProjectionLabel
            // 
            this.XRayProjectionLabel.AutoSize = true;
            this.XRayProjectionLabel.Location = new System.Drawing.Point(472, 135);
            this.XRayProjectionLabel.Name = "XRayProjectionLabel";
            this.XRayProjectionLabel.Size = new System.Drawing.Size(57, 13);
            this.XRayProjectionLabel.TabIndex = 81;
            this.XRayProjectionLabel.Text = "Проекция";
            // 
            // XRayPositionLabel
            // 
            this.XRayPositionLabel.AutoSize = true;
            this.XRayPositionLabel.Location = new System.Drawing.Point(472, 109);
            this.XRayPositionLabel.Name = "XRayPositionLabel";
            this.XRayPositionLabel.Size = new System.Drawing.Size(65, 13);
            this.XRayPositionLabel.TabIndex = 82;
            this.XRayPositionLabel.Text = "Положение";
            // 
            // ContrastValueLabel
            // 
            this.ContrastValueLabel.AutoSize = true;
            this.ContrastValueLabel.Location = new System.Drawing.Point(471, 83);
            this.ContrastValueLabel.Name = "ContrastValueLabel";
            this.ContrastValueLabel.Size = new System.Drawing.Size(121, 13);
            this.ContrastValueLabel.TabIndex = 22;
            this.ContrastValueLabel.Text = "Количество контраста";
            // 
            // ContrastTypeLabel
            // 
            this.ContrastTypeLabel.AutoSize = true;
            this.ContrastTypeLabel.Location = new System.Drawing.Point(472, 33);
            this.ContrastTypeLabel.Name = "ContrastTypeLabel";
            this.ContrastTypeLabel.Size = new System.Drawing.Size(81, 13);
            this.ContrastTypeLabel.TabIndex = 30;
            this.ContrastTypeLabel.Text = "Вид контраста";
            // 
            // ContrastValueAKUZNumBox
            // 
            this.ContrastValueAKUZNumBox.Editing = false;
            this.ContrastValueAKUZNumBox.Location = new System.Drawing.Point(593, 80);
            this.ContrastValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ContrastValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ContrastValueAKUZNumBox.Name = "ContrastValueAKUZNumBox";
            this.ContrastValueAKUZNumBox.Size = new System.Drawing.Size(104, 20);
            this.ContrastValueAKUZNumBox.TabIndex = 9;
            // 
            // InputTypeVCLibLinkBox
            // 
            this.InputTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InputTypeVCLibLinkBox.EnteredText = "";
            this.InputTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InputTypeVCLibLinkBox.Location = new System.Drawing.Point(593, 56);
            this.InputTypeVCLibLinkBox.Name = "InputTypeVCLibLinkBox";
            this.InputTypeVCLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.InputTypeVCLibLinkBox.TabIndex = 8;
            // 
            // ExaminationOrganVcLibLinkBox
            // 
            this.ExaminationOrganVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExaminationOrganVcLibLinkBox.EnteredText = "";
            this.ExaminationOrganVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationOrganVcLibLinkBox.Location = new System.Drawing.Point(145, 30);
            this.ExaminationOrganVcLibLinkBox.Name = "ExaminationOrganVcLibLinkBox";
            this.ExaminationOrganVcLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.ExaminationOrganVcLibLinkBox.TabIndex = 4;
            this.ExaminationOrganVcLibLinkBox.OnEdited += new System.EventHandler(this.ExaminationOrganVcLibLinkBox_OnEdited);
            this.ExaminationOrganVcLibLinkBox.OnSelecting += new System.EventHandler(this.ExaminationOrgan_OnSelecting);
            // 
            // InputTypeLabel
            // 
            this.InputTypeLabel.AutoSize = true;
            this.InputTypeLabel.Location = new System.Drawing.Point(472, 59);
            this.InputTypeLabel.Name = "InputTypeLabel";
            this.InputTypeLabel.Size = new System.Drawing.Size(77, 13);
            this.InputTypeLabel.TabIndex = 32;
            this.InputTypeLabel.Text = "Способ ввода";
            // 
            // ExaminationAreaLabel
            // 
            this.ExaminationAreaLabel.AutoSize = true;
            this.ExaminationAreaLabel.Location = new System.Drawing.Point(3, 6);
            this.ExaminationAreaLabel.Name = "ExaminationAreaLabel";
            this.ExaminationAreaLabel.Size = new System.Drawing.Size(125, 13);
            this.ExaminationAreaLabel.TabIndex = 36;
            this.ExaminationAreaLabel.Text = "Область обследования";
            // 
            // ContrastViewVCLibLinkBox
            // 
            this.ContrastViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContrastViewVCLibLinkBox.EnteredText = "";
            this.ContrastViewVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContrastViewVCLibLinkBox.Location = new System.Drawing.Point(593, 30);
            this.ContrastViewVCLibLinkBox.Name = "ContrastViewVCLibLinkBox";
            this.ContrastViewVCLibLinkBox.Size = new System.Drawing.Size(158, 20);
            this.ContrastViewVCLibLinkBox.TabIndex = 7;
            // 
            // ExaminationAreaDbcComboBoxTbl
            // 
            this.ExaminationAreaDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExaminationAreaDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExaminationAreaDbcComboBoxTbl.FormattingEnabled = true;
            this.ExaminationAreaDbcComboBoxTbl.Location = new System.Drawing.Point(145, 3);
            this.ExaminationAreaDbcComboBoxTbl.Name = "ExaminationAreaDbcComboBoxTbl";
            this.ExaminationAreaDbcComboBoxTbl.Size = new System.Drawing.Size(320, 21);
            this.ExaminationAreaDbcComboBoxTbl.TabIndex = 3;
            this.ExaminationAreaDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ExaminationAreaDbcComboBoxTbl_OnEdited);
            // 
            // WithContrastLabel
            // 
            this.WithContrastLabel.AutoSize = true;
            this.WithContrastLabel.Location = new System.Drawing.Point(471, 6);
            this.WithContrastLabel.Name = "WithContrastLabel";
            this.WithContrastLabel.Size = new System.Drawing.Size(105, 13);
            this.WithContrastLabel.TabIndex = 38;
            this.WithContrastLabel.Text = "Наличие контраста";
            // 
            // WithContrastDbcComboBoxTbl
            // 
            this.WithContrastDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.WithContrastDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WithContrastDbcComboBoxTbl.FormattingEnabled = true;
            this.WithContrastDbcComboBoxTbl.Location = new System.Drawing.Point(593, 3);
            this.WithContrastDbcComboBoxTbl.Name = "WithContrastDbcComboBoxTbl";
            this.WithContrastDbcComboBoxTbl.Size = new System.Drawing.Size(158, 21);
            this.WithContrastDbcComboBoxTbl.TabIndex = 5;
            this.WithContrastDbcComboBoxTbl.OnEdited += new System.EventHandler(this.WithContrastDbcComboBoxTbl_OnEdited);
            this.WithContrastDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.WithContrastDbcComboBoxTbl_SelectedIndexChanged);
            // 
            // ExaminationOrganLabel
            // 
            this.ExaminationOrganLabel.AutoSize = true;
            this.ExaminationOrganLabel.Location = new System.Drawing.Point(3, 33);
            this.ExaminationOrganLabel.Name = "ExaminationOrganLabel";
            this.ExaminationOrganLabel.Size = new System.Drawing.Size(113, 13);
            this.ExaminationOrganLabel.TabIndex = 34;
            this.ExaminationOrganLabel.Text = "Орган обследования";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.GetNumberButton);
            this.panel4.Controls.Add(this.LabRoentgenologistLinkBox);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.PaymentTypeComboBox);
            this.panel4.Controls.Add(this.GearNameLabel);
            this.panel4.Controls.Add(this.NursePostLinkBox);
            this.panel4.Controls.Add(this.DiagnosticsDeviceVCLibLinkBox);
            this.panel4.Controls.Add(this.NumberLabel);
            this.panel4.Controls.Add(this.DateTimeSamplingLabel);
            this.panel4.Controls.Add(this.PostLabel);
            this.panel4.Controls.Add(this.ResearchNumberDbcTextBox);
            this.panel4.Controls.Add(this.DateTimeSamplingVCLibDateBox);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(759, 90);
            this.panel4.TabIndex = 78;
            // 
            // GetNumberButton
            // 
            this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
            this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
            this.GetNumberButton.Location = new System.Drawing.Point(280, 35);
            this.GetNumberButton.Name = "GetNumberButton";
            this.GetNumberButton.Size = new System.Drawing.Size(123, 25);
            this.GetNumberButton.TabIndex = 87;
            this.GetNumberButton.Text = "Получить номер";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // LabRoentgenologistLinkBox
            // 
            this.LabRoentgenologistLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabRoentgenologistLinkBox.EnteredText = "";
            this.LabRoentgenologistLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LabRoentgenologistLinkBox.Location = new System.Drawing.Point(540, 63);
            this.LabRoentgenologistLinkBox.Name = "LabRoentgenologistLinkBox";
            this.LabRoentgenologistLinkBox.Size = new System.Drawing.Size(211, 20);
            this.LabRoentgenologistLinkBox.TabIndex = 85;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(471, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Лаборант";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(471, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 80;
            this.label16.Text = "Вид оплаты";
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(543, 9);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(208, 21);
            this.PaymentTypeComboBox.TabIndex = 79;
            this.PaymentTypeComboBox.TabStop = false;
            // 
            // GearNameLabel
            // 
            this.GearNameLabel.AutoSize = true;
            this.GearNameLabel.Location = new System.Drawing.Point(3, 12);
            this.GearNameLabel.Name = "GearNameLabel";
            this.GearNameLabel.Size = new System.Drawing.Size(133, 13);
            this.GearNameLabel.TabIndex = 26;
            this.GearNameLabel.Text = "Наименование аппарата";
            // 
            // NursePostLinkBox
            // 
            this.NursePostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NursePostLinkBox.EnteredText = "";
            this.NursePostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NursePostLinkBox.Location = new System.Drawing.Point(543, 37);
            this.NursePostLinkBox.Name = "NursePostLinkBox";
            this.NursePostLinkBox.Size = new System.Drawing.Size(208, 20);
            this.NursePostLinkBox.TabIndex = 13;
            // 
            // DiagnosticsDeviceVCLibLinkBox
            // 
            this.DiagnosticsDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosticsDeviceVCLibLinkBox.EnteredText = "";
            this.DiagnosticsDeviceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosticsDeviceVCLibLinkBox.Location = new System.Drawing.Point(145, 9);
            this.DiagnosticsDeviceVCLibLinkBox.Name = "DiagnosticsDeviceVCLibLinkBox";
            this.DiagnosticsDeviceVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.DiagnosticsDeviceVCLibLinkBox.TabIndex = 1;
            this.DiagnosticsDeviceVCLibLinkBox.OnEdited += new System.EventHandler(this.DiagnosticsDeviceVCLibLinkBox_OnEdited);
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(3, 40);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(133, 13);
            this.NumberLabel.TabIndex = 44;
            this.NumberLabel.Text = "Регистрационный номер";
            // 
            // DateTimeSamplingLabel
            // 
            this.DateTimeSamplingLabel.AutoSize = true;
            this.DateTimeSamplingLabel.Location = new System.Drawing.Point(3, 66);
            this.DateTimeSamplingLabel.Name = "DateTimeSamplingLabel";
            this.DateTimeSamplingLabel.Size = new System.Drawing.Size(108, 13);
            this.DateTimeSamplingLabel.TabIndex = 48;
            this.DateTimeSamplingLabel.Text = "Дата исследования";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(471, 40);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(63, 13);
            this.PostLabel.TabIndex = 46;
            this.PostLabel.Text = "Медсестра";
            // 
            // ResearchNumberDbcTextBox
            // 
            this.ResearchNumberDbcTextBox.Location = new System.Drawing.Point(145, 37);
            this.ResearchNumberDbcTextBox.Name = "ResearchNumberDbcTextBox";
            this.ResearchNumberDbcTextBox.Size = new System.Drawing.Size(129, 20);
            this.ResearchNumberDbcTextBox.TabIndex = 2;
            // 
            // DateTimeSamplingVCLibDateBox
            // 
            this.DateTimeSamplingVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateTimeSamplingVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTimeSamplingVCLibDateBox.Location = new System.Drawing.Point(145, 63);
            this.DateTimeSamplingVCLibDateBox.Name = "DateTimeSamplingVCLibDateBox";
            this.DateTimeSamplingVCLibDateBox.Size = new System.Drawing.Size(129, 20);
            this.DateTimeSamplingVCLibDateBox.TabIndex = 12;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(345, 6);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
            this.MkbLinkBox.TabIndex = 11;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(288, 9);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(52, 13);
            this.MkbLabel.TabIndex = 24;
            this.MkbLabel.Text = "Код МКБ";
            // 
            // TraumaTypeVCLibLinkBox
            // 
            this.TraumaTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TraumaTypeVCLibLinkBox.EnteredText = "";
            this.TraumaTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TraumaTypeVCLibLinkBox.Location = new System.Drawing.Point(74, 6);
            this.TraumaTypeVCLibLinkBox.Name = "TraumaTypeVCLibLinkBox";
            this.TraumaTypeVCLibLinkBox.Size = new System.Drawing.Size(208, 20);
            this.TraumaTypeVCLibLinkBox.TabIndex = 10;
            // 
            // TraumaTypeLabel
            // 
            this.TraumaTypeLabel.AutoSize = true;
            this.TraumaTypeLabel.Location = new System.Drawing.Point(3, 9);
            this.TraumaTypeLabel.Name = "TraumaTypeLabel";
            this.TraumaTypeLabel.Size = new System.Drawing.Size(68, 13);
            this.TraumaTypeLabel.TabIndex = 74;
            this.TraumaTypeLabel.Text = "Вид травмы";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.MkbLinkBox);
            this.panel5.Controls.Add(this.TraumaTypeLabel);
            this.panel5.Controls.Add(this.MkbLabel);
            this.panel5.Controls.Add(this.TraumaTypeVCLibLinkBox);
            this.panel5.Location = new System.Drawing.Point(3, 306);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(458, 36);
            this.panel5.TabIndex = 80;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.AnastesiaTypeLabel);
            this.panel1.Controls.Add(this.AnastesiaTypeDbcComboBoxTbl);
            this.panel1.Location = new System.Drawing.Point(467, 270);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 40);
            this.panel1.TabIndex = 82;
            // 
            // AnastesiaTypeLabel
            // 
            this.AnastesiaTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnastesiaTypeLabel.AutoSize = true;
            this.AnastesiaTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnastesiaTypeLabel.Location = new System.Drawing.Point(7, 10);
            this.AnastesiaTypeLabel.Name = "AnastesiaTypeLabel";
            this.AnastesiaTypeLabel.Size = new System.Drawing.Size(85, 13);
            this.AnastesiaTypeLabel.TabIndex = 84;
            this.AnastesiaTypeLabel.Text = "Тип анестезии:";
            // 
            // AnastesiaTypeDbcComboBoxTbl
            // 
            this.AnastesiaTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnastesiaTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AnastesiaTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnastesiaTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.AnastesiaTypeDbcComboBoxTbl.Location = new System.Drawing.Point(129, 8);
            this.AnastesiaTypeDbcComboBoxTbl.Name = "AnastesiaTypeDbcComboBoxTbl";
            this.AnastesiaTypeDbcComboBoxTbl.Size = new System.Drawing.Size(158, 21);
            this.AnastesiaTypeDbcComboBoxTbl.Sorted = true;
            this.AnastesiaTypeDbcComboBoxTbl.TabIndex = 83;
            this.AnastesiaTypeDbcComboBoxTbl.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.ImageNumberLabel);
            this.panel6.Controls.Add(this.ImageNumberDbcNumBox);
            this.panel6.Controls.Add(this.FilmSizeDbcTextBox);
            this.panel6.Controls.Add(this.FilmSizeLabel);
            this.panel6.Location = new System.Drawing.Point(3, 346);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(458, 32);
            this.panel6.TabIndex = 83;
            // 
            // ImageNumberLabel
            // 
            this.ImageNumberLabel.AutoSize = true;
            this.ImageNumberLabel.Location = new System.Drawing.Point(259, 8);
            this.ImageNumberLabel.Name = "ImageNumberLabel";
            this.ImageNumberLabel.Size = new System.Drawing.Size(116, 13);
            this.ImageNumberLabel.TabIndex = 85;
            this.ImageNumberLabel.Text = "Количество снимков:";
            // 
            // ImageNumberDbcNumBox
            // 
            this.ImageNumberDbcNumBox.Location = new System.Drawing.Point(377, 5);
            this.ImageNumberDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ImageNumberDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ImageNumberDbcNumBox.Name = "ImageNumberDbcNumBox";
            this.ImageNumberDbcNumBox.Size = new System.Drawing.Size(76, 20);
            this.ImageNumberDbcNumBox.TabIndex = 82;
            this.ImageNumberDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // FilmSizeDbcTextBox
            // 
            this.FilmSizeDbcTextBox.Location = new System.Drawing.Point(97, 5);
            this.FilmSizeDbcTextBox.Name = "FilmSizeDbcTextBox";
            this.FilmSizeDbcTextBox.Size = new System.Drawing.Size(156, 20);
            this.FilmSizeDbcTextBox.TabIndex = 83;
            // 
            // FilmSizeLabel
            // 
            this.FilmSizeLabel.AutoSize = true;
            this.FilmSizeLabel.Location = new System.Drawing.Point(3, 8);
            this.FilmSizeLabel.Name = "FilmSizeLabel";
            this.FilmSizeLabel.Size = new System.Drawing.Size(88, 13);
            this.FilmSizeLabel.TabIndex = 84;
            this.FilmSizeLabel.Text = "Размер плёнки:";
            // 
            // ServiceRequestButton
            // 
            this.ServiceRequestButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.ServiceRequestButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ServiceRequestButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ServiceRequestButton.Border = true;
            this.ServiceRequestButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ServiceRequestButton.BorderSize = 1F;
            this.ServiceRequestButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ServiceRequestButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ServiceRequestButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ServiceRequestButton.FocusedBorder = false;
            this.ServiceRequestButton.Font = new System.Drawing.Font("Century Gothic", 8F);
            this.ServiceRequestButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.ServiceRequestButton.Location = new System.Drawing.Point(4, 4);
            this.ServiceRequestButton.Margin = new System.Windows.Forms.Padding(4);
            this.ServiceRequestButton.Name = "ServiceRequestButton";
            this.ServiceRequestButton.Radius = 4;
            this.ServiceRequestButton.Size = new System.Drawing.Size(131, 32);
            this.ServiceRequestButton.TabIndex = 86;
            this.ServiceRequestButton.Text = "  Передать заказ\r\nна оборудование";
            this.ServiceRequestButton.UseVisualStyleBackColor = false;
            this.ServiceRequestButton.Click += new System.EventHandler(this.ServiceRequestButton_Click);
            // 
            // OpenImagesButton
            // 
            this.OpenImagesButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OpenImagesButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenImagesButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.OpenImagesButton.Border = true;
            this.OpenImagesButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenImagesButton.BorderSize = 1F;
            this.OpenImagesButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.OpenImagesButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.OpenImagesButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.OpenImagesButton.FocusedBorder = false;
            this.OpenImagesButton.Font = new System.Drawing.Font("Century Gothic", 8.25F);
            this.OpenImagesButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.OpenImagesButton.Location = new System.Drawing.Point(141, 4);
            this.OpenImagesButton.Margin = new System.Windows.Forms.Padding(4);
            this.OpenImagesButton.Name = "OpenImagesButton";
            this.OpenImagesButton.Radius = 4;
            this.OpenImagesButton.Size = new System.Drawing.Size(148, 32);
            this.OpenImagesButton.TabIndex = 85;
            this.OpenImagesButton.Text = "Открыть изображения";
            this.OpenImagesButton.UseVisualStyleBackColor = false;
            this.OpenImagesButton.Click += new System.EventHandler(this.OpenImagesButton_Click);
            // 
            // ServiceRequestStatusDbcLabel
            // 
            this.ServiceRequestStatusDbcLabel.AutoSize = true;
            this.ServiceRequestStatusDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ServiceRequestStatusDbcLabel.Location = new System.Drawing.Point(54, 40);
            this.ServiceRequestStatusDbcLabel.Name = "ServiceRequestStatusDbcLabel";
            this.ServiceRequestStatusDbcLabel.Size = new System.Drawing.Size(74, 15);
            this.ServiceRequestStatusDbcLabel.TabIndex = 88;
            this.ServiceRequestStatusDbcLabel.Text = "dbcLabel1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(4, 42);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 87;
            this.StatusLabel.Text = "Статус:";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.ServiceRequestButton);
            this.panel2.Controls.Add(this.ServiceRequestStatusDbcLabel);
            this.panel2.Controls.Add(this.StatusLabel);
            this.panel2.Controls.Add(this.OpenImagesButton);
            this.panel2.Location = new System.Drawing.Point(467, 316);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(295, 62);
            this.panel2.TabIndex = 89;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.DLPLabel);
            this.panel7.Controls.Add(this.UpdateRadButton);
            this.panel7.Controls.Add(this.RadiationDoseAKUZNumBox);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.DLPAKUZNumBox);
            this.panel7.Controls.Add(this.RadiationDoseLabel);
            this.panel7.Location = new System.Drawing.Point(3, 270);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(458, 32);
            this.panel7.TabIndex = 90;
            // 
            // DLPLabel
            // 
            this.DLPLabel.AutoSize = true;
            this.DLPLabel.Location = new System.Drawing.Point(3, 8);
            this.DLPLabel.Name = "DLPLabel";
            this.DLPLabel.Size = new System.Drawing.Size(31, 13);
            this.DLPLabel.TabIndex = 2;
            this.DLPLabel.Text = "DLP:";
            // 
            // UpdateRadButton
            // 
            this.UpdateRadButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.UpdateRadButton.Location = new System.Drawing.Point(391, 4);
            this.UpdateRadButton.Name = "UpdateRadButton";
            this.UpdateRadButton.Size = new System.Drawing.Size(23, 21);
            this.UpdateRadButton.TabIndex = 50;
            this.UpdateRadButton.TabStop = false;
            this.UpdateRadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.UpdateRadButton.UseVisualStyleBackColor = true;
            this.UpdateRadButton.Click += new System.EventHandler(this.UpdateRadButton_Click);
            // 
            // RadiationDoseAKUZNumBox
            // 
            this.RadiationDoseAKUZNumBox.Editing = false;
            this.RadiationDoseAKUZNumBox.Location = new System.Drawing.Point(316, 4);
            this.RadiationDoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RadiationDoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RadiationDoseAKUZNumBox.Name = "RadiationDoseAKUZNumBox";
            this.RadiationDoseAKUZNumBox.Size = new System.Drawing.Size(77, 20);
            this.RadiationDoseAKUZNumBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(418, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "м3в";
            // 
            // DLPAKUZNumBox
            // 
            this.DLPAKUZNumBox.Editing = false;
            this.DLPAKUZNumBox.Location = new System.Drawing.Point(145, 4);
            this.DLPAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DLPAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DLPAKUZNumBox.Name = "DLPAKUZNumBox";
            this.DLPAKUZNumBox.Size = new System.Drawing.Size(68, 20);
            this.DLPAKUZNumBox.TabIndex = 6;
            // 
            // RadiationDoseLabel
            // 
            this.RadiationDoseLabel.AutoSize = true;
            this.RadiationDoseLabel.Location = new System.Drawing.Point(213, 7);
            this.RadiationDoseLabel.Name = "RadiationDoseLabel";
            this.RadiationDoseLabel.Size = new System.Drawing.Size(101, 13);
            this.RadiationDoseLabel.TabIndex = 0;
            this.RadiationDoseLabel.Text = "Лучевая нагрузка:";
            // 
            // MrtResearchSampleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(770, 384);
            this.MinimumSize = new System.Drawing.Size(770, 384);
            this.Name = "MrtResearchSampleForm";
            this.Size = new System.Drawing.Size(770, 384);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
