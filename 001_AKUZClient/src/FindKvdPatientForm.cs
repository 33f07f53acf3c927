/*
 * Looks up patients from two free-text boxes. One box holds surname, first name, patronymic and
 * birth year; the other holds street, house, block and flat. UpdateSearchParam parses both boxes
 * into the SearchParam field, which every search and the new-patient path read afterwards, so it
 * must run before GetPatientCondition or GetAddressCondition. Leaving the address box runs a
 * combined prefix search and, through SetAddress, lists every patient who shares the found
 * address. The New button first looks for an exact match and offers to open it; otherwise it
 * prefills a new patient, resolves the street, opens the record modally and then lists patients at
 * the saved address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;

using System.Globalization;

namespace AKUZ.Client
{
    /// <summary>
    /// Dialog with a patient box, an address box, a New button and a virtual list of patients at
    /// the found address; Close acts as the cancel button.
    /// </summary>
    public class FindKvdPatientForm : Form
    {
        #region Типы

        /// <summary>
        /// Holds the parsed contents of both text boxes; a null string or a BirthNum of zero or
        /// less means that part was not entered.
        /// </summary>
        private struct KvdSearchParam
        {
            public string LastName;
            public string FirstName;
            public string FatherName;
            /// <summary>
            /// Number typed in the patient box; only 1 to 99, or 1901 through the current year, is
            /// turned into a birth date by the search and by the new-patient path.
            /// </summary>
            public int BirthNum;

            public string Street;
            public string House;
            public string Block;
            public string Flat;

            /// <summary>
            /// True when no name part and no positive number were entered; a positive number
            /// outside the accepted year ranges still makes this false.
            /// </summary>
            public bool IsPatientEmpty
            {
                get
                {
                    return (LastName == null
                        && FirstName == null
                        && FatherName == null
                        && BirthNum <= 0);
                }
            }

            public bool IsAddressEmpty
            {
                get
                {
                    return (Street == null
                        && House == null
                        && Block == null
                        && Flat == null);
                }
            }

            /// <summary>
            /// True when both boxes were blank or held only spaces.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return IsPatientEmpty && IsAddressEmpty;
                }
            }
        }

        #endregion

        private VCLib.ISchemaComponent schemaComponent;

        private const string KvdPatientSearchCtx = "KVD_PATIENT_SEARCH_CTX";
        /// <summary>
        /// List context for the street picker that is shown when a street name matches more than
        /// one row.
        /// </summary>
        private const string KvdPatientStreetSearchCtx = "KVD_PATIENT_STREET_SEARCH_CTX";

        #region TaskKey: 127403

        /// <summary>
        /// Shared empty result handed to the list view by SetAddress to clear it.
        /// </summary>
        private readonly QueryResult EmptyQR = new QueryResult();
        /// <summary>
        /// Mutable struct kept as a field so UpdateSearchParam can assign its members in place;
        /// behind a property those member assignments would not compile, because the getter returns
        /// a copy.
        /// </summary>
        private KvdSearchParam SearchParam;

        #endregion

        #region Конструкторы

        /// <summary>
        /// Binds the list view to the patient entity in single-select mode without saved state; the
        /// list stays empty until SetAddress fills it.
        /// </summary>
        public FindKvdPatientForm(VCLib.ISchemaComponent schemaComponent)
        {
            InitializeComponent();

            this.schemaComponent = schemaComponent;

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.KVD_PATIENT";
            parameters.Context = "FindKvdPatientFormCtx";
            parameters.MultiSelect = false;
            parameters.SaveListState = false;

            PatientsListView.HandlesActivation = true;
            PatientsListView.InitList(parameters, null);
        }

        #endregion

        #region обработчик события

        /// <summary>
        /// Creates or opens a patient from the typed values. With a name or year entered, it first
        /// queries for an exact match with no trailing wildcard. One hit asks whether to open that
        /// patient, and several hits show a picker. A chosen patient opens for editing without
        /// waiting, and the method returns. Declining, cancelling or finding nothing falls through
        /// to creating a new record.
        /// </summary>
        private void NewPatientButton_Click(object sender, EventArgs e)
        {
            UpdateSearchParam();

            KVD_PATIENT patient = null;

            if (!SearchParam.IsPatientEmpty)
            {
                Query q = new Query("AKUZ.KVD_PATIENT", GetPatientCondition(true));
                q.ReturnAttributes.Add(KVD_PATIENT.siaLastName);
                q.ReturnAttributes.Add(KVD_PATIENT.siaFirstName);
                q.ReturnAttributes.Add(KVD_PATIENT.siaFatherName);
                q.ReturnAttributes.Add(KVD_PATIENT.siaBirthday);
                q.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressReal,
                    BaseObject.SSDisplayName));
                q.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressLegal,
                    BaseObject.SSDisplayName));
                // Top 2 tells one hit from several without loading more, so a count of 2 means two
                // or more matches.
                q.Top = 2;

                QueryResult qr = q.Run();

                if (qr.Count == 1)
                {
                    if (DialogResult.Yes == MessageBox.Show(this,
                            "Найден пациент с указанными реквизитами. Хотите открыть форму редактирования этого пациента?",
                            "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        patient = (KVD_PATIENT)qr[0];
                    }
                }
                else if (qr.Count == 2)
                {
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = "AKUZ.KVD_PATIENT";
                    parameters.Context = "KVD_LAB_MODULE_PATIENT_CTX";
                    parameters.FetchAttributes = q.ReturnAttributes;
                    parameters.PreferedFilterLexem = (Lexem)q.Condition;
                    parameters.MultiSelect = false;
                    parameters.SaveListState = false;

                    patient = OpenListProcess.OpenListModal(parameters) as KVD_PATIENT;
                }

                if (patient != null)
                {
                    KvdPatientForm form = new KvdPatientForm(null);
                    form.Data = patient;
                    form.SchemaComponent = schemaComponent;
                    // The existing patient's form runs as a separate non-modal process, so none of
                    // the code below runs for it.
                    Process p = OpenFormProcess.Create(form, true);
                    p.SendOnServer = false;
                    p.Run();
                    return;
                }
            }

            // New unsaved patient whose names are normalised by ImproveName, so 'sMITH' is stored
            // as 'Smith'.
            patient = (KVD_PATIENT)KVD_PATIENT.GetInstance("AKUZ.KVD_PATIENT", true);
            patient.LastName.Value = ImproveName(SearchParam.LastName);
            patient.FirstName.Value = ImproveName(SearchParam.FirstName);
            patient.FatherName.Value = ImproveName(SearchParam.FatherName);

            // Same year rule as GetPatientCondition: a year from 1901 to the current one, or 1 to
            // 99, becomes 1 January of that year, so 1985 gives 1985-01-01. A one- or two-digit
            // year is expanded by the invariant culture's calendar. A parse failure leaves the
            // birthday unset.
            if ((SearchParam.BirthNum > 0 && SearchParam.BirthNum <= 99)
                || (SearchParam.BirthNum > 1900 && SearchParam.BirthNum <= DateTime.Today.Year))
            {
                try
                {
                    patient.Birthday.Value = DateTime.Parse("01-01-" + SearchParam.BirthNum.ToString(), CultureInfo.InvariantCulture);
                }
                catch
                { }
            }

            // Falls back to the default address so the street, house, block and flat assignments
            // below have an object to write to.
            if (patient.AddressReal == null)
            {
                patient.AddressReal = KVD_PATIENT.GetDefaultAddress();
            }

            // The street name must match exactly, within the address's city, or against a null
            // city when the address has none.
            if (SearchParam.Street != null)
            {
                Criteria c = new Criteria();
                c.Add(new Criterion(
                    new Path(STREET.siaName),
                    new ConstOperand(SearchParam.Street)));
                c.Add(new Criterion(
                    new Path(STREET.sipCity),
                    patient.AddressReal.City == null
                    ? (ILexem)new ConstOperand((ConstOperand)null)
                    : new BaseObjectOperand(patient.AddressReal.City)));

                Query q = new Query("AKUZ.STREET", c);
                q.ReturnAttributes.Add(BaseObject.SSDisplayName);
                q.ReturnAttributes.Add(new Path(
                    STREET.sipDistrict,
                    BaseObject.SSDisplayName));
                q.ReturnAttributes.Add(new Path(
                    STREET.sipCity,
                    BaseObject.SSDisplayName));
                q.Top = 2;

                QueryResult qr = q.Run();
                STREET street = null;

                // Two rows mean the name is ambiguous, so the user picks one; cancelling leaves
                // the street unset.
                if (qr.Count == 2)
                {
                    StandardListFormParameters parameters = new
                        StandardListFormParameters();
                    parameters.Entity = "AKUZ.STREET";
                    parameters.Context = KvdPatientStreetSearchCtx;
                    parameters.FetchAttributes = q.ReturnAttributes;
                    parameters.PreferedFilterLexem = (Lexem)q.Condition;
                    parameters.MultiSelect = false;
                    parameters.SaveListState = false;

                    street = OpenListProcess.OpenListModal(parameters) as STREET;
                }
                else if (qr.Count == 1)
                {
                    street = (STREET)qr[0];
                }

                // Copies the street's district, and copies its city only when the address already
                // had one.
                if (street != null)
                {
                    patient.AddressReal.Street = street;

                    if (patient.AddressReal.Street.District != null)
                    {
                        patient.AddressReal.District = patient.AddressReal.Street.District;
                    }

                    if (patient.AddressReal.City != null)
                    {
                        patient.AddressReal.City = patient.AddressReal.Street.City;
                    }
                }
            }

            // House, block and flat are assigned even when null, which overwrites whatever the
            // default address held.
            patient.AddressReal.House.Value = SearchParam.House;
            patient.AddressReal.Block.Value = SearchParam.Block;
            patient.AddressReal.Flat.Value = SearchParam.Flat;

            // Opens the record modally; a null result means no patient came back, and the list is
            // left unchanged.
            patient = OpenFormProcess.OpenModal(patient, "KVD_LAB_MODULE_PATIENT_CTX") as KVD_PATIENT;

            if (patient != null)
            {
                // Refetches the display names of both addresses so SetAddress can show the real
                // address, or the legal one when no real address exists.
                patient.FetchAttributes = new PathsCollection(
                    new Path(KVD_PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                patient.FetchAttributes.Add(new Path(KVD_PATIENT.sipAddressLegal,
                    BaseObject.SSDisplayName));
                patient.Fetch(false);

                if (patient.AddressReal != null)
                {
                    SetAddress(patient.AddressReal);
                }
                else if (patient.AddressLegal != null)
                {
                    SetAddress(patient.AddressLegal);
                }
            }
        }

        /// <summary>
        /// Normalises a name part: trims it, turns blank into null, upper-cases a single letter and
        /// otherwise capitalises only the first letter, so 'anna-MARIA' becomes 'Anna-maria'. Null
        /// passes through unchanged.
        /// </summary>
        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim();
                if (name.Length == 0)
                {
                    return null;
                }
                else if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    name = name.ToLowerInvariant();
                    name = char.ToUpperInvariant(name[0])
                        + name.Substring(1);
                }
            }
            return name;
        }

        /// <summary>
        /// Runs when focus leaves the address box. It parses both boxes, and keeps the current list
        /// when nothing was entered. Otherwise it ANDs the prefix-matching patient condition with
        /// the address condition and fetches at most two patients. No match clears the list, one
        /// match shows its address, and several show a picker whose cancellation also keeps the
        /// current list.
        /// </summary>
        private void AddressTextBox_Leave(object sender, EventArgs e)
        {
            // Moves focus to the New button before the search and any picker it may open.
            NewPatientButton.Focus();
            UpdateSearchParam();

            if (SearchParam.IsEmpty)
            {
                return;
            }

            Criteria c = new Criteria(ConditionType.And);

            if (!SearchParam.IsPatientEmpty)
            {
                c.Add(GetPatientCondition());
            }

            if (!SearchParam.IsAddressEmpty)
            {
                c.Add(GetAddressCondition());
            }

            Query q = new Query("AKUZ.KVD_PATIENT", c);
            q.ReturnAttributes.Add(KVD_PATIENT.siaLastName);
            q.ReturnAttributes.Add(KVD_PATIENT.siaFirstName);
            q.ReturnAttributes.Add(KVD_PATIENT.siaFatherName);
            q.ReturnAttributes.Add(KVD_PATIENT.siaBirthday);
            q.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressLegal, BaseObject.SSDisplayName));
            q.Top = 2;

            QueryResult qr = q.Run();

            KVD_PATIENT patient = null;

            if (qr.Count == 1)
            {
                patient = (KVD_PATIENT)qr[0];
            }
            else if (qr.Count == 2)
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.KVD_PATIENT";
                parameters.Context = "KVD_LAB_MODULE_PATIENT_CTX";
                parameters.FetchAttributes = q.ReturnAttributes;
                parameters.PreferedFilterLexem = (Lexem)q.Condition;
                parameters.MultiSelect = false;
                parameters.SaveListState = false;

                patient = OpenListProcess.OpenListModal(parameters) as KVD_PATIENT;

                if (patient == null)
                {
                    return;
                }
            }

            // A matched patient with neither a real nor a legal address leaves the list as it was.
            if (patient != null)
            {
                if (patient.AddressReal != null)
                {
                    SetAddress(patient.AddressReal);
                }
                else if (patient.AddressLegal != null)
                {
                    SetAddress(patient.AddressLegal);
                }
            }
            else
            {
                SetAddress(null);
            }
        }

        #endregion

        #region логика

        /// <summary>
        /// Shows an address and lists every patient whose real or legal address is that same
        /// address object; the query has no Top, so all matches are loaded. A null address empties
        /// both the text box and the list.
        /// </summary>
        private void SetAddress(PATIENT_ADDRESS address)
        {
            if (address == null)
            {
                FoundAddressTextBox.Text = string.Empty;
                // The list is virtual, so clearing it takes both an empty result and a zero item
                // count.
                PatientsListView.FillBaseObjectList(EmptyQR);
                PatientsListView.SetVirtualItemCount(0);
                PatientsListView.RefreshList();
                return;
            }

            FoundAddressTextBox.Text = address.DisplayName;

            Criteria c = new Criteria(ConditionType.Or);
            c.Add(new Criterion(
                KVD_PATIENT.sipAddressReal,
                new BaseObjectOperand(address)));
            c.Add(new Criterion(
                KVD_PATIENT.sipAddressLegal,
                new BaseObjectOperand(address)));

            Query q = new Query("AKUZ.KVD_PATIENT", c);
            // Fetches whatever columns the list view needs to draw its rows.
            q.ReturnAttributes.Add(PatientsListView.GetRequiredAttributes());

            QueryResult qr = q.Run();

            PatientsListView.FillBaseObjectList(qr);
            PatientsListView.SetVirtualItemCount(qr.Count);
        }

        /// <summary>
        /// Prefix-matching form, used by the address-box search.
        /// </summary>
        private ILexem GetPatientCondition()
        {
            return GetPatientCondition(false);
        }

        /// <summary>
        /// Builds one Like criterion per entered name part, plus a birthday range. When matchCase
        /// is false, a '%' is appended, so 'Smi' matches 'Smith'; when true, the value is compared
        /// without a wildcard. Reads SearchParam, so UpdateSearchParam must run first.
        /// </summary>
        private ILexem GetPatientCondition(bool matchCase)
        {
            Criteria c = new Criteria();

            string pattern = matchCase ? string.Empty : "%";

            if (SearchParam.LastName != null)
            {
                c.Add(new Criterion(
                    new Path(KVD_PATIENT.siaLastName),
                    new ConstOperand(SearchParam.LastName + pattern),
                    CriterionOperator.Like));
            }

            if (SearchParam.FirstName != null)
            {
                c.Add(new Criterion(
                    new Path(KVD_PATIENT.siaFirstName),
                    new ConstOperand(SearchParam.FirstName + pattern),
                    CriterionOperator.Like));
            }

            if (SearchParam.FatherName != null)
            {
                c.Add(new Criterion(
                    new Path(KVD_PATIENT.siaFatherName),
                    new ConstOperand(SearchParam.FatherName + pattern),
                    CriterionOperator.Like));
            }

            if (SearchParam.BirthNum > 0 && SearchParam.BirthNum <= 99
                || SearchParam.BirthNum > 1900 && SearchParam.BirthNum <= DateTime.Today.Year)
            {
                // The upper bound is built from lowBound.Year rather than BirthNum, so an expanded
                // two-digit year still gives a one-year range; for 1985 the range runs from
                // 1985-01-01 inclusive to 1986-01-01 exclusive.
                DateTime lowBound = DateTime.Parse(
                    "01-01-" + SearchParam.BirthNum.ToString(),
                    System.Globalization.CultureInfo.InvariantCulture);
                DateTime upBound = DateTime.Parse(
                    "01-01-" + (lowBound.Year + 1).ToString(),
                    System.Globalization.CultureInfo.InvariantCulture);

                c.Add(new Criterion(
                    new Path(KVD_PATIENT.siaBirthday),
                    new ConstOperand(lowBound),
                    CriterionOperator.GreaterOrEqual));
                c.Add(new Criterion(
                    new Path(KVD_PATIENT.siaBirthday),
                    new ConstOperand(upBound),
                    CriterionOperator.Less));
            }

            return c;
        }

        /// <summary>
        /// Builds two groups of the same criteria, c1 over the real address and c2 over the legal
        /// one, joined by OR, so a patient matches when either address fits. The street is a prefix
        /// match, while house, block and flat must be equal.
        /// </summary>
        private ILexem GetAddressCondition()
        {
            Criteria c1 = new Criteria();
            Criteria c2 = new Criteria();

            Criteria c = new Criteria(ConditionType.Or);
            c.Add(c1);
            c.Add(c2);

            if (SearchParam.Street != null)
            {
                c1.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressReal,
                        PATIENT_ADDRESS.sipStreet,
                        STREET.siaName),
                    new ConstOperand(SearchParam.Street + "%"),
                    CriterionOperator.Like));

                c2.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressLegal,
                        PATIENT_ADDRESS.sipStreet,
                        STREET.siaName),
                    new ConstOperand(SearchParam.Street + "%"),
                    CriterionOperator.Like));
            }

            if (SearchParam.House != null)
            {
                c1.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressReal,
                        PATIENT_ADDRESS.siaHouse),
                   new ConstOperand(SearchParam.House)));

                c2.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressLegal,
                        PATIENT_ADDRESS.siaHouse),
                   new ConstOperand(SearchParam.House)));
            }

            if (SearchParam.Block != null)
            {
                c1.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressReal,
                        PATIENT_ADDRESS.siaBlock),
                    new ConstOperand(SearchParam.Block)));

                c2.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressLegal,
                        PATIENT_ADDRESS.siaBlock),
                    new ConstOperand(SearchParam.Block)));
            }

            if (SearchParam.Flat != null)
            {
                c1.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressReal,
                        PATIENT_ADDRESS.siaFlat),
                    new ConstOperand(SearchParam.Flat)));

                c2.Add(new Criterion(
                    new Path(
                        KVD_PATIENT.sipAddressLegal,
                        PATIENT_ADDRESS.siaFlat),
                    new ConstOperand(SearchParam.Flat)));
            }

            return c;
        }

        /// <summary>
        /// Resets every field, then reparses both text boxes into SearchParam.
        /// </summary>
        private void UpdateSearchParam()
        {
            string s = PatientTextBox.Text.Trim();

            SearchParam.LastName = null;
            SearchParam.FirstName = null;
            SearchParam.FatherName = null;
            SearchParam.BirthNum = 0;

            SearchParam.Street = null;
            SearchParam.House = null;
            SearchParam.Block = null;
            SearchParam.Flat = null;

            if (s.Length > 0)
            {
                string[] splitted = s.Split(new char[] { ' ' },
                    StringSplitOptions.RemoveEmptyEntries);

                // Only the first four tokens are examined, and positions 0 to 2 are surname, first
                // name and patronymic. The first token that starts with a digit and parses as an
                // int becomes BirthNum and ends the scan. So 'Smith John 1985 X' gives two names
                // and 1985, while '1985 Smith' gives only the year. A token like '12a' fails to
                // parse and is handled like a word at its position.
                for (int i = 0; i < splitted.Length; i++)
                {
                    if (i > 3)
                    {
                        break;
                    }

                    string token = splitted[i].Trim();

                    if (token.Length > 0)
                    {
                        int val;

                        if (char.IsDigit(token, 0) && int.TryParse(token, out val))
                        {
                            SearchParam.BirthNum = val;
                            break;
                        }

                        switch (i)
                        {
                            case 0:
                                SearchParam.LastName = token;
                                break;
                            case 1:
                                SearchParam.FirstName = token;
                                break;
                            case 2:
                                SearchParam.FatherName = token;
                                break;
                        }
                    }
                }
            }

            s = AddressTextBox.Text.Trim();

            if (s.Length > 0)
            {
                // Splits on spaces, so a street name containing a space keeps only its first word.
                // The first two tokens are street and house. With exactly three tokens the third
                // is the flat; with four or more the third is the block and the fourth the flat.
                // So 'Main 5 2 17' gives block 2 and flat 17, and 'Main 5 17' gives flat 17;
                // further tokens are ignored.
                string[] splitted = s.Split(new char[] { ' ' },
                    StringSplitOptions.RemoveEmptyEntries);

                string val = splitted[0].Trim();

                if (val.Length > 0)
                {
                    SearchParam.Street = val;
                }

                if (splitted.Length > 1)
                {
                    val = splitted[1].Trim();

                    if (val.Length > 0)
                    {
                        SearchParam.House = val;
                    }

                    if (splitted.Length > 2)
                    {
                        val = splitted[2].Trim();

                        if (val.Length > 0)
                        {
                            if (splitted.Length > 3)
                            {
                                SearchParam.Block = val;
                            }
                            else
                            {
                                SearchParam.Flat = val;
                            }
                        }

                        if (splitted.Length > 3)
                        {
                            val = splitted[3].Trim();

                            if (val.Length > 0)
                            {
                                SearchParam.Flat = val;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Обычный код

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label PatientLabel;
        private System.Windows.Forms.TextBox PatientTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.TextBox FoundAddressTextBox;
        private System.Windows.Forms.Button NewPatientButton;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.TextBox AddressTextBox;
        private System.Windows.Forms.GroupBox PatientsGroupBox;
        private PriteTra.Controls.ObjectList.VirtualBaseObjectListView PatientsListView;
        private System.Windows.Forms.ColumnHeader columnHeader0;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button CloseButton;

        /// <summary>
        /// Designer layout: wires the New button's Click and the address box's Leave to the
        /// handlers above, and makes Close the cancel button. It also puts the patient list in
        /// virtual mode, which is why SetAddress sets the item count explicitly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PatientLabel = new System.Windows.Forms.Label();
            this.PatientTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.FoundAddressTextBox = new System.Windows.Forms.TextBox();
            this.NewPatientButton = new System.Windows.Forms.Button();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.PatientsGroupBox = new System.Windows.Forms.GroupBox();
            this.PatientsListView = new PriteTra.Controls.ObjectList.VirtualBaseObjectListView();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CloseButton = new System.Windows.Forms.Button();
            this.PatientGroupBox.SuspendLayout();
            this.PatientsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(9, 14);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(65, 16);
            this.PatientLabel.TabIndex = 0;
            this.PatientLabel.Text = "Пациент";
            // 
            // PatientTextBox
            // 
            this.PatientTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientTextBox.Location = new System.Drawing.Point(80, 13);
            this.PatientTextBox.Name = "PatientTextBox";
            this.PatientTextBox.Size = new System.Drawing.Size(442, 20);
            this.PatientTextBox.TabIndex = 1;
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.FoundAddressTextBox);
            this.PatientGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientGroupBox.Location = new System.Drawing.Point(12, 68);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(591, 52);
            this.PatientGroupBox.TabIndex = 5;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Найденный адрес";
            // 
            // FoundAddressTextBox
            // 
            this.FoundAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FoundAddressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FoundAddressTextBox.Location = new System.Drawing.Point(6, 21);
            this.FoundAddressTextBox.Name = "FoundAddressTextBox";
            this.FoundAddressTextBox.ReadOnly = true;
            this.FoundAddressTextBox.Size = new System.Drawing.Size(579, 22);
            this.FoundAddressTextBox.TabIndex = 0;
            this.FoundAddressTextBox.TabStop = false;
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.NewPatientButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPatientButton.Location = new System.Drawing.Point(528, 11);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(75, 23);
            this.NewPatientButton.TabIndex = 4;
            this.NewPatientButton.Text = "Новый";
            this.NewPatientButton.UseVisualStyleBackColor = true;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressLabel.Location = new System.Drawing.Point(9, 40);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(48, 16);
            this.AddressLabel.TabIndex = 2;
            this.AddressLabel.Text = "Адрес";
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressTextBox.Location = new System.Drawing.Point(80, 39);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(442, 20);
            this.AddressTextBox.TabIndex = 3;
            this.AddressTextBox.Leave += new System.EventHandler(this.AddressTextBox_Leave);
            // 
            // PatientsGroupBox
            // 
            this.PatientsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientsGroupBox.Controls.Add(this.PatientsListView);
            this.PatientsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.PatientsGroupBox.Location = new System.Drawing.Point(12, 126);
            this.PatientsGroupBox.Name = "PatientsGroupBox";
            this.PatientsGroupBox.Size = new System.Drawing.Size(591, 191);
            this.PatientsGroupBox.TabIndex = 6;
            this.PatientsGroupBox.TabStop = false;
            this.PatientsGroupBox.Text = "Пациенты по адресу";
            // 
            // PatientsListView
            // 
            this.PatientsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientsListView.BackColor = System.Drawing.SystemColors.Window;
            this.PatientsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader0,
            this.columnHeader1});
            this.PatientsListView.FullRowSelect = true;
            this.PatientsListView.GridLines = true;
            this.PatientsListView.HideSelection = false;
            this.PatientsListView.Location = new System.Drawing.Point(6, 21);
            this.PatientsListView.MultiSelect = false;
            this.PatientsListView.Name = "PatientsListView";
            this.PatientsListView.OpenDesignMode = true;
            this.PatientsListView.ShowItemToolTips = true;
            this.PatientsListView.Size = new System.Drawing.Size(579, 164);
            this.PatientsListView.TabIndex = 0;
            this.PatientsListView.UseCompatibleStateImageBehavior = false;
            this.PatientsListView.View = System.Windows.Forms.View.Details;
            this.PatientsListView.VirtualMode = true;
            // 
            // columnHeader0
            // 
            this.columnHeader0.Text = "ФИО";
            this.columnHeader0.Width = 369;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата рождения";
            this.columnHeader1.Width = 131;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(528, 324);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Text = "Закрыть";
            this.CloseButton.UseVisualStyleBackColor = true;
            // 
            // FindKvdPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(606, 352);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.PatientsGroupBox);
            this.Controls.Add(this.NewPatientButton);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.PatientTextBox);
            this.Controls.Add(this.PatientLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(614, 379);
            this.Name = "FindKvdPatientForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Поиск пациента";
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.PatientsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
