/*
 * Edits a building's address record, a FRMO_houseGroundAddress. CustomInitControls binds each
 * control to one of the record's properties, including an embedded address subform bound to the
 * address link. A click handler geocodes the linked address and writes the returned coordinates
 * back into the record.
 */
using System;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Crypto;
using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Класс формы адреса строения
    /// </summary>
    public partial class FrmohousegroundaddressForm : AKUZDataForm
    {
        #region Создание таблиц свойств
        /// <summary>
        /// Объект FRMO_houseGroundAddress
        /// </summary>
        private FRMO_houseGroundAddress Frmohousegroundaddress
        {
            // Casts DataObjectAtPath afresh on each access, so the cast throws
            // InvalidCastException if the bound object is of another type.
            get { return (FRMO_houseGroundAddress)DataObjectAtPath; }
        }
        #endregion Создание таблиц свойств

        public FrmohousegroundaddressForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path through SetDataPath before Connect is called on it,
            // pairing every control with one property of the record.
            postIndexDbcTextBox.SetDataPath(FRMO_houseGroundAddress.siapostIndex);
            Connect(postIndexDbcTextBox);
            frmoaddressForm.SetDataPath(FRMO_houseGroundAddress.silFrmoAddressLink);
            Connect(frmoaddressForm);
            cadastralNumberDbcTextBox.SetDataPath(FRMO_houseGroundAddress.siacadastralNumber);
            Connect(cadastralNumberDbcTextBox);
            latitudeAKUZNumBox.SetDataPath(FRMO_houseGroundAddress.sialatitude);
            Connect(latitudeAKUZNumBox);
            longtitudeAKUZNumBox.SetDataPath(FRMO_houseGroundAddress.sialongtitude);
            Connect(longtitudeAKUZNumBox);
        }


        private void smartButton4_Click(object sender, EventArgs e)
        {
            FRMO_address ad = Frmohousegroundaddress.FrmoAddressLink;
            if (ad != null)
            {
                string display = ad.GeoCodingAddress();
                // An empty geocoding string leaves nothing to look up, so no process is run.
                if (display.Length > 0)
                {
                    VCLib.Common.Process gmp = new VCLib.Common.Process("GeoCodingProcess", display);
                    VCLib.Common.ProcessOutput geo = gmp.Run();
                    // Without an "ltd" entry in the process output, the coordinates keep their
                    // current values.
                    if (geo.Contains("ltd"))
                    {
                        string ltd = (string)geo["ltd"];
                        string lng = (string)geo["lng"];
                        if (!string.IsNullOrEmpty(ltd) && !string.IsNullOrEmpty(lng))
                        {
                            // Invariant culture reads a dot as the decimal separator, so "55.75"
                            // becomes 55.75 whatever the user's locale; a malformed string makes
                            // Convert.ToDecimal throw FormatException.
                            Frmohousegroundaddress.latitude.Value = Convert.ToDecimal(ltd, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                            latitudeAKUZNumBox.RefreshData();
                            Frmohousegroundaddress.longtitude.Value = Convert.ToDecimal(lng, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                            longtitudeAKUZNumBox.RefreshData();
                            // The record was changed directly rather than through the controls, so
                            // the form is marked changed explicitly.
                            SetDirty();
                        }
                    }
                }
            }
        }
    }
}
