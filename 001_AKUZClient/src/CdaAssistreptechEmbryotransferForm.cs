/*
 * Edits one embryo transfer record: a date box and a numeric-only text box are each bound to a
 * field of the object the form shows, after InitializeComponent has built and placed them.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
namespace AKUZ.Client
{
	public class CdaAssistreptechEmbryotransferForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath to the record type this form edits.
		/// </summary>
		CDA_ASSISTREPTECH_EMBRYOTRANSFER CdaAssistreptechEmbryotransfer
		{
			get => (CDA_ASSISTREPTECH_EMBRYOTRANSFER)DataObjectAtPath;
		}
        
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox EmbryoTransferDateVCLibDateBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcTextBox EmbryoTransferCountDbcTextBox;
		public CdaAssistreptechEmbryotransferForm ()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its data path before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls () 
		{
			EmbryoTransferDateVCLibDateBox.
				SetDataPath(CDA_ASSISTREPTECH_EMBRYOTRANSFER.siaEmbryoTransferDate);
			Connect(this.EmbryoTransferDateVCLibDateBox);
			EmbryoTransferCountDbcTextBox.
				SetDataPath(CDA_ASSISTREPTECH_EMBRYOTRANSFER.siaEmbryoTransferCount);
			Connect(this.EmbryoTransferCountDbcTextBox);
		}
		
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
		/// <summary>
		/// Equal minimum and maximum sizes hold the form at 542 by 89.
		/// </summary>
		private void InitializeComponent()
		{
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.EmbryoTransferDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label7 = new System.Windows.Forms.Label();
			this.EmbryoTransferCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 3);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(140, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Дата переноса эмбриона:";
			// 
			// EmbryoTransferDateVCLibDateBox
			// 
			this.EmbryoTransferDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EmbryoTransferDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.EmbryoTransferDateVCLibDateBox.Location = new System.Drawing.Point(3, 22);
			this.EmbryoTransferDateVCLibDateBox.Name = "EmbryoTransferDateVCLibDateBox";
			this.EmbryoTransferDateVCLibDateBox.Size = new System.Drawing.Size(536, 20);
			this.EmbryoTransferDateVCLibDateBox.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(0, 45);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(204, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Количество перенесенных эмбрионов:";
			// 
			// EmbryoTransferCountDbcTextBox
			// 
			this.EmbryoTransferCountDbcTextBox.Location = new System.Drawing.Point(3, 64);
			this.EmbryoTransferCountDbcTextBox.Name = "EmbryoTransferCountDbcTextBox";
			this.EmbryoTransferCountDbcTextBox.OnlyNumber = true;
			this.EmbryoTransferCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.EmbryoTransferCountDbcTextBox.TabIndex = 3;
			// 
			// CdaAssistreptechEmbryotransferForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label7);
			this.Controls.Add(this.EmbryoTransferCountDbcTextBox);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.EmbryoTransferDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 89);
			this.MinimumSize = new System.Drawing.Size(542, 89);
			this.Name = "CdaAssistreptechEmbryotransferForm";
			this.Size = new System.Drawing.Size(542, 89);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
