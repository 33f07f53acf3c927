using System;

namespace AKUZ.Client
{
	partial class CdaSectionDgnSemdForm
	{
		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Код, автоматически созданный конструктором компонентов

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

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionDgnSemdForm));
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisMkbTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 12);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 4;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 62);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(45, 13);
            this.EhrRusMkb308Label.TabIndex = 6;
            this.EhrRusMkb308Label.Text = "МКБ-10";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(15, 30);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(366, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 5;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(15, 80);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(366, 20);
            this.mkbCodeLinkBox1.TabIndex = 8;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // DiagnosisMkbTextBox
            // 
            this.DiagnosisMkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisMkbTextBox.ForceReadOnly = true;
            this.DiagnosisMkbTextBox.Location = new System.Drawing.Point(15, 106);
            this.DiagnosisMkbTextBox.Multiline = true;
            this.DiagnosisMkbTextBox.Name = "DiagnosisMkbTextBox";
            this.DiagnosisMkbTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisMkbTextBox.Size = new System.Drawing.Size(366, 58);
            this.DiagnosisMkbTextBox.TabIndex = 11;
            // 
            // CdaSectionDgnSemdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisMkbTextBox);
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(394, 178);
            this.Name = "CdaSectionDgnSemdForm";
            this.Size = new System.Drawing.Size(394, 178);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
        private PriteTra.UI.DbcTextBox DiagnosisMkbTextBox;
    }
}
