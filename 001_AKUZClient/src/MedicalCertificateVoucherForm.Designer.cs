using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	partial class MedicalCertificateVoucherForm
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

        #region Component Designer generated code

        /// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.VoucherNoTextBox = new PriteTra.UI.DbcTextBox();
			this.VoucherNoLabel = new System.Windows.Forms.Label();
			this.VoucherOGRNTextBox = new PriteTra.UI.DbcTextBox();
			this.VoucherOGRNLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VoucherNoTextBox
			// 
			this.VoucherNoTextBox.Location = new System.Drawing.Point(115, 3);
			this.VoucherNoTextBox.Name = "VoucherNoTextBox";
			this.VoucherNoTextBox.Size = new System.Drawing.Size(107, 20);
			this.VoucherNoTextBox.TabIndex = 1;
			// 
			// VoucherNoLabel
			// 
			this.VoucherNoLabel.AutoSize = true;
			this.VoucherNoLabel.Location = new System.Drawing.Point(3, 6);
			this.VoucherNoLabel.Name = "VoucherNoLabel";
			this.VoucherNoLabel.Size = new System.Drawing.Size(84, 13);
			this.VoucherNoLabel.TabIndex = 0;
			this.VoucherNoLabel.Text = "Номер путевки";
			// 
			// VoucherOGRNTextBox
			// 
			this.VoucherOGRNTextBox.Location = new System.Drawing.Point(115, 29);
			this.VoucherOGRNTextBox.Name = "VoucherOGRNTextBox";
			this.VoucherOGRNTextBox.Size = new System.Drawing.Size(206, 20);
			this.VoucherOGRNTextBox.TabIndex = 3;
			// 
			// VoucherOGRNLabel
			// 
			this.VoucherOGRNLabel.AutoSize = true;
			this.VoucherOGRNLabel.Location = new System.Drawing.Point(3, 32);
			this.VoucherOGRNLabel.Name = "VoucherOGRNLabel";
			this.VoucherOGRNLabel.Size = new System.Drawing.Size(104, 13);
			this.VoucherOGRNLabel.TabIndex = 2;
			this.VoucherOGRNLabel.Text = "ОГРН организации";
			// 
			// MedicalCertificateVoucherForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.VoucherOGRNTextBox);
			this.Controls.Add(this.VoucherOGRNLabel);
			this.Controls.Add(this.VoucherNoTextBox);
			this.Controls.Add(this.VoucherNoLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(328, 54);
			this.Name = "MedicalCertificateVoucherForm";
			this.Size = new System.Drawing.Size(328, 54);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DbcTextBox VoucherNoTextBox;
		private System.Windows.Forms.Label VoucherNoLabel;
		private DbcTextBox VoucherOGRNTextBox;
		private System.Windows.Forms.Label VoucherOGRNLabel;
	}
}
