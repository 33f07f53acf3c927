namespace AKUZ.Client
{
    partial class CdaTransfusinfoVitalparamForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       private System.Windows.Forms.Label label5;
       private PriteTra.UI.VCLibDateBox MeasureTimeVcLibDateBox;
       private PriteTra.UI.VCLibDateBox MeasureDateVcLibDateBox;
       private System.Windows.Forms.Label label3;
       private PriteTra.UI.DbcTextBox SystolicPressureDbcTextBox;
       private System.Windows.Forms.Label label6;
       private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJSysPresVcLibLinkBox;
       private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJDiastolicVcLibLinkBox;
       private System.Windows.Forms.Label label1;
       private PriteTra.UI.DbcTextBox DiastolicPressureDbcTextBox;
       private System.Windows.Forms.Label label2;
       private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJHeartRateVcLibLinkBox;
       private System.Windows.Forms.Label label4;
       private PriteTra.UI.DbcTextBox HeartRateDbcTextBox;
       private System.Windows.Forms.Label label7;
       private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJTemperatureVcLibLinkBox;
       private System.Windows.Forms.Label label8;
       private PriteTra.UI.DbcTextBox BodyTemperatureDbcTextBox;
       private System.Windows.Forms.Label label9;
       private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJDiuresisVcLibLinkBox;
       private System.Windows.Forms.Label label10;
       private PriteTra.UI.DbcTextBox DiuresisDbcTextBox;
       private System.Windows.Forms.Label label11;
       private PriteTra.UI.DbcTextBox UrineColorDbcTextBox;
       private System.Windows.Forms.Label label12;
       private PriteTra.UI.DbcTextBox MeasurementStatusDbcTextBox;
       private System.Windows.Forms.Label label13;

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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            label5 = new System.Windows.Forms.Label();
            MeasureTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            MeasureDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            label3 = new System.Windows.Forms.Label();
            SystolicPressureDbcTextBox = new PriteTra.UI.DbcTextBox();
            label6 = new System.Windows.Forms.Label();
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label1 = new System.Windows.Forms.Label();
            DiastolicPressureDbcTextBox = new PriteTra.UI.DbcTextBox();
            label2 = new System.Windows.Forms.Label();
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label4 = new System.Windows.Forms.Label();
            HeartRateDbcTextBox = new PriteTra.UI.DbcTextBox();
            label7 = new System.Windows.Forms.Label();
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label8 = new System.Windows.Forms.Label();
            BodyTemperatureDbcTextBox = new PriteTra.UI.DbcTextBox();
            label9 = new System.Windows.Forms.Label();
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label10 = new System.Windows.Forms.Label();
            DiuresisDbcTextBox = new PriteTra.UI.DbcTextBox();
            label11 = new System.Windows.Forms.Label();
            UrineColorDbcTextBox = new PriteTra.UI.DbcTextBox();
            label12 = new System.Windows.Forms.Label();
            MeasurementStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
            label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(0, 45);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(139, 13);
            label5.TabIndex = 20;
            label5.Text = "Дата и время измерения:";
            // 
            // MeasureTimeVcLibDateBox
            // 
            MeasureTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MeasureTimeVcLibDateBox.ButtonVisible = false;
            MeasureTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            MeasureTimeVcLibDateBox.EditTextInShortDateFromat = true;
            MeasureTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            MeasureTimeVcLibDateBox.Location = new System.Drawing.Point(265, 64);
            MeasureTimeVcLibDateBox.Name = "MeasureTimeVcLibDateBox";
            MeasureTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
            MeasureTimeVcLibDateBox.TabIndex = 22;
            // 
            // MeasureDateVcLibDateBox
            // 
            MeasureDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MeasureDateVcLibDateBox.EditTextInShortDateFromat = true;
            MeasureDateVcLibDateBox.Location = new System.Drawing.Point(3, 64);
            MeasureDateVcLibDateBox.Name = "MeasureDateVcLibDateBox";
            MeasureDateVcLibDateBox.Size = new System.Drawing.Size(256, 20);
            MeasureDateVcLibDateBox.TabIndex = 21;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(0, 87);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(138, 13);
            label3.TabIndex = 26;
            label3.Text = "Cистолическое давление:";
            // 
            // SystolicPressureDbcTextBox
            // 
            SystolicPressureDbcTextBox.Location = new System.Drawing.Point(3, 106);
            SystolicPressureDbcTextBox.Name = "SystolicPressureDbcTextBox";
            SystolicPressureDbcTextBox.Size = new System.Drawing.Size(397, 20);
            SystolicPressureDbcTextBox.TabIndex = 27;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(403, 87);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(112, 13);
            label6.TabIndex = 28;
            label6.Text = "Единица измерения:";
            // 
            // EhrRusS0JLHGTLBJSysPresVcLibLinkBox
            // 
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.EnteredText = "";
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.Location = new System.Drawing.Point(406, 106);
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.Name = "EhrRusS0JLHGTLBJSysPresVcLibLinkBox";
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
            EhrRusS0JLHGTLBJSysPresVcLibLinkBox.TabIndex = 29;
            // 
            // EhrRusS0JLHGTLBJDiastolicVcLibLinkBox
            // 
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.EnteredText = "";
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.Location = new System.Drawing.Point(406, 148);
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.Name = "EhrRusS0JLHGTLBJDiastolicVcLibLinkBox";
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
            EhrRusS0JLHGTLBJDiastolicVcLibLinkBox.TabIndex = 29;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(403, 129);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(112, 13);
            label1.TabIndex = 28;
            label1.Text = "Единица измерения:";
            // 
            // DiastolicPressureDbcTextBox
            // 
            DiastolicPressureDbcTextBox.Location = new System.Drawing.Point(3, 148);
            DiastolicPressureDbcTextBox.Name = "DiastolicPressureDbcTextBox";
            DiastolicPressureDbcTextBox.Size = new System.Drawing.Size(397, 20);
            DiastolicPressureDbcTextBox.TabIndex = 27;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(0, 129);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(146, 13);
            label2.TabIndex = 26;
            label2.Text = "Диастолическое давление:";
            // 
            // EhrRusS0JLHGTLBJHeartRateVcLibLinkBox
            // 
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.EnteredText = "";
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.Location = new System.Drawing.Point(406, 190);
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.Name = "EhrRusS0JLHGTLBJHeartRateVcLibLinkBox";
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
            EhrRusS0JLHGTLBJHeartRateVcLibLinkBox.TabIndex = 29;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(403, 171);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(112, 13);
            label4.TabIndex = 28;
            label4.Text = "Единица измерения:";
            // 
            // HeartRateDbcTextBox
            // 
            HeartRateDbcTextBox.Location = new System.Drawing.Point(3, 190);
            HeartRateDbcTextBox.Name = "HeartRateDbcTextBox";
            HeartRateDbcTextBox.Size = new System.Drawing.Size(397, 20);
            HeartRateDbcTextBox.TabIndex = 27;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(0, 171);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(175, 13);
            label7.TabIndex = 26;
            label7.Text = "Частота сердечных сокращений:";
            // 
            // EhrRusS0JLHGTLBJTemperatureVcLibLinkBox
            // 
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.EnteredText = "";
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.Location = new System.Drawing.Point(406, 232);
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.Name = "EhrRusS0JLHGTLBJTemperatureVcLibLinkBox";
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
            EhrRusS0JLHGTLBJTemperatureVcLibLinkBox.TabIndex = 29;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(403, 213);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(112, 13);
            label8.TabIndex = 28;
            label8.Text = "Единица измерения:";
            // 
            // BodyTemperatureDbcTextBox
            // 
            BodyTemperatureDbcTextBox.Location = new System.Drawing.Point(3, 232);
            BodyTemperatureDbcTextBox.Name = "BodyTemperatureDbcTextBox";
            BodyTemperatureDbcTextBox.Size = new System.Drawing.Size(397, 20);
            BodyTemperatureDbcTextBox.TabIndex = 27;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Location = new System.Drawing.Point(0, 213);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(103, 13);
            label9.TabIndex = 26;
            label9.Text = "Температура тела:";
            // 
            // EhrRusS0JLHGTLBJDiuresisVcLibLinkBox
            // 
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.EnteredText = "";
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.Location = new System.Drawing.Point(406, 274);
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.Name = "EhrRusS0JLHGTLBJDiuresisVcLibLinkBox";
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.Size = new System.Drawing.Size(133, 20);
            EhrRusS0JLHGTLBJDiuresisVcLibLinkBox.TabIndex = 29;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Location = new System.Drawing.Point(403, 255);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(112, 13);
            label10.TabIndex = 28;
            label10.Text = "Единица измерения:";
            // 
            // DiuresisDbcTextBox
            // 
            DiuresisDbcTextBox.Location = new System.Drawing.Point(3, 274);
            DiuresisDbcTextBox.Name = "DiuresisDbcTextBox";
            DiuresisDbcTextBox.Size = new System.Drawing.Size(397, 20);
            DiuresisDbcTextBox.TabIndex = 27;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(0, 255);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(48, 13);
            label11.TabIndex = 26;
            label11.Text = "Диурез:";
            // 
            // UrineColorDbcTextBox
            // 
            UrineColorDbcTextBox.Location = new System.Drawing.Point(3, 316);
            UrineColorDbcTextBox.Name = "UrineColorDbcTextBox";
            UrineColorDbcTextBox.Size = new System.Drawing.Size(536, 20);
            UrineColorDbcTextBox.TabIndex = 27;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Location = new System.Drawing.Point(0, 297);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(63, 13);
            label12.TabIndex = 26;
            label12.Text = "Цвет мочи:";
            // 
            // MeasurementStatusDbcTextBox
            // 
            MeasurementStatusDbcTextBox.Location = new System.Drawing.Point(3, 22);
            MeasurementStatusDbcTextBox.Name = "MeasurementStatusDbcTextBox";
            MeasurementStatusDbcTextBox.Size = new System.Drawing.Size(397, 20);
            MeasurementStatusDbcTextBox.TabIndex = 27;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Location = new System.Drawing.Point(0, 3);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(103, 13);
            label13.TabIndex = 26;
            label13.Text = "Статус измерения:";
            // 
            // CdaTransfusinfoVitalparamForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(label9);
            Controls.Add(label7);
            Controls.Add(label2);
            Controls.Add(label13);
            Controls.Add(label3);
            Controls.Add(UrineColorDbcTextBox);
            Controls.Add(DiuresisDbcTextBox);
            Controls.Add(label10);
            Controls.Add(BodyTemperatureDbcTextBox);
            Controls.Add(label8);
            Controls.Add(HeartRateDbcTextBox);
            Controls.Add(label4);
            Controls.Add(EhrRusS0JLHGTLBJDiuresisVcLibLinkBox);
            Controls.Add(DiastolicPressureDbcTextBox);
            Controls.Add(EhrRusS0JLHGTLBJTemperatureVcLibLinkBox);
            Controls.Add(label1);
            Controls.Add(EhrRusS0JLHGTLBJHeartRateVcLibLinkBox);
            Controls.Add(MeasurementStatusDbcTextBox);
            Controls.Add(SystolicPressureDbcTextBox);
            Controls.Add(EhrRusS0JLHGTLBJDiastolicVcLibLinkBox);
            Controls.Add(label6);
            Controls.Add(EhrRusS0JLHGTLBJSysPresVcLibLinkBox);
            Controls.Add(label5);
            Controls.Add(MeasureTimeVcLibDateBox);
            Controls.Add(MeasureDateVcLibDateBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MaximumSize = new System.Drawing.Size(542, 344);
            MinimumSize = new System.Drawing.Size(542, 344);
            Name = "CdaTransfusinfoVitalparamForm";
            Size = new System.Drawing.Size(542, 344);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
