/*
 * Binds a list view to a section's medical cards and sets which four card attributes fill its
 * columns, together with a form context name, before connecting it to the form's data.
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
    public partial class VimisSectionMedicalCardFormNew : AKUZDataForm
    {
        private VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard { get { return (VIMIS_SECTION_MEDICAL_CARD)DataObjectAtPath; } }

        public VimisSectionMedicalCardFormNew()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            VimisMedicalCardsDbcListView.SetDataPath((Step)VIMIS_SECTION_MEDICAL_CARD.sicVimisMedicalCards);

            // These attributes are added in the same order as the designer's four column headers:
            // card number, ambulatory card, creation date and documentation kind.
            var attributes = new LexemList();
            attributes.Add(VIMIS_MEDICAL_CARD.siaNumber);
            attributes.Add(VIMIS_MEDICAL_CARD.sipAmbulanceCard);
            attributes.Add(VIMIS_MEDICAL_CARD.siaMedicalCardCreationDate);
            attributes.Add(VIMIS_MEDICAL_CARD.sipEhrRusJsktctr6ke);
            VimisMedicalCardsDbcListView.Attributes = attributes;
            VimisMedicalCardsDbcListView.FormContext = "VimisCdaConsultationDocumentContext";

            // Connect is called after the path, attributes and context have all been set on the
            // list.
            this.Connect(VimisMedicalCardsDbcListView);
        }
    }
}
