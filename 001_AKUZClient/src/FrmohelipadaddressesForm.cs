/*
 * Edits one helipad address record through two numeric boxes and one link box. The constructor's
 * InitializeComponent creates and places the controls. CustomInitControls then gives each control
 * a record field path and passes it to Connect. The Frmohelipadaddresses property reads the record
 * by casting the base form's DataObjectAtPath.
 */
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Converter;
using PriteTra.Dependencies;

using VCLib.Entities;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class FrmohelipadaddressesForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		private AKUZNumBox longitudeAKUZNumBox;
		private AKUZNumBox latitudeAKUZNumBox;
		private VCLibLinkBox FrmoAddressVCLibLinkBox;

		private Label longitudeLabel;
		private Label latitudeLabel;
		private Label FrmoAddressLabel;
		
		#region Объекты данных
		
		/// <summary>
		/// The cast throws if DataObjectAtPath holds another type and yields null when it is null.
		/// </summary>
		private FRMO_helipadAddresses Frmohelipadaddresses { get { return (FRMO_helipadAddresses)(DataObjectAtPath); } }
		
		#endregion

		public FrmohelipadaddressesForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// This dereferences fields created in InitializeComponent, so those fields must already
		/// exist.
		/// </summary>
		protected override void CustomInitControls()
		{
			
			longitudeAKUZNumBox.SetDataPath(FRMO_helipadAddresses.sialongitude);
			Connect(longitudeAKUZNumBox);
			latitudeAKUZNumBox.SetDataPath(FRMO_helipadAddresses.sialatitude);
			Connect(latitudeAKUZNumBox);
			FrmoAddressVCLibLinkBox.SetDataPath(FRMO_helipadAddresses.silFrmoAddress);
			FrmoAddressVCLibLinkBox.ListContext = "frmo";
			Connect(FrmoAddressVCLibLinkBox);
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
		/// The longitude bounds are decimal bit arrays: {180,0,0,0} is 180, and the sign bit in the
		/// last element of the second array makes its minimum -180.
		/// </summary>
		private void InitializeComponent()
		{
			this.longitudeLabel = new System.Windows.Forms.Label();
			this.latitudeLabel = new System.Windows.Forms.Label();
			this.FrmoAddressLabel = new System.Windows.Forms.Label();
			this.longitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.latitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrmoAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// longitudeLabel
			// 
			this.longitudeLabel.AutoSize = true;
			this.longitudeLabel.Location = new System.Drawing.Point(12, 10);
			this.longitudeLabel.Name = "longitudeLabel";
			this.longitudeLabel.Size = new System.Drawing.Size(53, 13);
			this.longitudeLabel.TabIndex = 0;
			this.longitudeLabel.Text = "Долгота:";
			// 
			// latitudeLabel
			// 
			this.latitudeLabel.AutoSize = true;
			this.latitudeLabel.Location = new System.Drawing.Point(12, 35);
			this.latitudeLabel.Name = "latitudeLabel";
			this.latitudeLabel.Size = new System.Drawing.Size(48, 13);
			this.latitudeLabel.TabIndex = 2;
			this.latitudeLabel.Text = "Широта:";
			// 
			// FrmoAddressLabel
			// 
			this.FrmoAddressLabel.AutoSize = true;
			this.FrmoAddressLabel.Location = new System.Drawing.Point(12, 60);
			this.FrmoAddressLabel.Name = "FrmoAddressLabel";
			this.FrmoAddressLabel.Size = new System.Drawing.Size(41, 13);
			this.FrmoAddressLabel.TabIndex = 4;
			this.FrmoAddressLabel.Text = "Адрес:";
			// 
			// longitudeAKUZNumBox
			// 
			this.longitudeAKUZNumBox.Editing = false;
			this.longitudeAKUZNumBox.Location = new System.Drawing.Point(240, 10);
			this.longitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.longitudeAKUZNumBox.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.longitudeAKUZNumBox.Name = "longitudeAKUZNumBox";
			this.longitudeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.longitudeAKUZNumBox.TabIndex = 1;
			// 
			// latitudeAKUZNumBox
			// 
			this.latitudeAKUZNumBox.Editing = false;
			this.latitudeAKUZNumBox.Location = new System.Drawing.Point(240, 35);
			this.latitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.latitudeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.latitudeAKUZNumBox.Name = "latitudeAKUZNumBox";
			this.latitudeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.latitudeAKUZNumBox.TabIndex = 3;
			// 
			// FrmoAddressVCLibLinkBox
			// 
			this.FrmoAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoAddressVCLibLinkBox.EnteredText = "";
			this.FrmoAddressVCLibLinkBox.Location = new System.Drawing.Point(240, 60);
			this.FrmoAddressVCLibLinkBox.Name = "FrmoAddressVCLibLinkBox";
			this.FrmoAddressVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FrmoAddressVCLibLinkBox.TabIndex = 5;

			// 
			// FrmohelipadaddressesForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.longitudeLabel);
			this.Controls.Add(this.longitudeAKUZNumBox);
			this.Controls.Add(this.latitudeLabel);
			this.Controls.Add(this.latitudeAKUZNumBox);
			this.Controls.Add(this.FrmoAddressLabel);
			this.Controls.Add(this.FrmoAddressVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(483, 93);
			this.Name = "FrmohelipadaddressesForm";
			this.Size = new System.Drawing.Size(483, 93);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
	}
}
