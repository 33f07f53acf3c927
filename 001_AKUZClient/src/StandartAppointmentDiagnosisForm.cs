/*
 * Edits a link between a standard and an MKB record. A code link box is bound to the link's
 * MkbCode and fetches the MKB name, which a read-only text box shows through its connection to
 * that link box. A separate text box edits the Diagnosis field. Each edit of the code replaces
 * Diagnosis with the chosen MKB name, or empties it when nothing is chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common.Utils;
using PriteTra.Common.MetaData;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Forms;
using PriteTra.UI;
using PriteTra.UI.Designer;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	public class StandartAppointmentDiagnosisForm : AKUZDataForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label17;
        private MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label59;
        private DbcTextBox MkbTextBox;
        private DbcTextBox DiagnosisTextBox;

        private AKUZ.Entities.STANDART_LINK_MKB StandartLinkMkb
        {
            get { return (AKUZ.Entities.STANDART_LINK_MKB)this.DataObjectAtPath; }
        }

        public StandartAppointmentDiagnosisForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            this.MkbLinkBox.SetDataPath(new Path(AKUZ.Entities.STANDART_LINK_MKB.siaMkbCode));
            // Fetching the name along with the code gives MkbTextBox a value to show.
            this.MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(this.MkbLinkBox);

            this.MkbTextBox.SetDataPath(MKB.siaName);
            // Connected to the link box rather than the form, so MKB.siaName is read from the
            // selected MKB record.
            this.MkbLinkBox.Connect(this.MkbTextBox);
            

            this.DiagnosisTextBox.SetDataPath(AKUZ.Entities.STANDART_LINK_MKB.siaDiagnosis);
            this.Connect(this.DiagnosisTextBox);
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast yields null when no MKB record is selected.
            MKB mkb = MkbLinkBox.DataObject as MKB;

            if (mkb != null)
            {
                // Overwrites any diagnosis text typed earlier.
                StandartLinkMkb.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                StandartLinkMkb.Diagnosis.Value = string.Empty;
            }
            // Redraws the diagnosis box so the new value appears.
            DiagnosisTextBox.RefreshData();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandartAppointmentDiagnosisForm));
            this.label17 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label59 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 36;
            this.label17.Text = "Диагноз";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(99, 5);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(147, 20);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(9, 5);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(33, 20);
            this.label59.TabIndex = 73;
            this.label59.Text = "МКБ";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbTextBox.Enabled = false;
            this.MkbTextBox.ForceReadOnly = true;
            this.MkbTextBox.Location = new System.Drawing.Point(249, 5);
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.ParentControl = null;
            this.MkbTextBox.Size = new System.Drawing.Size(309, 20);
            this.MkbTextBox.TabIndex = 1;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Location = new System.Drawing.Point(99, 28);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ParentControl = null;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(459, 77);
            this.DiagnosisTextBox.TabIndex = 2;
            // 
            // StandartAppointmentDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.MkbTextBox);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label59);
            this.MaximumSize = new System.Drawing.Size(565, 110);
            this.MinimumSize = new System.Drawing.Size(565, 110);
            this.Name = "StandartAppointmentDiagnosisForm";
            this.Size = new System.Drawing.Size(565, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
