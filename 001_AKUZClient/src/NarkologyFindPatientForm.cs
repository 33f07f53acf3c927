/*
 * Finds a patient from one search string and shows their details along with their RNB register
 * records and the visits of the current record. An Enter key press in the search box triggers
 * SearchPatient. It tries a long barcode first, then builds a PATIENT query from the text: SNILS,
 * policy, birth date, card number or name parts. The chosen patient becomes the form's DataObject,
 * and RefreshData then recolours the fields, picks the newest register record, fills both grids
 * and sets the status label in that order. The register grid's add, open and delete handlers are
 * wired only when RnbRegistryClientModule grants access.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Entities;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.Extensions.BaseObject;
using VCLib.Common;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls.NetGrid.Helpers;
using VCLib.Extensions;
using System.Text.RegularExpressions;

namespace AKUZ.Client
{
    public partial class NarkologyFindPatientForm : AKUZDataForm
    {
        /// <summary>
        /// Drives RnbRegistersListView. Its query is replaced on each refresh by
        /// FillRnbRegistersListView.
        /// </summary>
        PriteTra.UI.QueryGridAdapter destGridAdapter;
        /// <summary>
        /// Drives RnbRecordVisitsListView with a visits query built from _currentRnbRegister.
        /// </summary>
        PriteTra.UI.QueryGridAdapter visitsGridAdapter;
        /// <summary>
        /// Newest non-deleted register record of the current patient, or null. SetPatientStatus,
        /// FillRegisterVisitsListView and the add check all read it, so SetCurrentRnbRegister must
        /// run before them.
        /// </summary>
        AKUZ.Entities.RNB_REGISTER_RECORD _currentRnbRegister;
        /// <summary>
        /// Shared by SetCurrentRnbRegister and GetRnbRegistryRecords, each of which overwrites it.
        /// SearchPatient declares a local of the same name that hides this field.
        /// </summary>
        PriteTra.Expression.Query query;
        /// <summary>
        /// Separate from the base form's errorProvider and shown with a warning icon; it only
        /// carries the death date tooltip next to FIOTextBox.
        /// </summary>
        ErrorProvider deathInfoErrorProvider;
        /// <summary>
        /// Caption for the search message boxes and the Context of the patient list form opened on
        /// ambiguous matches.
        /// </summary>
        const string CAPTION = "Поиск амбулаторной карты";
        /// <summary>
        /// Last searched text. A search that is not forced is skipped while the box still holds
        /// this value.
        /// </summary>
        string searchText = string.Empty;

        /// <summary>
        /// Wires both grid adapters to their grids in Query mode. Event handlers are attached only
        /// when the register module allows them: opening needs edit or view rights, while add,
        /// delete and the Enter/double-click refresh need edit rights.
        /// </summary>
        public NarkologyFindPatientForm(VCLib.ISchemaComponent schemaComponent)
        {
            this.InitializeComponent();
            this.SchemaComponent = schemaComponent;

            // Both adapters take the schema component resolved from this form, so SchemaComponent
            // has to be assigned on the line above first.
            destGridAdapter = new PriteTra.UI.QueryGridAdapter("RnbRegistryContext", UIHelper.GetSchemaComponent(this));
            visitsGridAdapter = new PriteTra.UI.QueryGridAdapter("RnbVisitsContext", UIHelper.GetSchemaComponent(this));
            deathInfoErrorProvider = new ErrorProvider() { Icon = AKUZ.Client.Properties.Resources.Warn_small_icon };
            InitObjectDescription = BaseObject.GetObjectDescription(PATIENT._Entity);

            #region RnbRegistryioListView
            destGridAdapter.entityName = RNB_REGISTER_RECORD._Entity;
            destGridAdapter.NetGrid = RnbRegistersListView;
            destGridAdapter.Mode = PriteTra.UI.GridAdapter.AdapterMode.Query;
            destGridAdapter.AllowChangeColums = true;
            RnbRegistersListView.SelectionMode = iGSelectionMode.One;
            RnbRegistersListView.RowMode = true;

            // Without either right, no handlers are attached and the register grid stays
            // read-only. GetRnbRegistryRecords also returns early under the same test.
            if (RnbRegistryClientModule.IsAccessToAddOrEdit || RnbRegistryClientModule.IsRecordsView)
            {
                destGridAdapter.OpenObjectEvent += new PriteTra.UI.QueryGridAdapter.OpenBaseObjectHandler(DestGridAdapter_OpenObjectEvent);
                if (RnbRegistryClientModule.IsAccessToAddOrEdit)
                {
                    destGridAdapter.DeleteObjectEvent += new PriteTra.UI.QueryGridAdapter.DeleteHandler(DestGridAdapter_DeleteObjectEvent);
                    destGridAdapter.AddObjectEvent += new PriteTra.UI.QueryGridAdapter.AddHandler(DestGridAdapter_AddObjectEvent);
                    destGridAdapter.AfterKeyUpOrDoubleClickEvent += new QueryGridAdapter.EventHandler(DestGridAdapter_AfterKeyUpOrDoubleClickEvent);
                }
            }
            #endregion

            #region VisitsListView
            visitsGridAdapter.entityName = RNB_REGISTER_VISIT._Entity;
            visitsGridAdapter.NetGrid = RnbRecordVisitsListView;
            visitsGridAdapter.Mode = PriteTra.UI.GridAdapter.AdapterMode.Query;
            visitsGridAdapter.AllowChangeColums = true;
            RnbRecordVisitsListView.SelectionMode = iGSelectionMode.One;
            RnbRecordVisitsListView.RowMode = true;
            #endregion
        }

        /// <summary>
        /// Typed view of DataObject. Assigning it also calls DoRefresh, whereas the barcode branch
        /// of SearchPatient sets DataObject directly and calls RefreshData itself.
        /// </summary>
        protected PATIENT Patient
        {
            get { return (PATIENT)DataObject; }
            set
            {
                DataObject = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Binds each read-only patient text box to an attribute path off the patient and registers
        /// it with Connect, so the base form fills them from DataObject.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            // The code, district number and status of the registration's LPU all come through the
            // sipcRegistration link, which RefreshFindABDatas also reads to colour these boxes.
            RegistrationTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipcRegistration,
                    REGISTRATION.sipLpuMain,
                    LPU_MAIN.siaCode
                )
            );
            Connect(RegistrationTextBox);

            StateNumberTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipcRegistration,
                    REGISTRATION.sipState,
                    STATE.siaStateNumber
                )
            );
            Connect(StateNumberTextBox);

            RegStatusTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipcRegistration,
                    REGISTRATION.sichStatus
                )
            );
            Connect(RegStatusTextBox);

            FIOTextBox.SetDataPath(
                PATIENT.siacFIO
            );
            Connect(FIOTextBox);

            BirthdayTextBox.SetDataPath(
                new Path(PATIENT.siaBirthday)
            );
            Connect(BirthdayTextBox);

            AdressTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipAddressReal,
                    BaseObject.SSDisplayName
                )
            );
            Connect(AdressTextBox);

            DocTextBox.SetDataPath(
                PATIENT.siaDocument
            );
            Connect(DocTextBox);

            OMCPolisyTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipOmsPolicy,
                    BaseObject.SSDisplayName
                )
            );
            Connect(OMCPolisyTextBox);

            SNILSTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipSNILS,
                    SNILS.siaSnils
                )
            );
            Connect(SNILSTextBox);

            SocialStatusTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipSocialStatus,
                    BaseObject.SSDisplayName
                )
            );
            Connect(SocialStatusTextBox);

            WorkPlaceTextBox.SetDataPath(
                new Path
                (
                    PATIENT.sipJob,
                    PATIENT_JOB.siaWorkPlaceAndDivision
                )
            );
            Connect(WorkPlaceTextBox);
        }

        /// <summary>
        /// Adds the ambulance cards' death dates and the registration's LPU to the attributes
        /// loaded with the patient, since CheckDeathInfoFromAmbCard and the registration colouring
        /// read them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection collection = base.GetRequiredAttributes(context);
            collection.Add(new Path
            (
                PATIENT.sicAmbulanceCards,
                AMBULANCE_CARD.silDeathInfo,
                DEATH_INFO.siaDeathDate)
            );
            collection.Add(new Path
            (
                PATIENT.sipRegistration,
                REGISTRATION.sipLpuMain)
            );

            return collection;
        }

        /// <summary>
        /// The order matters: SetCurrentRnbRegister must set _currentRnbRegister before
        /// GetRnbRegistryRecords fills the visits grid and before SetPatientStatus builds the label
        /// from it.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            RefreshFindABDatas();
            SetCurrentRnbRegister();
            GetRnbRegistryRecords();            
            SetPatientStatus();
        }

        /// <summary>
        /// Метод реализует подсветку поля документ и полиса
        /// </summary>
        private void RefreshFindABDatas()
        {
            if (Patient != null)
            {
                // Compares with the EnumHolder entry for DocType key 99, taken from the form's
                // component container.
                if (BaseObject.Equals(Patient.DocType, UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["DocType", 99, null]))
                {
                    label3.ForeColor = Color.Red;
                }
                else
                {
                    label3.ForeColor = Color.Black;
                }

                if (Patient.OmsPolicy == null)
                {
                    label4.ForeColor = Color.Red;
                }
                else
                {
                    label4.ForeColor = Color.Black;
                }

                REGISTRATION registration = (REGISTRATION)Patient.GetAttribute(PATIENT.sipcRegistration);
                // With no registration, the three boxes are reset to the control colour and the
                // method returns, so the status check below runs only when a registration exists.
                if (registration == null)
                {
                    RegStatusTextBox.BackColor = SystemColors.Control;
                    RegistrationTextBox.BackColor = SystemColors.Control;
                    StateNumberTextBox.BackColor = SystemColors.Control;
                    return;
                }
                else if (BaseObject.Equals(registration.LpuMain, LocalConfiguration.LpuMain))
                {
                    RegistrationTextBox.BackColor = Color.LightGreen;
                    StateNumberTextBox.BackColor = Color.LightGreen;
                }
                else
                {
                    RegistrationTextBox.BackColor = Color.Red;
                    StateNumberTextBox.BackColor = Color.Red;
                }

                // Reads Status.Value directly, so this relies on a registration always carrying a
                // status.
                if (registration.Status.Value == 1)
                {
                    RegStatusTextBox.BackColor = Color.LightGreen;
                }
                else
                {
                    RegStatusTextBox.BackColor = Color.Red;
                }                
            }
            else
            {
                // With no patient only label3 is reset; label4 and the registration boxes keep
                // their last colours.
                label3.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Replaces any earlier result with an empty error collection, so this form never reports
        /// validation errors.
        /// </summary>
        protected override void DoValidate()
        {
            validationResult = new PriteTra.Common.ValidateErrorsCollection();
        }

        /// <summary>
        /// The search form never blocks saving or closing on validation.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Resolves the search box text to at most one patient and assigns it. With force false,
        /// nothing happens if the text equals the last search. With force true, the old death date
        /// tooltip is cleared first and the search runs again.
        /// </summary>
        private void SearchPatient(bool force)
        {
            if (force)
            {
                deathInfoErrorProvider.SetError(FIOTextBox, String.Empty);
            }

            // Searches run only from the first tab and never on an empty box, which also makes the
            // searchText[0] read below safe.
            if (tabControl1.SelectedTab == tabPage1 && SearchTextBox.Text != String.Empty)
            {
                if (force || searchText != SearchTextBox.Text)
                {
                    searchText = SearchTextBox.Text;

                    // Text starting with Cyrillic 'Д' or Latin 'L' and at least 300 characters
                    // long is handled as a scanned barcode. Shorter text falls through to the
                    // ordinary search.
                    if (searchText[0] == 'Д' || searchText[0] == 'L')
                    {
                        if (searchText.Length >= 300) // длина штрих-кода КВИ
                        {
                            if (searchText[0] == 'Д')
                            {
                                // A barcode typed with a Cyrillic first letter is converted with
                                // RusToLat before the lookup, and the converted text is also what
                                // later steps and the next unchanged-text check see.
                                searchText = searchText.RusToLat(true);
                            }
                            // The GetPatientByCode process receives the barcode text and a list of
                            // paths to load, so the returned patient arrives with cards, names,
                            // policy, address and document already filled.
                            Process process = new Process("GetPatientByCode", searchText);
                            PathsCollection lexem = new PathsCollection();
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
                            lexem.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaCreationDateTime));
                            lexem.Add(PATIENT.siaBirthday);
                            lexem.Add(PATIENT.siaLastName);
                            lexem.Add(PATIENT.siaFirstName);
                            lexem.Add(PATIENT.siaFatherName);
                            lexem.Add(new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName));
                            lexem.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                            lexem.Add(new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName));
                            lexem.Add(PATIENT.siaDocument);
                            lexem.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
                            process.SetParameterValue("lexem", lexem);
                            ProcessOutput result = process.Run();
                            // Any other result, including null, leaves the barcode unmatched and
                            // continues with the text search below.
                            if (result[process] is PATIENT)
                            {
                                // нашли пациента по штрих-коду
                                PATIENT patientByCode = (PATIENT)result[process];
                                // A patient the process could not match to a stored one comes back
                                // new. It gets a first ambulance card numbered from the LPU's card
                                // number formats, the current time and the card's LPU code.
                                if (patientByCode.IsNew)
                                {
                                    // создаём карту
                                    AMBULANCE_CARD newCard = (AMBULANCE_CARD)patientByCode.AmbulanceCards.AddNewChild();
                                    newCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                                        AMBULANCE_CARD._Entity,
                                        LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                        LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                        LocalConfiguration.GetDateTime(),
                                        newCard.CardLpu.Code.Value);
                                }
                                else
                                {
                                    // For an existing patient, the death date tooltip comes from
                                    // the single ambulance card link; CheckDeathInfoFromAmbCard,
                                    // used by the text search, scans all cards instead.
                                    var patientAmbcard = patientByCode.GetAttribute(PATIENT.sipAmbulanceCard) as AMBULANCE_CARD;
                                    if (patientAmbcard != null && patientAmbcard.DeathInfo != null)
                                    {
                                        var message = string.Format("Дата смерти: {0:dd.MM.yyyy}", patientAmbcard.DeathInfo.DeathDate.Value);
                                        deathInfoErrorProvider.SetError(FIOTextBox, message);
                                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                                    }
                                }
                                // Set through DataObject rather than the Patient setter, then
                                // refreshed explicitly; the method returns so the text search is
                                // skipped.
                                DataObject = patientByCode;

                                RefreshData();
                                return;
                            }
                            // продолжаем поиск по ФИО, номеру карты
                        }
                    }                    

                    // Both 'ё' and 'Ё' become lowercase 'е' before splitting on spaces; runs of
                    // spaces give no empty tokens. For example, "Ёлкин  Иван" gives ["елкин",
                    // "Иван"].
                    var fio = Regex.Replace(searchText, "[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Text made only of spaces gives no tokens, so there is nothing to search.
                    if (fio.Length == 0)
                    {
                        return;
                    }

                    Query query = new Query(AKUZ.Entities.PATIENT._Entity);
                    query.ReturnAttributes = new PathsCollection
                    {                        
                        new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu),
                        new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate),
                        new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaCreationDateTime),
                        new Path(PATIENT.sicRegistrations, REGISTRATION.sipLpuMain)                                                                       
                    };
                    Criteria condition = new Criteria();
                    // Digits with dashes and spaces removed. Exactly 11 digits is taken as a SNILS
                    // whatever other branch the tokens would pick.
                    string sloName = searchText.Replace("-", "").Replace(" ", "");
                    if (sloName.Length == 11 && System.Text.RegularExpressions.Regex.IsMatch(sloName, @"^\d+$"))
                    {
                        // Formats the digits as NNN-NNN-NNN NN, inserting from the right so
                        // earlier positions do not shift: "12345678901" becomes "123456789 01",
                        // then "123456-789 01", then "123-456-789 01".
                        condition.Add(new Criterion(PATIENT.sipSNILS, new ConstOperand(sloName.Insert(9, " ").Insert(6, "-").Insert(3, "-"))));
                    }
                    else if (fio.Length == 1)
                    {
                        DateTime birthdate;
                        string[] dateFormats  = { "dd.MM.yyyy", "dd.MM.yy", "dd/MM/yyyy", "dd/MM/yy", "dd-MM-yyyy", "dd-MM-yy" };
                        ILexem numCriterion = null;
                        // A single token starting with '+' or '-' plus at least one more character
                        // searches for a patient who has a policy with the rest as its number; for
                        // example "+1234" matches policy number "1234".
                        if (fio[0].Length > 1 && (fio[0][0] == '+' || fio[0][0] == '-'))
                        {
                            var policyCriterion = new CriterionChildExists
                            (
                                POLICY._Entity,
                                new Path(PATIENT.sicPolicys),                                                          
                                new Criterion
                                (
                                    POLICY.siaNumber,
                                    new ConstOperand(fio[0].Substring(1))
                                )                            
                            );

                            condition.Add(policyCriterion);
                        }
                        else if (DateTime.TryParseExact(fio[0], dateFormats, null, System.Globalization.DateTimeStyles.None, out birthdate))
                        {
                            if (birthdate < new DateTime(1753, 1, 1) || birthdate > LocalConfiguration.GetDateTime())
                            {
                                System.Windows.Forms.MessageBox.Show("Дата рождения, в строке поиска, указана некорректно", CAPTION, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                                return;
                            }
                            condition.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(birthdate)));
                        }
                        else if (Regex.IsMatch(this.searchText, "[0-9]")
                            && TryGetSearchFilterByNumber(this.searchText.Trim(), out numCriterion))
                        {
                            Criteria crit = new Criteria();
                            crit.Add(numCriterion);
                            var ambCardCritera = new CriterionChildExists(AMBULANCE_CARD._Entity, new Path(PATIENT.sicAmbulanceCards), crit);
                            condition.Add(ambCardCritera);
                        }
                        else
                        {
                            // Otherwise the single word is a FIO prefix; "Иван" becomes LIKE
                            // "Иван%".
                            condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio[0] + "%"), CriterionOperator.Like));
                        }
                    }
                    else
                    {
                        int num;
                        // With two or more tokens and a signed first token, the first token
                        // without its sign is the policy serial and the second is the number; "+АБ
                        // 123456" needs a policy with serial "АБ" and number "123456".
                        if (fio[0][0] == '+' || fio[0][0] == '-')
                        {                            
                            var polCrit = new Criteria();

                            polCrit.Add(new Criterion(POLICY.siaSerial, new ConstOperand(fio[0].Substring(1))));
                            polCrit.Add(new Criterion(POLICY.siaNumber, new ConstOperand(fio[1])));

                            var policyCriterion = new CriterionChildExists
                            (
                                POLICY._Entity,
                                new Path(PATIENT.sicPolicys),
                                polCrit                                
                            );

                            condition.Add(policyCriterion);
                        }
                        else if (int.TryParse(fio[1], out num))
                        {
                            condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio[0] + "%"), CriterionOperator.Like));
                            if (!SetBirthdateCriteria(num, fio[1], condition))
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Otherwise the tokens are surname, name and optionally patronymic; a
                            // number in third or fourth place is read as the birth year or date
                            // instead.
                            string fam = fio[0];
                            string nam = (fio.Length > 1 ? fio[1] : string.Empty);
                            string ot = string.Empty;

                            if (fio.Length > 2)
                            {
                                if (int.TryParse(fio[2], out num))
                                {
                                    if (!SetBirthdateCriteria(num, fio[2], condition))
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    ot = fio[2];
                                    if (fio.Length > 3 && int.TryParse(fio[3], out num) && !SetBirthdateCriteria(num, fio[3], condition))
                                    {
                                        return;
                                    }
                                }
                            }
                            string fio2 = string.Format("{1}%{0}{2}%{0}{3}%", '\x00A0', fam, nam, ot);
                            condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(fio2), CriterionOperator.Like));
                        }
                    }

                    query.Condition = condition;
                    // Two rows are enough to tell a unique match from an ambiguous one without
                    // loading every match.
                    query.Top = 2;

                    PATIENT patient = null;
                    // The grey box and wait cursor mark the search as running; DoEvents lets them
                    // repaint before the blocking query.
                    SearchTextBox.BackColor = Color.Gray;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        Application.DoEvents();
                        PriteTra.Common.QueryResult result = query.Run();
                        // One row is taken directly. Several rows open a modal patient list
                        // filtered by the same condition, so the user picks from every match and
                        // not just the two fetched. No rows leaves patient null.
                        if (result.Count == 1)
                        {
                            patient = (PATIENT)result[0];
                        }
                        else if (result.Count > 1)
                        {
                            StandardListFormParameters parameters = new StandardListFormParameters();
                            parameters.Entity = query.EntityName;
                            parameters.Context = CAPTION;
                            parameters.FetchAttributes = query.ReturnAttributes;
                            parameters.PreferedFilterLexem = (Lexem)query.Condition;
                            parameters.MultiSelect = false;
                            parameters.SaveListState = false;
                            patient = (PATIENT)OpenListProcess.OpenListModal(parameters);
                        }
                        // Runs even when nothing was found, so a failed search clears the form and
                        // its grids.
                        Patient = patient;
                        CheckDeathInfoFromAmbCard();
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        // In finally, so the cursor is restored and the box turns green or red
                        // even when the query or list throws.
                        SearchTextBox.BackColor = patient != null ? Color.LightGreen : Color.Red;
                    }
                }
            }
        }
        
        /// <summary>
        /// Попробовать генерировать фильтр для поиска амбулаторной карты
        /// </summary>
        /// <param name="searchText">Строка поиска</param>
        /// <param name="lexem">Сгенерированное значение</param>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                searchText = searchText.TrimStart('0');
            }
            lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
            return true;
        }

        /// <summary>
        /// Adds birthday conditions to c from a numeric token and returns false after showing a
        /// message when the token cannot be used. number is the token parsed as int and snum its
        /// original text.
        /// </summary>
        private static bool SetBirthdateCriteria(int number, string snum, Criteria c)
        {
            string[] dateFormats = { "ddMMyy", "ddMMyyyy", "dd.MM.yyyy", "dd.MM.yy", "dd/MM/yyyy", "dd/MM/yy", "dd-MM-yyyy", "dd-MM-yy" };
            
            // 0 to 99 and 1901 up to the current year are birth years. Any other value, such as a
            // compact date like 150385, is handled as a full date below.
            if ((number >= 0 && number <= 99) || (number > 1900 && number <= LocalConfiguration.GetDateTime().Year))
            {
                // Parses "01-01-<year>" in the invariant culture, so two-digit years follow that
                // calendar's two-digit year rule. For 1985, d1 is 1 Jan 1985 and d2 is 1 Jan 1986,
                // which gives birthday >= d1 and < d2.
                DateTime d1 = DateTime.Parse("01-01-" + number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                DateTime d2 = DateTime.Parse("01-01-" + (d1.Year + 1).ToString(), System.Globalization.CultureInfo.InvariantCulture);

                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(d1), CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(d2), CriterionOperator.Less));
            }
            else
            {
                DateTime userBirthDate;
                // A null provider means the current culture. "150385" matches "ddMMyy" as 15 March
                // of year 85, and "15031985" matches "ddMMyyyy".
                if (DateTime.TryParseExact(snum, dateFormats, null, System.Globalization.DateTimeStyles.None, out userBirthDate))
                {
                    // Same bounds as the single-token date search: not before 1 January 1753 and
                    // not after the local current time.
                    if (userBirthDate < new DateTime(1753, 1, 1) || userBirthDate > LocalConfiguration.GetDateTime())
                    {
                        System.Windows.Forms.MessageBox.Show("Дата рождения, в строке поиска, указана некорректно", CAPTION, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return false;
                    }
                    c.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(userBirthDate)));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Дата или год рождения, в строке поиска, указаны некорректно", CAPTION, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Проверяет наличие даты смерти в Амб. карте у пациента.
        /// Формирует всплывающую подсказку с датой смерти, при наличии.
        /// </summary>
        private void CheckDeathInfoFromAmbCard()
        {
            if (Patient?.AmbulanceCards.Count > 0)
            {
                foreach (AMBULANCE_CARD card in Patient.AmbulanceCards)
                {
                    if (card.DeathInfo != null)
                    {
                        var message = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
                        deathInfoErrorProvider.SetError(FIOTextBox, message);
                        // The right alignment with -20 padding draws the icon inside the right
                        // edge of the text box rather than beside it.
                        deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);
                        deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
                        break;
                    }
                }                
            }
        }

        /// <summary>
        /// Enter runs a forced search, so pressing it again repeats the search even for unchanged
        /// text. Exceptions go to ExceptionHandler rather than escaping the key event.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchPatient(true);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void NarkologyFindPatientForm_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the search box when the form loads, so the user can type or scan
            // straight away.
            this.SearchTextBox.Select();
        }

        /// <summary>
        /// Метод реализует заполнение грида посещений текущим РНБ регистром
        /// </summary>
        private void FillRegisterVisitsListView()
        {
            //Если нет текущего Рнб регистра, значит нет и посещений
            if (_currentRnbRegister == null)
            {
                ResetRegisterVisitsListView();
                return;
            }

            // Loads the visits of the current register record by comparing the visit's medical
            // record ID with that record's primary key as a string, and returns only the actual
            // and planned turnout dates.
            var query = new Query(RNB_REGISTER_VISIT._Entity);
            //Условие по медзаписи
            query.Condition = new Criterion(new Path(RNB_REGISTER_VISIT.sipRnbRegisterRecord, MEDICAL_RECORD.siaMedicalRecordID),
                                            new ConstOperand(_currentRnbRegister.PrimaryKeyAsString));

            //Возвращаемые атрибуты
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(RNB_REGISTER_VISIT.siaActualTurnoutDate); //Дата явки (посещения)
            query.ReturnAttributes.Add(RNB_REGISTER_VISIT.siaPlannedTurnoutDate); //Дата запланированного посещения

            //Устанавливаем запрос для адаптера
            visitsGridAdapter.Query = query;
            // Set each time the query is replaced, before RefreshData, in the same way as
            // FillRnbRegistersListView.
            visitsGridAdapter.firstRefresh = true;

            //Обновляем адаптер
            visitsGridAdapter.RefreshData();
        }

        /// <summary>
        /// Метод реализует чиску грида РНБ регистров
        /// </summary>
        private void ResetRnbRegistersListView()
        {
            // Used when there is no patient, so the previous patient's register rows do not stay
            // on screen.
            RnbRegistersListView.Rows.Clear();
        }

        /// <summary>
        /// Builds the register status text from _currentRnbRegister. The LPU name is added only
        /// when the record belongs to another LPU. Later checks overwrite earlier ones, so a
        /// cancelled stat-control wins over a D-deregistration, which wins over the base status.
        /// </summary>
        private void SetPatientStatus()
        {
            PatientStatusLabel.Text = string.Empty;
            if (Patient == null)
            {
                return;
            }

            // Имеет ли пациент не снятый статус стат.наблюдения или Д наблюдения в любом МО
            if (_currentRnbRegister == null)
            {
                PatientStatusLabel.Text = "На учете у врача нарколога не состоит";
                return;
            }

            var lpuName = string.Empty;
            if (!(_currentRnbRegister.LpuMain.Equals(LocalConfiguration.LpuMain)))
            {
                lpuName = _currentRnbRegister.LpuMain.DisplayName;
            }

            // No D-observation start date means the record is only under stat-control.
            if (_currentRnbRegister.DnEstablishmentDate.IsNull)
            {
                // Установлен стат-контроль
                PatientStatusLabel.Text = (!string.IsNullOrEmpty(lpuName) ? "Стат-контроль в " + lpuName : "Стат-контроль");
            }
            else
            {
                // Установлен статус Д-наблюдения
                PatientStatusLabel.Text = (!string.IsNullOrEmpty(lpuName) ? "Д-наблюдение в " + lpuName : "Д-наблюдение");
            }

            if (!_currentRnbRegister.DnDeregistrationDate.IsNull)
            {
                // Снят с Д-наблюдения
                PatientStatusLabel.Text = (!string.IsNullOrEmpty(lpuName) ? "Снят с Д-наблюдения в " + lpuName : "Снят с Д-наблюдения");
            }

            // DestGridAdapter_AddObjectEvent compares this label's text with "Стат-контроль" and
            // "Д-наблюдение" case-sensitively. The "Снят …" texts use lowercase "стат-контроля"
            // and the ending "Д-наблюдения", so only the two active statuses block adding.
            if (_currentRnbRegister.RnbCancelStatcontrol != null)
            {
                // Снят со стат контроля
                PatientStatusLabel.Text = (!string.IsNullOrEmpty(lpuName) ? "Снят со стат-контроля в " + lpuName : "Снят со стат-контроля");
            }
        }

        /// <summary>
        /// Picks the newest non-deleted register record of the patient by posting date. No LPU or
        /// access filter is applied, so it can belong to any LPU, unlike the grid query in
        /// GetRnbRegistryRecords.
        /// </summary>
        private void SetCurrentRnbRegister()
        {
            _currentRnbRegister = null;
            if (Patient == null)
            {
                return;
            }
                        
            query = new Query();
            query.EntityName = RNB_REGISTER_RECORD._Entity;
            query.ReturnAttributes = new PathsCollection()
            {
                AMBULANCE_CARD_RECORD.siaPostingDate,
                RNB_REGISTER_RECORD.siaDnEstablishmentDate,
                RNB_REGISTER_RECORD.siaDnDeregistrationDate,
                RNB_REGISTER_RECORD.silRnbCancelStatcontrol,
                RNB_REGISTER_RECORD.siaDeleted,
                new Path(RNB_REGISTER_RECORD.sipLpuMain, LPU_MAIN.siaName)
            };

            Criteria condition = new Criteria();
            condition.Add(new Criterion(AMBULANCE_CARD_RECORD.sipPatientBase, new BaseObjectOperand(Patient)));
            condition.Add(new Criterion(RNB_REGISTER_RECORD.siaDeleted, new ConstOperand(false)));
            query.Condition = condition;

            // сортируем от самого нового к самому старому
            query.OrderBy = new LexemList(AMBULANCE_CARD_RECORD.siaPostingDate);
            query.OrderByDescending = new ArrayList { true };

            PriteTra.Common.QueryResult result = null;
            result = query.Run();

            // Only the first row of the descending order is used; an empty result leaves
            // _currentRnbRegister null.
            if (result?.Count > 0)
            {
                var rnbRegister = result[0] as RNB_REGISTER_RECORD;
                if (rnbRegister != null)
                {
                    _currentRnbRegister = rnbRegister;
                }
            }
        }

        /// <summary>
        /// Метод реализует заполнение грида РНБ регистров
        /// </summary>
        private void GetRnbRegistryRecords()
        {
            if (!(RnbRegistryClientModule.IsAccessToAddOrEdit || RnbRegistryClientModule.IsRecordsView))
            {
                return;
            }

            // With no patient both grids are cleared instead of queried.
            if (Patient == null)
            {
                //Очищаем поля, для врачей без доступа
                ResetRnbRegistersListView();
                ResetRegisterVisitsListView();
                return;
            }
            query = new Query(RNB_REGISTER_RECORD._Entity);
            query.ReturnAttributes = new PathsCollection()
            {
                AMBULANCE_CARD_RECORD.siaPostingDate,
                RNB_REGISTER_RECORD.siaDnEstablishmentDate,
                RNB_REGISTER_RECORD.siaDnDeregistrationDate,
                RNB_REGISTER_RECORD.siaDeleted
            };
            query.OrderBy = new LexemList(AMBULANCE_CARD_RECORD.siaPostingDate);
            query.OrderByDescending = new ArrayList{ true };
            query.Condition = GetCondition();

            FillRnbRegistersListView(query);
            FillRegisterVisitsListView();
        }       

        /// <summary>
        /// Non-deleted records of the current patient, restricted by LPU according to the module's
        /// access flags. Full access combined with IsRkndIfRt, or view rights, sees every LPU.
        /// </summary>
        private Operator GetCondition()
        {
            Criteria condition = new Criteria();
                condition.Add(new Criterion(RNB_REGISTER_RECORD.siaDeleted, new ConstOperand(false)));
                condition.Add(new Criterion(AMBULANCE_CARD_RECORD.sipPatientBase, new BaseObjectOperand(Patient)));

            if ((RnbRegistryClientModule.IsFullAccess && RnbRegistryClientModule.IsRkndIfRt)
                || (RnbRegistryClientModule.IsRecordsView))
            {
                return condition;
            }

            // Subordinate access with a non-empty subordinate list allows those LPU IDs plus the
            // local one; keys 10 and 12 with local LPU 5 give LpuID IN (10, 12, 5).
            if (RnbRegistryClientModule.IsAccessToSubordinates)
            {
                if (RnbRegistryClientModule.SubLpusInfoDic?.Count > 0)
                {

                    var ids = RnbRegistryClientModule.SubLpusInfoDic.CustomSelect(x => x.Key).CustomToLexemList();                    
                    ids.Add(new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));

                    condition.Add(new Criterion(new Path(RNB_REGISTER_RECORD.sipLpuMain, LPU_MAIN.siaLpuID), ids, CriterionOperator.In));
                    return condition;
                }
            }

            // In every other case only records of the local LPU are shown, including subordinate
            // access with an empty list.
            condition.Add(new Criterion(new Path(RNB_REGISTER_RECORD.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            return condition;
        }

        /// <summary>
        /// Patient must not be null. Without a registration LPU the answer is the module's
        /// full-access flag; otherwise it is whether that LPU equals the local one.
        /// </summary>
        private bool IsPatientRegisteredInCurrentMo()
        {
            LPU_MAIN registrationLpu = (Patient.GetAttribute(PATIENT.sipcRegistration) as REGISTRATION)?.LpuMain;

            if (registrationLpu == null)
            {
                return RnbRegistryClientModule.IsFullAccess;
            }

            return registrationLpu.Equals(LocalConfiguration.LpuMain);
        }

        /// <summary>
        /// True only with full or subordinate access, a registration LPU, and that LPU's ID among
        /// the keys of the subordinate LPU dictionary. Patient must not be null.
        /// </summary>
        private bool IsPatientLpuExistsInLpuGroup()
        {
            if (!(RnbRegistryClientModule.IsFullAccess || RnbRegistryClientModule.IsAccessToSubordinates))
            {
                return false;
            }

            LPU_MAIN registrationLpu = (Patient.GetAttribute(PATIENT.sipcRegistration) as REGISTRATION)?.LpuMain;

            if (registrationLpu == null)
            {
                return false;
            }

            return (RnbRegistryClientModule.SubLpusInfoDic?.Count > 0 && RnbRegistryClientModule.SubLpusInfoDic.CustomAny(x => x.Key.Equals(registrationLpu.LpuID.Value)));
        }

        /// <summary>
        /// Used when there is no current register record or no patient, so visits of a previous
        /// record are not left on screen.
        /// </summary>
        private void ResetRegisterVisitsListView()
        {
            RnbRecordVisitsListView.Rows.Clear();
        }

        /// <summary>
        /// Метод реализует заполнение грида РНБ регистров
        /// </summary>
        /// <param name="qr">RnbRegistryContext.</param>
        private void FillRnbRegistersListView(Query qr)
        {
            // выставляем наш запрос
            destGridAdapter.Query = qr;
            destGridAdapter.firstRefresh = true;
            destGridAdapter.RefreshData();
        }

        /// <summary>
        /// Обработчик события открытия РНБ регистра для просмотра пользователем
        /// </summary>
        /// <param name="sender">источник события.</param>
        /// <param name="e">Событие.</param>
        /// <returns>true - если операция успешна</returns>
        private bool DestGridAdapter_OpenObjectEvent(object sender, OpenBaseObjectEventArgs e)
        {
            AKUZ.Entities.RNB_REGISTER_RECORD rnbRegister = e.baseObject as AKUZ.Entities.RNB_REGISTER_RECORD;
            if (rnbRegister != null)
            {
                OpenFormProcess.OpenModal(rnbRegister);
                destGridAdapter.firstRefresh = true;
            }

            return true;
        }

        /// <summary>
        /// Обработчик события использования клавишы Enter или DoubleClick в <see cref="RnbRegistersListView"/>
        /// </summary>
        /// <param name="sender">источник события.</param>
        /// <param name="e">Событие.</param>
        private bool DestGridAdapter_AfterKeyUpOrDoubleClickEvent(object sender, EventArgs e)
        {
            SetCurrentRnbRegister();
            SetPatientStatus();           
            FillRegisterVisitsListView();
            return true;
        }

        /// <summary>
        /// Обработчик события при добавлении нового объекта.
        /// </summary>
        /// <param name="sender">источник события.</param>
        /// <param name="e">Событие.</param>
        /// <returns>true - если операция успешна</returns>
        private bool DestGridAdapter_AddObjectEvent(object sender, EventArgs e)
        {
            if (Patient == null)
            {
                return false;
            }

            if (PatientStatusLabel.Text.Contains("Стат-контроль") || PatientStatusLabel.Text.Contains("Д-наблюдение"))
            {
                MessageBox.Show("Нельзя добавить новую запись с текущим статусом");
                return false;
            }

            // The new record is created in the patient's Apartment, and the patient and first
            // ambulance card are attached through GetTheSame, so all three share one object
            // context.
            AKUZ.Entities.RNB_REGISTER_RECORD rnbRegister = AKUZ.Entities.RNB_REGISTER_RECORD.GetInstance(true, Patient.Apartment);
            rnbRegister.PatientBase = Patient.GetTheSame<PATIENT>(null);

            if (Patient.AmbulanceCards.Count > 0)
            {
                rnbRegister.AmbulanceCard = (AMBULANCE_CARD)Patient.AmbulanceCards[0].GetTheSame(rnbRegister.Apartment);
            }
            else
            {
                MessageBox.Show("Создание записи регистра для пациента без амбулаторной карты невозможно", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The current user is stored on the record before the form opens.
            rnbRegister.Users = LocalConfiguration.CurrentUser;

            OpenFormProcess.OpenModal(rnbRegister);
            destGridAdapter.firstRefresh = true;
            return true;
        }

        /// <summary>
        /// Обработчик события при удалении записи РНБ регистра из формы, с соответствующим дополнением в БД.
        /// </summary>
        /// <param name="sender">источник события.</param>
        /// <param name="e">Событие.</param>
        /// <returns>true - если операция успешна</returns>
        private bool DestGridAdapter_DeleteObjectEvent(object sender, DeleteEventArgs e)
        {
            AKUZ.Entities.RNB_REGISTER_RECORD rnbRegister = e.baseObject as AKUZ.Entities.RNB_REGISTER_RECORD;

            if (rnbRegister != null && !rnbRegister.Deleted.Value)
            {
                if (MessageBox.Show(
                    string.Format("Отбраковать запись Рнб регистра от {0} ?", rnbRegister.PostingDate.Value),
                    "Пользовательские действия",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Process process = new Process("RnbRejection", rnbRegister);
                    process.Run();
                    destGridAdapter.firstRefresh = true;
                }
            }

            return true;
        }
    }
}
