/*
 * Binds a VIMIS_MEDICAL_CARD data object to a number box, an ambulance card link box, a creation
 * date box and an EhrRusJsktctr6ke link box laid out in the designer part. CustomInitControls sets
 * each control's data path and connects it to the form. The search button opens
 * FindAmbulanceCardForm. When a card comes back, it fetches the card's creation date and number,
 * links the card, copies those two values, marks the form dirty and refreshes it.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма отображения объекта документа - Новое окно
    /// </summary>
    public partial class VimisMedicalCardFormNew : AKUZDataForm
    {
        #region Конструктор
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public VimisMedicalCardFormNew()
        {
            InitializeComponent();
        }
        #endregion
        #region Свойства
        /// <summary>
        /// Объект "Медицинский документ ЭМК"
        /// </summary>
        private new VIMIS_MEDICAL_CARD VimisMedicalCard
        {
            get
            {
                // Throws InvalidCastException when the base form's data object is of another type.
                return ((VIMIS_MEDICAL_CARD)base.DataObjectAtPath);
            }
        }
        #endregion
        #region Методы
        /// <remarks/>
        protected override void CustomInitControls()
        {
            NumberDbcTextBox.SetDataPath(VIMIS_MEDICAL_CARD.siaNumber);
            Connect(NumberDbcTextBox);
            AmbulanceCardVCLibLinkBox.SetDataPath(VIMIS_MEDICAL_CARD.sipAmbulanceCard);
            Connect(AmbulanceCardVCLibLinkBox);
            MedicalCardCreationDateVCLibDateBox.SetDataPath(VIMIS_MEDICAL_CARD.siaMedicalCardCreationDate);
            Connect(MedicalCardCreationDateVCLibDateBox);
            EhrRusJsktctr6keVCLibLinkBox.SetDataPath(VIMIS_MEDICAL_CARD.sipEhrRusJsktctr6ke);
            Connect(EhrRusJsktctr6keVCLibLinkBox);
        }
        private void FindButton_Click(object sender, EventArgs e)
        {
            FindAmbulanceCardForm form = new FindAmbulanceCardForm("CdaDocument", new FindAmbulanceCardForm.SearchInfo());
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            Process p = OpenFormProcess.Create(form, true);

            // The as cast yields null when the process result is null or not an AMBULANCE_CARD,
            // and then nothing on the form changes.
            AMBULANCE_CARD ambulanceCard = p.Run()[p] as AMBULANCE_CARD;

            if (ambulanceCard != null)
            {
                // The new collection holds just the creation date and number, the two card values
                // read below.
                ambulanceCard.FetchAttributes = new PathsCollection();
                ambulanceCard.FetchAttributes.Add(AMBULANCE_CARD.siaCreationDateTime);
                ambulanceCard.FetchAttributes.Add(AMBULANCE_CARD.siaNumber);
                ambulanceCard.Fetch();

                VimisMedicalCard.AmbulanceCard = ambulanceCard;
                VimisMedicalCard.MedicalCardCreationDate.Value = ambulanceCard.CreationDateTime.Value;
                VimisMedicalCard.Number.Value = ambulanceCard.Number.Value;

                // Reached only when a card came back and after all values are set, so the refresh
                // shows the copied link, number and date.
                SetDirty();
                RefreshData();
            }
        }
        #endregion
    }
}
