/*
 * Records why one patient attribute, or the number of an emergency event, is being changed, with
 * the old value, the new value, the date and the user. The constructor that takes a field name
 * creates an editor control for each attribute. CustomInitControls binds all of them to the
 * patient and places only the one for that field name into NewValuePanel. On the first refresh of
 * a new record, RefreshData saves the old value as text. IsValid then writes the new value as
 * text, checks for duplicates and rejects an unchanged value. The field name, held in _fieldName,
 * picks the branch in every switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.UI.Managers;
using PriteTra.Client;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;
using PriteTra.Processes.UI;
using PriteTra;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для HAPI_ACCESS.
	/// </summary>
	public partial class PatientEditFieldReasonForm : AKUZDataForm
	{
		#region Свойства

		/// <summary>
		/// Метод вызывается перед отображением формы - для установки потоков данных и т.д.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region CustomInitControls_With_OldValue:Sql

			// Each editor is bound through sipPatient to an attribute of the patient, so typing
			// here changes the patient object itself and not a copy on the edit-reason record.
			FamiliaBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaLastName);
			// The ENP, patriarchic-name, first-name and INN boxes below use the same Leave handler
			// as the last-name box, so their text also goes through SetStringDataToNameFormat when
			// focus leaves.
			FamiliaBox.Leave += new EventHandler(this.LastNameTextBox_Leave);
			this.Connect(FamiliaBox);


			UnitedPolicyBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaENP);
			UnitedPolicyBox.Leave += new EventHandler(this.LastNameTextBox_Leave);
			this.Connect(UnitedPolicyBox);

			OtchestvoBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaFatherName);
			OtchestvoBox.Leave += new EventHandler(this.LastNameTextBox_Leave);
			this.Connect(OtchestvoBox);

			ImiaBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaFirstName);
			ImiaBox.Leave += new EventHandler(this.LastNameTextBox_Leave);
			this.Connect(ImiaBox);

			InnBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaInn);
			InnBox.Leave += new EventHandler(this.LastNameTextBox_Leave);
			this.Connect(InnBox);

			SexBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipSex);
			this.Connect(SexBox);

			// The SNILS number is reached through the patient's SNILS object, two steps below
			// sipPatient rather than one.
			SNILSBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils);
			this.Connect(SNILSBox);

			BirthDayBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaBirthday);
			this.Connect(BirthDayBox);

			// The reason, edit date, user and old value are bound to the edit-reason record
			// itself, not to the patient.
			ReasonTextBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.siaReason);
			this.Connect(ReasonTextBox);

			DateBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.siaEditDate);
			this.Connect(DateBox);

			dbcTextBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipUsers, BaseObject.SSDisplayName);
            this.Connect(dbcTextBox);

			OldValueTextBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.siaOldValue);
			this.Connect(OldValueTextBox);

			BloodGroupComboBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipBloodGroup);
			this.Connect(BloodGroupComboBox);

			RhComboBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipRhesus_factor);
			this.Connect(RhComboBox);

			KellComboBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sichCellanoGroup);
			this.Connect(KellComboBox);

			AdvancedBloodInfoTextBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.siaAdvancedBloodInfo);
			this.Connect(AdvancedBloodInfoTextBox);

			// StepAs treats the event base as an EMERGENCY_EVENT before NumberIB is read, because
			// NumberIB is declared on that type.
			NumberNumBox.SetDataPath(PATIENT_FIELD_EDIT_REASON.sipEventBase, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaNumberIB);
			this.Connect(NumberNumBox);

			// All editors stay connected, but only the one matching the field name is shown. Plain
			// and "MVD" names such as "Familiapanel" and "FamiliaMVDpanel" share one editor.
			switch (this._fieldName)
			{
				case "UnitedPolicypanel":
					NewValuePanel.Controls.Add(this.UnitedPolicyBox);
					break;
				case "Familiapanel":
				case "FamiliaMVDpanel":
					NewValuePanel.Controls.Add(this.FamiliaBox);
					break;
				case "SNILSpanel":
				case "SNILSMVDpanel":
					NewValuePanel.Controls.Add(this.SNILSBox);
					break;
				case "Sexpanel":
				case "SexMVDpanel":
					NewValuePanel.Controls.Add(this.SexBox);
					break;
				case "Innpanel":
					NewValuePanel.Controls.Add(this.InnBox);
					break;
				case "BirthDaypanel":
				case "BirthDayMVDpanel":
					NewValuePanel.Controls.Add(this.BirthDayBox);
					break;
				case "ImiaMVDpanel":
				case "Imiapanel":
					NewValuePanel.Controls.Add(this.ImiaBox);
					break;
				case "Fatherpanel":
				case "FatherMVDpanel":
					NewValuePanel.Controls.Add(this.OtchestvoBox);
					break;
				case "BloodGrouppanel":
					NewValuePanel.Controls.Add(this.BloodGroupComboBox);
					break;
				case "Rhpanel":
					NewValuePanel.Controls.Add(this.RhComboBox);
					break;
				case "Kellanopanel":
					NewValuePanel.Controls.Add(this.KellComboBox);
					break;
				case "AdvancedBloodInfopanel":
					NewValuePanel.Controls.Add(this.AdvancedBloodInfoTextBox);
					break;
				case "FullNumberPanel":
				case "NumberPanel":
					NewValuePanel.Controls.Add(this.NumberNumBox);
					break;
			}
			// The field name must match one of the cases above. Otherwise the panel holds no
			// control and indexing Controls[0] throws.
			NewValuePanel.Controls[0].Dock = DockStyle.Fill;
			#endregion
		}

		/// <summary>
		/// Определяет атрибуты которые будут загружены в форму при загрузке (использовать для определения FetchAttributes и RequestedAttributes)
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Sex, blood and Rh names are needed by RefreshData and IsValid to build the old and
			// new value text. Sex ShortName is requested as well.
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipSex, ENUMS.siaName);
            paths.Add(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipSex, ENUMS.siaShortName);
            paths.Add(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipBloodGroup, ENUMS.siaName);
            paths.Add(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipRhesus_factor, ENUMS.siaName);
            // AttributeName is read by the history link filter. EventBase is read by the number
            // cases in RefreshData and IsValid.
            paths.Add(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sipAmbulanceCard);
            paths.Add(PATIENT_FIELD_EDIT_REASON.sipPatient, PATIENT.sichSpecialCase);
			paths.Add(PATIENT_FIELD_EDIT_REASON.sichAttributeName);
			paths.Add(PATIENT_FIELD_EDIT_REASON.sipEventBase);
			return paths;
		}

		#region Private

		/// <summary>
		/// The parameterless constructor leaves this empty, so no case in any switch below matches.
		/// </summary>
		string _fieldName = string.Empty;

		/// <summary>
		/// These editors are created only in the constructor that takes a field name, not in the
		/// designer code.
		/// </summary>
		private DbcTextBox FamiliaBox;
		private DbcTextBox OtchestvoBox;
		private DbcTextBox ImiaBox;
		private DbcTextBox InnBox;
		private DbcComboBoxTbl SexBox;
		private AKUZMaskedTextBox SNILSBox;
		private VCLibDateBox BirthDayBox;
		private DbcTextBox UnitedPolicyBox;
		private DbcComboBoxTbl BloodGroupComboBox;
		private DbcComboBoxTbl RhComboBox;
		private DbcComboBoxTbl KellComboBox;
		private DbcTextBox AdvancedBloodInfoTextBox;
		private DbcNumBox NumberNumBox;

		#endregion

		#endregion

		#region Свойства


		/// <summary>
		/// Casts the bound data object on each access. It throws if the form is bound to an object
		/// of another type.
		/// </summary>
		PATIENT_FIELD_EDIT_REASON FieldEditReason
		{
			get { return (PATIENT_FIELD_EDIT_REASON)this.DataObjectAtPath; }
		}


		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор без параметров
		/// </summary>
		public PatientEditFieldReasonForm()
		{
			// This constructor creates none of the attribute editors, so the fields declared above
			// stay null.
			this.InitializeComponent();

		}

		/// <summary>
		/// Конструктор c параметрами
		/// </summary>
		public PatientEditFieldReasonForm(string fieldName)
		{
			this.InitializeComponent();
			this._fieldName = fieldName;

			// The editors are created after InitializeComponent. They join the form only when
			// CustomInitControls adds one of them to NewValuePanel.
			FamiliaBox = new DbcTextBox();
			OtchestvoBox = new DbcTextBox();
			ImiaBox = new DbcTextBox();
			UnitedPolicyBox = new DbcTextBox();
			InnBox = new DbcTextBox();
			SexBox = new DbcComboBoxTbl();
			// Sex, blood group and Rh fill their lists from enumerations. DropDownList allows only
			// listed values.
			SexBox.EnumAutoFillMode = true;
			SexBox.ChoiceAttributeMode = false;
			SexBox.DropDownStyle = ComboBoxStyle.DropDownList;
			SNILSBox = new AKUZMaskedTextBox();
			// The mask splits the eleven SNILS digits into groups of 3, 3, 3 and 2.
			SNILSBox.Mask = "999-999-999 99";
			BirthDayBox = new VCLibDateBox();
			BirthDayBox.EditTextInShortDateFromat = true;
			// A birthday is shown as two-digit day, two-digit month and four-digit year, separated
			// by dots.
			BirthDayBox.DateTimeFormat = "dd.MM.yyyy";
			AdvancedBloodInfoTextBox = new DbcTextBox();
			BloodGroupComboBox = new DbcComboBoxTbl();
			BloodGroupComboBox.EnumAutoFillMode = true;
			BloodGroupComboBox.ChoiceAttributeMode = false;
			BloodGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			RhComboBox = new DbcComboBoxTbl();
			RhComboBox.EnumAutoFillMode = true;
			RhComboBox.ChoiceAttributeMode = false;
			RhComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			KellComboBox = new DbcComboBoxTbl();
			// The Kell box is set up the other way round from the other three combo boxes. Its
			// value is read with IsNull and ToString, not through a referenced Name.
			KellComboBox.EnumAutoFillMode = false;
			KellComboBox.ChoiceAttributeMode = true;
			KellComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			NumberNumBox = new DbcNumBox();
		}

		#endregion

		#region Методы

		/// <summary>
		/// Метод обновляет информацию на форме.
		/// </summary>
		/// <remarks>На этот метод возложена функция перекрашивания формы, вычисления видимости, доступности для ввода отдельных компонентов формы и т.д.
		/// Все что касается изменений в интерфейсе - надо откладывать на момент RefreshForm</remarks>
		bool firstrefresh = true;
		/// <summary>
		/// The snapshot runs only once, on the first refresh of a new record. Later refreshes would
		/// copy the value the user has already edited into OldValue. After that, the unchanged
		/// check in IsValid would always fail. For an existing record, nothing is copied and the
		/// flag stays set.
		/// </summary>
		public override void RefreshData()
		{
			if (firstrefresh && FieldEditReason.IsNew)
			{
				switch (this._fieldName)
				{
					case "Innpanel":
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.Inn.Value;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.INN;
						break;
					case "UnitedPolicypanel":
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.ENP.Value;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.UnitedPolicyNumber;
						break;
					case "SNILSpanel":
					case "SNILSMVDpanel":
						// A patient with no SNILS object gets an empty old value.
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.SNILS != null ? FieldEditReason.Patient.SNILS.Snils.Value : string.Empty;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.Snils;
						break;
					case "Sexpanel":
					case "SexMVDpanel":
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.Sex != null ? FieldEditReason.Patient.Sex.Name.Value : string.Empty;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.Sex;
						break;
					case "BirthDaypanel":
					case "BirthDayMVDpanel":
						// An empty birthday does not fail here: Value gives DateTime.MinValue, whose
						// text the revert in PatientForm parses back. ENP is read without a check.
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.Birthday.Value.ToShortDateString();
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.Birthday;
						break;
					case "ImiaMVDpanel":
					case "Imiapanel":
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.FirstName.Value;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.FirstName;
						break;
					case "Fatherpanel":
					case "FatherMVDpanel":
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.FatherName.Value;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.FatherName;
						break;
					case "Familiapanel":
					case "FamiliaMVDpanel":
						FieldEditReason.OldValue.Value = FieldEditReason.Patient.LastName.Value;
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.LastName;
						break;
					case "BloodGrouppanel":
						if (FieldEditReason.Patient.BloodGroup != null)
						{
							FieldEditReason.OldValue.Value = FieldEditReason.Patient.BloodGroup.Name.Value;
						}
						else
						{
							FieldEditReason.OldValue.Value = string.Empty;
						}
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.BloodGroup;
						break;
					case "Rhpanel":
						if (FieldEditReason.Patient.Rhesus_factor != null)
						{
							FieldEditReason.OldValue.Value = FieldEditReason.Patient.Rhesus_factor.Name.Value;
						}
						else
						{
							FieldEditReason.OldValue.Value = string.Empty;
						}
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.RhFactor;
						break;
					case "Kellanopanel":
						if (FieldEditReason.Patient.CellanoGroup.IsNull)
						{
							FieldEditReason.OldValue.Value = string.Empty;
						}
						else
						{
							// The same ToString(null, null) call builds the new value in IsValid,
							// so the two texts can be compared.
							FieldEditReason.OldValue.Value = FieldEditReason.Patient.CellanoGroup.ToString(null, null);	
						}
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.Kellano;
						break;
					case "AdvancedBloodInfopanel":
						if (!FieldEditReason.Patient.AdvancedBloodInfo.IsEmpty)
						{
							FieldEditReason.OldValue.Value = FieldEditReason.Patient.AdvancedBloodInfo.Value;
						}
						else
						{
							FieldEditReason.OldValue.Value = string.Empty;
						}
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.BloodGroupAdvancedInfo;
						break;
					case "FullNumberPanel":
					case "NumberPanel":
						// The number is stored as decimal text, the same form IsValid writes to
						// NewValue.
						FieldEditReason.OldValue.Value = ((EMERGENCY_EVENT)FieldEditReason.EventBase).NumberIB.Value.ToString();
						FieldEditReason.AttributeName.Value = (int)EditPatientAttribute.EmergenceEvent_Number;
						break;
				}

				// The flag is cleared only inside this branch, so a record that is not new is
				// checked again on each refresh.
				this.firstrefresh = false;
			}
			// The snapshot is taken before base.RefreshData, so that refresh already has OldValue
			// and AttributeName set.
			base.RefreshData();
		}

		private void LastNameTextBox_Leave(object sender, EventArgs e)
		{
			try
			{
				// Only the five text boxes wired in CustomInitControls raise this event, so the
				// sender can be cast to IDataControl. Errors go to ExceptionHandler instead of
				// reaching the caller.
				SetStringDataToNameFormat((IDataControl)sender);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Проверяет допустимо или нет состояние форму
		/// </summary>
		/// <returns>Возвращает true - если все атрибуты в состоянии допустимом для сохранения</returns>
		public override bool IsValid()
		{
			// Steps run in this order: base validation, the per-field new value, the duplicate
			// search, then the unchanged check. Every failure shows its own message and returns
			// false.
			if (!base.IsValid())
				return false;

			switch (this._fieldName)
			{
				case "Innpanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.Inn.Value;
					break;
				case "UnitedPolicypanel":
					string errmessage;
					// When the ENP check fails, its error text is shown and NewValue is left as it
					// was.
					if (OMS_POLICY.IsValidENP(FieldEditReason.Patient.ENP.Value, out errmessage))
					{
						FieldEditReason.NewValue.Value = FieldEditReason.Patient.ENP.Value;
					}
					else
					{
						MessageBox.Show(errmessage);
						return false;
					}
					break;
				case "SNILSpanel":
				case "SNILSMVDpanel":
					// A cleared SNILS is accepted as an empty new value without a format check.
					if (FieldEditReason.Patient.SNILS.Snils.IsEmpty)
					{
						FieldEditReason.NewValue.Value = string.Empty;
					}
					else
					{
						string er;
						if (U.IsSnilsValid(FieldEditReason.Patient.SNILS.Snils.Value, out er, false))
						{
							FieldEditReason.NewValue.Value = FieldEditReason.Patient.SNILS.Snils.Value;
						}
						else
						{
							MessageBox.Show("СНИЛС указан неправильно");
							return false;
						}
					}
					break;
				case "Sexpanel":
				case "SexMVDpanel":
					// Name is used here, as in RefreshData.
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.Sex.Name.Value;
					break;
				case "BirthDaypanel":
				case "BirthDayMVDpanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.Birthday.Value.ToShortDateString();
					break;
				case "ImiaMVDpanel":
				case "Imiapanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.FirstName.Value;
					break;
				case "Fatherpanel":
				case "FatherMVDpanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.FatherName.Value;
					break;
				case "Familiapanel":
				case "FamiliaMVDpanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.LastName.Value;
					break;
				case "BloodGrouppanel":
					// Blood group and Rh are checked for null as in RefreshData. An empty combo
					// box gives an empty new value.
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.BloodGroup != null ? FieldEditReason.Patient.BloodGroup.Name.Value : string.Empty;
					break;
				case "Rhpanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.Rhesus_factor != null ? FieldEditReason.Patient.Rhesus_factor.Name.Value : string.Empty;
					break;
				case "Kellanopanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.CellanoGroup.ToString(null, null);
					break;
				case "AdvancedBloodInfopanel":
					FieldEditReason.NewValue.Value = FieldEditReason.Patient.AdvancedBloodInfo.Value;
					break;
				case "FullNumberPanel":
				case "NumberPanel":
					// If the event base is not an EMERGENCY_EVENT, this case sets no new value.
					EMERGENCY_EVENT event_ = FieldEditReason.EventBase as EMERGENCY_EVENT;
					if (event_ != null)
					{
						// The fetch list is replaced with just the admission division, card, date
						// and number paths the checks below read, then loaded with Fetch.
						event_.FetchAttributes = new PathsCollection();
						event_.FetchAttributes.Add(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaIDNumberCard);
						event_.FetchAttributes.Add(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaName);
                        event_.FetchAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
						event_.FetchAttributes.Add(EVENT_BASE.siaEventDate);
						event_.FetchAttributes.Add(EMERGENCY_EVENT.siaNumberIB);
						event_.Fetch(false);
						// A missing admission division throws instead of returning false, so the
						// exception leaves IsValid.
						if (event_.AdmissionDivision == null)
						{
							throw new Exception("У случая нет приемного отделения");
						}
						else
						{
							if (event_.AdmissionDivision.IDNumberCard.IsNull)
							{
								System.Windows.Forms.MessageBox.Show(string.Format("У отделения \"{0}\" не заполнено поле ID для нумерации карт"
									, event_.AdmissionDivision.Name.Value)
																	 , "Изменение номера ИБ"
																	 , MessageBoxButtons.OK
																	 , MessageBoxIcon.Error);
								return false;
							}
							if (event_.NumberIB.IsNull)
							{
								System.Windows.Forms.MessageBox.Show("Номер истории болезни не может быть пустым"
																	 , "Изменение номера ИБ"
																	 , MessageBoxButtons.OK
																	 , MessageBoxIcon.Error);
								return false;
							}
							// The uniqueness window is one calendar year. An event dated in any
							// month of year Y is checked against events dated from 1 January of Y
							// up to, but not including, 1 January of Y+1.
							DateTime date = event_.EventDate.Value;
							DateTime firstdate = new DateTime(date.Year, 1, 1);
							// A clashing record must have the same card organisation, number,
							// division numbering ID, year and object type. The event-ID criterion
							// is added with an extra flag.
							Criteria criteria = new Criteria();
							criteria.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(((EVENT_BASE)event_).AmbulanceCard.CardLpu));
							criteria.Add(EVENT_BASE.siaEventID,new ConstOperand(((EVENT_BASE)event_).EventID.Value),true);
							criteria.Add(EMERGENCY_EVENT.siaNumberIB, new ConstOperand(event_.NumberIB.Value));
							criteria.Add(EMERGENCY_EVENT.sipAdmissionDivision, DIVISION.siaIDNumberCard, new ConstOperand(event_.AdmissionDivision.IDNumberCard.Value));
							criteria.Add(EVENT_BASE.siaEventDate, new ConstOperand(firstdate), CriterionOperator.GreaterOrEqual);
							criteria.Add(EVENT_BASE.siaEventDate, new ConstOperand(firstdate.AddYears(1)), CriterionOperator.Less);
                            // The object-type criterion limits matches to records of this event's
                            // own type.
                            criteria.Add(BaseObject.SSObjectTypeID, new ConstOperand(event_.GetAttribute(BaseObject.SSObjectTypeID)));
							Query query = new Query(EMERGENCY_EVENT._Entity, criteria);
							// Only one row is fetched, because any match is enough to reject the
							// number.
							query.Top = 1;
							QueryResult result = query.Run();
							if (result.Count > 0)
							{
								System.Windows.Forms.MessageBox.Show("Существует история болезни с таким номером");
								return false;
							}
							else
							{
                                    FieldEditReason.NewValue.Value = ((EMERGENCY_EVENT)FieldEditReason.EventBase). NumberIB.Value.ToString();
							}
						}
					}
					break;
			}
			// The duplicate-patient search runs for every field name, including the blood and
			// number fields. For those fields FindCriteria returns no criteria, so the search
			// passes at once.
			if (!this.NewCheckExistNewPatientInfo(this.FieldEditReason))
				return false;
			// This compares the new value with the old one as strings after the switch has filled
			// NewValue. Where the old value was built from a different property than the new one,
			// the texts can differ even when the attribute did not change. For sex, both values
			// come from Name.
			if (this.FieldEditReason.NewValue.Value == this.FieldEditReason.OldValue.Value)
			{
				MessageBox.Show("Атрибут не изменен. Для выхода нажмите Отмена.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true when no search is needed, when nothing is found, or when matches are found
		/// only for name, birthday or sex fields. Returns false when a SNILS, INN or ENP search
		/// returns rows, or when an exception is caught.
		/// </summary>
		private bool NewCheckExistNewPatientInfo(PATIENT_FIELD_EDIT_REASON editReason)
		{
			try
			{
				// Unidentified patients skip the search.
				if (editReason.Patient.UnidentifiedPatient)
				{
					return true;
				}

				// NewCheckExistNewPatientInfo runs after the switch in IsValid sets NewValue, so
				// it compares the old value with the value just typed.
				if ((editReason.OldValue.IsEmpty && !string.IsNullOrEmpty(editReason.NewValue.Value))
				|| (editReason.OldValue.Value != editReason.NewValue.Value))
				{
					// The query looks for patients that already have the new value typed on this
					// form.
					Query q = new Query(PATIENT._Entity);
					Criteria criteria = this.FindCriteria();
					// Empty criteria, for example after INN or SNILS is cleared, mean there is
					// nothing to search for.
					if (criteria.Count == 0)
					{
						return true;
					}
					// These attributes are loaded for each match so the comparison form can show
					// them next to the current patient.
					q.ReturnAttributes.Add(PATIENT.siaLastName);
					q.ReturnAttributes.Add(PATIENT.siaFatherName);
					q.ReturnAttributes.Add(PATIENT.siaFirstName);
					q.ReturnAttributes.Add(PATIENT.siaBirthday);
					q.ReturnAttributes.Add(PATIENT.siaInn);
					q.ReturnAttributes.Add(PATIENT.siaENP);
					q.ReturnAttributes.Add(PATIENT.sipSNILS, SNILS.siaSnils);
					q.ReturnAttributes.Add(PATIENT.sipSex, ENUMS.siaName);
					q.ReturnAttributes.Add(PATIENT.sipBloodGroup, ENUMS.siaName);
					q.ReturnAttributes.Add(PATIENT.sipRhesus_factor, ENUMS.siaName);
					q.ReturnAttributes.Add(PATIENT.sichCellanoGroup);
					q.ReturnAttributes.Add(PATIENT.siaAdvancedBloodInfo);
                    q.ReturnAttributes.Add(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
					q.Condition = criteria;
					QueryResult qr = q.Run();
					if (qr.Count > 0)
					{
						PATIENT patient = null;
						List<PATIENT> patients = new List<PATIENT>();
						// Results are split into the patient being edited and the other patients.
						// BaseObject.Equals identifies the edited patient.
						foreach (PATIENT item in qr)
						{
							if (BaseObject.Equals(item, editReason.Patient))
							{
								patient = item;
							}
							else
							{
								patients.Add(item);
							}
						}
						// Only matches other than the edited patient open the comparison form. If
						// the edited patient was not among the results, the in-memory object is
						// passed instead.
						if (patients.Count > 0)
						{
							if (patient == null)
							{
								patient = editReason.Patient;
							}
							OpenFormProcess.Run(new PatientEqualsFormInfo(patients, patient)
							                    	{SchemaComponent = UIHelper.GetSchemaComponent(this)}, true);
						}
						// For SNILS, INN and ENP, any returned row blocks saving, even after the
						// comparison form is shown. For name, birthday and sex, a match is only
						// shown to the user.
						if (this._fieldName == "SNILSpanel"
						|| this._fieldName == "SNILSMVDpanel"
						|| this._fieldName == "Innpanel"
						|| this._fieldName == "UnitedPolicypanel")
						{
							return false;	
						}
						return true;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				// Errors during the search are reported and block saving.
				ExceptionHandler.Catch(ex);
				return false;
			}
		}

		/// <summary>
		/// Builds the duplicate search from the patient's current values, which are already edited,
		/// according to the field name. Any field name not listed below gives empty criteria.
		/// </summary>
		private Criteria FindCriteria()
		{
			Criteria result = new Criteria();
			switch (this._fieldName)
			{
				case "UnitedPolicypanel":
					result.Add(PATIENT.siaENP, new ConstOperand(this.FieldEditReason.Patient.ENP.Value));
					break;
				case "SNILSpanel":
				case "SNILSMVDpanel":
					// SNILS is searched only when the patient has a non-empty number.
					if (this.FieldEditReason.Patient.SNILS != null
					&& !this.FieldEditReason.Patient.SNILS.Snils.IsEmpty)
					{
						result.Add(PATIENT.sipSNILS, SNILS.siaSnils, new ConstOperand(this.FieldEditReason.Patient.SNILS.Snils.Value));
					}
					break;
				case "Innpanel":
					if (!this.FieldEditReason.Patient.Inn.IsNull)
					{
						result.Add(PATIENT.siaInn, new ConstOperand(this.FieldEditReason.Patient.Inn.Value));
					}
					break;
				case "BirthDaypanel":
				case "Sexpanel":
				case "Familiapanel":
				case "ImiaMVDpanel":
				case "FamiliaMVDpanel":
				case "BirthDayMVDpanel":
				case "Imiapanel":
				case "Fatherpanel":
				case "SexMVDpanel":
				case "FatherMVDpanel":
					// For name, birthday and sex edits, the search matches last name, first name
					// and patronymic together. An empty name part is matched as an empty string.
					result.Add(PATIENT.siaLastName,
					           new ConstOperand(this.FieldEditReason.Patient.LastName.IsEmpty
					                            	? string.Empty
					                            	: this.FieldEditReason.Patient.LastName.Value));
					result.Add(PATIENT.siaFirstName,
					           new ConstOperand(this.FieldEditReason.Patient.FirstName.IsEmpty
					                            	? string.Empty
					                            	: this.FieldEditReason.Patient.FirstName.Value));
					result.Add(PATIENT.siaFatherName,
					           new ConstOperand(this.FieldEditReason.Patient.FatherName.IsEmpty
					                            	? string.Empty
					                            	: this.FieldEditReason.Patient.FatherName.Value));
					// Birthday and sex are added only when set, so a missing one makes the search
					// match more patients.
					if (!this.FieldEditReason.Patient.Birthday.IsNull)
					{
						result.Add(PATIENT.siaBirthday, new ConstOperand(this.FieldEditReason.Patient.Birthday.Value));
					}
					if (this.FieldEditReason.Patient.Sex != null)
					{
						result.Add(PATIENT.sipSex, new BaseObjectOperand(this.FieldEditReason.Patient.Sex));
					}
					break;
			}
			return result;
		}

		#endregion

		/// <summary>
		/// Opens a list of the earlier edit reasons for the same patient and attribute. The
		/// attribute code is matched as a choice value of AttributeName.
		/// </summary>
		private void AttributeChangesHistoryLinkLabel_Click(object sender, EventArgs e)
		{
			StandardListFormParameters listFormParameters = new StandardListFormParameters();
			listFormParameters.Entity = PATIENT_FIELD_EDIT_REASON._Entity;
			listFormParameters.Caption = "История изменений атрибута"; 
			listFormParameters.Context = "Filter UI";
			Criteria criteria = new Criteria();
			criteria.Add(PATIENT_FIELD_EDIT_REASON.sipPatient
			             , new BaseObjectOperand(this.FieldEditReason.Patient));
			// History number changes are also limited to this event, since the number belongs to
			// the event and not to the patient.
			if (this.FieldEditReason.AttributeName.Value == (int)EditPatientAttribute.EmergenceEvent_Number)
			{
				criteria.Add(PATIENT_FIELD_EDIT_REASON.sipEventBase
				             , new BaseObjectOperand(this.FieldEditReason.EventBase));
			}
			criteria.Add(PATIENT_FIELD_EDIT_REASON.sichAttributeName
			             , new ChoiceOperand(this.FieldEditReason.AttributeName.Value
			                                 , PATIENT_FIELD_EDIT_REASON._Entity
			                                 , "AttributeName"));
			listFormParameters.HiddenFilterLexem = criteria;
			OpenListProcess.OpenListModal(listFormParameters);
		}
	}
}
