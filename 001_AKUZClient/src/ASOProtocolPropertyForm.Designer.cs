namespace AKUZ.Client
{
	/// <summary>
	/// PriteTraClientModule automaticly generated user control class.
	/// >type ASOProtocolPropertyForm
	/// </summary>
	partial class ASOProtocolPropertyForm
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
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.NameLabel = new System.Windows.Forms.Label();
            this.IcmsLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BasePropForm = new AKUZ.Client.BaseProtocolPropertyForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(169, 13);
            this.NameLabel.TabIndex = 8;
            this.NameLabel.Text = "Наименование услуги по СПМО";
            // 
            // IcmsLinkBox
            // 
            this.IcmsLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IcmsLinkBox.EnteredText = "";
            this.IcmsLinkBox.Location = new System.Drawing.Point(178, 7);
            this.IcmsLinkBox.Name = "IcmsLinkBox";
            this.IcmsLinkBox.Size = new System.Drawing.Size(539, 20);
            this.IcmsLinkBox.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.BasePropForm);
            this.panel1.Location = new System.Drawing.Point(6, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(711, 481);
            this.panel1.TabIndex = 10;
            // 
            // BasePropForm
            // 
            this.BasePropForm.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BasePropForm.DisplayAttributes = null;
            this.BasePropForm.DisplayFormat = null;
            this.BasePropForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePropForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.BasePropForm.Location = new System.Drawing.Point(0, 0);
            this.BasePropForm.MinimumSize = new System.Drawing.Size(703, 425);
            this.BasePropForm.Name = "BasePropForm";
            this.BasePropForm.ShowErrorsForm = true;
            this.BasePropForm.Size = new System.Drawing.Size(711, 481);
            this.BasePropForm.TabIndex = 0;
            // 
            // ASOProtocolPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.IcmsLinkBox);
            this.Controls.Add(this.NameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(720, 517);
            this.Name = "ASOProtocolPropertyForm";
            this.Size = new System.Drawing.Size(720, 517);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.VCLibLinkBox IcmsLinkBox;
        private System.Windows.Forms.Panel panel1;
        private BaseProtocolPropertyForm BasePropForm;
	}
}
