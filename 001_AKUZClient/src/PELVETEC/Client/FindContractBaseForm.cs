/*
 * Looks up a physical-person contract either by contract number or by ambulance card number, then
 * shows the contract's patient, dates, sum, creator, payer type and loyalty points. Text in
 * SearchTextBox is searched when the user presses Enter, leaves the box, or the form first loads.
 * SearchCard runs one of two queries and assigns the result to Contract. The Contract setter
 * stores it as DataObject, refreshes the bound controls and raises ChangeOk. RefreshData chains
 * the base refresh with RefreshNoDbcControl, which fills the controls that are not bound by data
 * path and runs a separate loyalty-card query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Client.UI;
using PriteTra.Common.UI;
using PriteTra.UI.WinForms;
using PriteTra.Common.Client;
using PriteTra;
using PriteTra.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма поиска пациента
    /// </summary>
   
    public class FindContractBaseForm : PELVETECDataForm
    {
        /// <summary>
        /// Used as the form caption and also as the Context of every list dialog this form opens.
        /// </summary>
        private const string CAPTION = "Поиск пациента";
        /// <summary>
        /// Stored by the two constructors that take a string, and exposed to derived forms because
        /// it is protected.
        /// </summary>
        protected string newCardFormContext;

        private static readonly char[] separators = new char[] { ' ', '-' };

        /// <summary>
        /// Конструктор
        /// </summary>
        public FindContractBaseForm()
        {
            // Must run first in every constructor chain, because the other constructors touch
            // SearchTextBox and the Contract setter refreshes designer-created controls.
            InitializeComponent();
        }

        public FindContractBaseForm(string newCardFormContext)
            : this()
        {
            this.newCardFormContext = newCardFormContext;
        }

        public FindContractBaseForm(PHYSICAL_CONTRACT contract)
            : this()
        {
            // Goes through the Contract setter, so the bound controls are refreshed now. ChangeOk
            // cannot have subscribers yet, so no event handler runs at this point.
            Contract = contract;
        }

        public FindContractBaseForm(string newCardFormContext, string KnownInformation) : this()
        {
            this.newCardFormContext = newCardFormContext;
            // Only pre-fills the box. The search itself runs in OnLoad while firstRefresh is still
            // true, and if nothing is found it clears this text.
            this.SearchTextBox.Text = KnownInformation;
        }

        /// <summary>
        /// The current contract is simply DataObject cast to PHYSICAL_CONTRACT, and it is null when
        /// no contract is selected.
        /// </summary>
        protected AKUZ.Entities.PHYSICAL_CONTRACT Contract
        {
            get { return (AKUZ.Entities.PHYSICAL_CONTRACT)DataObject; }
            set
            {
                // DataObject must be set before DoRefresh so that the refresh reads the new
                // object.
                DataObject = value;
                // ChangeOk is raised last, after the controls already show the new value. This
                // happens on every assignment, including null.
                DoRefresh();
               
                if (ChangeOk != null)
                    ChangeOk();
            }
        }

        /// <summary>
        /// Passed as HiddenFilterLexem to every list dialog opened here. The default null adds no
        /// restriction, and a derived form can override it to narrow those lists.
        /// </summary>
        protected virtual Lexem HiddenFilter { get { return null; } }

        /// <summary>
        /// Builds an equality criterion on the ambulance card number and always returns true. When
        /// the configured display format is plain "{0}", leading zeros are dropped, so "00123"
        /// becomes "123". Under any other format the text is used unchanged.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                searchText = searchText.TrimStart('0');
            }

            lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
            return true;
        }

        public override string Caption
        {
            get { return CAPTION; }
        }

        /// <summary>
        /// Binds each data-aware control to a path relative to DataObject. Connect registers the
        /// control so that later refreshes fill it from the current contract.
        /// </summary>
        protected override void CustomInitControls()
        {
            ContractBeginDateBox.SetDataPath(new Path(CONTRACT.siaStartDate));
            Connect(ContractBeginDateBox);

            ContractEndDateBox.SetDataPath(new Path(CONTRACT.siaFinishDate));
            Connect(ContractEndDateBox);

            SummaTextBox.SetDataPath(new Path(PAID_SERVICE_CONTRACT.siaTotalCost));
            Connect(SummaTextBox);

            // Shows the display name of the post that the contract points to.
            DogovorCreaterTextBox.SetDataPath(new Path(PHYSICAL_CONTRACT.sipPost, BaseObject.SSDisplayName));
            Connect(DogovorCreaterTextBox);

            // Follows contract, then ambulance event, then ambulance card, then patient, and reads
            // the birthday at the end.
            BirthdayTextBox.SetDataPath(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(BirthdayTextBox);

            AdressTextBox.SetDataPath(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            Connect(AdressTextBox);

            DocTextBox.SetDataPath(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
            Connect(DocTextBox);
        }

        /// <summary>
        /// Extends the base attribute list with every path that the bound controls,
        /// RefreshNoDbcControl and the contract's payments and services need, so they are loaded
        /// together with the contract.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection retVal = base.GetRequiredAttributes(context);

                #region Получить номер карты

                // Loads the LPU of each of the patient's ambulance cards.
                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, 
                    AMBULANCE_CARD.sipPatient,PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu}));

                #endregion

                #region Получение данных об ОМС

                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber}));
                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName}));

                #endregion

                #region Получение данных по карте

                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.siaLastName}));
                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.siaBirthday}));
                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.sipDocType}));
                // RefreshNoDbcControl reads the patient's cFIO for the name link, so this
                // attribute must be present.
                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.siacFIO}));

                // Step.All loads every attribute of the real address, which AdressTextBox shows
                // through its display name.
                retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.sipAddressReal, Step.All}));

                #endregion

            // Walks from each contract payment through its payment bases to the event service and
            // its medical service name.
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments,
                CONTRACT_PAYMENT.sicPaymentBases,
                PAYMENT_BASE.sipEventService,
                EVENT_SERVICE.sipMedicalService,
                MEDICAL_SERVICE.siaName}));
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.siaCost}));
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sichContractType}));
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sichState}));

            retVal.Add(new Path(PHYSICAL_CONTRACT.sichWhoIsPayer));
            retVal.Add(new Path(PHYSICAL_CONTRACT.sipContract));
            retVal.Add(new Path(PHYSICAL_CONTRACT.siaTotalPaidCost));
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.siaCreateDate}));
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.siaPaymentNumber}));
            retVal.Add(new Path(new ILexem[] { PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sipReturnPaymentContract }));
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.siaCashCost}));
            
            #region Пути для CONTRACT_PAYMENT.sicPaymentBases.*
            retVal.Add(new Path(new ILexem[]{PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.siaCost}));
            retVal.Add(new Path(new ILexem[] { PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName }));
            retVal.Add(new Path(new ILexem[] { PHYSICAL_CONTRACT.sicContractPayments, CONTRACT_PAYMENT.sicPaymentBases, PAYMENT_BASE.sipUsers, BaseObject.SSDisplayName }));
            #endregion

            // Loads the death date through the patient's ambulance card and its death info.
            retVal.Add(new Path(new ILexem[] { PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate }));

            // From here on the paths start at the paid-service contract's event services, their
            // appointment entries and the resources of those entries.
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipBaseEventService }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.siaEntryDate }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_BASE.sipResource, BaseObject.SSDisplayName }));

            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEntryToMedservices, ENTRY_AMBULANCE.siaTimeOrTurn }));

            #region Поля для EVENT_SERVICE
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaAnalisisTemplate }));
            
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.sipContractPayment }));

            #region Пути для EVENT_SERVICE.sicIncludedEventServices.siaAnalisisTemplate
            // Same service fields one level down, for services included in an event service.
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaAnalisisTemplate }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaAnalisisTemplate }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.sipContractPayment }));
            #endregion

            #region Пути для EVENT_SERVICE.sicIncludedEventServices.siaAnalisisTemplate
            // Two levels of included services. Deeper nesting is not requested.
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaAnalisisTemplate }));
            #endregion

            #region Пути для EVENT_SERVICE.sicPaymentBases

            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaCost }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.siaPostingDate }));
            retVal.Add(new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicPaymentBases, PAYMENT_BASE.sipContractPayment }));
            #endregion

            #region Пути для EVENT_SERVICE.sicEventServiceParameters
            // Names of medical services referenced by service parameters, both directly and on
            // included services.
            retVal.Add(new Path(new ILexem[] {
                PAID_SERVICE_CONTRACT.sicEventServices,
                EVENT_SERVICE.sicEventServiceParameters, 
                EVENT_SERVICE_PARAMETER.sipMedicalService,
                MEDICAL_SERVICE.siaName}));

            retVal.Add(new Path(new ILexem[] {
                PAID_SERVICE_CONTRACT.sicEventServices,
                EVENT_SERVICE.sicIncludedEventServices,
                EVENT_SERVICE.sicEventServiceParameters,
                EVENT_SERVICE_PARAMETER.sipMedicalService,
                MEDICAL_SERVICE.siaName}));
            #endregion

            #endregion

            return retVal;
        }

        /// <summary>
        /// Fills the controls that have no data path. With a contract present it sets the payer
        /// type, the patient name link and the loyalty points. Without one it shows the
        /// not-registered message and clears the name link.
        /// </summary>
        private void RefreshNoDbcControl()
        {
            if (Contract != null)
            {
                // WhoIsPayer is formatted with a null format and a null provider.
                OplataTypetextBox.Text = Contract.WhoIsPayer.ToString(null, null);

                // label5 is disabled while a contract is shown and enabled again once the contract
                // is cleared.
                label5.Enabled = false;
                PatientNotFoundlabel.Visible = true;
                FIOTextBox.Text = Contract.AmbulanceEvent.AmbulanceCard.Patient.cFIO;
                // The Tag carries the ambulance card, which FIOTextBox_LinkClicked opens when the
                // link is clicked.
                FIOTextBox.Tag = Contract.AmbulanceEvent.AmbulanceCard;

                // Finds the patient's loyalty card issued for the main LPU. Top is 1 and only the
                // point sum is returned, so the first match wins.
                Query q = new Query(LOYALITY_CARD._Entity);
                Criteria c = new Criteria();
                c.Add(new Criterion(new Path(LOYALITY_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(Contract.AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value)));

                c.Add(new Criterion(LOYALITY_CARD.sipDirectLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                q.Condition = c;
                q.Top = 1;
                q.ReturnAttributes.Add(LOYALITY_CARD.siaBallSumma);


                QueryResult qr = q.Run();
                if (qr.Count > 0)
                {
                    BallSummalabel.Text = ((LOYALITY_CARD)qr[0]).GetAttribute(LOYALITY_CARD.siaBallSumma).ToString();
                }
                else
                {
                    // A patient without a loyalty card at the main LPU shows 0 points.
                    BallSummalabel.Text = "0";
                }
            }
            else
            {
                // While firstRefresh is still true the form has not loaded yet, so pre-filled
                // search text is kept for the OnLoad search. After load, an empty result clears
                // the box.
                if (firstRefresh == false)
                {
                    SearchTextBox.Text = string.Empty;
                }
                
                label5.Enabled = true;
                PatientNotFoundlabel.Text = "Договор не зарегистрирован в базе";
                PatientNotFoundlabel.Visible = true;
                FIOTextBox.Text = "";
                FIOTextBox.Tag = null;
            }

           
        }

        /// <summary>
        /// The base refresh runs first for the bound controls, then the hand-filled controls are
        /// updated.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            RefreshNoDbcControl();
        }

        /// <summary>
        /// Always produces an empty error collection, so this form never reports validation errors.
        /// </summary>
        protected override void DoValidate()
        {
            validationResult = new ValidateErrorsCollection();
        }

        /// <summary>
        /// Runs the initial search exactly once. firstRefresh is cleared before SearchCard, so if
        /// that search finds nothing, RefreshNoDbcControl clears the search box. For example, with
        /// pre-filled text "15" and no match, the box ends up empty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (firstRefresh)
            {
                firstRefresh = false;
                SearchCard();

            }
        }

        /// <summary>
        /// Always true, matching DoValidate, which never records errors.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Only a contract that is new is saved. Saving is skipped for a contract loaded from the
        /// database, or when no contract is selected.
        /// </summary>
        protected override void Save()
        {
            
            if ((Contract != null) && (Contract.IsNew))
            {
                base.Save();
            }
        }

        #region Переменные
        /// <summary>
        /// The text of the last executed search. SearchCard compares against it so that the same
        /// text does not trigger a second query.
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// True until OnLoad runs. RefreshNoDbcControl reads it to decide whether to clear the
        /// search box.
        /// </summary>
        private bool firstRefresh = true;
        #endregion

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public delegate void PatientFound();
        /// <summary>
        /// Raised by the Contract setter after every assignment, whether the value is a contract or
        /// null.
        /// </summary>
        public event PatientFound ChangeOk;

        /// <summary>
        /// Выполняет поиск карты по номеру
        /// </summary>
        private void SearchCard()
        {
            // Empty text is ignored. Text equal to searchText is also skipped, so leaving the box
            // after pressing Enter does not run the query twice.
            if (!string.IsNullOrEmpty(SearchTextBox.Text))
            {
                if (searchText != SearchTextBox.Text)
                {
                    searchText = SearchTextBox.Text;
                    // Preset to the not-found message, then replaced with the contract number
                    // below if the search assigned a contract.
                    PatientNotFoundlabel.Text = "Договор не зарегистрирован в базе";
                    // The checkbox chooses between the card-number search and the contract-number
                    // search.
                    if (FindAmbCardNumbercheckBox.Checked)
                        SbyAmbulanceCardNumber();
                    else
                        SbyContractNumber();
                    if (Contract != null) PatientNotFoundlabel.Text = "Выбран договор № " + Contract.Number.Value;

                    // Called explicitly so that the hand-filled controls reflect the search
                    // result.
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Поиск по номеру договора
        /// </summary>
        private void SbyContractNumber()
        {

            // Contract numbers are matched as the typed text plus "/" plus the main LPU code. For
            // example, typing 15 with an LPU code of 77 searches for "15/77".
            PriteTra.Expression.Query q  = new PriteTra.Expression.Query (PHYSICAL_CONTRACT._Entity);
            PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria ();
            c.Add (new PriteTra.Expression.Criterion (new PriteTra.Expression.Path (CONTRACT.siaNumber), new PriteTra.Expression.ConstOperand (this.searchText + "/" + LocalConfiguration.LpuMain.Code.Value)));
            q.Condition = c;
            // Two rows are enough to tell a unique match from a duplicate.
            q.Top =2;


            #region Получить номер карты
            
            // Attributes fetched together with the found contract, covering the card, the policy,
            // the patient data and the death date.
            PriteTra.Expression.PathsCollection retVal = new PriteTra.Expression.PathsCollection();

                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, 
                    AMBULANCE_CARD.sipPatient,PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu}));

                #endregion

                #region Получение данных об ОМС

                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber}));
                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName}));

                #endregion

                #region Получение данных по карте

                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.siaLastName}));
                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.siaBirthday}));
                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.sipDocType}));

                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, 
                    PATIENT.sipAddressReal, PriteTra.Expression.Step.All}));

                #endregion


                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate }));

                retVal.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.siaIsPaidService }));

                q.ReturnAttributes = retVal;
                // The wait cursor is restored in the finally block, even when the query throws or
                // the duplicate branch returns early.
                Cursor = Cursors.WaitCursor;
                QueryResult qr = null;
                try
                {
                    // Processes pending window messages before the blocking query starts.
                    System.Windows.Forms.Application.DoEvents();
                    qr = q.Run();
                    // With more than one match, a message is shown and the method returns, so
                    // Contract keeps its previous value. No match sets Contract to null, and
                    // exactly one match becomes the contract.
                    if (qr.Count > 1)
                    {
                        MessageBox.Show("В базе МО найденл более 1 договора с таким номером.Обратитесь к администрации", "Ошибка");
                        return;
                    }
                    else if (qr.Count == 0)
                    {
                        Contract = null;
                    }
                    else
                        Contract = (PHYSICAL_CONTRACT)qr[0];
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
        }

        /// <summary>
        /// Поиск по номеру карты
        /// </summary>
        private void SbyAmbulanceCardNumber()
        {
            // With empty text the contract is cleared and no query is run.
            if (String.IsNullOrEmpty(this.searchText))
            {
                this.Contract = null;
                System.Windows.Forms.Application.DoEvents();
                return;
            }

            string param = searchText;
            AMBULANCE_CARD resultCard = null;

            // Finds ambulance cards with this number that belong to the main LPU. Top is 2, so
            // duplicates can be detected.
            PriteTra.Expression.Query q = new PriteTra.Expression.Query(AMBULANCE_CARD._Entity);
            PriteTra.Expression.Criteria c = new PriteTra.Expression.Criteria();
            c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AMBULANCE_CARD.siaNumber), new PriteTra.Expression.ConstOperand(param)));
            c.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AMBULANCE_CARD.sipCardLpu), new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.LpuMain)));
            q.Condition = c;
            q.Top = 2;
            Cursor = Cursors.WaitCursor;
            QueryResult qr = null;
            try
            {
                System.Windows.Forms.Application.DoEvents();
                qr = q.Run();
                // When several cards match, a modal list of cards filtered by the same condition
                // lets the user pick one.
                if (qr.Count > 1)
                {
                    StandardListFormParameters param1 = new StandardListFormParameters();
                    param1.Entity = q.EntityName;
                    param1.Context = CAPTION;
                    param1.HiddenFilterLexem = HiddenFilter;
                    param1.PreferedFilterLexem = q.Condition;
                    param1.MultiSelect = false;
                    param1.SaveListState = false;
                    resultCard = (AMBULANCE_CARD)OpenListProcess.OpenListModal(param1);
                }
                else if (qr.Count == 0)
                {
                    resultCard = null;
                    Contract = null;
                }
                else
                {
                    resultCard = (AMBULANCE_CARD)qr[0];
                }

                // Once a card is known, a second modal list shows the contracts whose ambulance
                // event refers to that card. Whatever that list returns is assigned to Contract.
                if (resultCard != null)
                {
                    // Attributes loaded for the rows of the contract list.
                    PriteTra.Expression.PathsCollection retVal = new PriteTra.Expression.PathsCollection();
                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));

                    #region Получение данных об ОМС

                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName));

                    #endregion

                    #region Получение данных по карте

                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                        PATIENT.siaLastName));
                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                        PATIENT.siaBirthday));
                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                        PATIENT.sipDocType));
                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                        PATIENT.sipAddressReal, PriteTra.Expression.Step.All));

                    #endregion
                    retVal.Add(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAmbulanceCard, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

                    StandardListFormParameters param1 = new StandardListFormParameters();
                    param1.Entity = PHYSICAL_CONTRACT._Entity;
                    param1.Context = CAPTION;
                    param1.FetchAttributes = retVal;
                    param1.HiddenFilterLexem = HiddenFilter;                   

                    PriteTra.Expression.Criteria cr = new PriteTra.Expression.Criteria(); 
                    // Restricts the list to contracts whose ambulance event's card is the selected
                    // card.
                    cr.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(resultCard)));

                    param1.PreferedFilterLexem = cr;
                    param1.MultiSelect = false;
                    param1.SaveListState = false;
                    PHYSICAL_CONTRACT ch = (PHYSICAL_CONTRACT)OpenListProcess.OpenListModal(param1);

                    Contract = ch;
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter runs SearchCard. F3 opens the full contract list, restricted only by HiddenFilter,
        /// and assigns the chosen row to Contract. Exceptions from either branch go to
        /// ExceptionHandler.Catch instead of leaving the key handler.
        /// </summary>
        public void textBox1_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return) 
                {
                    SearchCard();
                }

                if (e.KeyCode == Keys.F3) 
                {
                    StandardListFormParameters param = new StandardListFormParameters();
                    param.Entity = PHYSICAL_CONTRACT._Entity;
                    param.Context = CAPTION;
                    param.SaveListState = false;
                    param.HiddenFilterLexem = this.HiddenFilter;

                    PHYSICAL_CONTRACT card = (PHYSICAL_CONTRACT) OpenListProcess.OpenListModal(param);
                    this.Contract = card;
                }
            }
            catch (Exception E) 
            {
                ExceptionHandler.Catch(E);
            }
        }

        /// <summary>
        /// Gives the search box focus when the form loads.
        /// </summary>
        private void FindPatientForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        /// <summary>
        /// One-shot handler: it resets the search box background to white and stops the timer, so
        /// it fires only once per start.
        /// </summary>
        private void timer1_Tick(Object myObject, EventArgs myEventArgs)
        {
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// A search runs only when the text has at least one character besides leading spaces. The
        /// full, untrimmed text is what gets searched.
        /// </summary>
        private void SearchTextBox_Leave(object sender, EventArgs e)
        {
            if (SearchTextBox.Text.TrimStart(' ').Length > 0)
            {
                SearchCard();
            }
        }

        /// <summary>
        /// Opens the ambulance card stored in the link's Tag in a modal form. Nothing happens when
        /// no card is attached.
        /// </summary>
        private void FIOTextBox_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AMBULANCE_CARD card = FIOTextBox.Tag as AMBULANCE_CARD;
            if(card!=null)
            {
                card =   OpenFormProcess.OpenModal(card, true)as AMBULANCE_CARD;
            }
        }

        /// <summary>
        /// Container that owns timer1 and is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the KeyDown, Leave, LinkClicked, Tick and
        /// Load handlers. FetchMode is set to None.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BallSummalabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.FIOTextBox = new System.Windows.Forms.LinkLabel();
            this.OplataTypetextBox = new System.Windows.Forms.TextBox();
            this.ContractEndDateBox = new PriteTra.UI.DbcDateBox();
            this.ContractBeginDateBox = new PriteTra.UI.DbcDateBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.DogovorCreaterTextBox = new PriteTra.UI.DbcTextBox();
            this.SummaTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PatientNotFoundlabel = new System.Windows.Forms.Label();
            this.FindAmbCardNumbercheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(63, 5);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(103, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.SearchTextBox_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BallSummalabel);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.OplataTypetextBox);
            this.PatientGroupBox.Controls.Add(this.ContractEndDateBox);
            this.PatientGroupBox.Controls.Add(this.ContractBeginDateBox);
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.DogovorCreaterTextBox);
            this.PatientGroupBox.Controls.Add(this.SummaTextBox);
            this.PatientGroupBox.Controls.Add(this.label6);
            this.PatientGroupBox.Controls.Add(this.label9);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(8, 30);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(612, 212);
            this.PatientGroupBox.TabIndex = 2;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BallSummalabel
            // 
            this.BallSummalabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BallSummalabel.AutoSize = true;
            this.BallSummalabel.Location = new System.Drawing.Point(543, 128);
            this.BallSummalabel.Name = "BallSummalabel";
            this.BallSummalabel.Size = new System.Drawing.Size(15, 16);
            this.BallSummalabel.TabIndex = 21;
            this.BallSummalabel.Text = "0";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(398, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Накоплено баллов:";
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.AutoSize = true;
            this.FIOTextBox.Location = new System.Drawing.Point(104, 21);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(39, 16);
            this.FIOTextBox.TabIndex = 19;
            this.FIOTextBox.TabStop = true;
            this.FIOTextBox.Text = "ФИО";
            this.FIOTextBox.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FIOTextBox_LinkClicked);
            // 
            // OplataTypetextBox
            // 
            this.OplataTypetextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OplataTypetextBox.Location = new System.Drawing.Point(202, 181);
            this.OplataTypetextBox.Name = "OplataTypetextBox";
            this.OplataTypetextBox.ReadOnly = true;
            this.OplataTypetextBox.Size = new System.Drawing.Size(406, 22);
            this.OplataTypetextBox.TabIndex = 18;
            // 
            // ContractEndDateBox
            // 
            this.ContractEndDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractEndDateBox.Enabled = false;
            this.ContractEndDateBox.ForceReadOnly = true;
            this.ContractEndDateBox.Location = new System.Drawing.Point(442, 97);
            this.ContractEndDateBox.Name = "ContractEndDateBox";
            this.ContractEndDateBox.ForceReadOnly = true;
            this.ContractEndDateBox.Size = new System.Drawing.Size(166, 22);
            this.ContractEndDateBox.TabIndex = 17;
            // 
            // ContractBeginDateBox
            // 
            this.ContractBeginDateBox.ForceReadOnly = true;
            this.ContractBeginDateBox.Location = new System.Drawing.Point(202, 97);
            this.ContractBeginDateBox.Name = "ContractBeginDateBox";
            this.ContractBeginDateBox.ForceReadOnly = true;
            this.ContractBeginDateBox.Size = new System.Drawing.Size(166, 22);
            this.ContractBeginDateBox.TabIndex = 17;
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(507, 19);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.ReadOnly = true;
            this.BirthdayTextBox.Size = new System.Drawing.Size(101, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(104, 45);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.ReadOnly = true;
            this.AdressTextBox.Size = new System.Drawing.Size(504, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(104, 71);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.ReadOnly = true;
            this.DocTextBox.Size = new System.Drawing.Size(504, 22);
            this.DocTextBox.TabIndex = 3;
            // 
            // DogovorCreaterTextBox
            // 
            this.DogovorCreaterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DogovorCreaterTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DogovorCreaterTextBox.ForceReadOnly = true;
            this.DogovorCreaterTextBox.Location = new System.Drawing.Point(202, 153);
            this.DogovorCreaterTextBox.Name = "DogovorCreaterTextBox";
            this.DogovorCreaterTextBox.ReadOnly = true;
            this.DogovorCreaterTextBox.Size = new System.Drawing.Size(406, 22);
            this.DogovorCreaterTextBox.TabIndex = 5;
            // 
            // SummaTextBox
            // 
            this.SummaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SummaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SummaTextBox.ForceReadOnly = true;
            this.SummaTextBox.Location = new System.Drawing.Point(202, 125);
            this.SummaTextBox.Name = "SummaTextBox";
            this.SummaTextBox.ReadOnly = true;
            this.SummaTextBox.Size = new System.Drawing.Size(166, 22);
            this.SummaTextBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(398, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 16);
            this.label6.TabIndex = 16;
            this.label6.Text = "по";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(6, 185);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 16);
            this.label9.TabIndex = 16;
            this.label9.Text = "Вид оплаты";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Договор заключил";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(6, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Сумма по договору";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(6, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(188, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Дата заключения договора";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label5.Location = new System.Drawing.Point(6, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Номер";
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PatientNotFoundlabel
            // 
            this.PatientNotFoundlabel.AutoSize = true;
            this.PatientNotFoundlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientNotFoundlabel.Location = new System.Drawing.Point(175, 10);
            this.PatientNotFoundlabel.Name = "PatientNotFoundlabel";
            this.PatientNotFoundlabel.Size = new System.Drawing.Size(226, 13);
            this.PatientNotFoundlabel.TabIndex = 3;
            this.PatientNotFoundlabel.Text = "Договор не зарегистрирован в базе";
            this.PatientNotFoundlabel.Visible = false;
            // 
            // FindAmbCardNumbercheckBox
            // 
            this.FindAmbCardNumbercheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FindAmbCardNumbercheckBox.AutoSize = true;
            this.FindAmbCardNumbercheckBox.Location = new System.Drawing.Point(497, 9);
            this.FindAmbCardNumbercheckBox.Name = "FindAmbCardNumbercheckBox";
            this.FindAmbCardNumbercheckBox.Size = new System.Drawing.Size(119, 17);
            this.FindAmbCardNumbercheckBox.TabIndex = 4;
            this.FindAmbCardNumbercheckBox.Text = "поиск по № карты";
            this.FindAmbCardNumbercheckBox.UseVisualStyleBackColor = true;
            // 
            // FindContractBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FindAmbCardNumbercheckBox);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.PatientNotFoundlabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SearchTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(624, 245);
            this.Name = "FindContractBaseForm";
            this.Size = new System.Drawing.Size(624, 245);
            this.Load += new System.EventHandler(this.FindPatientForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox AdressTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox DocTextBox;
        private PriteTra.UI.DbcTextBox SummaTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label PatientNotFoundlabel;
        private PriteTra.UI.DbcDateBox ContractEndDateBox;
        private PriteTra.UI.DbcDateBox ContractBeginDateBox;
        private PriteTra.UI.DbcTextBox DogovorCreaterTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// A plain TextBox filled by RefreshNoDbcControl rather than through a data path.
        /// </summary>
        private System.Windows.Forms.TextBox OplataTypetextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox FindAmbCardNumbercheckBox;
        private System.Windows.Forms.LinkLabel FIOTextBox;
        /// <summary>
        /// Public, so callers can read the search text or set it before the form loads.
        /// </summary>
        public System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Shows the loyalty point sum that RefreshNoDbcControl queries.
        /// </summary>
        private System.Windows.Forms.Label BallSummalabel;
    }
}
