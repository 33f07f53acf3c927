namespace AKUZ.Client
{
    partial class TestPersonalDeviceMeasurementForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PersonalMedicalDeviceLabel = new System.Windows.Forms.Label();
            this.PersonalMedicalDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TestMeasurementDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TestMeasurementStartDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.startButton = new System.Windows.Forms.Button();
            this.finishButton = new System.Windows.Forms.Button();
            this.measurementDateTimeLabel = new System.Windows.Forms.Label();
            this.TestMeasurementDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PersonalMedicalDeviceLabel
            // 
            this.PersonalMedicalDeviceLabel.AutoSize = true;
            this.PersonalMedicalDeviceLabel.Location = new System.Drawing.Point(3, 7);
            this.PersonalMedicalDeviceLabel.Name = "PersonalMedicalDeviceLabel";
            this.PersonalMedicalDeviceLabel.Size = new System.Drawing.Size(193, 13);
            this.PersonalMedicalDeviceLabel.TabIndex = 0;
            this.PersonalMedicalDeviceLabel.Text = "Персональный медицинский прибор";
            // 
            // PersonalMedicalDeviceVCLibLinkBox
            // 
            this.PersonalMedicalDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PersonalMedicalDeviceVCLibLinkBox.EnteredText = "";
            this.PersonalMedicalDeviceVCLibLinkBox.Location = new System.Drawing.Point(205, 4);
            this.PersonalMedicalDeviceVCLibLinkBox.Name = "PersonalMedicalDeviceVCLibLinkBox";
            this.PersonalMedicalDeviceVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PersonalMedicalDeviceVCLibLinkBox.TabIndex = 1;
            this.PersonalMedicalDeviceVCLibLinkBox.OnSelecting += new System.EventHandler(this.PersonalMedicalDeviceVCLibLinkBox_OnSelecting);
            this.PersonalMedicalDeviceVCLibLinkBox.OnEdited += new System.EventHandler(this.PersonalMedicalDeviceVCLibLinkBox_OnEdited);
            // 
            // TestMeasurementDbcTextBox
            // 
            this.TestMeasurementDbcTextBox.ForceReadOnly = true;
            this.TestMeasurementDbcTextBox.Location = new System.Drawing.Point(205, 83);
            this.TestMeasurementDbcTextBox.Name = "TestMeasurementDbcTextBox";
            this.TestMeasurementDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.TestMeasurementDbcTextBox.TabIndex = 7;
            // 
            // TestMeasurementStartDateTimeVCLibDateBox
            // 
            this.TestMeasurementStartDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestMeasurementStartDateTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.TestMeasurementStartDateTimeVCLibDateBox.ForceReadOnly = true;
            this.TestMeasurementStartDateTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TestMeasurementStartDateTimeVCLibDateBox.Location = new System.Drawing.Point(205, 31);
            this.TestMeasurementStartDateTimeVCLibDateBox.Name = "TestMeasurementStartDateTimeVCLibDateBox";
            this.TestMeasurementStartDateTimeVCLibDateBox.Size = new System.Drawing.Size(224, 20);
            this.TestMeasurementStartDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // startButton
            // 
            this.startButton.Enabled = false;
            this.startButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startButton.Location = new System.Drawing.Point(6, 30);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(190, 23);
            this.startButton.TabIndex = 2;
            this.startButton.Text = "Начать тестовый замер ->";
            this.startButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // finishButton
            // 
            this.finishButton.Enabled = false;
            this.finishButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.finishButton.Location = new System.Drawing.Point(6, 82);
            this.finishButton.Name = "finishButton";
            this.finishButton.Size = new System.Drawing.Size(190, 23);
            this.finishButton.TabIndex = 6;
            this.finishButton.Text = "Получить результат замера ->";
            this.finishButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.finishButton.UseVisualStyleBackColor = true;
            this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
            // 
            // measurementDateTimeLabel
            // 
            this.measurementDateTimeLabel.AutoSize = true;
            this.measurementDateTimeLabel.Location = new System.Drawing.Point(3, 61);
            this.measurementDateTimeLabel.Name = "measurementDateTimeLabel";
            this.measurementDateTimeLabel.Size = new System.Drawing.Size(197, 13);
            this.measurementDateTimeLabel.TabIndex = 4;
            this.measurementDateTimeLabel.Text = "Время замера (данные с устройства)";
            // 
            // TestMeasurementDateTimeVCLibDateBox
            // 
            this.TestMeasurementDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestMeasurementDateTimeVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.TestMeasurementDateTimeVCLibDateBox.ForceReadOnly = true;
            this.TestMeasurementDateTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TestMeasurementDateTimeVCLibDateBox.Location = new System.Drawing.Point(205, 57);
            this.TestMeasurementDateTimeVCLibDateBox.Name = "TestMeasurementDateTimeVCLibDateBox";
            this.TestMeasurementDateTimeVCLibDateBox.Size = new System.Drawing.Size(224, 20);
            this.TestMeasurementDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // TestPersonalDeviceMeasurementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TestMeasurementDateTimeVCLibDateBox);
            this.Controls.Add(this.finishButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.PersonalMedicalDeviceLabel);
            this.Controls.Add(this.PersonalMedicalDeviceVCLibLinkBox);
            this.Controls.Add(this.TestMeasurementDbcTextBox);
            this.Controls.Add(this.TestMeasurementStartDateTimeVCLibDateBox);
            this.Controls.Add(this.measurementDateTimeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(436, 110);
            this.MinimumSize = new System.Drawing.Size(436, 110);
            this.Name = "TestPersonalDeviceMeasurementForm";
            this.Size = new System.Drawing.Size(436, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private PriteTra.UI.VCLibLinkBox PersonalMedicalDeviceVCLibLinkBox;
        private PriteTra.UI.DbcTextBox TestMeasurementDbcTextBox;
        private PriteTra.UI.VCLibDateBox TestMeasurementStartDateTimeVCLibDateBox;
        private System.Windows.Forms.Label PersonalMedicalDeviceLabel;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button finishButton;
        private System.Windows.Forms.Label measurementDateTimeLabel;
        private PriteTra.UI.VCLibDateBox TestMeasurementDateTimeVCLibDateBox;

        #endregion
    }
}
