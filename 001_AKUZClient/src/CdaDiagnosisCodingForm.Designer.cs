namespace AKUZ.Client
{
	public class CdaDiagnosisCodingForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

	    AKUZ.Entities.CDA_DIAGNOSIS_CODING CdaDiagnosisCoding
	    {
            get { return (AKUZ.Entities.CDA_DIAGNOSIS_CODING)DataObjectAtPath; }
	    }
		public CdaDiagnosisCodingForm()
		{
			InitializeComponent();
		}

	    protected override void CustomInitControls()
	    {
            mkbCodeLinkBox1.SetDataPath(AKUZ.Entities.CDA_DIAGNOSIS_CODING.siaMKBCode);
            Connect(mkbCodeLinkBox1);
	        MKBdescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DIAGNOSIS_CODING.siaMKBdesc);
	        Connect(MKBdescDbcTextBox);
	    }

	    private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e)
	    {
	        if (mkbCodeLinkBox1.DataObject is EHR.Entities.EHR_RUS_MKB308)
	        {
	            CdaDiagnosisCoding.MKBdesc.Value =
	                (mkbCodeLinkBox1.DataObject as EHR.Entities.EHR_RUS_MKB308).NameEHR.Value;
	        }
	        else
	        {
	            CdaDiagnosisCoding.MKBdesc.IsNull = true;
	        }
	        MKBdescDbcTextBox.RefreshData();
	    }


		#region Windows Form Designer generated code
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBdescLabel = new System.Windows.Forms.Label();
            this.MKBdescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(12, 14);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 2;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBdescLabel
            // 
            this.MKBdescLabel.AutoSize = true;
            this.MKBdescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBdescLabel.Location = new System.Drawing.Point(12, 38);
            this.MKBdescLabel.Name = "MKBdescLabel";
            this.MKBdescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBdescLabel.TabIndex = 4;
            this.MKBdescLabel.Text = "Описание МКБ:";
            // 
            // MKBdescDbcTextBox
            // 
            this.MKBdescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBdescDbcTextBox.Location = new System.Drawing.Point(134, 38);
            this.MKBdescDbcTextBox.Name = "MKBdescDbcTextBox";
            this.MKBdescDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MKBdescDbcTextBox.TabIndex = 1;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(134, 14);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(224, 20);
            this.mkbCodeLinkBox1.TabIndex = 5;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(mkbCodeLinkBox1_OnEdited);
            // 
            // CdaDiagnosisCodingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBdescLabel);
            this.Controls.Add(this.MKBdescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaDiagnosisCodingForm";
            this.Size = new System.Drawing.Size(368, 81);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
        private PriteTra.UI.DbcTextBox MKBdescDbcTextBox;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBdescLabel;
	}
}
