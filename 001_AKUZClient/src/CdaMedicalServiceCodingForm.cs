/*
 * Defines an AKUZDataForm panel with two inputs for a CDA_MEDICAL_SERVICE_CODING object: a link
 * box and a date box. InitializeComponent creates and places the controls. CustomInitControls
 * binds each control to a member of the entity via SetDataPath before passing it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Controls.HistoryBox;
using VCLib.Controls.TreeList;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaMedicalServiceCodingForm : AKUZ.Client.AKUZDataForm
	{
		/// <summary>
		/// medicalServiceCoding (сведения об услуге)
		/// </summary>
		CDA_MEDICAL_SERVICE_CODING CdaMedicalServiceCoding
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// The explicit cast throws InvalidCastException when the data object is of another
				// type; null passes through as null.
				return (CDA_MEDICAL_SERVICE_CODING)this.DataObjectAtPath;
			}
		}
		
		public CdaMedicalServiceCodingForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()

		{
			EhrRus5p7qt9v2nbOnkoVCLibLinkBox.SetDataPath(CDA_MEDICAL_SERVICE_CODING.sipEhrRus5p7qt9v2nbOnko);
			Connect(EhrRus5p7qt9v2nbOnkoVCLibLinkBox);

			DateServiceProvisionOnkoVCLibDateBox.SetDataPath(CDA_MEDICAL_SERVICE_CODING.siaDateServiceProvisionOnko);
			Connect(DateServiceProvisionOnkoVCLibDateBox);


		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent here never assigns components, so this check keeps Dispose
				// from dereferencing null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.Label EhrRus5p7qt9v2nbOnkoLabel;
		private System.Windows.Forms.Label DateServiceProvisionOnkoLabel;
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus5p7qt9v2nbOnkoLabel = new System.Windows.Forms.Label();
			this.DateServiceProvisionOnkoLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateServiceProvisionOnkoVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbOnkoLabel
			// 
			this.EhrRus5p7qt9v2nbOnkoLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbOnkoLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbOnkoLabel.Location = new System.Drawing.Point(12, 13);
			this.EhrRus5p7qt9v2nbOnkoLabel.Name = "EhrRus5p7qt9v2nbOnkoLabel";
			this.EhrRus5p7qt9v2nbOnkoLabel.Size = new System.Drawing.Size(184, 13);
			this.EhrRus5p7qt9v2nbOnkoLabel.TabIndex = 2;
			this.EhrRus5p7qt9v2nbOnkoLabel.Text = "Номенклатура медицинских услуг:";
			// 
			// DateServiceProvisionOnkoLabel
			// 
			this.DateServiceProvisionOnkoLabel.AutoSize = true;
			this.DateServiceProvisionOnkoLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateServiceProvisionOnkoLabel.Location = new System.Drawing.Point(12, 44);
			this.DateServiceProvisionOnkoLabel.Name = "DateServiceProvisionOnkoLabel";
			this.DateServiceProvisionOnkoLabel.Size = new System.Drawing.Size(167, 13);
			this.DateServiceProvisionOnkoLabel.TabIndex = 4;
			this.DateServiceProvisionOnkoLabel.Text = "Дата и время оказания услуги:";
			// 
			// EhrRus5p7qt9v2nbOnkoVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.Location = new System.Drawing.Point(240, 13);
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.Name = "EhrRus5p7qt9v2nbOnkoVCLibLinkBox";
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox.TabIndex = 0;
			// 
			// DateServiceProvisionOnkoVCLibDateBox
			// 
			this.DateServiceProvisionOnkoVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DateServiceProvisionOnkoVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateServiceProvisionOnkoVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateServiceProvisionOnkoVCLibDateBox.Location = new System.Drawing.Point(240, 44);
			this.DateServiceProvisionOnkoVCLibDateBox.Name = "DateServiceProvisionOnkoVCLibDateBox";
			this.DateServiceProvisionOnkoVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateServiceProvisionOnkoVCLibDateBox.TabIndex = 1;
			// 
			// CdaMedicalServiceCodingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5p7qt9v2nbOnkoLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbOnkoVCLibLinkBox);
			this.Controls.Add(this.DateServiceProvisionOnkoLabel);
			this.Controls.Add(this.DateServiceProvisionOnkoVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaMedicalServiceCodingForm";
			this.Size = new System.Drawing.Size(469, 80);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// TabIndex 0 and 1 put the link box before the date box in focus order.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbOnkoVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DateServiceProvisionOnkoVCLibDateBox;
	}
}
