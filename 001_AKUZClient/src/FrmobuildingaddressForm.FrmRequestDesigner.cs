/*
 * Builds and binds the building address editor. The constructor creates the child controls.
 * CustomInitControls then gives each editor, and the embedded address form, its attribute path and
 * connects it to this form. The geocoding handler turns the linked address into coordinates and
 * writes them to the entity.
 */
namespace AKUZ.Client
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.Behavior;
    using PriteTra.UI.CustomDataControls;

	using AKUZ.Common;	
	using AKUZ.Entities;

	public partial class FrmobuildingaddressForm 
	{
		/// <summary>
		/// Disposed in Dispose only when not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox postIndexDbcTextBox;
		private PriteTra.UI.DbcTextBox cadastralNumberDbcTextBox;
		/// <summary>
		/// Set with Editing = false and a 0 to 100 range in InitializeComponent. The geocoding
		/// handler writes its value.
		/// </summary>
		private PriteTra.UI.AKUZNumBox latitudeAKUZNumBox;
		/// <summary>
		/// Its range is -180 to 180; the sign bit in the decimal flags makes the minimum negative.
		/// </summary>
		private PriteTra.UI.AKUZNumBox longtitudeAKUZNumBox;
		private System.Windows.Forms.Label postIndexLabel;
		private System.Windows.Forms.Label cadastralNumberLabel;

		private System.Windows.Forms.Label latitudeLabel;
		private System.Windows.Forms.Label longtitudeLabel;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        /// <summary>
        /// Embedded inside AddressGroupBox. It edits the address reached through the address link
        /// attribute.
        /// </summary>
        private FrmoaddressForm frmoAddressFrmoaddressForm;


        public FrmobuildingaddressForm()
        {
            // Creates every child control. CustomInitControls dereferences these fields, so they
            // must exist by then.
            this.InitializeComponent();
        }

        /// <summary>
        /// Проинициализировать управляющие элементы
        /// </summary>
        protected override void CustomInitControls()
        {
            // init postIndexDbcTextBox
            this.postIndexDbcTextBox.SetDataPath(FRMO_buildingAddress.siapostIndex);
            this.Connect(this.postIndexDbcTextBox);

        
            // init frmoAddressFrmoaddressForm
            this.frmoAddressFrmoaddressForm.SetDataPath(FRMO_buildingAddress.silFrmoAddressLink);
            // Bound like the scalar editors, but through the address link attribute.
            this.Connect(this.frmoAddressFrmoaddressForm);
        
            
            
            // init cadastralNumberDbcTextBox
            this.cadastralNumberDbcTextBox.SetDataPath(FRMO_buildingAddress.siacadastralNumber);
            this.Connect(this.cadastralNumberDbcTextBox);

            // init latitudeAKUZNumBox
            this.latitudeAKUZNumBox.SetDataPath(FRMO_buildingAddress.sialatitude);
            this.Connect(this.latitudeAKUZNumBox);

            // init longtitudeAKUZNumBox
            this.longtitudeAKUZNumBox.SetDataPath(FRMO_buildingAddress.sialongtitude);
            this.Connect(this.longtitudeAKUZNumBox);

        }

        private void smartButton4_Click(object sender, System.EventArgs e)
        {
            // If there is no linked address, the handler returns without changes.
            FRMO_address address = Frmobuildingaddress.FrmoAddress;
    
            if (address != null)
            {
                string addressStreet = address.GeoCodingAddress();
              
                // An empty geocoding string skips the process run.
                if (addressStreet.Length > 0)
                {
                    // Runs the process named "GeoCodingProcess" with the address string as its
                    // argument.
                    VCLib.Common.Process process = new VCLib.Common.Process("GeoCodingProcess", addressStreet);

                    VCLib.Common.ProcessOutput output = process.Run();

                    if (output.Contains("ltd"))
                    {
                        string ltd = (string)output["ltd"];
                        string lng = (string)output["lng"];
                        // Coordinates are written only when both strings are non-empty.
                        if (!String.IsNullOrEmpty(ltd) && !String.IsNullOrEmpty(lng))
                        {
                            // The invariant culture makes "55.7558" parse with a dot as the
                            // decimal separator, whatever the user's locale.
                            Frmobuildingaddress.latitude.Value = Convert.ToDecimal(ltd, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                            // The value was set on the entity, not in the control, so the control
                            // is refreshed to show it.
                            this.latitudeAKUZNumBox.RefreshData();
                            Frmobuildingaddress.longtitude.Value = Convert.ToDecimal(lng, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                            this.longtitudeAKUZNumBox.RefreshData();
                            // Marks the form as changed, since the edit bypassed the bound
                            // controls.
                            this.SetDirty();
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// The base class is disposed in both cases.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.postIndexLabel = new System.Windows.Forms.Label();
            this.cadastralNumberLabel = new System.Windows.Forms.Label();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.longtitudeLabel = new System.Windows.Forms.Label();
            this.postIndexDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cadastralNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.latitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.longtitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.frmoAddressFrmoaddressForm = new AKUZ.Client.FrmoaddressForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.AddressGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // postIndexLabel
            // 
            this.postIndexLabel.AutoSize = true;
            this.postIndexLabel.Location = new System.Drawing.Point(12, 297);
            this.postIndexLabel.Name = "postIndexLabel";
            this.postIndexLabel.Size = new System.Drawing.Size(96, 13);
            this.postIndexLabel.TabIndex = 0;
            this.postIndexLabel.Text = "Почтовый индекс";
            // 
            // cadastralNumberLabel
            // 
            this.cadastralNumberLabel.AutoSize = true;
            this.cadastralNumberLabel.Location = new System.Drawing.Point(11, 371);
            this.cadastralNumberLabel.Name = "cadastralNumberLabel";
            this.cadastralNumberLabel.Size = new System.Drawing.Size(110, 13);
            this.cadastralNumberLabel.TabIndex = 4;
            this.cadastralNumberLabel.Text = "Кадастровый номер";
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(11, 320);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.Size = new System.Drawing.Size(154, 13);
            this.latitudeLabel.TabIndex = 6;
            this.latitudeLabel.Text = "Координаты здания (широта)";
            // 
            // longtitudeLabel
            // 
            this.longtitudeLabel.AutoSize = true;
            this.longtitudeLabel.Location = new System.Drawing.Point(11, 345);
            this.longtitudeLabel.Name = "longtitudeLabel";
            this.longtitudeLabel.Size = new System.Drawing.Size(157, 13);
            this.longtitudeLabel.TabIndex = 8;
            this.longtitudeLabel.Text = "Координаты здания (долгота)";
            // 
            // postIndexDbcTextBox
            // 
            this.postIndexDbcTextBox.Location = new System.Drawing.Point(229, 294);
            this.postIndexDbcTextBox.Name = "postIndexDbcTextBox";
            this.postIndexDbcTextBox.Size = new System.Drawing.Size(157, 20);
            this.postIndexDbcTextBox.TabIndex = 0;
            // 
            // cadastralNumberDbcTextBox
            // 
            this.cadastralNumberDbcTextBox.Location = new System.Drawing.Point(229, 371);
            this.cadastralNumberDbcTextBox.Name = "cadastralNumberDbcTextBox";
            this.cadastralNumberDbcTextBox.Size = new System.Drawing.Size(157, 20);
            this.cadastralNumberDbcTextBox.TabIndex = 2;
            // 
            // latitudeAKUZNumBox
            // 
            this.latitudeAKUZNumBox.Editing = false;
            this.latitudeAKUZNumBox.Location = new System.Drawing.Point(229, 320);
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
            this.latitudeAKUZNumBox.Size = new System.Drawing.Size(157, 20);
            this.latitudeAKUZNumBox.TabIndex = 3;
            // 
            // longtitudeAKUZNumBox
            // 
            this.longtitudeAKUZNumBox.Editing = false;
            this.longtitudeAKUZNumBox.Location = new System.Drawing.Point(229, 345);
            this.longtitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.longtitudeAKUZNumBox.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.longtitudeAKUZNumBox.Name = "longtitudeAKUZNumBox";
            this.longtitudeAKUZNumBox.Size = new System.Drawing.Size(157, 20);
            this.longtitudeAKUZNumBox.TabIndex = 4;
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.Controls.Add(this.frmoAddressFrmoaddressForm);
            this.AddressGroupBox.Location = new System.Drawing.Point(9, 5);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(655, 283);
            this.AddressGroupBox.TabIndex = 1;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "Адрес";
            // 
            // frmoAddressFrmoaddressForm
            // 
            this.frmoAddressFrmoaddressForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frmoAddressFrmoaddressForm.DisplayAttributes = null;
            this.frmoAddressFrmoaddressForm.DisplayFormat = null;
            this.frmoAddressFrmoaddressForm.InModalState = false;
            this.frmoAddressFrmoaddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.frmoAddressFrmoaddressForm.Location = new System.Drawing.Point(7, 19);
            this.frmoAddressFrmoaddressForm.MinimumSize = new System.Drawing.Size(612, 197);
            this.frmoAddressFrmoaddressForm.Name = "frmoAddressFrmoaddressForm";
            this.frmoAddressFrmoaddressForm.ShowErrorsForm = true;
            this.frmoAddressFrmoaddressForm.Size = new System.Drawing.Size(638, 253);
            this.frmoAddressFrmoaddressForm.TabIndex = 0;
            // 
            // FrmobuildingaddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.postIndexLabel);
            this.Controls.Add(this.postIndexDbcTextBox);
            this.Controls.Add(this.cadastralNumberLabel);
            this.Controls.Add(this.cadastralNumberDbcTextBox);
            this.Controls.Add(this.latitudeLabel);
            this.Controls.Add(this.latitudeAKUZNumBox);
            this.Controls.Add(this.longtitudeLabel);
            this.Controls.Add(this.longtitudeAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(674, 404);
            this.MinimumSize = new System.Drawing.Size(674, 404);
            this.Name = "FrmobuildingaddressForm";
            this.Size = new System.Drawing.Size(674, 404);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.AddressGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
