/*
 * Edits one link record that ties a medical service to a CDA information-exchange point, along
 * with a flag for automatic forwarding to the LIS. CustomInitControls binds two link boxes and a
 * check box to MEDICAL_SERVICE_POINT_EXCHANGE_LINK field paths and registers each with Connect.
 * Unlike the log viewer, these controls are not forced read-only.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.UI;
using PriteTra.UI.Common;

#endregion

namespace AKUZ.Client
{
	public class MedicalServicePointExchangeLinkForm : AKUZDataForm
	{
		private IContainer components = null;
		private VCLibLinkBox MedicalServiceVCLibLinkBox;
		private VCLibLinkBox PointExchangeClinicaldocumentVCLibLinkBox;
		private DbcCheckBox AutoSendToLisDbcCheckBox;
        private Label MedicalServiceLabel;
        private Label PointExchangeClinicaldocumentLabel;

		/// <summary>
		/// Casts the current data object, so reading it while that object is of another type throws
		/// InvalidCastException.
		/// </summary>
		private MEDICAL_SERVICE_POINT_EXCHANGE_LINK MedicalServicePointExchangeLink
		{
            get { return (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)DataObjectAtPath; }
		}

		public MedicalServicePointExchangeLinkForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{ 
		    MedicalServiceVCLibLinkBox.SetDataPath(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService);
			Connect(MedicalServiceVCLibLinkBox);
			
			PointExchangeClinicaldocumentVCLibLinkBox.SetDataPath(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument);
			Connect(PointExchangeClinicaldocumentVCLibLinkBox);
			
			AutoSendToLisDbcCheckBox.SetDataPath(MEDICAL_SERVICE_POINT_EXCHANGE_LINK.siaAutoSendToLis);
			Connect(AutoSendToLisDbcCheckBox);
		}

        protected override void Dispose(bool disposing)  
        {           
            if (disposing && (components != null))   
            {                
                components.Dispose();  
            }            
            base.Dispose(disposing);        
        }     

		/// <summary>
		/// Size, MinimumSize and MaximumSize are all set to 490 by 86, so the form keeps that fixed
		/// size.
		/// </summary>
		private void InitializeComponent()
		{
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.PointExchangeClinicaldocumentLabel = new System.Windows.Forms.Label();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PointExchangeClinicaldocumentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AutoSendToLisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(12, 10);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
            this.MedicalServiceLabel.TabIndex = 0;
            this.MedicalServiceLabel.Text = "Медицинская услуга:";
            // 
            // PointExchangeClinicaldocumentLabel
            // 
            this.PointExchangeClinicaldocumentLabel.AutoSize = true;
            this.PointExchangeClinicaldocumentLabel.Location = new System.Drawing.Point(12, 35);
            this.PointExchangeClinicaldocumentLabel.Name = "PointExchangeClinicaldocumentLabel";
            this.PointExchangeClinicaldocumentLabel.Size = new System.Drawing.Size(199, 13);
            this.PointExchangeClinicaldocumentLabel.TabIndex = 2;
            this.PointExchangeClinicaldocumentLabel.Text = "Обмен информацией в формате CDA:";
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 1;
            // 
            // PointExchangeClinicaldocumentVCLibLinkBox
            // 
            this.PointExchangeClinicaldocumentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PointExchangeClinicaldocumentVCLibLinkBox.EnteredText = "";
            this.PointExchangeClinicaldocumentVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.PointExchangeClinicaldocumentVCLibLinkBox.Name = "PointExchangeClinicaldocumentVCLibLinkBox";
            this.PointExchangeClinicaldocumentVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.PointExchangeClinicaldocumentVCLibLinkBox.TabIndex = 3;
            // 
            // AutoSendToLisDbcCheckBox
            // 
            this.AutoSendToLisDbcCheckBox.AutoSize = true;
            this.AutoSendToLisDbcCheckBox.Location = new System.Drawing.Point(240, 61);
            this.AutoSendToLisDbcCheckBox.Name = "AutoSendToLisDbcCheckBox";
            this.AutoSendToLisDbcCheckBox.Size = new System.Drawing.Size(203, 17);
            this.AutoSendToLisDbcCheckBox.TabIndex = 5;
            this.AutoSendToLisDbcCheckBox.Text = "Автоматически пересылать в ЛИС";
            this.AutoSendToLisDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // MedicalServicePointExchangeLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.PointExchangeClinicaldocumentLabel);
            this.Controls.Add(this.PointExchangeClinicaldocumentVCLibLinkBox);
            this.Controls.Add(this.AutoSendToLisDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 86);
            this.MinimumSize = new System.Drawing.Size(490, 86);
            this.Name = "MedicalServicePointExchangeLinkForm";
            this.Size = new System.Drawing.Size(490, 86);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}              
	}
}
