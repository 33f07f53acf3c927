/*
 * Edits the free-text epidemiological anamnesis of a CDA_EPIDEM_ANAMNESIS record through one
 * multiline text box. The box is bound by data path in CustomInitControls and laid out on a panel
 * fixed at 470x121 by equal minimum and maximum sizes.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaEpidemAnamnesisForm : AKUZDataForm
    {
		private global::PriteTra.UI.DbcTextBox EpidemAnamnesisTextDbcTextBox;

		private global::System.Windows.Forms.Label EpidemAnamnesisTextLabel;
		
		private global::System.ComponentModel.IContainer components;


        /// <summary>
        /// Gives a typed view of DataObjectAtPath; the cast throws if the bound object is of
        /// another type.
        /// </summary>
        private CDA_EPIDEM_ANAMNESIS CdaEpidemAnamnesis
        {
            get
            {
                return (CDA_EPIDEM_ANAMNESIS)this.DataObjectAtPath;
            }
        }

        public CdaEpidemAnamnesisForm()
        {
            InitializeComponent();
        }

	    protected override void CustomInitControls()
	    {
	        EpidemAnamnesisTextDbcTextBox.SetDataPath(CDA_EPIDEM_ANAMNESIS.siaEpidemAnamnesisText);
	        this.Connect(EpidemAnamnesisTextDbcTextBox);
	    }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		    this.EpidemAnamnesisTextLabel = new System.Windows.Forms.Label();
			this.EpidemAnamnesisTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EpidemAnamnesisTextLabel
			// 
			this.EpidemAnamnesisTextLabel.AutoSize = true;
			this.EpidemAnamnesisTextLabel.BackColor = System.Drawing.Color.Transparent;
			this.EpidemAnamnesisTextLabel.Location = new System.Drawing.Point(11, 11);
			this.EpidemAnamnesisTextLabel.Name = "EpidemAnamnesisTextLabel";
			this.EpidemAnamnesisTextLabel.Size = new System.Drawing.Size(163, 13);
			this.EpidemAnamnesisTextLabel.TabIndex = 0;
			this.EpidemAnamnesisTextLabel.Text = "Эпидемиологический анамнез";
			// 
			// EpidemAnamnesisTextDbcTextBox
			// 
			this.EpidemAnamnesisTextDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
|AnchorStyles.Left) 
|AnchorStyles.Right));
			this.EpidemAnamnesisTextDbcTextBox.Location = new System.Drawing.Point(14, 29);
			this.EpidemAnamnesisTextDbcTextBox.Multiline = true;
			this.EpidemAnamnesisTextDbcTextBox.Name = "EpidemAnamnesisTextDbcTextBox";
			this.EpidemAnamnesisTextDbcTextBox.ScrollBars = ScrollBars.Both;
			this.EpidemAnamnesisTextDbcTextBox.Size = new System.Drawing.Size(443, 81);
			this.EpidemAnamnesisTextDbcTextBox.TabIndex = 1;
			// 
			// CdaEpidemAnamnesisForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EpidemAnamnesisTextLabel);
			this.Controls.Add(this.EpidemAnamnesisTextDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(470, 121);
			this.MinimumSize = new System.Drawing.Size(470, 121);
			this.Name = "CdaEpidemAnamnesisForm";
			this.Size = new System.Drawing.Size(470, 121);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
