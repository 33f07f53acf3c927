/*
 * A fixed-size data form editing a CDA_DGN_KAS_RENMEZO diagnosis: a multiline clinical-diagnosis
 * text, an MKB code link box and a read-only box for the code's description. CustomInitControls
 * binds the three controls to their attributes. When the code box reports an edit, the handler
 * either clears the description for an empty code or copies the name of the chosen EHR_RUS_MKB308
 * entry into it. It then refreshes the read-only box, which in this form changes only through that
 * handler.
 */
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaDgnNorviNexForm.
	/// </summary>
	public class CdaDgnNorviNexForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox ClinicalDiagnosisDbcTextBox;
		private DbcTextBox MKBDescDbcTextBox;
		private System.Windows.Forms.Label ClinicalDiagnosisLabel;
		private System.Windows.Forms.Label MKBCodeLabel;
		private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox2;

		private CDA_DGN_KAS_RENMEZO CdaOperationDgnNorviNex
		{
			get { return (CDA_DGN_KAS_RENMEZO) this.DataObjectAtPath; }
		}

		public CdaDgnNorviNexForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		protected override void CustomInitControls()
		{
			// Data binding
			ClinicalDiagnosisDbcTextBox.SetDataPath(CDA_DGN_KAS_RENMEZO.siaClinicalDiagnosis);
			this.Connect(ClinicalDiagnosisDbcTextBox);

            mkbCodeLinkBox2.SetDataPath(CDA_DGN_KAS_RENMEZO.siaMKBCode);
			this.Connect(mkbCodeLinkBox2);

			MKBDescDbcTextBox.SetDataPath(CDA_DGN_KAS_RENMEZO.siaMKBDesc);
			this.Connect(MKBDescDbcTextBox);

		}

		/// <summary>
		/// Runs on the link box's OnEdited event, wired in InitializeComponent.
		/// </summary>
		private void mkbCodeLinkBox1_OnEdited(object sender, System.EventArgs e)
		{
			// An empty code sets the description to null, so text from an earlier code does not
			// remain.
			if (this.CdaOperationDgnNorviNex.MKBCode.IsEmpty)
				this.CdaOperationDgnNorviNex.MKBDesc.IsNull = true;
			else
			{
				// The link box's DataObject holds the selected MKB entry, and its NameEHR becomes
				// the description.
				var mkb = this.mkbCodeLinkBox2.DataObject as EHR_RUS_MKB308;
				this.CdaOperationDgnNorviNex.MKBDesc.Value = mkb.NameEHR.Value;
			}
			// Refreshed by hand because the value changed in the data object, not through the
			// control.
			this.MKBDescDbcTextBox.RefreshData();
		}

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ClinicalDiagnosisLabel = new System.Windows.Forms.Label();
			this.MKBCodeLabel = new System.Windows.Forms.Label();
			this.ClinicalDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.mkbCodeLinkBox2 = new EHR.Client.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ClinicalDiagnosisLabel
			// 
			this.ClinicalDiagnosisLabel.AutoSize = true;
			this.ClinicalDiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
			this.ClinicalDiagnosisLabel.Location = new System.Drawing.Point(3, 13);
			this.ClinicalDiagnosisLabel.Name = "ClinicalDiagnosisLabel";
			this.ClinicalDiagnosisLabel.Size = new System.Drawing.Size(120, 13);
			this.ClinicalDiagnosisLabel.TabIndex = 0;
			this.ClinicalDiagnosisLabel.Text = "Клинический диагноз:";
			// 
			// MKBCodeLabel
			// 
			this.MKBCodeLabel.AutoSize = true;
			this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
			this.MKBCodeLabel.Location = new System.Drawing.Point(3, 81);
			this.MKBCodeLabel.Name = "MKBCodeLabel";
			this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
			this.MKBCodeLabel.TabIndex = 2;
			this.MKBCodeLabel.Text = "Код МКБ:";
			// 
			// ClinicalDiagnosisDbcTextBox
			// 
			this.ClinicalDiagnosisDbcTextBox.Location = new System.Drawing.Point(159, 10);
			this.ClinicalDiagnosisDbcTextBox.Multiline = true;
			this.ClinicalDiagnosisDbcTextBox.Name = "ClinicalDiagnosisDbcTextBox";
			this.ClinicalDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ClinicalDiagnosisDbcTextBox.Size = new System.Drawing.Size(328, 65);
			this.ClinicalDiagnosisDbcTextBox.TabIndex = 0;
			// 
			// MKBDescDbcTextBox
			// 
			this.MKBDescDbcTextBox.ForceReadOnly = true;
			this.MKBDescDbcTextBox.Location = new System.Drawing.Point(159, 107);
			this.MKBDescDbcTextBox.Multiline = true;
			this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
			this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MKBDescDbcTextBox.Size = new System.Drawing.Size(328, 53);
			this.MKBDescDbcTextBox.TabIndex = 2;
			// 
            // mkbCodeLinkBox2
            // 
			this.mkbCodeLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox2.EnteredText = "";
			this.mkbCodeLinkBox2.Location = new System.Drawing.Point(159, 81);
			this.mkbCodeLinkBox2.Name = "mkbCodeLinkBox2";
			this.mkbCodeLinkBox2.Size = new System.Drawing.Size(93, 20);
			this.mkbCodeLinkBox2.TabIndex = 1;
			this.mkbCodeLinkBox2.OnEdited += new EventHandler(mkbCodeLinkBox1_OnEdited);

			// 
			// CdaDgnNorviNexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.mkbCodeLinkBox2);
			this.Controls.Add(this.ClinicalDiagnosisLabel);
			this.Controls.Add(this.ClinicalDiagnosisDbcTextBox);
			this.Controls.Add(this.MKBCodeLabel);
			this.Controls.Add(this.MKBDescDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 167);
			this.MinimumSize = new System.Drawing.Size(490, 167);
			this.Name = "CdaDgnNorviNexForm";
			this.Size = new System.Drawing.Size(490, 167);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
