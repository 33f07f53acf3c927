/*
 * Data-bound form panel that edits a child record's MKB code and shows the matching description
 * read-only. CustomInitControls binds the code link box and the description box to the record's
 * fields. After the code is edited, the handler fills the description from the chosen entry's
 * name, or nulls it when the code is empty, then refreshes the description box.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using EHR.Common;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;

namespace AKUZ.Client
{
    public class CdaPatientappealsmedorgChildForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox MkbDescriptionDbcTextBox;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox;

        /// <summary>
        /// The cast throws InvalidCastException if the form's data object is another type.
        /// </summary>
        private CDA_PATIENTAPPEALSMEDORG_CHILD CdaPatientappealsmedorgChild
        {
            get { return (CDA_PATIENTAPPEALSMEDORG_CHILD)DataObjectAtPath; }
        }
        public CdaPatientappealsmedorgChildForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            this.mkbCodeLinkBox.SetDataPath(CDA_PATIENTAPPEALSMEDORG_CHILD.siaMkbCode);
            this.Connect(mkbCodeLinkBox);
            // The description box is ForceReadOnly, so the user never types into this bound field.
            this.MkbDescriptionDbcTextBox.SetDataPath(CDA_PATIENTAPPEALSMEDORG_CHILD.siaMkbDescription);
            this.Connect(MkbDescriptionDbcTextBox);
        }
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            if (CdaPatientappealsmedorgChild.MkbCode.IsEmpty)
                CdaPatientappealsmedorgChild.MkbDescription.IsNull = true;
            else
            {
                EHR.Entities.EHR_RUS_MKB308 mkbCurObj = this.mkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
                CdaPatientappealsmedorgChild.MkbDescription.Value = mkbCurObj.NameEHR.Value;
            }
            // Redraws the box from the field value that was just set in code.
            MkbDescriptionDbcTextBox.RefreshData();
        }
		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MkbDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(12, 10);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 0;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(12, 39);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 2;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MkbDescriptionDbcTextBox
            // 
            this.MkbDescriptionDbcTextBox.ForceReadOnly = true;
            this.MkbDescriptionDbcTextBox.Location = new System.Drawing.Point(123, 36);
            this.MkbDescriptionDbcTextBox.Multiline = true;
            this.MkbDescriptionDbcTextBox.Name = "MkbDescriptionDbcTextBox";
            this.MkbDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescriptionDbcTextBox.Size = new System.Drawing.Size(364, 71);
            this.MkbDescriptionDbcTextBox.TabIndex = 3;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(123, 10);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(112, 20);
            this.mkbCodeLinkBox.TabIndex = 6;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaPatientappealsmedorgChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.MkbDescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 110);
            this.MinimumSize = new System.Drawing.Size(490, 110);
            this.Name = "CdaPatientappealsmedorgChildForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
