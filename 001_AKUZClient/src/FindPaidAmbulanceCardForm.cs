/*
 * Lets the user find an ambulance card and shows that card's patient data, contracts, services and
 * guarantee letters. The constructors preset the starting state: search text, scanner or
 * card-reader search data, a source entry, or a set of services with a cost category and payer.
 * CustomInitControls binds the text boxes and list views to paths on the current card. It links
 * the contract list to the services and guarantee-letter lists so they follow it, and starts a
 * barcode reader when a port is configured. GetRequiredAttributes widens what is fetched for the
 * card. RefreshData runs the first search once, then MyRefreshData reapplies the list filters and
 * reloads entries only when the card changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Common;

using PriteTra.Client;

using AKUZ.Client.Barcode;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.ImageUpload;
using PriteTra.Client.Dialogs.VCLibMessageBox;
using AKUZ.Client.Dialogs;
using PriteTra.Client.Dialogs;
using AKUZ.Client.Dialogs.FindEventByNMICSResultDialog;
using System.Security.Cryptography;
using AKUZ.Validation.Crypto;
using PriteTra.Collection;
using System.Linq;

namespace AKUZ.Client
{
    public partial class FindPaidAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        /// <summary>
        /// Every other constructor chains here. The death-info error provider is created in code,
        /// not by InitializeComponent, and it gets the small warning icon.
        /// </summary>
        public FindPaidAmbulanceCardForm()
            : base()
        {
            InitializeComponent();
            this.deathInfoErrorProvider = new System.Windows.Forms.ErrorProvider();
            this.deathInfoErrorProvider.Icon = AKUZ.Client.Properties.Resources.Warn_small_icon;
        }

        /// <summary>
        /// A null context disables NewPatientButton. The constructors below all chain through this
        /// one, so they inherit that rule.
        /// </summary>
        public FindPaidAmbulanceCardForm(string newCardFormContext)
            : this()
        {
            this.newCardFormContext = newCardFormContext;
            if (this.newCardFormContext == null)
                this.NewPatientButton.Enabled = false;
        }

        /// <summary>
        /// Presetting the search text makes the first RefreshData call SearchCard(true), because
        /// the text is no longer empty.
        /// </summary>
        public FindPaidAmbulanceCardForm(string newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            this.SearchTextBox.Text = searchTxt;
        }

        /// <summary>
        /// searchInfo is the only source for the readonly field. When it is non-null it also sets
        /// the search text and makes GetRequiredAttributes fetch the extra patient name, birthday,
        /// sex and address paths.
        /// </summary>
        public FindPaidAmbulanceCardForm(string newCardFormContext, FindAmbulanceCardForm.SearchInfo searchInfo)
            : this(newCardFormContext)
        {
            this.searchInfo = searchInfo;
            if (this.searchInfo != null)
                SearchTextBox.Text = GetSearchText(this.searchInfo);
        }

        /// <summary>
        /// The entry is fetched with only its display name and entry kind before its text is read.
        /// For ENTRY_PRE the patient name becomes the search text. Any other entry is cast to
        /// EPGU_ENTRY, and every '^' in its FIO is replaced by a space, so "X^Y^Z" becomes "X Y Z".
        /// </summary>
        public FindPaidAmbulanceCardForm(string newCardFormContext, ENTRY_BASE entry)
            : this(newCardFormContext)
        {
            this.EntryBase = entry;
            this.InitObjectDescription = BaseObject.GetObjectDescription("AKUZ.AMBULANCE_CARD");

            if (this.EntryBase != null)
            {
                this.EntryBase.FetchAttributes = new PathsCollection(BaseObject.SSDisplayName) { ENTRY_BASE.sichEntryKind };
                this.EntryBase.Fetch(false);
                if (this.EntryBase is ENTRY_PRE)
                    this.SearchTextBox.Text = ((ENTRY_PRE)this.EntryBase).PatientName.Value;
                else SearchTextBox.Text = ((EPGU_ENTRY)this.EntryBase).FIO.Value.Replace('^', ' ');
            }
        }

        /// <summary>
        /// Takes services already paired with counts and keeps the map as given. The cost category
        /// and payer are stored beside it. These three fields are set only by this constructor and
        /// the next one; otherwise they keep their defaults of null and 0.
        /// </summary>
        public FindPaidAmbulanceCardForm(string newCardFormContext, Dictionary<MEDICAL_SERVICE, int> services, 
            COST_CATEGORY costCategory, int whoIsPayer)
            : this(newCardFormContext)
        {
            this.newCardFormContext = newCardFormContext;
            if (this.newCardFormContext == null)
                this.NewPatientButton.Enabled = false;
            this.services = services;
            this.costcategory = costCategory;
            this.whoIsPayer = whoIsPayer;
        }

        /// <summary>
        /// Each listed service gets a count of 1. A service that appears twice in the list makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        public FindPaidAmbulanceCardForm(string newCardFormContext, List<MEDICAL_SERVICE> services, 
            COST_CATEGORY costCategory, int whoIsPayer)
            : this(newCardFormContext)
        {
            this.newCardFormContext = newCardFormContext;
            if (this.newCardFormContext == null)
                this.NewPatientButton.Enabled = false;
            this.services = new Dictionary<MEDICAL_SERVICE, int>();
            foreach (MEDICAL_SERVICE ms in services)
                this.services.Add(ms, 1);
            this.costcategory = costCategory;
            this.whoIsPayer = whoIsPayer;
        }

        /// <summary>
        /// Returns null in this class. Derived classes can override it to supply a filter.
        /// </summary>
        protected virtual PriteTra.Expression.Lexem HiddenFilter
        {
            get { return null; }
        }

        /// <summary>
        /// When the card number format is exactly "{0}", leading zeros are stripped, so "00123" is
        /// compared as "123". Other formats compare the text unchanged. The criterion is built on
        /// AMBULANCE_CARD.siaNumber, and this version always reports success.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');

            lexem = new Criterion(
                new Path(AMBULANCE_CARD.siaNumber),
                new ConstOperand(searchText));
            
            return true;
        }

        /// <summary>
        /// Assigned only by the searchInfo constructor; null for every other constructor.
        /// </summary>
        private readonly FindAmbulanceCardForm.SearchInfo searchInfo;
        /// <summary>
        /// True only while MyRefreshData is setting filter controls itself. It is reset in a
        /// finally block.
        /// </summary>
        private bool internalRefresh = false;
        private ErrorProvider deathInfoErrorProvider;
        Dictionary<MEDICAL_SERVICE, int> services;
        COST_CATEGORY costcategory;
        int whoIsPayer;
        /// <summary>
        /// Makes RefreshData run the preset search on the first call only.
        /// </summary>
        private bool firstRefresh = true;
        private string searchText = string.Empty;

        /// <summary>
        /// False for the "VaccinationAC" and "WaitingListAC" contexts. It is true for any other
        /// value, including a null context.
        /// </summary>
        private bool isEventsListViewNeeded
        {
            get
            {
                string context = newCardFormContext;
                if (context == "VaccinationAC" || context == "WaitingListAC")
                    return false;
                return true;
            }
        }

        public override string Caption
        {
            get { return CAPTION; }
        }

        /// <summary>
        /// Each DbcTextBox gets a path that starts at the card, usually through its patient, and is
        /// then connected to the form so it shows that value of the current card.
        /// </summary>
        protected override void CustomInitControls()
        {
            OMCPolisyTextBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName }));
            this.Connect(OMCPolisyTextBox);

            DMCPolisyTextBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipDmsPolicy, BaseObject.SSDisplayName }));
            this.Connect(DMCPolisyTextBox);

            CardNumberTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
            this.Connect(CardNumberTextBox);

            FIOTextBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            this.Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
            this.Connect(BirthdayTextBox);

            AdressTextBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName }));
            this.Connect(AdressTextBox);

            WorkPlaceTextBox.SetDataPath(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlaceAndDivision }));
            this.Connect(WorkPlaceTextBox);

            // The contract list reads the card's paid-contract collection and is coloured by its
            // "COLOR_TYPE" style. Its columns are number, date as dd.MM.yy, cost in currency
            // format, payer and cost-category name.
            DogovorListView.SetDataPath(new Path(AMBULANCE_CARD.sicCalcPaidContractList));
            DogovorListView.StyleType = "COLOR_TYPE";
            DogovorListView.Attributes = new LexemList(new ILexem[] {
                new Path(CONTRACT.siaNumber),                                               
                new Str(CONTRACT.siaContractDate, "dd.MM.yy", null),                        
                new Str(PHYSICAL_CONTRACT.siaCostContract, "C2", null),//стоимость договора 
                new Path(PHYSICAL_CONTRACT.sichWhoIsPayer),                                 
                new Path(new ILexem[] { PAID_SERVICE_CONTRACT.sipCostCategory, COST_CATEGORY.siaName })
            });

            //шаблон всплывающих подсказок для списка договоров.
            Format toolTipLexem = new Format(
                new LexemList(new ILexem[] {
                    new ConstOperand("Амбулаторный случай от {0}"),
                    new Path(new ILexem[] { PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.siaEventDate }) })
                  );

            // This path starts at a contract, not at the card. Connecting the list to
            // DogovorListView below makes it show the services of the contract selected there.
            ServicesListView.SetDataPath(new Path(PAID_SERVICE_CONTRACT.sicEventServices));
            
            PriteTra.Common.OrderBy os = new PriteTra.Common.OrderBy(
                new Path(new ILexem[] {
                    EVENT_SERVICE.sipActualEntry, ENTRY_BASE.siaEntryDate }), 
                false);

            ServicesListView.Attributes = new PathsList {
                new Path(new ILexem[] { EVENT_SERVICE.sipMedicalService, BaseObject.SSDisplayName }),
                new Path(EVENT_SERVICE.siaServiceCount),
                new Path(EVENT_SERVICE.siaIsBaseService),
                new Path(new ILexem[] { EVENT_SERVICE.sipActualEntry, ENTRY_TO_MEDSERVICE.siaEntryDescription }) };
            // The services are sorted by the date of their actual entry.
            ServicesListView.ListViewItemSorter = new VCLibListViewComparer(os);
            DogovorListView.Connect(ServicesListView);

       
            // Guarantee letters also hang off the selected contract, through the same Connect
            // mechanism.
            GaranteeLetterLibListView.SetDataPath(new Path(PHYSICAL_CONTRACT.sicGuaranteePayLetters));
            GaranteeLetterLibListView.Attributes = new PathsList {
                new Path(GUARANTEE_PAY_LETTER.siaIsAdditionalLetter),
                new Path(GUARANTEE_PAY_LETTER.siaNumber),
                new Path(GUARANTEE_PAY_LETTER.siaCreateDate), 
                new Path(GUARANTEE_PAY_LETTER.siaFinishDate),
                new Path(GUARANTEE_PAY_LETTER.siaPayLimit), 
                new Path(GUARANTEE_PAY_LETTER.siaExternalLimit) };
            DogovorListView.Connect(GaranteeLetterLibListView);

            this.SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);

            // The tooltip fills the event date of the contract's ambulance event into the "{0}"
            // slot of the text.
            this.DogovorListView.ToolTipLexem = toolTipLexem;
            // The contract list is ordered by contract date, and it is connected to the form last
            // so it follows the current card.
            OrderBy order = new OrderBy(new Path(CONTRACT.siaContractDate), false);
            DogovorListView.ListViewItemSorter = new VCLibListViewComparer(order);
            this.Connect(this.DogovorListView);
            
            // The scanner setting has the form "port|extra". For example, "COM3|X" opens COM3 and
            // passes "X" to the reader. An empty port part or "auto" in any letter case switches
            // to FindReaderPort. A setting with no '|' passes null as the second reader argument.
            string scanPortString = GetScannerCOMport();
            if (!string.IsNullOrEmpty(scanPortString))
            {
                String[] scanStrings = scanPortString.Split(new[] { '|' });

                String scanPort = scanStrings[0];
                if (String.IsNullOrEmpty(scanPort) || scanPort.ToLower() == "auto")
                    scanPort = AKUZ.Client.Barcode.BarcodeReader.FindReaderPort();

                // If auto-detection finds no port, no reader is created and the activity label
                // stays as the designer set it.
                if (!string.IsNullOrEmpty(scanPort))
                {
                    reader = new AKUZ.Client.Barcode.BarcodeReader(scanPort, 9600, 5000, scanStrings.Length > 1 ? scanStrings[1] : null);
                    reader.EvBarcodeReceived += new EventHandler<BarcodeReceivedEventArgs>(this.reader_EvBarcodeReceived);
                    // A Start failure is swallowed. The only trace left is the hidden activity
                    // label, and the reader stays subscribed to the barcode handler.
                    try
                    {
                        reader.Start();
                        this.ScanerActivityLabel.Visible = true;
                    }
                    catch
                    {
                        this.ScanerActivityLabel.Visible = false;
                    }
                }
            }
            // tabPage5 is removed after setup, so it is never shown on this form.
            this.tabControl2.TabPages.Remove(this.tabPage5);
        }

        /// <summary>
        /// Adds to the base set the paths that must come back with a fetched card. That way the
        /// form's code and lists can read these values from the fetched card.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection sp = base.GetRequiredAttributes(context);
            // Region 2 also needs the cards' LPU, the OMS policy number and last name, and the
            // patient's last name and birthday.
            if (LocalConfiguration.LpuSettings.Region == 2)
            {
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu }));
                sp.Add(
                    new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber })
                  );
                sp.Add(
                    new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaLastName })
                );

                sp.Add(
                    new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName })
                );
                sp.Add(
                    new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday })
                );
            }
            // The death date is always requested, whatever the region or search mode.
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate }));

            //Поиск при помощи сканера или ридера магнитных полос
            if (searchInfo != null)
            {
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSex }));
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal }));
                sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal }));
            }

            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent, PRG_CONTINGENT.siaPrgContingentID })); //льготность пациента

            // These paths pull, for each of the card's events, the entry dates, the paid flag of
            // entries viewed as ENTRY_TO_MEDSERVICE, time-or-turn, event dates and contract
            // details. The list ends with each contract service's payment.
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicEntryAmbulances,
                   ENTRY_BASE.siaEntryDate }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicEntryAmbulances,
                   new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.siaIsPaidService }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicEntryAmbulances,
                   ENTRY_AMBULANCE.siaTimeOrTurn }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   EVENT_BASE.siaCreationDateTime }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   EVENT_BASE.siaCloseDate }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicPhysicalContracts,
                   PHYSICAL_CONTRACT.sichWhoIsPayer }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicPhysicalContracts,
                   CONTRACT.siaNumber }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicPhysicalContracts,
                   CONTRACT.siaContractDate }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicPhysicalContracts,
                   PHYSICAL_CONTRACT.sipPolicy, BaseObject.SSDisplayName }));
            sp.Add(new Path(new ILexem[] { AMBULANCE_CARD.sicAmbulanceEvents,
                   AMBULANCE_EVENT.sicPhysicalContracts,
                   PAID_SERVICE_CONTRACT.sicEventServices,
                   EVENT_SERVICE.sipServicePayment }));

            // RefreshData reads this remaining DMS limit to colour the DMS text box.
            sp.Add(new Path(new ILexem[] {
                        AMBULANCE_CARD.sipPatient, 
                        PATIENT.sipDmsPolicy,
                        DMS_POLICY.siaLimitRemains 
            })); //баланс застрахованного полиса ДМС

            return sp;
        }

        /// <summary>
        /// Maps lower-case Latin keys and punctuation to the Cyrillic letters on the same keys of
        /// the Russian layout. For example, 'q' maps to 'й' and 'f' maps to 'а'. Upper-case letters
        /// are not keys in this list.
        /// </summary>
        private static SortedList<char, char> ruslat = new SortedList<char, char> {
            {'q',  'й'},{'w', 'ц'},{'e', 'у'},{'r', 'к'},
            {'t',  'е'},{'y', 'н'},{'u', 'г'},{'i', 'ш'},
            {'o',  'щ'},{'p', 'з'},{'[', 'х'},{']', 'ъ'},
            {'a',  'ф'},{'s', 'ы'},{'d', 'в'},{'f', 'а'},
            {'g',  'п'},{'h', 'р'},{'j', 'о'},{'k', 'л'},
            {'l',  'д'},{';', 'ж'},{'z', 'я'},{'x', 'ч'},
            {'c',  'с'},{'v', 'м'},{'b', 'и'},{'n', 'т'},
            {'m',  'ь'},{',', 'б'},{'.', 'ю'},{'`', 'ё'}
            };

        private const string CAPTION = "Поиск амбулаторной карты";
        /// <summary>
        /// The card for which GetEntrys last ran; MyRefreshData compares against it to skip
        /// reloading.
        /// </summary>
        private AMBULANCE_CARD tcard = null;

        /// <summary>
        /// The address control's enabled state is set before the base refresh. The tab control is
        /// then enabled only when a card is present.
        /// </summary>
        public override void RefreshData()
        {
            this.SickAddressControl.EnableControls(ForceReadOnly);

            base.RefreshData();
            this.tabControl2.Enabled = ((Card == null) ? false : true);
            // The preset search runs only on the first call and only when the text box is not
            // empty. Later refreshes never search again by themselves.
            if (firstRefresh)
            {
                firstRefresh = false;
                if (!string.IsNullOrEmpty(this.SearchTextBox.Text))
                {
                    SearchCard(true);
                }
            }

            if (Card != null)
            {
                NewAmonimbutton.Enabled = false;
                MyRefreshData();
                SickAddressControl.SetSickCallAddress(Card.Patient.AddressReal);
                // The DMS box turns green only when a DMS policy exists and its remaining limit is
                // above zero. For example, a remaining limit of 0 keeps the default colour.
                if (Card.Patient.DmsPolicy != null
                    && (decimal)Card.Patient.DmsPolicy.GetAttribute(new Path(DMS_POLICY.siaLimitRemains)) > 0)
                    this.DMCPolisyTextBox.BackColor = Color.Green;
                else
                    this.DMCPolisyTextBox.BackColor = Control.DefaultBackColor;
            }
            else
            {
                // With no card, a new anonymous card can be started, and the ticket panel is
                // emptied of both its controls and its row styles.
                NewAmonimbutton.Enabled = true;
                this.DMCPolisyTextBox.BackColor = Control.DefaultBackColor;
                TicketPanel.Controls.Clear();
                TicketPanel.RowStyles.Clear();
            }
        }

        /// <summary>
        /// Reapplies the filters of the card's lists, and reloads entries only when the card
        /// differs from tcard.
        /// </summary>
        private void MyRefreshData()
        {
            this.tabControl2.Enabled = false;
            if (Card != null)
            {
                this.tabControl2.Enabled = true;
                try
                {
                    internalRefresh = true;

                    // With the module-wide base-only setting on, only services without a base
                    // service are shown. Otherwise every service is shown.
                    if (PaidServicesClientModule.ViewOnlyBaseService)
                    {
                        ServicesListView.ViewFilter =
                            new Criterion(
                                new Path(EVENT_SERVICE.sipBaseEventService),
                                new ConstOperand(null));
                    }
                    else
                    {
                        ServicesListView.ViewFilter = null;
                    }
                    ViewFilterComboBoxItem.SelectedIndex = 0;

                    // A contract stays visible when its event has no close date or closes after
                    // today's date. For example, an event closing two days from now is still
                    // listed, while one closed yesterday is hidden.
                    Criteria cr = new Criteria(ConditionType.Or);
                    cr.Add(new Criterion(
                            new Path(new ILexem[] { PHYSICAL_CONTRACT.sipAmbulanceEvent,
                                   EVENT_BASE.siaCloseDate }),
                                   new ConstOperand(null)
                                ));

                    //Контракт с не закрытыми случаями по абонементу, так же должен быть виден 
                    cr.Add(new Criterion(
                            new Path(new ILexem[] { PHYSICAL_CONTRACT.sipAmbulanceEvent,
                                   EVENT_BASE.siaCloseDate }),
                                   new ConstOperand(LocalConfiguration.GetDateTime().Date), PriteTra.Expression.CriterionOperator.Greater
                                ));

                    DogovorListView.ViewFilter = cr;

                    // The check box is set from the module-wide setting, which the services filter
                    // above also follows.
                    ViewOnlyBaseServiceCheckBox.Checked = PaidServicesClientModule.ViewOnlyBaseService;
                    // BaseObject.Equals decides whether the card changed. tcard is updated only
                    // after GetEntrys returns, so a throwing GetEntrys leaves the old card
                    // recorded.
                    if (tcard == null || !BaseObject.Equals(tcard, Card))
                    {
                        GetEntrys();
                        tcard = Card;
                    }
                }
                finally
                {
                    internalRefresh = false;
                }
            }
        }
        /// <summary>
        /// Punctuation, brackets, arithmetic signs and the space character, held in one shared
        /// read-only array.
        /// </summary>
        private static readonly char[] separators = { ',', '.', ' ', '(', ')', '*', '+', '-', '/', '#', '!', '?', '[', ']' };

        private Event CurrentEvent;
        private Event ContextEvent;

        /// <summary>
        /// Controls created by the designer part of the class, including the text boxes, list views
        /// and tab pages that the methods above configure.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private DbcTextBox FIOTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DbcTextBox AdressTextBox;
        private System.Windows.Forms.Button NewPatientButton;
        private DbcTextBox CardNumberTextBox;
        private System.Windows.Forms.Label label6;
        private DbcTextBox BirthdayTextBox;
        private System.Windows.Forms.Panel HearingAidStatusPanel;
        private System.Windows.Forms.Label HearingAidStatusLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private SickAddressControl SickAddressControl;
        private DbcTextBox WorkPlaceTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label lbAtHospital;
        private System.Windows.Forms.Label ScanerActivityLabel;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The contract list is public, unlike the other controls, so code outside the form can
        /// reach it.
        /// </summary>
        public VCLibListView DogovorListView;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private VCLibListView ServicesListView;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.CheckBox ViewOnlyBaseServiceCheckBox;
        private System.Windows.Forms.Button DeleteDogovorButton;
        private System.Windows.Forms.Button PrintDocumentButton;
        private System.Windows.Forms.Button NewDogovorbutton;
        private System.Windows.Forms.ComboBox ViewFilterComboBoxItem;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ChangeToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox ViewOnlyOpenDogovorEntryBox;
        /// <summary>
        /// RefreshData clears this panel whenever there is no current card.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TicketPanel;
        private System.Windows.Forms.CheckBox ViewOnlyPaidEntry;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button DeleteEventbutton;
        private System.Windows.Forms.Button PrintEventbutton;
        private System.Windows.Forms.ComboBox OnlyOpencomboBox;
        private System.Windows.Forms.Button NewEventbutton;
        private DbcListView2 EventsListView;
        private System.Windows.Forms.ContextMenuStrip TypeEventMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip EntryAddMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem RegisterItemMenu;
        private System.Windows.Forms.ToolStripMenuItem RecordToStateMenu;
        private System.Windows.Forms.ToolStripMenuItem RemoteEntryLabelMenu;
        private System.Windows.Forms.Button EntryAddButton;
        private DbcListView2 EntryListView;
        private System.Windows.Forms.Button Discontbutton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DbcTextBox DMCPolisyTextBox;
        private DbcTextBox OMCPolisyTextBox;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private VCLibListView GaranteeLetterLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox TeltextBox;
        private System.Windows.Forms.Button NewAmonimbutton;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox DogovortextBox;
    }
}
