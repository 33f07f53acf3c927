namespace AKUZ.Client
{
    public class CdaSectionConsultationAddinfoNeuroForm : AKUZDataForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
            this.GlazgoScaleLabel = new System.Windows.Forms.Label();
            this.GlazgoScaleVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ConsciousnessTabPage = new System.Windows.Forms.TabPage();
            this.ConsciousnessDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.GeneralCerebralSymptomsTabPage = new System.Windows.Forms.TabPage();
            this.GeneralCerebralSymptomsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HigherCorticalActivityTabPage = new System.Windows.Forms.TabPage();
            this.HigherCorticalActivityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MeningealSyndromeTabPage = new System.Windows.Forms.TabPage();
            this.MeningealSyndromeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SpeechTabPage = new System.Windows.Forms.TabPage();
            this.SpeechDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CranialNervesTabPage = new System.Windows.Forms.TabPage();
            this.CranialNervesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SensitivityTabPage = new System.Windows.Forms.TabPage();
            this.SensitivityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SpinalLesionTabPage = new System.Windows.Forms.TabPage();
            this.SpinalLesionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolyneuriticLesionTabPage = new System.Windows.Forms.TabPage();
            this.PolyneuriticLesionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PropulsionSystemTabPage = new System.Windows.Forms.TabPage();
            this.PropulsionSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CoordinationSystemTabPage = new System.Windows.Forms.TabPage();
            this.CoordinationSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExtrapyramidalSystemTabPage = new System.Windows.Forms.TabPage();
            this.ExtrapyramidalSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AutonomicNervousSystemTabPage = new System.Windows.Forms.TabPage();
            this.AutonomicNervousSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PelvicFunctionsTabPage = new System.Windows.Forms.TabPage();
            this.PelvicFunctionsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VertebralSyndromeTabPage = new System.Windows.Forms.TabPage();
            this.VertebralSyndromeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstClinicalSymptomsLabel = new System.Windows.Forms.Label();
            this.FirstClinicalSymptomsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StrokeSeverityAssessmentLabel = new System.Windows.Forms.Label();
            this.StrokeSeverityAssessmentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RehabilitationToSHRMLabel = new System.Windows.Forms.Label();
            this.RehabilitationToSHRMVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RenkinScaleLabel = new System.Windows.Forms.Label();
            this.RenkinScaleVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IntracerebralHematomaLocationLabel = new System.Windows.Forms.Label();
            this.IntracerebralHematomaLocationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HuntHessScaleLabel = new System.Windows.Forms.Label();
            this.HuntHessScaleVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ConsciousnessTabPage.SuspendLayout();
            this.GeneralCerebralSymptomsTabPage.SuspendLayout();
            this.HigherCorticalActivityTabPage.SuspendLayout();
            this.MeningealSyndromeTabPage.SuspendLayout();
            this.SpeechTabPage.SuspendLayout();
            this.CranialNervesTabPage.SuspendLayout();
            this.SensitivityTabPage.SuspendLayout();
            this.SpinalLesionTabPage.SuspendLayout();
            this.PolyneuriticLesionTabPage.SuspendLayout();
            this.PropulsionSystemTabPage.SuspendLayout();
            this.CoordinationSystemTabPage.SuspendLayout();
            this.ExtrapyramidalSystemTabPage.SuspendLayout();
            this.AutonomicNervousSystemTabPage.SuspendLayout();
            this.PelvicFunctionsTabPage.SuspendLayout();
            this.VertebralSyndromeTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // GlazgoScaleLabel
            // 
            this.GlazgoScaleLabel.AutoSize = true;
            this.GlazgoScaleLabel.Location = new System.Drawing.Point(12, 10);
            this.GlazgoScaleLabel.Name = "GlazgoScaleLabel";
            this.GlazgoScaleLabel.Size = new System.Drawing.Size(262, 13);
            this.GlazgoScaleLabel.TabIndex = 4;
            this.GlazgoScaleLabel.Text = "Оценка уровня сознания по ШКГ (интерпретация):";
            // 
            // GlazgoScaleVCLibLinkBox
            // 
            this.GlazgoScaleVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GlazgoScaleVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GlazgoScaleVCLibLinkBox.EnteredText = "";
            this.GlazgoScaleVCLibLinkBox.Location = new System.Drawing.Point(280, 8);
            this.GlazgoScaleVCLibLinkBox.Name = "GlazgoScaleVCLibLinkBox";
            this.GlazgoScaleVCLibLinkBox.Size = new System.Drawing.Size(402, 20);
            this.GlazgoScaleVCLibLinkBox.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.ConsciousnessTabPage);
            this.tabControl1.Controls.Add(this.GeneralCerebralSymptomsTabPage);
            this.tabControl1.Controls.Add(this.HigherCorticalActivityTabPage);
            this.tabControl1.Controls.Add(this.MeningealSyndromeTabPage);
            this.tabControl1.Controls.Add(this.SpeechTabPage);
            this.tabControl1.Controls.Add(this.CranialNervesTabPage);
            this.tabControl1.Controls.Add(this.SensitivityTabPage);
            this.tabControl1.Controls.Add(this.SpinalLesionTabPage);
            this.tabControl1.Controls.Add(this.PolyneuriticLesionTabPage);
            this.tabControl1.Controls.Add(this.PropulsionSystemTabPage);
            this.tabControl1.Controls.Add(this.CoordinationSystemTabPage);
            this.tabControl1.Controls.Add(this.ExtrapyramidalSystemTabPage);
            this.tabControl1.Controls.Add(this.AutonomicNervousSystemTabPage);
            this.tabControl1.Controls.Add(this.PelvicFunctionsTabPage);
            this.tabControl1.Controls.Add(this.VertebralSyndromeTabPage);
            this.tabControl1.Location = new System.Drawing.Point(15, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(667, 303);
            this.tabControl1.TabIndex = 48;
            // 
            // ConsciousnessTabPage
            // 
            this.ConsciousnessTabPage.Controls.Add(this.ConsciousnessDbcTextBox);
            this.ConsciousnessTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConsciousnessTabPage.Name = "ConsciousnessTabPage";
            this.ConsciousnessTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConsciousnessTabPage.Size = new System.Drawing.Size(659, 277);
            this.ConsciousnessTabPage.TabIndex = 0;
            this.ConsciousnessTabPage.Text = "Сознание";
            this.ConsciousnessTabPage.UseVisualStyleBackColor = true;
            // 
            // ConsciousnessDbcTextBox
            // 
            this.ConsciousnessDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsciousnessDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.ConsciousnessDbcTextBox.Multiline = true;
            this.ConsciousnessDbcTextBox.Name = "ConsciousnessDbcTextBox";
            this.ConsciousnessDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ConsciousnessDbcTextBox.Size = new System.Drawing.Size(653, 271);
            this.ConsciousnessDbcTextBox.TabIndex = 7;
            // 
            // GeneralCerebralSymptomsTabPage
            // 
            this.GeneralCerebralSymptomsTabPage.Controls.Add(this.GeneralCerebralSymptomsDbcTextBox);
            this.GeneralCerebralSymptomsTabPage.Location = new System.Drawing.Point(4, 22);
            this.GeneralCerebralSymptomsTabPage.Name = "GeneralCerebralSymptomsTabPage";
            this.GeneralCerebralSymptomsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralCerebralSymptomsTabPage.Size = new System.Drawing.Size(659, 277);
            this.GeneralCerebralSymptomsTabPage.TabIndex = 1;
            this.GeneralCerebralSymptomsTabPage.Text = "Общемозговые симптомы";
            this.GeneralCerebralSymptomsTabPage.UseVisualStyleBackColor = true;
            // 
            // GeneralCerebralSymptomsDbcTextBox
            // 
            this.GeneralCerebralSymptomsDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GeneralCerebralSymptomsDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.GeneralCerebralSymptomsDbcTextBox.Multiline = true;
            this.GeneralCerebralSymptomsDbcTextBox.Name = "GeneralCerebralSymptomsDbcTextBox";
            this.GeneralCerebralSymptomsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GeneralCerebralSymptomsDbcTextBox.Size = new System.Drawing.Size(653, 271);
            this.GeneralCerebralSymptomsDbcTextBox.TabIndex = 9;
            // 
            // HigherCorticalActivityTabPage
            // 
            this.HigherCorticalActivityTabPage.Controls.Add(this.HigherCorticalActivityDbcTextBox);
            this.HigherCorticalActivityTabPage.Location = new System.Drawing.Point(4, 22);
            this.HigherCorticalActivityTabPage.Name = "HigherCorticalActivityTabPage";
            this.HigherCorticalActivityTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HigherCorticalActivityTabPage.Size = new System.Drawing.Size(659, 277);
            this.HigherCorticalActivityTabPage.TabIndex = 2;
            this.HigherCorticalActivityTabPage.Text = "Высшая корковая деятельность и психоэмоциональная сфера";
            this.HigherCorticalActivityTabPage.UseVisualStyleBackColor = true;
            // 
            // HigherCorticalActivityDbcTextBox
            // 
            this.HigherCorticalActivityDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HigherCorticalActivityDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.HigherCorticalActivityDbcTextBox.Multiline = true;
            this.HigherCorticalActivityDbcTextBox.Name = "HigherCorticalActivityDbcTextBox";
            this.HigherCorticalActivityDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HigherCorticalActivityDbcTextBox.Size = new System.Drawing.Size(653, 271);
            this.HigherCorticalActivityDbcTextBox.TabIndex = 11;
            // 
            // MeningealSyndromeTabPage
            // 
            this.MeningealSyndromeTabPage.Controls.Add(this.MeningealSyndromeDbcTextBox);
            this.MeningealSyndromeTabPage.Location = new System.Drawing.Point(4, 22);
            this.MeningealSyndromeTabPage.Name = "MeningealSyndromeTabPage";
            this.MeningealSyndromeTabPage.Size = new System.Drawing.Size(659, 277);
            this.MeningealSyndromeTabPage.TabIndex = 3;
            this.MeningealSyndromeTabPage.Text = "Менингеальный синдром";
            this.MeningealSyndromeTabPage.UseVisualStyleBackColor = true;
            // 
            // MeningealSyndromeDbcTextBox
            // 
            this.MeningealSyndromeDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MeningealSyndromeDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.MeningealSyndromeDbcTextBox.Multiline = true;
            this.MeningealSyndromeDbcTextBox.Name = "MeningealSyndromeDbcTextBox";
            this.MeningealSyndromeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MeningealSyndromeDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.MeningealSyndromeDbcTextBox.TabIndex = 13;
            // 
            // SpeechTabPage
            // 
            this.SpeechTabPage.Controls.Add(this.SpeechDbcTextBox);
            this.SpeechTabPage.Location = new System.Drawing.Point(4, 22);
            this.SpeechTabPage.Name = "SpeechTabPage";
            this.SpeechTabPage.Size = new System.Drawing.Size(659, 277);
            this.SpeechTabPage.TabIndex = 4;
            this.SpeechTabPage.Text = "Речь";
            this.SpeechTabPage.UseVisualStyleBackColor = true;
            // 
            // SpeechDbcTextBox
            // 
            this.SpeechDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpeechDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.SpeechDbcTextBox.Multiline = true;
            this.SpeechDbcTextBox.Name = "SpeechDbcTextBox";
            this.SpeechDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SpeechDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.SpeechDbcTextBox.TabIndex = 15;
            // 
            // CranialNervesTabPage
            // 
            this.CranialNervesTabPage.Controls.Add(this.CranialNervesDbcTextBox);
            this.CranialNervesTabPage.Location = new System.Drawing.Point(4, 22);
            this.CranialNervesTabPage.Name = "CranialNervesTabPage";
            this.CranialNervesTabPage.Size = new System.Drawing.Size(659, 277);
            this.CranialNervesTabPage.TabIndex = 5;
            this.CranialNervesTabPage.Text = "Черепные нервы";
            this.CranialNervesTabPage.UseVisualStyleBackColor = true;
            // 
            // CranialNervesDbcTextBox
            // 
            this.CranialNervesDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CranialNervesDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.CranialNervesDbcTextBox.Multiline = true;
            this.CranialNervesDbcTextBox.Name = "CranialNervesDbcTextBox";
            this.CranialNervesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CranialNervesDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.CranialNervesDbcTextBox.TabIndex = 17;
            // 
            // SensitivityTabPage
            // 
            this.SensitivityTabPage.Controls.Add(this.SensitivityDbcTextBox);
            this.SensitivityTabPage.Location = new System.Drawing.Point(4, 22);
            this.SensitivityTabPage.Name = "SensitivityTabPage";
            this.SensitivityTabPage.Size = new System.Drawing.Size(659, 277);
            this.SensitivityTabPage.TabIndex = 6;
            this.SensitivityTabPage.Text = "Чувствительность";
            this.SensitivityTabPage.UseVisualStyleBackColor = true;
            // 
            // SensitivityDbcTextBox
            // 
            this.SensitivityDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SensitivityDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.SensitivityDbcTextBox.Multiline = true;
            this.SensitivityDbcTextBox.Name = "SensitivityDbcTextBox";
            this.SensitivityDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SensitivityDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.SensitivityDbcTextBox.TabIndex = 19;
            // 
            // SpinalLesionTabPage
            // 
            this.SpinalLesionTabPage.Controls.Add(this.SpinalLesionDbcTextBox);
            this.SpinalLesionTabPage.Location = new System.Drawing.Point(4, 22);
            this.SpinalLesionTabPage.Name = "SpinalLesionTabPage";
            this.SpinalLesionTabPage.Size = new System.Drawing.Size(659, 277);
            this.SpinalLesionTabPage.TabIndex = 7;
            this.SpinalLesionTabPage.Text = "Спинальное поражение";
            this.SpinalLesionTabPage.UseVisualStyleBackColor = true;
            // 
            // SpinalLesionDbcTextBox
            // 
            this.SpinalLesionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpinalLesionDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.SpinalLesionDbcTextBox.Multiline = true;
            this.SpinalLesionDbcTextBox.Name = "SpinalLesionDbcTextBox";
            this.SpinalLesionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SpinalLesionDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.SpinalLesionDbcTextBox.TabIndex = 21;
            // 
            // PolyneuriticLesionTabPage
            // 
            this.PolyneuriticLesionTabPage.Controls.Add(this.PolyneuriticLesionDbcTextBox);
            this.PolyneuriticLesionTabPage.Location = new System.Drawing.Point(4, 22);
            this.PolyneuriticLesionTabPage.Name = "PolyneuriticLesionTabPage";
            this.PolyneuriticLesionTabPage.Size = new System.Drawing.Size(659, 277);
            this.PolyneuriticLesionTabPage.TabIndex = 8;
            this.PolyneuriticLesionTabPage.Text = "Полиневритическое поражение";
            this.PolyneuriticLesionTabPage.UseVisualStyleBackColor = true;
            // 
            // PolyneuriticLesionDbcTextBox
            // 
            this.PolyneuriticLesionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PolyneuriticLesionDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.PolyneuriticLesionDbcTextBox.Multiline = true;
            this.PolyneuriticLesionDbcTextBox.Name = "PolyneuriticLesionDbcTextBox";
            this.PolyneuriticLesionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PolyneuriticLesionDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.PolyneuriticLesionDbcTextBox.TabIndex = 23;
            // 
            // PropulsionSystemTabPage
            // 
            this.PropulsionSystemTabPage.Controls.Add(this.PropulsionSystemDbcTextBox);
            this.PropulsionSystemTabPage.Location = new System.Drawing.Point(4, 22);
            this.PropulsionSystemTabPage.Name = "PropulsionSystemTabPage";
            this.PropulsionSystemTabPage.Size = new System.Drawing.Size(659, 277);
            this.PropulsionSystemTabPage.TabIndex = 9;
            this.PropulsionSystemTabPage.Text = "Двигательная система";
            this.PropulsionSystemTabPage.UseVisualStyleBackColor = true;
            // 
            // PropulsionSystemDbcTextBox
            // 
            this.PropulsionSystemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropulsionSystemDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.PropulsionSystemDbcTextBox.Multiline = true;
            this.PropulsionSystemDbcTextBox.Name = "PropulsionSystemDbcTextBox";
            this.PropulsionSystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PropulsionSystemDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.PropulsionSystemDbcTextBox.TabIndex = 25;
            // 
            // CoordinationSystemTabPage
            // 
            this.CoordinationSystemTabPage.Controls.Add(this.CoordinationSystemDbcTextBox);
            this.CoordinationSystemTabPage.Location = new System.Drawing.Point(4, 22);
            this.CoordinationSystemTabPage.Name = "CoordinationSystemTabPage";
            this.CoordinationSystemTabPage.Size = new System.Drawing.Size(659, 277);
            this.CoordinationSystemTabPage.TabIndex = 10;
            this.CoordinationSystemTabPage.Text = "Координационная система";
            this.CoordinationSystemTabPage.UseVisualStyleBackColor = true;
            // 
            // CoordinationSystemDbcTextBox
            // 
            this.CoordinationSystemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CoordinationSystemDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.CoordinationSystemDbcTextBox.Multiline = true;
            this.CoordinationSystemDbcTextBox.Name = "CoordinationSystemDbcTextBox";
            this.CoordinationSystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CoordinationSystemDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.CoordinationSystemDbcTextBox.TabIndex = 27;
            // 
            // ExtrapyramidalSystemTabPage
            // 
            this.ExtrapyramidalSystemTabPage.Controls.Add(this.ExtrapyramidalSystemDbcTextBox);
            this.ExtrapyramidalSystemTabPage.Location = new System.Drawing.Point(4, 22);
            this.ExtrapyramidalSystemTabPage.Name = "ExtrapyramidalSystemTabPage";
            this.ExtrapyramidalSystemTabPage.Size = new System.Drawing.Size(659, 277);
            this.ExtrapyramidalSystemTabPage.TabIndex = 11;
            this.ExtrapyramidalSystemTabPage.Text = "Экстрапирамидная система";
            this.ExtrapyramidalSystemTabPage.UseVisualStyleBackColor = true;
            // 
            // ExtrapyramidalSystemDbcTextBox
            // 
            this.ExtrapyramidalSystemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtrapyramidalSystemDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.ExtrapyramidalSystemDbcTextBox.Multiline = true;
            this.ExtrapyramidalSystemDbcTextBox.Name = "ExtrapyramidalSystemDbcTextBox";
            this.ExtrapyramidalSystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ExtrapyramidalSystemDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.ExtrapyramidalSystemDbcTextBox.TabIndex = 29;
            // 
            // AutonomicNervousSystemTabPage
            // 
            this.AutonomicNervousSystemTabPage.Controls.Add(this.AutonomicNervousSystemDbcTextBox);
            this.AutonomicNervousSystemTabPage.Location = new System.Drawing.Point(4, 22);
            this.AutonomicNervousSystemTabPage.Name = "AutonomicNervousSystemTabPage";
            this.AutonomicNervousSystemTabPage.Size = new System.Drawing.Size(659, 277);
            this.AutonomicNervousSystemTabPage.TabIndex = 12;
            this.AutonomicNervousSystemTabPage.Text = "Вегетативная нервная система";
            this.AutonomicNervousSystemTabPage.UseVisualStyleBackColor = true;
            // 
            // AutonomicNervousSystemDbcTextBox
            // 
            this.AutonomicNervousSystemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutonomicNervousSystemDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.AutonomicNervousSystemDbcTextBox.Multiline = true;
            this.AutonomicNervousSystemDbcTextBox.Name = "AutonomicNervousSystemDbcTextBox";
            this.AutonomicNervousSystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AutonomicNervousSystemDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.AutonomicNervousSystemDbcTextBox.TabIndex = 31;
            // 
            // PelvicFunctionsTabPage
            // 
            this.PelvicFunctionsTabPage.Controls.Add(this.PelvicFunctionsDbcTextBox);
            this.PelvicFunctionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.PelvicFunctionsTabPage.Name = "PelvicFunctionsTabPage";
            this.PelvicFunctionsTabPage.Size = new System.Drawing.Size(659, 277);
            this.PelvicFunctionsTabPage.TabIndex = 13;
            this.PelvicFunctionsTabPage.Text = "Тазовые функции";
            this.PelvicFunctionsTabPage.UseVisualStyleBackColor = true;
            // 
            // PelvicFunctionsDbcTextBox
            // 
            this.PelvicFunctionsDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PelvicFunctionsDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.PelvicFunctionsDbcTextBox.Multiline = true;
            this.PelvicFunctionsDbcTextBox.Name = "PelvicFunctionsDbcTextBox";
            this.PelvicFunctionsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PelvicFunctionsDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.PelvicFunctionsDbcTextBox.TabIndex = 33;
            // 
            // VertebralSyndromeTabPage
            // 
            this.VertebralSyndromeTabPage.Controls.Add(this.VertebralSyndromeDbcTextBox);
            this.VertebralSyndromeTabPage.Location = new System.Drawing.Point(4, 22);
            this.VertebralSyndromeTabPage.Name = "VertebralSyndromeTabPage";
            this.VertebralSyndromeTabPage.Size = new System.Drawing.Size(659, 277);
            this.VertebralSyndromeTabPage.TabIndex = 14;
            this.VertebralSyndromeTabPage.Text = "Вертебральный синдром";
            this.VertebralSyndromeTabPage.UseVisualStyleBackColor = true;
            // 
            // VertebralSyndromeDbcTextBox
            // 
            this.VertebralSyndromeDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VertebralSyndromeDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.VertebralSyndromeDbcTextBox.Multiline = true;
            this.VertebralSyndromeDbcTextBox.Name = "VertebralSyndromeDbcTextBox";
            this.VertebralSyndromeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.VertebralSyndromeDbcTextBox.Size = new System.Drawing.Size(659, 277);
            this.VertebralSyndromeDbcTextBox.TabIndex = 35;
            // 
            // FirstClinicalSymptomsLabel
            // 
            this.FirstClinicalSymptomsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FirstClinicalSymptomsLabel.AutoSize = true;
            this.FirstClinicalSymptomsLabel.Location = new System.Drawing.Point(12, 343);
            this.FirstClinicalSymptomsLabel.Name = "FirstClinicalSymptomsLabel";
            this.FirstClinicalSymptomsLabel.Size = new System.Drawing.Size(349, 13);
            this.FirstClinicalSymptomsLabel.TabIndex = 36;
            this.FirstClinicalSymptomsLabel.Text = "Срок возникновения первых клинических симптомов ОНМК (ПКС):";
            // 
            // FirstClinicalSymptomsVCLibLinkBox
            // 
            this.FirstClinicalSymptomsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstClinicalSymptomsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirstClinicalSymptomsVCLibLinkBox.EnteredText = "";
            this.FirstClinicalSymptomsVCLibLinkBox.Location = new System.Drawing.Point(367, 340);
            this.FirstClinicalSymptomsVCLibLinkBox.Name = "FirstClinicalSymptomsVCLibLinkBox";
            this.FirstClinicalSymptomsVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.FirstClinicalSymptomsVCLibLinkBox.TabIndex = 37;
            // 
            // StrokeSeverityAssessmentLabel
            // 
            this.StrokeSeverityAssessmentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StrokeSeverityAssessmentLabel.AutoSize = true;
            this.StrokeSeverityAssessmentLabel.Location = new System.Drawing.Point(12, 369);
            this.StrokeSeverityAssessmentLabel.Name = "StrokeSeverityAssessmentLabel";
            this.StrokeSeverityAssessmentLabel.Size = new System.Drawing.Size(263, 13);
            this.StrokeSeverityAssessmentLabel.TabIndex = 38;
            this.StrokeSeverityAssessmentLabel.Text = "Оценка тяжести инсульта NIHSS (интерпретация):";
            // 
            // StrokeSeverityAssessmentVCLibLinkBox
            // 
            this.StrokeSeverityAssessmentVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StrokeSeverityAssessmentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StrokeSeverityAssessmentVCLibLinkBox.EnteredText = "";
            this.StrokeSeverityAssessmentVCLibLinkBox.Location = new System.Drawing.Point(367, 366);
            this.StrokeSeverityAssessmentVCLibLinkBox.Name = "StrokeSeverityAssessmentVCLibLinkBox";
            this.StrokeSeverityAssessmentVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.StrokeSeverityAssessmentVCLibLinkBox.TabIndex = 39;
            // 
            // RehabilitationToSHRMLabel
            // 
            this.RehabilitationToSHRMLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RehabilitationToSHRMLabel.AutoSize = true;
            this.RehabilitationToSHRMLabel.Location = new System.Drawing.Point(12, 396);
            this.RehabilitationToSHRMLabel.Name = "RehabilitationToSHRMLabel";
            this.RehabilitationToSHRMLabel.Size = new System.Drawing.Size(312, 13);
            this.RehabilitationToSHRMLabel.TabIndex = 40;
            this.RehabilitationToSHRMLabel.Text = "Определение этапа реабилитации по ШРМ (интерпретация):";
            // 
            // RehabilitationToSHRMVCLibLinkBox
            // 
            this.RehabilitationToSHRMVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RehabilitationToSHRMVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RehabilitationToSHRMVCLibLinkBox.EnteredText = "";
            this.RehabilitationToSHRMVCLibLinkBox.Location = new System.Drawing.Point(367, 392);
            this.RehabilitationToSHRMVCLibLinkBox.Name = "RehabilitationToSHRMVCLibLinkBox";
            this.RehabilitationToSHRMVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.RehabilitationToSHRMVCLibLinkBox.TabIndex = 41;
            // 
            // RenkinScaleLabel
            // 
            this.RenkinScaleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RenkinScaleLabel.AutoSize = true;
            this.RenkinScaleLabel.Location = new System.Drawing.Point(12, 421);
            this.RenkinScaleLabel.Name = "RenkinScaleLabel";
            this.RenkinScaleLabel.Size = new System.Drawing.Size(302, 13);
            this.RenkinScaleLabel.TabIndex = 42;
            this.RenkinScaleLabel.Text = "Опред. уровня инвалид. пациента по модиф. шк. Рэнкина:";
            // 
            // RenkinScaleVCLibLinkBox
            // 
            this.RenkinScaleVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RenkinScaleVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RenkinScaleVCLibLinkBox.EnteredText = "";
            this.RenkinScaleVCLibLinkBox.Location = new System.Drawing.Point(367, 418);
            this.RenkinScaleVCLibLinkBox.Name = "RenkinScaleVCLibLinkBox";
            this.RenkinScaleVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.RenkinScaleVCLibLinkBox.TabIndex = 43;
            // 
            // IntracerebralHematomaLocationLabel
            // 
            this.IntracerebralHematomaLocationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IntracerebralHematomaLocationLabel.AutoSize = true;
            this.IntracerebralHematomaLocationLabel.Location = new System.Drawing.Point(12, 447);
            this.IntracerebralHematomaLocationLabel.Name = "IntracerebralHematomaLocationLabel";
            this.IntracerebralHematomaLocationLabel.Size = new System.Drawing.Size(337, 13);
            this.IntracerebralHematomaLocationLabel.TabIndex = 44;
            this.IntracerebralHematomaLocationLabel.Text = "Описание распол. внутримозговой гемат. с опред. ее размеров:";
            // 
            // IntracerebralHematomaLocationVCLibLinkBox
            // 
            this.IntracerebralHematomaLocationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IntracerebralHematomaLocationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntracerebralHematomaLocationVCLibLinkBox.EnteredText = "";
            this.IntracerebralHematomaLocationVCLibLinkBox.Location = new System.Drawing.Point(367, 444);
            this.IntracerebralHematomaLocationVCLibLinkBox.Name = "IntracerebralHematomaLocationVCLibLinkBox";
            this.IntracerebralHematomaLocationVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.IntracerebralHematomaLocationVCLibLinkBox.TabIndex = 45;
            // 
            // HuntHessScaleLabel
            // 
            this.HuntHessScaleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HuntHessScaleLabel.AutoSize = true;
            this.HuntHessScaleLabel.Location = new System.Drawing.Point(12, 473);
            this.HuntHessScaleLabel.Name = "HuntHessScaleLabel";
            this.HuntHessScaleLabel.Size = new System.Drawing.Size(351, 13);
            this.HuntHessScaleLabel.TabIndex = 46;
            this.HuntHessScaleLabel.Text = "Оценка тяжести субарахноидального кровоизл. по шк. Ханта-Хесс:";
            // 
            // HuntHessScaleVCLibLinkBox
            // 
            this.HuntHessScaleVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HuntHessScaleVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HuntHessScaleVCLibLinkBox.EnteredText = "";
            this.HuntHessScaleVCLibLinkBox.Location = new System.Drawing.Point(367, 470);
            this.HuntHessScaleVCLibLinkBox.Name = "HuntHessScaleVCLibLinkBox";
            this.HuntHessScaleVCLibLinkBox.Size = new System.Drawing.Size(315, 20);
            this.HuntHessScaleVCLibLinkBox.TabIndex = 47;
            // 
            // CdaSectionConsultationAddinfoNeuroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FirstClinicalSymptomsVCLibLinkBox);
            this.Controls.Add(this.StrokeSeverityAssessmentVCLibLinkBox);
            this.Controls.Add(this.RehabilitationToSHRMVCLibLinkBox);
            this.Controls.Add(this.RenkinScaleVCLibLinkBox);
            this.Controls.Add(this.IntracerebralHematomaLocationVCLibLinkBox);
            this.Controls.Add(this.HuntHessScaleVCLibLinkBox);
            this.Controls.Add(this.GlazgoScaleVCLibLinkBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.GlazgoScaleLabel);
            this.Controls.Add(this.FirstClinicalSymptomsLabel);
            this.Controls.Add(this.StrokeSeverityAssessmentLabel);
            this.Controls.Add(this.RehabilitationToSHRMLabel);
            this.Controls.Add(this.RenkinScaleLabel);
            this.Controls.Add(this.IntracerebralHematomaLocationLabel);
            this.Controls.Add(this.HuntHessScaleLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(692, 500);
            this.Name = "CdaSectionConsultationAddinfoNeuroForm";
            this.Size = new System.Drawing.Size(692, 500);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ConsciousnessTabPage.ResumeLayout(false);
            this.ConsciousnessTabPage.PerformLayout();
            this.GeneralCerebralSymptomsTabPage.ResumeLayout(false);
            this.GeneralCerebralSymptomsTabPage.PerformLayout();
            this.HigherCorticalActivityTabPage.ResumeLayout(false);
            this.HigherCorticalActivityTabPage.PerformLayout();
            this.MeningealSyndromeTabPage.ResumeLayout(false);
            this.MeningealSyndromeTabPage.PerformLayout();
            this.SpeechTabPage.ResumeLayout(false);
            this.SpeechTabPage.PerformLayout();
            this.CranialNervesTabPage.ResumeLayout(false);
            this.CranialNervesTabPage.PerformLayout();
            this.SensitivityTabPage.ResumeLayout(false);
            this.SensitivityTabPage.PerformLayout();
            this.SpinalLesionTabPage.ResumeLayout(false);
            this.SpinalLesionTabPage.PerformLayout();
            this.PolyneuriticLesionTabPage.ResumeLayout(false);
            this.PolyneuriticLesionTabPage.PerformLayout();
            this.PropulsionSystemTabPage.ResumeLayout(false);
            this.PropulsionSystemTabPage.PerformLayout();
            this.CoordinationSystemTabPage.ResumeLayout(false);
            this.CoordinationSystemTabPage.PerformLayout();
            this.ExtrapyramidalSystemTabPage.ResumeLayout(false);
            this.ExtrapyramidalSystemTabPage.PerformLayout();
            this.AutonomicNervousSystemTabPage.ResumeLayout(false);
            this.AutonomicNervousSystemTabPage.PerformLayout();
            this.PelvicFunctionsTabPage.ResumeLayout(false);
            this.PelvicFunctionsTabPage.PerformLayout();
            this.VertebralSyndromeTabPage.ResumeLayout(false);
            this.VertebralSyndromeTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox GlazgoScaleVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ConsciousnessDbcTextBox;
        private PriteTra.UI.DbcTextBox GeneralCerebralSymptomsDbcTextBox;
        private PriteTra.UI.DbcTextBox HigherCorticalActivityDbcTextBox;
        private PriteTra.UI.DbcTextBox MeningealSyndromeDbcTextBox;
        private PriteTra.UI.DbcTextBox SpeechDbcTextBox;
        private PriteTra.UI.DbcTextBox CranialNervesDbcTextBox;
        private PriteTra.UI.DbcTextBox SensitivityDbcTextBox;
        private PriteTra.UI.DbcTextBox SpinalLesionDbcTextBox;
        private PriteTra.UI.DbcTextBox PolyneuriticLesionDbcTextBox;
        private PriteTra.UI.DbcTextBox PropulsionSystemDbcTextBox;
        private PriteTra.UI.DbcTextBox CoordinationSystemDbcTextBox;
        private PriteTra.UI.DbcTextBox ExtrapyramidalSystemDbcTextBox;
        private PriteTra.UI.DbcTextBox AutonomicNervousSystemDbcTextBox;
        private PriteTra.UI.DbcTextBox PelvicFunctionsDbcTextBox;
        private PriteTra.UI.DbcTextBox VertebralSyndromeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox FirstClinicalSymptomsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox StrokeSeverityAssessmentVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox RehabilitationToSHRMVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox RenkinScaleVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox IntracerebralHematomaLocationVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HuntHessScaleVCLibLinkBox;
        private System.Windows.Forms.Label GlazgoScaleLabel;
        private System.Windows.Forms.Label FirstClinicalSymptomsLabel;
        private System.Windows.Forms.Label StrokeSeverityAssessmentLabel;
        private System.Windows.Forms.Label RehabilitationToSHRMLabel;
        private System.Windows.Forms.Label RenkinScaleLabel;
        private System.Windows.Forms.Label IntracerebralHematomaLocationLabel;
        private System.Windows.Forms.Label HuntHessScaleLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ConsciousnessTabPage;
        private System.Windows.Forms.TabPage GeneralCerebralSymptomsTabPage;
        private System.Windows.Forms.TabPage HigherCorticalActivityTabPage;
        private System.Windows.Forms.TabPage MeningealSyndromeTabPage;
        private System.Windows.Forms.TabPage SpeechTabPage;
        private System.Windows.Forms.TabPage CranialNervesTabPage;
        private System.Windows.Forms.TabPage SensitivityTabPage;
        private System.Windows.Forms.TabPage SpinalLesionTabPage;
        private System.Windows.Forms.TabPage PolyneuriticLesionTabPage;
        private System.Windows.Forms.TabPage PropulsionSystemTabPage;
        private System.Windows.Forms.TabPage CoordinationSystemTabPage;
        private System.Windows.Forms.TabPage ExtrapyramidalSystemTabPage;
        private System.Windows.Forms.TabPage AutonomicNervousSystemTabPage;
        private System.Windows.Forms.TabPage PelvicFunctionsTabPage;
        private System.Windows.Forms.TabPage VertebralSyndromeTabPage;

        private AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO CdaSectionConsultationAddinfoNeuro
        {
            get { return (AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO)DataObjectAtPath; }
        }

        public CdaSectionConsultationAddinfoNeuroForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            GlazgoScaleVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipGlazgoScale);
            Connect(GlazgoScaleVCLibLinkBox);

            ConsciousnessDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaConsciousness);
            Connect(ConsciousnessDbcTextBox);
            GeneralCerebralSymptomsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaGeneralCerebralSymptoms);
            Connect(GeneralCerebralSymptomsDbcTextBox);
            HigherCorticalActivityDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaHigherCorticalActivity);
            Connect(HigherCorticalActivityDbcTextBox);
            MeningealSyndromeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaMeningealSyndrome);
            Connect(MeningealSyndromeDbcTextBox);
            SpeechDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaSpeech);
            Connect(SpeechDbcTextBox);
            CranialNervesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaCranialNerves);
            Connect(CranialNervesDbcTextBox);
            SensitivityDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaSensitivity);
            Connect(SensitivityDbcTextBox);
            SpinalLesionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaSpinalLesion);
            Connect(SpinalLesionDbcTextBox);
            PolyneuriticLesionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaPolyneuriticLesion);
            Connect(PolyneuriticLesionDbcTextBox);
            PropulsionSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaPropulsionSystem);
            Connect(PropulsionSystemDbcTextBox);
            CoordinationSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaCoordinationSystem);
            Connect(CoordinationSystemDbcTextBox);
            ExtrapyramidalSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaExtrapyramidalSystem);
            Connect(ExtrapyramidalSystemDbcTextBox);
            AutonomicNervousSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaAutonomicNervousSystem);
            Connect(AutonomicNervousSystemDbcTextBox);
            PelvicFunctionsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaPelvicFunctions);
            Connect(PelvicFunctionsDbcTextBox);
            VertebralSyndromeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.siaVertebralSyndrome);
            Connect(VertebralSyndromeDbcTextBox);

            FirstClinicalSymptomsVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipFirstClinicalSymptoms);
            Connect(FirstClinicalSymptomsVCLibLinkBox);
            StrokeSeverityAssessmentVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipStrokeSeverityAssessment);
            Connect(StrokeSeverityAssessmentVCLibLinkBox);
            RehabilitationToSHRMVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipRehabilitationToSHRM);
            Connect(RehabilitationToSHRMVCLibLinkBox);
            RenkinScaleVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipRenkinScale);
            Connect(RenkinScaleVCLibLinkBox);
            IntracerebralHematomaLocationVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipIntracerebralHematomaLocation);
            Connect(IntracerebralHematomaLocationVCLibLinkBox);
            HuntHessScaleVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_CONSULTATION_ADDINFO_NEURO.sipHuntHessScale);
            Connect(HuntHessScaleVCLibLinkBox);
        }

    }
}
