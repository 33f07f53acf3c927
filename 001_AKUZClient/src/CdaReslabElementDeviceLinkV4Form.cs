/*
 * Defines a fixed-size 490 by 75 editing panel for a CDA_RESLAB_ELEMENT_DEVICE_LINK_V4 record with
 * a single multiline text box. InitializeComponent places the box under its label.
 * CustomInitControls binds the box to the field named by siaDeviceDescription and passes it to the
 * inherited Connect. The typed property reads the current record from DataObjectAtPath.
 */
using AKUZ.Entities;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования объекта класса <see cref="AKUZ.Entities.CDA_RESLAB_ELEMENT_DEVICE_LINK_V4" />.
	/// </summary>
	public class CdaReslabElementDeviceLinkV4Form : AKUZDataForm
	{
		/// <summary>
		/// Создает экземпляр <see cref="CdaReslabElementDeviceLinkV4Form" />.
		/// </summary>
		public CdaReslabElementDeviceLinkV4Form()
		{
			this.InitializeComponent();
		}

		private CDA_RESLAB_ELEMENT_DEVICE_LINK_V4 CdaReslabElementDeviceLinkV4
		{
			// The double cast is checked at run time and throws InvalidCastException if the object
			// at the path is of another type.
			get { return (CDA_RESLAB_ELEMENT_DEVICE_LINK_V4)(object)this.DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			this.DeviceDescriptionDbcTextBox.SetDataPath(CDA_RESLAB_ELEMENT_DEVICE_LINK_V4.siaDeviceDescription);
			this.Connect(this.DeviceDescriptionDbcTextBox);
		}
		/// <summary>
		/// Освобождает неуправляемые ресурсы, используемые <see cref="CdaReslabElementDeviceLinkV4Form" /> и при необходимости освобождает управляемые ресурсы.
		/// </summary>
		/// <param name="disposing">true, чтобы освободить управляемые и неуправляемые ресурсы; false, чтобы освободить только неуправляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so this null check is what
			// keeps Dispose from failing.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label DeviceDescriptionLabel;
		private PriteTra.UI.DbcTextBox DeviceDescriptionDbcTextBox;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DeviceDescriptionLabel = new System.Windows.Forms.Label();
			this.DeviceDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DeviceDescriptionLabel
			// 
			this.DeviceDescriptionLabel.AutoSize = true;
			this.DeviceDescriptionLabel.Location = new System.Drawing.Point(11, 9);
			this.DeviceDescriptionLabel.Name = "DeviceDescriptionLabel";
			this.DeviceDescriptionLabel.Size = new System.Drawing.Size(160, 13);
			this.DeviceDescriptionLabel.TabIndex = 2;
			this.DeviceDescriptionLabel.Text = "Использованный анализатор:";
			// 
			// DeviceDescriptionDbcTextBox
			// 
			this.DeviceDescriptionDbcTextBox.Location = new System.Drawing.Point(11, 25);
			this.DeviceDescriptionDbcTextBox.Multiline = true;
			this.DeviceDescriptionDbcTextBox.Name = "DeviceDescriptionDbcTextBox";
			this.DeviceDescriptionDbcTextBox.Size = new System.Drawing.Size(476, 39);
			this.DeviceDescriptionDbcTextBox.TabIndex = 3;
			// 
			// CdaReslabElementDeviceLinkV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DeviceDescriptionLabel);
			this.Controls.Add(this.DeviceDescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 75);
			this.MinimumSize = new System.Drawing.Size(490, 75);
			this.Name = "CdaReslabElementDeviceLinkV4Form";
			this.Size = new System.Drawing.Size(490, 75);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
