/*
 * Binds a form to one AGED_QUESTIONNAIRE_RECORD: patient and record details at the top, seven
 * questionnaire answers, and a set of destination flags that sit on the record's
 * AgedDestinationList. CustomInitControls attaches every bound control to a data path. RefreshData
 * counts the answers once into the shared result field and decides which group is editable, and
 * questionBoxes_OnEdited keeps that count current as boxes are toggled. On a new record with a
 * score above 2, clicking the link creates the destination list, and from then on only the
 * destination checkboxes stay editable. Records that are not new are shown read-only with both
 * groups disabled.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление для "AKUZ.AGED_QUESTIONNAIRE_RECORD"
    /// </summary>
    public partial class AgedQuestionnaireRecordForm : AKUZDataForm
    {       

        /// <summary>
        /// Running score shown as "n/7" in resultValueLabel. RefreshData seeds it and
        /// questionBoxes_OnEdited moves it by one per edit, so both must agree on what a checked
        /// box is worth.
        /// </summary>
        int result = 0;
        /// <summary>
        /// Guards the one-time seeding in RefreshData. result is only ever added to and never
        /// reset, so a recount on a later refresh would add the seven answers again on top of the
        /// existing total.
        /// </summary>
        bool firstRefresh = true;

        /// <summary>
        /// InitializeComponent creates the controls and wires the seven question boxes and the link
        /// to the handlers below.
        /// </summary>
        public AgedQuestionnaireRecordForm() 
        {
            InitializeComponent();
        }

        #region implementation

        /// <summary>
        /// Typed view of the form's current data object. The cast throws InvalidCastException if
        /// the object at the path is of another type.
        /// </summary>
        private AGED_QUESTIONNAIRE_RECORD AgedQuestionnaireRecord { get { return (AGED_QUESTIONNAIRE_RECORD)DataObjectAtPath; } }

        /// <summary>
        /// Every bound control here follows the same pattern: it first gets its data path and is
        /// then passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region Общие сведения

            // The doctor and date come straight from MEDICAL_RECORD properties. The patient rows
            // below instead walk a Path from the ambulance card record to the patient.
            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            // Path steps: record, then ambulance event, then ambulance card, then patient, then
            // the FIO attribute.
            PatientLabel.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siacFIO));
            Connect(PatientLabel);

            // The label is bound to the patient's birthday attribute, not to an age value.
            AgeLabel.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday));
            Connect(AgeLabel);

            // Uses the same patient chain as above, with one extra step that ends at the display
            // name of the patient's sex object.
            SexLabel.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipSex,
                BaseObject.SSDisplayName));
            Connect(SexLabel);

            RouteDateDateBox.SetDataPath(MEDICAL_RECORD.siaRecordDate);
            Connect(RouteDateDateBox);
            #endregion


            #region Опрос "Возраст не помеха"
            // The seven answer boxes bind directly to fields of the questionnaire record. Their
            // OnEdited events, wired in InitializeComponent, all go to questionBoxes_OnEdited.
            vesDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.siaves);
            Connect(vesDbcCheckBox);

            zrenie_sluhDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.siazrenie_sluh);
            Connect(zrenie_sluhDbcCheckBox);

            padeniyaDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.siapadeniya);
            Connect(padeniyaDbcCheckBox);

            nastroenieDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.sianastroenie);
            Connect(nastroenieDbcCheckBox);

            pamyat_orientaciyaDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.siapamyat_orientaciya);
            Connect(pamyat_orientaciyaDbcCheckBox);

            nederzhanieDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.sianederzhanie);
            Connect(nederzhanieDbcCheckBox);

            peremeshchenieDbcCheckBox.SetDataPath(AGED_QUESTIONNAIRE_RECORD.siaperemeshchenie);
            Connect(peremeshchenieDbcCheckBox);
            #endregion

            #region Назначения/рекомендации

            // Every destination box binds through silAgedDestinationList, so its value lives on
            // the referenced AGED_DESTINATION_LIST object. For a new record, that object is
            // created only in FillDestinationListLabel_Click.
            Profilaktika_prolezhnejDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_prolezhnej));
            Connect(Profilaktika_prolezhnejDbcCheckBox);

            Profilaktika_inkontinenciiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_inkontinencii));
            Connect(Profilaktika_inkontinenciiDbcCheckBox);

            Profilaktika_aspiraciiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_aspiracii));
            Connect(Profilaktika_aspiraciiDbcCheckBox);

            Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_infekcii_mochevyvodyashchih_putej));
            Connect(Profilaktika_infekcii_mochevyvodyashchih_putejDbcCheckBox);

            Profilaktika_kontrakturDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_kontraktur));
            Connect(Profilaktika_kontrakturDbcCheckBox);

            Profilaktika_molochnicyDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_molochnicy));
            Connect(Profilaktika_molochnicyDbcCheckBox);

            Profilaktika_obstipaciiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_obstipacii));
            Connect(Profilaktika_obstipaciiDbcCheckBox);

            Profilaktika_pnevmoniiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_pnevmonii));
            Connect(Profilaktika_pnevmoniiDbcCheckBox);

            Profilaktika_trombozaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_tromboza));
            Connect(Profilaktika_trombozaDbcCheckBox);

            Profilaktika_padenijDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaProfilaktika_padenij));
            Connect(Profilaktika_padenijDbcCheckBox);

            Kontrol_perevyazokDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_perevyazok));
            Connect(Kontrol_perevyazokDbcCheckBox);

            Kontrol_priema_pishchiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_priema_pishchi));
            Connect(Kontrol_priema_pishchiDbcCheckBox);

            Kontrol_pitevogo_rezhimaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_pitevogo_rezhima));
            Connect(Kontrol_pitevogo_rezhimaDbcCheckBox);

            Kontrol_urovnya_saharaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_urovnya_sahara));
            Connect(Kontrol_urovnya_saharaDbcCheckBox);

            Kontrol_priema_lek_preparatovDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_priema_lek_preparatov));
            Connect(Kontrol_priema_lek_preparatovDbcCheckBox);

            Kontrol_phisiologicheskich_otpravlenijDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_phisiologicheskich_otpravlenij));
            Connect(Kontrol_phisiologicheskich_otpravlenijDbcCheckBox);

            Kontrol_kozhnych_pokrovovDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_kozhnych_pokrovov));
            Connect(Kontrol_kozhnych_pokrovovDbcCheckBox);

            Dvigatelnaya_aktivnostDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaDvigatelnaya_aktivnost));
            Connect(Dvigatelnaya_aktivnostDbcCheckBox);

            LFKDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaLFK));
            Connect(LFKDbcCheckBox);

            Ezhenedelnaya_uborkaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaEzhenedelnaya_uborka));
            Connect(Ezhenedelnaya_uborkaDbcCheckBox);

            Kontrol_atrerialnogo_davleniyaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_atrerialnogo_davleniya));
            Connect(Kontrol_atrerialnogo_davleniyaDbcCheckBox);

            Kontrol_temperatury_telaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_temperatury_tela));
            Connect(Kontrol_temperatury_telaDbcCheckBox);

            Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_planovych_nablyudenij_v_dispanserach));
            Connect(Kontrol_planovych_nablyudenij_v_dispanserachDbcCheckBox);

            Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaKontrol_emocionalnogo_psichologicheskogo_sostojaniya));
            Connect(Kontrol_emocionalnogo_psichologicheskogo_sostojaniyaDbcCheckBox);

            Ogranichenie_strizhki_nogteiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_strizhki_nogtei));
            Connect(Ogranichenie_strizhki_nogteiDbcCheckBox);

            Ogranichenie_pri_myteDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_pri_myte));
            Connect(Ogranichenie_pri_myteDbcCheckBox);

            Ogranichenie_pri_umyvaniiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_pri_umyvanii));
            Connect(Ogranichenie_pri_umyvaniiDbcCheckBox);

            Ogranichenie_pri_pozicionirovaniiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_pri_pozicionirovanii));
            Connect(Ogranichenie_pri_pozicionirovaniiDbcCheckBox);

            Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_pri_odevanii_razdevanii));
            Connect(Ogranichenie_pri_odevanii_razdevaniiDbcCheckBox);

            Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_pri_peremeshchenii_po_domu));
            Connect(Ogranichenie_pri_peremeshchenii_po_domuDbcCheckBox);

            Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_pri_peremeshchenii_vne_doma));
            Connect(Ogranichenie_pri_peremeshchenii_vne_domaDbcCheckBox);

            Ogranichenie_v_prieme_pishchiDbcCheckBox.SetDataPath(new Path(
                 AGED_QUESTIONNAIRE_RECORD.silAgedDestinationList,
                 AGED_DESTINATION_LIST.siaOgranichenie_v_prieme_pishchi));
            Connect(Ogranichenie_v_prieme_pishchiDbcCheckBox);
            #endregion
        }

        /// <summary>
        /// Seeds the score and sets the enabled state of the groups and the link on the first call
        /// only, then always delegates to the base refresh.
        /// </summary>
        public override void RefreshData()
        {
            // Later calls skip this block and go straight to base.RefreshData, so any state
            // changes made by the handlers are kept.
            if (firstRefresh) {
                // Each answer's Value goes through Convert.ToInt32 and is added to the score. For
                // example, three answers converting to 1 and four converting to 0 give result 3,
                // and the label reads "3/7".
                result += Convert.ToInt32(AgedQuestionnaireRecord.ves.Value);
                result += Convert.ToInt32(AgedQuestionnaireRecord.zrenie_sluh.Value);
                result += Convert.ToInt32(AgedQuestionnaireRecord.padeniya.Value);
                result += Convert.ToInt32(AgedQuestionnaireRecord.nastroenie.Value);
                result += Convert.ToInt32(AgedQuestionnaireRecord.pamyat_orientaciya.Value);
                result += Convert.ToInt32(AgedQuestionnaireRecord.nederzhanie.Value);
                result += Convert.ToInt32(AgedQuestionnaireRecord.peremeshchenie.Value);
                resultValueLabel.Text = result + "/7";
                // On a new record, the destination group is editable only if a destination list
                // already exists, and the questionnaire is editable only if it does not. The two
                // groups are therefore never enabled together.
                if (AgedQuestionnaireRecord.IsNew) {
                    AgedDestinationsGroupBox.Enabled = AgedQuestionnaireRecord.AgedDestinationList != null;
                    AgedQuestionnaireGroupBox.Enabled = !AgedDestinationsGroupBox.Enabled;
                    // The fill link needs both an editable questionnaire and a score above 2. With
                    // 2/7 it stays disabled; with 3/7 it is enabled.
                    FillDestinationListLabel.Enabled = AgedQuestionnaireGroupBox.Enabled && result > 2;
                }
                else {
                    // A record that is not new opens read-only: the whole form is locked, the link
                    // is hidden, and both groups are disabled.
                    ForceReadOnly = true;
                    FillDestinationListLabel.Visible = false;
                    AgedQuestionnaireGroupBox.Enabled = AgedDestinationsGroupBox.Enabled = false;
                }
                // Cleared only after the branches above run, so the setup is not repeated on later
                // refreshes.
                firstRefresh = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adjusts the score by one per edit instead of recounting all seven fields: a box that is
        /// now checked adds 1, and one that is now cleared subtracts 1. For example, at 3/7,
        /// clearing a box gives 2/7 and disables the link.
        /// </summary>
        private void questionBoxes_OnEdited(object sender, EventArgs e)
        {
            DbcCheckBox box = ((DbcCheckBox)sender);
            result += box.Checked ? 1 : -1;
            // Unlike RefreshData, this check uses only the score and does not also require the
            // questionnaire group to be enabled.
            FillDestinationListLabel.Enabled = result > 2;
            resultValueLabel.Text = result + "/7";
            // Repaints the label and the link immediately, so the new score and link state show
            // before the handler returns.
            resultValueLabel.Refresh();
            FillDestinationListLabel.Refresh();
        }

        private void FillDestinationListLabel_Click(object sender, EventArgs e)
        {
            // Creates a new destination list from the record's Apartment by type name and attaches
            // it to the record. This gives the destination checkboxes' paths an object to bind to.
            AgedQuestionnaireRecord.AgedDestinationList = (AGED_DESTINATION_LIST)AgedQuestionnaireRecord.Apartment.GetInstance("AKUZ.AGED_DESTINATION_LIST", true);
            // Once the list exists, the questionnaire and the link are locked and the destination
            // group is opened. This matches the state RefreshData sets for a new record that
            // already has a list.
            FillDestinationListLabel.Enabled = false;
            AgedQuestionnaireGroupBox.Enabled = false;
            AgedDestinationsGroupBox.Enabled = true;
            AgedQuestionnaireGroupBox.Refresh();
            AgedDestinationsGroupBox.Refresh();
            FillDestinationListLabel.Refresh();
        }
        #endregion implementation
    }
}
