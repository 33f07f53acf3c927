/*
 * Binds the address editor's controls (postal index, cadastral number, latitude, longitude, a
 * nested address form and a region lookup) to paths on FRMO_moAddress, each given its path before
 * it is connected to this form.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;

namespace AKUZ.Client
{
    public partial class FrmomoaddressForm : AKUZDataForm
    {
        public FrmomoaddressForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            postIndexDbcTextBox.SetDataPath(FRMO_moAddress.siapostIndex);
            this.Connect(postIndexDbcTextBox);

            cadastralNumberDbcTextBox.SetDataPath(FRMO_moAddress.siacadastralNumber);
            this.Connect(cadastralNumberDbcTextBox);

            // The designer limits latitude to 0 through 100 and longitude to -180 through 180.
            latitudeAKUZNumBox.SetDataPath(FRMO_moAddress.sialatitude);
            this.Connect(latitudeAKUZNumBox);

            longtitudeAKUZNumBox.SetDataPath(FRMO_moAddress.sialongtitude);
            this.Connect(longtitudeAKUZNumBox);

            // The nested address form is bound like a single editor, through one path.
            frmoaddressForm.SetDataPath(FRMO_moAddress.silFrmoAddress);
            this.Connect(frmoaddressForm);

            regionLibLinkBox.SetDataPath(FRMO_moAddress.sipaddrRegion);
            this.Connect(regionLibLinkBox);
        }
    }
}
