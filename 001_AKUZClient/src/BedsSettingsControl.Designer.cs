namespace AKUZ.Client
{
    partial class BedsSettingsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainPanel = new System.Windows.Forms.Panel();
            this.winUIPanel8 = new VCLib.WinForms.Controls.WinUIPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.IsNotRahabWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.IsRehabWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.winUIPanel6 = new VCLib.WinForms.Controls.WinUIPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.IsNotOxygenWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.IsOxygenWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.winUIPanel5 = new VCLib.WinForms.Controls.WinUIPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.YoungAgeTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.CommonAgeTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.OlderAgeTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.winUIPanel7 = new VCLib.WinForms.Controls.WinUIPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.FemaleGenderTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.CommonGenderTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.MaleGenderTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.winUIPanel4 = new VCLib.WinForms.Controls.WinUIPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ExtrHospTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.NeotHospTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.PlanHospTypeWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.MainPanel.SuspendLayout();
            this.winUIPanel8.SuspendLayout();
            this.winUIPanel6.SuspendLayout();
            this.winUIPanel5.SuspendLayout();
            this.winUIPanel7.SuspendLayout();
            this.winUIPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.winUIPanel8);
            this.MainPanel.Controls.Add(this.winUIPanel6);
            this.MainPanel.Controls.Add(this.winUIPanel5);
            this.MainPanel.Controls.Add(this.winUIPanel7);
            this.MainPanel.Controls.Add(this.winUIPanel4);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(328, 414);
            this.MainPanel.TabIndex = 0;
            // 
            // winUIPanel8
            // 
            this.winUIPanel8.ActionBackColor = System.Drawing.Color.Red;
            this.winUIPanel8.Actioned = false;
            this.winUIPanel8.Border = true;
            this.winUIPanel8.BorderColor = System.Drawing.Color.Black;
            this.winUIPanel8.BorderSize = 1F;
            this.winUIPanel8.Controls.Add(this.label5);
            this.winUIPanel8.Controls.Add(this.IsNotRahabWinUIRadioButton);
            this.winUIPanel8.Controls.Add(this.IsRehabWinUIRadioButton);
            this.winUIPanel8.DownLeftAngle = true;
            this.winUIPanel8.DownRighnAngle = true;
            this.winUIPanel8.Location = new System.Drawing.Point(167, 141);
            this.winUIPanel8.Name = "winUIPanel8";
            this.winUIPanel8.Radius = 5;
            this.winUIPanel8.Size = new System.Drawing.Size(158, 132);
            this.winUIPanel8.TabIndex = 13;
            this.winUIPanel8.UpLeftAngle = true;
            this.winUIPanel8.UpRightAngle = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "Вост. лечение";
            // 
            // IsNotRahabWinUIRadioButton
            // 
            this.IsNotRahabWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.IsNotRahabWinUIRadioButton.Checked = true;
            this.IsNotRahabWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IsNotRahabWinUIRadioButton.Location = new System.Drawing.Point(10, 65);
            this.IsNotRahabWinUIRadioButton.Name = "IsNotRahabWinUIRadioButton";
            this.IsNotRahabWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.IsNotRahabWinUIRadioButton.TabIndex = 13;
            this.IsNotRahabWinUIRadioButton.TabStop = true;
            this.IsNotRahabWinUIRadioButton.Tag = "false";
            this.IsNotRahabWinUIRadioButton.Text = "Нет";
            this.IsNotRahabWinUIRadioButton.UseVisualStyleBackColor = true;
            this.IsNotRahabWinUIRadioButton.Click += new System.EventHandler(this.IsRehabWinUIRadioButton_Click);
            // 
            // IsRehabWinUIRadioButton
            // 
            this.IsRehabWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.IsRehabWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IsRehabWinUIRadioButton.Location = new System.Drawing.Point(10, 35);
            this.IsRehabWinUIRadioButton.Name = "IsRehabWinUIRadioButton";
            this.IsRehabWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.IsRehabWinUIRadioButton.TabIndex = 12;
            this.IsRehabWinUIRadioButton.Tag = "true";
            this.IsRehabWinUIRadioButton.Text = "Да";
            this.IsRehabWinUIRadioButton.UseVisualStyleBackColor = true;
            this.IsRehabWinUIRadioButton.Click += new System.EventHandler(this.IsRehabWinUIRadioButton_Click);
            // 
            // winUIPanel6
            // 
            this.winUIPanel6.ActionBackColor = System.Drawing.Color.Red;
            this.winUIPanel6.Actioned = false;
            this.winUIPanel6.Border = true;
            this.winUIPanel6.BorderColor = System.Drawing.Color.Black;
            this.winUIPanel6.BorderSize = 1F;
            this.winUIPanel6.Controls.Add(this.label3);
            this.winUIPanel6.Controls.Add(this.IsNotOxygenWinUIRadioButton);
            this.winUIPanel6.Controls.Add(this.IsOxygenWinUIRadioButton);
            this.winUIPanel6.DownLeftAngle = true;
            this.winUIPanel6.DownRighnAngle = true;
            this.winUIPanel6.Location = new System.Drawing.Point(167, 3);
            this.winUIPanel6.Name = "winUIPanel6";
            this.winUIPanel6.Radius = 5;
            this.winUIPanel6.Size = new System.Drawing.Size(158, 132);
            this.winUIPanel6.TabIndex = 11;
            this.winUIPanel6.UpLeftAngle = true;
            this.winUIPanel6.UpRightAngle = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Кислород";
            // 
            // IsNotOxygenWinUIRadioButton
            // 
            this.IsNotOxygenWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.IsNotOxygenWinUIRadioButton.Checked = true;
            this.IsNotOxygenWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IsNotOxygenWinUIRadioButton.Location = new System.Drawing.Point(10, 65);
            this.IsNotOxygenWinUIRadioButton.Name = "IsNotOxygenWinUIRadioButton";
            this.IsNotOxygenWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.IsNotOxygenWinUIRadioButton.TabIndex = 11;
            this.IsNotOxygenWinUIRadioButton.TabStop = true;
            this.IsNotOxygenWinUIRadioButton.Tag = "false";
            this.IsNotOxygenWinUIRadioButton.Text = "Нет";
            this.IsNotOxygenWinUIRadioButton.UseVisualStyleBackColor = true;
            this.IsNotOxygenWinUIRadioButton.Click += new System.EventHandler(this.IsOxygenWinUIRadioButton_Click);
            // 
            // IsOxygenWinUIRadioButton
            // 
            this.IsOxygenWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.IsOxygenWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IsOxygenWinUIRadioButton.Location = new System.Drawing.Point(10, 35);
            this.IsOxygenWinUIRadioButton.Name = "IsOxygenWinUIRadioButton";
            this.IsOxygenWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.IsOxygenWinUIRadioButton.TabIndex = 10;
            this.IsOxygenWinUIRadioButton.Tag = "true";
            this.IsOxygenWinUIRadioButton.Text = "Да";
            this.IsOxygenWinUIRadioButton.UseVisualStyleBackColor = true;
            this.IsOxygenWinUIRadioButton.Click += new System.EventHandler(this.IsOxygenWinUIRadioButton_Click);
            // 
            // winUIPanel5
            // 
            this.winUIPanel5.ActionBackColor = System.Drawing.Color.Red;
            this.winUIPanel5.Actioned = false;
            this.winUIPanel5.Border = true;
            this.winUIPanel5.BorderColor = System.Drawing.Color.Black;
            this.winUIPanel5.BorderSize = 1F;
            this.winUIPanel5.Controls.Add(this.label2);
            this.winUIPanel5.Controls.Add(this.YoungAgeTypeWinUIRadioButton);
            this.winUIPanel5.Controls.Add(this.CommonAgeTypeWinUIRadioButton);
            this.winUIPanel5.Controls.Add(this.OlderAgeTypeWinUIRadioButton);
            this.winUIPanel5.DownLeftAngle = true;
            this.winUIPanel5.DownRighnAngle = true;
            this.winUIPanel5.Location = new System.Drawing.Point(3, 279);
            this.winUIPanel5.Name = "winUIPanel5";
            this.winUIPanel5.Radius = 5;
            this.winUIPanel5.Size = new System.Drawing.Size(322, 132);
            this.winUIPanel5.TabIndex = 9;
            this.winUIPanel5.UpLeftAngle = true;
            this.winUIPanel5.UpRightAngle = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Возраст";
            // 
            // YoungAgeTypeWinUIRadioButton
            // 
            this.YoungAgeTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.YoungAgeTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.YoungAgeTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 65);
            this.YoungAgeTypeWinUIRadioButton.Name = "YoungAgeTypeWinUIRadioButton";
            this.YoungAgeTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.YoungAgeTypeWinUIRadioButton.TabIndex = 8;
            this.YoungAgeTypeWinUIRadioButton.Tag = "2";
            this.YoungAgeTypeWinUIRadioButton.Text = "Детские";
            this.YoungAgeTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.YoungAgeTypeWinUIRadioButton.Click += new System.EventHandler(this.AgeTypeWinUIRadioButton_Click);
            // 
            // CommonAgeTypeWinUIRadioButton
            // 
            this.CommonAgeTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.CommonAgeTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CommonAgeTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 95);
            this.CommonAgeTypeWinUIRadioButton.Name = "CommonAgeTypeWinUIRadioButton";
            this.CommonAgeTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.CommonAgeTypeWinUIRadioButton.TabIndex = 9;
            this.CommonAgeTypeWinUIRadioButton.Tag = "0";
            this.CommonAgeTypeWinUIRadioButton.Text = "Общие";
            this.CommonAgeTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.CommonAgeTypeWinUIRadioButton.Click += new System.EventHandler(this.AgeTypeWinUIRadioButton_Click);
            // 
            // OlderAgeTypeWinUIRadioButton
            // 
            this.OlderAgeTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.OlderAgeTypeWinUIRadioButton.Checked = true;
            this.OlderAgeTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.OlderAgeTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 35);
            this.OlderAgeTypeWinUIRadioButton.Name = "OlderAgeTypeWinUIRadioButton";
            this.OlderAgeTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.OlderAgeTypeWinUIRadioButton.TabIndex = 7;
            this.OlderAgeTypeWinUIRadioButton.TabStop = true;
            this.OlderAgeTypeWinUIRadioButton.Tag = "1";
            this.OlderAgeTypeWinUIRadioButton.Text = "Взрослые";
            this.OlderAgeTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.OlderAgeTypeWinUIRadioButton.Click += new System.EventHandler(this.AgeTypeWinUIRadioButton_Click);
            // 
            // winUIPanel7
            // 
            this.winUIPanel7.ActionBackColor = System.Drawing.Color.Red;
            this.winUIPanel7.Actioned = false;
            this.winUIPanel7.Border = true;
            this.winUIPanel7.BorderColor = System.Drawing.Color.Black;
            this.winUIPanel7.BorderSize = 1F;
            this.winUIPanel7.Controls.Add(this.label4);
            this.winUIPanel7.Controls.Add(this.FemaleGenderTypeWinUIRadioButton);
            this.winUIPanel7.Controls.Add(this.CommonGenderTypeWinUIRadioButton);
            this.winUIPanel7.Controls.Add(this.MaleGenderTypeWinUIRadioButton);
            this.winUIPanel7.DownLeftAngle = true;
            this.winUIPanel7.DownRighnAngle = true;
            this.winUIPanel7.Location = new System.Drawing.Point(3, 141);
            this.winUIPanel7.Name = "winUIPanel7";
            this.winUIPanel7.Radius = 5;
            this.winUIPanel7.Size = new System.Drawing.Size(158, 132);
            this.winUIPanel7.TabIndex = 10;
            this.winUIPanel7.UpLeftAngle = true;
            this.winUIPanel7.UpRightAngle = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Пол";
            // 
            // FemaleGenderTypeWinUIRadioButton
            // 
            this.FemaleGenderTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.FemaleGenderTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FemaleGenderTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 65);
            this.FemaleGenderTypeWinUIRadioButton.Name = "FemaleGenderTypeWinUIRadioButton";
            this.FemaleGenderTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.FemaleGenderTypeWinUIRadioButton.TabIndex = 5;
            this.FemaleGenderTypeWinUIRadioButton.Tag = "2";
            this.FemaleGenderTypeWinUIRadioButton.Text = "Женские";
            this.FemaleGenderTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.FemaleGenderTypeWinUIRadioButton.Click += new System.EventHandler(this.GenderTypeWinUIRadioButton_Click);
            // 
            // CommonGenderTypeWinUIRadioButton
            // 
            this.CommonGenderTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.CommonGenderTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CommonGenderTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 95);
            this.CommonGenderTypeWinUIRadioButton.Name = "CommonGenderTypeWinUIRadioButton";
            this.CommonGenderTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.CommonGenderTypeWinUIRadioButton.TabIndex = 6;
            this.CommonGenderTypeWinUIRadioButton.Tag = "3";
            this.CommonGenderTypeWinUIRadioButton.Text = "Общие";
            this.CommonGenderTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.CommonGenderTypeWinUIRadioButton.Click += new System.EventHandler(this.GenderTypeWinUIRadioButton_Click);
            // 
            // MaleGenderTypeWinUIRadioButton
            // 
            this.MaleGenderTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.MaleGenderTypeWinUIRadioButton.Checked = true;
            this.MaleGenderTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MaleGenderTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 35);
            this.MaleGenderTypeWinUIRadioButton.Name = "MaleGenderTypeWinUIRadioButton";
            this.MaleGenderTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.MaleGenderTypeWinUIRadioButton.TabIndex = 0;
            this.MaleGenderTypeWinUIRadioButton.TabStop = true;
            this.MaleGenderTypeWinUIRadioButton.Tag = "1";
            this.MaleGenderTypeWinUIRadioButton.Text = "Мужские";
            this.MaleGenderTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.MaleGenderTypeWinUIRadioButton.Click += new System.EventHandler(this.GenderTypeWinUIRadioButton_Click);
            // 
            // winUIPanel4
            // 
            this.winUIPanel4.ActionBackColor = System.Drawing.Color.Red;
            this.winUIPanel4.Actioned = false;
            this.winUIPanel4.Border = true;
            this.winUIPanel4.BorderColor = System.Drawing.Color.Black;
            this.winUIPanel4.BorderSize = 1F;
            this.winUIPanel4.Controls.Add(this.label1);
            this.winUIPanel4.Controls.Add(this.ExtrHospTypeWinUIRadioButton);
            this.winUIPanel4.Controls.Add(this.NeotHospTypeWinUIRadioButton);
            this.winUIPanel4.Controls.Add(this.PlanHospTypeWinUIRadioButton);
            this.winUIPanel4.DownLeftAngle = true;
            this.winUIPanel4.DownRighnAngle = true;
            this.winUIPanel4.Location = new System.Drawing.Point(3, 3);
            this.winUIPanel4.Name = "winUIPanel4";
            this.winUIPanel4.Radius = 5;
            this.winUIPanel4.Size = new System.Drawing.Size(158, 132);
            this.winUIPanel4.TabIndex = 8;
            this.winUIPanel4.UpLeftAngle = true;
            this.winUIPanel4.UpRightAngle = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Тип госпитализации";
            // 
            // ExtrHospTypeWinUIRadioButton
            // 
            this.ExtrHospTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.ExtrHospTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ExtrHospTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 65);
            this.ExtrHospTypeWinUIRadioButton.Name = "ExtrHospTypeWinUIRadioButton";
            this.ExtrHospTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.ExtrHospTypeWinUIRadioButton.TabIndex = 2;
            this.ExtrHospTypeWinUIRadioButton.Tag = "2";
            this.ExtrHospTypeWinUIRadioButton.Text = "Экстренные";
            this.ExtrHospTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.ExtrHospTypeWinUIRadioButton.Click += new System.EventHandler(this.HospTypeWinUIRadioButton_Click);
            // 
            // NeotHospTypeWinUIRadioButton
            // 
            this.NeotHospTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.NeotHospTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NeotHospTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 95);
            this.NeotHospTypeWinUIRadioButton.Name = "NeotHospTypeWinUIRadioButton";
            this.NeotHospTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.NeotHospTypeWinUIRadioButton.TabIndex = 3;
            this.NeotHospTypeWinUIRadioButton.Tag = "3";
            this.NeotHospTypeWinUIRadioButton.Text = "Неотложные";
            this.NeotHospTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.NeotHospTypeWinUIRadioButton.Click += new System.EventHandler(this.HospTypeWinUIRadioButton_Click);
            // 
            // PlanHospTypeWinUIRadioButton
            // 
            this.PlanHospTypeWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.PlanHospTypeWinUIRadioButton.Checked = true;
            this.PlanHospTypeWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.PlanHospTypeWinUIRadioButton.Location = new System.Drawing.Point(10, 35);
            this.PlanHospTypeWinUIRadioButton.Name = "PlanHospTypeWinUIRadioButton";
            this.PlanHospTypeWinUIRadioButton.Size = new System.Drawing.Size(125, 24);
            this.PlanHospTypeWinUIRadioButton.TabIndex = 0;
            this.PlanHospTypeWinUIRadioButton.TabStop = true;
            this.PlanHospTypeWinUIRadioButton.Tag = "1";
            this.PlanHospTypeWinUIRadioButton.Text = "Плановые";
            this.PlanHospTypeWinUIRadioButton.UseVisualStyleBackColor = true;
            this.PlanHospTypeWinUIRadioButton.Click += new System.EventHandler(this.HospTypeWinUIRadioButton_Click);
            // 
            // BedsSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainPanel);
            this.MaximumSize = new System.Drawing.Size(328, 414);
            this.MinimumSize = new System.Drawing.Size(328, 414);
            this.Name = "BedsSettingsControl";
            this.Size = new System.Drawing.Size(328, 414);
            this.MainPanel.ResumeLayout(false);
            this.winUIPanel8.ResumeLayout(false);
            this.winUIPanel8.PerformLayout();
            this.winUIPanel6.ResumeLayout(false);
            this.winUIPanel6.PerformLayout();
            this.winUIPanel5.ResumeLayout(false);
            this.winUIPanel5.PerformLayout();
            this.winUIPanel7.ResumeLayout(false);
            this.winUIPanel7.PerformLayout();
            this.winUIPanel4.ResumeLayout(false);
            this.winUIPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel MainPanel;
        private VCLib.WinForms.Controls.WinUIPanel winUIPanel8;
        private System.Windows.Forms.Label label5;
        private VCLib.WinForms.Controls.WinUIRadioButton IsNotRahabWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton IsRehabWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIPanel winUIPanel6;
        private System.Windows.Forms.Label label3;
        private VCLib.WinForms.Controls.WinUIRadioButton IsNotOxygenWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton IsOxygenWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIPanel winUIPanel5;
        private System.Windows.Forms.Label label2;
        private VCLib.WinForms.Controls.WinUIRadioButton YoungAgeTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton CommonAgeTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton OlderAgeTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIPanel winUIPanel7;
        private System.Windows.Forms.Label label4;
        private VCLib.WinForms.Controls.WinUIRadioButton FemaleGenderTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton CommonGenderTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton MaleGenderTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIPanel winUIPanel4;
        private System.Windows.Forms.Label label1;
        private VCLib.WinForms.Controls.WinUIRadioButton ExtrHospTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton NeotHospTypeWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton PlanHospTypeWinUIRadioButton;
    }
}
