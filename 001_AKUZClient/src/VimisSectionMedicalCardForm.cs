/*
 * Shows a section's medical cards in a list bound to the section's card collection and lets the
 * user edit one by double-clicking it. The edit runs on a clone opened through OpenFormProcess.
 * Only a non-null result is merged back into the listed card, after which the form is marked dirty
 * and its data refreshed.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Params;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Processes.Batch;
using PriteTra;
using EHR.Entities;
using PHARM.Entities;
using FIAS.Entities;
using VMP.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	public partial class VimisSectionMedicalCardForm : AKUZDataForm
	{
        private VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard { get { return (VIMIS_SECTION_MEDICAL_CARD)DataObjectAtPath; } }

		public VimisSectionMedicalCardForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            VimisMedicalCardsDbcListView2.SetDataPath((Step)VIMIS_SECTION_MEDICAL_CARD.sicVimisMedicalCards);

            this.Connect(VimisMedicalCardsDbcListView2);
        }
        private void VimisMedicalCardsDbcListView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on empty space or a non-card row gives null here and does nothing.
            var readonlyVimisMedicalCard = (VimisMedicalCardsDbcListView2.SelectedObject as VIMIS_MEDICAL_CARD);
            if (readonlyVimisMedicalCard == null)
                return;
            // Passing a clone leaves the listed card untouched whenever the opened form returns
            // null.
            var copyOfVimisMedicalCard = readonlyVimisMedicalCard.Clone() as VIMIS_MEDICAL_CARD;
            copyOfVimisMedicalCard = OpenFormProcess.Run(copyOfVimisMedicalCard, true, null, this) as VIMIS_MEDICAL_CARD;
            if (copyOfVimisMedicalCard != null)
            {
                // The merge writes the edited values into the card that the list already holds.
                readonlyVimisMedicalCard.MergeFrom(copyOfVimisMedicalCard);
                SetDirty();
                RefreshData();
            }
        }
    }
}
