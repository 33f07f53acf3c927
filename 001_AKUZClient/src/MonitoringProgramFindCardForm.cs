/*
 * Looks up a patient and that patient's ambulance card from typed text, a scanned code or an
 * address, shows the patient's details, and edits the card's monitoring programs.
 * CustomInitControls binds each read-only box to a path under the current card and may start a
 * barcode reader. Enter, F3, leaving the tabs or the first RefreshData all go through SearchCard,
 * which turns the search text into query criteria, and GetCard then picks the card that belongs to
 * LocalConfiguration.LpuMain or offers to create one. Setting Card drives RefreshData, which
 * colours labels and registration boxes from the loaded data. Shared state such as searchText,
 * firstRefresh, timer1 and the death-date error provider ties these steps together, and CanClose
 * stops the reader once closing is allowed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Client;
using System.IO.Ports;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Entities;
using BaseObjectExtensions = PriteTra.Common.BaseObjectExtensions;

namespace AKUZ.Client
{
    public class MonitoringProgramFindCardForm : FindAmbulanceCardFormBase
    {
        /// <summary>
        /// Read by GetRequiredAttributes and NewPatientButton_Click; when not null it asks for
        /// extra patient fields and pre-fills a new patient from its names, sex, birthday, address,
        /// document type and social status.
        /// </summary>
        readonly FindAmbulanceCardForm.SearchInfo searchInfo;
        /// <summary>
        /// Shows the death-date warning icon beside FIOTextBox; it is created in the constructor
        /// rather than by the designer, and SearchCard clears it on a forced search.
        /// </summary>
        private System.Windows.Forms.ErrorProvider deathInfoErrorProvider;
       private ColumnHeader DateEndColumnHeader;
       const string CAPTION="Поиск амбулаторной карты";
       protected VCLibListView MonitoringProgramsRaldaViaListView;
       /// <summary>
       /// Lets RefreshData run an initial search only once, when the search box already holds text
       /// on the first refresh.
       /// </summary>
       bool firstRefresh = true;
        /// <summary>
        /// Text of the last search that ran; SearchCard skips an unforced search while the box
        /// still holds this text, and NewPatientButton_Click splits it into name parts.
        /// </summary>
        string searchText = string.Empty;
        /// <summary>
        /// Once set by the constructor, SearchTextBox_TextChanged can no longer enable the
        /// new-patient button.
        /// </summary>
        bool newPatientForbidden;
		// <summary>
		// Required designer variable.
		// </summary>
		private System.ComponentModel.IContainer components;
		private TextBox SearchTextBox;
		private GroupBox PatientGroupBox;
		private DbcTextBox FIOTextBox;
		private Label label1;
		private Label label2;
		private DbcTextBox AdressTextBox;
		private Label label3;
		private DbcTextBox DocTextBox;
		private DbcTextBox SocialStatusTextBox;
		private DbcTextBox OMCPolisyTextBox;
		private Label label8;
		private Label label4;
		private Button NewPatientButton;
		private DbcTextBox CardNumberTextBox;
		private Label label6;
		private DbcTextBox BirthdayTextBox;
		private DbcTextBox SNILSTextBox;
        private DbcTextBox StateNumberTextBox;
        private DbcTextBox RegistrationTextBox;
        private Label label10;
        private Label label9;
        private Panel HearingAidStatusPanel;
        private Label HearingAidStatusLabel;
        private ColumnHeader DateBeginColumnHeader;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox2;
        private Label label5;
        private SickAddressControl SickAddressControl;
        private DbcTextBox WorkPlaceTextBox;
        private Label label7;
        protected GroupBox MonitoringProgramsGroupBox;
        private DbcTextBox RegStatusTextBox;

        private System.Windows.Forms.Timer timer1;
        private Timer timer2;
        private Label lbAtHospital;
        private Label ScanerActivityLabel;
        private LinkLabel AddMonitoringProgramLinkLabel;
        private ColumnHeader PostColumnHeader;
        private ColumnHeader ContactPhoneColumnHeader;
        private Button FixPatientDataButton;
        private LinkLabel OpenMonitoringProgramLinkLabel;

        #region event OnCardFinded

        /// <summary>
        /// Raised with null sender and args after a search sets the card, including when the search
        /// found no patient.
        /// </summary>
        public event EventHandler OnCardFinded;

        #endregion event OnCardFinded

        public MonitoringProgramFindCardForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The form's own error provider, given a warning icon, used only to show death dates
            // next to the FIO box.
            deathInfoErrorProvider = new System.Windows.Forms.ErrorProvider { Icon = AKUZ.Client.Properties.Resources.Warn_small_icon };
        }

		/// <summary>
		/// A null context forbids creating patients from this form; a non-null one is later passed
		/// to the card form opened by NewPatientButton_Click.
		/// </summary>
		public MonitoringProgramFindCardForm(string newCardFormContext) : this()
		{
			this.newCardFormContext = newCardFormContext;

			if (this.newCardFormContext == null)
			{
				newPatientForbidden = true;
				NewPatientButton.Enabled = false;
			}
		}

        /// <summary>
        /// Null here; passed as the hidden filter to both modal patient lists, so overrides can
        /// narrow what those lists show.
        /// </summary>
        protected virtual Lexem HiddenFilter { get { return null; } }

        /// <summary>
        /// Characters ImproveName trims from both ends and treats as the end of the first name
        /// part.
        /// </summary>
        static readonly char[] separators = new char[] { ' ', '-' };

		/// <summary>
		/// Builds the card-number criterion used when a single search word contains a digit. With
		/// the display format exactly "{0}", leading zeros are dropped first, so "000123" becomes
		/// "123". Returns true here; an override that returns false makes SearchCard fall back to a
		/// FIO prefix search.
		/// </summary>
		protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
		{
			if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
			{
				searchText = searchText.TrimStart(new char[] { '0' });
			}

			lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
			return true;
		}

		#region Реализация IBaseView

		public override string Caption
		{
			get
			{
				return CAPTION;
			}
		}

		/// <summary>
		/// Binds each box to a path rooted at the ambulance card, so they all refresh from the same
		/// Card.
		/// </summary>
		protected override void CustomInitControls()
		{
			CardNumberTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
			Connect(CardNumberTextBox);

			RegistrationTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
			Connect(RegistrationTextBox);

			StateNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
			Connect(StateNumberTextBox);

            RegStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration, REGISTRATION.sichStatus));
            Connect(RegStatusTextBox);

            FIOTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			Connect(FIOTextBox);

			BirthdayTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			Connect(BirthdayTextBox);

			AdressTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			Connect(AdressTextBox);

			DocTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocument));
			Connect(DocTextBox);

			OMCPolisyTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
			Connect(OMCPolisyTextBox);

			SNILSTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
			Connect(SNILSTextBox);

			SocialStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, BaseObject.SSDisplayName));
			Connect(SocialStatusTextBox);

            WorkPlaceTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlaceAndDivision));
            Connect(WorkPlaceTextBox);

            // The list shows the card's monitoring programs with the four attributes below, in the
            // same order as the four designer column headers.
            MonitoringProgramsRaldaViaListView.SetDataPath(new Path(AMBULANCE_CARD.sicMonitoringPrograms));
            var vcAttributes = new PriteTra.Expression.LexemList();
            vcAttributes.Add(PATIENT_MONITORING_PROGRAM.siaDateBegin);
            vcAttributes.Add(PATIENT_MONITORING_PROGRAM.siaDateEnd);
            vcAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            vcAttributes.Add(PATIENT_MONITORING_PROGRAM.siaContactPhone);
            MonitoringProgramsRaldaViaListView.Attributes = vcAttributes;
            MonitoringProgramsRaldaViaListView.SetAddButton(AddMonitoringProgramLinkLabel);
            MonitoringProgramsRaldaViaListView.SetOpenButton(OpenMonitoringProgramLinkLabel);
            // ListContext is passed to the list as the fixed string "diagnostician".
            MonitoringProgramsRaldaViaListView.ListContext = "diagnostician";
            Connect(MonitoringProgramsRaldaViaListView);
            SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);

            // The setting has the form "port|extra"; the part before the bar picks the port and
            // any part after it goes to the reader as its last argument.
            string spartPort = GetScannerCOMport();
            if (!string.IsNullOrEmpty(spartPort))
            {
                string[] spartPortData = spartPort.Split('|');
                string port = spartPortData[0];
                // An empty port or "auto" (any case) makes BarcodeReader search for the port
                // itself; if none is found, no reader is created.
                if (string.IsNullOrEmpty(port) || port.ToLower() == "auto")
                    port = AKUZ.Client.Barcode.BarcodeReader.FindReaderPort();
                if (!string.IsNullOrEmpty(port))
                {
                    // The reader is built with fixed numeric arguments and subscribed before
                    // Start, so CanClose can unsubscribe it even when Start fails.
                    reader = new Barcode.BarcodeReader(port, 9600, 5000, spartPortData.Length > 1 ? spartPortData[1] : null);
                    reader.EvBarcodeReceived += reader_EvBarcodeReceived;
                    try
                    {
                        reader.Start();
                        ScanerActivityLabel.Visible = true;
                    }
                    catch
                    {
                        ScanerActivityLabel.Visible = false;
                    }
                }
            }
		}

        /// <summary>
        /// Adds the attributes this form reads to the base set: the death date always, the name,
        /// sex and address fields only when searchInfo is set, and the address text, MSE referral
        /// card notes (reached by casting card notes with StepAs) and contingent ID always.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection retAttributes = base.GetRequiredAttributes(context);
            retAttributes.Add(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

            if (searchInfo != null)
            {
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal));
                retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal));
            }

            retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
            retAttributes.Add(new Path(AMBULANCE_CARD.sicCardNotes, new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, CDA_MSE_REFERRAL.sipCardNote));
            retAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent, PRG_CONTINGENT.siaPrgContingentID));
            return retAttributes;
        }

		/// <summary>
		/// The address control follows ForceReadOnly before the base refresh rebinds the boxes.
		/// </summary>
		public override void RefreshData()
		{
            SickAddressControl.EnableControls(ForceReadOnly);
            
			base.RefreshData();

            // On the first refresh only, text already in the search box (for example set before
            // the form showed) runs a forced search.
            if (firstRefresh)
            {
                firstRefresh = false;

                if (!string.IsNullOrEmpty(SearchTextBox.Text))
                {
                    SearchCard(true);
                }
            }

            // Program editing needs a card, so the group, and with it its add and open links,
            // stays disabled until one is found.
            MonitoringProgramsGroupBox.Enabled = Card != null;

            if (Card != null && !Card.IsNew)
			{
                // The document label turns red when the patient's document type is the DocType
                // enum entry with key 99.
                if (BaseObject.Equals(Card.Patient.DocType, ((BaseEnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key))["DocType", 99, null]))
				{
					label3.ForeColor = Color.Red;
				}
				else
				{
					label3.ForeColor = Color.Black;
				}

				// A missing OMS policy turns the policy label red.
				if (Card.Patient.OmsPolicy == null)
				{
					label4.ForeColor = Color.Red;
				}
				else
				{
					label4.ForeColor = Color.Black;
				}

				REGISTRATION reg = (REGISTRATION)Card.Patient.GetAttribute(PATIENT.sipcRegistration);

				// With no registration, the three registration boxes get the neutral control
				// colour; otherwise the area boxes are green when the registration belongs to
				// LpuMain and red when it does not.
				if (reg == null)
				{
                    RegStatusTextBox.BackColor = System.Drawing.SystemColors.Control;
                    RegistrationTextBox.BackColor = System.Drawing.SystemColors.Control;
                    StateNumberTextBox.BackColor = System.Drawing.SystemColors.Control;
				}
				else
				{
					if (BaseObject.Equals(reg.LpuMain, LocalConfiguration.LpuMain))
					{
						RegistrationTextBox.BackColor = System.Drawing.Color.LightGreen;
						StateNumberTextBox.BackColor = System.Drawing.Color.LightGreen;
					}
					else
					{
						RegistrationTextBox.BackColor = System.Drawing.Color.Red;
						StateNumberTextBox.BackColor = System.Drawing.Color.Red;						
					}
                    // Status 1 is shown green; any other status value is shown red.
                    if (reg.Status.Value == 1)
                        RegStatusTextBox.BackColor = Color.LightGreen;
                    else
                        RegStatusTextBox.BackColor = Color.Red;
                }
			}
			else
			{
				label3.ForeColor = Color.Black;
			}

            // The card patient's real address is handed to the address tab so it shows the found
            // patient's address.
            if (Card != null)
                SickAddressControl.SetSickCallAddress(Card.Patient.AddressReal);
		}

		#endregion Реализация IBaseView
		#region реализация IDataContainer

        /// <summary>
        /// Validation always yields an empty error collection, and IsValid below always returns
        /// true.
        /// </summary>
        protected override void DoValidate()
        {
            validationResult = new ValidateErrorsCollection();
        }

        public override bool IsValid()
        {
            return true;
        }

		/// <summary>
		/// Only a new card is saved; an existing card found by the search is shown and never saved
		/// through this form.
		/// </summary>
		protected override void Save()
		{
			if (Card != null && Card.IsNew)
			{
				base.Save();
			}
		}
        #endregion реализация IDataContainer
        #region Методы

        /// <summary>
        /// While the address control has focus, Ctrl+Tab goes back to the text-search tab and Enter
        /// runs a forced search; returning true keeps the control from also handling the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ActiveControl == SickAddressControl)
            {
                if (keyData == (Keys.Tab | Keys.Control))
                {
                    tabControl1.SelectTab(0);
                    return true;
                }

                if (keyData == Keys.Return)
                {
                    SearchCard(true);
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs the extra checks only when the base allows closing, and may still veto it.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool result = base.CanClose(discardData);

            if (result)
            {
                // When no patient was chosen for an ENTRY_PRE entry of kind 1, the user is asked
                // whether to delete that reserve ticket.
                if (Card == null && EntryBase is ENTRY_PRE && EntryBase.EntryKind.Value == 1)
                {
                    DialogResult dr = MessageBox.Show("Внимание! Для резервного талона не выбран пациент,\r\nудалить резервный талон?",
                        "Закрытие формы",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);

                    switch (dr)
                    {
                        // Yes asks for a delete reason and runs the delete process; cancelling the
                        // reason dialog keeps the form open.
                        case DialogResult.Yes:
                            DeleteReasonForm drf = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                            if (drf.ShowDialog() == DialogResult.OK)
                            {
                                VCLib.Common.Process deleteEntryReserveProc = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(EntryBase, true, 1, null,  drf.ReasonTextBox.Text,drf.TypeDeleteReason);
                                deleteEntryReserveProc.Run();
                                EntryBase = null;
                            }
                            else
                            {
                                result = false;
                            }
                            break;

                        // No closes the form and detaches the entry without deleting it.
                        case DialogResult.No:
                            EntryBase = null;
                            break;

                        case DialogResult.Cancel:
                            result = false;
                            break;

                    }
                }

                // The reader is stopped and unsubscribed only when closing goes ahead, so a
                // cancelled close leaves scanning running.
                if (result && reader != null)
                {
                    reader.Stop();
                    reader.EvBarcodeReceived -= reader_EvBarcodeReceived;
                    reader = null;
                }
            }

            return result;
        }

        /// <summary>
        /// The icon is padded by -20, which draws it over the right end of the FIO box rather than
        /// beside it.
        /// </summary>
        protected override void SetDeathInfoErrorProvider(string warning)
        {
            deathInfoErrorProvider.SetError(this.FIOTextBox, warning);
            deathInfoErrorProvider.SetIconAlignment(this.FIOTextBox, ErrorIconAlignment.MiddleRight);
            deathInfoErrorProvider.SetIconPadding(this.FIOTextBox, -20);
        }

        protected override Control GetSearchControl()
        {
            return SearchTextBox;
        }

        /// <summary>
        /// Program adding is allowed only in doctor or nurse mode; otherwise it keeps the designer
        /// setting of false.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            if (DiagnosticianClientModule.DoctorMode || DiagnosticianClientModule.NurseMode)
            {
                MonitoringProgramsRaldaViaListView.CanAddObjects = true;
            }
        }

        /// <summary>
        /// force makes the search run even when the text has not changed since the last search, and
        /// clears any shown death-date warning first.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (force)
            {
                deathInfoErrorProvider.SetError(this.FIOTextBox, string.Empty);
            }

            if (tabControl1.SelectedTab == tabPage1)
            {
                // An empty box never searches, and an unforced call with unchanged text does
                // nothing.
                if (SearchTextBox.Text != string.Empty && (force || searchText != SearchTextBox.Text))
                {
                    searchText = SearchTextBox.Text;

                    // Text of 300 or more characters starting with 'Д' or 'L' is treated as a code
                    // and sent to the "GetPatientByCode" process instead of a query; text starting
                    // with 'Д' is first passed through RusToLat.
                    if ((searchText[0] == 'Д' || searchText[0] == 'L') && searchText.Length >= 300)
                    {
                        if (searchText[0] == 'Д')
                        {
                            searchText = VCLib.SDProcessing.U.RusToLat(searchText, true, false);
                        }

                        VCLib.Common.Process proc = new VCLib.Common.Process("GetPatientByCode", searchText);
                        PathsCollection lexem = new PathsCollection();
                        lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                        lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                        lexem.Add(PATIENT.siaBirthday);
                        lexem.Add(PATIENT.siaLastName);
                        lexem.Add(PATIENT.siaFirstName);
                        lexem.Add(PATIENT.siaFatherName);
                        lexem.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                        lexem.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                        lexem.Add(PATIENT.siaDocument);
                        lexem.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                        proc.SetParameterValue("lexem", lexem);
                        ProcessOutput processResult = proc.Run();
                        // Anything other than a PATIENT from the process ends the search without
                        // changing the card or colouring the box.
                        if (processResult[proc] is PATIENT)
                        {
                            var patient = (PATIENT)processResult[proc];
                            AMBULANCE_CARD card;
                            // For a patient the process returns as new, a card is added as a child
                            // and numbered by GEN_NUMBERS with the configured name and display
                            // formats, the current date and the new card's LPU code.
                            if (patient.IsNew)
                            {
                                card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                                card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD",
                                  LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                  LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                  LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                patient.SetAttribute(PATIENT.sipAmbulanceCard, card);
                            }
                            else
                            {
                                // For a known patient the card comes from its sipAmbulanceCard
                                // attribute, and a recorded death date is shown as a warning
                                // beside the FIO box.
                                card = patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                if (card != null && card.DeathInfo != null)
                                {
                                    string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                                    deathInfoErrorProvider.SetError(this.FIOTextBox, warning);
                                    deathInfoErrorProvider.SetIconAlignment(this.FIOTextBox, ErrorIconAlignment.MiddleRight);
                                    deathInfoErrorProvider.SetIconPadding(this.FIOTextBox, -20);
                                }

                            }
                            // DataObject is set directly here, bypassing GetCard, so the
                            // create-card prompt is never shown on this path.
                            DataObject = patient.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                            if (OnCardFinded != null)
                            {
                                OnCardFinded(null, null);
                            }
                            RefreshData();
                        }
                    } 
                    else
                    {
                        // 'ё' and 'Ё' both become 'е' before splitting on spaces with empty pieces
                        // removed, so "Алёна  Петрова" gives two words.
                        string[] items = Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                        if (items.Length == 0)
                        {
                            return;
                        }

                        Query q = new Query("AKUZ.PATIENT");
                        // Cards' LPU and death date are fetched with the patients so GetCard can
                        // choose a card and show a death warning without reloading.
                        q.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        q.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                        Criteria c = new Criteria();
                        int number;
                        // key is the text with all hyphens and spaces removed; it decides the
                        // SNILS and two-part number cases below.
                        string key = searchText.Replace("-", "").Replace(" ", "");
                        if (key.Length == 11 && System.Text.RegularExpressions.Regex.IsMatch(key, @"^\d+$"))
                        {
                            // Eleven digits are rebuilt into the stored SNILS layout; inserting
                            // from the right keeps earlier indices valid, so "12345678901" becomes
                            // "123456789 01", then "123456-789 01", then "123-456-789 01".
                            key = key.Insert(9, " ").Insert(6, "-").Insert(3, "-");
                            c.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(key)));
                        }
                        else if (key.Length == 12 && items.Length == 2 && System.Text.RegularExpressions.Regex.IsMatch(key, @"^\d+$"))
                        {
                            c.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(items[0])));
                            c.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(items[1])));
                        }
                        else if (items.Length == 1)
                        {
                            DateTime dateTime;
                            ILexem lexem = null;

                            // A single word starting with '+' or '-' and longer than one character
                            // searches policies by the number after the sign.
                            if (items[0].Length > 1 && (items[0][0] == '+' || items[0][0] == '-'))
                            {
                                CriterionChildExists criteriaPolice = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), new Criterion(POLICY.siaNumber, new ConstOperand(items[0].Substring(1))));
                                c.Add(criteriaPolice);
                            }
                            else if (DateTime.TryParse(items[0], out dateTime) && dateTime.Year >= 1900)
                            {
                                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(dateTime)));
                            }
                            else if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out lexem))
                            {
                                Criteria orCriteria = new Criteria();
                                orCriteria.Add(lexem);
                                orCriteria.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));

                                CriterionChildExists childExists = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), orCriteria);
                                c.Add(childExists);
                            }
                            else
                            {
                                // Otherwise the single word is a FIO prefix, so "Иван" becomes the
                                // pattern "Иван%".
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(items[0] + "%"), CriterionOperator.Like));
                            }
                        }
                        else
                        {
                            // Two or more words starting with '+' or '-' search policies by series
                            // (first word without its sign) and number (second word).
                            if (items[0][0] == '+' || items[0][0] == '-')
                            {
                                var critPolis = new Criteria();
                                critPolis.Add(new Criterion(POLICY.siaSerial, new ConstOperand(items[0].Substring(1))));
                                critPolis.Add(new Criterion(POLICY.siaNumber, new ConstOperand(items[1])));
                                CriterionChildExists criteriaPolice = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), critPolis);
                                c.Add(criteriaPolice);
                            }
                            else
                            if (int.TryParse(items[1], out number)) // Формат - можно ввести дату в формате дд.мм.гг или дд.мм.гггг
                            {
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(items[0] + "%"), CriterionOperator.Like));
                                SetBirthdateCriteria(number, items[1], c);
                            }
                            else
                            {
                                // Otherwise the words are surname, first name and an optional
                                // patronymic; a numeric third word, or a numeric fourth word after
                                // a patronymic, adds the birth criteria.
                                string fistPart = items[0];
                                string secondPart = items.Length > 1 ? items[1] : string.Empty;
                                string thirdPart = string.Empty;

                                if(items.Length > 2)
                                {
                                    if(int.TryParse(items[2], out number))
                                    {
                                        SetBirthdateCriteria(number, items[2], c);
                                    }
                                    else
                                    {
                                        thirdPart = items[2];

                                        if (items.Length > 3 && int.TryParse(items[3], out number))
                                        {
                                            SetBirthdateCriteria(number, items[3], c);
                                        }
                                    }
                                }

                                string sql = string.Concat(fistPart, "%\u00A0", secondPart, "%\u00A0", thirdPart, "%");
                                c.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(sql), CriterionOperator.Like));
                            }
                        }

                        q.Condition = c;
                        // Two rows are enough to tell none, exactly one, or several matches apart.
                        q.Top = 2;

                        PATIENT patient = null;

                        // The box turns gray while the query runs, and DoEvents lets that colour
                        // and the wait cursor paint before the blocking call.
                        SearchTextBox.BackColor = Color.Gray;
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            Application.DoEvents();

                            QueryResult qr = q.Run();

                            if (qr.Count == 1)
                            {
                                patient = (PATIENT)qr[0];
                            }
                            else if (qr.Count > 1)
                            {
                                StandardListFormParameters sflParams = new StandardListFormParameters();
                                sflParams.Entity = q.EntityName;
                                sflParams.Context = CAPTION;
                                sflParams.FetchAttributes = q.ReturnAttributes;
                                sflParams.HiddenFilterLexem = HiddenFilter;
                                sflParams.PreferedFilterLexem = (Lexem)q.Condition;
                                sflParams.MultiSelect = false;
                                sflParams.SaveListState = false;
                                patient = (PATIENT)OpenListProcess.OpenListModal(sflParams);
                            }

                            // A null patient also goes through GetCard and clears the current
                            // card.
                            Card = GetCard(patient);

                            if (OnCardFinded != null)
                            {
                                OnCardFinded(null, null);
                            }
                        }
                        finally
                        {
                            Cursor = Cursors.Default;

                            // Green means a patient was chosen, red means none; timer1 turns the
                            // box back to white after its interval.
                            if (patient != null)
                            {
                                SearchTextBox.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                SearchTextBox.BackColor = Color.Red;
                            }

                            timer1.Start();
                        }
                    }
                }
            } 
            else
            {
                // The address tab searches only when the form is editable, and stops when the
                // control returns no address.
                if (!ForceReadOnly)
                {
                    PATIENT_ADDRESS sickAddress = SickAddressControl.GetSickCallAddress(force);

                    if (sickAddress == null)
                    {
                        return;
                    }

                    var patient = Utils.FindPatientByAddress(sickAddress, null);
                    Card = GetCard(patient);
                }
            }
            
        }

        /// <summary>
        /// Returns the patient's first card whose LPU equals LpuMain, showing its death date if
        /// there is one. Failing that, it reuses the current new card when it belongs to the same
        /// patient. Otherwise it shows the patient's name, birthday and addresses and offers to
        /// create a card. Returns null for a null patient or when the user declines.
        /// </summary>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            if (patient != null)
            {
                if (patient.AmbulanceCards.Count > 0)
                {
                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            if (card.DeathInfo != null)
                            {
                                string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                                deathInfoErrorProvider.SetError(this.FIOTextBox, warning);
                                deathInfoErrorProvider.SetIconAlignment(this.FIOTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(this.FIOTextBox, -20);
                            }
                            return card;
                        }
                    }
                }

                if (Card != null && Card.IsNew && Card.Patient.EqualsTo(patient))
                {
                    if (Card.DeathInfo != null)
                    {
                        string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", Card.DeathInfo.DeathDate.Value);
                        deathInfoErrorProvider.SetError(this.FIOTextBox, warning);
                        deathInfoErrorProvider.SetIconAlignment(this.FIOTextBox, ErrorIconAlignment.MiddleRight);
                        deathInfoErrorProvider.SetIconPadding(this.FIOTextBox, -20);
                    }
                    return Card;
                }

                // Only the attributes the prompt shows are fetched; the legal address is listed
                // only when it differs from the real one.
                patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                patient.FetchAttributes.Add(PATIENT.siaBirthday);
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                patient.Fetch();
                if (MessageBox.Show("ФИО: " + patient.cFIO +
                    "\r\nДата рождения: " + patient.Birthday.Value.ToLongDateString() +
                    "\r\nАдрес:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress)) +
                    (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ?
                    "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty) +
                    "\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?",
                    CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The card is created by the server process from the patient ID and LpuMain's
                    // code, then added to the patient and looked up again through the patient's
                    // Apartment before the patient is saved.
                    VCLib.Common.Process createCardProcess = new VCLib.Common.Process("CreateAmbulanceCardProcess");
                    createCardProcess.SetParameterValue("patient_id", patient.PatientID.Value);
                    createCardProcess.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    ProcessOutput createCardOutput = createCardProcess.Run();
                    AMBULANCE_CARD card = (AMBULANCE_CARD)createCardOutput["AmbulanceCard"];
                    patient.AmbulanceCards.Add(card);
                    card = (AMBULANCE_CARD)patient.Apartment[card];
                    patient.Save();
                    return card;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds birthday criteria from one numeric word. A value from 0 to 99, or above 1900 up to
        /// the current year, is a birth year: "1975" gives 1975-01-01 ≤ birthday &lt; 1976-01-01,
        /// and two-digit years are expanded by the invariant culture's calendar. Any other value is
        /// tried as ddMMyy or ddMMyyyy in the current culture, so "150385" matches 15 March 1985.
        /// If neither applies, nothing is added.
        /// </summary>
        private static void SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            if (number >= 0 && number <= 99 || (number > 1900 && number <= DateTime.Today.Year))
            {
                DateTime dtBegin = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
                DateTime dtEnd = DateTime.Parse("01-01-" + (dtBegin.Year + 1), CultureInfo.InvariantCulture);

                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(dtBegin), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(dtEnd), CriterionOperator.Less));
            }
            else
            {
                DateTime birthDateTime;
                if (DateTime.TryParseExact(snum, new string[] { "ddMMyy", "ddMMyyyy" }, 
                    null, DateTimeStyles.None, out birthDateTime))
                {
                    c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(birthDateTime)));
                }
            }
        }

		/// <summary>
		/// Enter runs a forced search; F3 opens the full patient list and passes the choice to
		/// GetCard. Any exception goes to ExceptionHandler so a failed search does not escape the
		/// key handler.
		/// </summary>
		private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
                    SearchCard(true);
				}
				else if (e.KeyCode == Keys.F3)
				{
					StandardListFormParameters slParams = new StandardListFormParameters();
					slParams.Entity = "AKUZ.PATIENT";
					slParams.Context = CAPTION;
					slParams.SaveListState = false;
					slParams.HiddenFilterLexem = HiddenFilter;
					slParams.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
					slParams.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

					PATIENT patient = (PATIENT)OpenListProcess.OpenListModal(slParams);

					Card = GetCard(patient);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void NewPatientButton_Click(object sender, System.EventArgs e)
		{
            // While timer1 runs after a search that found a card, the button does nothing, so a
            // quick double action does not create a duplicate patient.
            if (timer1.Enabled && Card != null)
            {
                return;
            }

			try
			{
                // The patient is created in the card's Apartment so both are edited together in
                // the card form, and its document type starts as the DocType entry with key 2.
                AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                PATIENT patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);

                patient.DocType = ((BaseEnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key))["DocType", 2, patient.Apartment];

                if (searchInfo != null)
                {
                    if (!string.IsNullOrEmpty(searchInfo.LastName))
                    {
                        patient.LastName.Value = ImproveName(searchInfo.LastName);
                    }

                    if (!string.IsNullOrEmpty(searchInfo.FirstName))
                    {
                        patient.FirstName.Value = ImproveName(searchInfo.FirstName);
                    }

                    if (!string.IsNullOrEmpty(searchInfo.FatherName))
                    {
                        patient.FatherName.Value = ImproveName(searchInfo.FatherName);
                    }

                    string fioError;
                    // Names from searchInfo are validated by
                    // FindAmbulanceCardForm2.CheckPatientFIO, not by this class's own static
                    // method; a failure shows the errors and creates nothing.
                    if (!AKUZ.Client.FindAmbulanceCardForm2.CheckPatientFIO(patient, out fioError))
                    {
                        MessageBox.Show(this, fioError, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (searchInfo.Sex != null)
                    {
                        patient.Sex = searchInfo.Sex;
                    }

                    if (searchInfo.Birthday.HasValue)
                    {
                        patient.Birthday.Value = searchInfo.Birthday.Value;
                    }

                    if (searchInfo.Address != null)
                    {
                        patient.AddressLegal = searchInfo.Address;
                        patient.AddressReal = searchInfo.Address;
                    }

                    if (searchInfo.DocType != null)
                    {
                        patient.DocType = searchInfo.DocType;
                    }

                    if (searchInfo.SocialStatus != null)
                    {
                        patient.SocialStatus = searchInfo.SocialStatus;
                    }
                }

				// Words of the last searched text fill surname, first name and patronymic in
				// order, skipping any word that parses as an integer; a fourth non-numeric word is
				// appended to the patronymic.
				if (searchText.Length > 0)
				{
					string[] items = searchText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

					int number;

					if (!int.TryParse(items[0], out number))
					{
						patient.LastName.Value = ImproveName(items[0]);
					}

					if (items.Length > 1 && !int.TryParse(items[1], out number))
					{
						patient.FirstName.Value = ImproveName(items[1]);
					}

					if (items.Length > 2 && !int.TryParse(items[2], out number))
					{
						patient.FatherName.Value = ImproveName(items[2]);
					}

					if (items.Length > 3 && !int.TryParse(items[3], out number))
					{
						patient.FatherName.Value += " " + items[3];
					}

                    // Проверяем корректность данных пациента и выводим ошибки пользователю, если они есть
                    string fioError;
                    if (!AKUZ.Client.FindAmbulanceCardForm2.CheckPatientFIO(patient, out fioError))
                    {
                        MessageBox.Show(this, fioError, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
				}

                patient.AmbulanceCards.Add(card);

                // The card form opens with this form's context and entry, and only a card returned
                // as its default result becomes the current Card.
                VCLib.Common.Process processObject = OpenFormProcess.Create(card, true, newCardFormContext);

                processObject.SetDataValue("entry", EntryBase);

                ProcessOutput outputs = processObject.Run();

                card = outputs["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;

				if (card != null)
				{
					Card = BaseObjectExtensions.GetTheSame(card, null);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

        /// <summary>
        /// Trims spaces and hyphens from both ends, uppercases a single letter, and otherwise
        /// capitalises the first letter and lowercases up to the first inner space or hyphen while
        /// leaving the rest unchanged: "иВАНОВ-петров" becomes "Иванов-петров". A name that trims
        /// to nothing becomes null, and null is returned unchanged.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);
                if (name.Length == 0)
                    return null;

                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    int separatorPos = name.IndexOfAny(separators);
                    if (separatorPos > 0)
                    {
                        name = char.ToUpperInvariant(name[0]) +
                            name.Substring(1, separatorPos - 1).ToLowerInvariant() +
                            name.Substring(separatorPos);
                    }
                    else
                    {
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                    }
                }
            }
            return name;
        }

        /// <summary>
        /// Checks each non-empty name part for letters of a single language, then checks the whole
        /// FIO string only if every part passed. On failure it returns false with a header line
        /// followed by one line per problem; on success error is null.
        /// </summary>
        public static bool CheckPatientFIO(PATIENT patient, out string error)
        {
            StringBuilder sbError = new StringBuilder();

            if (!patient.LastName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.LastName.Value))
            {
                sbError.AppendLine("- фамилия должна содержать только буквы одного языка;");
            }

            if (!patient.FirstName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FirstName.Value))
            {
                sbError.AppendLine("- имя должно содержать только буквы одного языка;");
            }

            if (!patient.FatherName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FatherName.Value))
            {
                sbError.AppendLine("- отчество должно содержать только буквы одного языка;");
            }

            // Проверяем только если ФИО прошло форматный контроль
            if (sbError.Length == 0)
            {
                string stringFIO = patient.GetAttributeAsString(PATIENT.siacFIO);
                if (!string.IsNullOrEmpty(stringFIO) && !PATIENT.CheckFIO(stringFIO))
                {
                    sbError.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
                }
            }

            if (sbError.Length > 0)
            {
                sbError.Insert(0, "Выявлены следующие ошибки:\n");
                error = sbError.ToString();
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// Leaving the tabs searches again, forcing the search only when the text changed since the
        /// last one.
        /// </summary>
        private void tabControl1_Leave(object sender, EventArgs e)
        {
            SearchCard(searchText != SearchTextBox.Text);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                SearchTextBox.Focus();
                SearchTextBox.SelectAll();
            }
            else
            {
                SickAddressControl.Focus();
            }
        }

        private void FindAmbulanceCardForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            // The button is enabled only when the trimmed text contains a space; splitting without
            // removing empties means "Иванов" disables it and "Иванов Иван" enables it.
            NewPatientButton.Enabled = !newPatientForbidden && SearchTextBox.Text.Trim().Split(' ').Length > 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Returns the search box to white after the green or red result colour set at the end
            // of SearchCard.
            SearchTextBox.BackColor = Color.White;   
            
            timer1.Stop();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Each tick toggles the label, so while the timer runs the label blinks on and off.
            lbAtHospital.Visible = !lbAtHospital.Visible;
        }

        string GetSearchText(FindAmbulanceCardForm.SearchInfo info)
        {
            // Builds "Last First Father Year" with each part preceded by a space only when
            // present, for example "Иванов Иван 1975" when there is no patronymic.
            return string.Format("{0}{1}{2}{3}", info.LastName, info.FirstName != null ? " " + info.FirstName : string.Empty, info.FatherName != null ? " " + info.FatherName : string.Empty, info.Birthday.HasValue ? " " + info.Birthday.Value.Year.ToString() : string.Empty);
        }

        private void MonitoringProgramsRaldaViaListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            // The selected program is edited as a clone, and changes are merged back only when the
            // form saved them, so cancelling leaves the list item untouched; SetDirty then marks
            // the form as changed.
            PATIENT_MONITORING_PROGRAM selectedMobAddAmbCardInner = (PATIENT_MONITORING_PROGRAM)MonitoringProgramsRaldaViaListView.SelectedObject;
            PATIENT_MONITORING_PROGRAM curPATIENT_MONITORING_PROGRAMEdit = (PATIENT_MONITORING_PROGRAM)selectedMobAddAmbCardInner.Clone();

            bool dataIsSaved;
            curPATIENT_MONITORING_PROGRAMEdit = OpenFormProcess.Run(curPATIENT_MONITORING_PROGRAMEdit, true, null, out dataIsSaved) as PATIENT_MONITORING_PROGRAM;

            if (curPATIENT_MONITORING_PROGRAMEdit != null && dataIsSaved)
            {
                // Переносим изменения в выделенный элемент списка
                selectedMobAddAmbCardInner.MergeFrom(curPATIENT_MONITORING_PROGRAMEdit, MergeOverwriteMode.Overwrite);
                // Обновляем ListView
                MonitoringProgramsRaldaViaListView.RefreshData();
                SetDirty();
            }

            this.DoRefresh();
        }

        private void MonitoringProgramsRaldaViaListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new program is built against a clone of the card and merged into Card only when
            // the form returns it, so a cancelled add leaves Card unchanged. Card is not null here
            // because the group holding the add link is disabled without a card.
            var DataObjectclone = (AMBULANCE_CARD)Card.Clone();

            PATIENT_MONITORING_PROGRAM newPATIENT_MONITORING_PROGRAM = PATIENT_MONITORING_PROGRAM.GetInstance(true, DataObjectclone.Apartment);
            newPATIENT_MONITORING_PROGRAM.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            newPATIENT_MONITORING_PROGRAM.AmbulanceCard = DataObjectclone;

            VCLib.Common.Process process = OpenFormProcess.Create(newPATIENT_MONITORING_PROGRAM, true);
            ProcessOutput outputs = process.Run();
            newPATIENT_MONITORING_PROGRAM = outputs[process] as PATIENT_MONITORING_PROGRAM;
            if (newPATIENT_MONITORING_PROGRAM != null)
            {
                DataObjectclone.MonitoringPrograms.Add(newPATIENT_MONITORING_PROGRAM);
                Card.MergeFrom(DataObjectclone, MergeOverwriteMode.Overwrite);
                this.DoRefresh();
            }
        }

        private void FixPatientDataButton_Click(object sender, EventArgs e)
        {
            // Patient data is edited on a clone in the "CDA" form context; the returned card
            // replaces Card, and a null result leaves Card as it was.
            if (Card == null)
            {
                return;
            }

            var cardCopy = Card.Clone();

            var card = OpenFormProcess.OpenModal(cardCopy, "CDA") as AMBULANCE_CARD;

            if (card != null)
            {
                Card = card;
                DoRefresh();
            }
        }

		#endregion Методы
		#region Поддержка конструктора
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer components, including both timers, only on an explicit
			// dispose.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        #endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.RegStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.StateNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.RegistrationTextBox = new PriteTra.UI.DbcTextBox();
            this.CardNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.AdressTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.HearingAidStatusPanel = new System.Windows.Forms.Panel();
            this.HearingAidStatusLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WorkPlaceTextBox = new PriteTra.UI.DbcTextBox();
            this.SocialStatusTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILSTextBox = new PriteTra.UI.DbcTextBox();
            this.OMCPolisyTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.MonitoringProgramsGroupBox = new System.Windows.Forms.GroupBox();
            this.OpenMonitoringProgramLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddMonitoringProgramLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MonitoringProgramsRaldaViaListView = new PriteTra.UI.VCLibListView();
            this.DateBeginColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DateEndColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ContactPhoneColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbAtHospital = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SickAddressControl = new AKUZ.Client.SickAddressControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.ScanerActivityLabel = new System.Windows.Forms.Label();
            this.FixPatientDataButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.HearingAidStatusPanel.SuspendLayout();
            this.MonitoringProgramsGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(98, 6);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(419, 22);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.RegStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.StateNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.RegistrationTextBox);
            this.PatientGroupBox.Controls.Add(this.CardNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.AdressTextBox);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.DocTextBox);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.label9);
            this.PatientGroupBox.Controls.Add(this.HearingAidStatusPanel);
            this.PatientGroupBox.Controls.Add(this.label6);
            this.PatientGroupBox.Controls.Add(this.WorkPlaceTextBox);
            this.PatientGroupBox.Controls.Add(this.SocialStatusTextBox);
            this.PatientGroupBox.Controls.Add(this.SNILSTextBox);
            this.PatientGroupBox.Controls.Add(this.OMCPolisyTextBox);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.label8);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(12, 111);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(619, 204);
            this.PatientGroupBox.TabIndex = 2;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Пациент";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(515, 19);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(94, 22);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // RegStatusTextBox
            // 
            this.RegStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegStatusTextBox.ForceReadOnly = true;
            this.RegStatusTextBox.Location = new System.Drawing.Point(513, 177);
            this.RegStatusTextBox.Name = "RegStatusTextBox";
            this.RegStatusTextBox.Size = new System.Drawing.Size(96, 22);
            this.RegStatusTextBox.TabIndex = 2;
            // 
            // StateNumberTextBox
            // 
            this.StateNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateNumberTextBox.ForceReadOnly = true;
            this.StateNumberTextBox.Location = new System.Drawing.Point(450, 177);
            this.StateNumberTextBox.Name = "StateNumberTextBox";
            this.StateNumberTextBox.Size = new System.Drawing.Size(57, 22);
            this.StateNumberTextBox.TabIndex = 2;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(105, 19);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(404, 22);
            this.FIOTextBox.TabIndex = 1;
            // 
            // RegistrationTextBox
            // 
            this.RegistrationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegistrationTextBox.ForceReadOnly = true;
            this.RegistrationTextBox.Location = new System.Drawing.Point(312, 177);
            this.RegistrationTextBox.Name = "RegistrationTextBox";
            this.RegistrationTextBox.Size = new System.Drawing.Size(64, 22);
            this.RegistrationTextBox.TabIndex = 2;
            // 
            // CardNumberTextBox
            // 
            this.CardNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNumberTextBox.ForceReadOnly = true;
            this.CardNumberTextBox.Location = new System.Drawing.Point(105, 177);
            this.CardNumberTextBox.Name = "CardNumberTextBox";
            this.CardNumberTextBox.Size = new System.Drawing.Size(90, 22);
            this.CardNumberTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(7, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Адрес";
            // 
            // AdressTextBox
            // 
            this.AdressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdressTextBox.ForceReadOnly = true;
            this.AdressTextBox.Location = new System.Drawing.Point(105, 45);
            this.AdressTextBox.Name = "AdressTextBox";
            this.AdressTextBox.Size = new System.Drawing.Size(504, 22);
            this.AdressTextBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Документ";
            // 
            // DocTextBox
            // 
            this.DocTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocTextBox.ForceReadOnly = true;
            this.DocTextBox.Location = new System.Drawing.Point(105, 71);
            this.DocTextBox.Name = "DocTextBox";
            this.DocTextBox.Size = new System.Drawing.Size(504, 22);
            this.DocTextBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(382, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 16);
            this.label10.TabIndex = 8;
            this.label10.Text = "Участок";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(201, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Прикрепление";
            // 
            // HearingAidStatusPanel
            // 
            this.HearingAidStatusPanel.Controls.Add(this.HearingAidStatusLabel);
            this.HearingAidStatusPanel.Location = new System.Drawing.Point(201, 175);
            this.HearingAidStatusPanel.Name = "HearingAidStatusPanel";
            this.HearingAidStatusPanel.Size = new System.Drawing.Size(415, 25);
            this.HearingAidStatusPanel.TabIndex = 0;
            this.HearingAidStatusPanel.Visible = false;
            // 
            // HearingAidStatusLabel
            // 
            this.HearingAidStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HearingAidStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HearingAidStatusLabel.Location = new System.Drawing.Point(0, 0);
            this.HearingAidStatusLabel.Name = "HearingAidStatusLabel";
            this.HearingAidStatusLabel.Size = new System.Drawing.Size(415, 25);
            this.HearingAidStatusLabel.TabIndex = 0;
            this.HearingAidStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(7, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Номер карты";
            // 
            // WorkPlaceTextBox
            // 
            this.WorkPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkPlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WorkPlaceTextBox.ForceReadOnly = true;
            this.WorkPlaceTextBox.Location = new System.Drawing.Point(105, 149);
            this.WorkPlaceTextBox.Name = "WorkPlaceTextBox";
            this.WorkPlaceTextBox.Size = new System.Drawing.Size(504, 22);
            this.WorkPlaceTextBox.TabIndex = 5;
            // 
            // SocialStatusTextBox
            // 
            this.SocialStatusTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SocialStatusTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusTextBox.ForceReadOnly = true;
            this.SocialStatusTextBox.Location = new System.Drawing.Point(105, 123);
            this.SocialStatusTextBox.Name = "SocialStatusTextBox";
            this.SocialStatusTextBox.Size = new System.Drawing.Size(504, 22);
            this.SocialStatusTextBox.TabIndex = 5;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSTextBox.ForceReadOnly = true;
            this.SNILSTextBox.Location = new System.Drawing.Point(453, 97);
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(156, 22);
            this.SNILSTextBox.TabIndex = 4;
            // 
            // OMCPolisyTextBox
            // 
            this.OMCPolisyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OMCPolisyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OMCPolisyTextBox.ForceReadOnly = true;
            this.OMCPolisyTextBox.Location = new System.Drawing.Point(105, 97);
            this.OMCPolisyTextBox.Name = "OMCPolisyTextBox";
            this.OMCPolisyTextBox.Size = new System.Drawing.Size(342, 22);
            this.OMCPolisyTextBox.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Место уч/раб";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(7, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "Соц. статус";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(7, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Полис ОМС";
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Enabled = false;
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(556, 43);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(75, 58);
            this.NewPatientButton.TabIndex = 1;
            this.NewPatientButton.Text = "Новый пациент";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // MonitoringProgramsGroupBox
            // 
            this.MonitoringProgramsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.MonitoringProgramsGroupBox.Controls.Add(this.OpenMonitoringProgramLinkLabel);
            this.MonitoringProgramsGroupBox.Controls.Add(this.AddMonitoringProgramLinkLabel);
            this.MonitoringProgramsGroupBox.Controls.Add(this.MonitoringProgramsRaldaViaListView);
            this.MonitoringProgramsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.MonitoringProgramsGroupBox.Location = new System.Drawing.Point(12, 346);
            this.MonitoringProgramsGroupBox.Name = "MonitoringProgramsGroupBox";
            this.MonitoringProgramsGroupBox.Size = new System.Drawing.Size(619, 196);
            this.MonitoringProgramsGroupBox.TabIndex = 3;
            this.MonitoringProgramsGroupBox.TabStop = false;
            this.MonitoringProgramsGroupBox.Text = "Программы мониторинга";
            // 
            // OpenMonitoringProgramLinkLabel
            // 
            this.OpenMonitoringProgramLinkLabel.AutoSize = true;
            this.OpenMonitoringProgramLinkLabel.Location = new System.Drawing.Point(548, 12);
            this.OpenMonitoringProgramLinkLabel.Name = "OpenMonitoringProgramLinkLabel";
            this.OpenMonitoringProgramLinkLabel.Size = new System.Drawing.Size(62, 16);
            this.OpenMonitoringProgramLinkLabel.TabIndex = 3;
            this.OpenMonitoringProgramLinkLabel.TabStop = true;
            this.OpenMonitoringProgramLinkLabel.Text = "Открыть";
            // 
            // AddMonitoringProgramLinkLabel
            // 
            this.AddMonitoringProgramLinkLabel.AutoSize = true;
            this.AddMonitoringProgramLinkLabel.Location = new System.Drawing.Point(472, 12);
            this.AddMonitoringProgramLinkLabel.Name = "AddMonitoringProgramLinkLabel";
            this.AddMonitoringProgramLinkLabel.Size = new System.Drawing.Size(70, 16);
            this.AddMonitoringProgramLinkLabel.TabIndex = 2;
            this.AddMonitoringProgramLinkLabel.TabStop = true;
            this.AddMonitoringProgramLinkLabel.Text = "Добавить";
            // 
            // MonitoringProgramsRaldaViaListView
            // 
            this.MonitoringProgramsRaldaViaListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonitoringProgramsRaldaViaListView.BackColor = System.Drawing.SystemColors.Window;
            this.MonitoringProgramsRaldaViaListView.CanAddObjects = false;
            this.MonitoringProgramsRaldaViaListView.CanDeleteObjects = false;
            this.MonitoringProgramsRaldaViaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateBeginColumnHeader,
            this.DateEndColumnHeader,
            this.PostColumnHeader,
            this.ContactPhoneColumnHeader});
            this.MonitoringProgramsRaldaViaListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MonitoringProgramsRaldaViaListView.FullRowSelect = true;
            this.MonitoringProgramsRaldaViaListView.GridLines = true;
            this.MonitoringProgramsRaldaViaListView.HeaderImages = null;
            this.MonitoringProgramsRaldaViaListView.HideSelection = false;
            this.MonitoringProgramsRaldaViaListView.Location = new System.Drawing.Point(5, 32);
            this.MonitoringProgramsRaldaViaListView.MultiSelect = false;
            this.MonitoringProgramsRaldaViaListView.Name = "MonitoringProgramsRaldaViaListView";
            this.MonitoringProgramsRaldaViaListView.OwnerDraw = true;
            this.MonitoringProgramsRaldaViaListView.SelectedObject = null;
            this.MonitoringProgramsRaldaViaListView.ShowItemToolTips = true;
            this.MonitoringProgramsRaldaViaListView.Size = new System.Drawing.Size(610, 158);
            this.MonitoringProgramsRaldaViaListView.StyleType = null;
            this.MonitoringProgramsRaldaViaListView.TabIndex = 1;
            this.MonitoringProgramsRaldaViaListView.TabStop = false;
            this.MonitoringProgramsRaldaViaListView.UseCompatibleStateImageBehavior = false;
            this.MonitoringProgramsRaldaViaListView.View = System.Windows.Forms.View.Details;
            this.MonitoringProgramsRaldaViaListView.ViewFilter = null;
            this.MonitoringProgramsRaldaViaListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.MonitoringProgramsRaldaViaListView_OnOpen);
            this.MonitoringProgramsRaldaViaListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MonitoringProgramsRaldaViaListView_OnAdd);
            // 
            // DateBeginColumnHeader
            // 
            this.DateBeginColumnHeader.Text = "Дата начала";
            this.DateBeginColumnHeader.Width = 103;
            // 
            // DateEndColumnHeader
            // 
            this.DateEndColumnHeader.Text = "Дата окончания";
            this.DateEndColumnHeader.Width = 124;
            // 
            // PostColumnHeader
            // 
            this.PostColumnHeader.Text = "Лечащий врач";
            this.PostColumnHeader.Width = 222;
            // 
            // ContactPhoneColumnHeader
            // 
            this.ContactPhoneColumnHeader.Text = "Номер телефона";
            this.ContactPhoneColumnHeader.Width = 146;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 18);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(532, 87);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Leave += new System.EventHandler(this.tabControl1_Leave);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbAtHospital);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.SearchTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 58);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "По № карты, ФИО, году рождения, № полиса, СНИЛС";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbAtHospital
            // 
            this.lbAtHospital.AutoSize = true;
            this.lbAtHospital.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbAtHospital.ForeColor = System.Drawing.Color.Red;
            this.lbAtHospital.Location = new System.Drawing.Point(6, 32);
            this.lbAtHospital.Name = "lbAtHospital";
            this.lbAtHospital.Size = new System.Drawing.Size(12, 16);
            this.lbAtHospital.TabIndex = 2;
            this.lbAtHospital.Text = " ";
            this.lbAtHospital.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Поиск";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SickAddressControl);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(524, 58);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "По адресу";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // SickAddressControl
            // 
            this.SickAddressControl.Location = new System.Drawing.Point(3, 3);
            this.SickAddressControl.Margin = new System.Windows.Forms.Padding(4);
            this.SickAddressControl.MinimumSize = new System.Drawing.Size(324, 52);
            this.SickAddressControl.Name = "SickAddressControl";
            this.SickAddressControl.Size = new System.Drawing.Size(324, 54);
            this.SickAddressControl.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(12, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 108);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Поиск пациента";
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 600;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // ScanerActivityLabel
            // 
            this.ScanerActivityLabel.AutoSize = true;
            this.ScanerActivityLabel.Location = new System.Drawing.Point(549, 18);
            this.ScanerActivityLabel.Name = "ScanerActivityLabel";
            this.ScanerActivityLabel.Size = new System.Drawing.Size(88, 13);
            this.ScanerActivityLabel.TabIndex = 4;
            this.ScanerActivityLabel.Text = "Сканер активен";
            this.ScanerActivityLabel.Visible = false;
            // 
            // FixPatientDataButton
            // 
            this.FixPatientDataButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FixPatientDataButton.Location = new System.Drawing.Point(453, 321);
            this.FixPatientDataButton.Name = "FixPatientDataButton";
            this.FixPatientDataButton.Size = new System.Drawing.Size(178, 23);
            this.FixPatientDataButton.TabIndex = 5;
            this.FixPatientDataButton.Text = "Исправить данные пациента";
            this.FixPatientDataButton.UseVisualStyleBackColor = true;
            this.FixPatientDataButton.Click += new System.EventHandler(this.FixPatientDataButton_Click);
            // 
            // MonitoringProgramFindCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FixPatientDataButton);
            this.Controls.Add(this.ScanerActivityLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.MonitoringProgramsGroupBox);
            this.Controls.Add(this.NewPatientButton);
            this.Controls.Add(this.PatientGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 1024);
            this.MinimumSize = new System.Drawing.Size(640, 442);
            this.Name = "MonitoringProgramFindCardForm";
            this.Size = new System.Drawing.Size(640, 545);
            this.Load += new System.EventHandler(this.FindAmbulanceCardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.HearingAidStatusPanel.ResumeLayout(false);
            this.MonitoringProgramsGroupBox.ResumeLayout(false);
            this.MonitoringProgramsGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
