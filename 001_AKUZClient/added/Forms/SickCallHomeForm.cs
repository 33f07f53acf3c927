// Added: SickCallHomeForm, which SickCallModule and DoctorClientModule create for a home sick call and
// whose state filters SickCallAcceptForm, SickCallEmergencyForm and SickCallExternalForm use; no file declares it.
// Written in its plainest working form from its callers; the filters as the state pickers beside it build them
// (InputStateForm, RegistrationFilterForm: valid on the date; SickCallEmergencyForm: the states serving a house).
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a home sick call (AKUZ.SICK_CALL_HOME): the patient, the district and the call's own fields,
	/// filled from the chosen patient. Its static members give the filters of the state (district) that a
	/// sick call is served by.
	/// </summary>
	public class SickCallHomeForm : AKUZDataForm
	{
		/// <summary>Where the filtered query starts: at the state itself, or at a house of a state's address.</summary>
		public enum StatePath
		{
			/// <summary>The query is over AKUZ.STATE.</summary>
			State,

			/// <summary>The query is over AKUZ.STATE_ADDRESS_HOUSE (the state is reached through its address).</summary>
			StateAddressHouse
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			// The patient and the state (district) the call is served by, then the call's own fields as
			// SickCallEmergencyForm lays them out for its call (the journal lists the calls by these fields).
			var row = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
			row.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
			row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			var patient = new VCLibLinkBox { Name = "PatientLinkBox", Dock = DockStyle.Fill };
			patient.SetDataPath(SICK_CALL_BASE.sipPatient);
			patient.OnEdited += Patient_OnEdited;
			var state = new VCLibLinkBox { Name = "StateLinkBox", Dock = DockStyle.Fill };
			state.SetDataPath(SICK_CALL_BASE.sipState);
			state.HiddenFilter = GetHiddenFilter(LocalConfiguration.GetDateTime().Date, StatePath.State);
			AddRow(row, "Пациент", patient);
			AddRow(row, "Участок", state);
			AddRow(row, "Время вызова", new DbcTextBox { Name = "CallTime", ForceReadOnly = true }, SICK_CALL_BASE.siaCallTime);
			AddRow(row, "Фамилия", new DbcTextBox { Name = "LastName" }, SICK_CALL_BASE.siaLastName);
			AddRow(row, "Имя", new DbcTextBox { Name = "FirstName" }, SICK_CALL_BASE.siaFirstName);
			AddRow(row, "Отчество", new DbcTextBox { Name = "FatherName" }, SICK_CALL_BASE.siaFatherName);
			AddRow(row, "Дата рождения", new VCLibDateBox { Name = "Birthday" }, SICK_CALL_BASE.siaBirthday);
			AddRow(row, "Пол", new DbcComboBoxTbl { Name = "Sex" }, SICK_CALL_BASE.sichSex);
			AddRow(row, "Возраст", new DbcTextBox { Name = "AgeText" }, SICK_CALL_BASE.siaAgeText);
			AddRow(row, "Единица возраста", new DbcComboBoxTbl { Name = "Age" }, SICK_CALL_BASE.sichAge);
			AddRow(row, "Телефон", new DbcTextBox { Name = "Phone" }, SICK_CALL_BASE.siaPhone);
			AddRow(row, "Повод к вызову", new DbcTextBox { Name = "Reason" }, SICK_CALL_BASE.siaReason);
			AddRow(row, "Дополнительно", new DbcTextBox { Name = "AdditionalText" }, SICK_CALL_BASE.siaAdditionalText);
			AddRow(row, "Признак вызова", new DbcComboBoxTbl { Name = "CallSign" }, SICK_CALL_BASE.sichCallSign);
			AddRow(row, "Место вызова", new DbcComboBoxTbl { Name = "CallLocation" }, SICK_CALL_BASE.sichCallLocation);
			row.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			Controls.Add(row);
		}

		private void AddRow(TableLayoutPanel row, string caption, Control box, StepString path = null)
		{
			box.Dock = DockStyle.Fill;
			if (path != null)
				((IDataControl)box).SetDataPath(path);
			row.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			row.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
			row.Controls.Add(box);
			Connect((IDataControl)box);
		}

		/// <summary>
		/// The chosen patient's names, birthday, sex and age go into the call, as SickCallEmergencyForm's
		/// InitializePatient fills its call from the patient found.
		/// </summary>
		private void Patient_OnEdited(object sender, EventArgs e)
		{
			var call = (SICK_CALL_BASE)DataObjectAtPath;
			var patient = call.Patient;
			if (patient == null)
				return;
			call.Birthday.Value = patient.Birthday.Value;
			call.LastName.Value = patient.LastName.Value;
			call.FirstName.Value = patient.FirstName.Value;
			call.FatherName.Value = patient.FatherName.Value;
			// Any patient sex other than enum code 1 is female.
			if (patient.Sex != null)
				call.Sex.Value = patient.Sex.Code.Value == 1 ? 1 : 2;
			if (!patient.Birthday.IsNull)
				call.SetAge(patient.Birthday.Value);
			RefreshData();
		}

		/// <summary>
		/// The states that are in force on the date (begun on or before it, not ended before it) and belong to the
		/// user's organisation, with the paths taken from the start that path names.
		/// </summary>
		public static Criteria GetHiddenFilter(DateTime date, StatePath path)
		{
			DateTime day = date.Date;
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new IsNull(new LexemList(StatePathTo(path, STATE.siaActualDate), new ConstOperand(day))),
				new ConstOperand(day), CriterionOperator.GreaterOrEqual));
			criteria.Add(new Criterion(StatePathTo(path, STATE.siaBeginDate), new ConstOperand(day), CriterionOperator.LessOrEqual));
			criteria.Add(new Criterion(StatePathTo(path, STATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			return criteria;
		}

		/// <summary>
		/// The states that serve the address of the call (a house of one of their addresses on the address's street
		/// holds it; byHouse: the house, block and flat are matched too), among those in force on the date. No
		/// address: no condition.
		/// </summary>
		public static Criteria GetPreferredFilter(PATIENT_ADDRESS address, bool byHouse, DateTime date)
		{
			Criteria filter = new Criteria();
			if (address == null)
				return filter;

			Criteria houseCondition = new Criteria();
			if (byHouse)
			{
				StepString containsHouse = new StepString("ContainsHouse",
					new LexemList(
						new ConstOperand(address.House.IsEmpty ? null : address.House.Value),
						new ConstOperand(address.Block.IsEmpty ? null : address.Block.Value),
						new ConstOperand(address.Flat.IsEmpty ? null : address.Flat.Value)));
				houseCondition.Add(new Criterion(new Path(containsHouse), new ConstOperand(true)));
			}
			if (address.Street != null)
			{
				houseCondition.Add(new Criterion(STATE_ADDRESS_HOUSE.sipStateAddress.Append(STATE_ADDRESS.siaKladrCode),
					new ConstOperand(address.Street.Code.Value)));
			}
			houseCondition.Add(GetHiddenFilter(date, StatePath.StateAddressHouse));

			QueryValue states = new QueryValue();
			states.EntityName = STATE_ADDRESS_HOUSE._Entity;
			states.Value = STATE_ADDRESS_HOUSE.sipStateAddress.Append(STATE_ADDRESS.sipState, STATE.siaStateID);
			states.Condition = houseCondition;

			LexemList list = new LexemList();
			list.Add(states);
			filter.Add(new Criterion(STATE.siaStateID, list, CriterionOperator.In));
			return filter;
		}

		private static Path StatePathTo(StatePath path, StepString attribute)
		{
			if (path == StatePath.StateAddressHouse)
				return new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, attribute);
			return new Path(attribute);
		}
	}
}
