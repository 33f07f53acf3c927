/*
 * Edits one vaccine-to-infection link record: CustomInitControls binds one link box to the
 * record's vaccine type and one to its infection type, giving each its data path before passing it
 * to Connect.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class VaccineLinkInfectionForm : AKUZDataForm
	{

		public VaccineLinkInfectionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            VaccineTypeLinkBox.SetDataPath(VACCINE_LINK_INFECTION.sipVaccinalType);
            Connect(VaccineTypeLinkBox);
            InfectionLinkBox.SetDataPath(VACCINE_LINK_INFECTION.sipInfectionType);
            Connect(InfectionLinkBox);
        }

    }
}
