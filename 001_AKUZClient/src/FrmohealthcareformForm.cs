/*
 * Edits an FRMO_healthCareForm record with one link box for the forms of care, whose data path is
 * set before it is passed to Connect.
 */
using VCLib.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrmohealthcareformForm : AKUZDataForm
    {
        private FRMO_healthCareForm Frmohealthcareform
        {
            get { return (FRMO_healthCareForm)DataObjectAtPath; }
		}

        public FrmohealthcareformForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
			EhrRusPrk470VCLibLinkBox.SetDataPath(FRMO_healthCareForm.sipEhrRusPrk470);//формы оказания медицинской помощи
			Connect(EhrRusPrk470VCLibLinkBox);

        }
    }
}
