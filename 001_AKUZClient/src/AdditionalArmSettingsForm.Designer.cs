using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    // AdditionalArmSettingsForm
    public class AdditionalArmSettingsForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private VCPageControl VCPageControl;
        private VCPage ReceptionWorkSpaceVCPage;
        private VCLib.WinForms.Controls.WinUICheckBox OpenWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox ReanimationWinUICheckBox;
        private VCPage BlancVCPage;
        private VCPage NurseVCPage;
        private VCPage DoctorVCPage;
        private System.Windows.Forms.Label label1;
        private VCLib.WinForms.Controls.WinUICheckBox PerevodWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox LISWinUICheckBox;
        private System.Windows.Forms.Label label6;
        private VCLib.WinForms.Controls.WinUICheckBox UseDefaultExaminationTemplateWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox UseDefaultExaminationTemplateReceptionWinUICheckBox;
        private VCPage AdministarationVCPage;
        private VCLib.WinForms.Controls.WinUICheckBox UseAutoCorrectModeWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox EntryLISInReceptionWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox NoReceptionCheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox AllowEditObjectsInRegistryWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox AllowAIMovementResultCheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox UseRealDataWinUICheckBox;
        private VCLib.WinForms.Controls.WinUICheckBox UseFreeWorkWinUICheckBox;
        private System.Windows.Forms.ToolTip ToolTip;
        private NumberTextBox DaysBox;
        private System.Windows.Forms.Label label2;
        private VCLib.WinForms.Controls.WinUICheckBox ShowAllInfoWinUICheckBox;
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.VCPageControl = new VCPageControl();
            this.AdministarationVCPage = new VCPage();
            this.ShowAllInfoWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.AllowEditObjectsInRegistryWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.UseAutoCorrectModeWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.DoctorVCPage = new VCPage();
            this.AllowAIMovementResultCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.UseDefaultExaminationTemplateWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.LISWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.ReceptionWorkSpaceVCPage = new VCPage();
            this.label2 = new System.Windows.Forms.Label();
            this.DaysBox = new NumberTextBox();
            this.NoReceptionCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.EntryLISInReceptionWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.OpenWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.ReanimationWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.BlancVCPage = new VCPage();
            this.label6 = new System.Windows.Forms.Label();
            this.NurseVCPage = new VCPage();
            this.UseFreeWorkWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.UseRealDataWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.PerevodWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.VCPageControl.SuspendLayout();
            this.AdministarationVCPage.SuspendLayout();
            this.DoctorVCPage.SuspendLayout();
            this.ReceptionWorkSpaceVCPage.SuspendLayout();
            this.BlancVCPage.SuspendLayout();
            this.NurseVCPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // VCPageControl
            // 
            this.VCPageControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VCPageControl.Controls.Add(this.AdministarationVCPage);
            this.VCPageControl.Controls.Add(this.BlancVCPage);
            this.VCPageControl.Controls.Add(this.DoctorVCPage);
            this.VCPageControl.Controls.Add(this.NurseVCPage);
            this.VCPageControl.Controls.Add(this.ReceptionWorkSpaceVCPage);
            this.VCPageControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VCPageControl.Location = new System.Drawing.Point(0, 60);
            this.VCPageControl.Name = "VCPageControl";
            this.VCPageControl.Pages.AddRange(new VCPage[] {
            this.ReceptionWorkSpaceVCPage,
            this.NurseVCPage,
            this.DoctorVCPage,
            this.BlancVCPage,
            this.AdministarationVCPage});
            this.VCPageControl.Size = new System.Drawing.Size(700, 440);
            this.VCPageControl.TabIndex = 4;
            this.VCPageControl.VCPage = this.AdministarationVCPage;
            // 
            // AdministarationVCPage
            // 
            this.AdministarationVCPage.Controls.Add(this.ShowAllInfoWinUICheckBox);
            this.AdministarationVCPage.Controls.Add(this.AllowEditObjectsInRegistryWinUICheckBox);
            this.AdministarationVCPage.Controls.Add(this.UseAutoCorrectModeWinUICheckBox);
            this.AdministarationVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdministarationVCPage.Location = new System.Drawing.Point(0, 0);
            this.AdministarationVCPage.Name = "AdministarationVCPage";
            this.AdministarationVCPage.Size = new System.Drawing.Size(700, 440);
            this.AdministarationVCPage.TabIndex = 4;
            // 
            // ShowAllInfoWinUICheckBox
            // 
            this.ShowAllInfoWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.ShowAllInfoWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.ShowAllInfoWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ShowAllInfoWinUICheckBox.Location = new System.Drawing.Point(20, 100);
            this.ShowAllInfoWinUICheckBox.Name = "ShowAllInfoWinUICheckBox";
            this.ShowAllInfoWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.ShowAllInfoWinUICheckBox.TabIndex = 6;
            this.ShowAllInfoWinUICheckBox.Text = "Отображать все данные";
            this.ShowAllInfoWinUICheckBox.UseVisualStyleBackColor = true;
            this.ShowAllInfoWinUICheckBox.Click += new System.EventHandler(this.ShowAllInfoWinUICheckBox_Click);
            // 
            // AllowEditObjectsInRegistryWinUICheckBox
            // 
            this.AllowEditObjectsInRegistryWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.AllowEditObjectsInRegistryWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.AllowEditObjectsInRegistryWinUICheckBox.Enabled = false;
            this.AllowEditObjectsInRegistryWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AllowEditObjectsInRegistryWinUICheckBox.Location = new System.Drawing.Point(20, 60);
            this.AllowEditObjectsInRegistryWinUICheckBox.Name = "AllowEditObjectsInRegistryWinUICheckBox";
            this.AllowEditObjectsInRegistryWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.AllowEditObjectsInRegistryWinUICheckBox.TabIndex = 6;
            this.AllowEditObjectsInRegistryWinUICheckBox.Text = "Разрешить редактирование объектов учтенных в реестре";
            this.AllowEditObjectsInRegistryWinUICheckBox.UseVisualStyleBackColor = true;
            this.AllowEditObjectsInRegistryWinUICheckBox.Click += new System.EventHandler(this.AllowEditObjectsInRegistryWinUICheckBox_Click);
            // 
            // UseAutoCorrectModeWinUICheckBox
            // 
            this.UseAutoCorrectModeWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.UseAutoCorrectModeWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.UseAutoCorrectModeWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UseAutoCorrectModeWinUICheckBox.Location = new System.Drawing.Point(20, 20);
            this.UseAutoCorrectModeWinUICheckBox.Name = "UseAutoCorrectModeWinUICheckBox";
            this.UseAutoCorrectModeWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.UseAutoCorrectModeWinUICheckBox.TabIndex = 4;
            this.UseAutoCorrectModeWinUICheckBox.Text = "Использовать автоматизацию";
            this.UseAutoCorrectModeWinUICheckBox.UseVisualStyleBackColor = true;
            this.UseAutoCorrectModeWinUICheckBox.Click += new System.EventHandler(this.UseAutoCorrectModeWinUICheckBox_Click);
            // 
            // DoctorVCPage
            // 
            this.DoctorVCPage.Controls.Add(this.AllowAIMovementResultCheckBox);
            this.DoctorVCPage.Controls.Add(this.UseDefaultExaminationTemplateWinUICheckBox);
            this.DoctorVCPage.Controls.Add(this.LISWinUICheckBox);
            this.DoctorVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoctorVCPage.Location = new System.Drawing.Point(0, 0);
            this.DoctorVCPage.Name = "DoctorVCPage";
            this.DoctorVCPage.Size = new System.Drawing.Size(700, 440);
            this.DoctorVCPage.TabIndex = 1;
            // 
            // AllowAIMovementResultCheckBox
            // 
            this.AllowAIMovementResultCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.AllowAIMovementResultCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.AllowAIMovementResultCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AllowAIMovementResultCheckBox.Location = new System.Drawing.Point(20, 100);
            this.AllowAIMovementResultCheckBox.Name = "AllowAIMovementResultCheckBox";
            this.AllowAIMovementResultCheckBox.Size = new System.Drawing.Size(535, 24);
            this.AllowAIMovementResultCheckBox.TabIndex = 6;
            this.AllowAIMovementResultCheckBox.Text = "Автоматическое заполнение формы 066/у с помощью ИИ";
            this.AllowAIMovementResultCheckBox.UseVisualStyleBackColor = true;
            this.AllowAIMovementResultCheckBox.Click += new System.EventHandler(this.AllowAIMovementResultCheckBox_Click);
            // 
            // UseDefaultExaminationTemplateWinUICheckBox
            // 
            this.UseDefaultExaminationTemplateWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.UseDefaultExaminationTemplateWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.UseDefaultExaminationTemplateWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UseDefaultExaminationTemplateWinUICheckBox.Location = new System.Drawing.Point(20, 60);
            this.UseDefaultExaminationTemplateWinUICheckBox.Name = "UseDefaultExaminationTemplateWinUICheckBox";
            this.UseDefaultExaminationTemplateWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.UseDefaultExaminationTemplateWinUICheckBox.TabIndex = 6;
            this.UseDefaultExaminationTemplateWinUICheckBox.Text = "Использование шаблона осмотра по умолчанию";
            this.UseDefaultExaminationTemplateWinUICheckBox.UseVisualStyleBackColor = true;
            this.UseDefaultExaminationTemplateWinUICheckBox.Click += new System.EventHandler(this.UseDefaultExaminationTemplateWinUICheckBox_Click);
            // 
            // LISWinUICheckBox
            // 
            this.LISWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.LISWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.LISWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.LISWinUICheckBox.Location = new System.Drawing.Point(20, 20);
            this.LISWinUICheckBox.Name = "LISWinUICheckBox";
            this.LISWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.LISWinUICheckBox.TabIndex = 4;
            this.LISWinUICheckBox.Text = "Взаимодействие с ЛИС";
            this.LISWinUICheckBox.UseVisualStyleBackColor = true;
            this.LISWinUICheckBox.Click += new System.EventHandler(this.LISWinUICheckBox_Click);
            // 
            // ReceptionWorkSpaceVCPage
            // 
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.label2);
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.DaysBox);
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.NoReceptionCheckBox);
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.EntryLISInReceptionWinUICheckBox);
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.UseDefaultExaminationTemplateReceptionWinUICheckBox);
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.OpenWinUICheckBox);
            this.ReceptionWorkSpaceVCPage.Controls.Add(this.ReanimationWinUICheckBox);
            this.ReceptionWorkSpaceVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReceptionWorkSpaceVCPage.Location = new System.Drawing.Point(0, 0);
            this.ReceptionWorkSpaceVCPage.Name = "ReceptionWorkSpaceVCPage";
            this.ReceptionWorkSpaceVCPage.Size = new System.Drawing.Size(700, 440);
            this.ReceptionWorkSpaceVCPage.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.Location = new System.Drawing.Point(44, 220);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(415, 19);
            this.label2.TabIndex = 13;
            this.label2.Text = "Период в днях для отображения необработанных направлений";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DaysBox
            // 
            this.DaysBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DaysBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DaysBox.InputType = PriteTra.UI.NumberEditType.PositiveInt;
            this.DaysBox.Location = new System.Drawing.Point(19, 218);
            this.DaysBox.MaxLength = 2;
            this.DaysBox.Name = "DaysBox";
            this.DaysBox.Size = new System.Drawing.Size(21, 25);
            this.DaysBox.TabIndex = 5;
            this.DaysBox.Text = "0";
            this.DaysBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DaysBox.WordWrap = false;
            this.DaysBox.TextChanged += new System.EventHandler(this.DaysBox_TextChanged);
            // 
            // NoReceptionCheckBox
            // 
            this.NoReceptionCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.NoReceptionCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.NoReceptionCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.NoReceptionCheckBox.Location = new System.Drawing.Point(20, 180);
            this.NoReceptionCheckBox.Name = "NoReceptionCheckBox";
            this.NoReceptionCheckBox.Size = new System.Drawing.Size(535, 24);
            this.NoReceptionCheckBox.TabIndex = 4;
            this.NoReceptionCheckBox.Text = "Автоматическое заполнение формы 066/у с помощью ИИ";
            this.NoReceptionCheckBox.UseVisualStyleBackColor = true;
            this.NoReceptionCheckBox.Click += new System.EventHandler(this.NoReceptionCheckBox_Click);
            // 
            // EntryLISInReceptionWinUICheckBox
            // 
            this.EntryLISInReceptionWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.EntryLISInReceptionWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.EntryLISInReceptionWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.EntryLISInReceptionWinUICheckBox.Location = new System.Drawing.Point(20, 140);
            this.EntryLISInReceptionWinUICheckBox.Name = "EntryLISInReceptionWinUICheckBox";
            this.EntryLISInReceptionWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.EntryLISInReceptionWinUICheckBox.TabIndex = 3;
            this.EntryLISInReceptionWinUICheckBox.Text = "Взаимодействие с ЛИС";
            this.EntryLISInReceptionWinUICheckBox.UseVisualStyleBackColor = true;
            this.EntryLISInReceptionWinUICheckBox.Click += new System.EventHandler(this.LISWinUICheckBox_Click);
            // 
            // UseDefaultExaminationTemplateReceptionWinUICheckBox
            // 
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Location = new System.Drawing.Point(20, 100);
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Name = "UseDefaultExaminationTemplateReceptionWinUICheckBox";
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.TabIndex = 2;
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Text = "Использование шаблона осмотра по умолчанию";
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.UseVisualStyleBackColor = true;
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Click += new System.EventHandler(this.UseDefaultExaminationTemplateWinUICheckBox_Click);
            // 
            // OpenWinUICheckBox
            // 
            this.OpenWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.OpenWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.OpenWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OpenWinUICheckBox.Location = new System.Drawing.Point(20, 60);
            this.OpenWinUICheckBox.Name = "OpenWinUICheckBox";
            this.OpenWinUICheckBox.Size = new System.Drawing.Size(519, 24);
            this.OpenWinUICheckBox.TabIndex = 1;
            this.OpenWinUICheckBox.Text = "Автоматически открывать карту госпитализации при создании нового случая";
            this.OpenWinUICheckBox.UseVisualStyleBackColor = true;
            this.OpenWinUICheckBox.Click += new System.EventHandler(this.OpenWinUICheckBox_Click);
            // 
            // ReanimationWinUICheckBox
            // 
            this.ReanimationWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.ReanimationWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.ReanimationWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ReanimationWinUICheckBox.Location = new System.Drawing.Point(20, 20);
            this.ReanimationWinUICheckBox.Name = "ReanimationWinUICheckBox";
            this.ReanimationWinUICheckBox.Size = new System.Drawing.Size(666, 24);
            this.ReanimationWinUICheckBox.TabIndex = 0;
            this.ReanimationWinUICheckBox.Text = "Автоматически создавать карту поступления в отделение с последующим переводом в р" +
    "еанимацию";
            this.ReanimationWinUICheckBox.UseVisualStyleBackColor = true;
            this.ReanimationWinUICheckBox.Click += new System.EventHandler(this.ReanimationWinUICheckBox_Click);
            // 
            // BlancVCPage
            // 
            this.BlancVCPage.Controls.Add(this.label6);
            this.BlancVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BlancVCPage.Location = new System.Drawing.Point(0, 0);
            this.BlancVCPage.Name = "BlancVCPage";
            this.BlancVCPage.Size = new System.Drawing.Size(700, 440);
            this.BlancVCPage.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(700, 440);
            this.label6.TabIndex = 1;
            this.label6.Text = "Для текущего АРМ нет настроек данного типа";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NurseVCPage
            // 
            this.NurseVCPage.Controls.Add(this.UseFreeWorkWinUICheckBox);
            this.NurseVCPage.Controls.Add(this.UseRealDataWinUICheckBox);
            this.NurseVCPage.Controls.Add(this.PerevodWinUICheckBox);
            this.NurseVCPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NurseVCPage.Location = new System.Drawing.Point(0, 0);
            this.NurseVCPage.Name = "NurseVCPage";
            this.NurseVCPage.Size = new System.Drawing.Size(700, 440);
            this.NurseVCPage.TabIndex = 2;
            // 
            // UseFreeWorkWinUICheckBox
            // 
            this.UseFreeWorkWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.UseFreeWorkWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.UseFreeWorkWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UseFreeWorkWinUICheckBox.Location = new System.Drawing.Point(20, 100);
            this.UseFreeWorkWinUICheckBox.Name = "UseFreeWorkWinUICheckBox";
            this.UseFreeWorkWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.UseFreeWorkWinUICheckBox.TabIndex = 8;
            this.UseFreeWorkWinUICheckBox.Text = "Разрешить работу за врача";
            this.UseFreeWorkWinUICheckBox.UseVisualStyleBackColor = true;
            this.UseFreeWorkWinUICheckBox.Click += new System.EventHandler(this.UseFreeWorkWinUICheckBox_Click);
            // 
            // UseRealDataWinUICheckBox
            // 
            this.UseRealDataWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.UseRealDataWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.UseRealDataWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.UseRealDataWinUICheckBox.Location = new System.Drawing.Point(20, 60);
            this.UseRealDataWinUICheckBox.Name = "UseRealDataWinUICheckBox";
            this.UseRealDataWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.UseRealDataWinUICheckBox.TabIndex = 7;
            this.UseRealDataWinUICheckBox.Text = "Режим регистрации фактических данных";
            this.UseRealDataWinUICheckBox.UseVisualStyleBackColor = true;
            this.UseRealDataWinUICheckBox.Click += new System.EventHandler(this.UseRealDataWinUICheckBox_Click);
            // 
            // PerevodWinUICheckBox
            // 
            this.PerevodWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.PerevodWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.PerevodWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PerevodWinUICheckBox.Location = new System.Drawing.Point(20, 20);
            this.PerevodWinUICheckBox.Name = "PerevodWinUICheckBox";
            this.PerevodWinUICheckBox.Size = new System.Drawing.Size(535, 24);
            this.PerevodWinUICheckBox.TabIndex = 2;
            this.PerevodWinUICheckBox.Text = "Автоматически создавать карту приема в следующее отделение при переводе";
            this.PerevodWinUICheckBox.UseVisualStyleBackColor = true;
            this.PerevodWinUICheckBox.Click += new System.EventHandler(this.PerevodWinUICheckBox_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(380, 30);
            this.label1.TabIndex = 3;
            this.label1.Text = "Дополнительные настройки АРМ";
            // 
            // AdditionalArmSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.VCPageControl);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "AdditionalArmSettingsForm";
            this.Size = new System.Drawing.Size(700, 500);
            this.VCPageControl.ResumeLayout(false);
            this.AdministarationVCPage.ResumeLayout(false);
            this.DoctorVCPage.ResumeLayout(false);
            this.ReceptionWorkSpaceVCPage.ResumeLayout(false);
            this.ReceptionWorkSpaceVCPage.PerformLayout();
            this.BlancVCPage.ResumeLayout(false);
            this.NurseVCPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public AdditionalArmSettingsForm(string context)
        {
            this.InitializeComponent();
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.HimssEnable.Value)
                PerevodWinUICheckBox.Enabled = false;
            ShowAllInfoWinUICheckBox.Enabled = false;
            if (context == "ReceptionWorkSpace" || context == "DayHospitalPolyclinicWorkspace")
            {
                VCPageControl.ActivatePage(0);
            }
            else if (context == "DivisionNurseWorkSpace" || context == "DivisionNurseHeaderWorkSpace" || context == "NurseReanimationWorkSpace")
            {
                VCPageControl.ActivatePage(1);
            }
            else if (context == "DivisionDoctorWorkSpace" || context == "DivisionHeaderWorkSpace" || context == "DutyDoctorWorkSpace" || context == "СonsultativPoliclinicWorkSpace" || context == "NurseСonsultativPoliclinicWorkSpace")
            {
                VCPageControl.ActivatePage(2);
            }
            else if (context == "StatisticsWorkSpace")
            {
                VCPageControl.ActivatePage(4);
            }
            else
            {
                VCPageControl.ActivatePage(3);
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            this.DaysBox.Value = HospitalARMSClientModule.ViewDays;
            this.ReanimationWinUICheckBox.Checked = HospitalARMSClientModule.AutoRea;
            this.OpenWinUICheckBox.Checked = HospitalARMSClientModule.AutoOpenNewCard;
            this.PerevodWinUICheckBox.Checked = HospitalARMSClientModule.AutoCreatePerevod;
            this.LISWinUICheckBox.Checked = HospitalARMSClientModule.EntryLIS;
            this.EntryLISInReceptionWinUICheckBox.Checked = HospitalARMSClientModule.EntryLIS;
            this.UseDefaultExaminationTemplateWinUICheckBox.Checked = HospitalARMSClientModule.UseDefaultExaminationTemplate;
            this.UseDefaultExaminationTemplateReceptionWinUICheckBox.Checked = HospitalARMSClientModule.UseDefaultExaminationTemplate;
            this.UseAutoCorrectModeWinUICheckBox.Checked = HospitalARMSClientModule.UseAutoCorrectMode;
            this.AllowEditObjectsInRegistryWinUICheckBox.Checked = HospitalARMSClientModule.AllowEditObjectsInRegistry;
            this.AllowAIMovementResultCheckBox.Checked = HospitalARMSClientModule.AllowAIMovementResult;
            this.NoReceptionCheckBox.Checked = HospitalARMSClientModule.NoReception;
            this.UseRealDataWinUICheckBox.Checked = HospitalARMSClientModule.UseRealData;
            this.UseFreeWorkWinUICheckBox.Checked = HospitalARMSClientModule.UseFreeWork;
            this.ShowAllInfoWinUICheckBox.Checked = HospitalARMSClientModule.ShowAllInfo;
            ToolTip.SetToolTip(DaysBox, "Показывать необработанные направления с датой плановой госпитализации от даты АРМ + количество дней");
            ToolTip.SetToolTip(ReanimationWinUICheckBox, "Автоматически создавать карту поступления в отделение с последующим переводом в реанимацию");
            ToolTip.SetToolTip(OpenWinUICheckBox, "Автоматически открывать карту госпитализации при создании нового случая");
            ToolTip.SetToolTip(PerevodWinUICheckBox, "Автоматически создавать карту приема в следующее отделение при переводе");
            ToolTip.SetToolTip(LISWinUICheckBox, "Взаимодействие с ЛИС");
            ToolTip.SetToolTip(EntryLISInReceptionWinUICheckBox, "Взаимодействие с ЛИС");
            ToolTip.SetToolTip(UseDefaultExaminationTemplateWinUICheckBox, "Использование шаблона осмотра по умолчанию");
            ToolTip.SetToolTip(UseDefaultExaminationTemplateReceptionWinUICheckBox, "Использование шаблона осмотра по умолчанию");
            ToolTip.SetToolTip(UseAutoCorrectModeWinUICheckBox, "Использовать автоматизацию");
            ToolTip.SetToolTip(AllowEditObjectsInRegistryWinUICheckBox, "Разрешить редактирование объектов учтенных в реестре");
            ToolTip.SetToolTip(AllowAIMovementResultCheckBox, "Автоматическое заполнение формы 066/у с помощью ИИ");
            ToolTip.SetToolTip(NoReceptionCheckBox, "Автоматическое заполнение формы 066/у с помощью ИИ");
            ToolTip.SetToolTip(UseRealDataWinUICheckBox, "Режим регистрации фактических данных");
            ToolTip.SetToolTip(UseFreeWorkWinUICheckBox, "Разрешить работу за врача");
            ToolTip.SetToolTip(ShowAllInfoWinUICheckBox, "Отображать все данные");
            base.OnLoad(e);
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
                CloseFormProcess.Run(this, false);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ReanimationWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.AutoRea = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void OpenWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.AutoOpenNewCard = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void PerevodWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.AutoCreatePerevod = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void LISWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.EntryLIS = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void UseDefaultExaminationTemplateWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.UseDefaultExaminationTemplate = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void NoReceptionCheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.NoReception = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void AllowEditObjectsInRegistryWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.AllowEditObjectsInRegistry = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void UseAutoCorrectModeWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.UseAutoCorrectMode = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void AllowAIMovementResultCheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.AllowAIMovementResult = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void UseRealDataWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.UseRealData = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void UseFreeWorkWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.UseFreeWork = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }
        private void DaysBox_TextChanged(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.ViewDays = (int)((NumberTextBox)sender).Value;
        }
        private void ShowAllInfoWinUICheckBox_Click(object sender, System.EventArgs e)
        {
            HospitalARMSClientModule.ShowAllInfo = ((VCLib.WinForms.Controls.WinUICheckBox)sender).Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
