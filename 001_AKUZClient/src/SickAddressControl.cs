/*
 * Windows Forms user control for choosing a street from a searchable combo box and typing house,
 * block and flat, which it turns into a PATIENT_ADDRESS. InitControl must run first: it fixes the
 * mode, loads the street list and fills the combo with items whose text comes from DisplayPath. In
 * state mode the list is queried on each call; in patient mode it is the shared list filled by the
 * background thread in the designer part. SetSickCallAddress pushes an address into the controls
 * with Locked raised, and any later user edit clears the cached address, so GetSickCallAddress
 * rebuilds it from the controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Client;

namespace AKUZ.Client
{
	public partial class SickAddressControl : UserControl
	{
		/// <summary>
		/// While true, the text and selection change handlers keep SickCallAddress;
		/// SetSickCallAddress raises it so filling the controls from code is not taken for a user
		/// edit.
		/// </summary>
		public bool Locked;

		/// <summary>
		/// Expression for a row's display text, set by InitControl; UpdateStreet evaluates the same
		/// expression to find the matching row, so both must use one lexem.
		/// </summary>
		Lexem DisplayPath;

		/// <summary>
		/// Address last set from outside or last built by GetSickCallAddress; user edits reset it
		/// to null.
		/// </summary>
		private PATIENT_ADDRESS SickCallAddress { get; set; }

		AddressMode Mode = AddressMode.PatientAddress;

		public SickAddressControl()
		{
			InitializeComponent();
		}

		public SearchComboBox SearchComboBox => SearchAddressComboBox;

		public void InitControl(AddressMode mode)
		{
			Mode = mode;

			// Negative padding draws the error icons over the right edge of the combo box and
			// house box rather than beside them.
			StreetErrorProvider.SetIconPadding(SearchAddressComboBox, -33);
			HouseErrorProvider.SetIconPadding(HouseTextBox, -18);

			QueryResult streets;
			if (Mode == AddressMode.StateAddress)
			{
				Criteria whereCondition = new Criteria();
				// Unless access is region-wide, only addresses of states under the local LpuMain
				// are listed.
				if (SickCallModule.Access != SickCallModule.StateAccess.Region)
				{
					whereCondition.Add(new Criterion(new Path(STATE_ADDRESS.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
				}

				// Subquery returns the first STATE_ADDRESS id with the outer row's Kladr code
				// (OwnerQueryLevel = 1 points at the outer query); matching ids against it leaves
				// one row per Kladr code.
				QueryValue innerQuery = new QueryValue()
				{
					Top = 1,
					EntityName = "AKUZ.STATE_ADDRESS",
					Value = new Path(STATE_ADDRESS.siaStateAddressID)
				};

				Criteria innerWhere = new Criteria();
				innerWhere.Add(new Criterion(new Path(STATE_ADDRESS.siaKladrCode), new Path(STATE_ADDRESS.siaKladrCode) { OwnerQueryLevel = 1 }));
				// The same LpuMain filter inside the subquery keeps the chosen representative row
				// within the local branch.
				if (SickCallModule.Access != SickCallModule.StateAccess.Region)
				{
					innerWhere.Add(new Criterion(new Path(STATE_ADDRESS.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
				}
				innerQuery.Condition = innerWhere;

				whereCondition.Add(new Criterion(new Path(STATE_ADDRESS.siaStateAddressID), innerQuery));

				Query query = new Query("AKUZ.STATE_ADDRESS", whereCondition);
				query.Cacheable = true;

				query.ReturnAttributes = new PathsCollection();
				query.ReturnAttributes.Add(STATE_ADDRESS.siaKladrCode);
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipStreet, BaseObject.SSDisplayName));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipStreet, STREET.siaCode));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipStreet, STREET.siaStreetType));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipDistrict, BaseObject.SSDisplayName));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipDistrict, DISTRICT.siaCode));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipCity, BaseObject.SSDisplayName));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipCity, CITY.siaCode));
				query.ReturnAttributes.Add(new Path(STATE_ADDRESS.sipState, STATE.siaStateNumber));

				// Text by priority: street as "type.name (district) ", else "р-он." plus district,
				// else "city type name", else "<ПУСТО>". Example: type "ул", name "Main", district
				// "North" gives "ул.Main (North) "; IsNull substitutes the empty string when the
				// inner part is null.
				DisplayPath = new Case()
					.If(new Criterion(new Path(STATE_ADDRESS.sipStreet), new ConstOperand(null), true),
						new MathOperator
						{
							Sign = "+",
							Operand1 = new IsNull(new LexemList(new MathOperator { Sign = "+", Operand1 = new Path(STATE_ADDRESS.sipStreet, STREET.siaStreetType), Operand2 = new ConstOperand(".") }, new ConstOperand(""))),
							Operand2 = new MathOperator { Sign = "+", Operand1 = new Path(STATE_ADDRESS.sipStreet, STREET.siaName), Operand2 = new IsNull(new LexemList(new MathOperator { Sign = "+", Operand1 = new ConstOperand(" ("), Operand2 = new MathOperator { Sign = "+", Operand1 = new Path(STATE_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.siaName), Operand2 = new ConstOperand(") ") } }, new ConstOperand(""))) }
						})
					.If(new Criterion(new Path(STATE_ADDRESS.sipDistrict), new ConstOperand(null), true),
						new MathOperator { Sign = "+", Operand1 = new ConstOperand("р-он."), Operand2 = new Path(STATE_ADDRESS.sipDistrict, DISTRICT.siaName) })
					.If(new Criterion(new Path(STATE_ADDRESS.sipCity), new ConstOperand(null), true),
						new MathOperator
						{
							Sign = "+",
							Operand1 = new MathOperator { Sign = "+", Operand1 = new Path(STATE_ADDRESS.sipCity, CITY.siaCityType), Operand2 = new ConstOperand(" ") },
							Operand2 = new Path(STATE_ADDRESS.sipCity, CITY.siaName)
						})
					.Else(new ConstOperand("<ПУСТО>"));

				// Adds every field the display expression reads, so it can be evaluated on the
				// returned rows.
				query.ReturnAttributes.Add(DisplayPath.GetRequiredAttributes(null));

				streets = query.Run();
				// Sorting by the display text orders the list by what the user sees.
				streets.Sort(new LexemList(DisplayPath));
			}
			else
			{
				// Reading PatientStreets waits for the background load to signal; if that load
				// left no result, the query runs again here and its errors go to ExceptionHandler,
				// with an empty list as the last fallback.
				if (PatientStreets == null) {
					try {
						QueryPatientStreets();
					}
					catch (Exception ex) {
						ExceptionHandler.Catch(ex);
					}
				}

				streets = PatientStreets ?? new QueryResult();
				// Patient-mode rows are STREET objects, shown as "type name (district) [city]".
				DisplayPath = PatientStreetsLexem;
			}

			// One 10-point font in the control's family is shared by all items.
			Font displayFont = new Font(Font.FontFamily, 10);
			List<CustomListItem> listItems = new List<CustomListItem>(streets.Count);
			foreach (BaseObject obj in streets) {
				BaseObjectCustomListItem listItem = new BaseObjectCustomListItem(obj, DisplayPath);
				string text = listItem.Value;
				listItem.ItemFont = displayFont;
				listItem.SelectedBrush = Brushes.LightPink;
				listItems.Add(listItem);
			}

			// Clearing first keeps repeated InitControl calls from duplicating items.
			SearchAddressComboBox.Items.Clear();
			SearchAddressComboBox.Items.AddRange(listItems);
		}

		/// <summary>
		/// The combo box is disabled, while the text boxes only become read-only.
		/// </summary>
		public void EnableControls(bool readOnly)
		{
			SearchAddressComboBox.Enabled = !readOnly;

			SearchAddressComboBox.Enabled = !readOnly;

			HouseTextBox.ReadOnly = readOnly;
			BlockTextBox.ReadOnly = readOnly;
			FlatTextBox.ReadOnly = readOnly;
		}

		/// <summary>
		/// Cached and forceGet gives the cached address; cached without forceGet gives null; no
		/// cache and no selection gives null; otherwise a new address is built, cached and
		/// returned. So two calls with forceGet false return the address, then null until the user
		/// edits something.
		/// </summary>
		public PATIENT_ADDRESS GetSickCallAddress(bool forceGet)
		{
			if (SickCallAddress != null)
			{
				if (!forceGet)
				{
					return null;
				}

				return SickCallAddress;
			}
			if (SearchAddressComboBox.SelectedItem == null)
			{
				return null;
			}

			PATIENT_ADDRESS patientAddress = (PATIENT_ADDRESS)PATIENT_ADDRESS.GetInstance("AKUZ.PATIENT_ADDRESS", true);

			if (Mode == AddressMode.StateAddress)
			{
				STATE_ADDRESS stateAddress = (STATE_ADDRESS)SearchAddressComboBox.SelectedItem.DataObject;
				patientAddress.Street = stateAddress.Street;
				patientAddress.District = stateAddress.District;
				patientAddress.City = stateAddress.City;
				// Location is 0 only when the city's type is "г"; a null city or empty type gives
				// 1.
				patientAddress.Location.Value = (stateAddress.City != null && !stateAddress.City.CityType.IsEmpty && stateAddress.City.CityType.Value == "г") ? 0 : 1;
			}
			else
			{
				// In patient mode items wrap STREET objects, so district and city come from the
				// street.
				STREET street = (STREET)SearchAddressComboBox.SelectedItem.DataObject;
				patientAddress.Street = street;
				patientAddress.District = street.District;
				patientAddress.City = street.City;
			}
				

			patientAddress.House.Value = HouseTextBox.Text;
			patientAddress.Block.Value = BlockTextBox.Text;
			patientAddress.Flat.Value = FlatTextBox.Text;
			// Emptied so the address carries only the structured fields.
			patientAddress.FreeAddressString.Value = string.Empty;

			SickCallAddress = patientAddress;

			return patientAddress;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// The finally block lowers Locked even if the refresh throws; without the lock, the text
        /// changes made by the refresh would clear the address just stored.
        /// </summary>
        public void SetSickCallAddress(PATIENT_ADDRESS address)
        {
            SickCallAddress = address;
            try
            {
                Locked = true;
                UpdateControl();
            }
            finally { Locked = false; }
        }

        /// <summary>
        /// With no address the three boxes are emptied; null House, Block or Flat values also show
        /// as empty text.
        /// </summary>
        private void UpdateControl()
        {
            UpdateStreet();
            if (SickCallAddress == null)
            {
                HouseTextBox.Text = string.Empty;
                BlockTextBox.Text = string.Empty;
                FlatTextBox.Text = string.Empty;
            }
            else
            {
                HouseTextBox.Text = SickCallAddress.House.IsNull ? string.Empty : SickCallAddress.House.Value;
                BlockTextBox.Text = SickCallAddress.Block.IsNull ? string.Empty : SickCallAddress.Block.Value;
                FlatTextBox.Text = SickCallAddress.Flat.IsNull ? string.Empty : SickCallAddress.Flat.Value;
            }
        }

        /// <summary>
        /// Without a street the selection is cleared, touching SelectedIndex only when something is
        /// selected. With a street, the text built by DisplayPath, as for list items, is passed to
        /// Search to pick the row.
        /// </summary>
        private void UpdateStreet()
        {
            if (SickCallAddress == null || SickCallAddress.Street == null)
            {
                if (SearchAddressComboBox.SelectedIndex != -1)
                {
                    SearchAddressComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                string streetText;
                if (Mode == AddressMode.StateAddress)
                {
                    // A transient STATE_ADDRESS is assembled from the address's street, the
                    // street's district and the city, fetched with the fields DisplayPath needs,
                    // and evaluated like a list row.
                    STATE_ADDRESS stateAddress = (STATE_ADDRESS)SickCallAddress.Apartment.GetInstance("AKUZ.STATE_ADDRESS", true);
                    stateAddress.Street = SickCallAddress.Street;
                    stateAddress.District = SickCallAddress.Street.District;
                    stateAddress.City = SickCallAddress.City;
                    stateAddress.FetchAttributes.Add(DisplayPath.GetRequiredAttributes(null));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipStreet, BaseObject.SSDisplayName));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipStreet, STREET.siaCode));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipStreet, STREET.siaStreetType));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipDistrict, BaseObject.SSDisplayName));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipDistrict, DISTRICT.siaCode));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipCity, BaseObject.SSDisplayName));
                    stateAddress.FetchAttributes.Add(new Path(STATE_ADDRESS.sipCity, CITY.siaCode));
                    stateAddress.Fetch(false);
                    streetText = (string)DisplayPath.Evaluate(stateAddress, new Hashtable());
                }
                else
                {
                    // The street's fetch list is replaced by the attributes DisplayPath needs
                    // before fetching.
                    SickCallAddress.Street.FetchAttributes = new PathsCollection();
                    SickCallAddress.Street.FetchAttributes.Add(DisplayPath.GetRequiredAttributes(null));
                    SickCallAddress.Street.Fetch(false);
                    streetText = (string)DisplayPath.Evaluate(SickCallAddress.Street, new Hashtable());
                }

                SearchAddressComboBox.Search(streetText);
            }
        }

		/// <summary>
		/// Both checks always run, so a missing street and an empty house number are flagged
		/// together; an empty string clears an earlier error. Block and flat are optional.
		/// </summary>
		public bool ValidateControl()
		{
			bool result = true;
			if (SearchAddressComboBox.SelectedItem == null)
			{
				result = false;
				StreetErrorProvider.SetError(SearchAddressComboBox, "Не указан адрес");
			}
			else
			{
				StreetErrorProvider.SetError(SearchAddressComboBox, string.Empty);
			}

			if (HouseTextBox.Text.Length == 0)
			{
				result = false;
				HouseErrorProvider.SetError(HouseTextBox, "Не указан номер дома");
			}
			else
			{
				HouseErrorProvider.SetError(HouseTextBox, string.Empty);
			}

			return result;
		}

		/// <summary>
		/// Shared by all three text boxes: a user edit drops the cached address so the next
		/// GetSickCallAddress rebuilds it.
		/// </summary>
		private void AddressTextBox_TextChanged(object sender, EventArgs e)
		{
			if (Locked)
			{
				return;
			}

			SickCallAddress = null;
		}

		/// <summary>
		/// Shared Enter handler; selecting all lets typing replace the old value.
		/// </summary>
		private void HouseTextBox_Enter(object sender, EventArgs e)
		{
			TextBox textBox = sender as TextBox;
			if (textBox != null)
			{
				textBox.SelectAll();
			}
		}

        /// <summary>
        /// The selected item's text is copied into the edit part even while Locked; only the cache
        /// reset depends on the lock.
        /// </summary>
        private void SearchAddressComboBox_SelectedItemChanged(object sender, EventArgs e)
        {
            if (SearchAddressComboBox.SelectedItem != null)
            {
                SearchAddressComboBox.SetText(SearchAddressComboBox.SelectedItem.Value);
            }

            if (!Locked)
            {
                SickCallAddress = null;
            }
        }

		private void SearchAddressComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{

		}
	}
}
