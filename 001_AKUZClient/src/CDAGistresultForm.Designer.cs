namespace AKUZ.Client
{
    partial class CdaGistresultForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.CdaGistresultForm));
			this.EhrRusMkb308Label = new System.Windows.Forms.Label();
			this.DiagnosisMkbTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusMkb308Label
			// 
			this.EhrRusMkb308Label.AutoSize = true;
			this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 11);
			this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
			this.EhrRusMkb308Label.Size = new System.Drawing.Size(48, 13);
			this.EhrRusMkb308Label.TabIndex = 0;
			this.EhrRusMkb308Label.Text = "МКБ-10:";
			// 
			// DiagnosisMkbTextBox
			// 
			this.DiagnosisMkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisMkbTextBox.ForceReadOnly = true;
			this.DiagnosisMkbTextBox.Location = new System.Drawing.Point(15, 55);
			this.DiagnosisMkbTextBox.Multiline = true;
			this.DiagnosisMkbTextBox.Name = "DiagnosisMkbTextBox";
			this.DiagnosisMkbTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisMkbTextBox.Size = new System.Drawing.Size(366, 52);
			this.DiagnosisMkbTextBox.TabIndex = 15;
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mkbCodeLinkBox1.EnteredText = "";
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(15, 29);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(366, 20);
			this.mkbCodeLinkBox1.TabIndex = 14;
			this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
			// 
			// CdaGistresultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisMkbTextBox);
			this.Controls.Add(this.mkbCodeLinkBox1);
			this.Controls.Add(this.EhrRusMkb308Label);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(398, 122);
			this.Name = "CdaGistresultForm";
			this.Size = new System.Drawing.Size(398, 122);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

		private System.Windows.Forms.Label EhrRusMkb308Label;
		private PriteTra.UI.DbcTextBox DiagnosisMkbTextBox;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
	}
}
