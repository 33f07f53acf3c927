namespace AKUZ.Client
{
	partial class CdaNameRecProsthesisForm
	{
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
			this.EhrRus9pdrcq63tvLabel = new System.Windows.Forms.Label();
			this.RecExecutorLabel = new System.Windows.Forms.Label();
			this.EhrRus9pdrcq63tvVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RecExecutorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RecMarkDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus9pdrcq63tvLabel
			// 
			this.EhrRus9pdrcq63tvLabel.AutoSize = true;
			this.EhrRus9pdrcq63tvLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus9pdrcq63tvLabel.Location = new System.Drawing.Point(12, 19);
			this.EhrRus9pdrcq63tvLabel.MaximumSize = new System.Drawing.Size(400, 0);
			this.EhrRus9pdrcq63tvLabel.Name = "EhrRus9pdrcq63tvLabel";
			this.EhrRus9pdrcq63tvLabel.Size = new System.Drawing.Size(399, 26);
			this.EhrRus9pdrcq63tvLabel.TabIndex = 2;
			this.EhrRus9pdrcq63tvLabel.Text = "Виды имплантируемых медицинских изделий и вспомогательных устройств для пациенто" +
    "в с ограниченными возможностями:";
			// 
			// RecExecutorLabel
			// 
			this.RecExecutorLabel.AutoSize = true;
			this.RecExecutorLabel.BackColor = System.Drawing.Color.Transparent;
			this.RecExecutorLabel.Location = new System.Drawing.Point(12, 93);
			this.RecExecutorLabel.Name = "RecExecutorLabel";
			this.RecExecutorLabel.Size = new System.Drawing.Size(154, 13);
			this.RecExecutorLabel.TabIndex = 4;
			this.RecExecutorLabel.Text = "Исполнитель рекомендаций:";
			// 
			// EhrRus9pdrcq63tvVCLibLinkBox
			// 
			this.EhrRus9pdrcq63tvVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus9pdrcq63tvVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus9pdrcq63tvVCLibLinkBox.EnteredText = "";
			this.EhrRus9pdrcq63tvVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus9pdrcq63tvVCLibLinkBox.Location = new System.Drawing.Point(15, 59);
			this.EhrRus9pdrcq63tvVCLibLinkBox.Name = "EhrRus9pdrcq63tvVCLibLinkBox";
			this.EhrRus9pdrcq63tvVCLibLinkBox.Size = new System.Drawing.Size(396, 20);
			this.EhrRus9pdrcq63tvVCLibLinkBox.TabIndex = 3;
			// 
			// RecExecutorDbcTextBox
			// 
			this.RecExecutorDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RecExecutorDbcTextBox.Location = new System.Drawing.Point(15, 119);
			this.RecExecutorDbcTextBox.Name = "RecExecutorDbcTextBox";
			this.RecExecutorDbcTextBox.Size = new System.Drawing.Size(396, 20);
			this.RecExecutorDbcTextBox.TabIndex = 5;
			// 
			// RecMarkDbcCheckBox
			// 
			this.RecMarkDbcCheckBox.AutoSize = true;
			this.RecMarkDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.RecMarkDbcCheckBox.Location = new System.Drawing.Point(15, 165);
			this.RecMarkDbcCheckBox.Name = "RecMarkDbcCheckBox";
			this.RecMarkDbcCheckBox.Size = new System.Drawing.Size(221, 17);
			this.RecMarkDbcCheckBox.TabIndex = 7;
			this.RecMarkDbcCheckBox.Text = "Отметка о выполнении рекомендации";
			this.RecMarkDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaNameRecProsthesisForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus9pdrcq63tvLabel);
			this.Controls.Add(this.EhrRus9pdrcq63tvVCLibLinkBox);
			this.Controls.Add(this.RecExecutorLabel);
			this.Controls.Add(this.RecExecutorDbcTextBox);
			this.Controls.Add(this.RecMarkDbcCheckBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaNameRecProsthesisForm";
			this.Size = new System.Drawing.Size(430, 199);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

      }

      #endregion

		private PriteTra.UI.VCLibLinkBox EhrRus9pdrcq63tvVCLibLinkBox;
		private PriteTra.UI.DbcTextBox RecExecutorDbcTextBox;
		private PriteTra.UI.DbcCheckBox RecMarkDbcCheckBox;
		private System.Windows.Forms.Label EhrRus9pdrcq63tvLabel;
		private System.Windows.Forms.Label RecExecutorLabel;
   }
}
