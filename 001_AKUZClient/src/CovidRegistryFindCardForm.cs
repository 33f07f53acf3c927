/*
 * Finds a patient from one free-text search box or from an address, picks or creates the patient's
 * outpatient card in the main LPU, and loads or creates the patient's COVID-19 registry record.
 * That record becomes the form's DataObject and feeds the bound editor tabs below the search area.
 * SearchCard turns the input into query criteria: barcode, SNILS, certificate series and number,
 * policy, birth date, card number, or name with a year. It runs the query and hands the chosen
 * PATIENT to GetRegistryRecord and GetCard. CustomInitControls binds every editor and list to a
 * path on COVID_REGISTRY_PERSON, so a base refresh after the search shows the newly assigned
 * record. The remaining handlers edit the record's insurance and registration entries or send
 * registry requests, marking the form dirty for the base save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Extensions;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Flags;
using PriteTra.Entities;
using PriteTra.Entities.Extenstions;
using PriteTra.Expression;
using PriteTra.Expression.Extensions;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls.Reflection;
using AKUZ.Processes;
using EHR.Entities;
using EHR.Entities.Extensions;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма поиска амбулаторных карт
    /// </summary>
    public class CovidRegistryFindCardForm : AKUZDataForm
    {
        /// <summary>
        /// Search details whose filled fields prefill the patient created in
        /// NewPatientButton_Click; each part is copied only when present.
        /// </summary>
        private readonly FindAmbulanceCardForm.SearchInfo searchInfo;

        /// <summary>
        /// Used as the form caption and as the Context of both patient list dialogs opened from the
        /// search.
        /// </summary>
        private const string CAPTION = "Поиск амбулаторной карты";

        /// <summary>
        /// ImproveName trims these characters from both ends of a name and treats the first of them
        /// inside it as the end of the part it recases, so the second part of a double name is kept
        /// as typed.
        /// </summary>
        private static readonly char[] separators = new[] { ' ', '-' };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Address search control on the second search tab; SearchCard reads an address from it,
        /// and RefreshData fills it with the current patient's real address because it is not bound
        /// through SetDataPath.
        /// </summary>
        private SickAddressControl SickAddressControl;
        /// <summary>
        /// Holds the registration-entries list; RefreshData enables it only while a registry record
        /// is loaded.
        /// </summary>
        protected System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// 600 ms timer started at the end of every text search; its tick returns the search box
        /// colour to white, and while it runs with a card chosen NewPatientButton_Click ignores
        /// clicks.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.LinkLabel AddRegLinkLabel;
        private System.Windows.Forms.LinkLabel OpenRegLinkLabel;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lastarrivalcountryLabel;
        private VCLibDateBox arrivaldateVCLibDateBox;
        private System.Windows.Forms.Label arrivaldateLabel;
        private VCLibLinkBox lastarrivalcountryVCLibLinkBox;
        private AKUZMaskedTextBox snilsAKUZMaskedTextBox;
        private System.Windows.Forms.Label birth_dateLabel;
        private VCLibLinkBox citizenshipVCLibLinkBox;
        private System.Windows.Forms.Label citizenshipLabel;
        private System.Windows.Forms.Label citizenship_countryLabel;
        private System.Windows.Forms.Label genderLabel;
        private VCLibLinkBox citizenship_countryVCLibLinkBox;
        private System.Windows.Forms.Label lastnameLabel;
        private DbcComboBoxTbl genderDbcComboBoxTbl;
        private DbcTextBox lastnameDbcTextBox;
        private System.Windows.Forms.Label firstnameLabel;
        private System.Windows.Forms.Label snilsLabel;
        private VCLibDateBox birth_dateVCLibDateBox;
        private DbcTextBox firstnameDbcTextBox;
        private System.Windows.Forms.Label patronymicLabel;
        private DbcTextBox patronymicDbcTextBox;
        private System.Windows.Forms.TabPage PersdocsTabPage;
        private System.Windows.Forms.TabPage InsuranceTabPage;
        private CovidRegistryLifeInsuranceForm CovidRegistryLifeInsuranceForm;
        private CovidRegistryInsuranceForm CovidRegistryInsuranceForm;
        private System.Windows.Forms.LinkLabel AddLifeInsuranceLinkLabel;
        private System.Windows.Forms.LinkLabel AddInsuranceLinkLabel;
        private System.Windows.Forms.TabPage ContactsTabPage;
        private System.Windows.Forms.TabPage AddressesTabPage;
        private System.Windows.Forms.LinkLabel DelRegLinkLabel;
        private System.Windows.Forms.LinkLabel DelPersdocLinkLabel;
        private System.Windows.Forms.LinkLabel OpenPersdocLinkLabel;
        private System.Windows.Forms.LinkLabel AddPersdocLinkLabel;
        private System.Windows.Forms.LinkLabel DelContactLinkLabel;
        private System.Windows.Forms.LinkLabel OpenContactLinkLabel;
        private System.Windows.Forms.LinkLabel AddContactLinkLabel;
        private System.Windows.Forms.LinkLabel DelAddressLinkLabel;
        private System.Windows.Forms.LinkLabel AddAddressLinkLabel;
        private System.Windows.Forms.LinkLabel OpenAddressLinkLabel;
        private System.Windows.Forms.LinkLabel FixPatientDataLinkLabel;
        private System.Windows.Forms.Label label1;
        private DbcListView PersdocsDbcListView;
        private System.Windows.Forms.ColumnHeader persdoc_typeColumnHeader;
        private System.Windows.Forms.ColumnHeader pd_seriesColumnHeader;
        private System.Windows.Forms.ColumnHeader pd_numberColumnHeader;
        private System.Windows.Forms.ColumnHeader issued_byColumnHeader;
        private System.Windows.Forms.ColumnHeader date_beginColumnHeader;
        private DbcListView ContactsDbcListView;
        private System.Windows.Forms.ColumnHeader contact_typeColumnHeader;
        private System.Windows.Forms.ColumnHeader contactColumnHeader;
        private DbcListView AddressesDbcListView;
        private System.Windows.Forms.ColumnHeader addr_typeColumnHeader;
        private System.Windows.Forms.ColumnHeader regionColumnHeader;
        private System.Windows.Forms.ColumnHeader area_nameColumnHeader;
        private System.Windows.Forms.ColumnHeader street_nameColumnHeader;
        private System.Windows.Forms.ColumnHeader houseColumnHeader;
        private System.Windows.Forms.ColumnHeader flatColumnHeader;
        private System.Windows.Forms.TabPage RequestsTabPage;
        private DbcListView RequestsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.LinkLabel RefreshLinkLabel;
        private System.Windows.Forms.Button RegAndPersonUpdateButton;
        private System.Windows.Forms.Label RegIdLabel;
        private System.Windows.Forms.TextBox RegIdTextBox;
        private ColumnHeader columnHeader1;
        /// <summary>
        /// List of the record's registration entries; adding, opening and deleting are handled by
        /// RegsDbcListView2_OnAdd, RegsDbcListView2_OnOpen and RegsDbcListView2_OnDel.
        /// </summary>
        private DbcListView2 RegsDbcListView2;
        /// <summary>
        /// Info icon that GetRegistryRecord makes visible when prefill reports the insurance
        /// organisation as missing; its tooltip text is set in InitializeComponent.
        /// </summary>
        private Panel CovidRegistryInsuranceInfoPanel;
        private ToolTip CovidRegistryInsuranceToolTip;
        #region Свойства
        /// <summary>
        /// Скрытый фильтр
        /// </summary>
        protected virtual Lexem HiddenFilter => null;

        /// <summary>
        /// Пациент
        /// </summary>
        protected COVID_REGISTRY_PERSON CovidRegistryPerson
        {
            // Casts the form's DataObject, so assigning this property is what switches every bound
            // control to another registry record or to none.
            get => (COVID_REGISTRY_PERSON)DataObject;
            set => DataObject = value;
        }

        /// <summary>
        /// Амбулаторная карта
        /// </summary>
        private AMBULANCE_CARD Card { get; set; }
        #endregion

        #region Методы

        /// <summary>
        /// Формирование лексемы поиска по номеру карты
        /// </summary>
        /// <param name="searchText">Текст поиска</param>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            // Builds a card number criterion from the search text and returns true in every case.
            // When the LPU's card display format is the bare "{0}", leading zeros are dropped
            // first, so typing "000123" searches for number "123". With any other format the text
            // is used as given.
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                searchText = searchText.TrimStart('0');
            }
            // Compares AMBULANCE_CARD.siaNumber with the text; SearchCard wraps this in a
            // child-exists check over the patient's cards that also requires the main LPU.
            lexem = new Criterion(
                new Path(AMBULANCE_CARD.siaNumber),
                new ConstOperand(searchText));

            return true;
        }
        #endregion

        #region Реализация BaseDataForm

        public override string Caption => CAPTION;
        #endregion

        #region BaseForm

        public CovidRegistryFindCardForm()
        {
            InitializeComponent();

            // Необходимо для кнопки добавления связок, т.к. данный компонент используется не для поиска объектов и вызов 
            // GetInitObjectDescription не срабатывает. 
            InitObjectDescription = BaseObject.GetObjectDescription("AKUZ.COVID_REGISTRY_PERSON");
        }
        #endregion

        #region UI

        /// <summary>
        /// Binds each editor on the record tabs to a path of COVID_REGISTRY_PERSON and registers it
        /// with Connect. List views also get their attribute lists, given in the same order as the
        /// column headers created in InitializeComponent, plus their add, open and delete link
        /// labels.
        /// </summary>
        protected override void CustomInitControls()
        {
            snilsAKUZMaskedTextBox.SetDataPath(COVID_REGISTRY_PERSON.siasnils);
            Connect(snilsAKUZMaskedTextBox);

            lastnameDbcTextBox.SetDataPath(COVID_REGISTRY_PERSON.sialastname);
            Connect(lastnameDbcTextBox);
            firstnameDbcTextBox.SetDataPath(COVID_REGISTRY_PERSON.siafirstname);
            Connect(firstnameDbcTextBox);
            patronymicDbcTextBox.SetDataPath(COVID_REGISTRY_PERSON.siapatronymic);
            Connect(patronymicDbcTextBox);

            genderDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_PERSON.sichgender);
            Connect(genderDbcComboBoxTbl);

            birth_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_PERSON.siabirth_date);
            Connect(birth_dateVCLibDateBox);

            citizenship_countryVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSON.sipcitizenship_country);
            Connect(citizenship_countryVCLibLinkBox);

            citizenshipVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSON.sipcitizenship);
            Connect(citizenshipVCLibLinkBox);

            lastarrivalcountryVCLibLinkBox.SetDataPath(COVID_REGISTRY_PERSON.siplastarrivalcountry);
            Connect(lastarrivalcountryVCLibLinkBox);

            arrivaldateVCLibDateBox.SetDataPath(COVID_REGISTRY_PERSON.siaarrivaldate);
            Connect(arrivaldateVCLibDateBox);

            RegsDbcListView2.SetDataPath(COVID_REGISTRY_PERSON.sicRegs);
            RegsDbcListView2.SetAddButton(AddRegLinkLabel);
            RegsDbcListView2.SetOpenButton(OpenRegLinkLabel);
            RegsDbcListView2.SetDelButton(DelRegLinkLabel);
            Connect(RegsDbcListView2);

            // The address control works in patient-address mode; it has no data path here, and
            // RefreshData fills it from the patient instead.
            SickAddressControl.InitControl(SickAddressControl.AddressMode.PatientAddress);

            PersdocsDbcListView.SetDataPath(COVID_REGISTRY_PERSON.sicPersdocs);
            var attr = new LexemList();
            // The document type column shows the linked reference's name attribute rather than the
            // link itself; the region column of the address list does the same.
            attr.Add(new Path(COVID_REGISTRY_PERSDOC.sippersdoc_type, EHR_RUS_NN5MEATU5T.siaNameEHR));
            attr.Add(COVID_REGISTRY_PERSDOC.siapd_series);
            attr.Add(COVID_REGISTRY_PERSDOC.siapd_number);
            attr.Add(COVID_REGISTRY_PERSDOC.siaissued_by);
            attr.Add(COVID_REGISTRY_PERSDOC.siadate_begin);
            PersdocsDbcListView.Attributes = attr;
            PersdocsDbcListView.SetAddButton(AddPersdocLinkLabel);
            PersdocsDbcListView.SetOpenButton(OpenPersdocLinkLabel);
            PersdocsDbcListView.SetDelButton(DelPersdocLinkLabel);
            Connect(PersdocsDbcListView);

            ContactsDbcListView.SetDataPath(COVID_REGISTRY_PERSON.sicContacts);
            attr = new LexemList();
            attr.Add(COVID_REGISTRY_CONTACT.sichcontact_type);
            attr.Add(COVID_REGISTRY_CONTACT.siacontact);
            ContactsDbcListView.Attributes = attr;
            ContactsDbcListView.SetAddButton(AddContactLinkLabel);
            ContactsDbcListView.SetOpenButton(OpenContactLinkLabel);
            ContactsDbcListView.SetDelButton(DelContactLinkLabel);
            Connect(ContactsDbcListView);

            AddressesDbcListView.SetDataPath(COVID_REGISTRY_PERSON.sicAddresses);
            attr = new LexemList();
            attr.Add(COVID_REGISTRY_ADDRESS.sichaddr_type);
            attr.Add(new Path(COVID_REGISTRY_ADDRESS.sipregion, EHR_RUS_J5PHS5F9RA.siaNameEHR));
            attr.Add(COVID_REGISTRY_ADDRESS.siaarea_name);
            attr.Add(COVID_REGISTRY_ADDRESS.siastreet_name);
            attr.Add(COVID_REGISTRY_ADDRESS.siahouse);
            attr.Add(COVID_REGISTRY_ADDRESS.siaflat);
            AddressesDbcListView.Attributes = attr;
            AddressesDbcListView.SetAddButton(AddAddressLinkLabel);
            AddressesDbcListView.SetOpenButton(OpenAddressLinkLabel);
            AddressesDbcListView.SetDelButton(DelAddressLinkLabel);
            Connect(AddressesDbcListView);

            // Insurance and life insurance are sub-forms bound to single linked objects;
            // AddInsuranceLinkLabel_LinkClicked and AddLifeInsuranceLinkLabel_LinkClicked create
            // or clear those objects.
            CovidRegistryInsuranceForm.SetDataPath(COVID_REGISTRY_PERSON.silInsurance);
            Connect(CovidRegistryInsuranceForm);

            CovidRegistryLifeInsuranceForm.SetDataPath(COVID_REGISTRY_PERSON.silLifeInsurance);
            Connect(CovidRegistryLifeInsuranceForm);

            RequestsDbcListView.SetDataPath(COVID_REGISTRY_PERSON.sicRequests);
            attr = new LexemList();
            attr.Add(COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime);
            attr.Add(COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID);
            attr.Add(COVID_REGISTRY_BASE_REQUEST.sichStatus);
            attr.Add(COVID_REGISTRY_BASE_REQUEST.siaError);
            RequestsDbcListView.Attributes = attr;
            // Requests are sorted by the first column, the request date and time.
            RequestsDbcListView.ListViewItemSorter = new ListViewSorter(this.RequestsDbcListView, 0, true);
            Connect(RequestsDbcListView);
        }

        #endregion

        #region BaseDataForm

        /// <summary>
        /// Adds the citizenship category's IdEHR to the attributes loaded with the record.
        /// citizenshipVCLibLinkBox_OnEdited and Citizenship_countryVCLibLinkBoxRefreshControls read
        /// it to decide whether the country box is locked.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            pathsCollection.Add(new Path(COVID_REGISTRY_PERSON.sipcitizenship, EHR_RUS_CTZ557.siaIdEHR));

            return pathsCollection;
        }
        #endregion

        /// <summary>
        /// Runs in a fixed order. The citizenship lock and the address control state come first,
        /// then the bound controls through the base refresh. After that, on the first call only, a
        /// forced search runs if the search box was filled before the form was shown.
        /// </summary>
        public override void RefreshData()
        {
            Citizenship_countryVCLibLinkBoxRefreshControls();
            // Адрес
            SickAddressControl.EnableControls(ForceReadOnly);
            base.RefreshData();
            if (firstRefresh)
            {
                firstRefresh = false;
                if (!string.IsNullOrEmpty(SearchTextBox.Text))
                {
                    SearchCard(true);
                }
            }
            // Registration entries are editable only with a loaded record, and the address control
            // then shows that record patient's real address.
            groupBox1.Enabled = CovidRegistryPerson != null;
            if (CovidRegistryPerson != null)
            {
                SickAddressControl.SetSickCallAddress(CovidRegistryPerson.Patient.AddressReal);
            }
        }
        #region Реализация BaseDataForm
        /// <summary>
        /// Сохранение данных
        /// </summary>
        protected override void Save()
        {
            // Without a registry record, because nothing was found or creation was declined, there
            // is nothing to save and the base save is skipped.
            if (CovidRegistryPerson != null)
            {
                base.Save();
            }
        }
        #endregion

        #region Элементы формы

        /// <summary>
        /// While the address control has focus, Ctrl+Tab returns to the text-search tab and Enter
        /// runs a forced search. SearchCard checks the selected tab, so with the address tab
        /// selected that search is by address. All other keys take the normal path.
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
                if (keyData == Keys.Enter)
                {
                    SearchCard(true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Central search. On the text tab it runs only when the box is non-empty and either force
        /// is set or the text differs from the last search kept in searchText. On the address tab
        /// it runs only when the form is editable. A text search tries a barcode lookup first;
        /// otherwise it builds one criteria set from the shape of the input, and the patient found
        /// supplies the registry record and the current card.
        /// </summary>
        private void SearchCard(bool force)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                if (!string.IsNullOrEmpty(SearchTextBox.Text) && (force || searchText != SearchTextBox.Text))
                {
                    searchText = SearchTextBox.Text;
                    // Input of 300 or more characters starting with 'Д' or 'L' is a barcode;
                    // shorter input with those first letters falls through to the ordinary text
                    // search below.
                    if (searchText[0] == 'Д' || searchText[0] == 'L')
                    {
                        // штрих-код
                        if (searchText.Length >= 300)
                        {
                            if (searchText[0] == 'Д')
                            {
                                // Input starting with 'Д' is passed through U.RusToLat before the
                                // lookup; input starting with 'L' is used as it is.
                                searchText = U.RusToLat(searchText, true);
                            }
                            // The GetPatientByCode process finds the patient. Its "lexem"
                            // parameter lists the attributes to load with it: cards with LPU and
                            // death date, birthday, name parts, policy and address display names,
                            // document, and insurer name.
                            var p = new Process("GetPatientByCode", searchText);

                            var attr = new PathsCollection();
                            attr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                            attr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                            attr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                            attr.Add(PATIENT.siaBirthday);
                            attr.Add(PATIENT.siaLastName);
                            attr.Add(PATIENT.siaFirstName);
                            attr.Add(PATIENT.siaFatherName);
                            attr.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                            attr.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                            attr.Add(PATIENT.siaDocument);
                            attr.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                            p.SetParameterValue("lexem", attr);

                            var r = p.Run();
                            {
                                var pat = r[p] as PATIENT;
                                if (pat != null)
                                {
                                    // A new card is added to the found patient and numbered by
                                    // GEN_NUMBERS from the LPU's name and display formats, the
                                    // current date and the card LPU code.
                                    var card = (AMBULANCE_CARD)pat.AmbulanceCards.AddNewChild();
                                    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, AKUZ.Entities.LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                    // Card is then read from the patient's AmbulanceCard link, and
                                    // OnCardFinded is raised with null arguments before the form
                                    // refreshes.
                                    Card = pat.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                    if (OnCardFinded != null)
                                        OnCardFinded(null, null);
                                    RefreshData();
                                    return;
                                }
                            }
                            // A barcode that yields no patient ends the search here, without the
                            // colour feedback or the event that the text search gives.
                            return;
                        }
                    }
                    // Ё and ё become е and the text is split on spaces, so "Иван  Ёлкин" gives the
                    // tokens "Иван" and "елкин". Input of spaces only yields no tokens and ends
                    // the search.
                    var searchInfoText = Regex.Replace(searchText, @"[ёЁ]", "е").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    if (searchInfoText.Length == 0) return;

                    int num;
                    {
                        // Patients are queried with the attributes below so later steps can work
                        // on the loaded result. Name and birthday feed the label, the registry
                        // link feeds GetRegistryRecord, and card LPUs feed GetCard. Documents,
                        // policy, SNILS, phones and both addresses are loaded as well.
                        var query = new PriteTra.Expression.Query("AKUZ.PATIENT");
                        var attr = new PathsCollection();
                        attr.Add(PATIENT.siaLastName);
                        attr.Add(PATIENT.siaFirstName);
                        attr.Add(PATIENT.siaFatherName);
                        attr.Add(PATIENT.siaBirthday);
                        attr.Add(PATIENT.silCovidRegistryPerson);
                        
                        attr.Add(PATIENT.sipEhrRusO00015);
                        attr.Add(PATIENT.sipSex);
                        attr.Add(PATIENT.sipDocType);
                        attr.Add(PATIENT.siaDocSeries);
                        attr.Add(PATIENT.siaDocNumber);
                        attr.Add(PATIENT.siaDocIssueDate);
                        attr.Add(PATIENT.siaDocIssueOrg);

                        attr.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
                        attr.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
                        attr.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
                        attr.Add(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.sipEhrRusMdn366));
                        
                        attr.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID));
                        attr.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                        
                        attr.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));

                        attr.Add(new Path(PATIENT.silCovidRegistryPerson, COVID_REGISTRY_PERSON.silInsurance));
                        attr.Add(new Path(PATIENT.silCovidRegistryPerson, COVID_REGISTRY_PERSON.silLifeInsurance));

                        attr.Add(new Path(PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
                        attr.Add(new Path(PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));

                        attr.Add(new Path(PATIENT.sipEhrRusO00015, EHR_RUS_O00015.siaIdEHR));

                        attr.Add(new Path(PATIENT.silCovidRegistryPerson, COVID_REGISTRY_PERSON.sicRegs, COVID_REGISTRY_REG.sichState));

                        attr.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.sipEhrRusJ5PHS5F9RA));
                        attr.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
                        attr.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                        attr.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse));
                        attr.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat));

                        attr.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.sipEhrRusJ5PHS5F9RA));
                        attr.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipCity, CITY.siaName));
                        attr.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                        attr.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaHouse));
                        attr.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaFlat));


                        query.ReturnAttributes = attr;

                        var condition = new Criteria();
                        // Spaces and hyphens are removed only for the numeric checks; the tokens
                        // used below still contain hyphens, because only spaces split them.
                        var searchTextNumber = searchText.Replace("-", "").Replace(" ", "");
                        // Exactly eleven digits are a SNILS, reformatted by inserting from the
                        // right so earlier positions stay valid: "12345678901" becomes "123456789
                        // 01", then "123456-789 01", then "123-456-789 01".
                        if (searchTextNumber.Length == 11 && Regex.IsMatch(searchTextNumber, "^\\d+$"))
                        {
                            // СНИЛС
                            condition.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(searchTextNumber.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                        }
                        else if (searchTextNumber.Length == 12 && searchInfoText.Length == 2 && Regex.IsMatch(searchTextNumber, "^\\d+$"))
                        {
                            // Серия и номер меддокумента
                            condition.Add(new Criterion(PATIENT.siaMedCertSeries, new ConstOperand(searchInfoText[0])));
                            // Twelve digits typed as exactly two tokens are a series and number,
                            // so "123456 789012" matches series "123456" and number "789012".
                            condition.Add(new Criterion(PATIENT.siaMedCertNumber, new ConstOperand(searchInfoText[1])));
                        }
                        else if (searchInfoText.Length == 1)
                        {
                            // A single token is tried in order as a policy number, a birth date, a
                            // card number, and then a name prefix; the first that fits decides. A
                            // token that parses as a date in the current culture with a year from
                            // 1900 on must equal the birthday exactly.
                            ILexem ls = null;
                            // A leading '+' or '-' on a token longer than one character marks a
                            // policy number, so "+123456" matches patients having any policy
                            // numbered "123456".
                            if (searchInfoText[0].Length > 1 && (searchInfoText[0][0] == '+' || searchInfoText[0][0] == '-'))
                            {
                                // полис по номеру
                                var linc = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), new Criterion(POLICY.siaNumber, new ConstOperand(searchInfoText[0].Substring(1))));
                                condition.Add(linc);
                            }
                            else if (DateTime.TryParse(searchInfoText[0], out var dt) && dt.Year >= 1900)
                            {
                                // по дате
                                condition.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(dt)));
                            }
                            else if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out ls))
                            {
                                // по номеру
                                var listk = new Criteria();
                                // Any input containing a digit that was not taken as a date, such
                                // as "12345", requires a card with that number in the main LPU
                                // among the patient's cards.
                                listk.Add(ls);
                                listk.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                var linc = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), listk);
                                condition.Add(linc);
                            }
                            else
                            {
                                // Anything else is a prefix of the full name, so "Иван" matches
                                // every name that begins with "Иван".
                                condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(searchInfoText[0] + "%"), CriterionOperator.Like));
                            }
                        }
                        else
                        {
                            // With two or more tokens and a '+' or '-' on the first, the series is
                            // the first token without its sign and the number is the second. For
                            // example "+АБ 123456" gives series "АБ" and number "123456".
                            if ((searchInfoText[0][0] == '+') || (searchInfoText[0][0] == '-'))
                            {
                                // полис по серии и номеру
                                var listp = new Criteria();
                                listp.Add(new Criterion(POLICY.siaSerial, new ConstOperand(searchInfoText[0].Substring(1))));
                                listp.Add(new Criterion(POLICY.siaNumber, new ConstOperand(searchInfoText[1])));
                                var linc = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), listp);
                                condition.Add(linc);
                            }
                            else if (int.TryParse(searchInfoText[1], out num))
                            {
                                // When the second token is an integer, the first is a name prefix
                                // and the second a birth year or date, so "Иванов 1980" also
                                // limits birthdays to 1980.
                                condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(searchInfoText[0] + "%"), CriterionOperator.Like));
                                SetBirthdateCriteria(num, searchInfoText[1], condition);
                            }
                            else
                            {
                                // Otherwise the tokens are last name and first name, then either a
                                // year or a patronymic, and after a patronymic an optional year.
                                // "Иванов Иван 1980" gives both names with year 1980; "Иванов Иван
                                // Иванович 80" adds the patronymic and a year expanded from 80.
                                var lastname = searchInfoText[0];
                                var firstname = searchInfoText.Length > 1 ? searchInfoText[1] : string.Empty;
                                var fathername = string.Empty;
                                if (searchInfoText.Length > 2)
                                {
                                    if (int.TryParse(searchInfoText[2], out num))
                                    {
                                        SetBirthdateCriteria(num, searchInfoText[2], condition);
                                    }
                                    else
                                    {
                                        fathername = searchInfoText[2];
                                        if (searchInfoText.Length > 3)
                                        {
                                            if (int.TryParse(searchInfoText[3], out num))
                                            {
                                                SetBirthdateCriteria(num, searchInfoText[3], condition);
                                            }
                                        }
                                    }
                                }

                                // Parts are joined by non-breaking spaces with a % after each, so
                                // "Иванов Иван" becomes "Иванов%", non-breaking space, "Иван%",
                                // non-breaking space, "%". Each part therefore matches as a
                                // prefix, and an empty patronymic leaves only the %.
                                var fio = $"{lastname}%{'\u00A0'}{firstname}%{'\u00A0'}{fathername}%";
                                condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio), CriterionOperator.Like));
                            }
                        }
                        query.Condition = condition;
                        // Two rows are enough to tell no match, one match and several matches
                        // apart; with several, the full patient list below lets the user choose.
                        query.Top = 2;
                        PATIENT pat = null;
                        // The box turns grey with a wait cursor while the query runs.
                        SearchTextBox.BackColor = Color.Gray;
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            // DoEvents lets the grey colour and cursor repaint before the blocking
                            // query starts.
                            Application.DoEvents();
                            var qResult = query.Run();
                            // Exactly one match is taken without asking.
                            if (qResult.Count == 1)
                            {
                                pat = (PATIENT)qResult[0];
                            }
                            else if (qResult.Count > 1)
                            {
                                // With several matches the user picks from a modal patient list,
                                // preset to the same condition and restricted by the form's
                                // HiddenFilter; a null result counts as not found.
                                var param = new StandardListFormParameters
                                {
                                    Entity = query.EntityName,
                                    Context = CAPTION,
                                    FetchAttributes = query.ReturnAttributes,
                                    HiddenFilterLexem = HiddenFilter,
                                    PreferedFilterLexem = query.Condition,
                                    MultiSelect = false,
                                    SaveListState = false
                                };
                                pat = (PATIENT)OpenListProcess.OpenListModal(param);
                            }

                            if (pat != null)
                            {
                                // The patient's registry record becomes the DataObject, or null
                                // when creation is declined. Card becomes the main-LPU card,
                                // possibly created after a prompt. The label then shows name and
                                // birthday, for example "Иванов Иван Иванович 01.02.1980".
                                CovidRegistryPerson = GetRegistryRecord(pat);
                                Card = GetCard(pat);

                                FixPatientDataLinkLabel.Text = $"{pat.LastName.Value} {pat.FirstName.Value} {pat.FatherName.Value} {pat.Birthday.Value:dd.MM.yyyy}";
                                // RefreshControls sets the insurance link texts for the new record
                                // before the base refresh redraws the bound controls.
                                RefreshControls();
                                base.DoRefresh();
                            }

                            // Raised after each query that completes, even when no patient was
                            // chosen.
                            if (this.OnCardFinded != null)
                                OnCardFinded(null, null);
                        }
                        finally
                        {
                            // Runs even if the query throws: the box turns red with no patient and
                            // light green with one, and timer1 restores white after 600 ms.
                            Cursor = Cursors.Default;
                            SearchTextBox.BackColor = pat == null ? Color.Red : Color.LightGreen;
                            timer1.Start();
                        }
                    }
                }
            }
            else if (!ForceReadOnly)
            {
                // Address search: a null address ends it. The patient found by address only
                // changes Card, and GetCard returns null when no patient is found; the registry
                // record stays as it was.
                var addr = SickAddressControl.GetSickCallAddress(force);
                if (addr == null) return;
                
                var pat = Utils.FindPatientByAddress(addr);
                Card = GetCard(pat);
            }
        }

        /// <summary>
        /// Returns the registry record to load for a patient. The current record is returned as is
        /// when it belongs to the same patient, so its unsaved edits survive a repeated search. A
        /// patient without a record gets one only if the user agrees: the form is marked dirty and
        /// CovidRegistryClientModule.GetPrefillPerson builds the record, naming any fields it could
        /// not fill. Declining returns null.
        /// </summary>
        private COVID_REGISTRY_PERSON GetRegistryRecord(PATIENT patient)
        {
            if (CovidRegistryPerson != null && BaseObject.Equals(patient, CovidRegistryPerson.Patient))
            {
                return CovidRegistryPerson;
            }

            if (patient.CovidRegistryPerson == null)
            {
                if (MessageBox.Show("Вы действительно хотите создать запись в регистре COVID-19?", "Регистр COVID-19",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetDirty();

                    var missingFields = new List<string>();
                    var result = CovidRegistryClientModule.GetPrefillPerson(patient, missingFields);

                    if (missingFields.Count > 0)
                    {
                        foreach (var missingField in missingFields)
                        {
                            // Of the reported missing fields only "ins_org" has a visible effect
                            // here: the info icon next to the insurance fields appears.
                            if (missingField == "ins_org")
                            {
                                CovidRegistryInsuranceInfoPanel.Visible = true;
                            }
                        }
                    }

                    return result;
                }

                return null;
            }

            return patient.CovidRegistryPerson;
        }

        /// <summary>
        /// Picks the card to work with: the patient's first card whose LPU equals the main LPU. If
        /// there is none, the card is created after a prompt, and the method returns null for a
        /// null patient or a refusal.
        /// </summary>
        private AMBULANCE_CARD GetCard(PATIENT patient)
        {
            if (patient != null)
            {
                if (patient.AmbulanceCards.Count > 0)
                {
                    foreach (var ambulanceCard in patient.AmbulanceCards)
                    {
                        if (ambulanceCard.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                        {
                            return ambulanceCard;
                        }
                    }
                }

                // A card created earlier for this same patient and not yet saved is reused instead
                // of prompting again.
                if (Card != null && Card.IsNew && Card.Patient.EqualsTo(patient))
                {
                    return Card;
                }

                // Name, birthday and both addresses are loaded so the prompt can describe the
                // patient.
                patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                patient.FetchAttributes.Add(PATIENT.siaBirthday);
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                patient.Fetch(false);
                // The prompt adds the registration address only when it is a different object from
                // the real address.
                if (MessageBox.Show(
                        $"ФИО: {patient.cFIO}\r\nДата рождения: {patient.Birthday.Value.ToLongDateString()}\r\n" +
                        $"Адрес:\r\n{patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress)}" +
                        (!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? $"\r\nАдрес по прописке:\r\n{patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress))}" : string.Empty) +
                        $"\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?", "Поиск амбулаторной карты",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var p = new Process("CreateAmbulanceCardProcess");
                    p.SetParameterValue("patient_id", patient.PatientID.Value);
                    p.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                    // The created card is read from the process result under "AmbulanceCard".
                    // After it is added to the patient it is looked up again through
                    // patient.Apartment, so the returned instance is the one held with the
                    // patient, and the patient is then saved.
                    var result = (AMBULANCE_CARD)p.Run()["AmbulanceCard"];

                    patient.AmbulanceCards.Add(result);
                    result = (AMBULANCE_CARD)patient.Apartment[result];
                    patient.Save();

                    return result;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Adds birthday criteria from a number typed after a name. Values 0 to 99 and 1901 to the
        /// current year are treated as a year and give the range from 1 January up to, but
        /// excluding, the next 1 January. For example, 1980 gives birthdays from 1980-01-01 up to
        /// 1981-01-01. Any other value is tried as ddMMyy or ddMMyyyy, so "150380" means exactly 15
        /// March 1980. Input that fits neither adds nothing.
        /// </summary>
        private static void SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            if (((number >= 0) && (number <= 99)) || ((number > 1900) && (number <= DateTime.Today.Year)))
            {
                // "01-01-N" is parsed with the invariant culture; day and month are both 1, so
                // their order cannot matter, and a two-digit year is expanded by that culture's
                // calendar.
                var begin = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
                var end = DateTime.Parse("01-01-" + (begin.Year + 1), CultureInfo.InvariantCulture);
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(begin), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(end), CriterionOperator.Less));
            }
            else if (DateTime.TryParseExact(snum, new[] { "ddMMyy", "ddMMyyyy" }, null, DateTimeStyles.None, out var cd))
            {
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(cd)));
            }
        }

        /// <summary>
        /// Text of the last text search. SearchCard(false) skips the search while the box still
        /// holds it, and NewPatientButton_Click takes name parts from it rather than from the box.
        /// </summary>
        private string searchText = string.Empty;
        /// <summary>
        /// Cleared by the first RefreshData, which searches once if the box was already filled.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Raised with null sender and arguments after a text search completes or a barcode finds a
        /// patient.
        /// </summary>
        public event EventHandler OnCardFinded;
        /// <summary>
        /// Enter runs a forced search. F3 opens the full patient list under the hidden filter,
        /// loading card LPUs and death dates. The chosen patient's registry record is then loaded
        /// directly, without GetRegistryRecord or GetCard, so Card is not changed. Errors go to
        /// ExceptionHandler.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SearchCard(true);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    var param = new StandardListFormParameters
                    {
                        Entity = "AKUZ.PATIENT",
                        Context = CAPTION,
                        SaveListState = false,
                        HiddenFilterLexem = HiddenFilter,
                        FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu))
                    };
                    param.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                    var pat = (PATIENT)OpenListProcess.OpenListModal(param);

                    if (pat != null)
                    {
                        CovidRegistryPerson = pat.CovidRegistryPerson;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }
        /// <summary>
        /// Creates a new card and a new patient, prefills the names, opens the card form modally
        /// and keeps the returned card as Card. A click is ignored while the post-search colour
        /// timer runs and a card is already chosen.
        /// </summary>
        private void NewPatientButton_Click(object sender, System.EventArgs e)
        {
            if (timer1.Enabled && Card != null)
            {
                return;
            }

            try
            {
                var card = (AKUZ.Entities.AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                var pat = (AKUZ.Entities.PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                // The default document type comes from the DocType list of the form's EnumHolder
                // with value 2; searchInfo may override it below.
                pat.DocType = ((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["DocType", 2, pat.Apartment];
                if (searchInfo != null)
                {
                    // Предзаполнение
                    if (!string.IsNullOrEmpty(searchInfo.LastName))
                    {
                        pat.LastName.Value = ImproveName(searchInfo.LastName);
                    }
                    if (!string.IsNullOrEmpty(searchInfo.FirstName))
                    {
                        pat.FirstName.Value = ImproveName(searchInfo.FirstName);
                    }
                    if (!string.IsNullOrEmpty(searchInfo.FatherName))
                    {
                        pat.FatherName.Value = ImproveName(searchInfo.FatherName);
                    }

                    string error;
                    // The name check from FindAmbulanceCardForm2 runs after each prefill; a
                    // failure shows a warning and stops the creation.
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(pat, out error))
                    {
                        MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (searchInfo.Sex != null)
                    {
                        pat.Sex = searchInfo.Sex;
                    }
                    if (searchInfo.Birthday != null)
                    {
                        pat.Birthday.Value = searchInfo.Birthday.Value;
                    }
                    if (searchInfo.Address != null)
                    {
                        pat.AddressLegal = searchInfo.Address;
                        pat.AddressReal = searchInfo.Address;
                    }
                    if (searchInfo.DocType != null)
                    {
                        pat.DocType = searchInfo.DocType;
                    }
                    if (searchInfo.SocialStatus != null)
                    {
                        pat.SocialStatus = searchInfo.SocialStatus;
                    }
                }
                // Name parts come from the last searched text, skipping numeric tokens, so "иванов
                // иван 1980" gives last name "Иванов" and first name "Иван". A fourth non-numeric
                // token is appended to the patronymic after a space, without ImproveName.
                if (searchText.Length > 0)
                {
                    var arr = searchText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int num;
                    if (!int.TryParse(arr[0], out num))
                    {
                        pat.LastName.Value = ImproveName(arr[0]);
                    }

                    if (arr.Length > 1 && !int.TryParse(arr[1], out num))
                    {
                        pat.FirstName.Value = ImproveName(arr[1]);
                    }

                    if (arr.Length > 2 && !int.TryParse(arr[2], out num))
                    {
                        pat.FatherName.Value = ImproveName(arr[2]);
                    }

                    if (arr.Length > 3 && !int.TryParse(arr[3], out num))
                    {
                        pat.FatherName.Value += " " + arr[3];
                    }

                    string error;
                    if (!FindAmbulanceCardForm2.CheckPatientFIO(pat, out error))
                    {
                        MessageBox.Show(this, error, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                pat.AmbulanceCards.Add(card);

                // The card form's result is read from "UIProcessParameters.DefaultResult", and
                // only a non-null card is stored, through GetTheSame.
                card = OpenFormProcess.Create(card, true).Run()["UIProcessParameters.DefaultResult"] as AMBULANCE_CARD;
                if (card != null)
                {
                    Card = card.GetTheSame();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Normalises a name. Separators at the ends are trimmed, and an empty result becomes null.
        /// A single letter is uppercased; otherwise the first letter is uppercased and the rest up
        /// to the first separator lowercased, leaving the part after it as typed. "ИВАНОВ" gives
        /// "Иванов", "иванов-ПЕТРОВ" gives "Иванов-ПЕТРОВ", and null stays null.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);
                if (name.Length == 0) return null;
                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    var i = name.IndexOfAny(separators);
                    if (i > 0)
                    {
                        name = char.ToUpperInvariant(name[0]) + name.Substring(1, i - 1).ToLowerInvariant() + name.Substring(i);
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
        /// Checks that each filled name part uses letters of one language via
        /// PATIENT.StringRusOrEngOnly; only when all three pass is the combined name checked with
        /// PATIENT.CheckFIO. Messages are collected one per line under a heading; success returns
        /// true with error set to null.
        /// </summary>
        public static bool CheckPatientFIO(PATIENT patient, out string error)
        {
            var sb = new StringBuilder();
            if (!patient.LastName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.LastName.Value))
            {
                sb.AppendLine("- фамилия должна содержать только буквы одного языка;");
            }
            if (!patient.FirstName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FirstName.Value))
            {
                sb.AppendLine("- имя должно содержать только буквы одного языка;");
            }
            if (!patient.FatherName.IsEmpty && !PATIENT.StringRusOrEngOnly(patient.FatherName.Value))
            {
                sb.AppendLine("- отчество должно содержать только буквы одного языка;");
            }
            if (sb.Length == 0)
            {
                var fio = patient.GetAttributeAsString(PATIENT.siacFIO);
                if (!string.IsNullOrEmpty(fio) && !PATIENT.CheckFIO(fio))
                {
                    sb.AppendLine("- Фамилия, Имя и Отчество должны содержать только буквы одного языка;");
                }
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
        #endregion
        /// <summary>
        /// Leaving the search tabs runs a non-forced search, so text that was already searched is
        /// not searched again.
        /// </summary>
        private void tabControl1_Leave(object sender, EventArgs e)
        {
            SearchCard(false);
        }

        /// <summary>
        /// Focus follows the selected tab: the search box with its text selected, or the address
        /// control.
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

        private void FindAmbulanceCardForm_Load(object sender, EventArgs e)
        {
            SearchTextBox.Select();
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Enabled only with at least two space-separated parts; Split(' ') keeps empty parts,
            // so "Иванов" disables the button and "Иванов Иван" enables it.
            NewPatientButton.Enabled = SearchTextBox.Text.Trim().Split(' ').Length > 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ends the colour feedback of the last search.
            SearchTextBox.BackColor = Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Opens a copy of Card in the "CovidRegistryContext" form; edits reach Card only when the
        /// form returns a card, which then replaces Card before the form refreshes.
        /// </summary>
        private void FixPatientDataLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Card != null)
            {
                var sETamCard = OpenFormProcess.OpenModal(Card.Clone(), "CovidRegistryContext") as AMBULANCE_CARD;
                if (sETamCard != null)
                {
                    Card = sETamCard;
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Toggles the record's medical insurance. It either creates a policy in the record's
        /// apartment and links it back, or removes it after confirmation. Either way the link text,
        /// the sub-form and the dirty flag follow. A loaded record is expected.
        /// </summary>
        private void AddInsuranceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CovidRegistryPerson.Insurance == null)
            {
                CovidRegistryPerson.Insurance = COVID_REGISTRY_INSURANCE.GetInstance(true, CovidRegistryPerson.Apartment);
                CovidRegistryPerson.Insurance.CovidRegistryPerson = CovidRegistryPerson;
                AddInsuranceLinkLabel.Text = "Удалить полис";
                CovidRegistryInsuranceForm.RefreshData();
                SetDirty();
                return;
            }

            if (MessageBox.Show("Вы действительно хотите удалить полис?", "Регистр COVID-19",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CovidRegistryPerson.Insurance = null;
                AddInsuranceLinkLabel.Text = "Добавить полис";
                CovidRegistryInsuranceForm.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Same toggle for the life insurance contract, with its own link text and sub-form.
        /// </summary>
        private void AddLifeInsuranceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CovidRegistryPerson.LifeInsurance == null)
            {
                CovidRegistryPerson.LifeInsurance = COVID_REGISTRY_LIFE_INSURANCE.GetInstance(true, CovidRegistryPerson.Apartment);
                CovidRegistryPerson.LifeInsurance.CovidRegistryPerson = CovidRegistryPerson;
                AddLifeInsuranceLinkLabel.Text = "Удалить договор страхования жизни";
                CovidRegistryLifeInsuranceForm.RefreshData();
                SetDirty();
                return;
            }

            if (MessageBox.Show("Вы действительно хотите удалить договор страхования жизни?", "Регистр COVID-19",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CovidRegistryPerson.LifeInsurance = null;
                AddLifeInsuranceLinkLabel.Text = "Добавить договор страхования жизни";
                CovidRegistryLifeInsuranceForm.RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Sets both insurance link texts to match whether the record has each insurance; with no
        /// record the texts are left unchanged.
        /// </summary>
        private void RefreshControls()
        {
            if (CovidRegistryPerson != null)
            {
                if (CovidRegistryPerson.Insurance != null)
                {
                    AddInsuranceLinkLabel.Text = "Удалить полис";
                }
                else
                {
                    AddInsuranceLinkLabel.Text = "Добавить полис";
                }

                if (CovidRegistryPerson.LifeInsurance != null)
                {
                    AddLifeInsuranceLinkLabel.Text = "Удалить договор страхования жизни";
                }
                else
                {
                    AddLifeInsuranceLinkLabel.Text = "Добавить договор страхования жизни";
                }
            }
        }

        /// <summary>
        /// Re-fetches date, session ID, status and error of the record's requests and redraws the
        /// list; a loaded record is expected.
        /// </summary>
        private void RefreshLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var attrs = new PathsCollection();
            attrs.Add(new Path(COVID_REGISTRY_PERSON.sicRequests, COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID));
            attrs.Add(new Path(COVID_REGISTRY_PERSON.sicRequests, COVID_REGISTRY_BASE_REQUEST.sichStatus));
            attrs.Add(new Path(COVID_REGISTRY_PERSON.sicRequests, COVID_REGISTRY_BASE_REQUEST.siaError));
            attrs.Add(new Path(COVID_REGISTRY_PERSON.sicRequests, COVID_REGISTRY_BASE_REQUEST.siaRequestDateTime));
            CovidRegistryPerson.FetchAttributes = attrs;
            CovidRegistryPerson.Fetch(true);
            RequestsDbcListView.RefreshData();
        }

        /// <summary>
        /// Deletion depends on the entry's state. NEW, DENIED and DELETED entries are removed
        /// locally after confirmation. Provisionally approved, provisionally denied and approved
        /// entries cannot be deleted, and the numeric state is shown. The error states ask to send
        /// a deletion request through CovidRegistryDeletingRegData and show its message. Any other
        /// state does nothing.
        /// </summary>
        private void RegsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            var item = (COVID_REGISTRY_REG)RegsDbcListView2.SelectedObject;

            if (item.State.Value == (int)COVID_REGISTRY_STATE.NEW ||
                item.State.Value == (int)COVID_REGISTRY_STATE.DENIED ||
                item.State.Value == (int)COVID_REGISTRY_STATE.DELETED)
            {
                if (MessageBox.Show($"Вы уверены, что хотите удалить запись?", "Регистр COVID-19",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CovidRegistryPerson.Regs.Remove(item);
                    RegsDbcListView2.RefreshData();
                }

                return;
            }

            if (item.State.Value == (int)COVID_REGISTRY_STATE.PROVISIONALLY_APPROVED ||
                item.State.Value == (int)COVID_REGISTRY_STATE.PROVISIONALLY_DENIED ||
                item.State.Value == (int)COVID_REGISTRY_STATE.APPROVED)
            {
                MessageBox.Show($"В данном состоянии удаление документа запрещено. Состояние документа: {item.State.Value}", "Регистр COVID-19",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (item.State.Value == (int)COVID_REGISTRY_STATE.APPROVED_WITH_ERROR ||
                item.State.Value == (int)COVID_REGISTRY_STATE.DENIED_WITH_ERROR ||
                item.State.Value == (int)COVID_REGISTRY_STATE.DENIED_BY_ERROR ||
                item.State.Value == (int)COVID_REGISTRY_STATE.PROVISIONALLY_APPROVED_WITH_ERROR)
            {
                if (MessageBox.Show($"Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (CovidRegistryDeletingRegData.Run(item, out var message))
                    {
                        MessageBox.Show(message, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(message, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Sends a request for registry data by the entered record number, and stops with an error
        /// when the number is empty. After confirmation, a clean form is validated first. A dirty
        /// form must be saved, and the request is sent only if DoSave succeeds.
        /// </summary>
        private void RegAndPersonUpdateButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(RegIdTextBox.Text))
            {
                MessageBox.Show("Запрос не может быть отправлен, так как не указан уникальный номер регистровой записи", "Регистр COVID-19",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var sb = new StringBuilder();
            if (CovidRegistryPerson == null)
            {
                sb.Append("Вы уверены, что хотите создать запрос на обновление данных в программе, данными из регистра?").AppendLine();
                sb.Append("Обратите внимание, что после получения данных из регистра COVID-19 будет произведен поиск пациента в базе пациентов и в случае удачного результата для этого пациента будет автоматически создана записи о пациенте COVID-19 в программе");
            }
            else
            {
                sb.Append("Вы уверены, что хотите создать запрос на обновление данных в программе, данными из регистра?").AppendLine();
                sb.Append("Обратите внимание, что данные будут обновлены у текущей записи пациента в регистре COVID-19!");
            }

            if (MessageBox.Show(sb.ToString(), "Регистр COVID-19",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!this.IsDirty)
                {
                    if (IsValid())
                    {
                        GettingRegAndPerson(RegIdTextBox.Text);
                    }
                }
                else
                {
                    if (MessageBox.Show("Перед отправкой запроса на получение информации о записи в регистре и физическом лице, требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (this.DoSave())
                        {
                            GettingRegAndPerson(RegIdTextBox.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the request process for the current record, which may be null, and shows the
        /// returned message as information or error according to the result.
        /// </summary>
        private void GettingRegAndPerson(string regId)
        {
            if (CovidRegistryGettingRegAndPersonDataProcess.Run(CovidRegistryPerson, regId, out var message))
            {
                MessageBox.Show(message, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(message, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When the chosen citizenship category's IdEHR is 1 the country is cleared; the country
        /// box is then locked or unlocked and redrawn.
        /// </summary>
        private void citizenshipVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CovidRegistryPerson.citizenship != null
                && !CovidRegistryPerson.citizenship.IdEHR.IsNull
                && CovidRegistryPerson.citizenship.IdEHR.Value == 1)
            {
                CovidRegistryPerson.citizenship_country = null;
            }
            Citizenship_countryVCLibLinkBoxRefreshControls();
            citizenship_countryVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Locks the country box when a record is loaded and its category's IdEHR is 1, and unlocks
        /// it in every other case, including when no record is loaded.
        /// </summary>
        private void Citizenship_countryVCLibLinkBoxRefreshControls()
        {
            if (CovidRegistryPerson != null
                && CovidRegistryPerson.citizenship != null
                && !CovidRegistryPerson.citizenship.IdEHR.IsNull
                && CovidRegistryPerson.citizenship.IdEHR.Value == 1)
            {
                citizenship_countryVCLibLinkBox.ForceReadOnly = true;
                return;
            }
            citizenship_countryVCLibLinkBox.ForceReadOnly = false;
        }

        /// <summary>
        /// Opens a copy of the selected entry with its state re-fetched. Only when the form reports
        /// a change is the copy merged back into the selected entry, the form marked dirty and the
        /// list redrawn.
        /// </summary>
        private void RegsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            var sk = RegsDbcListView2.SelectedObject as COVID_REGISTRY_REG;
            var reg = (COVID_REGISTRY_REG)sk.Clone();
            var attrs = new PathsCollection();
            attrs.Add(COVID_REGISTRY_REG.sichState);
            reg.FetchAttributes = attrs;
            reg.Fetch(true);

            bool isChanged;
            reg = OpenFormProcess.Run(reg, true, null, this, null, out isChanged) as COVID_REGISTRY_REG;
            if (reg != null && isChanged)
            {
                sk.MergeFrom(reg);
                SetDirty();
                RegsDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Adds the entry on a copy of the whole record, and the copy is merged into the record
        /// only when the entry form returns an item. A null result leaves the record untouched.
        /// </summary>
        private void RegsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            var copy = CovidRegistryPerson.GetClone();

            var newItem = (COVID_REGISTRY_REG)copy.Regs.AddNewChild();
            var item = (COVID_REGISTRY_REG)OpenFormProcess.Run(newItem, true, null, this, null);

            if (item != null)
            {
                CovidRegistryPerson.MergeFrom(copy);
                SetDirty();
                RegsDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer and the tooltip, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search group with its two tabs on top, the record tabs below, and
        /// the registration entries at the bottom. It wires search box keys and text changes, tab
        /// changes and leave, list add, open and delete, link clicks, citizenship edits, the timer
        /// tick and the load handler. NewPatientButton starts disabled and the insurance info icon
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RegsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelRegLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenRegLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddRegLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.FixPatientDataLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SickAddressControl = new SickAddressControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lastarrivalcountryLabel = new System.Windows.Forms.Label();
            this.arrivaldateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.arrivaldateLabel = new System.Windows.Forms.Label();
            this.lastarrivalcountryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.snilsAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.birth_dateLabel = new System.Windows.Forms.Label();
            this.citizenshipVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.citizenshipLabel = new System.Windows.Forms.Label();
            this.citizenship_countryLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.citizenship_countryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.lastnameLabel = new System.Windows.Forms.Label();
            this.genderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.lastnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.firstnameLabel = new System.Windows.Forms.Label();
            this.snilsLabel = new System.Windows.Forms.Label();
            this.birth_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.firstnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.patronymicLabel = new System.Windows.Forms.Label();
            this.patronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersdocsTabPage = new System.Windows.Forms.TabPage();
            this.PersdocsDbcListView = new PriteTra.UI.DbcListView();
            this.persdoc_typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pd_seriesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pd_numberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.issued_byColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.date_beginColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelPersdocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenPersdocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddPersdocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InsuranceTabPage = new System.Windows.Forms.TabPage();
            this.CovidRegistryInsuranceInfoPanel = new System.Windows.Forms.Panel();
            this.CovidRegistryLifeInsuranceForm = new CovidRegistryLifeInsuranceForm();
            this.CovidRegistryInsuranceForm = new CovidRegistryInsuranceForm();
            this.AddLifeInsuranceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddInsuranceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ContactsTabPage = new System.Windows.Forms.TabPage();
            this.ContactsDbcListView = new PriteTra.UI.DbcListView();
            this.contact_typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.contactColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressesTabPage = new System.Windows.Forms.TabPage();
            this.AddressesDbcListView = new PriteTra.UI.DbcListView();
            this.addr_typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.regionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.area_nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.street_nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.houseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.flatColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RequestsTabPage = new System.Windows.Forms.TabPage();
            this.RequestsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.RefreshLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RegAndPersonUpdateButton = new System.Windows.Forms.Button();
            this.RegIdLabel = new System.Windows.Forms.Label();
            this.RegIdTextBox = new System.Windows.Forms.TextBox();
            this.CovidRegistryInsuranceToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.PersdocsTabPage.SuspendLayout();
            this.InsuranceTabPage.SuspendLayout();
            this.ContactsTabPage.SuspendLayout();
            this.AddressesTabPage.SuspendLayout();
            this.RequestsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SearchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.SearchTextBox.Location = new System.Drawing.Point(98, 6);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(419, 22);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.TextChanged += new System.EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NewPatientButton.Enabled = false;
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(549, 46);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(75, 60);
            this.NewPatientButton.TabIndex = 1;
            this.NewPatientButton.Text = "Новый пациент";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.RegsDbcListView2);
            this.groupBox1.Controls.Add(this.DelRegLinkLabel);
            this.groupBox1.Controls.Add(this.OpenRegLinkLabel);
            this.groupBox1.Controls.Add(this.AddRegLinkLabel);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(5, 417);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(631, 144);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Регистрационные записи";
            // 
            // RegsDbcListView2
            // 
            this.RegsDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RegsDbcListView2.CanOpenObjects = true;
            this.RegsDbcListView2.ForceReadOnly = false;
            this.RegsDbcListView2.FullRowSelect = true;
            this.RegsDbcListView2.GridLines = true;
            this.RegsDbcListView2.HideSelection = false;
            this.RegsDbcListView2.Location = new System.Drawing.Point(6, 30);
            this.RegsDbcListView2.Name = "RegsDbcListView2";
            this.RegsDbcListView2.OwnerDraw = true;
            this.RegsDbcListView2.SelectedObject = null;
            this.RegsDbcListView2.ShowItemToolTips = true;
            this.RegsDbcListView2.Size = new System.Drawing.Size(619, 108);
            this.RegsDbcListView2.StyleType = null;
            this.RegsDbcListView2.TabIndex = 3;
            this.RegsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.RegsDbcListView2.View = System.Windows.Forms.View.Details;
            this.RegsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RegsDbcListView2_OnAdd);
            this.RegsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.RegsDbcListView2_OnOpen);
            this.RegsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RegsDbcListView2_OnDel);
            // 
            // DelRegLinkLabel
            // 
            this.DelRegLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DelRegLinkLabel.AutoSize = true;
            this.DelRegLinkLabel.Location = new System.Drawing.Point(571, 14);
            this.DelRegLinkLabel.Name = "DelRegLinkLabel";
            this.DelRegLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelRegLinkLabel.TabIndex = 2;
            this.DelRegLinkLabel.TabStop = true;
            this.DelRegLinkLabel.Text = "Удалить";
            // 
            // OpenRegLinkLabel
            // 
            this.OpenRegLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenRegLinkLabel.AutoSize = true;
            this.OpenRegLinkLabel.Location = new System.Drawing.Point(516, 14);
            this.OpenRegLinkLabel.Name = "OpenRegLinkLabel";
            this.OpenRegLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenRegLinkLabel.TabIndex = 1;
            this.OpenRegLinkLabel.TabStop = true;
            this.OpenRegLinkLabel.Text = "Открыть";
            // 
            // AddRegLinkLabel
            // 
            this.AddRegLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddRegLinkLabel.AutoSize = true;
            this.AddRegLinkLabel.Location = new System.Drawing.Point(453, 14);
            this.AddRegLinkLabel.Name = "AddRegLinkLabel";
            this.AddRegLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddRegLinkLabel.TabIndex = 0;
            this.AddRegLinkLabel.TabStop = true;
            this.AddRegLinkLabel.Text = "Добавить";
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
            this.tabControl1.Size = new System.Drawing.Size(532, 89);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Leave += new System.EventHandler(this.tabControl1_Leave);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.FixPatientDataLinkLabel);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.SearchTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 60);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "По № карты, ФИО, году рождения, № полиса, СНИЛС";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 27;
            this.label1.Text = "Текущая АК:";
            // 
            // FixPatientDataLinkLabel
            // 
            this.FixPatientDataLinkLabel.AutoSize = true;
            this.FixPatientDataLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FixPatientDataLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FixPatientDataLinkLabel.Location = new System.Drawing.Point(98, 34);
            this.FixPatientDataLinkLabel.Name = "FixPatientDataLinkLabel";
            this.FixPatientDataLinkLabel.Size = new System.Drawing.Size(103, 16);
            this.FixPatientDataLinkLabel.TabIndex = 1;
            this.FixPatientDataLinkLabel.TabStop = true;
            this.FixPatientDataLinkLabel.Text = "<отсутствует>";
            this.FixPatientDataLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FixPatientDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FixPatientDataLinkLabel_LinkClicked);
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
            this.tabPage2.Size = new System.Drawing.Size(524, 60);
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
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(5, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(538, 110);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Поиск пациента";
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Controls.Add(this.PersdocsTabPage);
            this.MainTabControl.Controls.Add(this.InsuranceTabPage);
            this.MainTabControl.Controls.Add(this.ContactsTabPage);
            this.MainTabControl.Controls.Add(this.AddressesTabPage);
            this.MainTabControl.Controls.Add(this.RequestsTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(5, 143);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(632, 272);
            this.MainTabControl.TabIndex = 2;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.groupBox4);
            this.MainTabPage.Controls.Add(this.snilsAKUZMaskedTextBox);
            this.MainTabPage.Controls.Add(this.birth_dateLabel);
            this.MainTabPage.Controls.Add(this.citizenshipVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.citizenshipLabel);
            this.MainTabPage.Controls.Add(this.citizenship_countryLabel);
            this.MainTabPage.Controls.Add(this.genderLabel);
            this.MainTabPage.Controls.Add(this.citizenship_countryVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.lastnameLabel);
            this.MainTabPage.Controls.Add(this.genderDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.lastnameDbcTextBox);
            this.MainTabPage.Controls.Add(this.firstnameLabel);
            this.MainTabPage.Controls.Add(this.snilsLabel);
            this.MainTabPage.Controls.Add(this.birth_dateVCLibDateBox);
            this.MainTabPage.Controls.Add(this.firstnameDbcTextBox);
            this.MainTabPage.Controls.Add(this.patronymicLabel);
            this.MainTabPage.Controls.Add(this.patronymicDbcTextBox);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(624, 246);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Общие сведения";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.lastarrivalcountryLabel);
            this.groupBox4.Controls.Add(this.arrivaldateVCLibDateBox);
            this.groupBox4.Controls.Add(this.arrivaldateLabel);
            this.groupBox4.Controls.Add(this.lastarrivalcountryVCLibLinkBox);
            this.groupBox4.Location = new System.Drawing.Point(6, 189);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(612, 49);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Информация о лице, эвакуированном из иностранного государства";
            // 
            // lastarrivalcountryLabel
            // 
            this.lastarrivalcountryLabel.AutoSize = true;
            this.lastarrivalcountryLabel.Location = new System.Drawing.Point(6, 22);
            this.lastarrivalcountryLabel.Name = "lastarrivalcountryLabel";
            this.lastarrivalcountryLabel.Size = new System.Drawing.Size(171, 13);
            this.lastarrivalcountryLabel.TabIndex = 18;
            this.lastarrivalcountryLabel.Text = "Страна, откуда была эвакуация:";
            // 
            // arrivaldateVCLibDateBox
            // 
            this.arrivaldateVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.arrivaldateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.arrivaldateVCLibDateBox.EditTextInShortDateFromat = true;
            this.arrivaldateVCLibDateBox.Location = new System.Drawing.Point(482, 20);
            this.arrivaldateVCLibDateBox.Name = "arrivaldateVCLibDateBox";
            this.arrivaldateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.arrivaldateVCLibDateBox.TabIndex = 1;
            // 
            // arrivaldateLabel
            // 
            this.arrivaldateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.arrivaldateLabel.AutoSize = true;
            this.arrivaldateLabel.Location = new System.Drawing.Point(384, 23);
            this.arrivaldateLabel.Name = "arrivaldateLabel";
            this.arrivaldateLabel.Size = new System.Drawing.Size(88, 13);
            this.arrivaldateLabel.TabIndex = 20;
            this.arrivaldateLabel.Text = "Дата прибытия:";
            // 
            // lastarrivalcountryVCLibLinkBox
            // 
            this.lastarrivalcountryVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lastarrivalcountryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lastarrivalcountryVCLibLinkBox.EnteredText = "";
            this.lastarrivalcountryVCLibLinkBox.Location = new System.Drawing.Point(193, 20);
            this.lastarrivalcountryVCLibLinkBox.Name = "lastarrivalcountryVCLibLinkBox";
            this.lastarrivalcountryVCLibLinkBox.Size = new System.Drawing.Size(169, 20);
            this.lastarrivalcountryVCLibLinkBox.TabIndex = 0;
            // 
            // snilsAKUZMaskedTextBox
            // 
            this.snilsAKUZMaskedTextBox.Editing = false;
            this.snilsAKUZMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.snilsAKUZMaskedTextBox.Location = new System.Drawing.Point(199, 7);
            this.snilsAKUZMaskedTextBox.Mask = "999-999-999 99";
            this.snilsAKUZMaskedTextBox.Name = "snilsAKUZMaskedTextBox";
            this.snilsAKUZMaskedTextBox.Size = new System.Drawing.Size(120, 21);
            this.snilsAKUZMaskedTextBox.TabIndex = 0;
            // 
            // birth_dateLabel
            // 
            this.birth_dateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.birth_dateLabel.AutoSize = true;
            this.birth_dateLabel.Location = new System.Drawing.Point(390, 113);
            this.birth_dateLabel.Name = "birth_dateLabel";
            this.birth_dateLabel.Size = new System.Drawing.Size(89, 13);
            this.birth_dateLabel.TabIndex = 12;
            this.birth_dateLabel.Text = "Дата рождения:";
            // 
            // citizenshipVCLibLinkBox
            // 
            this.citizenshipVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.citizenshipVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.citizenshipVCLibLinkBox.EnteredText = "";
            this.citizenshipVCLibLinkBox.Location = new System.Drawing.Point(199, 137);
            this.citizenshipVCLibLinkBox.Name = "citizenshipVCLibLinkBox";
            this.citizenshipVCLibLinkBox.Size = new System.Drawing.Size(409, 20);
            this.citizenshipVCLibLinkBox.TabIndex = 7;
            this.citizenshipVCLibLinkBox.OnEdited += new System.EventHandler(this.citizenshipVCLibLinkBox_OnEdited);
            // 
            // citizenshipLabel
            // 
            this.citizenshipLabel.AutoSize = true;
            this.citizenshipLabel.Location = new System.Drawing.Point(12, 140);
            this.citizenshipLabel.Name = "citizenshipLabel";
            this.citizenshipLabel.Size = new System.Drawing.Size(132, 13);
            this.citizenshipLabel.TabIndex = 16;
            this.citizenshipLabel.Text = "Категория гражданства:";
            // 
            // citizenship_countryLabel
            // 
            this.citizenship_countryLabel.AutoSize = true;
            this.citizenship_countryLabel.Location = new System.Drawing.Point(11, 165);
            this.citizenship_countryLabel.Name = "citizenship_countryLabel";
            this.citizenship_countryLabel.Size = new System.Drawing.Size(77, 13);
            this.citizenship_countryLabel.TabIndex = 14;
            this.citizenship_countryLabel.Text = "Гражданство:";
            // 
            // genderLabel
            // 
            this.genderLabel.AutoSize = true;
            this.genderLabel.Location = new System.Drawing.Point(11, 113);
            this.genderLabel.Name = "genderLabel";
            this.genderLabel.Size = new System.Drawing.Size(30, 13);
            this.genderLabel.TabIndex = 10;
            this.genderLabel.Text = "Пол:";
            // 
            // citizenship_countryVCLibLinkBox
            // 
            this.citizenship_countryVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.citizenship_countryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.citizenship_countryVCLibLinkBox.EnteredText = "";
            this.citizenship_countryVCLibLinkBox.Location = new System.Drawing.Point(199, 163);
            this.citizenship_countryVCLibLinkBox.Name = "citizenship_countryVCLibLinkBox";
            this.citizenship_countryVCLibLinkBox.Size = new System.Drawing.Size(409, 20);
            this.citizenship_countryVCLibLinkBox.TabIndex = 6;
            // 
            // lastnameLabel
            // 
            this.lastnameLabel.AutoSize = true;
            this.lastnameLabel.Location = new System.Drawing.Point(11, 37);
            this.lastnameLabel.Name = "lastnameLabel";
            this.lastnameLabel.Size = new System.Drawing.Size(59, 13);
            this.lastnameLabel.TabIndex = 4;
            this.lastnameLabel.Text = "Фамилия:";
            // 
            // genderDbcComboBoxTbl
            // 
            this.genderDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.genderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.genderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.genderDbcComboBoxTbl.FormattingEnabled = true;
            this.genderDbcComboBoxTbl.Location = new System.Drawing.Point(199, 110);
            this.genderDbcComboBoxTbl.Name = "genderDbcComboBoxTbl";
            this.genderDbcComboBoxTbl.Size = new System.Drawing.Size(169, 21);
            this.genderDbcComboBoxTbl.TabIndex = 4;
            // 
            // lastnameDbcTextBox
            // 
            this.lastnameDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lastnameDbcTextBox.Location = new System.Drawing.Point(199, 34);
            this.lastnameDbcTextBox.Name = "lastnameDbcTextBox";
            this.lastnameDbcTextBox.Size = new System.Drawing.Size(409, 20);
            this.lastnameDbcTextBox.TabIndex = 1;
            // 
            // firstnameLabel
            // 
            this.firstnameLabel.AutoSize = true;
            this.firstnameLabel.Location = new System.Drawing.Point(11, 62);
            this.firstnameLabel.Name = "firstnameLabel";
            this.firstnameLabel.Size = new System.Drawing.Size(32, 13);
            this.firstnameLabel.TabIndex = 6;
            this.firstnameLabel.Text = "Имя:";
            // 
            // snilsLabel
            // 
            this.snilsLabel.AutoSize = true;
            this.snilsLabel.Location = new System.Drawing.Point(11, 11);
            this.snilsLabel.Name = "snilsLabel";
            this.snilsLabel.Size = new System.Drawing.Size(48, 13);
            this.snilsLabel.TabIndex = 2;
            this.snilsLabel.Text = "СНИЛС:";
            // 
            // birth_dateVCLibDateBox
            // 
            this.birth_dateVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.birth_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.birth_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.birth_dateVCLibDateBox.Location = new System.Drawing.Point(488, 110);
            this.birth_dateVCLibDateBox.Name = "birth_dateVCLibDateBox";
            this.birth_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.birth_dateVCLibDateBox.TabIndex = 5;
            // 
            // firstnameDbcTextBox
            // 
            this.firstnameDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.firstnameDbcTextBox.Location = new System.Drawing.Point(199, 59);
            this.firstnameDbcTextBox.Name = "firstnameDbcTextBox";
            this.firstnameDbcTextBox.Size = new System.Drawing.Size(409, 20);
            this.firstnameDbcTextBox.TabIndex = 2;
            // 
            // patronymicLabel
            // 
            this.patronymicLabel.AutoSize = true;
            this.patronymicLabel.Location = new System.Drawing.Point(11, 87);
            this.patronymicLabel.Name = "patronymicLabel";
            this.patronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.patronymicLabel.TabIndex = 8;
            this.patronymicLabel.Text = "Отчество:";
            // 
            // patronymicDbcTextBox
            // 
            this.patronymicDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.patronymicDbcTextBox.Location = new System.Drawing.Point(199, 84);
            this.patronymicDbcTextBox.Name = "patronymicDbcTextBox";
            this.patronymicDbcTextBox.Size = new System.Drawing.Size(409, 20);
            this.patronymicDbcTextBox.TabIndex = 3;
            // 
            // PersdocsTabPage
            // 
            this.PersdocsTabPage.Controls.Add(this.PersdocsDbcListView);
            this.PersdocsTabPage.Controls.Add(this.DelPersdocLinkLabel);
            this.PersdocsTabPage.Controls.Add(this.OpenPersdocLinkLabel);
            this.PersdocsTabPage.Controls.Add(this.AddPersdocLinkLabel);
            this.PersdocsTabPage.Location = new System.Drawing.Point(4, 22);
            this.PersdocsTabPage.Name = "PersdocsTabPage";
            this.PersdocsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PersdocsTabPage.Size = new System.Drawing.Size(624, 246);
            this.PersdocsTabPage.TabIndex = 1;
            this.PersdocsTabPage.Text = "Документы";
            this.PersdocsTabPage.UseVisualStyleBackColor = true;
            // 
            // PersdocsDbcListView
            // 
            this.PersdocsDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PersdocsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.persdoc_typeColumnHeader,
            this.pd_seriesColumnHeader,
            this.pd_numberColumnHeader,
            this.issued_byColumnHeader,
            this.date_beginColumnHeader});
            this.PersdocsDbcListView.FullRowSelect = true;
            this.PersdocsDbcListView.GridLines = true;
            this.PersdocsDbcListView.HeaderImages = null;
            this.PersdocsDbcListView.HideSelection = false;
            this.PersdocsDbcListView.Location = new System.Drawing.Point(3, 23);
            this.PersdocsDbcListView.MultiSelect = false;
            this.PersdocsDbcListView.Name = "PersdocsDbcListView";
            this.PersdocsDbcListView.OwnerDraw = true;
            this.PersdocsDbcListView.SelectedObject = null;
            this.PersdocsDbcListView.ShowItemToolTips = true;
            this.PersdocsDbcListView.Size = new System.Drawing.Size(618, 220);
            this.PersdocsDbcListView.StyleType = null;
            this.PersdocsDbcListView.TabIndex = 4;
            this.PersdocsDbcListView.UseCompatibleStateImageBehavior = false;
            this.PersdocsDbcListView.View = System.Windows.Forms.View.Details;
            this.PersdocsDbcListView.ViewFilter = null;
            // 
            // persdoc_typeColumnHeader
            // 
            this.persdoc_typeColumnHeader.Text = "Тип";
            this.persdoc_typeColumnHeader.Width = 144;
            // 
            // pd_seriesColumnHeader
            // 
            this.pd_seriesColumnHeader.Text = "Серия";
            this.pd_seriesColumnHeader.Width = 80;
            // 
            // pd_numberColumnHeader
            // 
            this.pd_numberColumnHeader.Text = "Номер";
            this.pd_numberColumnHeader.Width = 115;
            // 
            // issued_byColumnHeader
            // 
            this.issued_byColumnHeader.Text = "Кем выдан";
            this.issued_byColumnHeader.Width = 153;
            // 
            // date_beginColumnHeader
            // 
            this.date_beginColumnHeader.Text = "Дата выдачи";
            this.date_beginColumnHeader.Width = 110;
            // 
            // DelPersdocLinkLabel
            // 
            this.DelPersdocLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DelPersdocLinkLabel.AutoSize = true;
            this.DelPersdocLinkLabel.Location = new System.Drawing.Point(567, 7);
            this.DelPersdocLinkLabel.Name = "DelPersdocLinkLabel";
            this.DelPersdocLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelPersdocLinkLabel.TabIndex = 3;
            this.DelPersdocLinkLabel.TabStop = true;
            this.DelPersdocLinkLabel.Text = "Удалить";
            // 
            // OpenPersdocLinkLabel
            // 
            this.OpenPersdocLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenPersdocLinkLabel.AutoSize = true;
            this.OpenPersdocLinkLabel.Location = new System.Drawing.Point(512, 7);
            this.OpenPersdocLinkLabel.Name = "OpenPersdocLinkLabel";
            this.OpenPersdocLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenPersdocLinkLabel.TabIndex = 3;
            this.OpenPersdocLinkLabel.TabStop = true;
            this.OpenPersdocLinkLabel.Text = "Открыть";
            // 
            // AddPersdocLinkLabel
            // 
            this.AddPersdocLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddPersdocLinkLabel.AutoSize = true;
            this.AddPersdocLinkLabel.Location = new System.Drawing.Point(449, 7);
            this.AddPersdocLinkLabel.Name = "AddPersdocLinkLabel";
            this.AddPersdocLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddPersdocLinkLabel.TabIndex = 2;
            this.AddPersdocLinkLabel.TabStop = true;
            this.AddPersdocLinkLabel.Text = "Добавить";
            // 
            // InsuranceTabPage
            // 
            this.InsuranceTabPage.Controls.Add(this.CovidRegistryInsuranceInfoPanel);
            this.InsuranceTabPage.Controls.Add(this.CovidRegistryLifeInsuranceForm);
            this.InsuranceTabPage.Controls.Add(this.CovidRegistryInsuranceForm);
            this.InsuranceTabPage.Controls.Add(this.AddLifeInsuranceLinkLabel);
            this.InsuranceTabPage.Controls.Add(this.AddInsuranceLinkLabel);
            this.InsuranceTabPage.Location = new System.Drawing.Point(4, 22);
            this.InsuranceTabPage.Name = "InsuranceTabPage";
            this.InsuranceTabPage.Size = new System.Drawing.Size(624, 246);
            this.InsuranceTabPage.TabIndex = 2;
            this.InsuranceTabPage.Text = "Медицинское страхование";
            this.InsuranceTabPage.UseVisualStyleBackColor = true;
            // 
            // CovidRegistryInsuranceInfoPanel
            // 
            this.CovidRegistryInsuranceInfoPanel.BackgroundImage = Properties.Resources.green_info;
            this.CovidRegistryInsuranceInfoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CovidRegistryInsuranceInfoPanel.Location = new System.Drawing.Point(137, 97);
            this.CovidRegistryInsuranceInfoPanel.Name = "CovidRegistryInsuranceInfoPanel";
            this.CovidRegistryInsuranceInfoPanel.Size = new System.Drawing.Size(20, 20);
            this.CovidRegistryInsuranceInfoPanel.TabIndex = 2;
            this.CovidRegistryInsuranceToolTip.SetToolTip(this.CovidRegistryInsuranceInfoPanel, "Для предзаполнения данного поля администратор системы должен заполнить связку справочника \r\n\"Страхователь\" со справочником \"Реестр страховых медицинских организаций (ФОМС)\"");
            this.CovidRegistryInsuranceInfoPanel.Visible = false;
            // 
            // CovidRegistryLifeInsuranceForm
            // 
            this.CovidRegistryLifeInsuranceForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CovidRegistryLifeInsuranceForm.DisplayAttributes = null;
            this.CovidRegistryLifeInsuranceForm.DisplayFormat = null;
            this.CovidRegistryLifeInsuranceForm.InModalState = false;
            this.CovidRegistryLifeInsuranceForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.CovidRegistryLifeInsuranceForm.Location = new System.Drawing.Point(10, 136);
            this.CovidRegistryLifeInsuranceForm.Name = "CovidRegistryLifeInsuranceForm";
            this.CovidRegistryLifeInsuranceForm.ShowErrorsForm = true;
            this.CovidRegistryLifeInsuranceForm.Size = new System.Drawing.Size(611, 108);
            this.CovidRegistryLifeInsuranceForm.TabIndex = 1;
            // 
            // CovidRegistryInsuranceForm
            // 
            this.CovidRegistryInsuranceForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CovidRegistryInsuranceForm.DisplayAttributes = null;
            this.CovidRegistryInsuranceForm.DisplayFormat = null;
            this.CovidRegistryInsuranceForm.InModalState = false;
            this.CovidRegistryInsuranceForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.CovidRegistryInsuranceForm.Location = new System.Drawing.Point(10, 18);
            this.CovidRegistryInsuranceForm.Name = "CovidRegistryInsuranceForm";
            this.CovidRegistryInsuranceForm.ShowErrorsForm = true;
            this.CovidRegistryInsuranceForm.Size = new System.Drawing.Size(611, 104);
            this.CovidRegistryInsuranceForm.TabIndex = 1;
            // 
            // AddLifeInsuranceLinkLabel
            // 
            this.AddLifeInsuranceLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddLifeInsuranceLinkLabel.AutoSize = true;
            this.AddLifeInsuranceLinkLabel.Location = new System.Drawing.Point(408, 122);
            this.AddLifeInsuranceLinkLabel.Name = "AddLifeInsuranceLinkLabel";
            this.AddLifeInsuranceLinkLabel.Size = new System.Drawing.Size(203, 13);
            this.AddLifeInsuranceLinkLabel.TabIndex = 0;
            this.AddLifeInsuranceLinkLabel.TabStop = true;
            this.AddLifeInsuranceLinkLabel.Text = "Добавить договор страхования жизни";
            this.AddLifeInsuranceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLifeInsuranceLinkLabel_LinkClicked);
            // 
            // AddInsuranceLinkLabel
            // 
            this.AddInsuranceLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddInsuranceLinkLabel.AutoSize = true;
            this.AddInsuranceLinkLabel.Location = new System.Drawing.Point(521, 5);
            this.AddInsuranceLinkLabel.Name = "AddInsuranceLinkLabel";
            this.AddInsuranceLinkLabel.Size = new System.Drawing.Size(90, 13);
            this.AddInsuranceLinkLabel.TabIndex = 0;
            this.AddInsuranceLinkLabel.TabStop = true;
            this.AddInsuranceLinkLabel.Text = "Добавить полис";
            this.AddInsuranceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddInsuranceLinkLabel_LinkClicked);
            // 
            // ContactsTabPage
            // 
            this.ContactsTabPage.Controls.Add(this.ContactsDbcListView);
            this.ContactsTabPage.Controls.Add(this.DelContactLinkLabel);
            this.ContactsTabPage.Controls.Add(this.OpenContactLinkLabel);
            this.ContactsTabPage.Controls.Add(this.AddContactLinkLabel);
            this.ContactsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ContactsTabPage.Name = "ContactsTabPage";
            this.ContactsTabPage.Size = new System.Drawing.Size(624, 246);
            this.ContactsTabPage.TabIndex = 3;
            this.ContactsTabPage.Text = "Контакты";
            this.ContactsTabPage.UseVisualStyleBackColor = true;
            // 
            // ContactsDbcListView
            // 
            this.ContactsDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ContactsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.contact_typeColumnHeader,
            this.contactColumnHeader});
            this.ContactsDbcListView.FullRowSelect = true;
            this.ContactsDbcListView.GridLines = true;
            this.ContactsDbcListView.HeaderImages = null;
            this.ContactsDbcListView.HideSelection = false;
            this.ContactsDbcListView.Location = new System.Drawing.Point(3, 23);
            this.ContactsDbcListView.MultiSelect = false;
            this.ContactsDbcListView.Name = "ContactsDbcListView";
            this.ContactsDbcListView.OwnerDraw = true;
            this.ContactsDbcListView.SelectedObject = null;
            this.ContactsDbcListView.ShowItemToolTips = true;
            this.ContactsDbcListView.Size = new System.Drawing.Size(618, 220);
            this.ContactsDbcListView.StyleType = null;
            this.ContactsDbcListView.TabIndex = 4;
            this.ContactsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ContactsDbcListView.View = System.Windows.Forms.View.Details;
            this.ContactsDbcListView.ViewFilter = null;
            // 
            // contact_typeColumnHeader
            // 
            this.contact_typeColumnHeader.Text = "Тип";
            this.contact_typeColumnHeader.Width = 111;
            // 
            // contactColumnHeader
            // 
            this.contactColumnHeader.Text = "Значение";
            this.contactColumnHeader.Width = 494;
            // 
            // DelContactLinkLabel
            // 
            this.DelContactLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DelContactLinkLabel.AutoSize = true;
            this.DelContactLinkLabel.Location = new System.Drawing.Point(567, 7);
            this.DelContactLinkLabel.Name = "DelContactLinkLabel";
            this.DelContactLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelContactLinkLabel.TabIndex = 3;
            this.DelContactLinkLabel.TabStop = true;
            this.DelContactLinkLabel.Text = "Удалить";
            // 
            // OpenContactLinkLabel
            // 
            this.OpenContactLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenContactLinkLabel.AutoSize = true;
            this.OpenContactLinkLabel.Location = new System.Drawing.Point(512, 7);
            this.OpenContactLinkLabel.Name = "OpenContactLinkLabel";
            this.OpenContactLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenContactLinkLabel.TabIndex = 3;
            this.OpenContactLinkLabel.TabStop = true;
            this.OpenContactLinkLabel.Text = "Открыть";
            // 
            // AddContactLinkLabel
            // 
            this.AddContactLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddContactLinkLabel.AutoSize = true;
            this.AddContactLinkLabel.Location = new System.Drawing.Point(449, 7);
            this.AddContactLinkLabel.Name = "AddContactLinkLabel";
            this.AddContactLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddContactLinkLabel.TabIndex = 2;
            this.AddContactLinkLabel.TabStop = true;
            this.AddContactLinkLabel.Text = "Добавить";
            // 
            // AddressesTabPage
            // 
            this.AddressesTabPage.Controls.Add(this.AddressesDbcListView);
            this.AddressesTabPage.Controls.Add(this.DelAddressLinkLabel);
            this.AddressesTabPage.Controls.Add(this.AddAddressLinkLabel);
            this.AddressesTabPage.Controls.Add(this.OpenAddressLinkLabel);
            this.AddressesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AddressesTabPage.Name = "AddressesTabPage";
            this.AddressesTabPage.Size = new System.Drawing.Size(624, 246);
            this.AddressesTabPage.TabIndex = 4;
            this.AddressesTabPage.Text = "Адреса";
            this.AddressesTabPage.UseVisualStyleBackColor = true;
            // 
            // AddressesDbcListView
            // 
            this.AddressesDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AddressesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.addr_typeColumnHeader,
            this.regionColumnHeader,
            this.area_nameColumnHeader,
            this.street_nameColumnHeader,
            this.houseColumnHeader,
            this.flatColumnHeader});
            this.AddressesDbcListView.FullRowSelect = true;
            this.AddressesDbcListView.GridLines = true;
            this.AddressesDbcListView.HeaderImages = null;
            this.AddressesDbcListView.HideSelection = false;
            this.AddressesDbcListView.Location = new System.Drawing.Point(3, 23);
            this.AddressesDbcListView.MultiSelect = false;
            this.AddressesDbcListView.Name = "AddressesDbcListView";
            this.AddressesDbcListView.OwnerDraw = true;
            this.AddressesDbcListView.SelectedObject = null;
            this.AddressesDbcListView.ShowItemToolTips = true;
            this.AddressesDbcListView.Size = new System.Drawing.Size(618, 220);
            this.AddressesDbcListView.StyleType = null;
            this.AddressesDbcListView.TabIndex = 4;
            this.AddressesDbcListView.UseCompatibleStateImageBehavior = false;
            this.AddressesDbcListView.View = System.Windows.Forms.View.Details;
            this.AddressesDbcListView.ViewFilter = null;
            // 
            // addr_typeColumnHeader
            // 
            this.addr_typeColumnHeader.Text = "Тип адреса";
            this.addr_typeColumnHeader.Width = 141;
            // 
            // regionColumnHeader
            // 
            this.regionColumnHeader.Text = "Регион";
            this.regionColumnHeader.Width = 120;
            // 
            // area_nameColumnHeader
            // 
            this.area_nameColumnHeader.Text = "Населенный пункт";
            this.area_nameColumnHeader.Width = 161;
            // 
            // street_nameColumnHeader
            // 
            this.street_nameColumnHeader.Text = "Улица";
            // 
            // houseColumnHeader
            // 
            this.houseColumnHeader.Text = "Дом";
            // 
            // flatColumnHeader
            // 
            this.flatColumnHeader.Text = "Квартира";
            // 
            // DelAddressLinkLabel
            // 
            this.DelAddressLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DelAddressLinkLabel.AutoSize = true;
            this.DelAddressLinkLabel.Location = new System.Drawing.Point(567, 7);
            this.DelAddressLinkLabel.Name = "DelAddressLinkLabel";
            this.DelAddressLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelAddressLinkLabel.TabIndex = 3;
            this.DelAddressLinkLabel.TabStop = true;
            this.DelAddressLinkLabel.Text = "Удалить";
            // 
            // AddAddressLinkLabel
            // 
            this.AddAddressLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddAddressLinkLabel.AutoSize = true;
            this.AddAddressLinkLabel.Location = new System.Drawing.Point(449, 7);
            this.AddAddressLinkLabel.Name = "AddAddressLinkLabel";
            this.AddAddressLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddAddressLinkLabel.TabIndex = 2;
            this.AddAddressLinkLabel.TabStop = true;
            this.AddAddressLinkLabel.Text = "Добавить";
            // 
            // OpenAddressLinkLabel
            // 
            this.OpenAddressLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpenAddressLinkLabel.AutoSize = true;
            this.OpenAddressLinkLabel.Location = new System.Drawing.Point(512, 7);
            this.OpenAddressLinkLabel.Name = "OpenAddressLinkLabel";
            this.OpenAddressLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenAddressLinkLabel.TabIndex = 3;
            this.OpenAddressLinkLabel.TabStop = true;
            this.OpenAddressLinkLabel.Text = "Открыть";
            // 
            // RequestsTabPage
            // 
            this.RequestsTabPage.Controls.Add(this.RequestsDbcListView);
            this.RequestsTabPage.Controls.Add(this.RefreshLinkLabel);
            this.RequestsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RequestsTabPage.Name = "RequestsTabPage";
            this.RequestsTabPage.Size = new System.Drawing.Size(624, 246);
            this.RequestsTabPage.TabIndex = 5;
            this.RequestsTabPage.Text = "Запросы";
            this.RequestsTabPage.UseVisualStyleBackColor = true;
            // 
            // RequestsDbcListView
            // 
            this.RequestsDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RequestsDbcListView.CanAddObjects = false;
            this.RequestsDbcListView.CanDeleteObjects = false;
            this.RequestsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.RequestsDbcListView.FullRowSelect = true;
            this.RequestsDbcListView.GridLines = true;
            this.RequestsDbcListView.HeaderImages = null;
            this.RequestsDbcListView.HideSelection = false;
            this.RequestsDbcListView.Location = new System.Drawing.Point(3, 23);
            this.RequestsDbcListView.MultiSelect = false;
            this.RequestsDbcListView.Name = "RequestsDbcListView";
            this.RequestsDbcListView.OwnerDraw = true;
            this.RequestsDbcListView.SelectedObject = null;
            this.RequestsDbcListView.ShowItemToolTips = true;
            this.RequestsDbcListView.Size = new System.Drawing.Size(618, 220);
            this.RequestsDbcListView.StyleType = null;
            this.RequestsDbcListView.TabIndex = 5;
            this.RequestsDbcListView.UseCompatibleStateImageBehavior = false;
            this.RequestsDbcListView.View = System.Windows.Forms.View.Details;
            this.RequestsDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата и время запроса";
            this.columnHeader1.Width = 145;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Идентификатор сеанса связи";
            this.columnHeader4.Width = 175;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Статус";
            this.columnHeader5.Width = 83;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Описание ошибки";
            this.columnHeader6.Width = 197;
            // 
            // RefreshLinkLabel
            // 
            this.RefreshLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RefreshLinkLabel.AutoSize = true;
            this.RefreshLinkLabel.Location = new System.Drawing.Point(565, 7);
            this.RefreshLinkLabel.Name = "RefreshLinkLabel";
            this.RefreshLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.RefreshLinkLabel.TabIndex = 6;
            this.RefreshLinkLabel.TabStop = true;
            this.RefreshLinkLabel.Text = "Обновить";
            this.RefreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshLinkLabel_LinkClicked);
            // 
            // RegAndPersonUpdateButton
            // 
            this.RegAndPersonUpdateButton.Location = new System.Drawing.Point(504, 115);
            this.RegAndPersonUpdateButton.Name = "RegAndPersonUpdateButton";
            this.RegAndPersonUpdateButton.Size = new System.Drawing.Size(119, 23);
            this.RegAndPersonUpdateButton.TabIndex = 22;
            this.RegAndPersonUpdateButton.Text = "Отправить запрос";
            this.RegAndPersonUpdateButton.UseVisualStyleBackColor = true;
            this.RegAndPersonUpdateButton.Click += new System.EventHandler(this.RegAndPersonUpdateButton_Click);
            // 
            // RegIdLabel
            // 
            this.RegIdLabel.AutoSize = true;
            this.RegIdLabel.Location = new System.Drawing.Point(9, 120);
            this.RegIdLabel.Name = "RegIdLabel";
            this.RegIdLabel.Size = new System.Drawing.Size(337, 13);
            this.RegIdLabel.TabIndex = 21;
            this.RegIdLabel.Text = "Запросить инф. о рег. записи и физ. лице по номеру рег.записи:";
            // 
            // RegIdTextBox
            // 
            this.RegIdTextBox.Location = new System.Drawing.Point(365, 116);
            this.RegIdTextBox.Name = "RegIdTextBox";
            this.RegIdTextBox.Size = new System.Drawing.Size(133, 20);
            this.RegIdTextBox.TabIndex = 20;
            // 
            // CovidRegistryInsuranceToolTip
            // 
            this.CovidRegistryInsuranceToolTip.IsBalloon = true;
            // 
            // CovidRegistryFindCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RegAndPersonUpdateButton);
            this.Controls.Add(this.RegIdLabel);
            this.Controls.Add(this.RegIdTextBox);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NewPatientButton);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(640, 566);
            this.Name = "CovidRegistryFindCardForm";
            this.Size = new System.Drawing.Size(640, 566);
            this.Load += new System.EventHandler(this.FindAmbulanceCardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.MainTabControl.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.PersdocsTabPage.ResumeLayout(false);
            this.PersdocsTabPage.PerformLayout();
            this.InsuranceTabPage.ResumeLayout(false);
            this.InsuranceTabPage.PerformLayout();
            this.ContactsTabPage.ResumeLayout(false);
            this.ContactsTabPage.PerformLayout();
            this.AddressesTabPage.ResumeLayout(false);
            this.AddressesTabPage.PerformLayout();
            this.RequestsTabPage.ResumeLayout(false);
            this.RequestsTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
