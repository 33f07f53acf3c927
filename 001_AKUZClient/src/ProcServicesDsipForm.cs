/*
 * Edits a provided service record with a link box for the service and two date boxes for when it
 * was given. CustomInitControls binds both date boxes to the same service date path, so the date
 * and the time are one stored value shown in two fields.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class ProcServicesDsipForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox ServiceTimeDateBox;
		private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;
		
		private AKUZ.Entities.PROC_SERVICES_DSIP  ProcServicesDsip
		{
			get
			{
				return (AKUZ.Entities.PROC_SERVICES_DSIP) this.DataObjectAtPath;
			}
		}
		
		public ProcServicesDsipForm(): base()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			ServiceDateVCLibDateBox.SetDataPath(AKUZ.Entities.PROC_SERVICES_DSIP.siaServiceDate);
			Connect(this.ServiceDateVCLibDateBox);
			
			// This uses the same path as the date box above. This box shows the value as "HH:mm"
			// with its button hidden, so editing either field changes the one stored value.
			ServiceTimeDateBox.SetDataPath(AKUZ.Entities.PROC_SERVICES_DSIP.siaServiceDate);
			Connect(this.ServiceTimeDateBox);
			
			EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(AKUZ.Entities.PROC_SERVICES_DSIP.sipEhrRus5p7qt9v2nb);
			Connect(this.EhrRus5p7qt9v2nbVcLibLinkBox);
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing
			  && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.ServiceTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(102, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Оказанная услуга:";
			// 
			// EhrRus5p7qt9v2nbVcLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
			this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(533, 20);
			this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 1;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 45);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(167, 13);
			this.DiagnosisDateLabel.TabIndex = 2;
			this.DiagnosisDateLabel.Text = "Дата и время оказания услуги:";
			// 
			// ServiceTimeDateBox
			// 
			this.ServiceTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ServiceTimeDateBox.ButtonVisible = false;
			this.ServiceTimeDateBox.DateTimeFormat = "HH:mm";
			this.ServiceTimeDateBox.EditTextInShortDateFromat = true;
			this.ServiceTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ServiceTimeDateBox.Location = new System.Drawing.Point(480, 64);
			this.ServiceTimeDateBox.Name = "ServiceTimeDateBox";
			this.ServiceTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.ServiceTimeDateBox.TabIndex = 4;
			// 
			// ServiceDateVCLibDateBox
			// 
			this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(6, 64);
			this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
			this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
			this.ServiceDateVCLibDateBox.TabIndex = 3;
			// 
			// SumSectionsMedserviceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.ServiceTimeDateBox);
			this.Controls.Add(this.ServiceDateVCLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 94);
			this.MinimumSize = new System.Drawing.Size(542, 94);
			this.Name = "SumSectionsMedserviceForm";
			this.Size = new System.Drawing.Size(542, 94);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
