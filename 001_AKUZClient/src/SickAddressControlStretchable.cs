/*
 * Shows a street or address picker with house, block and flat boxes, and turns the selection into
 * a PATIENT_ADDRESS. InitControl fills the search combo and fixes DisplayPath, the expression that
 * renders each item; it must run before an address is set or read. In state mode the items are
 * STATE_ADDRESS rows, and in patient mode they are the streets held by SickAddressControl.
 * SetSickCallAddress pushes an address into the controls under Locked. After that, any user edit
 * clears the cached address, and GetSickCallAddress rebuilds it from the current selection and
 * text. A static background thread loads patient streets, and the PatientStreets getter blocks
 * until that load has ended.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class SickAddressControlStretchable : UserControl
	{
		#region Constructors

		/// <summary>
		/// Only builds the child controls; the street list stays empty and DisplayPath stays null
		/// until InitControl is called.
		/// </summary>
		public SickAddressControlStretchable()
		{
			InitializeComponent();
		}
		#endregion
		#region Control init/lock

		/// <summary>
		/// Selects the item source: StateAddress lists STATE_ADDRESS rows, and PatientAddress lists
		/// STREET rows.
		/// </summary>
		public enum AddressMode
		{
			StateAddress,
			PatientAddress
		}

		public SearchComboBox SearchComboBox
		{
			get
			{
				return SearchAddressComboBox;
			}
		}

		/// <summary>
		/// Replaces all combo items on every call, so calling it again reloads the list and
		/// switches the mode.
		/// </summary>
		public void InitControl(AddressMode mode)
		{
			Mode = mode;

			// Сдвиг иконки "Улица отсутствует в улицах ЛПУ" чтобы не перекрывала список улиц
			this.StreetErrorProvider.SetIconPadding(this.SearchAddressComboBox, -33);
			// Сдвиг иконки чтобы не перекрывала поле HouseTextBox
			this.HouseErrorProvider.SetIconPadding(this.HouseTextBox, -18);
			// Загружаем улицы
			QueryResult streets;
			// Outer criteria keep only rows whose id equals the id a Top 1 subquery picks for the
			// same KLADR code (OwnerQueryLevel 1 refers to the outer row), so each KLADR code
			// yields one row; unless access is regional, both levels are restricted to the local
			// LPU.
			if (mode == AddressMode.StateAddress)
			{
				Criteria criteria = new Criteria();
				if (SickCallModule.Access != SickCallModule.StateAccess.Region)
				{
					criteria.Add(new Criterion(STATE_ADDRESS.sipState + STATE.sipDivision + DIVISION.sipBranch + BRANCH.sipLpuMain, new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
				}
				QueryValue addr = new QueryValue();
				addr.Top = 1;
				addr.EntityName = "AKUZ.STATE_ADDRESS";
				addr.Value = (Path)STATE_ADDRESS.siaStateAddressID;
				Criteria criteria1 = new Criteria();
				criteria1.Add(new Criterion(STATE_ADDRESS.siaKladrCode, new Path(STATE_ADDRESS.siaKladrCode) { OwnerQueryLevel = 1 }));
				if (SickCallModule.Access != SickCallModule.StateAccess.Region)
				{
					criteria1.Add(new Criterion(STATE_ADDRESS.sipState + STATE.sipDivision + DIVISION.sipBranch + BRANCH.sipLpuMain + LPU_MAIN.siaLpuID, new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
				}
				addr.Condition = criteria1;
				criteria.Add(new Criterion(STATE_ADDRESS.siaStateAddressID, addr));
				Query query = new Query("AKUZ.STATE_ADDRESS", criteria);
				query.Cacheable = true;
				query.ReturnAttributes = new PathsCollection();
				query.ReturnAttributes.Add(STATE_ADDRESS.siaKladrCode);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipStreet + BaseObject.SSDisplayName);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipStreet + STREET.siaCode);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipStreet + STREET.siaStreetType);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipDistrict + BaseObject.SSDisplayName);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipDistrict + DISTRICT.siaCode);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipCity + BaseObject.SSDisplayName);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipCity + CITY.siaCode);
				query.ReturnAttributes.Add(STATE_ADDRESS.sipState + STATE.siaStateNumber);

				// Builds the street text as type + "." + name + " (" + district + ") "; each
				// IsNull turns a missing part into "" so the rest still shows.
				MathOperator math = new MathOperator("+", STATE_ADDRESS.sipStreet + STREET.sipDistrict + DISTRICT.siaName, new ConstOperand(") "));
				MathOperator math1 = new MathOperator("+", new ConstOperand(" ("), math);
				math = new MathOperator("+",
					STATE_ADDRESS.sipStreet + STREET.siaName,
					new IsNull(math1,
					new ConstOperand("")));
				MathOperator math2 = new MathOperator("+", new IsNull(
					new MathOperator("+", STATE_ADDRESS.sipStreet + STREET.siaStreetType, new ConstOperand(".")),
					new ConstOperand("")), math);
				MathOperator math3 = new MathOperator("+", new ConstOperand("р-он."), STATE_ADDRESS.sipDistrict + DISTRICT.siaName);

				// Reassigning math here does not change math2, which already holds the earlier
				// street-name operator; from here math renders the city as type + " " + name.
				math = new MathOperator("+");
				math.Operand1 = new MathOperator("+", STATE_ADDRESS.sipCity + CITY.siaCityType, new ConstOperand(" "));
				math.Operand2 = STATE_ADDRESS.sipCity + CITY.siaName;

				// Street, district and city are tested in that order, and a row with none of them
				// shows the placeholder.
				DisplayPath = new Case()
					.If(new Criterion(STATE_ADDRESS.sipStreet, new ConstOperand(null), true), math2)
					.If(new Criterion(STATE_ADDRESS.sipDistrict, new ConstOperand(null), true), math3)
					.If(new Criterion(STATE_ADDRESS.sipCity, new ConstOperand(null), true), math)
					.Else(new ConstOperand("<ПУСТО>"));

				// Fetches every attribute the display expression reads, so items can be rendered
				// without further loads.
				query.ReturnAttributes.Add(DisplayPath.GetRequiredAttributes());

				streets = query.Run();
				// Sorting by the same expression as the displayed text puts the list in
				// alphabetical order as the user sees it.
				streets.Sort(new LexemList(DisplayPath));
			}
			else
			{
				// DisplayPath must match how these streets were built, because UpdateStreet later
				// searches the combo by that rendered text.
				streets = SickAddressControl.PatientStreets;
				DisplayPath = PatientStreetsLexem;
			}

			Font itemFont = new Font(this.Font.FontFamily, 10.0f);
			List<CustomListItem> items = new List<CustomListItem>(streets.Count);
			foreach (BaseObject street in streets)
			{
				BaseObjectCustomListItem item = new BaseObjectCustomListItem(street, DisplayPath);
				item.ItemFont = itemFont;
				item.SelectedBrush = Brushes.LightPink;
				items.Add(item);
			}

			this.SearchAddressComboBox.Items.Clear();
			this.SearchAddressComboBox.Items.AddRange(items);
		}

		/// <summary>
		/// Passing true disables the combo but only makes the text boxes read-only, so their text
		/// can still be selected.
		/// </summary>
		public void EnableControls(bool readOnly)
		{
			this.SearchAddressComboBox.Enabled = !readOnly;
			this.SearchAddressComboBox.Enabled = !readOnly;
			this.HouseTextBox.ReadOnly = readOnly;
			this.BlockTextBox.ReadOnly = readOnly;
			this.FlatTextBox.ReadOnly = readOnly;
		}
		#endregion

		#region Address control

		/// <summary>
		/// Cached result of the last set or build; any user edit sets it to null, which marks the
		/// fields as changed.
		/// </summary>
		private PATIENT_ADDRESS SickCallAddress { get; set; }
		private AddressMode Mode = AddressMode.PatientAddress;
		/// <summary>
		/// Set by InitControl; UpdateStreet dereferences it, so setting a street before InitControl
		/// fails.
		/// </summary>
		private Lexem DisplayPath;

		/// <summary>
		/// With a cached address, the result is that address when forceGet is true and null
		/// otherwise, so a non-forced call reports null while nothing has changed. Otherwise it
		/// builds a new PATIENT_ADDRESS from the selection and caches it; with no selection it
		/// returns null.
		/// </summary>
		public PATIENT_ADDRESS GetSickCallAddress(bool forceGet)
		{
			if (SickCallAddress != null)
				if (forceGet)
					return SickCallAddress;
				else
					return null;
			if (this.SearchAddressComboBox.SelectedItem == null)
				return null;
			PATIENT_ADDRESS addr = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true);
			if (Mode == AddressMode.StateAddress)
			{
				STATE_ADDRESS sAddr = (STATE_ADDRESS)SearchAddressComboBox.SelectedItem.DataObject;
				if (null != sAddr.Street)
					addr.Street = sAddr.Street;
				if (null != sAddr.District)
					addr.District = sAddr.District;
				if (null != sAddr.City)
					addr.City = sAddr.City;
				// Location is 0 only for a city whose type is "г"; no city, an empty type or any
				// other type such as "пос" gives 1.
				addr.Location.Value = (sAddr.City == null || sAddr.City.CityType.IsEmpty == true || sAddr.City.CityType.Value != "г") ? 1 : 0;
			}
			else
			{
				STREET sAddr = (STREET)SearchAddressComboBox.SelectedItem.DataObject;
				addr.Street = sAddr;
				addr.District = sAddr.District;
				addr.City = sAddr.City;
			}
			// Text is copied as is, so empty boxes store empty strings rather than nulls.
			addr.House.Value = this.HouseTextBox.Text;
			addr.Block.Value = this.BlockTextBox.Text;
			addr.Flat.Value = this.FlatTextBox.Text;
			this.SickCallAddress = addr;
			return addr;
		}

		protected override void  Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Locked stays set while the controls are filled, so their change handlers do not clear
		/// the address just stored; finally releases it even if the update throws.
		/// </summary>
		public void SetSickCallAddress(PATIENT_ADDRESS address)
		{
			this.SickCallAddress = address;
			Locked = true;
			try
			{
				UpdateControl();
			}
			finally
			{
				Locked = false;
			}
		}

		public bool Locked = false;
		/// <summary>
		/// The street goes first, then the boxes; a null address or null fields leave the boxes
		/// empty.
		/// </summary>
		private void UpdateControl()
		{
			UpdateStreet();
			if (SickCallAddress == null)
			{
				this.HouseTextBox.Text = string.Empty;
				this.BlockTextBox.Text = string.Empty;
				this.FlatTextBox.Text = string.Empty;
			}
			else
			{
				this.HouseTextBox.Text = SickCallAddress.House.IsNull ? string.Empty : SickCallAddress.House.Value;
				this.BlockTextBox.Text = SickCallAddress.Block.IsNull ? string.Empty : SickCallAddress.Block.Value;
				this.FlatTextBox.Text = SickCallAddress.Flat.IsNull ? string.Empty : SickCallAddress.Flat.Value;
			}
		}

        /// <summary>
        /// Renders the stored street with DisplayPath, the same expression used for the items, so
        /// the text passed to Search matches an item's display text. With no address or no street,
        /// the selection is cleared instead.
        /// </summary>
        private void UpdateStreet()
        {
            if (this.SickCallAddress == null || this.SickCallAddress.Street == null) {
                if (this.SearchAddressComboBox.SelectedIndex != -1)
                    this.SearchAddressComboBox.SelectedIndex = -1;
            } else {
                string sAddr;
                if (Mode == AddressMode.StateAddress) {
                    // A transient STATE_ADDRESS is filled from the address and fetched only to
                    // evaluate DisplayPath; its district is taken from the street, not from the
                    // address.
                    STATE_ADDRESS addr = (STATE_ADDRESS)SickCallAddress.Apartment.GetInstance("AKUZ.STATE_ADDRESS", true);
                    addr.Street = this.SickCallAddress.Street;
                    addr.District = this.SickCallAddress.Street.District;
                    addr.City = this.SickCallAddress.City;

                    addr.FetchAttributes.Add(DisplayPath.GetRequiredAttributes());
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipStreet + BaseObject.SSDisplayName);
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipStreet + STREET.siaCode);
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipStreet + STREET.siaStreetType);
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipDistrict + BaseObject.SSDisplayName);
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipDistrict + DISTRICT.siaCode);
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipCity + BaseObject.SSDisplayName);
                    addr.FetchAttributes.Add(STATE_ADDRESS.sipCity + CITY.siaCode);
                    addr.Fetch();

                    sAddr = (string)DisplayPath.Evaluate(addr, new System.Collections.Hashtable());
                } else {
                    // Replaces the street's fetch list with what DisplayPath needs, so the
                    // evaluation below has all of its parts loaded.
                    SickCallAddress.Street.FetchAttributes = new PathsCollection();
                    SickCallAddress.Street.FetchAttributes.Add(DisplayPath.GetRequiredAttributes());
                    SickCallAddress.Street.Fetch();
                    sAddr = (string)DisplayPath.Evaluate(SickCallAddress.Street, new System.Collections.Hashtable());
                }
                SearchAddressComboBox.Search(sAddr);
            }
        }

        /// <summary>
        /// Both checks always run, so both error icons are refreshed in one pass; an empty message
        /// clears an icon. A house of spaces counts as filled because only the length is checked.
        /// </summary>
        public bool ValidateControl()
        {
            bool isOk = true;

            if (this.SearchAddressComboBox.SelectedItem == null)
            {
                isOk = false;
                this.StreetErrorProvider.SetError(this.SearchAddressComboBox, "Не указан адрес");
            }
            else
            {
                this.StreetErrorProvider.SetError(this.SearchAddressComboBox, string.Empty);
            }

            if (this.HouseTextBox.Text.Length == 0)
            {
                isOk = false;

                this.HouseErrorProvider.SetError(this.HouseTextBox, "Не указан номер дома");
            }
            else
            {
                this.HouseErrorProvider.SetError(this.HouseTextBox, string.Empty);
            }

            return isOk;
        }
		#endregion Address control
		#region Event handlers

		/// <summary>
		/// Wired to all three text boxes; an edit outside SetSickCallAddress drops the cache so
		/// GetSickCallAddress rebuilds the address.
		/// </summary>
		private void AddressTextBox_TextChanged(object sender, EventArgs e)
		{
			if (this.Locked)
				return;
			this.SickCallAddress = null;
		}

		/// <summary>
		/// Shared by all three text boxes; selecting all on entry lets typing replace the old
		/// value.
		/// </summary>
		private void HouseTextBox_Enter(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			if (tb != null)
				tb.SelectAll();
		}


		#endregion Event handlers

		/// <summary>
		/// A selection change invalidates the cached address, except while SetSickCallAddress fills
		/// the control (Locked).
		/// </summary>
		private void SearchAddressComboBox_SelectedItemChanged(object sender, EventArgs e)
		{
			// Shows the chosen item's value as the combo text.
			if (this.SearchAddressComboBox.SelectedItem != null)
				this.SearchAddressComboBox.SetText(this.SearchAddressComboBox.SelectedItem.Value);
			if (!this.Locked)
				this.SickCallAddress = null;
		}


		private void StreetLabel_Click(object sender, EventArgs e)
		{

		}

		private void SearchAddressComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		#region Patient addresses

		private static QueryResult patientStreets = null;
        /// <summary>
        /// Blocks the caller until PatientStreetsThread has finished; if its query threw, this
        /// returns null.
        /// </summary>
        internal static QueryResult PatientStreets {
            get {
                fillPatientStreetsEvent.WaitOne();
                return patientStreets; 
            }
        }

		/// <summary>
		/// The query runs on a background thread so the caller does not wait, and the thread does
		/// not keep the process alive at exit.
		/// </summary>
		internal static void FillPatientStreets()
		{
			Thread thread = new Thread(PatientStreetsThread);
			thread.IsBackground = true;
            thread.Name = "FillPatientStreetsThread";
			thread.Start();
		}

        private static ManualResetEvent fillPatientStreetsEvent = new ManualResetEvent(false);
		private static void PatientStreetsThread()
		{
			try
			{
				// Selects streets whose id appears in a subquery over PATIENT_ADDRESS that tests
				// the street's code, city and type against null, so only streets referenced by
				// patient addresses are listed.
				Criteria criteria = new Criteria();
				QueryValue addrQuery = new QueryValue();
				addrQuery.EntityName = "AKUZ.PATIENT_ADDRESS";
				addrQuery.Value = PATIENT_ADDRESS.sipStreet + STREET.siaStreetID;
				Criteria criteria1 = new Criteria();
				criteria1.Add(new Criterion(PATIENT_ADDRESS.sipStreet + STREET.siaCode, new ConstOperand(null), true));
				criteria1.Add(new Criterion(PATIENT_ADDRESS.sipStreet + STREET.sipCity, new ConstOperand(null), true));
				criteria1.Add(new Criterion(PATIENT_ADDRESS.sipStreet + STREET.siaStreetType, new ConstOperand(null), true));
				addrQuery.Condition = criteria1;
				Criterion criterion = new Criterion(STREET.siaStreetID, new LexemList(addrQuery), CriterionOperator.In);
				criteria.Add(criterion);
				Query query = new Query("AKUZ.STREET", criteria);
				query.ReturnAttributes = new PathsCollection();
				query.ReturnAttributes.Add(STREET.siaCode);
				query.ReturnAttributes.Add(STREET.siaName);
				query.ReturnAttributes.Add(STREET.siaStreetType);
				query.ReturnAttributes.Add(STREET.sipCity + BaseObject.SSDisplayName);
				query.ReturnAttributes.Add(STREET.sipCity + CITY.siaCode);
				query.ReturnAttributes.Add(STREET.sipDistrict + BaseObject.SSDisplayName);
				query.ReturnAttributes.Add(STREET.sipDistrict + DISTRICT.siaCode);
				query.ReturnAttributes.Add(PatientStreetsLexem.GetRequiredAttributes());
				patientStreets = query.Run();
				// Sorted by name, then type, district and city, so streets with the same name are
				// grouped together.
				patientStreets.Sort(new LexemList(STREET.siaName, STREET.siaStreetType, STREET.sipDistrict + DISTRICT.siaName, STREET.sipCity + CITY.siaName));
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(ex.ToString());
			}
			finally
			{
                // Set in finally so waiting PatientStreets readers are released after a failure
                // too; the event is never reset.
                fillPatientStreetsEvent.Set();
			}
		}

		private static Lexem patientStreetsLexem = null;
		/// <summary>
		/// Built once on first use, and renders type + " " + name + " (" + district + ") " + " [" +
		/// city + "]". For type "ул", name A, district B and city C this gives "ул A (B)  [C]";
		/// without a district it gives "ул A [C]".
		/// </summary>
		private static Lexem PatientStreetsLexem
		{
			get
			{
				if (patientStreetsLexem == null)
				{
					patientStreetsLexem = new MathOperator("+",
							 new MathOperator("+",
								 new MathOperator("+",
									 new MathOperator("+",
										 new MathOperator("+", new MathOperator("+", new IsNull(STREET.siaStreetType, new ConstOperand("")), new ConstOperand(" ")), STREET.siaName),
										 new IsNull(new MathOperator("+", new MathOperator("+", new ConstOperand(" ("), STREET.sipDistrict + DISTRICT.siaName), new ConstOperand(") ")), new ConstOperand(""))
									 ),
									 new ConstOperand(" [")
								 ),
								 STREET.sipCity + CITY.siaName
							 ),
							 new ConstOperand("]")
						 );
                }
				return patientStreetsLexem;
			}
		}

        /// <summary>
        /// Keeps the combo's right edge at a fixed margin: the default width of 312 gives 312 − 51
        /// = 261, the combo width set in the designer.
        /// </summary>
        private void SickAddressControlStretchable_SizeChanged(object sender, EventArgs e)
        {
            this.SearchAddressComboBox.Size = new Size(this.Size.Width - 51, this.SearchAddressComboBox.Size.Height);
        }
        #endregion Patient addresses
    }
}
