namespace AKUZ.Client
{
    partial class CdaSectionPatientInfoForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.EhrRusU9FHUTNT16Label = new System.Windows.Forms.Label();
            this.EhrRusH6K2RK7817Label = new System.Windows.Forms.Label();
            this.PatientPostLabel = new System.Windows.Forms.Label();
            this.EhrRusA5GB2P232PLabel = new System.Windows.Forms.Label();
            this.EhrRusCtz557VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusU9FHUTNT16VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusH6K2RK7817VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientPostDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatientExposedToRadiationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusA5GB2P232PVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusCtz557Label = new System.Windows.Forms.Label();
            this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusU9FHUTNT16Label
            // 
            this.EhrRusU9FHUTNT16Label.AutoSize = true;
            this.EhrRusU9FHUTNT16Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusU9FHUTNT16Label.Location = new System.Drawing.Point(12, 64);
            this.EhrRusU9FHUTNT16Label.Name = "EhrRusU9FHUTNT16Label";
            this.EhrRusU9FHUTNT16Label.Size = new System.Drawing.Size(117, 13);
            this.EhrRusU9FHUTNT16Label.TabIndex = 6;
            this.EhrRusU9FHUTNT16Label.Text = "Уровни образования:";
            // 
            // EhrRusH6K2RK7817Label
            // 
            this.EhrRusH6K2RK7817Label.AutoSize = true;
            this.EhrRusH6K2RK7817Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusH6K2RK7817Label.Location = new System.Drawing.Point(12, 116);
            this.EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
            this.EhrRusH6K2RK7817Label.Size = new System.Drawing.Size(366, 13);
            this.EhrRusH6K2RK7817Label.TabIndex = 8;
            this.EhrRusH6K2RK7817Label.Text = "Социальные группы населения в учетной медицинской документации:";
            // 
            // PatientPostLabel
            // 
            this.PatientPostLabel.AutoSize = true;
            this.PatientPostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientPostLabel.Location = new System.Drawing.Point(12, 176);
            this.PatientPostLabel.Name = "PatientPostLabel";
            this.PatientPostLabel.Size = new System.Drawing.Size(68, 13);
            this.PatientPostLabel.TabIndex = 10;
            this.PatientPostLabel.Text = "Должность:";
            // 
            // EhrRusA5GB2P232PLabel
            // 
            this.EhrRusA5GB2P232PLabel.AutoSize = true;
            this.EhrRusA5GB2P232PLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusA5GB2P232PLabel.Location = new System.Drawing.Point(12, 318);
            this.EhrRusA5GB2P232PLabel.Name = "EhrRusA5GB2P232PLabel";
            this.EhrRusA5GB2P232PLabel.Size = new System.Drawing.Size(340, 13);
            this.EhrRusA5GB2P232PLabel.TabIndex = 16;
            this.EhrRusA5GB2P232PLabel.Text = "Типы поступления пациента в стационарной медицинской карте:";
            // 
            // EhrRusCtz557VCLibLinkBox
            // 
            this.EhrRusCtz557VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusCtz557VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((PriteTra.UI.DbcLinkBox2)(this.EhrRusCtz557VCLibLinkBox)).EnteredText = "";
            this.EhrRusCtz557VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusCtz557VCLibLinkBox.Location = new System.Drawing.Point(15, 35);
            this.EhrRusCtz557VCLibLinkBox.Name = "EhrRusCtz557VCLibLinkBox";
            this.EhrRusCtz557VCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRusCtz557VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusU9FHUTNT16VCLibLinkBox
            // 
            this.EhrRusU9FHUTNT16VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusU9FHUTNT16VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((PriteTra.UI.DbcLinkBox2)(this.EhrRusU9FHUTNT16VCLibLinkBox)).EnteredText = "";
            this.EhrRusU9FHUTNT16VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusU9FHUTNT16VCLibLinkBox.Location = new System.Drawing.Point(15, 80);
            this.EhrRusU9FHUTNT16VCLibLinkBox.Name = "EhrRusU9FHUTNT16VCLibLinkBox";
            this.EhrRusU9FHUTNT16VCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRusU9FHUTNT16VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusH6K2RK7817VCLibLinkBox
            // 
            this.EhrRusH6K2RK7817VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((PriteTra.UI.DbcLinkBox2)(this.EhrRusH6K2RK7817VCLibLinkBox)).EnteredText = "";
            this.EhrRusH6K2RK7817VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusH6K2RK7817VCLibLinkBox.Location = new System.Drawing.Point(15, 144);
            this.EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
            this.EhrRusH6K2RK7817VCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 9;
            // 
            // PatientPostDbcTextBox
            // 
            this.PatientPostDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PatientPostDbcTextBox.Location = new System.Drawing.Point(15, 192);
            this.PatientPostDbcTextBox.Multiline = true;
            this.PatientPostDbcTextBox.Name = "PatientPostDbcTextBox";
            this.PatientPostDbcTextBox.Size = new System.Drawing.Size(363, 35);
            this.PatientPostDbcTextBox.TabIndex = 11;
            // 
            // PatientExposedToRadiationDbcCheckBox
            // 
            this.PatientExposedToRadiationDbcCheckBox.AutoSize = true;
            this.PatientExposedToRadiationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientExposedToRadiationDbcCheckBox.Location = new System.Drawing.Point(15, 238);
            this.PatientExposedToRadiationDbcCheckBox.Name = "PatientExposedToRadiationDbcCheckBox";
            this.PatientExposedToRadiationDbcCheckBox.Size = new System.Drawing.Size(270, 17);
            this.PatientExposedToRadiationDbcCheckBox.TabIndex = 13;
            this.PatientExposedToRadiationDbcCheckBox.Text = "Лицо, подвергшееся радиационному облучению";
            this.PatientExposedToRadiationDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusP360COA3OBVCLibLinkBox
            // 
            this.EhrRusP360COA3OBVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((PriteTra.UI.DbcLinkBox2)(this.EhrRusP360COA3OBVCLibLinkBox)).EnteredText = "";
            this.EhrRusP360COA3OBVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(15, 286);
            this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
            this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusA5GB2P232PVCLibLinkBox
            // 
            this.EhrRusA5GB2P232PVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EhrRusA5GB2P232PVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            ((PriteTra.UI.DbcLinkBox2)(this.EhrRusA5GB2P232PVCLibLinkBox)).EnteredText = "";
            this.EhrRusA5GB2P232PVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusA5GB2P232PVCLibLinkBox.Location = new System.Drawing.Point(15, 343);
            this.EhrRusA5GB2P232PVCLibLinkBox.Name = "EhrRusA5GB2P232PVCLibLinkBox";
            this.EhrRusA5GB2P232PVCLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.EhrRusA5GB2P232PVCLibLinkBox.TabIndex = 17;
            // 
            // EhrRusCtz557Label
            // 
            this.EhrRusCtz557Label.AutoSize = true;
            this.EhrRusCtz557Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusCtz557Label.Location = new System.Drawing.Point(12, 13);
            this.EhrRusCtz557Label.Name = "EhrRusCtz557Label";
            this.EhrRusCtz557Label.Size = new System.Drawing.Size(132, 13);
            this.EhrRusCtz557Label.TabIndex = 4;
            this.EhrRusCtz557Label.Text = "Категории гражданства:";
            // 
            // EhrRusP360COA3OBLabel
            // 
            this.EhrRusP360COA3OBLabel.AutoSize = true;
            this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(12, 264);
            this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
            this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
            this.EhrRusP360COA3OBLabel.TabIndex = 14;
            this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
            // 
            // CdaSectionPatientInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusCtz557Label);
            this.Controls.Add(this.EhrRusCtz557VCLibLinkBox);
            this.Controls.Add(this.EhrRusU9FHUTNT16Label);
            this.Controls.Add(this.EhrRusU9FHUTNT16VCLibLinkBox);
            this.Controls.Add(this.EhrRusH6K2RK7817Label);
            this.Controls.Add(this.EhrRusH6K2RK7817VCLibLinkBox);
            this.Controls.Add(this.PatientPostLabel);
            this.Controls.Add(this.PatientPostDbcTextBox);
            this.Controls.Add(this.PatientExposedToRadiationDbcCheckBox);
            this.Controls.Add(this.EhrRusP360COA3OBLabel);
            this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
            this.Controls.Add(this.EhrRusA5GB2P232PLabel);
            this.Controls.Add(this.EhrRusA5GB2P232PVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionPatientInfoForm";
            this.Size = new System.Drawing.Size(394, 379);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusCtz557VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusU9FHUTNT16VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
        private PriteTra.UI.DbcTextBox PatientPostDbcTextBox;
        private PriteTra.UI.DbcCheckBox PatientExposedToRadiationDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusA5GB2P232PVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusU9FHUTNT16Label;
        private System.Windows.Forms.Label EhrRusH6K2RK7817Label;
        private System.Windows.Forms.Label PatientPostLabel;
        private System.Windows.Forms.Label EhrRusA5GB2P232PLabel;
        private System.Windows.Forms.Label EhrRusCtz557Label;
        private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
    }
}
