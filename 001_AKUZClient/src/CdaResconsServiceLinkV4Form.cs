/*
 * Defines a fixed-size 490 by 77 editing panel for a CDA_RESCONS_SERVICE_LINK_V4 record with two
 * editors, a link box and a date box. InitializeComponent places them beside their labels.
 * CustomInitControls binds each editor to an entity field by data path and hands it to the
 * inherited Connect. The typed property reads the current record from DataObjectAtPath.
 */
using AKUZ.Entities;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования объекта класса <see cref="AKUZ.Entities.CDA_RESCONS_SERVICE_LINK_V4" />.
	/// </summary>
	public class CdaResconsServiceLinkV4Form : AKUZDataForm
	{
		/// <summary>
		/// Создает экземпляр <see cref="CdaResconsServiceLinkV4Form" />.
		/// </summary>
		public CdaResconsServiceLinkV4Form()
		{
			this.InitializeComponent();
		}

		private CDA_RESCONS_SERVICE_LINK_V4 CdaResconsServiceLinkV4
		{
			// Casting through object defers the type check to run time, so a record of another
			// type raises InvalidCastException.
			get { return (CDA_RESCONS_SERVICE_LINK_V4)(object)this.DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_RESCONS_SERVICE_LINK_V4.sipEhrRus5p7qt9v2nb);
			this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);

			this.ServiceDateVCLibDateBox.SetDataPath(CDA_RESCONS_SERVICE_LINK_V4.siaServiceDate);
			this.Connect(this.ServiceDateVCLibDateBox);
		}
		/// <summary>
		/// Освобождает неуправляемые ресурсы, используемые <see cref="CdaResconsServiceLinkV4Form" /> и при необходимости освобождает управляемые ресурсы.
		/// </summary>
		/// <param name="disposing">true, чтобы освободить управляемые и неуправляемые ресурсы; false, чтобы освободить только неуправляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent here never assigns components, so the field stays null, and the
			// null check keeps this from throwing.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Declared for designer support and left null in this form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private System.Windows.Forms.Label ServiceDateLabel;
		private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.ServiceDateLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(46, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
			this.EhrRus5p7qt9v2nbLabel.Text = "Услуга:";
			// 
			// ServiceDateLabel
			// 
			this.ServiceDateLabel.AutoSize = true;
			this.ServiceDateLabel.Location = new System.Drawing.Point(12, 35);
			this.ServiceDateLabel.Name = "ServiceDateLabel";
			this.ServiceDateLabel.Size = new System.Drawing.Size(80, 13);
			this.ServiceDateLabel.TabIndex = 2;
			this.ServiceDateLabel.Text = "Дата и время:";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(131, 10);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
			// 
			// ServiceDateVCLibDateBox
			// 
			this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(131, 35);
			this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
			this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.ServiceDateVCLibDateBox.TabIndex = 3;
			// 
			// CdaResconsServiceLinkV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.ServiceDateLabel);
			this.Controls.Add(this.ServiceDateVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 77);
			this.MinimumSize = new System.Drawing.Size(490, 77);
			this.Name = "CdaResconsServiceLinkV4Form";
			this.Size = new System.Drawing.Size(490, 77);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
