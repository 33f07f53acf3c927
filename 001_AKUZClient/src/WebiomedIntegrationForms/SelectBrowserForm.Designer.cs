namespace AKUZ.Client.WebiomedIntegrationForms
{
	partial class SelectBrowserForm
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
		/// Метод поддержки конструктора - не изменяйте
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.ChromeRadioButton = new System.Windows.Forms.RadioButton();
			this.IERadioButton = new System.Windows.Forms.RadioButton();
			this.FireFoxRadioButton = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// ChromeRadioButton
			// 
			this.ChromeRadioButton.AutoSize = true;
			this.ChromeRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ChromeRadioButton.Location = new System.Drawing.Point(3, 3);
			this.ChromeRadioButton.MaximumSize = new System.Drawing.Size(139, 24);
			this.ChromeRadioButton.MinimumSize = new System.Drawing.Size(139, 24);
			this.ChromeRadioButton.Name = "ChromeRadioButton";
			this.ChromeRadioButton.Size = new System.Drawing.Size(139, 24);
			this.ChromeRadioButton.TabIndex = 0;
			this.ChromeRadioButton.Tag = "1";
			this.ChromeRadioButton.Text = "Google Chrome";
			this.ChromeRadioButton.UseVisualStyleBackColor = true;
			// 
			// IERadioButton
			// 
			this.IERadioButton.AutoSize = true;
			this.IERadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.IERadioButton.Location = new System.Drawing.Point(238, 3);
			this.IERadioButton.Name = "IERadioButton";
			this.IERadioButton.Size = new System.Drawing.Size(145, 24);
			this.IERadioButton.TabIndex = 1;
			this.IERadioButton.Tag = "3";
			this.IERadioButton.Text = "Internet Explorer";
			this.IERadioButton.UseVisualStyleBackColor = true;
			// 
			// FireFoxRadioButton
			// 
			this.FireFoxRadioButton.AutoSize = true;
			this.FireFoxRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FireFoxRadioButton.Location = new System.Drawing.Point(148, 3);
			this.FireFoxRadioButton.Name = "FireFoxRadioButton";
			this.FireFoxRadioButton.Size = new System.Drawing.Size(84, 24);
			this.FireFoxRadioButton.TabIndex = 2;
			this.FireFoxRadioButton.Tag = "2";
			this.FireFoxRadioButton.Text = "Fire Fox";
			this.FireFoxRadioButton.UseVisualStyleBackColor = true;
			// 
			// SelectBrowserForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FireFoxRadioButton);
			this.Controls.Add(this.IERadioButton);
			this.Controls.Add(this.ChromeRadioButton);
			this.Name = "SelectBrowserForm";
			this.Size = new System.Drawing.Size(383, 33);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.RadioButton ChromeRadioButton;
		private System.Windows.Forms.RadioButton IERadioButton;
		private System.Windows.Forms.RadioButton FireFoxRadioButton;
	}
}
