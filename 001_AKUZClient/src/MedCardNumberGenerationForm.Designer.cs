namespace AKUZ.Client
{
	partial class MedCardNumberGenerationForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcTextBox MedCardNumberTextBox;
		private PriteTra.UI.GlassButton specialButton1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedCardNumberGenerationForm));
			this.label11 = new System.Windows.Forms.Label();
			this.MedCardNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.specialButton1 = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label11.Location = new System.Drawing.Point(3, 15);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(71, 13);
			this.label11.TabIndex = 106;
			this.label11.Text = "Номер ИБ:";
			// 
			// MedCardNumberTextBox
			// 
			this.MedCardNumberTextBox.Location = new System.Drawing.Point(260, 12);
			this.MedCardNumberTextBox.Name = "MedCardNumberTextBox";
			this.MedCardNumberTextBox.ParentControl = null;
			this.MedCardNumberTextBox.Size = new System.Drawing.Size(97, 20);
			this.MedCardNumberTextBox.TabIndex = 1;
			// 
			// specialButton1
			// 
			this.specialButton1.BackColor = System.Drawing.Color.Transparent;
			this.specialButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.specialButton1.ForeColor = System.Drawing.Color.Black;
			this.specialButton1.GlowColor = System.Drawing.Color.Teal;
			this.specialButton1.Location = new System.Drawing.Point(80, 9);
			this.specialButton1.Name = "specialButton1";
			this.specialButton1.Size = new System.Drawing.Size(174, 25);
			this.specialButton1.TabIndex = 0;
			this.specialButton1.Text = "Получить очередной номер ->";
			this.specialButton1.Click += new System.EventHandler(this.specialButton1_Click);
			// 
			// MedCardNumberGenerationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.specialButton1);
			this.Controls.Add(this.MedCardNumberTextBox);
			this.Controls.Add(this.label11);
			this.MaximumSize = new System.Drawing.Size(371, 44);
			this.MinimumSize = new System.Drawing.Size(371, 44);
			this.Name = "MedCardNumberGenerationForm";
			this.Size = new System.Drawing.Size(371, 44);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
