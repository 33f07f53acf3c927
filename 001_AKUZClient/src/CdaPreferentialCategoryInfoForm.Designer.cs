namespace AKUZ.Client
{
    using global::AKUZ.Client.Properties;
    using PriteTra.Controls.ObjectList;
    using PriteTra.UI;

    partial class CdaPreferentialCategoryInfoForm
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
            this.DateStartBenefitLabel = new System.Windows.Forms.Label();
            this.DateEndBenefitLabel = new System.Windows.Forms.Label();
            this.EhrRusSdo8u3n5roLabel = new System.Windows.Forms.Label();
            this.DateStartBenefitVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndBenefitVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusSdo8u3n5roVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TimeStartBenefitVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeEndBenefitVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateStartBenefitLabel
            // 
            this.DateStartBenefitLabel.AutoSize = true;
            this.DateStartBenefitLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateStartBenefitLabel.Location = new System.Drawing.Point(12, 20);
            this.DateStartBenefitLabel.Name = "DateStartBenefitLabel";
            this.DateStartBenefitLabel.Size = new System.Drawing.Size(163, 13);
            this.DateStartBenefitLabel.TabIndex = 2;
            this.DateStartBenefitLabel.Text = "Дата начала действия льготы:";
            // 
            // DateEndBenefitLabel
            // 
            this.DateEndBenefitLabel.AutoSize = true;
            this.DateEndBenefitLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndBenefitLabel.Location = new System.Drawing.Point(12, 87);
            this.DateEndBenefitLabel.Name = "DateEndBenefitLabel";
            this.DateEndBenefitLabel.Size = new System.Drawing.Size(181, 13);
            this.DateEndBenefitLabel.TabIndex = 6;
            this.DateEndBenefitLabel.Text = "Дата окончания действия льготы:";
            // 
            // EhrRusSdo8u3n5roLabel
            // 
            this.EhrRusSdo8u3n5roLabel.AutoSize = true;
            this.EhrRusSdo8u3n5roLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSdo8u3n5roLabel.Location = new System.Drawing.Point(14, 168);
            this.EhrRusSdo8u3n5roLabel.Name = "EhrRusSdo8u3n5roLabel";
            this.EhrRusSdo8u3n5roLabel.Size = new System.Drawing.Size(161, 13);
            this.EhrRusSdo8u3n5roLabel.TabIndex = 10;
            this.EhrRusSdo8u3n5roLabel.Text = "Льготные категории граждан:";
            // 
            // DateStartBenefitVCLibDateBox
            // 
            this.DateStartBenefitVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateStartBenefitVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStartBenefitVCLibDateBox.Location = new System.Drawing.Point(15, 47);
            this.DateStartBenefitVCLibDateBox.Name = "DateStartBenefitVCLibDateBox";
            this.DateStartBenefitVCLibDateBox.Size = new System.Drawing.Size(158, 20);
            this.DateStartBenefitVCLibDateBox.TabIndex = 3;
            // 
            // DateEndBenefitVCLibDateBox
            // 
            this.DateEndBenefitVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndBenefitVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndBenefitVCLibDateBox.Location = new System.Drawing.Point(15, 118);
            this.DateEndBenefitVCLibDateBox.Name = "DateEndBenefitVCLibDateBox";
            this.DateEndBenefitVCLibDateBox.Size = new System.Drawing.Size(158, 20);
            this.DateEndBenefitVCLibDateBox.TabIndex = 7;
            // 
            // EhrRusSdo8u3n5roVCLibLinkBox
            // 
            this.EhrRusSdo8u3n5roVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSdo8u3n5roVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSdo8u3n5roVCLibLinkBox.EnteredText = "";
            this.EhrRusSdo8u3n5roVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSdo8u3n5roVCLibLinkBox.Location = new System.Drawing.Point(15, 198);
            this.EhrRusSdo8u3n5roVCLibLinkBox.Name = "EhrRusSdo8u3n5roVCLibLinkBox";
            this.EhrRusSdo8u3n5roVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.EhrRusSdo8u3n5roVCLibLinkBox.TabIndex = 11;
            // 
            // TimeStartBenefitVCLibDateBox
            // 
            this.TimeStartBenefitVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeStartBenefitVCLibDateBox.ButtonVisible = false;
            this.TimeStartBenefitVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeStartBenefitVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeStartBenefitVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeStartBenefitVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeStartBenefitVCLibDateBox.Location = new System.Drawing.Point(191, 47);
            this.TimeStartBenefitVCLibDateBox.Name = "TimeStartBenefitVCLibDateBox";
            this.TimeStartBenefitVCLibDateBox.Size = new System.Drawing.Size(91, 20);
            this.TimeStartBenefitVCLibDateBox.TabIndex = 12;
            // 
            // TimeEndBenefitVCLibDateBox
            // 
            this.TimeEndBenefitVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeEndBenefitVCLibDateBox.ButtonVisible = false;
            this.TimeEndBenefitVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeEndBenefitVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeEndBenefitVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeEndBenefitVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeEndBenefitVCLibDateBox.Location = new System.Drawing.Point(191, 118);
            this.TimeEndBenefitVCLibDateBox.Name = "TimeEndBenefitVCLibDateBox";
            this.TimeEndBenefitVCLibDateBox.Size = new System.Drawing.Size(91, 20);
            this.TimeEndBenefitVCLibDateBox.TabIndex = 13;
            // 
            // CdaPreferentialCategoryInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TimeEndBenefitVCLibDateBox);
            this.Controls.Add(this.TimeStartBenefitVCLibDateBox);
            this.Controls.Add(this.DateStartBenefitLabel);
            this.Controls.Add(this.DateStartBenefitVCLibDateBox);
            this.Controls.Add(this.DateEndBenefitLabel);
            this.Controls.Add(this.DateEndBenefitVCLibDateBox);
            this.Controls.Add(this.EhrRusSdo8u3n5roLabel);
            this.Controls.Add(this.EhrRusSdo8u3n5roVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaPreferentialCategoryInfoForm";
            this.Size = new System.Drawing.Size(398, 234);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibDateBox DateStartBenefitVCLibDateBox;
        private VCLibDateBox DateEndBenefitVCLibDateBox;
        private VCLibLinkBox EhrRusSdo8u3n5roVCLibLinkBox;

        private System.Windows.Forms.Label DateStartBenefitLabel;
        private System.Windows.Forms.Label DateEndBenefitLabel;
        private System.Windows.Forms.Label EhrRusSdo8u3n5roLabel;
        private VCLibDateBox TimeStartBenefitVCLibDateBox;
        private VCLibDateBox TimeEndBenefitVCLibDateBox;
    }
}
