/*
 * Binds a pulmonary registry card to its edit controls and manages its two optional linked
 * records, the outpatient observation card and the outcome. CustomInitControls gives each control
 * a data path and connects it. GetRequiredAttributes also asks for the CreatedPost of both linked
 * records, which the click handlers compare with the current post. Each click handler either edits
 * a clone of the existing linked record and merges it back, or creates and attaches a new one;
 * every change then calls SetDirty and RefreshData, which sets button state from whether each link
 * is set.
 */
using System;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary> Форма объекта карты РПЦ </summary>
    public partial class PulmoRegistryForm : AKUZDataForm
    {
        /// <summary> Карта РПЦ </summary>
        private PULMO_REGISTRY PulmoRegistry
        {
            // A direct cast, so a data object of any other type throws InvalidCastException rather
            // than yielding null.
            get { return (PULMO_REGISTRY)DataObjectAtPath; }
        }

        /// <summary> Конструктор формы объекта карты РПЦ </summary>
        public PulmoRegistryForm()
        {
            InitializeComponent();          
        }

        /// <summary> Инициализация элементов формы </summary>
        protected override void CustomInitControls()
        {
            // Every control below follows the same pattern: its data path is set first, then it is
            // connected to the form.
            RecordDateVCLibDateBox.SetDataPath(PULMO_REGISTRY.siaRecordDate);
            Connect(RecordDateVCLibDateBox);

            LastNameDbcTextBox.SetDataPath(PULMO_REGISTRY.siaLastName);
            Connect(LastNameDbcTextBox);

            FirstNameDbcTextBox.SetDataPath(PULMO_REGISTRY.siaFirstName);
            Connect(FirstNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(PULMO_REGISTRY.siaFatherName);
            Connect(FatherNameDbcTextBox);

            BirthDayVCLibDateBox.SetDataPath(PULMO_REGISTRY.siaBirthDay);
            Connect(BirthDayVCLibDateBox);

            PhoneNumberDbcTextBox.SetDataPath(PULMO_REGISTRY.siaPhoneNumber);
            Connect(PhoneNumberDbcTextBox);

            // Collection attributes are wrapped in a Path here, while scalar attributes and the
            // CreatedPost link are passed as they are.
            PulmoComputerTomographysDbcListView2.SetDataPath(new Path(PULMO_REGISTRY.sicPulmoRecords));
            Connect(PulmoComputerTomographysDbcListView2);

            CreatedPostVCLibLinkBox.SetDataPath(PULMO_REGISTRY.sipCreatedPost);
            Connect(CreatedPostVCLibLinkBox);

            PulmoHospitalMovementCardsDbcListView2.SetDataPath(new Path(PULMO_REGISTRY.sicPulmoHospitalMovementCards));
            Connect(PulmoHospitalMovementCardsDbcListView2);

            NumberAkuzNumBox.SetDataPath(PULMO_REGISTRY.siaNumber);
            Connect(NumberAkuzNumBox);
        }

        /// <summary> Отдает набор пользовательских путей, которые необходимы этой форме из ее DataContext'а </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base set rather than replacing it, so paths the base form needs are
            // kept.
            PathsCollection ret = base.GetRequiredAttributes(context);
            // Each path goes through a linked record to its CreatedPost, so that value is
            // requested along with the registry card.
            ret.Add(new Path(PULMO_REGISTRY.silPulmoAmbulanceMovementCard, PULMO_AMBULANCE_MOVEMENT_CARD.sipCreatedPost));
            ret.Add(new Path(PULMO_REGISTRY.silPulmoOutcome, PULMO_OUTCOME.sipCreatedPost));
            return ret;
        }

        /// <summary> Обновление информации на форме </summary>
        public override void RefreshData()
        {
            // A delete button is enabled only while its linked record exists; the ambulance delete
            // handler reads a property of that record, so a null link must not reach it.
            PulmoAmbulanceMovementCardDelButton.Enabled = PulmoRegistry.PulmoAmbulanceMovementCard != null;
            PulmoOutcomeDelButton.Enabled = PulmoRegistry.PulmoOutcome != null;

            // A set link shows the ok image on its button, and an empty link clears it.
            PulmoAmbulanceMovementCardButton.Image = PulmoRegistry.PulmoAmbulanceMovementCard != null ? Properties.Resources.ok : null;
            PulmoOutcomeGlassButton.Image = PulmoRegistry.PulmoOutcome != null ? Properties.Resources.ok : null;

            base.RefreshData();

            // Each list becomes read-only unless the client module flag for its section is set.
            PulmoComputerTomographysDbcListView2.ForceReadOnly = !PulmoClientModule.IsKT;
            PulmoHospitalMovementCardsDbcListView2.ForceReadOnly = !PulmoClientModule.IsHospital;
        }
        

        /// <summary>
        /// Обработка события клика по кнопке Динамическое наблюдение (амбулаторно)
        /// </summary>
        private void PulmoAmbulanceMovementCardButton_Click(object sender, EventArgs e)
        {

            if (PulmoRegistry.PulmoAmbulanceMovementCard != null)
            {
                // Editing happens on a clone, so if the form returns null (or an object of another
                // type, via as) the original card stays untouched.
                PULMO_AMBULANCE_MOVEMENT_CARD chpulmoAmbulanceMovementCard = (PULMO_AMBULANCE_MOVEMENT_CARD)PulmoRegistry.PulmoAmbulanceMovementCard.Clone();

                // проверка регистратора и редактирования карточки АКУЗ
                bool CanEdit = !PulmoClientModule.IsAmbulance && ((LocalConfiguration.CurrentPost == null) || (!BaseObject.Equals(PulmoRegistry.PulmoAmbulanceMovementCard.CreatedPost, LocalConfiguration.CurrentPost)));

                chpulmoAmbulanceMovementCard = OpenFormProcess.Run(chpulmoAmbulanceMovementCard, true, Context, this, new Path(PULMO_REGISTRY.silPulmoAmbulanceMovementCard), CanEdit) as PULMO_AMBULANCE_MOVEMENT_CARD;
                if (chpulmoAmbulanceMovementCard != null)
                {
                    // The edited copy is merged into the card already held by the registry instead
                    // of replacing the reference.
                    PulmoRegistry.PulmoAmbulanceMovementCard.MergeFrom(chpulmoAmbulanceMovementCard);
                    SetDirty();
                    RefreshData();

                }
            }
            else
            {
                // A new card comes from the registry's own Apartment and is linked back to the
                // registry before the form opens.
                PULMO_AMBULANCE_MOVEMENT_CARD pulmoAmbulanceMovementCard = (PULMO_AMBULANCE_MOVEMENT_CARD)PulmoRegistry.Apartment.GetInstance("AKUZ.PULMO_AMBULANCE_MOVEMENT_CARD", true);
                pulmoAmbulanceMovementCard.PulmoRegistry = PulmoRegistry;
                pulmoAmbulanceMovementCard = OpenFormProcess.Run(pulmoAmbulanceMovementCard, true, Context, this, new Path(PULMO_REGISTRY.silPulmoAmbulanceMovementCard)) as PULMO_AMBULANCE_MOVEMENT_CARD;
                if (pulmoAmbulanceMovementCard != null)
                {
                    // The registry link is set only when the form returns a card; a null result
                    // leaves the link empty.
                    PulmoRegistry.PulmoAmbulanceMovementCard = pulmoAmbulanceMovementCard;
                    SetDirty();
                    RefreshData();

                }

            }
        }

        /// <summary>
        /// Обработка события клика по кнопке удаления Динамическое наблюдение (амбулаторно)
        /// </summary>
        private void PulmoAmbulanceMovementCardDelButton_Click(object sender, EventArgs e)
        {
            // The card's Thrombolysis is cleared before the card is detached from the registry.
            PulmoRegistry.PulmoAmbulanceMovementCard.Thrombolysis = null;
            PulmoRegistry.PulmoAmbulanceMovementCard = null;
            SetDirty();
            RefreshData();
           
        }

        /// <summary>
        /// Обработка события клика по кнопке Исход
        /// </summary>
        private void PulmoOutcomeGlassButton_Click(object sender, EventArgs e)
        {
            if (PulmoRegistry.PulmoOutcome != null)
            {
                PULMO_OUTCOME chpulmoOutcome = (PULMO_OUTCOME)PulmoRegistry.PulmoOutcome.Clone();

                // проверка регистратора и редактирования карточки АКУЗ
                bool CanEdit = PulmoClientModule.IsKT && ((LocalConfiguration.CurrentPost == null) || (!BaseObject.Equals(PulmoRegistry.PulmoOutcome.CreatedPost, LocalConfiguration.CurrentPost)));

                chpulmoOutcome = OpenFormProcess.Run(chpulmoOutcome, true, Context, this, new Path(PULMO_REGISTRY.silPulmoOutcome), CanEdit) as PULMO_OUTCOME;
                if (chpulmoOutcome != null)
                {
                    PulmoRegistry.PulmoOutcome.MergeFrom(chpulmoOutcome);
                    SetDirty();
                    RefreshData();

                }
            }
            else
            {
                // Same creation path as the ambulance card: new instance, back-reference to the
                // registry, then the form.
                PULMO_OUTCOME pulmoOutcome = (PULMO_OUTCOME)PulmoRegistry.Apartment.GetInstance("AKUZ.PULMO_OUTCOME", true);
                pulmoOutcome.PulmoRegistry = PulmoRegistry;
                pulmoOutcome = OpenFormProcess.Run(pulmoOutcome, true, Context, this, new Path(PULMO_REGISTRY.silPulmoOutcome)) as PULMO_OUTCOME;
                if (pulmoOutcome != null)
                {
                    PulmoRegistry.PulmoOutcome = pulmoOutcome;
                    SetDirty();
                    RefreshData();

                }

            }
        }

        /// <summary>
        /// Обработка события клика по кнопке удаления Исход
        /// </summary>
        private void PulmoOutcomeDelButton_Click(object sender, EventArgs e)
        {
            // Only the link is cleared here; no field of the outcome is reset first.
            PulmoRegistry.PulmoOutcome = null;
            SetDirty();
            RefreshData();
        }
    }
}
