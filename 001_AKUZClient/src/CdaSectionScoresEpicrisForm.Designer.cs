namespace AKUZ.Client
{
	partial class CdaSectionScoresEpicrisForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.label5 = new System.Windows.Forms.Label();
			this.DateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
			this.ScaleDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CalculationResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Дата:";
			// 
			// DateVcLibDateBox
			// 
			this.DateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DateVcLibDateBox.Location = new System.Drawing.Point(3, 24);
			this.DateVcLibDateBox.Name = "DateVcLibDateBox";
			this.DateVcLibDateBox.Size = new System.Drawing.Size(410, 20);
			this.DateVcLibDateBox.TabIndex = 3;
			// 
			// EhrRusQbreemvdruLabel
			// 
			this.EhrRusQbreemvdruLabel.AutoSize = true;
			this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(0, 47);
			this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
			this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(43, 13);
			this.EhrRusQbreemvdruLabel.TabIndex = 0;
			this.EhrRusQbreemvdruLabel.Text = "Шкала:";
			// 
			// ScaleDbcTextBox
			// 
			this.ScaleDbcTextBox.Location = new System.Drawing.Point(3, 66);
			this.ScaleDbcTextBox.Name = "ScaleDbcTextBox";
			this.ScaleDbcTextBox.Size = new System.Drawing.Size(410, 20);
			this.ScaleDbcTextBox.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 89);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Результат расчёта:";
			// 
			// CalculationResultDbcTextBox
			// 
			this.CalculationResultDbcTextBox.Location = new System.Drawing.Point(3, 108);
			this.CalculationResultDbcTextBox.Name = "CalculationResultDbcTextBox";
			this.CalculationResultDbcTextBox.Size = new System.Drawing.Size(410, 20);
			this.CalculationResultDbcTextBox.TabIndex = 14;
			// 
			// CdaSectionScoresEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CalculationResultDbcTextBox);
			this.Controls.Add(this.ScaleDbcTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DateVcLibDateBox);
			this.Controls.Add(this.EhrRusQbreemvdruLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(420, 136);
			this.MinimumSize = new System.Drawing.Size(420, 136);
			this.Name = "CdaSectionScoresEpicrisForm";
			this.Size = new System.Drawing.Size(420, 136);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox DateVcLibDateBox;
		private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
		private PriteTra.UI.DbcTextBox ScaleDbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox CalculationResultDbcTextBox;
	}
}
