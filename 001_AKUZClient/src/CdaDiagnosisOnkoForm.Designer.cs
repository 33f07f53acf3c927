namespace AKUZ.Client
{
	public class CdaDiagnosisOnkoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

	    AKUZ.Entities.CDA_DIAGNOSIS_ONKO CdaDiagnosisOnko
	    {
            get { return (AKUZ.Entities.CDA_DIAGNOSIS_ONKO)DataObjectAtPath; }
	    }

		public CdaDiagnosisOnkoForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            mkbCodeLinkBox2.SetDataPath(AKUZ.Entities.CDA_DIAGNOSIS_ONKO.siaMKBCode);
            Connect(mkbCodeLinkBox2);
            MKBdescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DIAGNOSIS_ONKO.siaMKBdesc);
            Connect(MKBdescDbcTextBox);
        }

        private void mkbCodeLinkBox2_OnEdited(object sender, System.EventArgs e)
        {
            if (mkbCodeLinkBox2.DataObject is EHR.Entities.EHR_RUS_MKB308)
            {
                CdaDiagnosisOnko.MKBdesc.Value =
                    (mkbCodeLinkBox2.DataObject as EHR.Entities.EHR_RUS_MKB308).NameEHR.Value;
            }
            else
            {
                CdaDiagnosisOnko.MKBdesc.IsNull = true;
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
            this.mkbCodeLinkBox2 = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(12, 12);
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
            this.MKBdescDbcTextBox.Location = new System.Drawing.Point(112, 38);
            this.MKBdescDbcTextBox.Name = "MKBdescDbcTextBox";
            this.MKBdescDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MKBdescDbcTextBox.TabIndex = 1;
            // 
            // mkbCodeLinkBox2
            // 
            this.mkbCodeLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox2.EnteredText = "";
            this.mkbCodeLinkBox2.Location = new System.Drawing.Point(112, 5);
            this.mkbCodeLinkBox2.Name = "mkbCodeLinkBox2";
            this.mkbCodeLinkBox2.Size = new System.Drawing.Size(224, 20);
            this.mkbCodeLinkBox2.TabIndex = 6;
            this.mkbCodeLinkBox2.OnEdited += new System.EventHandler(this.mkbCodeLinkBox2_OnEdited);
            // 
            // CdaDiagnosisOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox2);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBdescLabel);
            this.Controls.Add(this.MKBdescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaDiagnosisOnkoForm";
            this.Size = new System.Drawing.Size(343, 89);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox2;
        private PriteTra.UI.DbcTextBox MKBdescDbcTextBox;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBdescLabel;
	}
}
