/*
 * Lets a user link one PERSON_INFO record to a PATIENT and then record attach or detach
 * registrations for that patient. The record's fields are shown read-only through bound text
 * boxes. The patient comes from one of four routes: an automatic cascade of exact-match queries on
 * the record's fields, a typed or scanned search string, the F3 list, or creating a new patient
 * from the record. Every route that finds a patient goes through SetPatient, which fetches the
 * patient, checks for a local ambulance card and refreshes the display. The Patient,
 * notFindPatient, searchText and CheckedAttachemnt fields carry state between handlers. IsValid
 * refuses to save a linked patient until an attach or detach button has been used, and the save
 * process also saves the patient.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Controls;
using PriteTra.UI.Common.Processes;
using VCLib.Common;
using PriteTra.Client;
using PriteTra.Description;
using PriteTra.Description.Realization;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Entities;
using Path = PriteTra.Expression.Path;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	using AKUZ.Client.Properties;

	/// <summary>
	/// The form's DataObject is expected to be a PERSON_INFO, which the PersonInfo property casts
	/// to.
	/// </summary>
	public class PersonInfoForm : AKUZDataForm
	{
		/// <summary>
		/// Serves as the form caption and as the list-dialog Context in ManuallySearchPatient and
		/// on F3.
		/// </summary>
		private const string CAPTION = "Создание регистрационных действий пациента";
		/// <summary>
		/// Shows a patient's death date next to FIOTextBox. CheckPatient sets the text, and a
		/// manual search or ClearButton clears it.
		/// </summary>
		private ErrorProvider deathInfoErrorProvider;

		/// <summary>
		/// Only tested for null in the constructor, where null disables the New patient button.
		/// </summary>
		protected string newCardFormContext;
		/// <summary>
		/// The patient currently matched to the record, or null. Search, NewPatientButton and
		/// RefreshData set it through SetPatient, and ClearButton resets it. The attach, detach and
		/// edit handlers read it.
		/// </summary>
		private PATIENT Patient;
		public PersonInfoForm()
		{
			InitializeComponent();
			// Created after InitializeComponent so it is separate from the designer's
			// errorProvider, and it gets its own warning icon.
			deathInfoErrorProvider = new ErrorProvider();
			deathInfoErrorProvider.Icon = Resources.Warn_small_icon;
		}

		public PersonInfoForm(string newCardFormContext)
			: this()
		{
			this.newCardFormContext = newCardFormContext;
			if (this.newCardFormContext == null)
			{
				NewPatientButton.Enabled = false;
			}
		}

		/// <summary>
		/// A direct cast, so a DataObject of another type throws InvalidCastException on first use.
		/// </summary>
		private PERSON_INFO PersonInfo
		{
			get { return (PERSON_INFO)DataObject; }
		}

		/// <summary>
		/// Binds each read-only DbcTextBox to a PERSON_INFO attribute and registers it with
		/// Connect. The document type and both addresses use two-step paths, so the boxes show the
		/// referenced object's name or address text rather than the reference itself.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.LastNameDbcTextBox.SetDataPath(PERSON_INFO.siaLastName);
			this.Connect(this.LastNameDbcTextBox);

			this.FirstNameDbcTextBox.SetDataPath(PERSON_INFO.siaFirstName);
			this.Connect(this.FirstNameDbcTextBox);

			this.FatherNameDbcTextBox.SetDataPath(PERSON_INFO.siaFatherName);
			this.Connect(this.FatherNameDbcTextBox);

			this.BirthDayDbcTextBox.SetDataPath(PERSON_INFO.siaBirthday);
			this.Connect(this.BirthDayDbcTextBox);

			this.DocTypeDbcTextBox.SetDataPath(new Path(PERSON_INFO.sipDocType, ENUMS.siaName));
			this.Connect(this.DocTypeDbcTextBox);

			this.DocSeriaDbcTextBox.SetDataPath(PERSON_INFO.siaDocSeries);
			this.Connect(this.DocSeriaDbcTextBox);

			this.DocNumberDbcTextBox.SetDataPath(PERSON_INFO.siaDocNumber);
			this.Connect(this.DocNumberDbcTextBox);

			this.AddressRealDbcTextBox.SetDataPath(new Path(PERSON_INFO.sipAddressReal, PATIENT_ADDRESS.siaAddress));
			this.Connect(this.AddressRealDbcTextBox);

			this.AddressLegalDbcTextBox.SetDataPath(new Path(PERSON_INFO.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
			this.Connect(this.AddressLegalDbcTextBox);
		}

		/// <summary>
		/// Adds attributes that the form reads in code but that no bound control shows: Processed
		/// and PersonID in RefreshData, RegDate when attaching or detaching, SNILS and NPOL in
		/// CustomSearchPatient, and RegistrationState. Sex and DocType are requested with Step.All
		/// because NewPatientButton reads their Code values.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(PERSON_INFO.siaProcessed);
			result.Add(PERSON_INFO.siaDocIssueDate);
			result.Add(PERSON_INFO.siaSNILS);
			result.Add(PERSON_INFO.siaNPOL);
			result.Add(PERSON_INFO.siaSPOL);
			result.Add(PERSON_INFO.siaSmoCode);
			result.Add(PERSON_INFO.siaPersonID);
			result.Add(PERSON_INFO.sichRegistrationState);
			result.Add(PERSON_INFO.siaRegDate);
			result.Add(new Path(PERSON_INFO.sipSex, Step.All));
			result.Add(new Path(PERSON_INFO.sipDocType, Step.All));
			result.Add(new Path(PERSON_INFO.sipAddressReal, PATIENT_ADDRESS.siaAddress));
			result.Add(new Path(PERSON_INFO.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
			return result;
		}

		public override void RefreshData()
		{
			base.RefreshData();

			// A record already marked processed is shown disabled, and the patient stored in
			// PersonID is reloaded into the display.
			if (PersonInfo.Processed.Value)
			{
				Enabled = false;
				if (!string.IsNullOrEmpty(PersonInfo.PersonID.Value))
				{
					// PersonID holds the patient key as text, written by SetPatient from
					// PrimaryKeyAsString. A value that is not GUID text makes new Guid throw
					// FormatException.
					PATIENT patient = PersonInfo.Apartment.GetInstance("AKUZ.PATIENT", new Guid(PersonInfo.PersonID.Value)) as PATIENT;
					if (patient != null)
					{
						SetPatient(patient);
					}
				}
				else
					MessageBox.Show("Не найден пациент", "Поиск прикрепления", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// RegistrationState 1 reveals the detach button, which the designer creates hidden at
			// the same location as AttachButton.
			if (PersonInfo.RegistrationState.Value == 1)
			{
				UnregistrerButton.Visible = true;
			}

			if (Patient != null)
			{
				// The patient's current registration drives the colour coding below. With none,
				// the three summary boxes go back to the default control colour.
				REGISTRATION reg = (REGISTRATION)Patient.GetAttribute(new Path(PATIENT.sipcRegistration));

				if (reg == null)
				{
					StatusDbcTextBox.BackColor = SystemColors.Control;
					AttachmentMoTextBox.BackColor = SystemColors.Control;
					StateNumberTextBox.BackColor = SystemColors.Control;
				}
				else
				{
					// Green means the patient is attached to this installation's own medical
					// organisation (LocalConfiguration.LpuMain); red means another one.
					if (BaseObject.Equals(reg.LpuMain, LocalConfiguration.LpuMain))
					{
						AttachmentMoTextBox.BackColor = Color.LightGreen;
						StateNumberTextBox.BackColor = Color.LightGreen;
					}
					else
					{
						AttachmentMoTextBox.BackColor = Color.Red;
						StateNumberTextBox.BackColor = Color.Red;
					}

					// Status 1 is shown green, and any other status red. UpdateControls shows the
					// same value as text.
					if (reg.Status.Value == 1)
					{
						StatusDbcTextBox.BackColor = Color.LightGreen;
					}
					else
					{
						StatusDbcTextBox.BackColor = Color.Red;
					}
				}
			}
		}

		/// <summary>
		/// Enter anywhere on the form resets notFindPatient and searches again, so Enter can repeat
		/// a search after a patient is already matched. Returning true marks the key as handled, so
		/// it is not passed on to the focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Enter)
			{
				notFindPatient = true;
				Search();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public override string Caption
		{
			get { return CAPTION; }
		}

		#region Процедуры по поиску пациента

		/// <summary>
		/// The last string searched manually. Repeating the same text skips the search, and
		/// ClearButton sets it to null so any text searches again.
		/// </summary>
		string searchText = string.Empty;

		/// <summary>
		/// True while no patient is matched. Search does nothing when it is false; it is reset by
		/// ClearButton and the Enter shortcut.
		/// </summary>
		private bool notFindPatient = true;

		/// <summary>
		/// Runs the automatic search unless manual mode is checked. On success it swaps the search
		/// button for edit, attach and detach. If an automatic search fails, it switches to manual
		/// mode so the user can type a search string; checking the box also fires
		/// ManuallyCheckBox_CheckedChanged.
		/// </summary>
		private void Search()
		{
			if (notFindPatient)
			{
				if (!ManuallyCheckBox.Checked)
				{
					CustomSearchPatient();
				}
				else
				{
					ManuallySearchPatient();
				}
				if (Patient != null)
				{
					SearchPatientButton.Visible = false;
					NewPatientButton.Enabled = false;
					EditPatientButton.Enabled = true;
					AttachButton.Enabled = true;
					UnregistrerButton.Enabled = true;
					notFindPatient = false;
				}
				else
					if (!ManuallyCheckBox.Checked)
					{
						SearchTextBox.ReadOnly = false;
						ManuallyCheckBox.Checked = true;
					}
			}
		}

		private void ManuallySearchPatient()
		{
			// Clears any death-date warning left by the previous patient before a new search.
			deathInfoErrorProvider.SetError(FIOTextBox, String.Empty);
			// An empty string, or the same text as the last search, does nothing.
			if (!string.IsNullOrEmpty(SearchTextBox.Text) && searchText != SearchTextBox.Text)
			{
				searchText = SearchTextBox.Text;
				// A string of at least 300 characters starting with 'Д' or 'L' is treated as a
				// scanned code and sent to the GetPatientByCode process instead of being parsed as
				// words. The 'Д' form is first passed through U.RusToLat.
				if ((searchText[0] == 'Д' || searchText[0] == 'L') && searchText.Length >= 300)
				{
					if(searchText[0]=='Д')
					{
						searchText = U.RusToLat(searchText, true, false);
					}
					Process p = new Process("GetPatientByCode", searchText);
					PathsCollection pc = new PathsCollection
					                     	{
												new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber),
												new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu),
												new Path (PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate),
												new Path(PATIENT.siaBirthday),
												new Path(PATIENT.siaLastName),
												new Path(PATIENT.siaFirstName),
												new Path(PATIENT.siaFatherName),
												new Path(PATIENT.sipOmsPolicy, BaseObject.SSDisplayName),
												new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName),
												new Path(PATIENT.sipSocialStatus, SOCIAL_STATUS.siaName),
												new Path(PATIENT.siaDocument),
												new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName)
						                     	};
					// The "lexem" parameter carries the patient attributes to load with the
					// result: cards, names, policy, address, social status and document.
					p.SetParameterValue("lexem", pc);
					ProcessOutput output = p.Run();

					// A null result from the process is ignored by SetPatient, so the previous
					// patient stays.
					SetPatient((PATIENT)output[p]);
				}
				else
				{
					// Splits on spaces and drops empty entries. For example, "  Иванов   Иван "
					// gives two tokens.
					string[] aData = searchText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

					// Input made only of spaces ends here, but searchText has already been
					// updated, so pressing Enter on the same text will not search again.
					if (aData.Length == 0)
						return;

					Criteria super = new Criteria();
					Criteria criteria;

					Query q = new Query("AKUZ.PATIENT");
					// Loads each card's organisation and death date, which CheckPatient reads
					// after SetPatient. The F3 list uses the same paths.
					q.ReturnAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
					q.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

					// A single token picks one filter. "+123456" or "-123456" searches policy
					// number 123456. A token containing a digit searches local card numbers.
					// Anything else becomes a last-name prefix, so "Иван" searches LastName LIKE
					// "Иван%".
					if (aData.Length == 1)
					{
						//поиск по номеру карты или полиса
						ILexem nOLEXEM = null;
						// Length > 1 keeps a lone "+" or "-" out of the policy branch; with no
						// digit, it ends up as a last-name prefix.
						if (aData[0].Length > 1 && (aData[0][0] == '+' || aData[0][0] == '-'))
						{
							CriterionChildExists nCriterion = new CriterionChildExists("AKUZ.POLICY", new Path(PATIENT.sicPolicys), new Criterion(POLICY.siaNumber, new ConstOperand(aData[0].Substring(1))));
							super.Add(nCriterion);
						}
						else
						{
							// The digit test looks at the whole search text.
							// TryGetSearchFilterByNumber gets the trimmed text and can return
							// false to fall back to the last-name search.
							if (Regex.IsMatch(searchText, "[0-9]") && TryGetSearchFilterByNumber(searchText.Trim(), out nOLEXEM))
							{
								criteria = new Criteria();
								criteria.Add(nOLEXEM);
								// Only cards held by the local organisation match, so a card
								// number from another organisation finds nothing.
								criteria.Add(new Criterion(AMBULANCE_CARD.sipCardLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
								CriterionChildExists crt = new CriterionChildExists("AKUZ.AMBULANCE_CARD", new Path(PATIENT.sicAmbulanceCards), criteria);
								super.Add(crt);
							}
							else
							{
								super.Add(new Criterion(PATIENT.siaLastName,
												 new ConstOperand(aData[0] + '%'),
												 CriterionOperator.Like));
							}
						}
					}
					else
					{
						int intValue;
						DateTime todayDate = LocalConfiguration.GetDateTime();
						todayDate = todayDate.Date;
						// With two or more tokens, a first token of one character skips the policy
						// check below and goes to the name/year parsing in the else branch.
						if (aData[0].Length > 1)
						{
							// A "+" or "-" prefix means policy series then number. For example,
							// "+АБ 123456" matches a policy with serial "АБ" and number "123456".
							if (aData[0][0] == '+' || aData[0][0] == '-')
							{
								criteria = new Criteria();
								criteria.Add(new Criterion(POLICY.siaSerial, new ConstOperand(aData[0].Substring(1))));
								criteria.Add(new Criterion(POLICY.siaNumber, new ConstOperand(aData[1])));
								CriterionChildExists nCriterion =
									new CriterionChildExists("AKUZ.POLICY",
									new Path(PATIENT.sicPolicys),
									criteria
								);
								super.Add(nCriterion);
							}
							else
							{
								// A numeric second token is read as a birth year. For example,
								// "Иванов 1980" means LastName LIKE "Иванов%" and a birthday from
								// 1980-01-01 up to, but not including, 1981-01-01.
								if (int.TryParse(aData[1], out intValue))
								{
									super.Add(new Criterion(PATIENT.siaLastName,
															new ConstOperand(aData[0] + '%'),
															CriterionOperator.Like));
									SetBirthdateCriteria(intValue, super);
								}
								else
								{
									// Otherwise the tokens are read as last name, first name and
									// optional father name. A numeric third token, or a numeric
									// fourth token after a father name, adds a birth-year range.
									// Tokens after the fourth are ignored.
									string FamilyName = aData[0];
									string Name = aData[1];
									string OtchestvoName = string.Empty;
									if (aData.Length > 2)
									{
										if (int.TryParse(aData[2], out intValue))
										{
											SetBirthdateCriteria(intValue, super);
										}
										else
										{
											OtchestvoName = aData[2];
											if (aData.Length > 3)
											{
												if (int.TryParse(aData[3], out intValue))
												{
													SetBirthdateCriteria(intValue, super);
												}
											}
										}
									}

									// Builds one LIKE pattern on the full name: each part gets a
									// trailing '%' and a non-breaking space (char 160) between
									// parts, and every ё/Ё becomes е. For example, "Иванов Пётр
									// Семёнович" becomes "Иванов%" + NBSP + "Петр%" + NBSP +
									// "Семенович%". With no father name, the last part is just
									// "%".
									super.Add(new Criterion(PATIENT.siaFIO,
												 new ConstOperand(Regex.Replace(string.Format(@"{1}%{0}{2}%{0}{3}%", Convert.ToChar(160), FamilyName, Name, OtchestvoName), @"[ёЁ]", "е")),
													   CriterionOperator.Like));
								}
							}
						}
						else
						{
							// Same parsing as the two-character branch above, without the
							// policy-prefix check.
							if (int.TryParse(aData[1], out intValue))
							{
								super.Add(new Criterion(PATIENT.siaLastName,
														new ConstOperand(aData[0] + '%'),
														CriterionOperator.Like));
								SetBirthdateCriteria(intValue, super);
							}
							else
							{
								string FamilyName = aData[0];
								string Name = aData[1];
								string OtchestvoName = string.Empty;
								if (aData.Length > 2)
								{
									if (int.TryParse(aData[2], out intValue))
									{
										SetBirthdateCriteria(intValue, super);
									}
									else
									{
										OtchestvoName = aData[2];
										if (aData.Length > 3)
										{
											if (int.TryParse(aData[3], out intValue))
											{
												SetBirthdateCriteria(intValue, super);
											}
										}
									}
								}

								super.Add(new Criterion(PATIENT.siaFIO,
											 new ConstOperand(Regex.Replace(string.Format(@"{1}%{0}{2}%{0}{3}%", Convert.ToChar(160), FamilyName, Name, OtchestvoName), @"[ёЁ]", "е")),
												   CriterionOperator.Like));
							}
						}
					}
					// Top = 2 is enough to tell "one match" from "several". With several matches,
					// the list dialog reruns the condition itself, as PreferedFilterLexem.
					q.Condition = super;
					q.Top = 2;

					PATIENT res = null;
					// Grey while the query runs. DoEvents lets the colour and wait cursor paint
					// before the blocking query.
					SearchTextBox.BackColor = Color.Gray;
					Cursor = Cursors.WaitCursor;
					try
					{

						Application.DoEvents();

						QueryResult result = q.Run();
						// Exactly one row is used directly. Several open a single-select modal
						// list. None leaves res null, and SetPatient ignores null.
						if (result.Count == 1)
						{
							res = (PATIENT)result[0];
						}
						else if (result.Count > 1)
						{
							StandardListFormParameters nStandardListFormParameters = new StandardListFormParameters();
							nStandardListFormParameters.Entity = q.EntityName;
							nStandardListFormParameters.Context = CAPTION;
							nStandardListFormParameters.FetchAttributes = q.ReturnAttributes;
							// HiddenFilter is null in this class, so the list is restricted only
							// by the query condition unless a subclass overrides it.
							nStandardListFormParameters.HiddenFilterLexem = HiddenFilter;
							nStandardListFormParameters.PreferedFilterLexem = (Lexem)q.Condition;
							nStandardListFormParameters.MultiSelect = false;
							nStandardListFormParameters.SaveListState = false;
							res = (PATIENT)OpenListProcess.OpenListModal(nStandardListFormParameters);
						}
						SetPatient(res);
					}
					finally
					{
						Cursor = Cursors.Default;
						// Red for no patient, green for a match. timer1 turns the box back to
						// white after its 600 ms interval.
						SearchTextBox.BackColor = res == null ? Color.Red : Color.LightGreen;
						timer1.Start();
					}
				}
			}
		}

		/// <summary>
		/// Tries up to four exact-match queries built from the PERSON_INFO fields, each returning
		/// patient IDs. A later query runs only if every earlier one returned nothing. Query 1 uses
		/// the full name, birthday and document number. Query 2 drops the last name. Query 3 uses
		/// first name, document number and SNILS. Query 4 uses first name, father name, birthday
		/// and policy number.
		/// </summary>
		private void CustomSearchPatient()
		{
			Criteria fio = new Criteria();
			fio.Add(new Criterion(PATIENT.siaLastName, new ConstOperand(PersonInfo.LastName.Value)));
			fio.Add(new Criterion(PATIENT.siaFirstName, new ConstOperand(PersonInfo.FirstName.Value)));
			// The father name is matched only when the record has one. Otherwise patients with any
			// father name can match query 1.
			if (!string.IsNullOrEmpty(PersonInfo.FatherName.Value))
			{
				fio.Add(new Criterion(PATIENT.siaFatherName, new ConstOperand(PersonInfo.FatherName.Value)));
			}
			fio.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(PersonInfo.Birthday.Value)));
			fio.Add(new Criterion(PATIENT.siaDocNumber, new ConstOperand(PersonInfo.DocNumber.Value)));
			
			QueryValue query1 = new QueryValue();
			query1.EntityName = "AKUZ.PATIENT";
			query1.Condition = fio;
			query1.Value = PATIENT.siaPatientID;

			QueryValue query2 = null;
			// Built only when a father name exists. It repeats query 1 without the last name, so a
			// patient whose stored last name differs can still match.
			if (!string.IsNullOrEmpty(PersonInfo.FatherName.Value))
			{
				Criteria conditionWithoutFatherName = new Criteria();
				conditionWithoutFatherName.Add(new Criterion(PATIENT.siaFirstName, new ConstOperand(PersonInfo.FirstName.Value)));
				if (!string.IsNullOrEmpty(PersonInfo.FatherName.Value))
				{
					conditionWithoutFatherName.Add(new Criterion(PATIENT.siaFatherName, new ConstOperand(PersonInfo.FatherName.Value)));
				}
				conditionWithoutFatherName.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(PersonInfo.Birthday.Value)));
				conditionWithoutFatherName.Add(new Criterion(PATIENT.siaDocNumber, new ConstOperand(PersonInfo.DocNumber.Value)));

				query2 = new QueryValue();
				query2.EntityName = "AKUZ.PATIENT";
				query2.Condition = conditionWithoutFatherName;
				query2.Value = PATIENT.siaPatientID;
			}

			QueryValue query3 = null;
			// Built only when the record has a SNILS, which is compared through the patient's
			// SNILS reference.
			if (!PersonInfo.SNILS.IsNull)
			{
				Criteria snils = new Criteria();
				snils.Add(new Criterion(PATIENT.siaFirstName, new ConstOperand(PersonInfo.FirstName.Value)));
				snils.Add(new Criterion(new Path(PATIENT.siaDocNumber), new ConstOperand(PersonInfo.DocNumber.Value)));
				snils.Add(new Criterion(new Path(PATIENT.sipSNILS, SNILS.siaSnils), new ConstOperand(PersonInfo.SNILS.Value)));

				query3 = new QueryValue();
				query3.EntityName = "AKUZ.PATIENT";
				query3.Condition = snils;
				query3.Value = PATIENT.siaPatientID;
			}

			QueryValue query4 = null;
			// Needs both father name and policy number. The number is compared on the patient's
			// OMS policy.
			if (!PersonInfo.FatherName.IsNull && !PersonInfo.NPOL.IsNull)
			{
				Criteria ser_and_num = new Criteria();
				ser_and_num.Add(new Criterion(PATIENT.siaFirstName, new ConstOperand(PersonInfo.FirstName.Value)));
				ser_and_num.Add(new Criterion(PATIENT.siaFatherName, new ConstOperand(PersonInfo.FatherName.Value)));
				ser_and_num.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(PersonInfo.Birthday.Value)));
				ser_and_num.Add(new Criterion(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber), new ConstOperand(PersonInfo.NPOL.Value)));

				query4 = new QueryValue();
				query4.EntityName = "AKUZ.PATIENT";
				query4.Condition = ser_and_num;
				query4.Value = PATIENT.siaPatientID;
			}

			QueryValueResult res = null;
			// query1 is always built, so it always runs first.
			if (query1 != null)
			{
				res = query1.Run();
			}
			if (query2 != null)
			{
				if (res == null || res.Count == 0)
				{
					res = query2.Run();
				}
			}
			if (query3 != null)
			{
				if (res == null || res.Count == 0)
				{
					res = query3.Run();
				}
			}
			if (query4 != null)
			{
				if (res == null || res.Count == 0)
				{
					res = query4.Run();
				}
			}

			if (res != null && res.Count > 0)
			{
				// Several IDs become an OR filter on PatientID, and the user picks one patient
				// from a list limited to those IDs.
				if (res.Count > 1)
				{
					Criteria fio2 = new Criteria(ConditionType.Or);

					foreach (var obj in res)
					{
						fio2.Add(new Criterion(PATIENT.siaPatientID, new ConstOperand((Guid)obj[0])));
					}
					StandardListFormParameters nStandardListFormParameters = new StandardListFormParameters();
					nStandardListFormParameters.Entity = "AKUZ.PATIENT";
					nStandardListFormParameters.HiddenFilterLexem = fio2;
					nStandardListFormParameters.MultiSelect = false;
					object result = OpenListProcess.Run(nStandardListFormParameters, true);
					// The dialog result is read as a QueryResult and its first row is taken. A
					// null result, for example when nothing is picked, leaves the patient
					// unchanged.
					if (result != null) SetPatient(((QueryResult)result)[0] as PATIENT);
				}
				else
				{
					// With one row, res[0, 0] is that row's PatientID, which is turned into a
					// patient instance.
					SetPatient((PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", res[0, 0]));
				}
			}
		}

		/// <summary>
		/// The single point where a patient becomes current. Null is ignored, so a failed lookup
		/// keeps the previous patient. It writes the patient key into PersonID, which links the
		/// record to the patient when the form saves. It then loads everything that CheckPatient
		/// and UpdateControls read, so the Fetch must come before those two calls.
		/// </summary>
		private void SetPatient(PATIENT patient)
		{
			if (patient != null)
			{
				Patient = patient;
				PersonInfo.PersonID.Value = Patient.PrimaryKeyAsString;
				Patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
				Patient.FetchAttributes.Add(PATIENT.siaBirthday);
				Patient.FetchAttributes.Add(PATIENT.siaDocument);
				Patient.FetchAttributes.Add(PATIENT.sichSpecialCase);
				Patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
				Patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
				Patient.FetchAttributes.Add(new Path(PATIENT.sipcRegistration, REGISTRATION.sipLpuMain, LPU_MAIN.siaName));
				Patient.FetchAttributes.Add(new Path(PATIENT.sipcRegistration, REGISTRATION.sipState, STATE.siaStateNumber));
				Patient.FetchAttributes.Add(new Path(PATIENT.sipcRegistration, REGISTRATION.sichStatus));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichAttachmentStatus));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichProfile));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.siaRegistrationDate));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaName));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaLpuCode));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sipState, STATE.siaStateNumber));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicRegistrations, REGISTRATION.sichCause));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
				Patient.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
				Patient.Fetch(false);
				CheckPatient(Patient);
				UpdateControls(Patient);
			}
		}

		/// <summary>
		/// Looks only at the first card held by the local organisation. If that card has death
		/// info, the date is shown as an error icon beside the name box and the method returns.
		/// Only when there is no local card is the user offered to create one.
		/// </summary>
		private void CheckPatient(PATIENT patient)
		{
			foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
			{
				if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
				{
					if (card.DeathInfo != null)
					{
						string message = string.Format("Дата смерти: {0:dd.MM.yyyy}", card.DeathInfo.DeathDate.Value);
						deathInfoErrorProvider.SetError(FIOTextBox, message);
						deathInfoErrorProvider.SetIconAlignment(FIOTextBox, ErrorIconAlignment.MiddleRight);

						//смещение иконки ошибки
						deathInfoErrorProvider.SetIconPadding(FIOTextBox, -20);
					}
					return;
				}
			}

			// The registered address is added to the message only when it differs from the real
			// address, compared with BaseObject.Equals.
			if (MessageBox.Show("ФИО: " + patient.cFIO + "\r\nДата рождения: " + patient.Birthday.Value.ToLongDateString() +
				"\r\nАдрес:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress)) +
				(!BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? "\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)) : string.Empty) +
				"\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО.\r\nСоздать амбулаторную карту?", "Поиск амбулаторной карты",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The card is created by the CreateAmbulanceCardProcess with the patient ID and
				// local organisation code. It is added to the patient and saved immediately,
				// separately from the form's own save.
				Process p = new Process("CreateAmbulanceCardProcess");
				p.SetParameterValue("patient_id", patient.PatientID.Value);
				p.SetParameterValue("lpu_code", AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value);
				ProcessOutput output = p.Run();
				AMBULANCE_CARD amb = (AMBULANCE_CARD)output["AmbulanceCard"];
				patient.AmbulanceCards.Add(amb);
				patient.Save();
			}
		}

		/// <summary>
		/// Clears every display box, then fills them from the Patient field. The name falls back to
		/// "last first father" when FIO has no value.
		/// </summary>
		private void UpdateControls(PATIENT patient)
		{
			ResetControls();
			if (Patient.FIO.HasValue && !Patient.FIO.IsNull)
			{
				FIOTextBox.Text = Patient.FIO.Value;
			}
			else
			{
				FIOTextBox.Text = string.Format("{0} {1} {2}",
					Patient.LastName.Value, Patient.FirstName.Value, Patient.FatherName.Value);
			}

			PatientBirthDayTextBox.Text = Patient.Birthday.Value.ToShortDateString();
			DocumentTextBox.Text = (string)Patient.GetAttribute(PATIENT.siaDocument);
			PatientAddressRealTextBox.Text = (string)Patient.GetAttribute(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
			PatientAddressLegalTextBox.Text = (string)Patient.GetAttribute(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
			// Both the summary boxes and the history list are filled only when a current
			// registration exists, so a patient without one shows an empty history.
			REGISTRATION reg = (REGISTRATION)Patient.GetAttribute(PATIENT.sipcRegistration);
			if (reg != null)
			{
				if (!reg.LpuMain.Name.IsNull)
				{
					AttachmentMoTextBox.Text = reg.LpuMain.Name.Value;
				}
				if (reg.State != null)
				{
					StateNumberTextBox.Text = reg.State.StateNumber.Value.ToString();
				}
				// Status 1 shows as attached and any other value as detached, matching the colours
				// in RefreshData.
				StatusDbcTextBox.Text = (reg.Status.Value == 1) ? "Прикреплен" : "Откреплен";

				ChildList children = Patient.Registrations;
				LexemList sortby = new LexemList();
				sortby.Add(REGISTRATION.siaRegistrationDate);
				sortby.Add(REGISTRATION.sichAttachmentStatus);
				sortby.Add(REGISTRATION.sichCause);
				sortby.Add(new Path(REGISTRATION.sipState, STATE.siaStateID));
				sortby.Add(REGISTRATION.siaRegistrationID);
				// Sorts the registrations on date, attachment status, cause, site ID and
				// registration ID before the rows are added. Each of the five flags pairs with one
				// of these keys in order.
				children.Sort(sortby, new[] { true, true, true, true, false});

				foreach (REGISTRATION regChild in Patient.Registrations)
				{
					// Eight cells, in the column order set up in the designer: date, profile,
					// status, processing status, organisation code, organisation name, site and
					// cause.
					string[] items = new string[8];
					items[0] = regChild.RegistrationDate.Value.ToShortDateString();
					// The choice-attribute description turns the stored integer into its display
					// text. The same lookup is used for Status, AttachmentStatus and Cause.
					ChoiceAttributeDescription enumDesc = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.REGISTRATION").Attributes["Profile"];
					items[1] = enumDesc.GetString(regChild.Profile.Value);
					enumDesc = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.REGISTRATION").Attributes["Status"];
					items[2] = enumDesc.GetString(regChild.Status.Value);
					enumDesc = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.REGISTRATION").Attributes["AttachmentStatus"];
					items[3] = enumDesc.GetString(regChild.AttachmentStatus.Value);
					items[4] = regChild.LpuMain.LpuCode.Value;
					items[5] = regChild.LpuMain.Name.Value;
					if (regChild.State != null && !regChild.State.StateNumber.IsNull)
						items[6] = regChild.State.StateNumber.Value.ToString();
					else
						items[6] = string.Empty;
					enumDesc = (ChoiceAttributeDescription)BaseObject.GetObjectDescription("AKUZ.REGISTRATION").Attributes["Cause"];
					items[7] = enumDesc.GetString(regChild.Cause.Value);
					RegistrationsListView.Items.Add(new ListViewItem(items));
				}
			}
		}

		/// <summary>
		/// Clears text and history only. Colours and the death-date icon are reset separately by
		/// their callers, such as ClearButton.
		/// </summary>
		private void ResetControls()
		{
			FIOTextBox.Text = null;
			PatientBirthDayTextBox.Text = null;
			DocumentTextBox.Text = null;
			PatientAddressRealTextBox.Text = null;
			PatientAddressLegalTextBox.Text = null;
			AttachmentMoTextBox.Text = null;
			StateNumberTextBox.Text = null;
			StatusDbcTextBox.Text = null;
			RegistrationsListView.Items.Clear();
		}

		/// <summary>
		/// An extra filter applied to every patient list opened from this form. It is null here;
		/// subclasses can override it.
		/// </summary>
		protected virtual Lexem HiddenFilter
		{
			get { return null; }
		}

		/// <summary>
		/// Builds the card-number filter used by a single-token manual search. When the card
		/// display format is exactly "{0}", leading zeros are stripped, so "000123" searches for
		/// "123". This class always returns true; an override can return false to fall back to a
		/// last-name search.
		/// </summary>
		protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
		{
			if(LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
			{
				searchText = searchText.TrimStart('0');
			}
			lexem = new Criterion(new Path(AMBULANCE_CARD.siaNumber), new ConstOperand(searchText));
			return true;
		}

		/// <summary>
		/// Adds a one-year birthday range for a value from 0 to 99 or from 1901 to the current
		/// year; other values add nothing. For example, 1980 gives a birthday &gt;= 1980-01-01 and
		/// &lt; 1981-01-01. A two-digit value is parsed as a short year, so its century comes from
		/// the invariant culture calendar's two-digit-year rule.
		/// </summary>
		private static void SetBirthdateCriteria(int number, Criteria c)
		{
			if (!((number < 0 || number > 99) && (number <= 1900 || number > DateTime.Today.Year)))
			{
				DateTime begin = DateTime.Parse("01-01-" + number, CultureInfo.InvariantCulture);
				DateTime end = DateTime.Parse("01-01-" + (begin.Year + 1), CultureInfo.InvariantCulture);
				c.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(begin), CriterionOperator.GreaterOrEqual));
				c.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(end), CriterionOperator.Less));
			}
		}

		/// <summary>
		/// F3 opens the full patient list, whether or not the search box is read-only. Unlike
		/// Search, choosing a patient here leaves the button states and notFindPatient unchanged.
		/// </summary>
		private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					Search();
				}
				else if (e.KeyCode == Keys.F3)
				{
					StandardListFormParameters nStandardListFormParameters = new StandardListFormParameters();
					nStandardListFormParameters.Entity = "AKUZ.PATIENT";
					nStandardListFormParameters.Context = CAPTION;
					nStandardListFormParameters.SaveListState = false;
					nStandardListFormParameters.HiddenFilterLexem = HiddenFilter;
					nStandardListFormParameters.FetchAttributes = new PathsCollection(
						new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
					nStandardListFormParameters.FetchAttributes.Add(
								new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));
					PATIENT res = (PATIENT)OpenListProcess.OpenListModal(nStandardListFormParameters);
					SetPatient(res);
				}
			}
			catch (Exception exc)
			{
				// Any exception from searching or the list dialog is passed to
				// ExceptionHandler.Catch rather than escaping the event handler.
				ExceptionHandler.Catch(exc);
			}
		}

		/// <summary>
		/// Fires once per search: it resets the result colour and stops itself until the next
		/// search starts it.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			SearchTextBox.BackColor = Color.White;
			timer1.Stop();
		}

		#endregion

		/// <summary>
		/// Leaving manual mode empties the box, locks it and gives it focus; entering manual mode
		/// unlocks it. Search also switches this on after an automatic search fails.
		/// </summary>
		private void ManuallyCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!ManuallyCheckBox.Checked)
			{
				SearchTextBox.Text = String.Empty;
				SearchTextBox.ReadOnly = true;
				SearchTextBox.Select();
			}
			else
			{
				SearchTextBox.ReadOnly = false;
			}
		}

		/// <summary>
		/// Set when the user has pressed attach or detach, even if no new registration resulted.
		/// IsValid refuses to save a linked patient while it is false, and ClearButton resets it.
		/// </summary>
		bool CheckedAttachemnt;
		/// <summary>
		/// Needs the record's registration date. An active registration already on that date, for
		/// the record pack's organisation, with attachment status above 0, status 1 and profile 1
		/// or 2, counts as done. Otherwise a new registration is prepared and opened in the
		/// registration editor.
		/// </summary>
		private void AttachButton_Click(object sender, EventArgs e)
		{
			if (PersonInfo.RegDate.IsNull)
			{
				MessageBox.Show("Отсутствует дата регистрации прикрепления", "Прикрепление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			bool aflag = false;

			foreach (REGISTRATION r in Patient.Registrations)
			{
				if(PersonInfo.RegDate.Value.Date.Equals(r.RegistrationDate.Value.Date) &&
						PersonInfo.PersonPack.LpuMain.Equals(r.LpuMain) &&
						!r.AttachmentStatus.IsNull && r.AttachmentStatus.Value > 0 && r.Status.Value == 1)
				{
					if (r.Profile.Value == 1 || r.Profile.Value == 2)
					{
						aflag = true;
						break;
					}
				}
			}

			if (aflag)
			{
				CheckedAttachemnt = true;
				SetDirty();
				// The existing registration is accepted and the form is marked dirty so it can be
				// saved, but no duplicate is created.
				MessageBox.Show("На эту дату уже есть регистрация", "Прикрепление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				REGISTRATION reg = (REGISTRATION)BaseObject.GetInstance("AKUZ.REGISTRATION", true);
				reg.Patient = Patient;
				// Attachment status 1, cause 6 and the "CreatedByTFOMS" comment mark the
				// registration as created from this form. The editor may change these before
				// returning.
				reg.AttachmentStatus.Value = 1;
				reg.Cause.Value = 6;
				if (!PersonInfo.RegDate.IsNull)
					reg.RegistrationDate.Value = PersonInfo.RegDate.Value.Date;
				reg.Comment.Value = "CreatedByTFOMS";
				// The editor's result is read from "UIProcessParameters.DefaultResult". A null
				// result leaves the patient and the validation flag unchanged.
				reg = OpenFormProcess.Create(reg, true, "RegistrRegistration", this, (Path)null).Run()["UIProcessParameters.DefaultResult"] as REGISTRATION;
				if (reg != null)
				{
					CheckedAttachemnt = true;
					Patient.Registrations.Add(reg);
					// SetPatient refetches and redraws, so the new registration appears in the
					// history list.
					SetPatient(Patient);
					SetDirty();
				}
			}
		}

		/// <summary>
		/// Copies the record's name, birthday, sex, document and addresses into a new patient. Sex
		/// and document type are resolved by code through the form's EnumHolder. The name is
		/// checked with FindAmbulanceCardForm2.CheckPatientFIO. A first ambulance card with a
		/// generated number is added, and the patient is opened in the editor. A returned patient
		/// is matched exactly as a successful Search would.
		/// </summary>
		private void NewPatientButton_Click(object sender, EventArgs e)
		{
			try
			{
				PATIENT patient;
				patient = (PATIENT)BaseObject.GetInstance("AKUZ.PATIENT", true);
				patient.LastName.Value = PersonInfo.LastName.Value;
				patient.FirstName.Value = PersonInfo.FirstName.Value;
				if (!PersonInfo.FatherName.IsNull)
				{
					patient.FatherName.Value = PersonInfo.FatherName.Value;
				}
				patient.Birthday.Value = PersonInfo.Birthday.Value;
				// Sex and DocType on the record belong to its own object graph, so equivalent
				// entries are looked up by code in the new patient's Apartment.
				var nEnumHolder = PriteTra.UI.Common.UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
				patient.Sex = nEnumHolder["Sex", PersonInfo.Sex.Code.Value, patient.Apartment];
				if (PersonInfo.DocType != null && !PersonInfo.DocType.Code.IsNull)
				{
					patient.DocType = nEnumHolder["DocType", PersonInfo.DocType.Code.Value, patient.Apartment];
				}
				if (!PersonInfo.DocIssueDate.IsNull)
				{
					patient.DocIssueDate.Value = PersonInfo.DocIssueDate.Value;
				}
				patient.DocNumber.Value = PersonInfo.DocNumber.Value;
				if (!PersonInfo.DocSeries.IsNull)
				{
					patient.DocSeries.Value = PersonInfo.DocSeries.Value;
				}

				if (PersonInfo.AddressLegal != null)
				{
					patient.AddressLegal = PersonInfo.AddressLegal;
				}
				if (PersonInfo.AddressReal != null)
				{
					patient.AddressReal = PersonInfo.AddressReal;
				}

				string message;
				// A failed name check shows its message and stops before any card is created or
				// editor opened.
				if (!FindAmbulanceCardForm2.CheckPatientFIO(patient, out message))
				{
					MessageBox.Show(this, message, "Создание нового пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				AMBULANCE_CARD card = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
				// The card number is generated from the organisation's name and display formats,
				// the current configured date and the card organisation's code.
				card.Number.Value = GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, AKUZ.Entities.LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
				patient = OpenFormProcess.Create(patient, true, "RegistrRegistration").Run()["UIProcessParameters.DefaultResult"] as PATIENT;
				if (patient != null)
				{
					SetPatient(patient);
					AttachButton.Enabled = true;
					UnregistrerButton.Enabled = true;
					NewPatientButton.Enabled = false;
					EditPatientButton.Enabled = true;
					SearchPatientButton.Visible = false;
					notFindPatient = false;
				}
			}
			catch (Exception Exc)
			{
				ExceptionHandler.Catch(Exc);
			}
		}

		/// <summary>
		/// The editor works on a clone, so cancelling leaves the form's Patient untouched. Only a
		/// returned patient replaces it, through SetPatient.
		/// </summary>
		private void EditPatientButton_Click(object sender, EventArgs e)
		{
			if (Patient != null)
			{
				PATIENT patient = (PATIENT)Patient.Clone();
				patient = OpenFormProcess.Run(patient, true, "RegistrRegistration", (PathsCollection)null) as PATIENT;
				if (patient != null)
				{
					SetPatient(patient);
				}
			}
		}

		/// <summary>
		/// Returns the form to its state before any search. It also nulls PersonID, so the record
		/// is no longer linked to a patient if the form is saved.
		/// </summary>
		private void ClearButton_Click(object sender, EventArgs e)
		{
			ResetControls();
			deathInfoErrorProvider.SetError(FIOTextBox, String.Empty);
			CheckedAttachemnt = false;
			PersonInfo.PersonID.Value = null;
			Patient = null;
			SearchPatientButton.Visible = true;
			EditPatientButton.Enabled = false;
			AttachButton.Enabled = false;
			searchText = null;
			SearchTextBox.Text = string.Empty;
			ManuallyCheckBox.Checked = false;
			notFindPatient = true;
			NewPatientButton.Enabled = true;
			SearchTextBox.ReadOnly = true;
			StatusDbcTextBox.BackColor = SystemColors.Control;
			AttachmentMoTextBox.BackColor = SystemColors.Control;
			StateNumberTextBox.BackColor = SystemColors.Control;
			UnregistrerButton.Enabled = false;
		}

		private void SearchPatientButton_Click(object sender, EventArgs e)
		{
			Search();
		}

		/// <summary>
		/// For each profile value, finds the latest registration with that profile, dated no later
		/// than now, among those with attachment status 2. If that one has status 1, a detach entry
		/// is added: status 2, attachment status 2, cause 6, with the same profile, organisation
		/// and site. For example, if a profile has an earlier and a later such registration and the
		/// later one has status 1, one detach entry is added for that profile.
		/// </summary>
		private void UnregistrerButton_Click(object sender, EventArgs e)
		{
			CheckedAttachemnt = true;
			if (Patient.Registrations.Count > 0)
			{
				#region новое открепление

				// The Profile attribute's choice list supplies the profile values to walk through.
				// If it is not a choice attribute, nothing is added and the patient is not
				// redrawn, but the flag stays set.
				IChoiceAttributeDescription profile = BaseObject.GetAttributeDescription(BaseObject.GetObjectDescription("AKUZ.REGISTRATION"), new Path(REGISTRATION.sichProfile), false) as IChoiceAttributeDescription;

				if (profile != null)
				{
					// Reset puts the enumerator back before its first pair, in case it has already
					// been used.
					IEnumerator<KeyValuePair<int, string>> profileEnumerator = profile.Pairs;
					profileEnumerator.Reset();

					while (profileEnumerator.MoveNext())
					{
						REGISTRATION regLast = null;
						foreach (REGISTRATION reg in Patient.Registrations)
						{
							if (reg.Profile.Value == profileEnumerator.Current.Key && reg.RegistrationDate.Value <= LocalConfiguration.GetDateTime())
							{
								if (regLast == null || regLast.RegistrationDate.Value < reg.RegistrationDate.Value)
								{
									// Only registrations with attachment status 2 are candidates,
									// so a later registration with another status never replaces
									// an earlier one that qualifies.
									if (!reg.AttachmentStatus.IsNull && reg.AttachmentStatus.Value == 2)
									{
										regLast = reg;
									}
								}
							}
						}
						if (regLast != null && regLast.Status.Value == 1)
						{
							REGISTRATION regNew = (REGISTRATION)Patient.Registrations.AddNewChild();
							regNew.Status.Value = 2;
							// The detach date is the record's registration date if set, otherwise
							// the date part of the configured current time.
							regNew.RegistrationDate.Value = !PersonInfo.RegDate.IsNull ? PersonInfo.RegDate.Value : LocalConfiguration.GetDateTime().Date;
							regNew.AttachmentStatus.Value = 2;
							regNew.Cause.Value = 6;
							regNew.Profile.Value = regLast.Profile.Value;
							regNew.LpuMain = regLast.LpuMain;
							regNew.Patient = Patient;
							regNew.State = regLast.State;
							regNew.Comment.Value = "CreatedByTFOMS";
						}
					}

					SetPatient(Patient);
					SetDirty();
				}

				#endregion
			}
			else
			{
				CheckedAttachemnt = true;
				SetDirty();
				MessageBox.Show("У пациента не найдено прикреплений.", "Открепление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Runs the base checks first. A linked patient without an attach or detach action then
		/// blocks the save with a warning.
		/// </summary>
		public override bool IsValid()
		{
			bool valid = base.IsValid();
			if (valid && Patient != null && !CheckedAttachemnt)
			{
				MessageBox.Show("Не создано регистрационное действие. Нажмите кнопку прикрепить/открепить", "Валидация на форме", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// The base save process gets SetProcessedValue = true, and a save of Patient is added to
		/// it. This is how new registrations and patient edits are stored together with the record.
		/// </summary>
		protected override Process CreateSaveProcess()
		{
			Process p = base.CreateSaveProcess();
			p.SetParameterValue("SetProcessedValue", true);
			p.Add(SaveProcess.Create(Patient));
			return p;
		}

		/// <summary>
		/// Disposes the designer's component container, which owns timer1.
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

		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.AddressLegalDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.DocTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.AddressRealDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BirthDayDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.PatientAddressLegalTextBox = new System.Windows.Forms.TextBox();
			this.PatientAddressRealTextBox = new System.Windows.Forms.TextBox();
			this.DocumentTextBox = new System.Windows.Forms.TextBox();
			this.PatientBirthDayTextBox = new System.Windows.Forms.TextBox();
			this.FIOTextBox = new System.Windows.Forms.TextBox();
			this.EditPatientButton = new System.Windows.Forms.Button();
			this.SearchPatientButton = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.SearchTextBox = new System.Windows.Forms.TextBox();
			this.ManuallyCheckBox = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.ClearButton = new System.Windows.Forms.Button();
			this.NewPatientButton = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.RegistrationsListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.RegDateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ProfileColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.StatusColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.AttachmentStatusColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.LpuCodeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.LpuNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.StateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.CauseColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.StatusDbcTextBox = new System.Windows.Forms.TextBox();
			this.StateNumberTextBox = new System.Windows.Forms.TextBox();
			this.AttachmentMoTextBox = new System.Windows.Forms.TextBox();
			this.UnregistrerButton = new System.Windows.Forms.Button();
			this.AttachButton = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.AddressLegalDbcTextBox);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.DocNumberDbcTextBox);
			this.groupBox1.Controls.Add(this.DocSeriaDbcTextBox);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.DocTypeDbcTextBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.AddressRealDbcTextBox);
			this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);
			this.groupBox1.Controls.Add(this.BirthDayDbcTextBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(634, 123);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Данные пациента для поиска";
			// 
			// AddressLegalDbcTextBox
			// 
			this.AddressLegalDbcTextBox.ForceReadOnly = true;
			this.AddressLegalDbcTextBox.Location = new System.Drawing.Point(116, 95);
			this.AddressLegalDbcTextBox.Name = "AddressLegalDbcTextBox";
			this.AddressLegalDbcTextBox.Size = new System.Drawing.Size(512, 20);
			this.AddressLegalDbcTextBox.TabIndex = 10;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 98);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(104, 13);
			this.label13.TabIndex = 9;
			this.label13.Text = "Адрес по прописке";
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.ForceReadOnly = true;
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(529, 43);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(99, 20);
			this.DocNumberDbcTextBox.TabIndex = 7;
			// 
			// DocSeriaDbcTextBox
			// 
			this.DocSeriaDbcTextBox.ForceReadOnly = true;
			this.DocSeriaDbcTextBox.Location = new System.Drawing.Point(376, 43);
			this.DocSeriaDbcTextBox.Name = "DocSeriaDbcTextBox";
			this.DocSeriaDbcTextBox.Size = new System.Drawing.Size(100, 20);
			this.DocSeriaDbcTextBox.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(482, 46);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Номер";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(332, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(38, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Серия";
			// 
			// DocTypeDbcTextBox
			// 
			this.DocTypeDbcTextBox.ForceReadOnly = true;
			this.DocTypeDbcTextBox.Location = new System.Drawing.Point(74, 43);
			this.DocTypeDbcTextBox.Name = "DocTypeDbcTextBox";
			this.DocTypeDbcTextBox.Size = new System.Drawing.Size(252, 20);
			this.DocTypeDbcTextBox.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Документ";
			// 
			// AddressRealDbcTextBox
			// 
			this.AddressRealDbcTextBox.ForceReadOnly = true;
			this.AddressRealDbcTextBox.Location = new System.Drawing.Point(116, 69);
			this.AddressRealDbcTextBox.Name = "AddressRealDbcTextBox";
			this.AddressRealDbcTextBox.Size = new System.Drawing.Size(512, 20);
			this.AddressRealDbcTextBox.TabIndex = 8;
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.ForceReadOnly = true;
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(362, 17);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(138, 20);
			this.FatherNameDbcTextBox.TabIndex = 3;
			// 
			// BirthDayDbcTextBox
			// 
			this.BirthDayDbcTextBox.ForceReadOnly = true;
			this.BirthDayDbcTextBox.Location = new System.Drawing.Point(530, 17);
			this.BirthDayDbcTextBox.Name = "BirthDayDbcTextBox";
			this.BirthDayDbcTextBox.Size = new System.Drawing.Size(98, 20);
			this.BirthDayDbcTextBox.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Место проживания";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(506, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "ДР";
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.ForceReadOnly = true;
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(218, 17);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(138, 20);
			this.FirstNameDbcTextBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "ФИО";
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.ForceReadOnly = true;
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(73, 17);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(138, 20);
			this.LastNameDbcTextBox.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.PatientAddressLegalTextBox);
			this.groupBox2.Controls.Add(this.PatientAddressRealTextBox);
			this.groupBox2.Controls.Add(this.DocumentTextBox);
			this.groupBox2.Controls.Add(this.PatientBirthDayTextBox);
			this.groupBox2.Controls.Add(this.FIOTextBox);
			this.groupBox2.Controls.Add(this.EditPatientButton);
			this.groupBox2.Controls.Add(this.SearchPatientButton);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.SearchTextBox);
			this.groupBox2.Controls.Add(this.ManuallyCheckBox);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.ClearButton);
			this.groupBox2.Controls.Add(this.NewPatientButton);
			this.groupBox2.Location = new System.Drawing.Point(3, 132);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(634, 181);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Поиск пациента";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 129);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(104, 13);
			this.label11.TabIndex = 19;
			this.label11.Text = "Адрес по прописке";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 103);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(104, 13);
			this.label14.TabIndex = 18;
			this.label14.Text = "Место проживания";
			// 
			// PatientAddressLegalTextBox
			// 
			this.PatientAddressLegalTextBox.Location = new System.Drawing.Point(116, 126);
			this.PatientAddressLegalTextBox.Name = "PatientAddressLegalTextBox";
			this.PatientAddressLegalTextBox.Size = new System.Drawing.Size(512, 20);
			this.PatientAddressLegalTextBox.TabIndex = 17;
			// 
			// PatientAddressRealTextBox
			// 
			this.PatientAddressRealTextBox.Location = new System.Drawing.Point(116, 100);
			this.PatientAddressRealTextBox.Name = "PatientAddressRealTextBox";
			this.PatientAddressRealTextBox.Size = new System.Drawing.Size(512, 20);
			this.PatientAddressRealTextBox.TabIndex = 15;
			// 
			// DocumentTextBox
			// 
			this.DocumentTextBox.Location = new System.Drawing.Point(74, 74);
			this.DocumentTextBox.Name = "DocumentTextBox";
			this.DocumentTextBox.Size = new System.Drawing.Size(554, 20);
			this.DocumentTextBox.TabIndex = 14;
			// 
			// PatientBirthDayTextBox
			// 
			this.PatientBirthDayTextBox.Location = new System.Drawing.Point(530, 48);
			this.PatientBirthDayTextBox.Name = "PatientBirthDayTextBox";
			this.PatientBirthDayTextBox.Size = new System.Drawing.Size(98, 20);
			this.PatientBirthDayTextBox.TabIndex = 13;
			// 
			// FIOTextBox
			// 
			this.FIOTextBox.Location = new System.Drawing.Point(73, 48);
			this.FIOTextBox.Name = "FIOTextBox";
			this.FIOTextBox.Size = new System.Drawing.Size(450, 20);
			this.FIOTextBox.TabIndex = 12;
			// 
			// EditPatientButton
			// 
			this.EditPatientButton.Enabled = false;
			this.EditPatientButton.Location = new System.Drawing.Point(426, 152);
			this.EditPatientButton.Name = "EditPatientButton";
			this.EditPatientButton.Size = new System.Drawing.Size(98, 23);
			this.EditPatientButton.TabIndex = 1;
			this.EditPatientButton.Text = "Исправить";
			this.EditPatientButton.UseVisualStyleBackColor = true;
			this.EditPatientButton.Click += new System.EventHandler(this.EditPatientButton_Click);
			// 
			// SearchPatientButton
			// 
			this.SearchPatientButton.Location = new System.Drawing.Point(530, 19);
			this.SearchPatientButton.Name = "SearchPatientButton";
			this.SearchPatientButton.Size = new System.Drawing.Size(98, 23);
			this.SearchPatientButton.TabIndex = 0;
			this.SearchPatientButton.Text = "Поиск";
			this.SearchPatientButton.UseVisualStyleBackColor = true;
			this.SearchPatientButton.Click += new System.EventHandler(this.SearchPatientButton_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 77);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 10;
			this.label12.Text = "Документ";
			// 
			// SearchTextBox
			// 
			this.SearchTextBox.Location = new System.Drawing.Point(73, 21);
			this.SearchTextBox.Name = "SearchTextBox";
			this.SearchTextBox.ReadOnly = true;
			this.SearchTextBox.Size = new System.Drawing.Size(450, 20);
			this.SearchTextBox.TabIndex = 5;
			this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);
			// 
			// ManuallyCheckBox
			// 
			this.ManuallyCheckBox.AutoSize = true;
			this.ManuallyCheckBox.Location = new System.Drawing.Point(5, 23);
			this.ManuallyCheckBox.Name = "ManuallyCheckBox";
			this.ManuallyCheckBox.Size = new System.Drawing.Size(68, 17);
			this.ManuallyCheckBox.TabIndex = 4;
			this.ManuallyCheckBox.Text = "Вручную";
			this.ManuallyCheckBox.UseVisualStyleBackColor = true;
			this.ManuallyCheckBox.CheckedChanged += new System.EventHandler(this.ManuallyCheckBox_CheckedChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 51);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 9;
			this.label10.Text = "ФИО";
			// 
			// ClearButton
			// 
			this.ClearButton.Location = new System.Drawing.Point(530, 19);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(98, 23);
			this.ClearButton.TabIndex = 4;
			this.ClearButton.Text = "Очистить";
			this.ClearButton.UseVisualStyleBackColor = true;
			this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
			// 
			// NewPatientButton
			// 
			this.NewPatientButton.Location = new System.Drawing.Point(529, 152);
			this.NewPatientButton.Name = "NewPatientButton";
			this.NewPatientButton.Size = new System.Drawing.Size(99, 23);
			this.NewPatientButton.TabIndex = 2;
			this.NewPatientButton.Text = "Новый";
			this.NewPatientButton.UseVisualStyleBackColor = true;
			this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.RegistrationsListView);
			this.groupBox3.Controls.Add(this.StatusDbcTextBox);
			this.groupBox3.Controls.Add(this.StateNumberTextBox);
			this.groupBox3.Controls.Add(this.AttachmentMoTextBox);
			this.groupBox3.Controls.Add(this.UnregistrerButton);
			this.groupBox3.Controls.Add(this.AttachButton);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Location = new System.Drawing.Point(5, 319);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(632, 318);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Прикрепление";
			// 
			// RegistrationsListView
			// 
			this.RegistrationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RegDateColumnHeader,
            this.ProfileColumnHeader,
            this.StatusColumnHeader,
            this.AttachmentStatusColumnHeader,
            this.LpuCodeColumnHeader,
            this.LpuNameColumnHeader,
            this.StateColumnHeader,
            this.CauseColumnHeader});
			this.RegistrationsListView.FullRowSelect = true;
			this.RegistrationsListView.GridLines = true;
			this.RegistrationsListView.Location = new System.Drawing.Point(11, 81);
			this.RegistrationsListView.Name = "RegistrationsListView";
			this.RegistrationsListView.Size = new System.Drawing.Size(615, 231);
			this.RegistrationsListView.TabIndex = 12;
			this.RegistrationsListView.UseCompatibleStateImageBehavior = false;
			this.RegistrationsListView.View = System.Windows.Forms.View.Details;
			// 
			// RegDateColumnHeader
			// 
			this.RegDateColumnHeader.Text = "Дата прикрепления";
			this.RegDateColumnHeader.Width = 70;
			// 
			// ProfileColumnHeader
			// 
			this.ProfileColumnHeader.Text = "Профиль";
			this.ProfileColumnHeader.Width = 70;
			// 
			// StatusColumnHeader
			// 
			this.StatusColumnHeader.Text = "Статус";
			this.StatusColumnHeader.Width = 70;
			// 
			// AttachmentStatusColumnHeader
			// 
			this.AttachmentStatusColumnHeader.Text = "Статус обработки прикрепления";
			this.AttachmentStatusColumnHeader.Width = 70;
			// 
			// LpuCodeColumnHeader
			// 
			this.LpuCodeColumnHeader.Text = "Код МО";
			this.LpuCodeColumnHeader.Width = 70;
			// 
			// LpuNameColumnHeader
			// 
			this.LpuNameColumnHeader.Text = "Наименование МО";
			this.LpuNameColumnHeader.Width = 120;
			// 
			// StateColumnHeader
			// 
			this.StateColumnHeader.Text = "Участок";
			this.StateColumnHeader.Width = 70;
			// 
			// CauseColumnHeader
			// 
			this.CauseColumnHeader.Text = "Причина";
			this.CauseColumnHeader.Width = 70;
			// 
			// StatusDbcTextBox
			// 
			this.StatusDbcTextBox.Location = new System.Drawing.Point(529, 26);
			this.StatusDbcTextBox.Name = "StatusDbcTextBox";
			this.StatusDbcTextBox.Size = new System.Drawing.Size(97, 20);
			this.StatusDbcTextBox.TabIndex = 11;
			// 
			// StateNumberTextBox
			// 
			this.StateNumberTextBox.Location = new System.Drawing.Point(455, 26);
			this.StateNumberTextBox.Name = "StateNumberTextBox";
			this.StateNumberTextBox.Size = new System.Drawing.Size(69, 20);
			this.StateNumberTextBox.TabIndex = 10;
			// 
			// AttachmentMoTextBox
			// 
			this.AttachmentMoTextBox.Location = new System.Drawing.Point(41, 26);
			this.AttachmentMoTextBox.Name = "AttachmentMoTextBox";
			this.AttachmentMoTextBox.Size = new System.Drawing.Size(353, 20);
			this.AttachmentMoTextBox.TabIndex = 9;
			// 
			// UnregistrerButton
			// 
			this.UnregistrerButton.Enabled = false;
			this.UnregistrerButton.Location = new System.Drawing.Point(455, 52);
			this.UnregistrerButton.Name = "UnregistrerButton";
			this.UnregistrerButton.Size = new System.Drawing.Size(171, 23);
			this.UnregistrerButton.TabIndex = 8;
			this.UnregistrerButton.Text = "Открепить";
			this.UnregistrerButton.UseVisualStyleBackColor = true;
			this.UnregistrerButton.Visible = false;
			this.UnregistrerButton.Click += new System.EventHandler(this.UnregistrerButton_Click);
			// 
			// AttachButton
			// 
			this.AttachButton.Enabled = false;
			this.AttachButton.Location = new System.Drawing.Point(455, 52);
			this.AttachButton.Name = "AttachButton";
			this.AttachButton.Size = new System.Drawing.Size(171, 23);
			this.AttachButton.TabIndex = 0;
			this.AttachButton.Text = "Прикрепить";
			this.AttachButton.UseVisualStyleBackColor = true;
			this.AttachButton.Click += new System.EventHandler(this.AttachButton_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 29);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 13);
			this.label8.TabIndex = 5;
			this.label8.Text = "МО";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(400, 29);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(49, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Участок";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 65);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(125, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "История прикреплений";
			// 
			// timer1
			// 
			this.timer1.Interval = 600;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// PersonInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(640, 640);
			this.MinimumSize = new System.Drawing.Size(640, 640);
			this.Name = "PersonInfoForm";
			this.Size = new System.Drawing.Size(640, 640);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox BirthDayDbcTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox AddressRealDbcTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox DocTypeDbcTextBox;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox DocSeriaDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox ManuallyCheckBox;
		private System.Windows.Forms.Button NewPatientButton;
		private System.Windows.Forms.Button SearchPatientButton;
		private System.Windows.Forms.TextBox SearchTextBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button AttachButton;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Interval 600 ms; started after each manual search so the result colour shows briefly.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button ClearButton;
		private System.Windows.Forms.Button EditPatientButton;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Hidden by default and placed at the same location as AttachButton. RefreshData makes it
		/// visible when RegistrationState is 1.
		/// </summary>
		private System.Windows.Forms.Button UnregistrerButton;
		private System.Windows.Forms.TextBox PatientAddressRealTextBox;
		private System.Windows.Forms.TextBox DocumentTextBox;
		private System.Windows.Forms.TextBox PatientBirthDayTextBox;
		private System.Windows.Forms.TextBox FIOTextBox;
		/// <summary>
		/// A plain TextBox, not bound to data. UpdateControls writes the status text and
		/// RefreshData colours it.
		/// </summary>
		private System.Windows.Forms.TextBox StatusDbcTextBox;
		private System.Windows.Forms.TextBox StateNumberTextBox;
		private System.Windows.Forms.TextBox AttachmentMoTextBox;
		/// <summary>
		/// Filled row by row in UpdateControls. Its eight columns must stay in step with the items
		/// array built there.
		/// </summary>
		private PriteTra.Controls.SimpleControls.SmartListView RegistrationsListView;
		private System.Windows.Forms.ColumnHeader StatusColumnHeader;
		private System.Windows.Forms.ColumnHeader LpuCodeColumnHeader;
		private System.Windows.Forms.ColumnHeader LpuNameColumnHeader;
		private System.Windows.Forms.ColumnHeader AttachmentStatusColumnHeader;
		private System.Windows.Forms.ColumnHeader ProfileColumnHeader;
		private System.Windows.Forms.ColumnHeader StateColumnHeader;
		private System.Windows.Forms.ColumnHeader CauseColumnHeader;
		private System.Windows.Forms.ColumnHeader RegDateColumnHeader;
		private PriteTra.UI.DbcTextBox AddressLegalDbcTextBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox PatientAddressLegalTextBox;

		#endregion

	}
}
