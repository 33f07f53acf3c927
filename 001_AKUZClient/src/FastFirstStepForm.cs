/*
 * Shows the ambulance card's events of one event type in a list, and lets the user start a new
 * emergency event with a generated case-history number, open an existing one, delete one, or edit
 * the card. The form extends FindAmbulanceCardForm and uses the inherited Card and
 * newCardFormContext. CustomInitControls binds the list, its columns and its sort once.
 * RefreshData reapplies the view filter from the checkbox and sets which controls are enabled.
 * Each list action and the button end with DoRefresh so the list shows the changed data.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using AKUZ.Processes;

using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class FastFirstStepForm : FindAmbulanceCardForm
    {
        /// <summary>
        /// Object-description index of the event entity. It is the constant in every siaType filter
        /// and stays 0 when the parameterless constructor is used.
        /// </summary>
        private int eventEntityIndex;
        private string eventFormContext;

        public FastFirstStepForm() : base()
        {
            InitializeComponent();
        }

        public FastFirstStepForm(string newCardFormContext, string eventEntity, string eventFormContext) : base(newCardFormContext)
        {
            // The entity name is resolved to its index before InitializeComponent builds the
            // controls that filter on it.
            eventEntityIndex = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(eventEntity).Index;
            this.eventFormContext = eventFormContext;
            InitializeComponent();
        }

        #region IBaseForm members

        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            #region Таблица обращений

            // Binds the list to the card's sicAmbulanceEvents collection, so rows come from the
            // current Card.
            EventsListView.SetDataPath(new Path(AMBULANCE_CARD.sicAmbulanceEvents));

            // Initial type-only filter; RefreshData replaces it through SetEventsListViewFilter
            // before data is loaded.
            EventsListView.ViewFilter = new Criterion(EVENT_BASE.siaType,
                new ConstOperand(eventEntityIndex));

            // The five attributes fill the five designer columns in the same order: event date,
            // hospitalization date, history number, division, close date.
            LexemList attribs = new LexemList();
            attribs.Add(new Str(EVENT_BASE.siaEventDate, "dd.MM.yy"));

            // StepAs treats the event as EMERGENCY_EVENT so the path can pass through its
            // medical-card registration to the movement fields.
            attribs.Add(new Str(new Path(
                new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                MOVEMENT.siaMovementDate), "dd.MM.yy"));

            attribs.Add(new Path(
                new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));

            attribs.Add(new Path(
                new StepAs(EMERGENCY_EVENT._Entity),
                EMERGENCY_EVENT.sipMedicalcardRegistration,
                MOVEMENT.sipDivision, DIVISION.siaName));

            attribs.Add(new Str(EVENT_BASE.siaCloseDate, "dd.MM.yy"));

            EventsListView.Attributes = attribs;

            // Rows are ordered by event date through the list's comparer.
            EventsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(EVENT_BASE.siaEventDate, true));
            Connect(EventsListView);
            #endregion
        }

        public override void RefreshData()
        {
            #region Таблица обращений
            // The filter is set before base.RefreshData so that the reload uses the current
            // checkbox state.
            SetEventsListViewFilter();
            #endregion

            groupBox1.Enabled = Card != null;
            // Editing the card needs both a loaded card and a form context for it.
            button1.Enabled = groupBox1.Enabled && newCardFormContext != null;

            base.RefreshData();
        }

        #endregion

        protected override void Save()
        {
            // не сохраняем регистратуру при потере фокуса
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshing reapplies the filter, switching between all events and open ones only.
            DoRefresh();
        }

        #region Form events



        #region EventsListView

        private void EventsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Shows one warning for each open emergency event (one with a null CloseDate). The
            // warning does not stop a new event from being created.
            foreach (var aevent in Card.AmbulanceEvents)
            {
                if ((aevent is EMERGENCY_EVENT) && ((EMERGENCY_EVENT)aevent).CloseDate.IsNull)
                {
                    MessageBox.Show("Обнаружен незавершенный случай госпитализации!",
                    "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            if (IsValid())
            {
                // The new event is created in its own apartment, and the card is copied into that
                // apartment with GetTheSame before it is linked.
                EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)BaseObject.GetInstance(EMERGENCY_EVENT._Entity, true);

                emergencyEvent.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(emergencyEvent.Apartment);
                emergencyEvent.AdmissionDivision = ArmExtension.GetAdmissionDivision("fasthospital", this);
                // A null division ends the add with no message.
                if (emergencyEvent.AdmissionDivision == null)
                    return;

                // The fetch loads the division name, the numbering ID and the card's LPU code, all
                // of which the number generation below reads.
                emergencyEvent.FetchAttributes = new PathsCollection();
                emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaName));
                emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaIDNumberCard));
                emergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));

                emergencyEvent.Fetch(false);

                if (emergencyEvent.AdmissionDivision == null)
                {
                    MessageBox.Show("Приемное отделение отсутствует", "Генерация номера ИБ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A division without IDNumberCard cannot produce a number, so the add stops with
                // an error.
                if (emergencyEvent.AdmissionDivision.IDNumberCard.IsNull)
                {
                    MessageBox.Show(string.Format("У отделения {0} не заполнено поле ID для нумерации карт", emergencyEvent.AdmissionDivision.Name.Value)
                        , "Генерация номера ИБ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Генерация номера ИБ
                emergencyEvent.NumberIB.Value = GetNumberIBProcess.Run(
                    emergencyEvent.EventID.Value,
                    emergencyEvent.AmbulanceCard.CardLpu.Code.Value,
                    LocalConfiguration.GetDateTime(),
                    emergencyEvent.AdmissionDivision.IDNumberCard.Value);

                // создаем запись в регистратуре
                MEDICALCARD_REGISTRATION reg = ((MEDICALCARD_REGISTRATION)emergencyEvent.Apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true));

                // The registration is tied to the event and the admission division and takes the
                // generated history number as its card number.
                reg.EmergencyEvent = emergencyEvent;
                reg.Division = emergencyEvent.AdmissionDivision;
                reg.MedCardNumber.Value = emergencyEvent.NumberIB.Value;

                // дата наступления события нужна для проверок в смежных системах
                emergencyEvent.EventDate.IsNull = true;
                // Both dates are left null on the new event.
                emergencyEvent.DeliveryDate.IsNull = true;

                // привязка регистратуры в качестве подчиненного объекта к обращению:
                // при открытии регистратуры по всем ссылкам будет проходить проверка значения основного поля
                // факт проверки будет находиться в экземпляре регистратуры: если проверка не проводилась, то значение null
                emergencyEvent.MedicalcardRegistration = reg;

                // The registration form opens in eventFormContext. A null result means nothing was
                // returned, and then no refresh is done.
                reg = OpenFormProcess.Run(reg, true, eventFormContext) as MEDICALCARD_REGISTRATION;

                if (reg != null)
                    DoRefresh();
            }
        }

        private void EventsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Nothing is deleted unless at least one row is selected and the user answers Yes.
            if (e.DataObjects.Count > 0 &&
               (DialogResult.Yes == MessageBox.Show(this, "Вы действительно хотите удалить ИБ?",
                                                          "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
            {
                foreach (BaseObject deletingEntity in e.DataObjects)
                {
                    // Each selected object is deleted through its GetTheSame copy. The list
                    // refreshes once after all deletions.
                    DeleteProcess.Run(deletingEntity.GetTheSame());
                }
                DoRefresh();
            }
        }

        private void SetEventsListViewFilter()
        {
            // Checked shows every event of the type. Unchecked also requires a null CloseDate, so
            // only open events are shown.
            if (EventsViewCheckBox.Checked)
            {
                EventsListView.ViewFilter = new Criterion(
                    EVENT_BASE.siaType, new ConstOperand(eventEntityIndex));
            }
            else
            {
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(EVENT_BASE.siaType,
                    new ConstOperand(eventEntityIndex)));
                criteria.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));
                EventsListView.ViewFilter = criteria;
            }
        }
        #endregion


        private void EventsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            #region Проверяем информацию об обращении и наличие связанной регистратуры
            // Works on a clone of the selected row so that fetching extra attributes does not
            // change the list item.
            EMERGENCY_EVENT ev = (EMERGENCY_EVENT)((BaseObject)EventsListView.SelectedObject).Clone();

            ev.FetchAttributes = new PathsCollection();

            // Fetches the registration's division movement cards and the admission division for
            // the checks below.
            ev.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards));
            ev.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipAdmissionDivision));

            ev.Fetch();

            // Проверяем, не создан ли случай госпитализации в приложении "задачи учета использования коечного фонда"
            if (ev.MedicalcardRegistration == null ||
                (ev.MedicalcardRegistration != null && ev.MedicalcardRegistration.MovementsDivisionCards.Count > 0))
            {
                // Events with no registration, or with division movement cards, are refused.
                MessageBox.Show(@"Данный случай госпитализации создан в системе учета использования коечного фонда и не может быть открыт с данной формы",
                    "Информация", MessageBoxButtons.OK);
                return;
            }

            // Проверяем, не учитывался ли случай госпитализации в системе учета использования коечного фонда
            Criteria criteria = new Criteria();
            // Looks for any movements card whose registration leads back to this event's ID. Top =
            // 1 is enough because only existence matters.
            criteria.Add(new Criterion(new Path(
                MOVEMENTS_CARD.sipMedicalcardRegistration,
                MOVEMENT.sipEmergencyEvent,
                EVENT_BASE.siaEventID), new ConstOperand(ev.EventID.Value)));

            QueryValue findIsbk = new QueryValue();
            findIsbk.EntityName = MOVEMENTS_CARD._Entity;
            findIsbk.Value = MOVEMENTS_CARD.siaMovementsCardID;
            findIsbk.Top = 1;
            findIsbk.Condition = criteria;

            if (findIsbk.Run().Count > 0)
            {
                MessageBox.Show(@"Данный случай госпитализации учтен в системе учета использования коечного фонда и не может быть открыт с данной формы",
                    "Информация", MessageBoxButtons.OK);
                return;
            }
            #endregion

            // Passes the checks, so the registration opens in the fixed "fasthospital" context
            // rather than eventFormContext.
            OpenFormProcess.Run(ev.MedicalcardRegistration.GetTheSame(), true, "fasthospital");

            DoRefresh();

            // The fetched clone is added to the event arguments' DataObjects after the refresh.
            e.DataObjects.Add(ev);
        }
        #endregion


        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the card editor modally on a clone of Card, then always refreshes, whatever
            // the editor did.
            OpenFormProcess.OpenModal(Card.Clone(), newCardFormContext);

            DoRefresh();
        }
    }
}
