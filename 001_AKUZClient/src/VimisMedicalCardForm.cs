/*
 * Binds a VIMIS_MEDICAL_CARD data object to the controls laid out in the designer part and lets
 * the user fill it from a chosen ambulance card. CustomInitControls sets each control's data path
 * and connects it to the form, and it gives the card link box four extra fetch paths through the
 * card's LPU. The search button opens FindAmbulanceCardForm, fetches the chosen card's creation
 * date, number and patient blood group and rhesus codes, and copies them into the medical card. It
 * then marks the form dirty and refreshes it.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Processes.UI;
using PriteTra.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма отображения объекта документа - Новое окно
    /// </summary>
    public  partial class VimisMedicalCardForm : AKUZDataForm
    {
        #region Конструктор
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public VimisMedicalCardForm()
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
                // Casts the base form's current data object; when that object is of another type
                // the cast throws InvalidCastException.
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
            // Extra attributes read with the linked card: three go through the card's LPU to its
            // EHR_RUS_MDR308 record (oid, IdEHR, NameEHR), and the fourth is the LPU name itself.
            PathsCollection ambulanceCardPathCll = new PathsCollection();
            ambulanceCardPathCll.Add(new Path(new ILexem[] {
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.sipEhrRusMdr308,
                EHR_RUS_MDR308.siaoid}));

            ambulanceCardPathCll.Add(new Path(new ILexem[] {
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.sipEhrRusMdr308,
                EHR_RUS_MDR308.siaIdEHR}));

            ambulanceCardPathCll.Add(new Path(new ILexem[] {
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.sipEhrRusMdr308,
                EHR_RUS_MDR308.siaNameEHR}));

            ambulanceCardPathCll.Add(new Path(new ILexem[] {
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaName}));

            AmbulanceCardVCLibLinkBox.SetDataPath(VIMIS_MEDICAL_CARD.sipAmbulanceCard);
            AmbulanceCardVCLibLinkBox.FetchAttributes = ambulanceCardPathCll;
            Connect(AmbulanceCardVCLibLinkBox);
            MedicalCardCreationDateVCLibDateBox.SetDataPath(VIMIS_MEDICAL_CARD.siaMedicalCardCreationDate);
            Connect(MedicalCardCreationDateVCLibDateBox);
            EhrRusJsktctr6keVCLibLinkBox.SetDataPath(VIMIS_MEDICAL_CARD.sipEhrRusJsktctr6ke);
            Connect(EhrRusJsktctr6keVCLibLinkBox);
            BloodTypevcLibLinkBox.SetDataPath(VIMIS_MEDICAL_CARD.sipBloodType);
            Connect(BloodTypevcLibLinkBox);
            RhFactorvcLibLinkBox.SetDataPath(VIMIS_MEDICAL_CARD.sipRhFactor);
            Connect(RhFactorvcLibLinkBox);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            FindAmbulanceCardForm form = new FindAmbulanceCardForm("CdaDocument", new FindAmbulanceCardForm.SearchInfo());
            form.SchemaComponent = UIHelper.GetSchemaComponent(this);
            Process p = OpenFormProcess.Create(form, true);

            // The result is looked up by the process itself; the as cast gives null when that
            // result is null or not an AMBULANCE_CARD, and then the form is left unchanged.
            AMBULANCE_CARD ambulanceCard = p.Run()[p] as AMBULANCE_CARD;
            if (ambulanceCard != null)
            {
                // A fresh collection replaces any earlier fetch list, so the list holds just these
                // four paths: creation date, number, and the patient's blood group and rhesus
                // factor codes.
                ambulanceCard.FetchAttributes = new PathsCollection();
                ambulanceCard.FetchAttributes.Add(AMBULANCE_CARD.siaCreationDateTime);
                ambulanceCard.FetchAttributes.Add(AMBULANCE_CARD.siaNumber);
                ambulanceCard.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient,PATIENT.sipBloodGroup, VCLib.Entities.ENUMS.siaCode }));
                ambulanceCard.FetchAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipRhesus_factor, VCLib.Entities.ENUMS.siaCode }));
                ambulanceCard.Fetch();

                // The card is linked first because the blood group and rhesus checks below read
                // the patient through VimisMedicalCard.AmbulanceCard.
                VimisMedicalCard.AmbulanceCard = ambulanceCard;
                VimisMedicalCard.MedicalCardCreationDate.Value = ambulanceCard.CreationDateTime.Value;
                VimisMedicalCard.Number.Value = ambulanceCard.Number.Value;
                // The null-conditional yields a nullable bool, hence the == true; if Patient is
                // null the first test is already false and the block is skipped. When the mapping
                // returns null, the current BloodType is kept.
                if (VimisMedicalCard.AmbulanceCard.Patient?.BloodGroup != null &&
                    !VimisMedicalCard.AmbulanceCard.Patient?.BloodGroup.Code.IsNull == true)
                {
                    EHR_RUS_GRP472 BloodGroup = EHR_RUS_GRP472.GetBloodGroupFromEnum(VimisMedicalCard.AmbulanceCard.Patient.BloodGroup.Code.Value);
                    if (BloodGroup != null)
                    {
                        VimisMedicalCard.BloodType = BloodGroup;
                    }
                }
                // Same pattern for rhesus: RhFactor keeps its old value when the patient, the
                // factor, its code or the mapped value is missing.
                if (VimisMedicalCard.AmbulanceCard.Patient?.Rhesus_factor != null &&
                    !VimisMedicalCard.AmbulanceCard.Patient?.Rhesus_factor.Code.IsNull == true)
                {
                    EHR_RUS_GRP472 RhesusFactor = EHR_RUS_GRP472.GetRhFactorFromEnum(VimisMedicalCard.AmbulanceCard.Patient.Rhesus_factor.Code.Value);
                    if (RhesusFactor != null)
                    {
                        VimisMedicalCard.RhFactor = RhesusFactor;
                    }
                }
                // Reached only when a card came back, after every value is set, so the refresh
                // shows the new link, number, date, blood type and rhesus factor.
                SetDirty();
                RefreshData();
            }
        }
        #endregion
    }
}
