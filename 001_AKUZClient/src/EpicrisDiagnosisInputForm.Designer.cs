namespace AKUZ.Client
{
    partial class EpicrisDiagnosisInputForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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
            this.label17 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label59 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbDiagnosisTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.StructureBedTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceNameTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.mesLabel = new PriteTra.UI.DbcLabel();
            this.glassButton1 = new PriteTra.UI.GlassButton();
            this.DiagnosticMESButton = new PriteTra.UI.GlassButton();
            this.ConscriptButton = new PriteTra.UI.GlassButton();
            this.RearButton = new PriteTra.UI.GlassButton();
            this.MESTextBox = new System.Windows.Forms.TextBox();
            this.IsVMPCheck = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 36;
            this.label17.Text = "Диагноз";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(99, 5);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(147, 20);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(9, 5);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(33, 20);
            this.label59.TabIndex = 73;
            this.label59.Text = "МКБ";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Location = new System.Drawing.Point(99, 28);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(461, 77);
            this.DiagnosisTextBox.TabIndex = 1;
            // 
            // MkbDiagnosisTextBox
            // 
            this.MkbDiagnosisTextBox.Location = new System.Drawing.Point(252, 5);
            this.MkbDiagnosisTextBox.Name = "MkbDiagnosisTextBox";
            this.MkbDiagnosisTextBox.ReadOnly = true;
            this.MkbDiagnosisTextBox.Size = new System.Drawing.Size(306, 20);
            this.MkbDiagnosisTextBox.TabIndex = 74;
            this.MkbDiagnosisTextBox.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.StructureBedTextBox);
            this.groupBox2.Controls.Add(this.ServiceNameTextBox);
            this.groupBox2.Controls.Add(this.ServiceLinkBox);
            this.groupBox2.Controls.Add(this.mesLabel);
            this.groupBox2.Controls.Add(this.glassButton1);
            this.groupBox2.Controls.Add(this.DiagnosticMESButton);
            this.groupBox2.Controls.Add(this.ConscriptButton);
            this.groupBox2.Controls.Add(this.RearButton);
            this.groupBox2.Controls.Add(this.MESTextBox);
            this.groupBox2.Controls.Add(this.IsVMPCheck);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(12, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(548, 145);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Подбор МЭС";
            // 
            // StructureBedTextBox
            // 
            this.StructureBedTextBox.Enabled = false;
            this.StructureBedTextBox.ForceReadOnly = true;
            this.StructureBedTextBox.Location = new System.Drawing.Point(87, 19);
            this.StructureBedTextBox.Name = "StructureBedTextBox";
            this.StructureBedTextBox.Size = new System.Drawing.Size(293, 20);
            this.StructureBedTextBox.TabIndex = 131;
            this.StructureBedTextBox.TabStop = false;
            // 
            // ServiceNameTextBox
            // 
            this.ServiceNameTextBox.Enabled = false;
            this.ServiceNameTextBox.ForceReadOnly = true;
            this.ServiceNameTextBox.Location = new System.Drawing.Point(182, 96);
            this.ServiceNameTextBox.Name = "ServiceNameTextBox";
            this.ServiceNameTextBox.Size = new System.Drawing.Size(360, 20);
            this.ServiceNameTextBox.TabIndex = 130;
            this.ServiceNameTextBox.TabStop = false;
            // 
            // ServiceLinkBox
            // 
            this.ServiceLinkBox.Enabled = false;
            this.ServiceLinkBox.EnteredText = "";
            this.ServiceLinkBox.ForceReadOnly = true;
            this.ServiceLinkBox.Location = new System.Drawing.Point(79, 96);
            this.ServiceLinkBox.Name = "ServiceLinkBox";
            this.ServiceLinkBox.Size = new System.Drawing.Size(97, 20);
            this.ServiceLinkBox.TabIndex = 129;
            this.ServiceLinkBox.TabStop = false;
            // 
            // mesLabel
            // 
            this.mesLabel.AutoSize = true;
            this.mesLabel.Location = new System.Drawing.Point(186, 125);
            this.mesLabel.Name = "mesLabel";
            this.mesLabel.Size = new System.Drawing.Size(13, 13);
            this.mesLabel.TabIndex = 84;
            this.mesLabel.Text = "0";
            this.mesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // glassButton1
            // 
            this.glassButton1.AnimateGlow = true;
            this.glassButton1.BackColor = System.Drawing.Color.Transparent;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.Teal;
            this.glassButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.glassButton1.Location = new System.Drawing.Point(144, 45);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new System.Drawing.Size(131, 20);
            this.glassButton1.TabIndex = 3;
            this.glassButton1.Text = "Любой";
            this.glassButton1.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // DiagnosticMESButton
            // 
            this.DiagnosticMESButton.AnimateGlow = true;
            this.DiagnosticMESButton.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosticMESButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiagnosticMESButton.ForeColor = System.Drawing.Color.Black;
            this.DiagnosticMESButton.GlowColor = System.Drawing.Color.Teal;
            this.DiagnosticMESButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DiagnosticMESButton.Location = new System.Drawing.Point(280, 45);
            this.DiagnosticMESButton.Name = "DiagnosticMESButton";
            this.DiagnosticMESButton.Size = new System.Drawing.Size(131, 20);
            this.DiagnosticMESButton.TabIndex = 4;
            this.DiagnosticMESButton.Text = "Диагностический";
            this.DiagnosticMESButton.Click += new System.EventHandler(this.DiagnosticMESButton_Click);
            // 
            // ConscriptButton
            // 
            this.ConscriptButton.AnimateGlow = true;
            this.ConscriptButton.BackColor = System.Drawing.Color.Transparent;
            this.ConscriptButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConscriptButton.ForeColor = System.Drawing.Color.Black;
            this.ConscriptButton.GlowColor = System.Drawing.Color.Teal;
            this.ConscriptButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConscriptButton.Location = new System.Drawing.Point(415, 45);
            this.ConscriptButton.Name = "ConscriptButton";
            this.ConscriptButton.Size = new System.Drawing.Size(127, 20);
            this.ConscriptButton.TabIndex = 5;
            this.ConscriptButton.Text = "Осмотр призывника";
            this.ConscriptButton.Click += new System.EventHandler(this.DiagnosticMESButton_Click);
            // 
            // RearButton
            // 
            this.RearButton.AnimateGlow = true;
            this.RearButton.BackColor = System.Drawing.Color.Transparent;
            this.RearButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RearButton.ForeColor = System.Drawing.Color.Black;
            this.RearButton.GlowColor = System.Drawing.Color.Teal;
            this.RearButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RearButton.Location = new System.Drawing.Point(9, 45);
            this.RearButton.Name = "RearButton";
            this.RearButton.Size = new System.Drawing.Size(131, 20);
            this.RearButton.TabIndex = 2;
            this.RearButton.Text = "Авто-подбор";
            this.RearButton.Click += new System.EventHandler(this.RearButton_Click);
            // 
            // MESTextBox
            // 
            this.MESTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MESTextBox.Location = new System.Drawing.Point(79, 70);
            this.MESTextBox.Multiline = true;
            this.MESTextBox.Name = "MESTextBox";
            this.MESTextBox.ReadOnly = true;
            this.MESTextBox.Size = new System.Drawing.Size(463, 20);
            this.MESTextBox.TabIndex = 85;
            // 
            // IsVMPCheck
            // 
            this.IsVMPCheck.AutoSize = true;
            this.IsVMPCheck.Location = new System.Drawing.Point(386, 22);
            this.IsVMPCheck.Name = "IsVMPCheck";
            this.IsVMPCheck.Size = new System.Drawing.Size(142, 17);
            this.IsVMPCheck.TabIndex = 1;
            this.IsVMPCheck.Text = "Оплата случая по ВМП";
            this.IsVMPCheck.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(1, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 30);
            this.label5.TabIndex = 73;
            this.label5.Text = "Профиль койки";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 13);
            this.label9.TabIndex = 73;
            this.label9.Text = "Срок лечения по стандарту -";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(205, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 20);
            this.label10.TabIndex = 73;
            this.label10.Text = "дней";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 20);
            this.label8.TabIndex = 73;
            this.label8.Text = "ВМП";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 20);
            this.label6.TabIndex = 73;
            this.label6.Text = "МЭС";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EpicrisDiagnosisInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.MkbDiagnosisTextBox);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label59);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(567, 263);
            this.MinimumSize = new System.Drawing.Size(567, 263);
            this.Name = "EpicrisDiagnosisInputForm";
            this.Size = new System.Drawing.Size(567, 263);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label17;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label59;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.TextBox MkbDiagnosisTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox ServiceNameTextBox;
        private PriteTra.UI.MedicalServiceLinkBox ServiceLinkBox;
        private PriteTra.UI.DbcLabel mesLabel;
        private PriteTra.UI.GlassButton glassButton1;
        private PriteTra.UI.GlassButton DiagnosticMESButton;
        private PriteTra.UI.GlassButton ConscriptButton;
        private PriteTra.UI.GlassButton RearButton;
        private System.Windows.Forms.TextBox MESTextBox;
        private System.Windows.Forms.CheckBox IsVMPCheck;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox StructureBedTextBox;
    }
}
