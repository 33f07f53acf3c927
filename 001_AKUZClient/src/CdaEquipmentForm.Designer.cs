namespace AKUZ.Client
{
	public class CdaEquipmentForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

	    AKUZ.Entities.CDA_EQUIPMENT CdaEquipment
	    {
            get { return (AKUZ.Entities.CDA_EQUIPMENT)DataObjectAtPath; }
	    }

		public CdaEquipmentForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            NameFromDirectoryDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EQUIPMENT.siaNameFromDirectory);
            Connect(NameFromDirectoryDbcTextBox);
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
            this.NameFromDirectoryLabel = new System.Windows.Forms.Label();
            this.NameFromDirectoryDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameFromDirectoryLabel
            // 
            this.NameFromDirectoryLabel.AutoSize = true;
            this.NameFromDirectoryLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameFromDirectoryLabel.Location = new System.Drawing.Point(3, 9);
            this.NameFromDirectoryLabel.Name = "NameFromDirectoryLabel";
            this.NameFromDirectoryLabel.Size = new System.Drawing.Size(382, 13);
            this.NameFromDirectoryLabel.TabIndex = 2;
            this.NameFromDirectoryLabel.Text = "Наименование из справочника оборудования информационной системы:";
            // 
            // NameFromDirectoryDbcTextBox
            // 
            this.NameFromDirectoryDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameFromDirectoryDbcTextBox.Location = new System.Drawing.Point(6, 25);
            this.NameFromDirectoryDbcTextBox.Name = "NameFromDirectoryDbcTextBox";
            this.NameFromDirectoryDbcTextBox.Size = new System.Drawing.Size(379, 20);
            this.NameFromDirectoryDbcTextBox.TabIndex = 3;
            // 
            // CdaEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NameFromDirectoryLabel);
            this.Controls.Add(this.NameFromDirectoryDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaEquipmentForm";
            this.Size = new System.Drawing.Size(389, 64);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

        private PriteTra.UI.DbcTextBox NameFromDirectoryDbcTextBox;
        private System.Windows.Forms.Label NameFromDirectoryLabel;

	}
}
