/*
 * Finds a patient's outpatient card and shows that card's medical-expert referral notes in a
 * search form. The user can search by card number, name, birth year or date, policy, SNILS or a
 * long scanned barcode, or by address on the second tab. Both paths feed SearchCard. It resolves a
 * PATIENT, and GetCard turns that into the card for the local LPU, offering to create one if none
 * exists. Setting Card and RefreshData then fill the read-only bound boxes, colour warnings and
 * enable the referral list. A barcode reader, when configured, is started in CustomInitControls
 * and stopped in CanClose. The searchText field records the last text searched, so an unchanged
 * query is not run again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

using VMP.Entities;
using VMP.Processes;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using AKUZ.UI.Common;
using AKUZ.Processes.UI;
using VCLib.Expressions.WinForms;
using AKUZ.Client.Barcode;

namespace AKUZ.Client 
{
	public partial class FindMseReferralCardForm : FindAmbulanceCardFormBase
	{
        /// <summary>
        /// Prefill data from the caller. Only the SearchInfo constructor sets it, and later it
        /// decides which extra patient attributes are fetched and what NewPatientButton_Click
        /// copies into a new patient.
        /// </summary>
        private readonly FindAmbulanceCardForm.SearchInfo searchInfo;
        /// <summary>
        /// Kept apart from the form's own error provider so the death-date warning has its own icon
        /// and is never mixed up with validation errors.
        /// </summary>
        private ErrorProvider deathInfoErrorProvider;
        private const string CAPTION = "Поиск амбулаторной карты";

        /// <summary>
        /// Extra filter passed as HiddenFilterLexem to every patient list this form opens. It is
        /// null here, so those lists are unrestricted unless a subclass overrides it.
        /// </summary>
        protected virtual Lexem HiddenFilter { get { return null; } }

        /// <summary>
        /// Builds the card-number criterion used by single-token searches. When numbers are
        /// displayed with the bare "{0}" format, leading zeros are stripped so "000123" searches
        /// for "123". It always returns true, so any digit-bearing token that is not a date or a
        /// policy reaches this filter.
        /// </summary>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
                searchText = searchText.TrimStart('0');
            lexem = new Criterion(AMBULANCE_CARD.siaNumber, new ConstOperand(searchText));
            return true;
        } 

        /// <summary>
        /// Base constructor that every other constructor chains to; the death-info provider needs
        /// its warning icon before any search can set an error on it.
        /// </summary>
        public FindMseReferralCardForm()
		{
			this.InitializeComponent();			
            deathInfoErrorProvider = new ErrorProvider { Icon = AKUZ.Client.Properties.Resources.Warn_small_icon };
        }

        /// <summary>
        /// A null context disables NewPatientButton here, but SearchTextBox_TextChanged sets
        /// Enabled again whenever the text has more than one word.
        /// </summary>
        public FindMseReferralCardForm(string newCardFormContext)
            : this()
        {
            this.newCardFormContext = newCardFormContext;
            if (this.newCardFormContext == null)
                NewPatientButton.Enabled = false;
        }

        /// <summary>
        /// The text set here is only stored; the search itself runs on the first RefreshData,
        /// because firstRefresh is still true then.
        /// </summary>
        public FindMseReferralCardForm(string newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            this.SearchTextBox.Text = searchTxt;
        }


        /// <summary>
        /// Builds the initial search text from the SearchInfo, for example "Ivanov Ivan Petrovich
        /// 1980", so the first refresh searches with it.
        /// </summary>
        public FindMseReferralCardForm(string newCardFormContext, FindAmbulanceCardForm.SearchInfo searchInfo)
            : this(newCardFormContext)
        {
            this.searchInfo = searchInfo;
            if (this.searchInfo != null)
                SearchTextBox.Text = GetSearchText(this.searchInfo);
        }

        /// <summary>
        /// Fetches only the display name and entry kind before reading the name. A non-ENTRY_PRE
        /// entry is cast to EPGU_ENTRY, and '^' separators in its FIO become spaces so the name can
        /// be searched as words.
        /// </summary>
        public FindMseReferralCardForm(string newCardFormContext, ENTRY_BASE entry)
            : this(newCardFormContext)
        {
            EntryBase = entry;
            if (EntryBase != null)
            {
                EntryBase.FetchAttributes = new PathsCollection(ENTRY_BASE.SSDisplayName);
                EntryBase.FetchAttributes.Add(ENTRY_BASE.sichEntryKind);
                EntryBase.Fetch(false);
                SearchTextBox.Text = EntryBase is ENTRY_PRE ? ((ENTRY_PRE)EntryBase).PatientName.Value : ((EPGU_ENTRY)EntryBase).FIO.Value.Replace('^', ' ');
            }
        }

        public override string Caption
		{
			get { return CAPTION; }
		}

        /// <summary>
        /// Binds each read-only box to a path that starts from AMBULANCE_CARD. Because of this,
        /// assigning Card is enough to fill the whole patient panel.
        /// </summary>
        protected override void CustomInitControls()
        {
            CardNumberTextBox.SetDataPath(AMBULANCE_CARD.siaNumber);
            Connect(CardNumberTextBox);
            RegistrationTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration,
                REGISTRATION.sipLpuMain, LPU_MAIN.siaCode));
            Connect(RegistrationTextBox);
            StateNumberTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration,
                REGISTRATION.sipState, STATE.siaStateNumber));
            Connect(StateNumberTextBox);
            RegStatusTextBox.SetDataPath(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipcRegistration,
                REGISTRATION.sichStatus));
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

            // The list is bound to all card notes. The StepAs casts in the column paths together
            // with the ViewFilter further down limit the rows to CN_CDA_MSE_REFERRAL notes.
            CdaMseReferralsVCLibListView.SetDataPath(new Path(AMBULANCE_CARD.sicCardNotes));
            LexemList attributesToList = new LexemList();
            attributesToList.Add(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, CDA_MSE_REFERRAL.siaRecordDate));
            attributesToList.Add(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, 
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.sipTreatmentProcedure, EHR.Entities.EHR_RUS_C42007.siaNameEHR));
            attributesToList.Add(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, 
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaProtocolNumber));
            attributesToList.Add(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, 
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaProtocolDate));
            // Turns the boolean expert-place flag into "Нет" for false and "Да" for true. An unset
            // flag matches neither criterion and shows as null.
            attributesToList.Add(new Case().If(new Criterion(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument,
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaExpertPlace), new ConstOperand(false)), new ConstOperand("Нет"))
                                            .If(new Criterion(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument,
                                                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaExpertPlace), new ConstOperand(true)),
                                                new ConstOperand("Да"))
                                            .Else(new Null()));
            attributesToList.Add(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, 
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, 
                CDA_MSE_REFERRAL_SECTION_SCOPORG.sipLocationType, EHR.Entities.EHR_RUS_6NN7A2B4RT.siaNameEHR));
            attributesToList.Add(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, 
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate));
            CdaMseReferralsVCLibListView.Attributes = attributesToList;
            // Сортировка
            CdaMseReferralsVCLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, CDA_MSE_REFERRAL.siaRecordDate), true));
            
            // The two link labels act as the list's Add and Open buttons, and they raise the OnAdd
            // and OnOpen handlers wired in the designer.
            CdaMseReferralsVCLibListView.SetAddButton(AddLinkLabel);
            CdaMseReferralsVCLibListView.SetOpenButton(OpenLinkLabel);
            CdaMseReferralsVCLibListView.ViewFilter = new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.CN_CDA_MSE_REFERRAL"), CriterionOperator.Equal);
            Connect(CdaMseReferralsVCLibListView);

            // адрес найденного пациента
            SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);

            // The scanner setting has the form "port|extra". An empty port or "auto" asks
            // BarcodeReader to find the port itself. The optional part after '|' is passed as the
            // reader's fourth argument.
            string port = GetScannerCOMport();
            if ((!string.IsNullOrEmpty(port)))
            {
                string[] scannerCOMportInfo = port.Split('|');
                port = scannerCOMportInfo[0];
                if (string.IsNullOrEmpty(port) || port.ToLower() == "auto") 
                {
                    port = BarcodeReader.FindReaderPort();
                }
                // If no port can be found, no reader is created and the scanner label stays
                // hidden.
                if (!string.IsNullOrEmpty(port))
                {
                    reader = new BarcodeReader(port, 9600, 5000, scannerCOMportInfo.Length > 1 ? scannerCOMportInfo[1] : null);
                    reader.EvBarcodeReceived += new EventHandler<BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
                    // If Start fails, the exception is swallowed and the label hidden, so a
                    // missing scanner never stops the form from opening.
                    try
                    {
                        reader.Start();
                        ScanerActivityLabel.Visible = true;
                    }
                    catch { ScanerActivityLabel.Visible = false; }
                }
            }
        }

        /// <summary>
        /// The death date is always requested because GetCard reads DeathInfo to show the warning.
        /// The reference-note path preloads each referral's CardNote, which the list needs.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(new Path(AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
            if (searchInfo != null)
            {
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex));
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal));
                attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal));

            }
            attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
            attrs.Add(new Path(AMBULANCE_CARD.sicCardNotes, new StepAs("AKUZ.CN_CDA_MSE_REFERRAL"), CN_CDA_MSE_REFERRAL.silCdaDocument, CDA_MSE_REFERRAL.sipCardNote));
            attrs.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent, PRG_CONTINGENT.siaPrgContingentID));
            return attrs;
        }



		/// <summary>
		/// SickAddressControl's controls are enabled before base.RefreshData, so they follow the
		/// current ForceReadOnly state.
		/// </summary>
		public override void RefreshData()
		{
            SickAddressControl.EnableControls(ForceReadOnly);
			base.RefreshData();

			// Runs an auto-search once, on the first refresh, when a constructor prefilled
			// SearchTextBox. firstRefresh is cleared before the search because SearchCard can call
			// RefreshData again.
			if (firstRefresh)
			{
				firstRefresh = false;

                if (!string.IsNullOrEmpty(SearchTextBox.Text))
                    this.SearchCard(true);
            }

            // Referrals can only be added or opened once a card is selected.
            groupBox1.Enabled = (Card != null);

            if (Card != null && !Card.IsNew)
            {
                // A red document label marks a patient whose document type is the "Spravka" enum
                // value; a red policy label marks a patient with no OMS policy.
                if (BaseObject.Equals(Card.Patient.DocType, UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DocType", (int)DOC_TYPE_Values.Spravka, null]))
                    label3.ForeColor = Color.Red;
                else
                    label3.ForeColor = Color.Black;
                if (Card.Patient.OmsPolicy == null)
                    label4.ForeColor = Color.Red;
                else
                    label4.ForeColor = Color.Black;

                // Registration boxes turn green only when the registration belongs to this LPU.
                // The status box turns green only when the status value is 1. With no registration
                // at all, all three boxes get the neutral control colour.
                REGISTRATION reg = (REGISTRATION)Card.Patient.GetAttribute(PATIENT.sipcRegistration);
                if (reg == null)
                {
                    RegStatusTextBox.BackColor =
                    RegistrationTextBox.BackColor =
                    StateNumberTextBox.BackColor = SystemColors.Control;
                }
                else
                {
                    if (BaseObject.Equals(reg.LpuMain, LocalConfiguration.LpuMain))
                        RegistrationTextBox.BackColor = StateNumberTextBox.BackColor = Color.LightGreen;
                    else
                        RegistrationTextBox.BackColor = StateNumberTextBox.BackColor = Color.Red;
                    if(reg.Status.Value == 1) 
                        RegStatusTextBox.BackColor = Color.LightGreen;
                    else
                        RegStatusTextBox.BackColor = Color.Red;
                }
            }
            else
            {
                label3.ForeColor = Color.Black;
            }
            if (Card != null)
            {
                SickAddressControl.SetSickCallAddress(Card.Patient.AddressReal);
            }
		}

		/// <summary>
		/// Searching never produces validation errors, so validation always passes.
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
        /// Only a card created during this session, such as one made from a barcode patient, needs
        /// saving; existing cards are left untouched.
        /// </summary>
        protected override void Save()
        {
            if ((Card != null) && Card.IsNew)
                base.Save();
         }

        /// <summary>
        /// Makes keyboard use of the address tab match the text tab: Ctrl+Tab goes back to the text
        /// tab and Enter starts a forced search.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ActiveControl == SickAddressControl)
            {
                if (keyData == (Keys.Control | Keys.Tab))
                {
                    tabControl1.SelectTab(0);
                    return true;
                }
                else
                {
                    if (keyData == Keys.Return)
                    {
                        this.SearchCard(true);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The reader is stopped and unhooked only when the base class agrees to close, so a
        /// refused close leaves the scanner running.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool canClose = base.CanClose(discardData);
            if (canClose)
            {
                if (reader != null)
                {
                    reader.Stop();
                    reader.EvBarcodeReceived -= new EventHandler<BarcodeReceivedEventArgs>(reader_EvBarcodeReceived);
                    reader = null;
                }

                // A reserve entry (ENTRY_PRE with kind 1) that never got a patient makes the user
                // choose. Yes asks for a reason and deletes the entry, and cancelling that reason
                // dialog keeps the form open. No detaches the entry. Cancel keeps the form open.
                if ((Card == null) && EntryBase is ENTRY_PRE && EntryBase.EntryKind.Value == 1)
                {
                    switch (MessageBox.Show("Внимание! Для резервного талона не выбран пациент,\r\nудалить резервный талон?", "Закрытие формы", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            DeleteReasonForm f = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(EntryBase, true, 1, null, f.ReasonTextBox.Text, f.TypeDeleteReason).Run();
                                EntryBase = null;
                            }
                            else
                                canClose = false;
                            break;
                        case DialogResult.No:
                            EntryBase = null;
                            break;
                        case DialogResult.Cancel:
                            canClose = false;
                            break;
                    }
                }
            }

            return canClose;
        }

        /// <summary>
        /// Shows the warning as an icon inside the right edge of the FIO box; the -20 padding pulls
        /// the icon over the box.
        /// </summary>
        protected override void SetDeathInfoErrorProvider(string warning)
        {
            this.deathInfoErrorProvider.SetError(FIOTextBox, warning);
            this.deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
            this.deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
        }

        protected override Control GetSearchControl()
        {
            return this.SearchTextBox;
        }

        /// <summary>
        /// force makes a search run even when the text equals the last one searched, and clears any
        /// earlier death warning. Without force, an unchanged query does nothing.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (force)
            {
                this.deathInfoErrorProvider.SetError(FIOTextBox, string.Empty);
            }

            if (tabControl1.SelectedTab == tabPage1)
            {
                if (!string.IsNullOrEmpty(SearchTextBox.Text) && (force || searchText != SearchTextBox.Text))
                {
                    searchText = SearchTextBox.Text;

                    #region Поиск по штрихкоду
                    // Only text of 300 characters or more that starts with 'Д' or 'L' is treated
                    // as a scanned barcode. Text starting with 'Д' is first passed through
                    // U.RusToLat before it is sent to GetPatientByCode.
                    if ((searchText[0] == 'Д' || searchText[0] == 'L') && searchText.Length >= 300)
                    {
                        if (searchText[0] == 'Д')
                            searchText = U.RusToLat(searchText, true);

                        Process p = new Process("GetPatientByCode", searchText);
                        PathsCollection attrs = new PathsCollection();
                        attrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                        attrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));

                        attrs.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                        attrs.Add(PATIENT.siaBirthday);
                        attrs.Add(PATIENT.siaLastName);
                        attrs.Add(PATIENT.siaFirstName);
                        attrs.Add(PATIENT.siaFatherName);
                        attrs.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                        attrs.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                        attrs.Add(PATIENT.siaDocument);
                        attrs.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                        // The attribute list goes to the process as its "lexem" parameter, so the
                        // returned patient arrives with its card, death date, name parts, policy
                        // and address already loaded.
                        p.SetParameterValue("lexem", attrs);
                        
                        ProcessOutput b = p.Run();
                        // Any result that is not a PATIENT ends the search quietly, and the
                        // previous card stays shown.
                        if (!(b[p] is PATIENT))
                            return;

                        PATIENT pat = (PATIENT)b[p];
                        // A patient new to the database gets a new card at once. Its number comes
                        // from the LPU's number formats, the current time and the card's LPU code,
                        // so the card is ready to save.
                        if (pat.IsNew)
                        {
                            AMBULANCE_CARD acard = (AMBULANCE_CARD)pat.AmbulanceCards.AddNewChild();
                            acard.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD",
                                LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                LocalConfiguration.GetDateTime(), acard.CardLpu.Code.Value);
                            pat.SetAttribute(PATIENT.sipAmbulanceCard, acard);
                        }
                        else
                        {
                            AMBULANCE_CARD acard = pat.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                            if (acard != null && acard.DeathInfo != null)
                            {
                                string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", acard.DeathInfo.DeathDate.Value);
                                deathInfoErrorProvider.SetError(FIOTextBox, warning);
                                deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                            }
                        }
                        // The barcode path sets DataObject directly instead of going through
                        // GetCard, so the create-card prompt never appears here.
                        DataObject = pat.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                        if (OnCardFinded != null)
                            OnCardFinded.Invoke(null, null);

                        this.RefreshData();
                        return;
                    }

                    #endregion

                    // 'ё' and 'Ё' become 'е' and the text is split on spaces; repeated spaces give
                    // no empty words.
                    string[] names = Regex.Replace(searchText, @"[ёЁ]", "е").Split(new[]{' '}, StringSplitOptions.RemoveEmptyEntries);
                    if (names.Length == 0)
                        return;

                    int number;

                    Query query = new Query("AKUZ.PATIENT");
                    query.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    
                    Criteria criteria = new Criteria();

                    // Removes dashes and spaces to spot a SNILS or a 12-digit certificate. For
                    // example, "123-456-789 01" becomes "12345678901".
                    string number1 = searchText.Replace("-", "").Replace(" ", "");

                    // Eleven digits are read as a SNILS and rebuilt in stored form by inserting
                    // from right to left: "12345678901" becomes "123456789 01", then "123456-789
                    // 01", then "123-456-789 01".
                    if (number1.Length == 11 && Regex.IsMatch(number1, @"^\d+$"))
                    {
                        criteria.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(
                            number1.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                    }
                    else if (number1.Length == 12 && names.Length == 2 && Regex.IsMatch(number1, @"^\d+$"))
                    {
                        criteria.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(names[0])));
                        criteria.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(names[1])));
                    }
                    else if (names.Length == 1)
                    {
                        DateTime birthday;
                        // A single word starting with '+' or '-' searches policy numbers: "+12345"
                        // looks for a patient with any policy numbered "12345".
                        if (names[0].Length > 1 && (names[0][0] == '+' || names[0][0] == '-'))
                        {
                            Criterion crp = new Criterion(POLICY.siaNumber, new ConstOperand(names[0].Substring(1)));
                            CriterionChildExists crc = new CriterionChildExists("AKUZ.POLICY", PATIENT.sicPolicys, crp); 
                            criteria.Add(crc);
                        }
                        else if (DateTime.TryParse(names[0], out birthday) && birthday.Year >= 1900)
                        {
                            criteria.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(birthday)));
                        }
                        else if (Regex.IsMatch(searchText, @"[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out ILexem num_lexem))
                        {
                            Criteria critcrd = new Criteria();
                            critcrd.Add(num_lexem);
                            critcrd.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            CriterionChildExists crc1 = new CriterionChildExists("AKUZ.AMBULANCE_CARD", PATIENT.sicAmbulanceCards, critcrd); 
                            criteria.Add(crc1);
                        }
                        else
                        {
                            // A single plain word is a prefix match on the full name, so "Ivan"
                            // becomes LIKE "Ivan%".
                            criteria.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(names[0] + '%'), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        // Two or more words starting with '+' or '-' search policies by series and
                        // number: "+AB 123" means series "AB" and number "123".
                        if (names[0][0] == '+' || names[0][0] == '-')
                        {
                            Criteria polcri = new Criteria();
                            polcri.Add(new Criterion(POLICY.siaSerial, new ConstOperand(names[0].Substring(1))));
                            polcri.Add(new Criterion(POLICY.siaNumber, new ConstOperand(names[1])));
                            CriterionChildExists crc = new CriterionChildExists("AKUZ.POLICY", PATIENT.sicPolicys, polcri); 
                            criteria.Add(crc);
                        }
                        else if (int.TryParse(names[1], out number))
                        {
                            criteria.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(names[0] + '%'), CriterionOperator.Like));
                            SetBirthdateCriteria(number, names[1], criteria);
                        }
                        else
                        {
                            // Surname, first name and optional patronymic, with an optional birth
                            // year in the third or fourth word.
                            string LastName = names[0];
                            string FirstName = names.Length > 1 ? names[1] : String.Empty;
                            string FatherName = String.Empty;
                            if(names.Length > 2)
                            {
                                if(int.TryParse(names[2], out number))
                                {
                                    SetBirthdateCriteria(number, names[2], criteria);
                                }
                                else
                                {
                                    FatherName = names[2];
                                    if(names.Length > 3 && int.TryParse(names[3], out number))
                                    {
                                        SetBirthdateCriteria(number, names[3], criteria);
                                    }
                                }
                            }
                            string fio = string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', LastName, FirstName, FatherName);
                            criteria.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(fio), CriterionOperator.Like));
                        }
                    }
                    
                    query.Condition = criteria;
                    // Two rows are enough to tell zero, one or several matches apart. With
                    // several, the user picks from a list opened with the same condition.
                    query.Top = 2;
                    PATIENT newPatient = null;

                    SearchTextBox.BackColor = Color.Gray;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Lets the grey background and wait cursor paint before the query blocks
                        // the UI thread.
                        Application.DoEvents();
                        QueryResult result = query.Run();
                        if (result.Count == 1)
                        {
                            newPatient = (PATIENT)result[0];
                        }
                        else if (result.Count > 1)
                        { 
                            StandardListFormParameters parameters = new StandardListFormParameters();
                            parameters.Entity = query.EntityName;
                            parameters.Context = CAPTION;
                            parameters.FetchAttributes = query.ReturnAttributes;
                            parameters.HiddenFilterLexem = HiddenFilter;
                            parameters.PreferedFilterLexem = query.Condition;
                            parameters.MultiSelect = false;
                            parameters.SaveListState = false;
                            newPatient = (PATIENT)OpenListProcess.OpenListModal(parameters);
                        }
                        // Card is replaced even when nothing was found, so a failed search clears
                        // the panel instead of leaving the old patient shown.
                        Card = GetCard(newPatient);
                        if (OnCardFinded != null)
                            OnCardFinded.Invoke(null, null);
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        // The box turns green or red to show the result. timer1 resets it to white
                        // after 600 ms, and while timer1 runs NewPatientButton_Click ignores
                        // clicks if a card is shown.
                        SearchTextBox.BackColor = newPatient != null ? Color.LightGreen : Color.Red;
                        timer1.Start();
                    }
                }
            }
            else if (!ForceReadOnly)
            {
                // The address tab searches only when the form is editable; a null address means
                // there is nothing to search for.
                PATIENT_ADDRESS pAddr = SickAddressControl.GetSickCallAddress(force);
                if (pAddr == null) return;

                PATIENT p = Utils.FindPatientByAddress(pAddr);
                Card = GetCard(p);
            }
        }


        /// <summary>
        /// Returns the patient's card for this LPU and shows the death warning if it has one.
        /// Otherwise it returns the unsaved card already being created for the same patient.
        /// Otherwise it asks whether to create a card. Answering no, or passing a null patient,
        /// gives null.
        /// </summary>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            if (patient != null)
            {
                if(patient.AmbulanceCards.Count > 0)
                {
                    foreach(AMBULANCE_CARD acard in patient.AmbulanceCards)
                        if (acard.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            if (acard.DeathInfo != null)
                            {
                                string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", acard.DeathInfo.DeathDate.Value);
                                deathInfoErrorProvider.SetError(FIOTextBox, warning);
                                deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                            }
                            return acard;
                        }
                }
                
                if(Card != null && Card.IsNew && Card.Patient.EqualsTo(patient))
                {
                    if (Card.DeathInfo != null)
                    {
                        string warning = string.Format("Дата смерти: {0:dd.MM.yyyy}", Card.DeathInfo.DeathDate.Value);
                        deathInfoErrorProvider.SetError(FIOTextBox, warning);
                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                    }
                    return Card;
                }
                
                // Fetches only what the confirmation message needs: full name, birthday, and the
                // real and legal addresses.
                patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                patient.FetchAttributes.Add(PATIENT.siaBirthday);
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                patient.Fetch(false);
                // The legal address is added to the message only when it is a different object
                // from the real address.
                if (MessageBox.Show("ФИО: " + patient.cFIO + "\r\nДата рождения: " +
                    patient.Birthday.Value.ToLongDateString() +
                    "\r\nАдрес:\r\n" + patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) +
                    (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? "\r\nАдрес по прописке:\r\n" + 
                    patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : String.Empty) +
                    "\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО." +
                    "\r\nСоздать амбулаторную карту?", CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process p = new Process("CreateAmbulanceCardProcess");
                    p.SetParameterValue("patient_id", patient.PatientID.Value);
                    p.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    // The card comes from the server process. It is added to the patient and then
                    // replaced by its copy from the patient's apartment, so the returned card is
                    // the one the saved patient holds.
                    AMBULANCE_CARD card = (AMBULANCE_CARD)p.Run()["AmbulanceCard"];

                    patient.AmbulanceCards.Add(card);
                    card = (AMBULANCE_CARD)patient.Apartment[card];
                    patient.Save();
                    return card;
                }
            }
            return null;
        }

        /// <summary>
        /// 0–99 and 1901 up to the current year are treated as a birth year and become the range [1
        /// Jan Y, 1 Jan Y+1). For example, 1980 gives 1980-01-01 ≤ birthday &lt; 1981-01-01, and a
        /// two-digit year is expanded by the invariant culture's calendar. Any other number is
        /// tried as an exact ddMMyy or ddMMyyyy date: "01011990" becomes 1 Jan 1990. A number that
        /// fits neither adds no criterion.
        /// </summary>
        private static void SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            if ((number >= 0 && number <= 99) || (number > 1900 && number <= DateTime.Today.Year))
            {
                DateTime b1 = DateTime.Parse("01-01-" + number.ToString(), CultureInfo.InvariantCulture);
                DateTime b2 = DateTime.Parse("01-01-" + (b1.Year + 1).ToString(), CultureInfo.InvariantCulture);
                c.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(b1),
                    CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(b2),
                    CriterionOperator.Less));
                return;
            }
            DateTime b;
            if (DateTime.TryParseExact(snum, new[] { "ddMMyy", "ddMMyyyy" }, null, DateTimeStyles.None, out b))
            {
                c.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(b)));
            }
        }

        /// <summary>
        /// Enter runs a forced search. F3 opens the full patient list and runs the chosen patient
        /// through GetCard. Errors go to the shared exception handler, so a failed search never
        /// closes the form.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.SearchCard(true);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = "AKUZ.PATIENT";
                    parameters.Context = CAPTION;
                    parameters.SaveListState = false;
                    parameters.HiddenFilterLexem = HiddenFilter;
                    parameters.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                    parameters.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    PATIENT patient = (PATIENT)OpenListProcess.OpenListModal(parameters);
                    Card = GetCard(patient);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void NewPatientButton_Click(object sender, EventArgs e)
		{
            // While timer1 runs, a search has just finished. If it found a card, the click is
            // ignored, so a quick Enter then click does not create a duplicate patient.
            if (timer1.Enabled)
                if (this.Card != null)
                    return;

            try
			{
				// The patient is created in the card's apartment, so both new objects belong to
				// one unit of work. The default document type is the RF value.
				AMBULANCE_CARD card = (AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                PATIENT patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                patient.DocType = UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DocType", (int)DOC_TYPE_Values.RF, patient.Apartment];

                // Prefilled SearchInfo values are copied first. The name check stops creation
                // before any words from the search text are applied.
                if (searchInfo != null)
                {
                    if (!string.IsNullOrEmpty(searchInfo.LastName))
                        patient.LastName.Value = ImproveName(searchInfo.LastName);

                    if (!string.IsNullOrEmpty(searchInfo.FirstName))
                        patient.FirstName.Value = ImproveName(searchInfo.FirstName);

                    if (!string.IsNullOrEmpty(searchInfo.FatherName))
                        patient.FatherName.Value = ImproveName(searchInfo.FatherName);

                    string error;
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out error))
                    {
                        MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (searchInfo.Sex != null)
                        patient.Sex = searchInfo.Sex;

                    if (searchInfo.Birthday.HasValue)
                        patient.Birthday.Value = searchInfo.Birthday.Value;

                    if (searchInfo.Address != null)
                    {
                        patient.AddressLegal = searchInfo.Address;
                        patient.AddressReal = searchInfo.Address;
                    }

                    if (searchInfo.DocType != null)
                        patient.DocType = searchInfo.DocType;

                    if (searchInfo.SocialStatus != null)
                        patient.SocialStatus = searchInfo.SocialStatus;
                }

                // Uses searchText, the last searched text, not the live box. Words that parse as
                // integers are skipped, and a fourth word is appended to the patronymic: "ivanov
                // ivan petrovich 1980" fills three name parts and leaves the birthday alone.
                if (searchText.Length > 0)
                {
                    string[] names = searchText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int number;
                    if (!int.TryParse(names[0], out number))
                        patient.LastName.Value = ImproveName(names[0]);

                    if (names.Length > 1 && !int.TryParse(names[1], out number))
                        patient.FirstName.Value = ImproveName(names[1]);

                    if (names.Length > 2 && !int.TryParse(names[2], out number))
                        patient.FatherName.Value = ImproveName(names[2]);

                    if (names.Length > 3 && !int.TryParse(names[3], out number))
                        patient.FatherName.Value += " " + names[3];

                    string error;
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out error))
                    {
                        MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                patient.AmbulanceCards.Add(card);
                // The card opens in its own form with newCardFormContext and the entry. Card is
                // set only when that form returns a card, and then to the matching copy in this
                // form's data.
                Process p = OpenFormProcess.Create(card, true, newCardFormContext);
                p.SetDataValue("entry", EntryBase);
                ProcessOutput po = p.Run();
                card = po["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
                if (card != null)
                    Card = card.GetTheSame<AMBULANCE_CARD>();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Capitalizes only the first segment and leaves everything after the first space or dash
        /// as it was: "sMITH-jones" becomes "Smith-jones". A one-letter name is upper-cased. A name
        /// made only of separators becomes null.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);
                if (name.Length == 0)
                    return null;

                if (name.Length == 1)
                    name = name.ToUpperInvariant();
                else
                {
                    int i = name.IndexOfAny(separators);
                    if (i > 0)
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1, i - 1).ToLowerInvariant() + name.Substring(i);
                    else
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1).ToLowerInvariant();
                }
            }

            return name;
        }

        private static readonly char[] separators = new []{' ', '-'};

        /// <summary>
        /// Checks each non-empty name part for letters of a single language. The combined FIO check
        /// runs only when every part passed. On failure, error holds a header and one line per
        /// problem.
        /// </summary>
        public static bool CheckPatientFIO(PATIENT patient, out string error) 
        {
            StringBuilder sb = new StringBuilder();

            if (!(patient.LastName.IsEmpty || PATIENT.StringRusOrEngOnly(patient.LastName.Value)))
                sb.AppendLine("- фамилия должна содержать только буквы одного языка;");

            if (!(patient.FirstName.IsEmpty || PATIENT.StringRusOrEngOnly(patient.FirstName.Value)))
                sb.AppendLine("- имя должно содержать только буквы одного языка;");

            if (!(patient.FatherName.IsEmpty || PATIENT.StringRusOrEngOnly(patient.FatherName.Value)))
                sb.AppendLine("- отчество должно содержать только буквы одного языка;");

            if (sb.Length == 0)
            {
                string fio = patient.GetAttributeAsString(PATIENT.siacFIO);
                if (!string.IsNullOrEmpty(fio) && !PATIENT.CheckFIO(fio))
                    sb.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
            }

            if (sb.Length > 0)
            {
                sb.Insert(0, "Выявлены следующие ошибки:\n");
                error = sb.ToString();
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// Leaving the tabs searches only if the text changed since the last search. On the address
        /// tab, the same flag is passed on as GetSickCallAddress's force argument.
        /// </summary>
        private void tabControl1_Leave(object sender, EventArgs e)
        {
            SearchCard(this.searchText != this.SearchTextBox.Text);
        }

        /// <summary>
        /// Moves focus to the active tab's input so the user can type at once. SelectAll lets a new
        /// query replace the old text.
        /// </summary>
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

        /// <summary>
        /// Text of the last search. It is compared with the box to skip repeated queries and reused
        /// when building a new patient.
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// Raised with null sender and arguments after barcode and text searches. Address-tab and
        /// F3 searches do not raise it.
        /// </summary>
        public event EventHandler OnCardFinded;

        private void FindAmbulanceCardForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        /// <summary>
        /// New patient creation is offered only when the trimmed text has at least one inner space,
        /// such as a surname and first name.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            NewPatientButton.Enabled = SearchTextBox.Text.Trim().Split(' ').Length > 1;
        }

        private bool firstRefresh = true;
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Each tick flips the label's visibility, so while timer2 runs the label blinks every 600
        /// ms.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            lbAtHospital.Visible = !lbAtHospital.Visible;
        }

        private string GetSearchText(FindAmbulanceCardForm.SearchInfo info)
        {
            return string.Format("{0}{1}{2}{3}", info.LastName,
                info.FirstName != null ? (" " + info.FirstName) : string.Empty,
                info.FatherName != null ? (" " + info.FatherName) : string.Empty,
                info.Birthday.HasValue ? (" " + info.Birthday.Value.Year.ToString()) : string.Empty);
        }

        /// <summary>
        /// The referral is edited through a clone. The original is overwritten only when the form
        /// returns a clone and the out flag is true; in that case the list refreshes and the form
        /// is marked dirty. The form is refreshed in every case.
        /// </summary>
        private void CdaMseReferralsVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            CDA_MSE_REFERRAL cda = ((CN_CDA_MSE_REFERRAL)CdaMseReferralsVCLibListView.SelectedObject).CdaDocument;
            CDA_MSE_REFERRAL clone = (CDA_MSE_REFERRAL)cda.Clone();
            bool cancel;

            clone = OpenFormProcess.Run(clone, true, null, out cancel) as CDA_MSE_REFERRAL;
            if (clone != null && cancel)
            {
                cda.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                CdaMseReferralsVCLibListView.RefreshData();
                this.SetDirty();
            }
            base.DoRefresh();
        }

        /// <summary>
        /// Refreshes only when AddMseReferral reports that the card received a referral.
        /// </summary>
        private void CdaMseReferralsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (AddMseReferral(Card))
                this.DoRefresh();
        }

        /// <summary>
        /// A new MSE referral of card in its form; true when card took it (also the workspaces' MSEReferralDataFormAction).
        /// </summary>
        internal static bool AddMseReferral(AMBULANCE_CARD card)
        {
            // The referral is built against a clone of the card, so abandoning the dialog leaves
            // card untouched. On success the clone, with its new note, overwrites card.
            AMBULANCE_CARD card_copy = (AMBULANCE_CARD)card.Clone();
            // Created in the clone's apartment so the referral and its card note belong to the
            // same copy that is merged back.
            CDA_MSE_REFERRAL newCda = (CDA_MSE_REFERRAL)card_copy.Apartment.GetInstance("AKUZ.CDA_MSE_REFERRAL", true);

            Process process = OpenFormProcess.Create(newCda, true);
            process.SetParameterValue("AmbulanceCard", card_copy);
            // A null result means the referral form did not return a referral, so the card is left
            // as it was.
            newCda = process.Run()[process] as CDA_MSE_REFERRAL;
            if (newCda == null)
                return false;
            card_copy.CardNotes.Add(newCda.CardNote);
            card.MergeFrom(card_copy, MergeOverwriteMode.Overwrite);
            return true;
        }

        /// <summary>
        /// The card is edited as a clone in the "CDA" context; the returned card replaces Card, and
        /// cancelling leaves the current card in place.
        /// </summary>
        private void FixPatientDataButton_Click(object sender, EventArgs e)
        {
            if (Card != null)
            {
                AMBULANCE_CARD cardOut = OpenFormProcess.OpenModal(Card.Clone(), "CDA") as AMBULANCE_CARD;

                if (cardOut != null)
                {
                    this.Card = cardOut;
                    this.DoRefresh();
                }
            }
        }

        /// <summary>
        /// Opens the patient archive form for the current post, passing the schema component so the
        /// form resolves its data the same way this form does.
        /// </summary>
        private void ArchiveButton_Click(object sender, EventArgs e)
        {
            if (Card != null)
            {
                PatientArxiveForm frm = new PatientArxiveForm(LocalConfiguration.CurrentPost);
                frm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                frm.Patient = this.Card.Patient;
                OpenFormProcess.Run(frm, true, true);
            }
        }
    }
}
