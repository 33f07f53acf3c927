namespace AKUZ.Client
	{
	partial class CdaSectionDocinfoChildSanCardForm
		{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusogua9dd8pmVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AccompanyNeedSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SanatoryCardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRustk8nse8kn9vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EdicationOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MotherFatherWorkplacedbcTextBox = new PriteTra.UI.DbcTextBox();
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
            this.AccompanyNeedSignDbcCheckBox.Location = new System.Drawing.Point(7, 253);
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
            // EdicationOrgNameDbcTextBox
            // 
            this.EdicationOrgNameDbcTextBox.Location = new System.Drawing.Point(7, 144);
            this.EdicationOrgNameDbcTextBox.Multiline = true;
            this.EdicationOrgNameDbcTextBox.Name = "EdicationOrgNameDbcTextBox";
            this.EdicationOrgNameDbcTextBox.Size = new System.Drawing.Size(380, 41);
            this.EdicationOrgNameDbcTextBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(246, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Наименование образовательной организации:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(4, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Место работы матери или отца:";
            // 
            // MotherFatherWorkplacedbcTextBox
            // 
            this.MotherFatherWorkplacedbcTextBox.Location = new System.Drawing.Point(7, 208);
            this.MotherFatherWorkplacedbcTextBox.Multiline = true;
            this.MotherFatherWorkplacedbcTextBox.Name = "MotherFatherWorkplacedbcTextBox";
            this.MotherFatherWorkplacedbcTextBox.Size = new System.Drawing.Size(380, 41);
            this.MotherFatherWorkplacedbcTextBox.TabIndex = 11;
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
            this.GetNumberButton.TabIndex = 12;
            this.GetNumberButton.Text = "Получить";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // CdaSectionDocinfoChildSanCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.GetNumberButton);
            this.Controls.Add(this.MotherFatherWorkplacedbcTextBox);
            this.Controls.Add(this.EdicationOrgNameDbcTextBox);
            this.Controls.Add(this.SanatoryCardNumberDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AccompanyNeedSignDbcCheckBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRustk8nse8kn9vcLibLinkBox);
            this.Controls.Add(this.EhrRusogua9dd8pmVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(399, 277);
            this.MinimumSize = new System.Drawing.Size(399, 277);
            this.Name = "CdaSectionDocinfoChildSanCardForm";
            this.Size = new System.Drawing.Size(399, 277);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusogua9dd8pmVcLibLinkBox;
		private System.Windows.Forms.Label AnamnezLabel;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcCheckBox AccompanyNeedSignDbcCheckBox;
		private PriteTra.UI.DbcTextBox SanatoryCardNumberDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRustk8nse8kn9vcLibLinkBox;
		private PriteTra.UI.DbcTextBox EdicationOrgNameDbcTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox MotherFatherWorkplacedbcTextBox;
		private PriteTra.UI.GlassButton GetNumberButton;
		}
	}
