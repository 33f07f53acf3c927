namespace AKUZ.Client
{
	partial class IpraFoldersSettingForm
	{
		/// <summary>
		/// Обязательная переменная конструктора.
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

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.ErrorsFolderLabel = new System.Windows.Forms.Label();
            this.LoadFromLabel = new System.Windows.Forms.Label();
            this.SuccessFolderLabel = new System.Windows.Forms.Label();
            this.IpraPrgOivLabel = new System.Windows.Forms.Label();
            this.ErrorsFolderDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LoadFromDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SuccessFolderDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IpraPrgOivVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FromPathEditButton = new System.Windows.Forms.Button();
            this.ErrorsPathEditButton = new System.Windows.Forms.Button();
            this.SucceedPathEditButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ErrorsFolderLabel
            // 
            this.ErrorsFolderLabel.AutoSize = true;
            this.ErrorsFolderLabel.Location = new System.Drawing.Point(12, 34);
            this.ErrorsFolderLabel.Name = "ErrorsFolderLabel";
            this.ErrorsFolderLabel.Size = new System.Drawing.Size(162, 13);
            this.ErrorsFolderLabel.TabIndex = 3;
            this.ErrorsFolderLabel.Text = "Путь до каталога с ошибками:";
            // 
            // LoadFromLabel
            // 
            this.LoadFromLabel.AutoSize = true;
            this.LoadFromLabel.Location = new System.Drawing.Point(12, 8);
            this.LoadFromLabel.Name = "LoadFromLabel";
            this.LoadFromLabel.Size = new System.Drawing.Size(203, 13);
            this.LoadFromLabel.TabIndex = 0;
            this.LoadFromLabel.Text = "Путь до каталога с файлами выписок:";
            // 
            // SuccessFolderLabel
            // 
            this.SuccessFolderLabel.AutoSize = true;
            this.SuccessFolderLabel.Location = new System.Drawing.Point(12, 60);
            this.SuccessFolderLabel.Name = "SuccessFolderLabel";
            this.SuccessFolderLabel.Size = new System.Drawing.Size(286, 13);
            this.SuccessFolderLabel.TabIndex = 6;
            this.SuccessFolderLabel.Text = "Путь до каталога с успешно обработанными файлами:";
            // 
            // IpraPrgOivLabel
            // 
            this.IpraPrgOivLabel.AutoSize = true;
            this.IpraPrgOivLabel.Location = new System.Drawing.Point(12, 85);
            this.IpraPrgOivLabel.Name = "IpraPrgOivLabel";
            this.IpraPrgOivLabel.Size = new System.Drawing.Size(186, 13);
            this.IpraPrgOivLabel.TabIndex = 9;
            this.IpraPrgOivLabel.Text = "Орган исполнительной власти РФ:";
            // 
            // ErrorsFolderDbcTextBox
            // 
            this.ErrorsFolderDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ErrorsFolderDbcTextBox.Location = new System.Drawing.Point(304, 31);
            this.ErrorsFolderDbcTextBox.Name = "ErrorsFolderDbcTextBox";
            this.ErrorsFolderDbcTextBox.Size = new System.Drawing.Size(295, 20);
            this.ErrorsFolderDbcTextBox.TabIndex = 4;
            // 
            // LoadFromDbcTextBox
            // 
            this.LoadFromDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LoadFromDbcTextBox.Location = new System.Drawing.Point(304, 5);
            this.LoadFromDbcTextBox.Name = "LoadFromDbcTextBox";
            this.LoadFromDbcTextBox.Size = new System.Drawing.Size(295, 20);
            this.LoadFromDbcTextBox.TabIndex = 1;
            // 
            // SuccessFolderDbcTextBox
            // 
            this.SuccessFolderDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SuccessFolderDbcTextBox.Location = new System.Drawing.Point(304, 57);
            this.SuccessFolderDbcTextBox.Name = "SuccessFolderDbcTextBox";
            this.SuccessFolderDbcTextBox.Size = new System.Drawing.Size(295, 20);
            this.SuccessFolderDbcTextBox.TabIndex = 7;
            // 
            // IpraPrgOivVCLibLinkBox
            // 
            this.IpraPrgOivVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.IpraPrgOivVCLibLinkBox.EnteredText = "";
            this.IpraPrgOivVCLibLinkBox.Location = new System.Drawing.Point(304, 82);
            this.IpraPrgOivVCLibLinkBox.Name = "IpraPrgOivVCLibLinkBox";
            this.IpraPrgOivVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
            this.IpraPrgOivVCLibLinkBox.TabIndex = 10;
            this.IpraPrgOivVCLibLinkBox.OnEdited += new System.EventHandler(this.IpraPrgOivVCLibLinkBox_OnEdited);
            // 
            // FromPathEditButton
            // 
            this.FromPathEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromPathEditButton.Location = new System.Drawing.Point(605, 3);
            this.FromPathEditButton.Name = "FromPathEditButton";
            this.FromPathEditButton.Size = new System.Drawing.Size(33, 23);
            this.FromPathEditButton.TabIndex = 2;
            this.FromPathEditButton.TabStop = false;
            this.FromPathEditButton.Text = "...";
            this.FromPathEditButton.UseVisualStyleBackColor = true;
            this.FromPathEditButton.Click += new System.EventHandler(this.FromPathEditButton_Click);
            // 
            // ErrorsPathEditButton
            // 
            this.ErrorsPathEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErrorsPathEditButton.Location = new System.Drawing.Point(605, 29);
            this.ErrorsPathEditButton.Name = "ErrorsPathEditButton";
            this.ErrorsPathEditButton.Size = new System.Drawing.Size(33, 23);
            this.ErrorsPathEditButton.TabIndex = 5;
            this.ErrorsPathEditButton.TabStop = false;
            this.ErrorsPathEditButton.Text = "...";
            this.ErrorsPathEditButton.UseVisualStyleBackColor = true;
            this.ErrorsPathEditButton.Click += new System.EventHandler(this.FromPathEditButton_Click);
            // 
            // SucceedPathEditButton
            // 
            this.SucceedPathEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SucceedPathEditButton.Location = new System.Drawing.Point(605, 55);
            this.SucceedPathEditButton.Name = "SucceedPathEditButton";
            this.SucceedPathEditButton.Size = new System.Drawing.Size(33, 23);
            this.SucceedPathEditButton.TabIndex = 8;
            this.SucceedPathEditButton.TabStop = false;
            this.SucceedPathEditButton.Text = "...";
            this.SucceedPathEditButton.UseVisualStyleBackColor = true;
            this.SucceedPathEditButton.Click += new System.EventHandler(this.FromPathEditButton_Click);
            // 
            // IpraFoldersSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SucceedPathEditButton);
            this.Controls.Add(this.ErrorsPathEditButton);
            this.Controls.Add(this.FromPathEditButton);
            this.Controls.Add(this.ErrorsFolderDbcTextBox);
            this.Controls.Add(this.LoadFromDbcTextBox);
            this.Controls.Add(this.SuccessFolderDbcTextBox);
            this.Controls.Add(this.IpraPrgOivVCLibLinkBox);
            this.Controls.Add(this.ErrorsFolderLabel);
            this.Controls.Add(this.LoadFromLabel);
            this.Controls.Add(this.SuccessFolderLabel);
            this.Controls.Add(this.IpraPrgOivLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(800, 107);
            this.MinimumSize = new System.Drawing.Size(657, 107);
            this.Name = "IpraFoldersSettingForm";
            this.Size = new System.Drawing.Size(657, 107);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private PriteTra.UI.DbcTextBox ErrorsFolderDbcTextBox;
        private PriteTra.UI.DbcTextBox LoadFromDbcTextBox;
        private PriteTra.UI.DbcTextBox SuccessFolderDbcTextBox;
        private PriteTra.UI.VCLibLinkBox IpraPrgOivVCLibLinkBox;
        private System.Windows.Forms.Label ErrorsFolderLabel;
        private System.Windows.Forms.Label LoadFromLabel;
        private System.Windows.Forms.Label SuccessFolderLabel;
        private System.Windows.Forms.Label IpraPrgOivLabel;
        private System.Windows.Forms.Button FromPathEditButton;
        private System.Windows.Forms.Button ErrorsPathEditButton;
        private System.Windows.Forms.Button SucceedPathEditButton;
	}
}
