namespace AKUZ.Client
{
    partial class CdaPlansurIndicationsForm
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.IndicationsDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbDescriptioDbcTextBox = new System.Windows.Forms.Label();
            this.DgnMKBCodeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(267, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Дата и время выставления показаний к операции:";
            // 
            // IndicationsDateVCLibDateBox
            // 
            this.IndicationsDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IndicationsDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IndicationsDateVCLibDateBox.Location = new System.Drawing.Point(9, 122);
            this.IndicationsDateVCLibDateBox.Name = "IndicationsDateVCLibDateBox";
            this.IndicationsDateVCLibDateBox.Size = new System.Drawing.Size(432, 20);
            this.IndicationsDateVCLibDateBox.TabIndex = 5;
            // 
            // MkbDescriptionDbcTextBox
            // 
            this.MkbDescriptionDbcTextBox.Location = new System.Drawing.Point(9, 62);
            this.MkbDescriptionDbcTextBox.Multiline = true;
            this.MkbDescriptionDbcTextBox.Name = "MkbDescriptionDbcTextBox";
            this.MkbDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MkbDescriptionDbcTextBox.Size = new System.Drawing.Size(432, 36);
            this.MkbDescriptionDbcTextBox.TabIndex = 3;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(9, 21);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(432, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeVCLibLinkBox_OnEdited);
            // 
            // MkbDescriptioDbcTextBox
            // 
            this.MkbDescriptioDbcTextBox.AutoSize = true;
            this.MkbDescriptioDbcTextBox.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescriptioDbcTextBox.Location = new System.Drawing.Point(6, 45);
            this.MkbDescriptioDbcTextBox.Name = "MkbDescriptioDbcTextBox";
            this.MkbDescriptioDbcTextBox.Size = new System.Drawing.Size(86, 13);
            this.MkbDescriptioDbcTextBox.TabIndex = 2;
            this.MkbDescriptioDbcTextBox.Text = "Описание МКБ:";
            // 
            // DgnMKBCodeLabel
            // 
            this.DgnMKBCodeLabel.AutoSize = true;
            this.DgnMKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnMKBCodeLabel.Location = new System.Drawing.Point(6, 5);
            this.DgnMKBCodeLabel.Name = "DgnMKBCodeLabel";
            this.DgnMKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.DgnMKBCodeLabel.TabIndex = 0;
            this.DgnMKBCodeLabel.Text = "Код МКБ:";
            // 
            // CdaPlansurIndicationsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbDescriptionDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbDescriptioDbcTextBox);
            this.Controls.Add(this.DgnMKBCodeLabel);
            this.Controls.Add(this.IndicationsDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(454, 153);
            this.MinimumSize = new System.Drawing.Size(454, 153);
            this.Name = "CdaPlansurIndicationsForm";
            this.Size = new System.Drawing.Size(454, 153);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox IndicationsDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox MkbDescriptionDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbDescriptioDbcTextBox;
        private System.Windows.Forms.Label DgnMKBCodeLabel;
    }
}
