/*
 * Edits an FRMO_healthCareProfile record with one link box for care profiles. CustomInitControls
 * sets its data path on the entity and then passes it to Connect.
 */
using VCLib.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrmohealthcareprofileForm : AKUZDataForm
    {
        private FRMO_healthCareProfile Frmohealthcareprofile
        {
            get { return (FRMO_healthCareProfile)DataObjectAtPath; }
		}

        public FrmohealthcareprofileForm()
        {
            // Creates the link box that CustomInitControls configures.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusBo2nf8pt7nVCLibLinkBox.SetDataPath(FRMO_healthCareProfile.sipEhrRusBo2nf8pt7n);//профили медицинской помощи
            Connect(EhrRusBo2nf8pt7nVCLibLinkBox);

        }
    }
}
