namespace AKUZ.Client
{
    partial class CdaTalrafenParameterForm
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
            this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
            this.ParameterValueLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.RefIntervalDescrLabel = new System.Windows.Forms.Label();
            this.LowValueLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLowLabel = new System.Windows.Forms.Label();
            this.HighValueLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJHighLabel = new System.Windows.Forms.Label();
            this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
            this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ParameterValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RefIntervalDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LowValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HighValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus672CB5S1Q8Label
            // 
            this.EhrRus672CB5S1Q8Label.AutoSize = true;
            this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(12, 15);
            this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
            this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(118, 13);
            this.EhrRus672CB5S1Q8Label.TabIndex = 2;
            this.EhrRus672CB5S1Q8Label.Text = "Название параметра:";
            // 
            // ParameterValueLabel
            // 
            this.ParameterValueLabel.AutoSize = true;
            this.ParameterValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.ParameterValueLabel.Location = new System.Drawing.Point(12, 72);
            this.ParameterValueLabel.Name = "ParameterValueLabel";
            this.ParameterValueLabel.Size = new System.Drawing.Size(116, 13);
            this.ParameterValueLabel.TabIndex = 4;
            this.ParameterValueLabel.Text = "Значение параметра:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 99);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
            // 
            // RefIntervalDescrLabel
            // 
            this.RefIntervalDescrLabel.AutoSize = true;
            this.RefIntervalDescrLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalDescrLabel.Location = new System.Drawing.Point(12, 444);
            this.RefIntervalDescrLabel.Name = "RefIntervalDescrLabel";
            this.RefIntervalDescrLabel.Size = new System.Drawing.Size(241, 13);
            this.RefIntervalDescrLabel.TabIndex = 8;
            this.RefIntervalDescrLabel.Text = "Описание значения референтного интервала:";
            // 
            // LowValueLabel
            // 
            this.LowValueLabel.AutoSize = true;
            this.LowValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.LowValueLabel.Location = new System.Drawing.Point(12, 202);
            this.LowValueLabel.Name = "LowValueLabel";
            this.LowValueLabel.Size = new System.Drawing.Size(182, 13);
            this.LowValueLabel.TabIndex = 10;
            this.LowValueLabel.Text = "Нижнее значение реф. интервала:";
            // 
            // EhrRusS0JLHGTLBJLowLabel
            // 
            this.EhrRusS0JLHGTLBJLowLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLowLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLowLabel.Location = new System.Drawing.Point(12, 262);
            this.EhrRusS0JLHGTLBJLowLabel.Name = "EhrRusS0JLHGTLBJLowLabel";
            this.EhrRusS0JLHGTLBJLowLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJLowLabel.TabIndex = 12;
            this.EhrRusS0JLHGTLBJLowLabel.Text = "Единицы измерения:";
            // 
            // HighValueLabel
            // 
            this.HighValueLabel.AutoSize = true;
            this.HighValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.HighValueLabel.Location = new System.Drawing.Point(12, 320);
            this.HighValueLabel.Name = "HighValueLabel";
            this.HighValueLabel.Size = new System.Drawing.Size(184, 13);
            this.HighValueLabel.TabIndex = 14;
            this.HighValueLabel.Text = "Верхнее значение реф. интервала:";
            // 
            // EhrRusS0JLHGTLBJHighLabel
            // 
            this.EhrRusS0JLHGTLBJHighLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJHighLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJHighLabel.Location = new System.Drawing.Point(12, 380);
            this.EhrRusS0JLHGTLBJHighLabel.Name = "EhrRusS0JLHGTLBJHighLabel";
            this.EhrRusS0JLHGTLBJHighLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJHighLabel.TabIndex = 16;
            this.EhrRusS0JLHGTLBJHighLabel.Text = "Единицы измерения:";
            // 
            // EhrRus2glkfs0nqjLabel
            // 
            this.EhrRus2glkfs0nqjLabel.AutoSize = true;
            this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(12, 140);
            this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
            this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(186, 13);
            this.EhrRus2glkfs0nqjLabel.TabIndex = 18;
            this.EhrRus2glkfs0nqjLabel.Text = "Код типа референтного интервала:";
            // 
            // EhrRus672CB5S1Q8VCLibLinkBox
            // 
            this.EhrRus672CB5S1Q8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(15, 40);
            this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(333, 20);
            this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 3;
            // 
            // ParameterValueDbcTextBox
            // 
            this.ParameterValueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParameterValueDbcTextBox.Location = new System.Drawing.Point(151, 72);
            this.ParameterValueDbcTextBox.Name = "ParameterValueDbcTextBox";
            this.ParameterValueDbcTextBox.Size = new System.Drawing.Size(197, 20);
            this.ParameterValueDbcTextBox.TabIndex = 5;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(151, 99);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(197, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
            // 
            // RefIntervalDescrDbcTextBox
            // 
            this.RefIntervalDescrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefIntervalDescrDbcTextBox.Location = new System.Drawing.Point(12, 471);
            this.RefIntervalDescrDbcTextBox.Multiline = true;
            this.RefIntervalDescrDbcTextBox.Name = "RefIntervalDescrDbcTextBox";
            this.RefIntervalDescrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RefIntervalDescrDbcTextBox.Size = new System.Drawing.Size(336, 55);
            this.RefIntervalDescrDbcTextBox.TabIndex = 9;
            // 
            // LowValueDbcTextBox
            // 
            this.LowValueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LowValueDbcTextBox.Location = new System.Drawing.Point(12, 228);
            this.LowValueDbcTextBox.Name = "LowValueDbcTextBox";
            this.LowValueDbcTextBox.Size = new System.Drawing.Size(336, 20);
            this.LowValueDbcTextBox.TabIndex = 11;
            // 
            // EhrRusS0JLHGTLBJLowVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.Location = new System.Drawing.Point(12, 287);
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.Name = "EhrRusS0JLHGTLBJLowVCLibLinkBox";
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.Size = new System.Drawing.Size(336, 20);
            this.EhrRusS0JLHGTLBJLowVCLibLinkBox.TabIndex = 13;
            // 
            // HighValueDbcTextBox
            // 
            this.HighValueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HighValueDbcTextBox.Location = new System.Drawing.Point(12, 348);
            this.HighValueDbcTextBox.Name = "HighValueDbcTextBox";
            this.HighValueDbcTextBox.Size = new System.Drawing.Size(336, 20);
            this.HighValueDbcTextBox.TabIndex = 15;
            // 
            // EhrRusS0JLHGTLBJHighVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.Location = new System.Drawing.Point(12, 408);
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.Name = "EhrRusS0JLHGTLBJHighVCLibLinkBox";
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.Size = new System.Drawing.Size(336, 20);
            this.EhrRusS0JLHGTLBJHighVCLibLinkBox.TabIndex = 17;
            // 
            // EhrRus2glkfs0nqjVCLibLinkBox
            // 
            this.EhrRus2glkfs0nqjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(12, 166);
            this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
            this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(336, 20);
            this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 19;
            // 
            // CdaTalrafenParameterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus672CB5S1Q8Label);
            this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
            this.Controls.Add(this.ParameterValueLabel);
            this.Controls.Add(this.ParameterValueDbcTextBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.RefIntervalDescrLabel);
            this.Controls.Add(this.RefIntervalDescrDbcTextBox);
            this.Controls.Add(this.LowValueLabel);
            this.Controls.Add(this.LowValueDbcTextBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLowLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLowVCLibLinkBox);
            this.Controls.Add(this.HighValueLabel);
            this.Controls.Add(this.HighValueDbcTextBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJHighLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJHighVCLibLinkBox);
            this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
            this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(362, 537);
            this.Name = "CdaTalrafenParameterForm";
            this.Size = new System.Drawing.Size(362, 537);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ParameterValueDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.DbcTextBox RefIntervalDescrDbcTextBox;
        private PriteTra.UI.DbcTextBox LowValueDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJLowVCLibLinkBox;
        private PriteTra.UI.DbcTextBox HighValueDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJHighVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
        private System.Windows.Forms.Label ParameterValueLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label RefIntervalDescrLabel;
        private System.Windows.Forms.Label LowValueLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLowLabel;
        private System.Windows.Forms.Label HighValueLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJHighLabel;
        private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
    }
}
