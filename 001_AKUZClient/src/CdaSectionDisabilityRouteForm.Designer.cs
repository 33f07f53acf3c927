namespace AKUZ.Client
{
    partial class CdaSectionDisabilityRouteForm 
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
            this.EhrRusAlghe42g4bLabel = new System.Windows.Forms.Label();
            this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
            this.EhrRusU1FH80PJ5VLabel = new System.Windows.Forms.Label();
            this.DisabilitySetDateLabel = new System.Windows.Forms.Label();
            this.ChildDisabilityLabel = new System.Windows.Forms.Label();
            this.EhrRusSvs747Label = new System.Windows.Forms.Label();
            this.EhrRusAlghe42g4bVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusU1FH80PJ5VVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DisabilitySetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChildDisabilityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusSvs747VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusAlghe42g4bLabel
            // 
            this.EhrRusAlghe42g4bLabel.AutoSize = true;
            this.EhrRusAlghe42g4bLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusAlghe42g4bLabel.Location = new System.Drawing.Point(10, 3);
            this.EhrRusAlghe42g4bLabel.Name = "EhrRusAlghe42g4bLabel";
            this.EhrRusAlghe42g4bLabel.Size = new System.Drawing.Size(127, 13);
            this.EhrRusAlghe42g4bLabel.TabIndex = 4;
            this.EhrRusAlghe42g4bLabel.Text = "Наличие инвалидности:";
            // 
            // EhrRusP360COA3OBLabel
            // 
            this.EhrRusP360COA3OBLabel.AutoSize = true;
            this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(10, 28);
            this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
            this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
            this.EhrRusP360COA3OBLabel.TabIndex = 6;
            this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
            // 
            // EhrRusU1FH80PJ5VLabel
            // 
            this.EhrRusU1FH80PJ5VLabel.AutoSize = true;
            this.EhrRusU1FH80PJ5VLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusU1FH80PJ5VLabel.Location = new System.Drawing.Point(10, 53);
            this.EhrRusU1FH80PJ5VLabel.Name = "EhrRusU1FH80PJ5VLabel";
            this.EhrRusU1FH80PJ5VLabel.Size = new System.Drawing.Size(201, 13);
            this.EhrRusU1FH80PJ5VLabel.TabIndex = 8;
            this.EhrRusU1FH80PJ5VLabel.Text = "Порядок установления инвалидности:";
            // 
            // DisabilitySetDateLabel
            // 
            this.DisabilitySetDateLabel.AutoSize = true;
            this.DisabilitySetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DisabilitySetDateLabel.Location = new System.Drawing.Point(10, 78);
            this.DisabilitySetDateLabel.Name = "DisabilitySetDateLabel";
            this.DisabilitySetDateLabel.Size = new System.Drawing.Size(183, 13);
            this.DisabilitySetDateLabel.TabIndex = 10;
            this.DisabilitySetDateLabel.Text = "Дата установления инвалидности:";
            // 
            // ChildDisabilityLabel
            // 
            this.ChildDisabilityLabel.AutoSize = true;
            this.ChildDisabilityLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildDisabilityLabel.Location = new System.Drawing.Point(10, 103);
            this.ChildDisabilityLabel.Name = "ChildDisabilityLabel";
            this.ChildDisabilityLabel.Size = new System.Drawing.Size(135, 13);
            this.ChildDisabilityLabel.TabIndex = 12;
            this.ChildDisabilityLabel.Text = "Инвалидность с детства:";
            // 
            // EhrRusSvs747Label
            // 
            this.EhrRusSvs747Label.AutoSize = true;
            this.EhrRusSvs747Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSvs747Label.Location = new System.Drawing.Point(10, 128);
            this.EhrRusSvs747Label.Name = "EhrRusSvs747Label";
            this.EhrRusSvs747Label.Size = new System.Drawing.Size(394, 13);
            this.EhrRusSvs747Label.TabIndex = 14;
            this.EhrRusSvs747Label.Text = "Степень выраженности стойких расстройств функций организма человека:";
            // 
            // EhrRusAlghe42g4bVCLibLinkBox
            // 
            this.EhrRusAlghe42g4bVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusAlghe42g4bVCLibLinkBox.EnteredText = "";
            this.EhrRusAlghe42g4bVCLibLinkBox.Location = new System.Drawing.Point(422, 3);
            this.EhrRusAlghe42g4bVCLibLinkBox.Name = "EhrRusAlghe42g4bVCLibLinkBox";
            this.EhrRusAlghe42g4bVCLibLinkBox.Size = new System.Drawing.Size(302, 20);
            this.EhrRusAlghe42g4bVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusP360COA3OBVCLibLinkBox
            // 
            this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
            this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(422, 28);
            this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
            this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(302, 20);
            this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusU1FH80PJ5VVCLibLinkBox
            // 
            this.EhrRusU1FH80PJ5VVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusU1FH80PJ5VVCLibLinkBox.EnteredText = "";
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Location = new System.Drawing.Point(422, 53);
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Name = "EhrRusU1FH80PJ5VVCLibLinkBox";
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Size = new System.Drawing.Size(302, 20);
            this.EhrRusU1FH80PJ5VVCLibLinkBox.TabIndex = 2;
            // 
            // DisabilitySetDateVCLibDateBox
            // 
            this.DisabilitySetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilitySetDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DisabilitySetDateVCLibDateBox.Location = new System.Drawing.Point(422, 78);
            this.DisabilitySetDateVCLibDateBox.Name = "DisabilitySetDateVCLibDateBox";
            this.DisabilitySetDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DisabilitySetDateVCLibDateBox.TabIndex = 3;
            // 
            // ChildDisabilityDbcTextBox
            // 
            this.ChildDisabilityDbcTextBox.Location = new System.Drawing.Point(422, 103);
            this.ChildDisabilityDbcTextBox.Name = "ChildDisabilityDbcTextBox";
            this.ChildDisabilityDbcTextBox.Size = new System.Drawing.Size(302, 20);
            this.ChildDisabilityDbcTextBox.TabIndex = 4;
            // 
            // EhrRusSvs747VCLibLinkBox
            // 
            this.EhrRusSvs747VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSvs747VCLibLinkBox.EnteredText = "";
            this.EhrRusSvs747VCLibLinkBox.Location = new System.Drawing.Point(422, 128);
            this.EhrRusSvs747VCLibLinkBox.Name = "EhrRusSvs747VCLibLinkBox";
            this.EhrRusSvs747VCLibLinkBox.Size = new System.Drawing.Size(302, 20);
            this.EhrRusSvs747VCLibLinkBox.TabIndex = 5;
            // 
            // CdaSectionDisabilityRouteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusAlghe42g4bLabel);
            this.Controls.Add(this.EhrRusAlghe42g4bVCLibLinkBox);
            this.Controls.Add(this.EhrRusP360COA3OBLabel);
            this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
            this.Controls.Add(this.EhrRusU1FH80PJ5VLabel);
            this.Controls.Add(this.EhrRusU1FH80PJ5VVCLibLinkBox);
            this.Controls.Add(this.DisabilitySetDateLabel);
            this.Controls.Add(this.DisabilitySetDateVCLibDateBox);
            this.Controls.Add(this.ChildDisabilityLabel);
            this.Controls.Add(this.ChildDisabilityDbcTextBox);
            this.Controls.Add(this.EhrRusSvs747Label);
            this.Controls.Add(this.EhrRusSvs747VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(727, 150);
            this.MinimumSize = new System.Drawing.Size(727, 150);
            this.Name = "CdaSectionDisabilityRouteForm";
            this.Size = new System.Drawing.Size(727, 150);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusAlghe42g4bVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusU1FH80PJ5VVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DisabilitySetDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox ChildDisabilityDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusSvs747VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusAlghe42g4bLabel;
        private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
        private System.Windows.Forms.Label EhrRusU1FH80PJ5VLabel;
        private System.Windows.Forms.Label DisabilitySetDateLabel;
        private System.Windows.Forms.Label ChildDisabilityLabel;
        private System.Windows.Forms.Label EhrRusSvs747Label;

    }
}
