/*
 * Edits a CDA_SERVICES_V4 object in two fields, a link box for the service given and a date box
 * for the service date. Each field is set to its property path and then connected to the form in
 * CustomInitControls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Компонент представление формы "Протокол оказаниия медицинской услуги в стационаре"
	/// </summary>
	public class CdaServicesV4Form : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private VCLibDateBox ServiceDateVCLibDateBox;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label ServiceDateLabel;

		private CDA_SERVICES_V4 CdaServicesV4
		{
			get
			{
				return (CDA_SERVICES_V4) DataObjectAtPath;
			}
		}

		#region CustomInitControls
		/// <summary>
		/// Привязка элементов управления к объекту представления
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SERVICES_V4.sipEhrRus5p7qt9v2nb);
			Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
			ServiceDateVCLibDateBox.SetDataPath(CDA_SERVICES_V4.siaServiceDate);
			Connect(ServiceDateVCLibDateBox);
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Освобождение ресурсов
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent here never creates the container, so components stays null and
			// Dispose goes straight to the base.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaServicesV4Form()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Labels sit at x 12 and inputs at x 240, one row every 25 pixels. Tab indices 0 to 3
		/// alternate label and input, so tabbing follows the rows. The size is fixed at 490x70, and
		/// PerformLayout after ResumeLayout lays out the AutoSize labels.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.ServiceDateLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new VCLibLinkBox();
			this.ServiceDateVCLibDateBox = new VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 14);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(173, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
			this.EhrRus5p7qt9v2nbLabel.Text = "Оказанная медицинская услуга:";
			// 
			// ServiceDateLabel
			// 
			this.ServiceDateLabel.AutoSize = true;
			this.ServiceDateLabel.Location = new System.Drawing.Point(12, 39);
			this.ServiceDateLabel.Name = "ServiceDateLabel";
			this.ServiceDateLabel.Size = new System.Drawing.Size(123, 13);
			this.ServiceDateLabel.TabIndex = 2;
			this.ServiceDateLabel.Text = "Дата оказания услуги:";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
			// 
			// ServiceDateVCLibDateBox
			// 
			this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(240, 35);
			this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
			this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ServiceDateVCLibDateBox.TabIndex = 3;
			// 
			// CdaServicesV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.ServiceDateLabel);
			this.Controls.Add(this.ServiceDateVCLibDateBox);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new System.Drawing.Size(490, 70);
			this.MinimumSize = new System.Drawing.Size(490, 70);
			this.Name = "CdaServicesV4Form";
			this.Size = new System.Drawing.Size(490, 70);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
