namespace AKUZ.Client
{
    partial class IpraPrgRhbForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DICIDLabel = new System.Windows.Forms.Label();
            this.TSRIDLabel = new System.Windows.Forms.Label();
            this.NAMELabel = new System.Windows.Forms.Label();
            this.DT_EXCLabel = new System.Windows.Forms.Label();
            this.EXCIDLabel = new System.Windows.Forms.Label();
            this.EXECUTLabel = new System.Windows.Forms.Label();
            this.RESIDLabel = new System.Windows.Forms.Label();
            this.PAR1Label = new System.Windows.Forms.Label();
            this.PAR2Label = new System.Windows.Forms.Label();
            this.PAR3Label = new System.Windows.Forms.Label();
            this.RESULTLabel = new System.Windows.Forms.Label();
            this.NOTELabel = new System.Windows.Forms.Label();
            this.DICIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TSRIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DT_EXCVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EXCIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EXECUTDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RESIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PAR1AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PAR2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PAR3AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RESULTDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NOTEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DICIDLabel
            // 
            this.DICIDLabel.AutoSize = true;
            this.DICIDLabel.Location = new System.Drawing.Point(6, 22);
            this.DICIDLabel.Name = "DICIDLabel";
            this.DICIDLabel.Size = new System.Drawing.Size(78, 13);
            this.DICIDLabel.TabIndex = 4;
            this.DICIDLabel.Text = "Мероприятие:";
            // 
            // TSRIDLabel
            // 
            this.TSRIDLabel.AutoSize = true;
            this.TSRIDLabel.Location = new System.Drawing.Point(6, 75);
            this.TSRIDLabel.Name = "TSRIDLabel";
            this.TSRIDLabel.Size = new System.Drawing.Size(114, 13);
            this.TSRIDLabel.TabIndex = 8;
            this.TSRIDLabel.Text = "ТСР из справочника:";
            // 
            // NAMELabel
            // 
            this.NAMELabel.AutoSize = true;
            this.NAMELabel.Location = new System.Drawing.Point(6, 48);
            this.NAMELabel.Name = "NAMELabel";
            this.NAMELabel.Size = new System.Drawing.Size(190, 13);
            this.NAMELabel.TabIndex = 6;
            this.NAMELabel.Text = "Название (если нет в справочнике):";
            // 
            // DT_EXCLabel
            // 
            this.DT_EXCLabel.AutoSize = true;
            this.DT_EXCLabel.Location = new System.Drawing.Point(6, 22);
            this.DT_EXCLabel.Name = "DT_EXCLabel";
            this.DT_EXCLabel.Size = new System.Drawing.Size(101, 13);
            this.DT_EXCLabel.TabIndex = 0;
            this.DT_EXCLabel.Text = "Дата выполнения:";
            // 
            // EXCIDLabel
            // 
            this.EXCIDLabel.AutoSize = true;
            this.EXCIDLabel.Location = new System.Drawing.Point(6, 48);
            this.EXCIDLabel.Name = "EXCIDLabel";
            this.EXCIDLabel.Size = new System.Drawing.Size(77, 13);
            this.EXCIDLabel.TabIndex = 2;
            this.EXCIDLabel.Text = "Исполнитель:";
            // 
            // EXECUTLabel
            // 
            this.EXECUTLabel.AutoSize = true;
            this.EXECUTLabel.Location = new System.Drawing.Point(6, 74);
            this.EXECUTLabel.Name = "EXECUTLabel";
            this.EXECUTLabel.Size = new System.Drawing.Size(207, 13);
            this.EXECUTLabel.TabIndex = 4;
            this.EXECUTLabel.Text = "Исполнитель (если нет в справочнике):";
            // 
            // RESIDLabel
            // 
            this.RESIDLabel.AutoSize = true;
            this.RESIDLabel.Location = new System.Drawing.Point(6, 100);
            this.RESIDLabel.Name = "RESIDLabel";
            this.RESIDLabel.Size = new System.Drawing.Size(62, 13);
            this.RESIDLabel.TabIndex = 6;
            this.RESIDLabel.Text = "Результат:";
            // 
            // PAR1Label
            // 
            this.PAR1Label.AutoSize = true;
            this.PAR1Label.Location = new System.Drawing.Point(6, 126);
            this.PAR1Label.Name = "PAR1Label";
            this.PAR1Label.Size = new System.Drawing.Size(70, 13);
            this.PAR1Label.TabIndex = 8;
            this.PAR1Label.Text = "Параметр 1:";
            this.PAR1Label.Visible = false;
            // 
            // PAR2Label
            // 
            this.PAR2Label.AutoSize = true;
            this.PAR2Label.Location = new System.Drawing.Point(133, 126);
            this.PAR2Label.Name = "PAR2Label";
            this.PAR2Label.Size = new System.Drawing.Size(70, 13);
            this.PAR2Label.TabIndex = 10;
            this.PAR2Label.Text = "Параметр 2:";
            this.PAR2Label.Visible = false;
            // 
            // PAR3Label
            // 
            this.PAR3Label.AutoSize = true;
            this.PAR3Label.Location = new System.Drawing.Point(260, 126);
            this.PAR3Label.Name = "PAR3Label";
            this.PAR3Label.Size = new System.Drawing.Size(70, 13);
            this.PAR3Label.TabIndex = 12;
            this.PAR3Label.Text = "Параметр 3:";
            this.PAR3Label.Visible = false;
            // 
            // RESULTLabel
            // 
            this.RESULTLabel.AutoSize = true;
            this.RESULTLabel.Location = new System.Drawing.Point(6, 152);
            this.RESULTLabel.Name = "RESULTLabel";
            this.RESULTLabel.Size = new System.Drawing.Size(192, 13);
            this.RESULTLabel.TabIndex = 14;
            this.RESULTLabel.Text = "Результат (если нет в справочнике):";
            // 
            // NOTELabel
            // 
            this.NOTELabel.AutoSize = true;
            this.NOTELabel.Location = new System.Drawing.Point(9, 115);
            this.NOTELabel.Name = "NOTELabel";
            this.NOTELabel.Size = new System.Drawing.Size(73, 13);
            this.NOTELabel.TabIndex = 2;
            this.NOTELabel.Text = "Примечание:";
            // 
            // DICIDVCLibLinkBox
            // 
            this.DICIDVCLibLinkBox.EnteredText = "";
            this.DICIDVCLibLinkBox.Location = new System.Drawing.Point(202, 19);
            this.DICIDVCLibLinkBox.Name = "DICIDVCLibLinkBox";
            this.DICIDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DICIDVCLibLinkBox.TabIndex = 5;
            this.DICIDVCLibLinkBox.OnEdited += new System.EventHandler(this.DICIDVCLibLinkBox_OnEdited);
            // 
            // TSRIDVCLibLinkBox
            // 
            this.TSRIDVCLibLinkBox.EnteredText = "";
            this.TSRIDVCLibLinkBox.Location = new System.Drawing.Point(202, 72);
            this.TSRIDVCLibLinkBox.Name = "TSRIDVCLibLinkBox";
            this.TSRIDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.TSRIDVCLibLinkBox.TabIndex = 9;
            // 
            // NAMEDbcTextBox
            // 
            this.NAMEDbcTextBox.Location = new System.Drawing.Point(202, 45);
            this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
            this.NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NAMEDbcTextBox.TabIndex = 7;
            this.NAMEDbcTextBox.OnEdited += new System.EventHandler(this.NAMEDbcTextBox_OnEdited);
            // 
            // DT_EXCVCLibDateBox
            // 
            this.DT_EXCVCLibDateBox.EditTextInShortDateFromat = true;
            this.DT_EXCVCLibDateBox.Location = new System.Drawing.Point(219, 19);
            this.DT_EXCVCLibDateBox.Name = "DT_EXCVCLibDateBox";
            this.DT_EXCVCLibDateBox.Size = new System.Drawing.Size(162, 20);
            this.DT_EXCVCLibDateBox.TabIndex = 1;
            // 
            // EXCIDVCLibLinkBox
            // 
            this.EXCIDVCLibLinkBox.EnteredText = "";
            this.EXCIDVCLibLinkBox.Location = new System.Drawing.Point(82, 45);
            this.EXCIDVCLibLinkBox.Name = "EXCIDVCLibLinkBox";
            this.EXCIDVCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.EXCIDVCLibLinkBox.TabIndex = 3;
            this.EXCIDVCLibLinkBox.OnEdited += new System.EventHandler(this.EXCIDVCLibLinkBox_OnEdited);
            // 
            // EXECUTDbcTextBox
            // 
            this.EXECUTDbcTextBox.Location = new System.Drawing.Point(219, 71);
            this.EXECUTDbcTextBox.Name = "EXECUTDbcTextBox";
            this.EXECUTDbcTextBox.Size = new System.Drawing.Size(162, 20);
            this.EXECUTDbcTextBox.TabIndex = 5;
            this.EXECUTDbcTextBox.OnEdited += new System.EventHandler(this.EXECUTDbcTextBox_OnEdited);
            // 
            // RESIDVCLibLinkBox
            // 
            this.RESIDVCLibLinkBox.EnteredText = "";
            this.RESIDVCLibLinkBox.Location = new System.Drawing.Point(82, 97);
            this.RESIDVCLibLinkBox.Name = "RESIDVCLibLinkBox";
            this.RESIDVCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.RESIDVCLibLinkBox.TabIndex = 7;
            this.RESIDVCLibLinkBox.OnEdited += new System.EventHandler(this.RESIDVCLibLinkBox_OnEdited);
            // 
            // PAR1AKUZNumBox
            // 
            this.PAR1AKUZNumBox.Editing = false;
            this.PAR1AKUZNumBox.Location = new System.Drawing.Point(82, 123);
            this.PAR1AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PAR1AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PAR1AKUZNumBox.Name = "PAR1AKUZNumBox";
            this.PAR1AKUZNumBox.Size = new System.Drawing.Size(45, 20);
            this.PAR1AKUZNumBox.TabIndex = 9;
            this.PAR1AKUZNumBox.Visible = false;
            // 
            // PAR2AKUZNumBox
            // 
            this.PAR2AKUZNumBox.Editing = false;
            this.PAR2AKUZNumBox.Location = new System.Drawing.Point(209, 123);
            this.PAR2AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PAR2AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PAR2AKUZNumBox.Name = "PAR2AKUZNumBox";
            this.PAR2AKUZNumBox.Size = new System.Drawing.Size(45, 20);
            this.PAR2AKUZNumBox.TabIndex = 11;
            this.PAR2AKUZNumBox.Visible = false;
            // 
            // PAR3AKUZNumBox
            // 
            this.PAR3AKUZNumBox.Editing = false;
            this.PAR3AKUZNumBox.Location = new System.Drawing.Point(336, 123);
            this.PAR3AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PAR3AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PAR3AKUZNumBox.Name = "PAR3AKUZNumBox";
            this.PAR3AKUZNumBox.Size = new System.Drawing.Size(45, 20);
            this.PAR3AKUZNumBox.TabIndex = 13;
            this.PAR3AKUZNumBox.Visible = false;
            // 
            // RESULTDbcTextBox
            // 
            this.RESULTDbcTextBox.Location = new System.Drawing.Point(209, 149);
            this.RESULTDbcTextBox.Name = "RESULTDbcTextBox";
            this.RESULTDbcTextBox.Size = new System.Drawing.Size(172, 20);
            this.RESULTDbcTextBox.TabIndex = 15;
            this.RESULTDbcTextBox.OnEdited += new System.EventHandler(this.RESULTDbcTextBox_OnEdited);
            // 
            // NOTEDbcTextBox
            // 
            this.NOTEDbcTextBox.Location = new System.Drawing.Point(205, 112);
            this.NOTEDbcTextBox.Multiline = true;
            this.NOTEDbcTextBox.Name = "NOTEDbcTextBox";
            this.NOTEDbcTextBox.Size = new System.Drawing.Size(224, 61);
            this.NOTEDbcTextBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NAMEDbcTextBox);
            this.groupBox1.Controls.Add(this.DICIDVCLibLinkBox);
            this.groupBox1.Controls.Add(this.TSRIDVCLibLinkBox);
            this.groupBox1.Controls.Add(this.NAMELabel);
            this.groupBox1.Controls.Add(this.TSRIDLabel);
            this.groupBox1.Controls.Add(this.DICIDLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Мероприятие";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DT_EXCVCLibDateBox);
            this.groupBox2.Controls.Add(this.EXCIDVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EXECUTDbcTextBox);
            this.groupBox2.Controls.Add(this.PAR1AKUZNumBox);
            this.groupBox2.Controls.Add(this.PAR2AKUZNumBox);
            this.groupBox2.Controls.Add(this.RESULTDbcTextBox);
            this.groupBox2.Controls.Add(this.PAR3AKUZNumBox);
            this.groupBox2.Controls.Add(this.RESIDVCLibLinkBox);
            this.groupBox2.Controls.Add(this.DT_EXCLabel);
            this.groupBox2.Controls.Add(this.PAR1Label);
            this.groupBox2.Controls.Add(this.EXECUTLabel);
            this.groupBox2.Controls.Add(this.EXCIDLabel);
            this.groupBox2.Controls.Add(this.PAR2Label);
            this.groupBox2.Controls.Add(this.RESIDLabel);
            this.groupBox2.Controls.Add(this.PAR3Label);
            this.groupBox2.Controls.Add(this.RESULTLabel);
            this.groupBox2.Location = new System.Drawing.Point(441, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 175);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Результат";
            // 
            // IpraPrgRhbForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NOTEDbcTextBox);
            this.Controls.Add(this.NOTELabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(837, 187);
            this.Name = "IpraPrgRhbForm";
            this.Size = new System.Drawing.Size(837, 187);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PriteTra.UI.VCLibLinkBox DICIDVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TSRIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NAMEDbcTextBox;
        private PriteTra.UI.VCLibDateBox DT_EXCVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EXCIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox EXECUTDbcTextBox;
        private PriteTra.UI.VCLibLinkBox RESIDVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox PAR1AKUZNumBox;
        private PriteTra.UI.AKUZNumBox PAR2AKUZNumBox;
        private PriteTra.UI.AKUZNumBox PAR3AKUZNumBox;
        private PriteTra.UI.DbcTextBox RESULTDbcTextBox;
        private PriteTra.UI.DbcTextBox NOTEDbcTextBox;
        private System.Windows.Forms.Label DICIDLabel;
        private System.Windows.Forms.Label TSRIDLabel;
        private System.Windows.Forms.Label NAMELabel;
        private System.Windows.Forms.Label DT_EXCLabel;
        private System.Windows.Forms.Label EXCIDLabel;
        private System.Windows.Forms.Label EXECUTLabel;
        private System.Windows.Forms.Label RESIDLabel;
        private System.Windows.Forms.Label PAR1Label;
        private System.Windows.Forms.Label PAR2Label;
        private System.Windows.Forms.Label PAR3Label;
        private System.Windows.Forms.Label RESULTLabel;
        private System.Windows.Forms.Label NOTELabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;

    }
}
