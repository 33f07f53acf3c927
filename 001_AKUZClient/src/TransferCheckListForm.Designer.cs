namespace AKUZ.Client
{
    partial class TransferCheckListForm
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
            this.IsIdentificationLabel = new System.Windows.Forms.Label();
            this.IsCardTransferLabel = new System.Windows.Forms.Label();
            this.IsOxigenNeedLabel = new System.Windows.Forms.Label();
            this.FallRiskLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.IsIdentificationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsCardTransferDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsOxigenNeedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsDrainDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DrainLocationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsVenousCathetersDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VenousCathetersDescriptoinDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsCentralVoenousCathetersDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CentralVenousCathetersDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsUrinalCatheterDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UrinalCatheterDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsBedsoresDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BedsoresDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DressingAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FallRiskAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PatientDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // IsIdentificationLabel
            // 
            this.IsIdentificationLabel.AutoSize = true;
            this.IsIdentificationLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsIdentificationLabel.Location = new System.Drawing.Point(6, 7);
            this.IsIdentificationLabel.Name = "IsIdentificationLabel";
            this.IsIdentificationLabel.Size = new System.Drawing.Size(159, 15);
            this.IsIdentificationLabel.TabIndex = 0;
            this.IsIdentificationLabel.Text = "Идентификация проведена:";
            // 
            // IsCardTransferLabel
            // 
            this.IsCardTransferLabel.AutoSize = true;
            this.IsCardTransferLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsCardTransferLabel.Location = new System.Drawing.Point(329, 8);
            this.IsCardTransferLabel.Name = "IsCardTransferLabel";
            this.IsCardTransferLabel.Size = new System.Drawing.Size(160, 15);
            this.IsCardTransferLabel.TabIndex = 2;
            this.IsCardTransferLabel.Text = "История болезни передана:";
            // 
            // IsOxigenNeedLabel
            // 
            this.IsOxigenNeedLabel.AutoSize = true;
            this.IsOxigenNeedLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsOxigenNeedLabel.Location = new System.Drawing.Point(6, 30);
            this.IsOxigenNeedLabel.Name = "IsOxigenNeedLabel";
            this.IsOxigenNeedLabel.Size = new System.Drawing.Size(203, 15);
            this.IsOxigenNeedLabel.TabIndex = 4;
            this.IsOxigenNeedLabel.Text = "Требуется кислородная поддержка:";
            // 
            // FallRiskLabel
            // 
            this.FallRiskLabel.AutoSize = true;
            this.FallRiskLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FallRiskLabel.Location = new System.Drawing.Point(329, 30);
            this.FallRiskLabel.Name = "FallRiskLabel";
            this.FallRiskLabel.Size = new System.Drawing.Size(167, 15);
            this.FallRiskLabel.TabIndex = 28;
            this.FallRiskLabel.Text = "Риск падения (0-125 баллов):";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLabel.Location = new System.Drawing.Point(16, 783);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(69, 15);
            this.PostLabel.TabIndex = 32;
            this.PostLabel.Text = "Сотрудник:";
            // 
            // IsIdentificationDbcCheckBox
            // 
            this.IsIdentificationDbcCheckBox.AutoSize = true;
            this.IsIdentificationDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsIdentificationDbcCheckBox.Location = new System.Drawing.Point(234, 7);
            this.IsIdentificationDbcCheckBox.Name = "IsIdentificationDbcCheckBox";
            this.IsIdentificationDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsIdentificationDbcCheckBox.TabIndex = 1;
            this.IsIdentificationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsCardTransferDbcCheckBox
            // 
            this.IsCardTransferDbcCheckBox.AutoSize = true;
            this.IsCardTransferDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsCardTransferDbcCheckBox.Location = new System.Drawing.Point(557, 8);
            this.IsCardTransferDbcCheckBox.Name = "IsCardTransferDbcCheckBox";
            this.IsCardTransferDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsCardTransferDbcCheckBox.TabIndex = 3;
            this.IsCardTransferDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsOxigenNeedDbcCheckBox
            // 
            this.IsOxigenNeedDbcCheckBox.AutoSize = true;
            this.IsOxigenNeedDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsOxigenNeedDbcCheckBox.Location = new System.Drawing.Point(234, 30);
            this.IsOxigenNeedDbcCheckBox.Name = "IsOxigenNeedDbcCheckBox";
            this.IsOxigenNeedDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsOxigenNeedDbcCheckBox.TabIndex = 5;
            this.IsOxigenNeedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsDrainDbcCheckBox
            // 
            this.IsDrainDbcCheckBox.AutoSize = true;
            this.IsDrainDbcCheckBox.Location = new System.Drawing.Point(6, 17);
            this.IsDrainDbcCheckBox.Name = "IsDrainDbcCheckBox";
            this.IsDrainDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsDrainDbcCheckBox.TabIndex = 7;
            this.IsDrainDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DrainLocationDbcTextBox
            // 
            this.DrainLocationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrainLocationDbcTextBox.Location = new System.Drawing.Point(6, 35);
            this.DrainLocationDbcTextBox.Multiline = true;
            this.DrainLocationDbcTextBox.Name = "DrainLocationDbcTextBox";
            this.DrainLocationDbcTextBox.Size = new System.Drawing.Size(557, 59);
            this.DrainLocationDbcTextBox.TabIndex = 9;
            // 
            // IsVenousCathetersDbcCheckBox
            // 
            this.IsVenousCathetersDbcCheckBox.AutoSize = true;
            this.IsVenousCathetersDbcCheckBox.Location = new System.Drawing.Point(6, 17);
            this.IsVenousCathetersDbcCheckBox.Name = "IsVenousCathetersDbcCheckBox";
            this.IsVenousCathetersDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsVenousCathetersDbcCheckBox.TabIndex = 11;
            this.IsVenousCathetersDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // VenousCathetersDescriptoinDbcTextBox
            // 
            this.VenousCathetersDescriptoinDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VenousCathetersDescriptoinDbcTextBox.Location = new System.Drawing.Point(6, 37);
            this.VenousCathetersDescriptoinDbcTextBox.Multiline = true;
            this.VenousCathetersDescriptoinDbcTextBox.Name = "VenousCathetersDescriptoinDbcTextBox";
            this.VenousCathetersDescriptoinDbcTextBox.Size = new System.Drawing.Size(557, 55);
            this.VenousCathetersDescriptoinDbcTextBox.TabIndex = 13;
            // 
            // IsCentralVoenousCathetersDbcCheckBox
            // 
            this.IsCentralVoenousCathetersDbcCheckBox.AutoSize = true;
            this.IsCentralVoenousCathetersDbcCheckBox.Location = new System.Drawing.Point(6, 19);
            this.IsCentralVoenousCathetersDbcCheckBox.Name = "IsCentralVoenousCathetersDbcCheckBox";
            this.IsCentralVoenousCathetersDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsCentralVoenousCathetersDbcCheckBox.TabIndex = 15;
            this.IsCentralVoenousCathetersDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // CentralVenousCathetersDescDbcTextBox
            // 
            this.CentralVenousCathetersDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CentralVenousCathetersDescDbcTextBox.Location = new System.Drawing.Point(6, 39);
            this.CentralVenousCathetersDescDbcTextBox.Multiline = true;
            this.CentralVenousCathetersDescDbcTextBox.Name = "CentralVenousCathetersDescDbcTextBox";
            this.CentralVenousCathetersDescDbcTextBox.Size = new System.Drawing.Size(557, 55);
            this.CentralVenousCathetersDescDbcTextBox.TabIndex = 17;
            // 
            // IsUrinalCatheterDbcCheckBox
            // 
            this.IsUrinalCatheterDbcCheckBox.AutoSize = true;
            this.IsUrinalCatheterDbcCheckBox.Location = new System.Drawing.Point(6, 19);
            this.IsUrinalCatheterDbcCheckBox.Name = "IsUrinalCatheterDbcCheckBox";
            this.IsUrinalCatheterDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsUrinalCatheterDbcCheckBox.TabIndex = 19;
            this.IsUrinalCatheterDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // UrinalCatheterDescDbcTextBox
            // 
            this.UrinalCatheterDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UrinalCatheterDescDbcTextBox.Location = new System.Drawing.Point(6, 39);
            this.UrinalCatheterDescDbcTextBox.Multiline = true;
            this.UrinalCatheterDescDbcTextBox.Name = "UrinalCatheterDescDbcTextBox";
            this.UrinalCatheterDescDbcTextBox.Size = new System.Drawing.Size(557, 55);
            this.UrinalCatheterDescDbcTextBox.TabIndex = 21;
            // 
            // IsBedsoresDbcCheckBox
            // 
            this.IsBedsoresDbcCheckBox.AutoSize = true;
            this.IsBedsoresDbcCheckBox.Location = new System.Drawing.Point(6, 19);
            this.IsBedsoresDbcCheckBox.Name = "IsBedsoresDbcCheckBox";
            this.IsBedsoresDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsBedsoresDbcCheckBox.TabIndex = 23;
            this.IsBedsoresDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // BedsoresDescDbcTextBox
            // 
            this.BedsoresDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BedsoresDescDbcTextBox.Location = new System.Drawing.Point(6, 39);
            this.BedsoresDescDbcTextBox.Multiline = true;
            this.BedsoresDescDbcTextBox.Name = "BedsoresDescDbcTextBox";
            this.BedsoresDescDbcTextBox.Size = new System.Drawing.Size(557, 50);
            this.BedsoresDescDbcTextBox.TabIndex = 25;
            // 
            // DressingAreaDbcTextBox
            // 
            this.DressingAreaDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DressingAreaDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DressingAreaDbcTextBox.Location = new System.Drawing.Point(3, 19);
            this.DressingAreaDbcTextBox.Multiline = true;
            this.DressingAreaDbcTextBox.Name = "DressingAreaDbcTextBox";
            this.DressingAreaDbcTextBox.Size = new System.Drawing.Size(563, 61);
            this.DressingAreaDbcTextBox.TabIndex = 27;
            // 
            // FallRiskAKUZNumBox
            // 
            this.FallRiskAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FallRiskAKUZNumBox.Editing = false;
            this.FallRiskAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FallRiskAKUZNumBox.Location = new System.Drawing.Point(533, 27);
            this.FallRiskAKUZNumBox.MaxValue = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.FallRiskAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FallRiskAKUZNumBox.Name = "FallRiskAKUZNumBox";
            this.FallRiskAKUZNumBox.Size = new System.Drawing.Size(39, 23);
            this.FallRiskAKUZNumBox.TabIndex = 29;
            // 
            // PatientDescriptionDbcTextBox
            // 
            this.PatientDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientDescriptionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 19);
            this.PatientDescriptionDbcTextBox.Multiline = true;
            this.PatientDescriptionDbcTextBox.Name = "PatientDescriptionDbcTextBox";
            this.PatientDescriptionDbcTextBox.Size = new System.Drawing.Size(563, 78);
            this.PatientDescriptionDbcTextBox.TabIndex = 31;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(101, 780);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(471, 20);
            this.PostVCLibLinkBox.TabIndex = 33;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.IsDrainDbcCheckBox);
            this.groupBox1.Controls.Add(this.DrainLocationDbcTextBox);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(9, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(569, 100);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Место установки дренажей";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.IsVenousCathetersDbcCheckBox);
            this.groupBox2.Controls.Add(this.VenousCathetersDescriptoinDbcTextBox);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(9, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(569, 100);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Место и дата установки венозных катетеров:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.IsCentralVoenousCathetersDbcCheckBox);
            this.groupBox3.Controls.Add(this.CentralVenousCathetersDescDbcTextBox);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(9, 268);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(569, 100);
            this.groupBox3.TabIndex = 36;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Наличие центральных венозных катетеров, место и дата установки";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.IsUrinalCatheterDbcCheckBox);
            this.groupBox4.Controls.Add(this.UrinalCatheterDescDbcTextBox);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(9, 374);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(569, 100);
            this.groupBox4.TabIndex = 36;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Наличие мочевого катетера, дата установки, особенности";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.IsBedsoresDbcCheckBox);
            this.groupBox5.Controls.Add(this.BedsoresDescDbcTextBox);
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox5.Location = new System.Drawing.Point(9, 480);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(569, 100);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Наличие пролежней, стадия, особенности";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.DressingAreaDbcTextBox);
            this.groupBox6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox6.Location = new System.Drawing.Point(9, 583);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(569, 83);
            this.groupBox6.TabIndex = 38;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Расположение области перевязки";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.PatientDescriptionDbcTextBox);
            this.groupBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox7.Location = new System.Drawing.Point(9, 672);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(569, 100);
            this.groupBox7.TabIndex = 38;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Особенности:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.panel1.Controls.Add(this.IsIdentificationLabel);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.FallRiskAKUZNumBox);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.FallRiskLabel);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.PostLabel);
            this.panel1.Controls.Add(this.IsOxigenNeedDbcCheckBox);
            this.panel1.Controls.Add(this.PostVCLibLinkBox);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.IsOxigenNeedLabel);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.IsCardTransferDbcCheckBox);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.IsCardTransferLabel);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.IsIdentificationDbcCheckBox);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.MaximumSize = new System.Drawing.Size(583, 806);
            this.panel1.MinimumSize = new System.Drawing.Size(583, 806);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(583, 806);
            this.panel1.TabIndex = 39;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(604, 503);
            this.panel2.TabIndex = 40;
            // 
            // TransferCheckListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(604, 810);
            this.MinimumSize = new System.Drawing.Size(604, 503);
            this.Name = "TransferCheckListForm";
            this.Size = new System.Drawing.Size(604, 503);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcCheckBox IsIdentificationDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsCardTransferDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsOxigenNeedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsDrainDbcCheckBox;
        private PriteTra.UI.DbcTextBox DrainLocationDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsVenousCathetersDbcCheckBox;
        private PriteTra.UI.DbcTextBox VenousCathetersDescriptoinDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsCentralVoenousCathetersDbcCheckBox;
        private PriteTra.UI.DbcTextBox CentralVenousCathetersDescDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsUrinalCatheterDbcCheckBox;
        private PriteTra.UI.DbcTextBox UrinalCatheterDescDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsBedsoresDbcCheckBox;
        private PriteTra.UI.DbcTextBox BedsoresDescDbcTextBox;
        private PriteTra.UI.DbcTextBox DressingAreaDbcTextBox;
        private PriteTra.UI.AKUZNumBox FallRiskAKUZNumBox;
        private PriteTra.UI.DbcTextBox PatientDescriptionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label IsIdentificationLabel;
        private System.Windows.Forms.Label IsCardTransferLabel;
        private System.Windows.Forms.Label IsOxigenNeedLabel;
        private System.Windows.Forms.Label FallRiskLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
