/*
 * Finds a hospital medical-card archive record from one free-text search line and shows or edits
 * it in bound controls. UpdateSearchParam parses the search text into the MedcardArchiveSearch
 * fields. GetPatientCondition turns those fields into criteria, and SearchCard runs them against
 * cards discharged in the year picked in YearComboBox. One hit becomes DataObject directly, while
 * several hits open a modal pick list; RefreshData then repaints the controls. SearchParam and
 * searchText are shared by the parse, the search and the new-card button, so UpdateSearchParam
 * must run before SearchParam is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
  /// <summary>
  /// Editor form for a single MEDICALCARD_ARCHIVE object held in DataObject; every search path ends
  /// by replacing DataObject and usually calling RefreshData.
  /// </summary>
  public class FindHospitalArchiveForm : AKUZDataForm {

    /// <summary>
    /// Used both as the form caption and as the Context of the pick lists opened from this form.
    /// </summary>
    private const string CAPTION = "Поиск медицинской карты в архиве";
    protected string newCardFormContext;

    public FindHospitalArchiveForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Chains through the one-argument constructor to the default one, so SearchTextBox exists
    /// before its text is set.
    /// </summary>
    public FindHospitalArchiveForm(string newCardFormContext, string searchTxt) : this(newCardFormContext) {
      SearchTextBox.Text = searchTxt;
    }

    public FindHospitalArchiveForm(string newCardFormContext) : this() {
      this.newCardFormContext = newCardFormContext;
    }

    /// <summary>
    /// Casts DataObject, so it is null when no card is loaded and throws InvalidCastException if
    /// DataObject holds another entity type.
    /// </summary>
    public MEDICALCARD_ARCHIVE MedicalcardArchive {
      get {
        return (MEDICALCARD_ARCHIVE)DataObject;
      }
    }

    /// <summary>
    /// Null here; a derived form can override it to narrow the F3 list and the several-matches list
    /// opened by SearchCard.
    /// </summary>
    protected virtual Lexem HiddenFilter {
      get {
        return null;
      }
    }

    #region Form

    public override string Caption {
      get {
        return CAPTION;
      }
    }

    /// <summary>
    /// Binds each control to its attribute path and registers it through Connect so RefreshData
    /// fills it from DataObject.
    /// </summary>
    protected override void CustomInitControls() {
      LastNameTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaLastName);
      Connect(LastNameTextBox);
      FirstNameTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaFirstName);
      Connect(FirstNameTextBox);
      DateEndTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaDateEnd);
      Connect(DateEndTextBox);
      DateBeginTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaDateBegin);
      Connect(DateBeginTextBox);
      BirthdayTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaBirthday);
      Connect(BirthdayTextBox);
      ChildNuberTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaChildNumber);
      Connect(ChildNuberTextBox);
      AdressTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaPatientAddress);
      Connect(AdressTextBox);
      DivisionLinkBox.SetDataPath(MEDICALCARD_ARCHIVE.sipDivision);
      DivisionLinkBox.SetSearchPath(DIVISION.siaCode, DIVISION.siaName);
      // Offers only divisions whose branch belongs to LocalConfiguration.LpuMain, the same
      // restriction SearchCard and label3_Click apply to cards.
      DivisionLinkBox.HiddenFilter = new Criterion(DIVISION.sipBranch + "." + BRANCH.sipLpuMain, CriterionOperator.Equal, LocalConfiguration.LpuMain);
      Connect(DivisionLinkBox);
      FatherNameTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaFatherName);
      Connect(FatherNameTextBox);
      ShelfIndexTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaShelfIndex);
      Connect(ShelfIndexTextBox);
      MedCardNumberTextBox.SetDataPath(MEDICALCARD_ARCHIVE.siaMedCardNumber);
      Connect(MedCardNumberTextBox);
      MovenmentsListView.SetDataPath(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveMovements);
      MovenmentsListView.Attributes = new PathsList(MEDICALCARD_ARCHIVE_MOVEMENT.siaDateBegin, MEDICALCARD_ARCHIVE_MOVEMENT.siaDateEnd, MEDICALCARD_ARCHIVE_MOVEMENT.sipDivision + "." + BaseObject.SSDisplayName);
      Connect(MovenmentsListView);
      ArchiveLocationListView.SetDataPath(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveLocations);
      ArchiveLocationListView.Attributes = new PathsList(MEDICALCARD_ARCHIVE_LOCATION.siaDateBegin, MEDICALCARD_ARCHIVE_LOCATION.siaDateEnd, MEDICALCARD_ARCHIVE_LOCATION.sipPost + "." + BaseObject.SSDisplayName);
      Connect(ArchiveLocationListView);
      // заполнение списка годов
      int maxYear = LocalConfiguration.GetDateTime().Year;
      // Fills years from 2008 up to the current year taken from LocalConfiguration, so the list
      // grows by one entry each new year.
      for (int year = 2008; year <= maxYear; year++) {
        YearComboBox.Items.Add(year.ToString());
      }
      // Selects the current year, which is the last item added; SearchCard reads
      // YearComboBox.Text, so a selected year must exist before searching.
      foreach (object item in YearComboBox.Items) {
        if (item.ToString() == maxYear.ToString()) {
          YearComboBox.SelectedItem = item;
          break;
        }
      }
    }

    /// <summary>
    /// Asks for the movement link as well, because RefreshData tests it to decide whether editing
    /// is allowed.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
      PathsCollection result = base.GetRequiredAttributes(context);
      result.Add(MEDICALCARD_ARCHIVE.sipMedicalcardArchiveMovementLink);
      return result;
    }

    public override void RefreshData() {
      base.RefreshData();
      // When the card has a movement link, patient fields and the movements list become read-only;
      // without one they stay editable.
      if (DataObjectAtPath != null) {
        PatientGroupBox.Enabled = MedicalcardArchive.MedicalcardArchiveMovementLink == null;
        MovenmentsListView.CanAddObjects = MedicalcardArchive.MedicalcardArchiveMovementLink == null;
        MovenmentsListView.CanDeleteObjects = MedicalcardArchive.MedicalcardArchiveMovementLink == null;
        MovenmentsListView.CanOpenObjects = MedicalcardArchive.MedicalcardArchiveMovementLink == null;
      }
      // Clearing the box after each load means the next Leave finds empty text and SearchCard
      // skips its query.
      SearchTextBox.Text = string.Empty;
      // New cards keep the group caption set elsewhere; only stored cards show their card number.
      if (MedicalcardArchive != null && !MedicalcardArchive.IsNew)
        PatientGroupBox.Text = "Пациент найден." + "История болезни № " + MedicalcardArchive.MedCardNumber.Value.ToString();
    }

    /// <summary>
    /// Skips saving when no card is loaded, since there is nothing bound to write.
    /// </summary>
    protected override void Save() {
      if (MedicalcardArchive != null)
        base.Save();
    }
    #endregion

    /// <summary>
    /// Parsed search terms: null strings and zero numbers mean the term was not given.
    /// </summary>
    private struct MedcardArchiveSearch {
      public int PatientCode;
      public string LastName;
      public string FirstName;
      public string FatherName;
      public string BirthNum;
      public string Street;
      public string House;
      public string Block;
      public string Flat;
      public int ChildNumber;
      public Nullable<int> Sex;

      public bool IsPatientEmpty {
        get { return PatientCode == 0 && LastName == null && FirstName == null && FatherName == null && BirthNum == null; }
      }
      public bool IsAddressEmpty {
        get { return Street == null && House == null && Block == null && Flat == null; }
      }
      public bool IsEmpty {
        get { return IsPatientEmpty && IsAddressEmpty; }
      }
      /// <summary>
      /// Delegates to TryParseDate, so an empty BirthNum yields false and DateTime.MinValue.
      /// </summary>
      internal bool TryParseBirthday(out DateTime dt) {
        return TryParseDate(BirthNum, out dt);
      }
      /// <summary>
      /// Expands short digit forms before DateTime.TryParse: "1985" becomes "01.01.1985", and
      /// "120385" becomes "1203.85" then "12.03.85". Other lengths pass unchanged.
      /// </summary>
      public static bool TryParseDate(string date, out DateTime dt) {
        bool result = false;
        if (!string.IsNullOrEmpty(date)) {
          date = date.Trim();
          switch (date.Length) {
            case 2:
            case 4:
              date = "01.01." + date;
              break;
            // Inserting at 4 before 2 keeps the second index valid: "12031985" becomes
            // "1203.1985", then "12.03.1985".
            case 6:
            case 8:
              date = date.Insert(4, ".").Insert(2, ".");
              break;
          }
          // Parsing uses the current culture, so the dotted day.month.year form depends on it.
          result = DateTime.TryParse(date, out dt);
        } else dt = DateTime.MinValue;
        return result;
      }

    }

    /// <summary>
    /// Rewritten by UpdateSearchParam on each search and read later by the new-card button.
    /// </summary>
    private MedcardArchiveSearch SearchParam;
    /// <summary>
    /// Last text searched; lets a Leave that follows an Enter on the same text skip a second query.
    /// </summary>
    private string searchText = string.Empty;
    public int childnumber;

    private ILexem GetPatientCondition() {
      return GetPatientCondition(false);
    }

    /// <summary>
    /// matchCase true compares names with Like and no wildcard; false appends "%" so "Ivan" also
    /// matches "Ivanov".
    /// </summary>
    private ILexem GetPatientCondition(bool matchCase) {
      Criteria result = new Criteria();
      string mask = matchCase ? string.Empty : "%";
      // Zero card or child number adds no criterion, so "0/0" filters on neither.
      if (SearchParam.PatientCode != 0)
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaMedCardNumber, CriterionOperator.Equal, SearchParam.PatientCode));
      if (SearchParam.ChildNumber != 0)
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaChildNumber, CriterionOperator.Equal, SearchParam.ChildNumber));
      if (SearchParam.LastName != null)
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaLastName, CriterionOperator.Like, SearchParam.LastName + mask));
      if (SearchParam.FirstName != null)
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaFirstName, CriterionOperator.Like, SearchParam.FirstName + mask));
      if (SearchParam.FatherName != null)
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaFatherName, CriterionOperator.Like, SearchParam.FatherName + mask));
      DateTime bd;
      // A birth value narrows only by year: "12.03.1985" gives birthday >= 1985-01-01 and <
      // 1986-01-01.
      if (SearchParam.TryParseBirthday(out bd)) {
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaBirthday, CriterionOperator.GreaterOrEqual, new DateTime(bd.Year, 1, 1)));
        result.Add(new Criterion(MEDICALCARD_ARCHIVE.siaBirthday, CriterionOperator.Less, new DateTime(bd.Year + 1, 1, 1)));
      }
      return result;
    }

    private static readonly char[] separators = new char[] { ' ', '-' };

    /// <summary>
    /// Resets every field first so terms from the previous search never leak into this one.
    /// </summary>
    private void UpdateSearchParam() {

      string tt = SearchTextBox.Text.Trim();
      SearchParam.ChildNumber = 0;
      SearchParam.PatientCode = 0;
      SearchParam.LastName = null;
      SearchParam.FirstName = null;
      SearchParam.FatherName = null;
      SearchParam.BirthNum = null;
      SearchParam.Street = null;
      SearchParam.House = null;
      SearchParam.Block = null;
      SearchParam.Flat = null;
      SearchParam.Sex = null;
      if (tt.Length > 0) {
        // Text with exactly two slash-separated parts is read as card/child number, e.g. "1234/2"
        // gives PatientCode 1234 and ChildNumber 2. A non-numeric part leaves that value 0 because
        // TryParse writes 0 on failure.
        string[] words = tt.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2) {
          Int32.TryParse(words[0], out SearchParam.PatientCode);
          Int32.TryParse(words[1], out SearchParam.ChildNumber);
        } else {
          // tt is trimmed and non-empty here, so words always has at least one entry.
          words = tt.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
          // A leading number is taken as the card number alone; the remaining words are ignored.
          if (!Int32.TryParse(words[0], out SearchParam.PatientCode)) {
            SearchParam.LastName = words[0];
            // Reads at most words 1 to 3 after the last name. The first word that starts with a
            // digit and parses as an integer becomes BirthNum and ends the loop. Words 1 and 2
            // otherwise fill first name and patronymic, and a third non-numeric word is dropped.
            for (int i = 1; i < words.Length; i++) {
              if (i > 3) break;
              string value = words[i].Trim();
              if (value.Length > 0) {
                int iresult;
                if (Char.IsDigit(value, 0) && Int32.TryParse(value, out iresult)) {
                  SearchParam.BirthNum = value;
                  break;
                } else switch (i) {
                    case 1: SearchParam.FirstName = value; break;
                    case 2: SearchParam.FatherName = value; break;
                  }
              }
            }
          }
        }
        // Sex becomes 2 when the patronymic ends with that letter and 1 otherwise.
        if (!string.IsNullOrEmpty(SearchParam.FatherName))
          SearchParam.Sex = SearchParam.FatherName.EndsWith("а") ? 2 : 1;
      }
    }

    /// <summary>
    /// Returns the found card or null. It returns null for empty text, unchanged text without
    /// force, an unreadable date, no match, or when the pick list returns no object.
    /// </summary>
    private BaseObject SearchCard(bool force) {
      if (!string.IsNullOrEmpty(SearchTextBox.Text)) {
        if (force || searchText != SearchTextBox.Text) {
          searchText = SearchTextBox.Text;
          UpdateSearchParam();
          DateTime bd;
          // A birth value that TryParseDate rejects, such as "1985123", shows a five-second
          // tooltip instead of running the query.
          if (!string.IsNullOrEmpty(SearchParam.BirthNum) && !SearchParam.TryParseBirthday(out bd)) {
            ToolTip toolTip1 = new ToolTip(components);
            toolTip1.Show("Дата введена некорректно.", (IWin32Window)SearchTextBox, 70, -10, 5000);
            return null;
          }

          // Restricts to cards whose end date falls in the chosen year: 2015 gives 2015-01-01 to
          // 2015-12-31.
          DateTime begin = new DateTime(Convert.ToInt32(YearComboBox.Text), 1, 1);
          DateTime end = begin.AddYears(1).AddDays(-1);
          Query query = new Query("AKUZ.MEDICALCARD_ARCHIVE");
          Criteria cr = new Criteria();
          cr.Add(new Criterion(new Path(MEDICALCARD_ARCHIVE.siaDateEnd), CriterionOperator.GreaterOrEqual, begin));
          cr.Add(new Criterion(new Path(MEDICALCARD_ARCHIVE.siaDateEnd), CriterionOperator.LessOrEqual, end));
          cr.Add(new Criterion(new Path(MEDICALCARD_ARCHIVE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), CriterionOperator.Equal, LocalConfiguration.LpuMain));

          // Names are matched exactly here, without the trailing wildcard.
          cr.Add(GetPatientCondition(true));
          query.Condition = cr;
          // Fetching two rows is enough to tell a single match from several without loading all of
          // them.
          query.Top = 2;
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaLastName);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaFirstName);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaFatherName);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaBirthday);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaPatientAddress);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaMedCardNumber);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaDateBegin);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaDateEnd);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sipDivision + "." + BaseObject.SSDisplayName);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaChildNumber);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.siaShelfIndex);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sipMedicalcardArchiveMovementLink);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveLocations + "." + MEDICALCARD_ARCHIVE_LOCATION.siaDateBegin);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveLocations + "." + MEDICALCARD_ARCHIVE_LOCATION.siaDateEnd);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveLocations + "." + MEDICALCARD_ARCHIVE_LOCATION.sipPost + "." + BaseObject.SSDisplayName);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveMovements + "." + MEDICALCARD_ARCHIVE_MOVEMENT.siaDateBegin); ;
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveMovements + "." + MEDICALCARD_ARCHIVE_MOVEMENT.siaDateEnd);
          query.ReturnAttributes.Add(MEDICALCARD_ARCHIVE.sicMedicalcardArchiveMovements + "." + MEDICALCARD_ARCHIVE_MOVEMENT.sipDivision + "." + BaseObject.SSDisplayName); ;


          // Gray plus DoEvents repaints the box before the blocking query; the result colour is
          // reset by SearchTimer.
          SearchTextBox.BackColor = Color.Gray;
          Application.DoEvents();
          QueryResult qr = query.Run();
          MEDICALCARD_ARCHIVE value = null;
          PatientGroupBox.Text = "Пациент не найден";
          if (qr.Count == 1)
            value = (MEDICALCARD_ARCHIVE)qr[0];
          else if (qr.Count > 1) {
            // Several matches reopen the same entity and condition in a modal single-select list
            // so the user picks one.
            StandardListFormParameters fp = new StandardListFormParameters();
            fp.Entity = query.EntityName;
            fp.Context = CAPTION;
            fp.FetchAttributes = query.ReturnAttributes;
            fp.HiddenFilterLexem = HiddenFilter;
            fp.PreferedFilterLexem = (Lexem)query.Condition;
            fp.MultiSelect = false;
            fp.SaveListState = false;
            value = (MEDICALCARD_ARCHIVE)OpenListProcess.OpenListModal(fp);
          }
          // Green means at least one row came back, red means none; either way the timer restores
          // white.
          if (qr.Count >= 1) {
            SearchTextBox.BackColor = Color.LightGreen;
            SearchTimer.Start();
          } else {
            SearchTextBox.BackColor = Color.Red;
            SearchTimer.Start();
          }
          if (value != null) {
            return value;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Enter always forces a search even for unchanged text; F3 opens the unfiltered card list,
    /// narrowed only by HiddenFilter.
    /// </summary>
    private void textBox1_KeyDown(object sender, KeyEventArgs e) {
      try {
        if (e.KeyCode == Keys.Enter) {
          BaseObject card = SearchCard(true);
          if (card != null) {
            DataObject = card;
            RefreshData();
          }
        } else if (e.KeyCode == Keys.F3) {
          StandardListFormParameters fp = new StandardListFormParameters();
          fp.Entity = "AKUZ.MEDICALCARD_ARCHIVE";
          fp.Context = CAPTION;
          fp.SaveListState = false;
          fp.HiddenFilterLexem = HiddenFilter;
          MEDICALCARD_ARCHIVE value = (MEDICALCARD_ARCHIVE)OpenListProcess.OpenListModal(fp);
          DataObject = value;
        }
      }
      catch (Exception exception) {
        ExceptionHandler.Catch(exception);
      }
    }

    /// <summary>
    /// Non-forced, so leaving the box after an Enter search on the same text does not query again.
    /// </summary>
    private void textBox1_Leave(object sender, EventArgs e) {
      try {
        BaseObject card = SearchCard(false);
        if (card != null) {
          DataObject = card;
          RefreshData();
        }
      }
      catch (Exception exception) {
        ExceptionHandler.Catch(exception);
      }
    }
    

    /// <summary>
    /// Handler of NewButton: it searches for the typed card and either opens the match or builds a
    /// new card from the parsed terms.
    /// </summary>
    private void specialButton1_Click(object sender, EventArgs e) {
      PatientGroupBox.Text = "Пациент";
      // Unsaved edits are offered for saving first because DataObject is replaced below.
      if (DataObject != null && IsDirty)
        if (MessageBox.Show("Для продолжения необходимо сохранить данные на форме. Сделать это сейчас?", "Сохранение", MessageBoxButtons.YesNo) == DialogResult.Yes) {
          DoSave();
        }
      // With empty search text SearchCard does not reparse, so the new card is filled from
      // SearchParam as left by the last parse.
      MEDICALCARD_ARCHIVE result = (MEDICALCARD_ARCHIVE)SearchCard(true);
      if (result != null && DialogResult.Yes == MessageBox.Show(this, "Найден пациент с указанными реквизитами. Хотите открыть форму редактирования этого пациента?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) {
        DataObject = result;
      } else {
        // A declined or missing match creates a fresh instance and copies the card number, child
        // number, names and birthday into it.
        result = (MEDICALCARD_ARCHIVE)PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICALCARD_ARCHIVE", true);
        result.MedCardNumber.Value = SearchParam.PatientCode;
        result.ChildNumber.Value = SearchParam.ChildNumber;
        result.LastName.Value = SearchParam.LastName;
        result.FirstName.Value = SearchParam.FirstName;
        result.FatherName.Value = SearchParam.FatherName;
        DateTime bd;
        if (SearchParam.TryParseBirthday(out bd))
          result.Birthday.Value = bd;
        DataObject = result;
      }
      RefreshData();
    }

    /// <summary>
    /// Handler of glassButton1: opens an extended search list limited to this LpuMain; cancelling
    /// clears the last name box and unloads the card.
    /// </summary>
    private void label3_Click(object sender, EventArgs e) {
      StandardListFormParameters fp = new StandardListFormParameters();
      fp.Entity = "AKUZ.MEDICALCARD_ARCHIVE";
      fp.Context = "Расширенный поиск";
      fp.StyleType = "COLOR_TYPE";
      PathsCollection attrs = new PathsCollection();
      attrs.Add(MEDICALCARD_ARCHIVE.siaMedCardNumber);
      attrs.Add(MEDICALCARD_ARCHIVE.siaLastName);
      attrs.Add(MEDICALCARD_ARCHIVE.siaFirstName);
      attrs.Add(MEDICALCARD_ARCHIVE.siaFatherName);
      fp.FetchAttributes = attrs;
      fp.HiddenFilterLexem = new Criterion(MEDICALCARD_ARCHIVE.sipDivision + "." + DIVISION.sipBranch + "." + BRANCH.sipLpuMain, CriterionOperator.Equal, LocalConfiguration.LpuMain);
      fp.MultiSelect = false;
      fp.SaveListState = false;
      MEDICALCARD_ARCHIVE value = (MEDICALCARD_ARCHIVE)OpenListProcess.OpenListModal(fp);
      if (value != null) {
        DataObject = value;
        RefreshData();
      } else {
        LastNameTextBox.Text = string.Empty;
        PatientGroupBox.Text = "Пациент не найден";
        DataObject = null;
      }
    }
    
    
    /// <summary>
    /// Stopping here makes the timer fire once per search, so each colour flash lasts one 600 ms
    /// interval.
    /// </summary>
    private void SearchTimer_Tick(object sender, EventArgs e) {
      SearchTextBox.BackColor = Color.White;
      this.SearchTimer.Stop();
    }

    /// <summary>
    /// Disposes the components container, which owns the timer and the tooltips SearchCard creates.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private IContainer components;
    private TextBox SearchTextBox;
    private GroupBox PatientGroupBox;
    private Label LastNameLabel;
    private Label AddressLabel;
    private DbcTextBox AdressTextBox;
    private VCLibDateBox BirthdayTextBox;
    private ComboBox YearComboBox;
    private DbcTextBox LastNameTextBox;
    private GlassButton glassButton1;
    private System.Windows.Forms.Timer SearchTimer;
    private Label FirstNameLabel;
    private Label FatherNameLabel;
    private Label DateBeginLabel;    
    private Label BirthdayLabel;
    private PriteTra.UI.DbcTextBox FirstNameTextBox;
    private PriteTra.UI.DbcTextBox FatherNameTextBox;
    private Label DateEndLabel;    
    private GlassButton NewButton;
    private VCLibDateBox DateBeginTextBox;
    private VCLibDateBox DateEndTextBox;
    private VCLibLinkBox DivisionLinkBox;
    private Label DivisionLabel;
    private DbcNumBox MedCardNumberTextBox;
    private Label CardNumberLabel;
    private VCLibListView MovenmentsListView;
    private TabControl tabControl1;
    private TabPage ArchiveMovementPage;
    private TabPage ArchiveLocationPage;
    private VCLibListView ArchiveLocationListView;
    private ColumnHeader DateBeginColumn;
    private ColumnHeader DateEndColumn;
    private ColumnHeader DivisionColumn;
    private ColumnHeader BeginDateColumn;
    private ColumnHeader EndDateColumn;
    private ColumnHeader PostColumn;
    private DbcTextBox ShelfIndexTextBox;
    private Label ShelfIndexLabel;
    private Label label1;
    private DbcNumBox ChildNuberTextBox;
    
    /// <summary>
    /// Wires SearchTextBox KeyDown and Leave to the search handlers, glassButton1 to label3_Click,
    /// NewButton to specialButton1_Click, and sets the timer interval to 600 ms.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      global::System.ComponentModel.ComponentResourceManager manager = new ComponentResourceManager(typeof(FindHospitalArchiveForm));
      this.SearchTextBox = new TextBox();
      this.PatientGroupBox = new GroupBox();
      this.ChildNuberTextBox = new DbcNumBox();
      this.label1 = new Label();
      this.ShelfIndexTextBox = new DbcTextBox();
      this.ShelfIndexLabel = new Label();
      this.MedCardNumberTextBox = new DbcNumBox();
      this.CardNumberLabel = new Label();
      this.DivisionLinkBox = new VCLibLinkBox();
      this.DivisionLabel = new Label();
      this.DateBeginTextBox = new VCLibDateBox();
      this.DateEndTextBox = new VCLibDateBox();
      this.DateEndLabel = new Label();
      this.DateBeginLabel = new Label();
      this.BirthdayLabel = new Label();
      this.FirstNameTextBox = new DbcTextBox();
      this.FatherNameTextBox = new DbcTextBox();
      this.FirstNameLabel = new Label();
      this.FatherNameLabel = new Label();
      this.LastNameTextBox = new DbcTextBox();
      this.BirthdayTextBox = new VCLibDateBox();
      this.LastNameLabel = new Label();
      this.AddressLabel = new Label();
      this.AdressTextBox = new DbcTextBox();
      this.YearComboBox = new ComboBox();
      this.glassButton1 = new GlassButton();
      this.SearchTimer = new Timer(this.components);
      this.NewButton = new GlassButton();
      this.MovenmentsListView = new VCLibListView();
      this.DateBeginColumn = new ColumnHeader();
      this.DateEndColumn = new ColumnHeader();
      this.DivisionColumn = new ColumnHeader();
      this.tabControl1 = new TabControl();
      this.ArchiveMovementPage = new TabPage();
      this.ArchiveLocationPage = new TabPage();
      this.ArchiveLocationListView = new VCLibListView();
      this.BeginDateColumn = new ColumnHeader();
      this.EndDateColumn = new ColumnHeader();
      this.PostColumn = new ColumnHeader();
      ((ISupportInitialize)(this.errorProvider)).BeginInit();
      this.PatientGroupBox.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.ArchiveMovementPage.SuspendLayout();
      this.ArchiveLocationPage.SuspendLayout();
      base.SuspendLayout();
      this.SearchTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.SearchTextBox.Location = new Point(0x6d, 5);
      this.SearchTextBox.Name = "SearchTextBox";
      this.SearchTextBox.Size = new Size(0x138, 20);
      this.SearchTextBox.TabIndex = 0;
      this.SearchTextBox.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
      this.SearchTextBox.Leave += new EventHandler(this.textBox1_Leave);
      this.PatientGroupBox.BackColor = Color.Transparent;
      this.PatientGroupBox.Controls.Add(this.ChildNuberTextBox);
      this.PatientGroupBox.Controls.Add(this.label1);
      this.PatientGroupBox.Controls.Add(this.ShelfIndexTextBox);
      this.PatientGroupBox.Controls.Add(this.ShelfIndexLabel);
      this.PatientGroupBox.Controls.Add(this.MedCardNumberTextBox);
      this.PatientGroupBox.Controls.Add(this.CardNumberLabel);
      this.PatientGroupBox.Controls.Add(this.DivisionLinkBox);
      this.PatientGroupBox.Controls.Add(this.DivisionLabel);
      this.PatientGroupBox.Controls.Add(this.DateBeginTextBox);
      this.PatientGroupBox.Controls.Add(this.DateEndTextBox);
      this.PatientGroupBox.Controls.Add(this.DateEndLabel);
      this.PatientGroupBox.Controls.Add(this.DateBeginLabel);
      this.PatientGroupBox.Controls.Add(this.BirthdayLabel);
      this.PatientGroupBox.Controls.Add(this.FirstNameTextBox);
      this.PatientGroupBox.Controls.Add(this.FatherNameTextBox);
      this.PatientGroupBox.Controls.Add(this.FirstNameLabel);
      this.PatientGroupBox.Controls.Add(this.FatherNameLabel);
      this.PatientGroupBox.Controls.Add(this.LastNameTextBox);
      this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
      this.PatientGroupBox.Controls.Add(this.LastNameLabel);
      this.PatientGroupBox.Controls.Add(this.AddressLabel);
      this.PatientGroupBox.Controls.Add(this.AdressTextBox);
      this.PatientGroupBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.PatientGroupBox.Location = new Point(5, 0x19);
      this.PatientGroupBox.Name = "PatientGroupBox";
      this.PatientGroupBox.Size = new Size(0x26b, 0xa2);
      this.PatientGroupBox.TabIndex = 4;
      this.PatientGroupBox.TabStop = false;
      this.PatientGroupBox.Text = "Пациент";
      this.ChildNuberTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.ChildNuberTextBox.BackColor = Color.White;
      this.ChildNuberTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.ChildNuberTextBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.ChildNuberTextBox.Location = new Point(592, 0x13);
      this.ChildNuberTextBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
      this.ChildNuberTextBox.MinValue = new decimal(new int[4]);
      this.ChildNuberTextBox.Name = "ChildNuberTextBox";
      this.ChildNuberTextBox.ParentControl = null;
      this.ChildNuberTextBox.Size = new Size(20, 0x16);
      this.ChildNuberTextBox.TabIndex = 13;
      this.ChildNuberTextBox.TextAlign = HorizontalAlignment.Right;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(0x242, 0x16);
      this.label1.Name = "label1";
      this.label1.Size = new Size(12, 0x10);
      this.label1.TabIndex = 12;
      this.label1.Text = "/";
      this.ShelfIndexTextBox.BackColor = Color.White;
      this.ShelfIndexTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.ShelfIndexTextBox.Location = new Point(0x203, 0x84);
      this.ShelfIndexTextBox.Name = "ShelfIndexTextBox";
      this.ShelfIndexTextBox.ParentControl = null;
      this.ShelfIndexTextBox.ReadOnly = true;
      this.ShelfIndexTextBox.Size = new Size(0x62, 0x16);
      this.ShelfIndexTextBox.TabIndex = 0x15;
      this.ShelfIndexLabel.AutoSize = true;
      this.ShelfIndexLabel.BackColor = Color.Transparent;
      this.ShelfIndexLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.ShelfIndexLabel.Location = new Point(0x17d, 0x87);
      this.ShelfIndexLabel.Name = "ShelfIndexLabel";
      this.ShelfIndexLabel.Size = new Size(0x7c, 0x10);
      this.ShelfIndexLabel.TabIndex = 20;
      this.ShelfIndexLabel.Text = "Полочный индекс";
      this.MedCardNumberTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.MedCardNumberTextBox.BackColor = Color.White;
      this.MedCardNumberTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.MedCardNumberTextBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.MedCardNumberTextBox.Location = new Point(0x203, 0x13);
      this.MedCardNumberTextBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
      this.MedCardNumberTextBox.MinValue = new decimal(new int[4]);
      this.MedCardNumberTextBox.Name = "MedCardNumberTextBox";
      this.MedCardNumberTextBox.ParentControl = null;
      this.MedCardNumberTextBox.Size = new Size(60, 0x16);
      this.MedCardNumberTextBox.TabIndex = 11;
      this.MedCardNumberTextBox.TextAlign = HorizontalAlignment.Right;
      this.CardNumberLabel.AutoSize = true;
      this.CardNumberLabel.BackColor = Color.Transparent;
      this.CardNumberLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.CardNumberLabel.Location = new Point(0x17d, 0x16);
      this.CardNumberLabel.Name = "CardNumberLabel";
      this.CardNumberLabel.Size = new Size(0x5d, 0x10);
      this.CardNumberLabel.TabIndex = 10;
      this.CardNumberLabel.Text = "Номер карты";
      this.DivisionLinkBox.BackColor = Color.White;
      this.DivisionLinkBox.BorderStyle = BorderStyle.FixedSingle;
      this.DivisionLinkBox.EnteredText = "";
      this.DivisionLinkBox.Location = new Point(0x8d, 0x67);
      this.DivisionLinkBox.Name = "DivisionLinkBox";
      this.DivisionLinkBox.Size = new Size(0xea, 0x16);
      this.DivisionLinkBox.TabIndex = 7;
      this.DivisionLabel.AutoSize = true;
      this.DivisionLabel.BackColor = Color.Transparent;
      this.DivisionLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.DivisionLabel.Location = new Point(7, 0x6a);
      this.DivisionLabel.Name = "DivisionLabel";
      this.DivisionLabel.Size = new Size(0x51, 0x10);
      this.DivisionLabel.TabIndex = 6;
      this.DivisionLabel.Text = "Отделение";
      this.DateBeginTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.DateBeginTextBox.BackColor = Color.White;
      this.DateBeginTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.DateBeginTextBox.DataObject = null;
      this.DateBeginTextBox.Editing = false;
      this.DateBeginTextBox.EditTextInShortDateFromat = true;
      this.DateBeginTextBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.DateBeginTextBox.Location = new Point(0x203, 0x2f);
      this.DateBeginTextBox.Name = "DateBeginTextBox";
      this.DateBeginTextBox.ParentControl = null;
      this.DateBeginTextBox.Size = new Size(0x62, 0x16);
      this.DateBeginTextBox.TabIndex = 15;
      this.DateEndTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.DateEndTextBox.BackColor = Color.White;
      this.DateEndTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.DateEndTextBox.DataObject = null;
      this.DateEndTextBox.Editing = false;
      this.DateEndTextBox.EditTextInShortDateFromat = true;
      this.DateEndTextBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.DateEndTextBox.Location = new Point(0x203, 0x4a);
      this.DateEndTextBox.Name = "DateEndTextBox";
      this.DateEndTextBox.ParentControl = null;
      this.DateEndTextBox.Size = new Size(0x62, 0x16);
      this.DateEndTextBox.TabIndex = 0x11;
      this.DateEndLabel.AutoSize = true;
      this.DateEndLabel.BackColor = Color.Transparent;
      this.DateEndLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.DateEndLabel.Location = new Point(0x17d, 0x4e);
      this.DateEndLabel.Name = "DateEndLabel";
      this.DateEndLabel.Size = new Size(0x62, 0x10);
      this.DateEndLabel.TabIndex = 0x10;
      this.DateEndLabel.Text = "Дата выписки";
      this.DateBeginLabel.AutoSize = true;
      this.DateBeginLabel.BackColor = Color.Transparent;
      this.DateBeginLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.DateBeginLabel.Location = new Point(0x17d, 50);
      this.DateBeginLabel.Name = "DateBeginLabel";
      this.DateBeginLabel.Size = new Size(0x80, 0x10);
      this.DateBeginLabel.TabIndex = 14;
      this.DateBeginLabel.Text = "Дата поступления";
      this.BirthdayLabel.AutoSize = true;
      this.BirthdayLabel.BackColor = Color.Transparent;
      this.BirthdayLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.BirthdayLabel.Location = new Point(0x17d, 0x6a);
      this.BirthdayLabel.Name = "BirthdayLabel";
      this.BirthdayLabel.Size = new Size(0x6b, 0x10);
      this.BirthdayLabel.TabIndex = 0x12;
      this.BirthdayLabel.Text = "Дата рождения";
      this.FirstNameTextBox.BackColor = Color.White;
      this.FirstNameTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.FirstNameTextBox.Location = new Point(0x8d, 0x2f);
      this.FirstNameTextBox.Name = "FirstNameTextBox";
      this.FirstNameTextBox.ParentControl = null;
      this.FirstNameTextBox.ReadOnly = true;
      this.FirstNameTextBox.Size = new Size(0xea, 0x16);
      this.FirstNameTextBox.TabIndex = 3;
      this.FatherNameTextBox.BackColor = Color.White;
      this.FatherNameTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.FatherNameTextBox.Location = new Point(0x8d, 0x4b);
      this.FatherNameTextBox.Name = "FatherNameTextBox";
      this.FatherNameTextBox.ParentControl = null;
      this.FatherNameTextBox.ReadOnly = true;
      this.FatherNameTextBox.Size = new Size(0xea, 0x16);
      this.FatherNameTextBox.TabIndex = 5;
      this.FirstNameLabel.AutoSize = true;
      this.FirstNameLabel.BackColor = Color.Transparent;
      this.FirstNameLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.FirstNameLabel.Location = new Point(7, 50);
      this.FirstNameLabel.Name = "FirstNameLabel";
      this.FirstNameLabel.Size = new Size(0x22, 0x10);
      this.FirstNameLabel.TabIndex = 2;
      this.FirstNameLabel.Text = "Имя";
      this.FatherNameLabel.AutoSize = true;
      this.FatherNameLabel.BackColor = Color.Transparent;
      this.FatherNameLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.FatherNameLabel.Location = new Point(7, 0x4e);
      this.FatherNameLabel.Name = "FatherNameLabel";
      this.FatherNameLabel.Size = new Size(0x47, 0x10);
      this.FatherNameLabel.TabIndex = 4;
      this.FatherNameLabel.Text = "Отчество";
      this.LastNameTextBox.BackColor = Color.White;
      this.LastNameTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.LastNameTextBox.Location = new Point(0x8d, 0x13);
      this.LastNameTextBox.Name = "LastNameTextBox";
      this.LastNameTextBox.ParentControl = null;
      this.LastNameTextBox.ReadOnly = true;
      this.LastNameTextBox.Size = new Size(0xea, 0x16);
      this.LastNameTextBox.TabIndex = 1;
      this.BirthdayTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.BirthdayTextBox.BackColor = Color.White;
      this.BirthdayTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.BirthdayTextBox.DataObject = null;
      this.BirthdayTextBox.Editing = false;
      this.BirthdayTextBox.EditTextInShortDateFromat = true;
      this.BirthdayTextBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.BirthdayTextBox.Location = new Point(0x203, 0x66);
      this.BirthdayTextBox.Name = "BirthdayTextBox";
      this.BirthdayTextBox.ParentControl = null;
      this.BirthdayTextBox.Size = new Size(0x62, 0x16);
      this.BirthdayTextBox.TabIndex = 0x13;
      this.LastNameLabel.AutoSize = true;
      this.LastNameLabel.BackColor = Color.Transparent;
      this.LastNameLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.LastNameLabel.Location = new Point(7, 0x16);
      this.LastNameLabel.Name = "LastNameLabel";
      this.LastNameLabel.Size = new Size(0x43, 0x10);
      this.LastNameLabel.TabIndex = 0;
      this.LastNameLabel.Text = "Фамилия";
      this.AddressLabel.AutoSize = true;
      this.AddressLabel.BackColor = Color.Transparent;
      this.AddressLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.AddressLabel.Location = new Point(7, 0x86);
      this.AddressLabel.Name = "AddressLabel";
      this.AddressLabel.Size = new Size(0x81, 0x10);
      this.AddressLabel.TabIndex = 8;
      this.AddressLabel.Text = "Место жительства";
      this.AdressTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.AdressTextBox.BackColor = Color.White;
      this.AdressTextBox.BorderStyle = BorderStyle.FixedSingle;
      this.AdressTextBox.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xcc);
      this.AdressTextBox.Location = new Point(0x8d, 0x83);
      this.AdressTextBox.Name = "AdressTextBox";
      this.AdressTextBox.ParentControl = null;
      this.AdressTextBox.Size = new Size(0xea, 0x16);
      this.AdressTextBox.TabIndex = 9;
      this.YearComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.YearComboBox.FormattingEnabled = true;
      this.YearComboBox.Location = new Point(0x1ab, 4);
      this.YearComboBox.Name = "YearComboBox";
      this.YearComboBox.Size = new Size(0x57, 0x15);
      this.YearComboBox.TabIndex = 1;
      this.YearComboBox.TabStop = false;
      this.glassButton1.BackColor = Color.Transparent;
      this.glassButton1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.glassButton1.ForeColor = Color.Black;
      this.glassButton1.GlowColor = Color.Teal;
      this.glassButton1.Location = new Point(5, 5);
      this.glassButton1.Name = "glassButton1";
      this.glassButton1.Size = new Size(0x62, 20);
      this.glassButton1.TabIndex = 3;
      this.glassButton1.Text = "Поиск";
      this.glassButton1.Click += new EventHandler(this.label3_Click);
      this.SearchTimer.Interval = 600;
      this.SearchTimer.Tick += new EventHandler(this.SearchTimer_Tick);
      this.NewButton.BackColor = Color.Transparent;
      this.NewButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.NewButton.ForeColor = Color.Black;
      this.NewButton.GlowColor = Color.Teal;
      this.NewButton.Location = new Point(0x208, 5);
      this.NewButton.Name = "NewButton";
      this.NewButton.Size = new Size(0x62, 20);
      this.NewButton.TabIndex = 2;
      this.NewButton.Text = "Новый";
      this.NewButton.Click += new EventHandler(this.specialButton1_Click);
      this.MovenmentsListView.Columns.AddRange(new ColumnHeader[] { this.DateBeginColumn, this.DateEndColumn, this.DivisionColumn });
      this.MovenmentsListView.Dock = DockStyle.Fill;
      this.MovenmentsListView.FocusColor = SystemColors.Info;
      this.MovenmentsListView.FullRowSelect = true;
      this.MovenmentsListView.GridLines = true;
      this.MovenmentsListView.HideSelection = false;
      this.MovenmentsListView.Location = new Point(3, 3);
      this.MovenmentsListView.MultiSelect = false;
      this.MovenmentsListView.Name = "MovenmentsListView";
      this.MovenmentsListView.ParentControl = null;
      this.MovenmentsListView.SelectedObject = null;
      this.MovenmentsListView.Size = new Size(0x25d, 230);
      this.MovenmentsListView.StyleType = null;
      this.MovenmentsListView.TabIndex = 0;
      this.MovenmentsListView.UseCompatibleStateImageBehavior = false;
      this.MovenmentsListView.View = View.Details;
      this.MovenmentsListView.ViewFilter = null;
      this.DateBeginColumn.Text = "Дата поступления";
      this.DateBeginColumn.Width = 0x6d;
      this.DateEndColumn.Text = "Дата выписки";
      this.DateEndColumn.Width = 0x72;
      this.DivisionColumn.Text = "Отделение";
      this.DivisionColumn.Width = 0x17a;
      this.tabControl1.Controls.Add(this.ArchiveMovementPage);
      this.tabControl1.Controls.Add(this.ArchiveLocationPage);
      this.tabControl1.Location = new Point(5, 0xc1);
      this.tabControl1.MaximumSize = new Size(0x26b, 0x106);
      this.tabControl1.MinimumSize = new Size(0x26b, 0x106);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(0x26b, 0x106);
      this.tabControl1.TabIndex = 5;
      this.ArchiveMovementPage.Controls.Add(this.MovenmentsListView);
      this.ArchiveMovementPage.Location = new Point(4, 0x16);
      this.ArchiveMovementPage.Name = "ArchiveMovementPage";
      this.ArchiveMovementPage.Padding = new System.Windows.Forms.Padding(3);
      this.ArchiveMovementPage.Size = new Size(0x263, 0xec);
      this.ArchiveMovementPage.TabIndex = 0;
      this.ArchiveMovementPage.Text = "Движение пациента";
      this.ArchiveMovementPage.UseVisualStyleBackColor = true;
      this.ArchiveLocationPage.Controls.Add(this.ArchiveLocationListView);
      this.ArchiveLocationPage.Location = new Point(4, 0x16);
      this.ArchiveLocationPage.Name = "ArchiveLocationPage";
      this.ArchiveLocationPage.Padding = new System.Windows.Forms.Padding(3);
      this.ArchiveLocationPage.Size = new Size(0x263, 0xec);
      this.ArchiveLocationPage.TabIndex = 1;
      this.ArchiveLocationPage.Text = "Журнал выдачи карты";
      this.ArchiveLocationPage.UseVisualStyleBackColor = true;
      this.ArchiveLocationListView.Columns.AddRange(new ColumnHeader[] { this.BeginDateColumn, this.EndDateColumn, this.PostColumn });
      this.ArchiveLocationListView.Dock = DockStyle.Fill;
      this.ArchiveLocationListView.FocusColor = SystemColors.Info;
      this.ArchiveLocationListView.FullRowSelect = true;
      this.ArchiveLocationListView.GridLines = true;
      this.ArchiveLocationListView.Location = new Point(3, 3);
      this.ArchiveLocationListView.MultiSelect = false;
      this.ArchiveLocationListView.Name = "ArchiveLocationListView";
      this.ArchiveLocationListView.ParentControl = null;
      this.ArchiveLocationListView.SelectedObject = null;
      this.ArchiveLocationListView.Size = new Size(0x25d, 230);
      this.ArchiveLocationListView.StyleType = null;
      this.ArchiveLocationListView.TabIndex = 5;
      this.ArchiveLocationListView.UseCompatibleStateImageBehavior = false;
      this.ArchiveLocationListView.View = View.Details;
      this.ArchiveLocationListView.ViewFilter = null;
      this.BeginDateColumn.Text = "Дата выдачи";
      this.BeginDateColumn.Width = 0x60;
      this.EndDateColumn.Text = "Дата возврата";
      this.EndDateColumn.Width = 0x65;
      this.PostColumn.Text = "Врач";
      this.PostColumn.Width = 250;
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      base.AutoScaleMode = AutoScaleMode.Font;
      base.Controls.Add(this.tabControl1);
      base.Controls.Add(this.YearComboBox);
      base.Controls.Add(this.glassButton1);
      base.Controls.Add(this.NewButton);
      base.Controls.Add(this.SearchTextBox);
      base.Controls.Add(this.PatientGroupBox);
      this.MaximumSize = new Size(0x26d, 0x1ca);
      this.MinimumSize = new Size(0x26d, 0x1ca);
      base.Name = "FindHospitalArchiveForm";
      base.Size = new Size(0x26D, 0x1ca);
      ((ISupportInitialize)(this.errorProvider)).EndInit();
      this.PatientGroupBox.ResumeLayout(false);
      this.PatientGroupBox.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.ArchiveMovementPage.ResumeLayout(false);
      this.ArchiveLocationPage.ResumeLayout(false);
      base.ResumeLayout(false);
      base.PerformLayout();
    }

    #endregion
  }
}
