namespace AKUZ.Client
{
	partial class CdaSectionDocinfoSanatoryCardForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusogua9dd8pmVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AnamnezLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.AccompanyNeedSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.SanatoryCardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRustk8nse8kn9vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.GetNumberButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(4, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(156, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Климат в месте проживания:";
			// 
			// EhrRusogua9dd8pmVcLibLinkBox
			// 
			this.EhrRusogua9dd8pmVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusogua9dd8pmVcLibLinkBox.EnteredText = "";
			this.EhrRusogua9dd8pmVcLibLinkBox.Location = new System.Drawing.Point(6, 62);
			this.EhrRusogua9dd8pmVcLibLinkBox.Name = "EhrRusogua9dd8pmVcLibLinkBox";
			this.EhrRusogua9dd8pmVcLibLinkBox.Size = new System.Drawing.Size(381, 20);
			this.EhrRusogua9dd8pmVcLibLinkBox.TabIndex = 3;
			// 
			// AnamnezLabel
			// 
			this.AnamnezLabel.AutoSize = true;
			this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnezLabel.Location = new System.Drawing.Point(3, 4);
			this.AnamnezLabel.Name = "AnamnezLabel";
			this.AnamnezLabel.Size = new System.Drawing.Size(189, 13);
			this.AnamnezLabel.TabIndex = 0;
			this.AnamnezLabel.Text = "Номер санаторно-курортной карты:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(4, 86);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(245, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Климатические факторы в месте проживания:";
			// 
			// AccompanyNeedSignDbcCheckBox
			// 
			this.AccompanyNeedSignDbcCheckBox.AutoSize = true;
			this.AccompanyNeedSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.AccompanyNeedSignDbcCheckBox.Location = new System.Drawing.Point(7, 130);
			this.AccompanyNeedSignDbcCheckBox.Name = "AccompanyNeedSignDbcCheckBox";
			this.AccompanyNeedSignDbcCheckBox.Size = new System.Drawing.Size(284, 17);
			this.AccompanyNeedSignDbcCheckBox.TabIndex = 6;
			this.AccompanyNeedSignDbcCheckBox.Text = "Признак необходимости сопровождения пациента";
			this.AccompanyNeedSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// SanatoryCardNumberDbcTextBox
			// 
			this.SanatoryCardNumberDbcTextBox.Location = new System.Drawing.Point(7, 21);
			this.SanatoryCardNumberDbcTextBox.Name = "SanatoryCardNumberDbcTextBox";
			this.SanatoryCardNumberDbcTextBox.Size = new System.Drawing.Size(263, 20);
			this.SanatoryCardNumberDbcTextBox.TabIndex = 1;
			// 
			// EhrRustk8nse8kn9vcLibLinkBox
			// 
			this.EhrRustk8nse8kn9vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRustk8nse8kn9vcLibLinkBox.EnteredText = "";
			this.EhrRustk8nse8kn9vcLibLinkBox.Location = new System.Drawing.Point(6, 104);
			this.EhrRustk8nse8kn9vcLibLinkBox.Name = "EhrRustk8nse8kn9vcLibLinkBox";
			this.EhrRustk8nse8kn9vcLibLinkBox.Size = new System.Drawing.Size(381, 20);
			this.EhrRustk8nse8kn9vcLibLinkBox.TabIndex = 5;
			// 
			// GetNumberButton
			// 
			this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
			this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
			this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
			this.GetNumberButton.Location = new System.Drawing.Point(276, 21);
			this.GetNumberButton.Name = "GetNumberButton";
			this.GetNumberButton.Size = new System.Drawing.Size(111, 20);
			this.GetNumberButton.TabIndex = 7;
			this.GetNumberButton.Text = "Получить";
			this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
			// 
			// CdaSectionDocinfoSanatoryCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.GetNumberButton);
			this.Controls.Add(this.SanatoryCardNumberDbcTextBox);
			this.Controls.Add(this.AccompanyNeedSignDbcCheckBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.AnamnezLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRustk8nse8kn9vcLibLinkBox);
			this.Controls.Add(this.EhrRusogua9dd8pmVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(399, 153);
			this.MinimumSize = new System.Drawing.Size(399, 153);
			this.Name = "CdaSectionDocinfoSanatoryCardForm";
			this.Size = new System.Drawing.Size(399, 153);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusogua9dd8pmVcLibLinkBox;
		private System.Windows.Forms.Label AnamnezLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcCheckBox AccompanyNeedSignDbcCheckBox;
		private PriteTra.UI.DbcTextBox SanatoryCardNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRustk8nse8kn9vcLibLinkBox;
		private PriteTra.UI.GlassButton GetNumberButton;
	}
}
