namespace AKUZ.Client
{
	partial class CdaAddexameventAdditionalexamForm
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
		/// Требуемый метод поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
			this.MedicalDescriptionLabel = new System.Windows.Forms.Label();
			this.EhrRusMkb308Label = new System.Windows.Forms.Label();
			this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MedicalDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusMk291qg5lnLabel
			// 
			this.EhrRusMk291qg5lnLabel.AutoSize = true;
			this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
			this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(211, 13);
			this.EhrRusMk291qg5lnLabel.TabIndex = 0;
			this.EhrRusMk291qg5lnLabel.Text = "Вид нозологической единицы диагноза:";
			// 
			// MedicalDescriptionLabel
			// 
			this.MedicalDescriptionLabel.AutoSize = true;
			this.MedicalDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.MedicalDescriptionLabel.Location = new System.Drawing.Point(12, 35);
			this.MedicalDescriptionLabel.Name = "MedicalDescriptionLabel";
			this.MedicalDescriptionLabel.Size = new System.Drawing.Size(115, 13);
			this.MedicalDescriptionLabel.TabIndex = 2;
			this.MedicalDescriptionLabel.Text = "Врачебное описание:";
			// 
			// EhrRusMkb308Label
			// 
			this.EhrRusMkb308Label.AutoSize = true;
			this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 60);
			this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
			this.EhrRusMkb308Label.Size = new System.Drawing.Size(85, 13);
			this.EhrRusMkb308Label.TabIndex = 4;
			this.EhrRusMkb308Label.Text = "Код по МКБ-10:";
			// 
			// EhrRusMk291qg5lnVCLibLinkBox
			// 
			this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
			this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(235, 10);
			this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
			this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
			this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
			this.EhrRusMk291qg5lnVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusMk291qg5lnVCLibLinkBox_OnSelecting);
			// 
			// MedicalDescriptionDbcTextBox
			// 
			this.MedicalDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalDescriptionDbcTextBox.Location = new System.Drawing.Point(235, 35);
			this.MedicalDescriptionDbcTextBox.Name = "MedicalDescriptionDbcTextBox";
			this.MedicalDescriptionDbcTextBox.Size = new System.Drawing.Size(238, 20);
			this.MedicalDescriptionDbcTextBox.TabIndex = 3;
			// 
			// EhrRusMkb308VCLibLinkBox
			// 
			this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
			this.EhrRusMkb308VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(235, 60);
			this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
			this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(238, 20);
			this.EhrRusMkb308VCLibLinkBox.TabIndex = 5;
			// 
			// CdaAddexameventAdditionalexamForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusMk291qg5lnLabel);
			this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
			this.Controls.Add(this.MedicalDescriptionLabel);
			this.Controls.Add(this.MedicalDescriptionDbcTextBox);
			this.Controls.Add(this.EhrRusMkb308Label);
			this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 640);
			this.Name = "CdaAddexameventAdditionalexamForm";
			this.Size = new System.Drawing.Size(490, 96);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
		private PriteTra.UI.DbcTextBox MedicalDescriptionDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMkb308VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
		private System.Windows.Forms.Label MedicalDescriptionLabel;
		private System.Windows.Forms.Label EhrRusMkb308Label;
	}
}
