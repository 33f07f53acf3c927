namespace AKUZ.Client
{
    partial class CdaSectionLinkdocsChemToxForm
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
			this.EhrRusSlm365Label = new System.Windows.Forms.Label();
			this.DocumentDescLabel = new System.Windows.Forms.Label();
			this.IssueDateLabel = new System.Windows.Forms.Label();
			this.DocNumberLabel = new System.Windows.Forms.Label();
			this.EhrRusMdr308Label = new System.Windows.Forms.Label();
			this.RefDocLinkLabel = new System.Windows.Forms.Label();
			this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocumentDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RefDocLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RefDocLinkExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusSlm365Label
			// 
			this.EhrRusSlm365Label.AutoSize = true;
			this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 3);
			this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
			this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
			this.EhrRusSlm365Label.TabIndex = 4;
			this.EhrRusSlm365Label.Text = "Вид документа:";
			// 
			// DocumentDescLabel
			// 
			this.DocumentDescLabel.AutoSize = true;
			this.DocumentDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocumentDescLabel.Location = new System.Drawing.Point(12, 28);
			this.DocumentDescLabel.Name = "DocumentDescLabel";
			this.DocumentDescLabel.Size = new System.Drawing.Size(117, 13);
			this.DocumentDescLabel.TabIndex = 6;
			this.DocumentDescLabel.Text = "Описание документа:";
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IssueDateLabel.Location = new System.Drawing.Point(12, 77);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
			this.IssueDateLabel.TabIndex = 8;
			this.IssueDateLabel.Text = "Дата выдачи:";
			// 
			// DocNumberLabel
			// 
			this.DocNumberLabel.AutoSize = true;
			this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumberLabel.Location = new System.Drawing.Point(12, 102);
			this.DocNumberLabel.Name = "DocNumberLabel";
			this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
			this.DocNumberLabel.TabIndex = 10;
			this.DocNumberLabel.Text = "Номер документа:";
			// 
			// EhrRusMdr308Label
			// 
			this.EhrRusMdr308Label.AutoSize = true;
			this.EhrRusMdr308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMdr308Label.Location = new System.Drawing.Point(12, 127);
			this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
			this.EhrRusMdr308Label.Size = new System.Drawing.Size(268, 13);
			this.EhrRusMdr308Label.TabIndex = 12;
			this.EhrRusMdr308Label.Text = "Медицинская организаци, выдавшая направление:";
			// 
			// RefDocLinkLabel
			// 
			this.RefDocLinkLabel.AutoSize = true;
			this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.RefDocLinkLabel.Location = new System.Drawing.Point(12, 153);
			this.RefDocLinkLabel.Name = "RefDocLinkLabel";
			this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
			this.RefDocLinkLabel.TabIndex = 14;
			this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
			// 
			// EhrRusSlm365VCLibLinkBox
			// 
			this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
			this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(297, 3);
			this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
			this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(534, 20);
			this.EhrRusSlm365VCLibLinkBox.TabIndex = 5;
			// 
			// DocumentDescDbcTextBox
			// 
			this.DocumentDescDbcTextBox.Location = new System.Drawing.Point(297, 28);
			this.DocumentDescDbcTextBox.Multiline = true;
			this.DocumentDescDbcTextBox.Name = "DocumentDescDbcTextBox";
			this.DocumentDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DocumentDescDbcTextBox.Size = new System.Drawing.Size(534, 43);
			this.DocumentDescDbcTextBox.TabIndex = 7;
			// 
			// IssueDateVCLibDateBox
			// 
			this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(297, 77);
			this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
			this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IssueDateVCLibDateBox.TabIndex = 9;
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(297, 102);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(534, 20);
			this.DocNumberDbcTextBox.TabIndex = 11;
			// 
			// EhrRusMdr308VCLibLinkBox
			// 
			this.EhrRusMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
			this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(297, 127);
			this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
			this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(534, 20);
			this.EhrRusMdr308VCLibLinkBox.TabIndex = 13;
			// 
			// RefDocLinkDbcTextBox
			// 
			this.RefDocLinkDbcTextBox.Location = new System.Drawing.Point(297, 153);
			this.RefDocLinkDbcTextBox.Name = "RefDocLinkDbcTextBox";
			this.RefDocLinkDbcTextBox.Size = new System.Drawing.Size(266, 20);
			this.RefDocLinkDbcTextBox.TabIndex = 15;
			// 
			// RefDocLinkExtensionDbcTextBox
			// 
			this.RefDocLinkExtensionDbcTextBox.Location = new System.Drawing.Point(569, 153);
			this.RefDocLinkExtensionDbcTextBox.Name = "RefDocLinkExtensionDbcTextBox";
			this.RefDocLinkExtensionDbcTextBox.Size = new System.Drawing.Size(262, 20);
			this.RefDocLinkExtensionDbcTextBox.TabIndex = 17;
			// 
			// CdaSectionLinkdocsChemToxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusSlm365Label);
			this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
			this.Controls.Add(this.DocumentDescLabel);
			this.Controls.Add(this.DocumentDescDbcTextBox);
			this.Controls.Add(this.IssueDateLabel);
			this.Controls.Add(this.IssueDateVCLibDateBox);
			this.Controls.Add(this.DocNumberLabel);
			this.Controls.Add(this.DocNumberDbcTextBox);
			this.Controls.Add(this.EhrRusMdr308Label);
			this.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
			this.Controls.Add(this.RefDocLinkLabel);
			this.Controls.Add(this.RefDocLinkDbcTextBox);
			this.Controls.Add(this.RefDocLinkExtensionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(834, 178);
			this.MinimumSize = new System.Drawing.Size(834, 178);
			this.Name = "CdaSectionLinkdocsChemToxForm";
			this.Size = new System.Drawing.Size(834, 178);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocumentDescDbcTextBox;
		private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMdr308VCLibLinkBox;
		private PriteTra.UI.DbcTextBox RefDocLinkDbcTextBox;
		private System.Windows.Forms.Label EhrRusSlm365Label;
		private System.Windows.Forms.Label DocumentDescLabel;
		private System.Windows.Forms.Label IssueDateLabel;
		private System.Windows.Forms.Label DocNumberLabel;
		private System.Windows.Forms.Label EhrRusMdr308Label;
		private System.Windows.Forms.Label RefDocLinkLabel;
		private PriteTra.UI.DbcTextBox RefDocLinkExtensionDbcTextBox;
    }
}
