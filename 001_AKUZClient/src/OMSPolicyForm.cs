/*
 * Edits an insurance policy record held as OMS_POLICY. CustomInitControls binds each editor to a
 * policy attribute path. RefreshData derives which controls are editable from the policy form and
 * from whether the insured person is the patient or a representative (IsGuardian). IsValid adds
 * mask, document and duplicate-issue-date checks to the base result. Switching the
 * Patient/Representative radio buttons copies names and document data from the linked patient or
 * its current representative, and clears the policy fields. The enrichment button sends a remote
 * request, and a timer then polls it by the URI kept in the timer's Tag and in EnrichmentEnpUri
 * until a completed or error status arrives.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Client;
using PriteTra.Client.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for OMSPolicyForm.
	/// </summary>
	public class OMSPolicyForm : AKUZDataForm
	{
		/// <summary>
		/// Casts the form's bound data object to OMS_POLICY. Every method below reads and writes
		/// the policy through this property, so the form must be bound to an OMS_POLICY or the cast
		/// throws InvalidCastException.
		/// </summary>
		private OMS_POLICY Policy
		{
			get {return (OMS_POLICY)DataObjectAtPath;}
		}

		/// <summary>
		/// Error text that IsValid shows when a non-empty masked serial or number box does not fill
		/// its mask.
		/// </summary>
		const string cMASK_ERROR = "Реквизит введен не полностью";
		/// <summary>
		/// True only while InternalSetRadioButtonPatient moves the switch.
		/// RadioButtonPatient_CheckedChanged returns early while it is set, so a refresh that moves
		/// the switch does not copy or clear policy fields.
		/// </summary>
		private bool internalSetRadioButtonPatient = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.AKUZMaskedTextBox SerialTextBox;
		private PriteTra.UI.VCLibLinkBox InsuranceCompanyLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.AKUZMaskedTextBox NumberTextBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox IssueDateBox;
		private PriteTra.UI.DbcTextBox ICNameTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibDateBox ValidThroughDateBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibLinkBox InsurerLinkBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcComboBoxTbl PolicyFormComboBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcComboBoxTbl SexComboBox;
		private PriteTra.UI.VCLibDateBox BirthDayDateBox;
		private PriteTra.UI.DbcTextBox FatherNameTextBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcTextBox FirstNameTextBox;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcTextBox LastNameTextBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox PatientInfoGroupBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton RadioButtonPatient;
		private System.Windows.Forms.RadioButton RadioButtonGuardian;
		private System.Windows.Forms.Label label16;
		private PriteTra.UI.DbcComboBoxTbl DocTypeComboBox;
		private System.Windows.Forms.Label label15;
		private PriteTra.UI.DbcTextBox DocSerialTextBox;
		private System.Windows.Forms.Label label24;
		private PriteTra.UI.DbcTextBox DocNumberTextBox;
		private System.Windows.Forms.LinkLabel SpecialCaselinkLabel;
		private System.Windows.Forms.Button SearchRepresentativeButton;
		private System.Windows.Forms.Button EnrichmentServiceButton;
		private System.Windows.Forms.Timer EnrichmentChecktimer;
		private System.Windows.Forms.Label label14;
		private PriteTra.UI.AKUZMaskedTextBox SNILSTextBox;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.VCLibDateBox DocIssueDateDateBox;
		private PriteTra.UI.DbcTextBox DocIssueOrgTextBox;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.LinkLabel ChangeHistoryLinkLabel;
		/// <summary>
		/// Cleared at the end of the first RefreshData pass. Only that first pass restores a
		/// pending enrichment URI into the timer Tag and turns the enrichment button yellow.
		/// </summary>
		private bool FirstRefresh = true;

		public OMSPolicyForm()
		{
			InitializeComponent();
		}
		
		#region public override

		/// <summary>
		/// Each editor gets its attribute path and is registered with Connect. The two link boxes
		/// also get the paths their typed lookup text is matched against.
		/// </summary>
		protected override void CustomInitControls()
		{
			PolicyFormComboBox.SetDataPath(OMS_POLICY.sichPolicyForm);
			Connect(PolicyFormComboBox);

			InsuranceCompanyLinkBox.SetDataPath(POLICY.sipInsuranceCompany);
			InsuranceCompanyLinkBox.SetSearchPath(new Path[]{new Path(ORGANIZATION.siaCode), new Path(ORGANIZATION.siaShortName)});
			// PolicyTemplate is fetched together with the selected company because
			// SetPolicyNumberMask and RefreshData split it on '|' into a serial mask and a number
			// mask.
			InsuranceCompanyLinkBox.FetchAttributes = new PathsCollection(INSURANCE_COMPANY.siaPolicyTemplate);
			Connect(InsuranceCompanyLinkBox);

			InsurerLinkBox.SetDataPath(OMS_POLICY.sipInsurer);
			// Insurers can be found by full name, by short name or by the name of their OKATO
			// region reached through sipOKATO.
			InsurerLinkBox.SetSearchPath(new Path[]{new Path(INSURER.siaName), new Path(INSURER.siaShortName), new Path(INSURER.sipOKATO, INSURER_REGION.siaName)});
			InsurerLinkBox.UseFrontPercent = true;
			Connect(InsurerLinkBox);

			// Наименование СМО
			ICNameTextBox.SetDataPath(OMS_POLICY.siaInsuranceCompanyName);
			Connect(ICNameTextBox);

			// Серия полиса
			SerialTextBox.SetDataPath(POLICY.siaSerial);
			Connect(SerialTextBox);

			// Номер полиса
			NumberTextBox.SetDataPath(POLICY.siaNumber);
			Connect(NumberTextBox);

			// Дата выдачи
			IssueDateBox.SetDataPath(POLICY.siaIssueDate);
			Connect(IssueDateBox);

			// Действителен до
			ValidThroughDateBox.SetDataPath(POLICY.siaValidThrough);
			Connect(ValidThroughDateBox);
			
			// Фамилия
			LastNameTextBox.SetDataPath(POLICY.siaLastName);
			Connect(LastNameTextBox);

			// Имя
			FirstNameTextBox.SetDataPath(POLICY.siaFirstName);
			Connect(FirstNameTextBox);

			// Отчество
			FatherNameTextBox.SetDataPath(POLICY.siaFatherName);
			Connect(FatherNameTextBox);

			// Пол
			SexComboBox.SetDataPath(POLICY.sipSex);
			Connect(SexComboBox);

			// Дата рождения
			BirthDayDateBox.SetDataPath(POLICY.siaBirthday);
			Connect(BirthDayDateBox);

			// Тип документа
			DocTypeComboBox.SetDataPath(POLICY.sipDocType);
			Connect(DocTypeComboBox);

			// Номер документа
			DocNumberTextBox.SetDataPath(POLICY.siaDocNumber);
			Connect(DocNumberTextBox);

			// Серия документа
			DocSerialTextBox.SetDataPath(POLICY.siaDocSeries);
			Connect(DocSerialTextBox);

			// СНИЛС
			SNILSTextBox.SetDataPath(POLICY.siaSnils);
			Connect(SNILSTextBox);

			// Выдан
			DocIssueOrgTextBox.SetDataPath(POLICY.siaDocIssueOrg);
			Connect(DocIssueOrgTextBox);

			// Дата выдачи
			DocIssueDateDateBox.SetDataPath(POLICY.siaDocIssueDate);
			Connect(DocIssueDateDateBox);
		}
		/// <summary>
		/// Extends the base attribute set with IsGuardian, the patient's names, sex, birthday,
		/// special case and current representative, and the enrichment URI. RefreshData and
		/// RadioButtonPatient_CheckedChanged read these through Policy.Patient and
		/// Policy.EnrichmentEnpUri without fetching them first.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			result.Add(POLICY.siaIsGuardian);
			result.Add(new Path(POLICY.sipPatient, PATIENT.siaLastName));
			result.Add(new Path(POLICY.sipPatient, PATIENT.siaFirstName));
			result.Add(new Path(POLICY.sipPatient, PATIENT.siaFatherName));
			result.Add(new Path(POLICY.sipPatient, PATIENT.sipSex));
			result.Add(new Path(POLICY.sipPatient, PATIENT.siaBirthday));

			result.Add(new Path(POLICY.sipPatient, PATIENT.sichSpecialCase));
			result.Add(new Path(POLICY.sipPatient, PATIENT.sipcCurrentRepresentative));

			result.Add(POLICY.siaEnrichmentEnpUri);

			return result;
		}
		/// <summary>
		/// Recomputes control state before the base refresh. Representative mode enables the
		/// representative search, unlocks the document and SNILS fields and disables the
		/// special-case link. The Insurer box is editable only when the insurance company equals
		/// LocalConfiguration.FOMS. For a new policy with an unidentified patient, IsGuardian is
		/// forced to true; in every other case its stored value is kept. The radio switch is set
		/// last, after base.RefreshData, through InternalSetRadioButtonPatient, so no field copying
		/// is triggered.
		/// </summary>
		public override void RefreshData()
		{
			// Доступность полей
			Policy.IsGuardian.Value = Policy.IsNew ?
										(Policy.Patient.UnidentifiedPatient ? true : Policy.IsGuardian.Value) :
										(Policy.IsGuardian.Value);
			
			SearchRepresentativeButton.Enabled = Policy.IsGuardian.Value;

			// Запрет ввода информации о страховой организации
			InsurerLinkBox.ForceReadOnly = !BaseObject.Equals(Policy.InsuranceCompany, LocalConfiguration.FOMS);

			// Запрет редактирования данных документа, если данные пациента
			DocNumberTextBox.ForceReadOnly = !Policy.IsGuardian.Value;

			// Кнопка "Пациент" не доступна если пацент неопознан и форма новая
			RadioButtonPatient.Enabled = (!Policy.Patient.UnidentifiedPatient) || !Policy.IsNew;

			//Кнопка "особый случай" не доступна, если выбран "представитель"
			SpecialCaselinkLabel.Enabled = !Policy.IsGuardian.Value;

			// This check runs for policy form value 1 when the company has a template. The
			// template must split into exactly two '|' parts, or the template error is shown. For
			// example, for 'AA|999999' the second part has 6 characters, so a 7-character Number
			// shows the length error.
			if (Policy.PolicyForm.Value == 1 && Policy.InsuranceCompany != null && !Policy.InsuranceCompany.PolicyTemplate.IsEmpty)
			{
				string[] tempArray = Policy.InsuranceCompany.PolicyTemplate.Value.Split('|');
				if (tempArray.Length == 2)
				{
					if (Policy.Number.Length > tempArray[1].Length)
					{
						MessageBox.Show(this, "Длина полиса больше, чем указанная для данной страховой организации", "Номер полиса", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(this, "Шаблон номера и серии полиса указан неверно", "Номер полиса", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// Запрет редактирования данных документа, если данные пациента
			DocSerialTextBox.ForceReadOnly    = !Policy.IsGuardian.Value;
			DocTypeComboBox.ForceReadOnly     = !Policy.IsGuardian.Value;
			DocIssueDateDateBox.ForceReadOnly = !Policy.IsGuardian.Value;
			SNILSTextBox.ForceReadOnly        = !Policy.IsGuardian.Value;
			DocIssueOrgTextBox.ForceReadOnly  = !Policy.IsGuardian.Value;
			// The enrichment button is shown only for policy form values 2 and 3.
			if (Policy.PolicyForm.Value == 2 || Policy.PolicyForm.Value == 3)
			{
				EnrichmentServiceButton.Visible = true;
			}
			else
			{
				EnrichmentServiceButton.Visible = false;
			}

			// On the first refresh only, a stored EnrichmentEnpUri means an earlier request is
			// still pending. The URI goes into the timer Tag and the button turns yellow, which
			// EnrichmentService_Click reads as "poll instead of send". The timer is not started
			// here.
			if (!Policy.EnrichmentEnpUri.IsNull && FirstRefresh == true)
			{
				EnrichmentChecktimer.Tag = Policy.EnrichmentEnpUri.Value;
				EnrichmentServiceButton.BackColor = Color.Yellow;
			}
			FirstRefresh = false;

			// Установка маски ввода номера полиса
			SetPolicyNumberMask();

			base.RefreshData();

			// Установка переключателя после обновления данных без автоматической обработки события CheckedChanged
			InternalSetRadioButtonPatient(!Policy.IsGuardian.Value);
		}
		/// <summary>
		/// Starts from the base result and keeps checking after a failure, so every failing field
		/// gets its error icon at once. A non-empty serial or number box whose mask is not full
		/// fails. In Representative mode DocType is required, and unless it is the Unknown document
		/// type, DocNumber and DocSeries are required too. Only when all of that passed is the
		/// patient's policy list scanned for another OMS policy with the same issue date.
		/// </summary>
		public override bool IsValid()
		{
			bool result = base.IsValid();

			// Серия полиса
			if (SerialTextBox.Text.Length > 0 && !SerialTextBox.MaskFull)
			{
				errorProvider.SetError(SerialTextBox, cMASK_ERROR);
				result = false;
			}

			if (Policy.IsGuardian.Value)
			{
				// The enum holder is taken from the component tree to obtain the Unknown DocType
				// entity that the policy's document type is compared against.
				EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key);

				// Тип документа
				if (Policy.DocType == null)
				{
					errorProvider.SetError(DocTypeComboBox, "Обязательное поле");
					// A negative padding moves the error icon to the left, over the control's own
					// area.
					errorProvider.SetIconPadding(DocTypeComboBox, -35);
					result = false;
				}
				else if (!BaseObject.Equals(Policy.DocType, enumHolder["DocType", VCLib.Entities.ENUMS.DocType.Unknown]))
				{
					// Номер документа
					if (Policy.DocNumber.Value == null)
					{
						errorProvider.SetError(DocNumberTextBox, "Обязательное поле");
						errorProvider.SetIconPadding(DocNumberTextBox, -20);
						result = false;
					}

					// Серия документа
					if (Policy.DocSeries.Value == null)
					{
						errorProvider.SetError(DocSerialTextBox, "Обязательное поле");
						errorProvider.SetIconPadding(DocSerialTextBox, -20);
						result = false;
					}
				}
			}

			// Номер полиса
			if (NumberTextBox.Text.Length > 0 && !NumberTextBox.MaskFull)
			{
				errorProvider.SetError(NumberTextBox, cMASK_ERROR);
				result = false;
			}

			if (result)
			{
				// When the patient reference is not loaded, the policy is fetched with the
				// patient's policies and their issue dates, so the loop below has data to compare.
				if (Policy.Patient == null)
				{
					Policy.FetchAttributes = new PathsCollection(new Path(POLICY.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate));
					Policy.Fetch();
				}

				// EqualsTo skips the policy being edited. Only another OMS_POLICY with an equal
				// IssueDate fails; non-OMS policies with the same date are allowed.
				foreach (POLICY policy in Policy.Patient.Policys)
				{
					if (!Policy.EqualsTo(policy) &&
						policy is OMS_POLICY &&
						policy.IssueDate.Value == Policy.IssueDate.Value)
					{
						// Полис с такой датой выдачи уже существует
						errorProvider.SetError(IssueDateBox, "Полис с такой датой выдачи уже существует");
						result = false;
						break;
					}
				}
			}

			return result;
		}

		#endregion

		#region private

		/// <summary>
		/// Chooses the masks from the policy form. For the Old form the serial box is enabled and
		/// both masks are cleared. They are then taken from the company's PolicyTemplate, split as
		/// "serial mask|number mask", when one exists. Unlimited and Limited forms disable the
		/// serial box and get a 16-position number mask; any other form value gets 9 positions.
		/// </summary>
		private void SetPolicyNumberMask()
		{
			// По умолчанию
			if (Policy.PolicyForm.Value == ePolicyForm.Old)
			{
				SerialTextBox.Enabled = true;
				SerialTextBox.Mask = null;
				NumberTextBox.Mask = null;

				// Запрашиваем шаблон маски в СК
				if (Policy.InsuranceCompany != null && !Policy.InsuranceCompany.PolicyTemplate.IsEmpty)
				{

					// The first part always becomes the serial mask. A template without '|'
					// therefore sets only the serial mask and leaves the number mask cleared.
					string[] tempArray = Policy.InsuranceCompany.PolicyTemplate.Value.Split('|');

					// Маска Серии полиса
					SerialTextBox.Mask = tempArray[0];
					// When the box text completes the new mask, that text is written back into
					// Serial only if it differs, so the stored value follows the masked form.
					if (SerialTextBox.MaskCompleted)
					{
						if (Policy.Serial.IsEmpty || Policy.Serial.Value != SerialTextBox.Text)
						{
							Policy.Serial.Value = SerialTextBox.Text;
						}
					}

					// Если в шаблоне № 2 элемента, то второй из них - маска номера полиса
					if (tempArray.Length == 2)
					{
						NumberTextBox.Mask = tempArray[1];
						if (NumberTextBox.MaskFull)
						{
							if (Policy.Number.IsEmpty || Policy.Number.Value != NumberTextBox.Text)
							{
								Policy.Number.Value = NumberTextBox.Text;
							}
						}
					}
					return;
				}
			}
			else if (Policy.PolicyForm.Value == ePolicyForm.Unlimited || Policy.PolicyForm.Value == ePolicyForm.Limited)
			{
				SerialTextBox.Enabled = false;
				SerialTextBox.Mask = null;
				// Sixteen '9' positions. IsValid reports a non-empty number that does not fill
				// this mask.
				NumberTextBox.Mask = "9999999999999999";
			}
			else
			{
				SerialTextBox.Enabled = false;
				SerialTextBox.Mask = null;
				NumberTextBox.Mask = "999999999";
			}
		}
		/// <summary>
		/// Runs after a company is picked. It reapplies masks from the new company's template, then
		/// locks Insurer and clears it unless the company is LocalConfiguration.FOMS. It copies the
		/// company name into InsuranceCompanyName, which becomes null with no company, and
		/// refreshes the two dependent boxes. Exceptions go to ExceptionHandler instead of leaving
		/// the event.
		/// </summary>
		private void InsuranceCompanyLinkBox_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// Установка маски ввода номера полиса
				SetPolicyNumberMask();

				// Запрет на ввод р/т в поле Страховая организация (по ФОМС) если СК = ФОМС
				InsurerLinkBox.ForceReadOnly = !BaseObject.Equals(Policy.InsuranceCompany, LocalConfiguration.FOMS);
				if (InsurerLinkBox.ForceReadOnly)
				{
					Policy.Insurer = null;
				}

				// Запись наименования СК в наименование в полисе
				Policy.InsuranceCompanyName.Value = Policy.InsuranceCompany?.Name?.Value;

				InsurerLinkBox.RefreshData();
				ICNameTextBox.RefreshData();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
		/// <summary>
		/// The stored company name prefers the insurer's name and falls back to the insurance
		/// company's name. When both are null, the stored name becomes null.
		/// </summary>
		private void InsurerLinkBox_OnEdited(object sender, EventArgs e)
		{
			Policy.InsuranceCompanyName.Value = Policy.Insurer?.Name?.Value ?? Policy.InsuranceCompany?.Name?.Value;

			ICNameTextBox.RefreshData();
		}
		/// <summary>
		/// Reapplies the masks and shows the enrichment button only for the Unlimited and Limited
		/// forms. RefreshData sets the same button's visibility by its own comparison.
		/// </summary>
		private void PolicyFormComboBox_OnEdited(object sender, EventArgs e)
		{
			// Установка маски ввода номера полиса
			SetPolicyNumberMask();
			if (Policy.PolicyForm.Value == ePolicyForm.Unlimited ||
				Policy.PolicyForm.Value == ePolicyForm.Limited)
			{
				EnrichmentServiceButton.Visible = true;
			}
			else
			{
				EnrichmentServiceButton.Visible = false;
			}
		}

		/// <summary>
		/// Внутренний метод установки состояния компонентов формы элемента RadioButtonPatient из кода 
		/// с заблокированием автоматической обработки события CheckedChanged
		/// </summary>
		/// <param name="_checked">состояние для установки</param>
		private void InternalSetRadioButtonPatient(bool _checked)
		{
			// The flag is cleared in finally, so an exception from a CheckedChanged handler cannot
			// leave the patient handler switched off.
			try
			{
				this.internalSetRadioButtonPatient = true;
				if (_checked)
				{
					// Checking one button in the group unchecks the other. That also fires
					// RadioButtonGuardian_CheckedChanged, which runs regardless of the flag.
					RadioButtonPatient.Checked = true;
				}
				else
				{
					RadioButtonGuardian.Checked = true;
				}
			}
			finally
			{
				this.internalSetRadioButtonPatient = false;
			}
		}
		/// <summary>
		/// Fires both when the Patient button is checked and when it is unchecked, so one user
		/// switch runs it once, and Checked decides the direction. Patient mode copies names, sex,
		/// birthday and special case from the linked patient and clears the document and SNILS
		/// fields. Representative mode fetches the current representative and copies its names,
		/// document and SNILS; with no representative those fields are cleared instead. Both
		/// directions clear the number, dates, type and companies, then refresh the bound controls.
		/// </summary>
		private void RadioButtonPatient_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.internalSetRadioButtonPatient)
				return;

			Policy.IsGuardian.Value = !RadioButtonPatient.Checked;

			if (RadioButtonPatient.Checked)
			{
				// Меняем значения полей на значения полей пациента
				Policy.SetAttribute(POLICY.siaLastName, Policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaLastName)));
				Policy.SetAttribute(POLICY.siaFirstName, Policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaFirstName)));
				Policy.SetAttribute(POLICY.siaFatherName, Policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaFatherName)));
				Policy.SetAttribute(POLICY.sipSex, Policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.sipSex)));
				Policy.SetAttribute(POLICY.siaBirthday, Policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.siaBirthday)));
				Policy.SetAttribute(POLICY.sichSpecialCase, Policy.GetAttribute(new Path(POLICY.sipPatient, PATIENT.sichSpecialCase)));
				SpecialCaselinkLabel.Enabled = true;
				Policy.SetAttribute(POLICY.sipDocType, null);
				Policy.SetAttribute(POLICY.siaDocSeries, null);
				Policy.SetAttribute(POLICY.siaDocNumber, null);
				Policy.SetAttribute(POLICY.siaDocIssueDate, null);
				Policy.SetAttribute(POLICY.siaDocIssueOrg, null);
				Policy.SetAttribute(POLICY.siaSnils, null);
				Policy.SetAttribute(POLICY.siaNumber, null);
				Policy.SetAttribute(POLICY.siaSerial, null);
				Policy.SetAttribute(POLICY.siaIssueDate, null);
				Policy.SetAttribute(POLICY.siaValidThrough, null);
				Policy.SetAttribute(POLICY.sipPolicyType, null);
				Policy.SetAttribute(POLICY.sipInsuranceCompany, null);
				Policy.SetAttribute(OMS_POLICY.sipInsurer, null);
				Policy.SetAttribute(OMS_POLICY.siaInsuranceCompanyName, null);
				// Masks are recomputed after the company was cleared. Serial is nulled again
				// afterwards because SetPolicyNumberMask can write the serial box's text back into
				// Serial.
				SetPolicyNumberMask();

				Policy.SetAttribute(POLICY.siaSerial, null);
				SearchRepresentativeButton.Enabled = false;
			}
			else
			{
				// Меняем значения полей на значения полей представителя
				if (Policy.Patient.cCurrentRepresentative != null)
				{
					// Получаем данные о представители пациента
					PATIENT_PARENTS currentRepresentative = Policy.Patient.cCurrentRepresentative;
					// Loads the representative's names, filiation, birthday, document and SNILS
					// attributes before they are copied into the policy.
					PathsCollection fetchAttributes = new PathsCollection();
					fetchAttributes.Add(PATIENT_PARENTS.siaLastName);
					fetchAttributes.Add(PATIENT_PARENTS.siaFirstName);
					fetchAttributes.Add(PATIENT_PARENTS.siaFatherName);
					fetchAttributes.Add(PATIENT_PARENTS.sipFiliation);
					fetchAttributes.Add(PATIENT_PARENTS.siaBirthday);
					fetchAttributes.Add(PATIENT_PARENTS.siaDocIssueDate);
					fetchAttributes.Add(PATIENT_PARENTS.siaDocIssueOrg);
					fetchAttributes.Add(PATIENT_PARENTS.siaDocNumber);
					fetchAttributes.Add(PATIENT_PARENTS.siaDocSeries);
					fetchAttributes.Add(PATIENT_PARENTS.siaSnils);
					currentRepresentative.FetchAttributes = fetchAttributes;
					currentRepresentative.Fetch();

					// Заполняем поля формы
					Policy.SetAttribute(POLICY.siaLastName, currentRepresentative.LastName.Value);
					Policy.SetAttribute(POLICY.siaFirstName, currentRepresentative.FirstName.Value);
					Policy.SetAttribute(POLICY.siaFatherName, currentRepresentative.FatherName.Value);
					EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key);
					// Устанавливаем пол представителя по родству: мать - женский, отец - мужской
					if (currentRepresentative.Filiation.EqualsTo(enumHolder["Filiation", Filiations.Mother]))
					{
						Policy.SetAttribute(POLICY.sipSex, enumHolder["Sex", Sexs.Female]);
					}
					else if (currentRepresentative.Filiation.EqualsTo(enumHolder["Filiation", Filiations.Father]))
					{
						Policy.SetAttribute(POLICY.sipSex, enumHolder["Sex", Sexs.Male]);
					}

					// Если указана дата рождения - устанавливаем ее
					if (!currentRepresentative.Birthday.IsNull)
					{
						Policy.SetAttribute(POLICY.siaBirthday, currentRepresentative.Birthday.Value);
					}
					
					// Заполняем данные представителя по документу
					Policy.SetAttribute(POLICY.sipDocType, currentRepresentative.DocType);
					Policy.SetAttribute(POLICY.siaDocSeries, currentRepresentative.DocSeries.Value);
					Policy.SetAttribute(POLICY.siaDocNumber, currentRepresentative.DocNumber.Value);
					if (!currentRepresentative.DocIssueDate.IsNull)
					{
						Policy.SetAttribute(POLICY.siaDocIssueDate, currentRepresentative.DocIssueDate.Value);
					}
					Policy.SetAttribute(POLICY.siaDocIssueOrg, currentRepresentative.DocIssueOrg.Value);
					Policy.SetAttribute(POLICY.siaSnils, currentRepresentative.Snils.Value);
				}
				else
				{
					// Обнуление полей
					Policy.SetAttribute(POLICY.siaLastName, null);
					Policy.SetAttribute(POLICY.siaFirstName, null);
					Policy.SetAttribute(POLICY.siaFatherName, null);
					Policy.SetAttribute(POLICY.sipSex, null);
					Policy.SetAttribute(POLICY.siaBirthday, null);
					Policy.SetAttribute(POLICY.sipDocType, null);
					Policy.SetAttribute(POLICY.siaDocSeries, null);
					Policy.SetAttribute(POLICY.siaDocNumber, null);
					Policy.SetAttribute(POLICY.siaDocIssueDate, null);
					Policy.SetAttribute(POLICY.siaDocIssueOrg, null);
					Policy.SetAttribute(POLICY.siaSnils, null);
				}
				// The special case is reset to 0 for a representative, and the link that edits it
				// is disabled below.
				Policy.SetAttribute(POLICY.sichSpecialCase, 0);
				Policy.SetAttribute(POLICY.siaNumber, null);
				Policy.SetAttribute(POLICY.siaSerial, null);
				Policy.SetAttribute(POLICY.siaIssueDate, null);
				Policy.SetAttribute(POLICY.siaValidThrough, null);
				Policy.SetAttribute(POLICY.sipPolicyType, null);
				Policy.SetAttribute(POLICY.sipInsuranceCompany, null);
				Policy.SetAttribute(OMS_POLICY.sipInsurer, null);
				Policy.SetAttribute(OMS_POLICY.siaInsuranceCompanyName, null);
				SetPolicyNumberMask();

				Policy.SetAttribute(POLICY.siaSerial, null);
				SpecialCaselinkLabel.Enabled = false;
				SearchRepresentativeButton.Enabled = true;
			}

			// Вызываем обновление данных на форме
			LastNameTextBox.RefreshData();
			FirstNameTextBox.RefreshData();
			FatherNameTextBox.RefreshData();
			SexComboBox.RefreshData();
			BirthDayDateBox.RefreshData();
			SpecialCaselinkLabel.Refresh();
			ICNameTextBox.RefreshData();
			InsuranceCompanyLinkBox.RefreshData();
			InsurerLinkBox.RefreshData();
			NumberTextBox.RefreshData();
			SerialTextBox.RefreshData();
			IssueDateBox.RefreshData();
			DocNumberTextBox.RefreshData();
			DocIssueDateDateBox.RefreshData();
			DocIssueOrgTextBox.RefreshData();
			DocTypeComboBox.RefreshData();
			SNILSTextBox.RefreshData();
			DocSerialTextBox.RefreshData();
			SearchRepresentativeButton.Refresh();
		}
		/// <summary>
		/// Shared Leave handler of the last, first and father name boxes. SetStringDataToNameFormat
		/// is applied to whichever box lost focus, and any exception goes to ExceptionHandler.
		/// </summary>
		private void LastNameTextBox_Leave(object sender, EventArgs e)
		{
			try
			{
				this.SetStringDataToNameFormat(sender as IDataControl);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}
		/// <summary>
		/// In Patient mode, Tab from the valid-through date box jumps to the control after
		/// BirthDayDateBox in the parent form's tab order, and the key is consumed. All other keys
		/// and states go to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (RadioButtonPatient.Checked && keyData == Keys.Tab)
			{
				if (ActiveControl == ValidThroughDateBox)
				{
					base.ParentForm.SelectNextControl(BirthDayDateBox, true, true, true, true);
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Mirrors the read-only rule of RefreshData for the document and SNILS fields, which are
		/// editable only while Representative is checked, then reruns the base refresh. It also
		/// runs when InternalSetRadioButtonPatient moves the switch.
		/// </summary>
		private void RadioButtonGuardian_CheckedChanged(object sender, System.EventArgs e)
		{
			//Доступ к данным представителя
			if (RadioButtonGuardian.Checked)
			{
				DocIssueDateDateBox.ForceReadOnly = false;
				DocIssueOrgTextBox.ForceReadOnly = false;
				DocNumberTextBox.ForceReadOnly = false;
				DocSerialTextBox.ForceReadOnly = false;
				DocTypeComboBox.ForceReadOnly = false;
				SNILSTextBox.ForceReadOnly = false;
			}
			else
			{
				DocIssueDateDateBox.ForceReadOnly = true;
				DocIssueOrgTextBox.ForceReadOnly = true;
				DocNumberTextBox.ForceReadOnly = true;
				DocSerialTextBox.ForceReadOnly = true;
				DocTypeComboBox.ForceReadOnly = true;
				SNILSTextBox.ForceReadOnly = true;
			}
			base.RefreshData();
		}
		/// <summary>
		/// Opens the "SpecialCase" form on the same policy. If that form returns a POLICY, every
		/// name part flagged as missing is nulled, the form is marked dirty and then refreshed.
		/// Otherwise the SpecialCase value saved before the call is restored, undoing any change
		/// the dialog made to it.
		/// </summary>
		private void SpecialCaselinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			int currentSpecialCaseValue = Policy.SpecialCase.Value;
			if (OpenFormProcess.Run(Policy, true, "SpecialCase", this, DataPath) is POLICY)
			{
				if (Policy.FirstNameMissing)
				{
					Policy.FirstName.IsNull = true;
				}
				if (Policy.LastNameMissing)
				{
					Policy.LastName.IsNull = true;
				}
				if (Policy.FatherNameMissing)
				{
					Policy.FatherName.IsNull = true;
				}
				SetDirty();
				base.RefreshData();
			}
			else
			{
				Policy.SpecialCase.Value = currentSpecialCaseValue;
			}
		}
		/// <summary>
		/// Opens a patient search and copies the chosen patient's data and OMS policy into this
		/// policy. A non-empty policy number is searched with a '+' prefix. Otherwise the query
		/// joins the last, first and father names and the birth year: "A", "B", "C" and 1980 give
		/// "A B C 1980". A last name and birthday alone give "A  1980", with two spaces.
		/// </summary>
		private void SearchRepresentativeButton_Click(object sender, EventArgs e)
		{
			// Поиск представителя среди пациентов
			FindPatientForm2 frm;
			if (!Policy.Number.IsNull && !string.IsNullOrEmpty(Policy.Number.Value))
			{
				frm = new FindPatientForm2(Context, "+" + Policy.Number.Value, true);
			}
			else
			{
				StringBuilder strSearch = new StringBuilder();
				if (!string.IsNullOrEmpty(Policy.LastName.Value))
				{
					strSearch.Append(Policy.LastName.Value + " ");
				}
				if (!string.IsNullOrEmpty(Policy.FirstName.Value))
				{
					strSearch.Append(Policy.FirstName.Value + " ");
				}
				if (!string.IsNullOrEmpty(Policy.FatherName.Value))
				{
					strSearch.Append(Policy.FatherName.Value);
				}
				if (!Policy.Birthday.IsNull)
				{
					strSearch.Append(" " + Policy.Birthday.Value.Year.ToString());
				}
				if (strSearch.Length > 0)
				{
					frm = new FindPatientForm2(Context, strSearch.ToString(), true);
				}
				else
				{
					frm = new FindPatientForm2(Context, true);
				}
			}
			frm.SchemaComponent = UIHelper.GetSchemaComponent(this);

			Process process = OpenFormProcess.Create(frm, true);

			// Runs the search form as a process and reads its output keyed by that process. Any
			// result that is not a PATIENT leaves the policy unchanged, but the form is still
			// refreshed.
			PATIENT newPatient = process.Run()[process] as PATIENT;
			if (newPatient != null)
			{
				// Loads the chosen patient's sex and document codes and the OMS policy fields
				// copied below in a single fetch.
				PathsCollection fetchAttributes = new PathsCollection();
				fetchAttributes.Add(new Path(PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sichPolicyForm));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.siaPolicyTemplate));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaName));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.sipInsurer, INSURER.siaName));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, OMS_POLICY.siaInsuranceCompanyName));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaIssueDate));
				fetchAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaValidThrough));
				fetchAttributes.Add(new Path(PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
				fetchAttributes.Add(PATIENT.siaDocSeries);
				fetchAttributes.Add(PATIENT.siaDocNumber);
				fetchAttributes.Add(PATIENT.siaDocIssueDate);
				fetchAttributes.Add(PATIENT.siaDocIssueOrg);
				newPatient.FetchAttributes = fetchAttributes;
				newPatient.Fetch();
				Policy.LastName.Value = newPatient.LastName.Value;
				Policy.FirstName.Value = newPatient.FirstName.Value;
				Policy.FatherName.Value = newPatient.FatherName.Value;
				Policy.Sex = newPatient.Sex;
				Policy.Birthday.Value = newPatient.Birthday.Value;

				Policy.DocType = newPatient.DocType;
				Policy.DocSeries.Value = newPatient.DocSeries.Value;
				Policy.DocNumber.Value = newPatient.DocNumber.Value;
				if (!newPatient.DocIssueDate.IsNull)
				{
					Policy.DocIssueDate.Value = newPatient.DocIssueDate.Value;
				}
				Policy.DocIssueOrg.Value = newPatient.DocIssueOrg.Value;

				Policy.PolicyForm.Value = newPatient.OmsPolicy.PolicyForm.Value;
				Policy.Serial.Value = newPatient.OmsPolicy.Serial.Value;
				Policy.Number.Value = newPatient.OmsPolicy.Number.Value;
				Policy.InsuranceCompany = newPatient.OmsPolicy.InsuranceCompany;
				Policy.InsuranceCompanyName.Value = newPatient.OmsPolicy.InsuranceCompanyName.Value;
				Policy.Insurer = newPatient.OmsPolicy.Insurer;
				// The handlers run in this order. InsuranceCompanyName therefore ends up with the
				// insurance company's name, overwriting both the copied value and the insurer's
				// name. Insurer is cleared when the company is not FOMS, and the masks are
				// reapplied for the copied policy form.
				InsurerLinkBox_OnEdited(sender, e);
				InsuranceCompanyLinkBox_OnEdited(sender, e);
				Policy.IssueDate.Value = newPatient.OmsPolicy.IssueDate.Value;

				if (!newPatient.OmsPolicy.ValidThrough.IsNull)
				{
					Policy.ValidThrough.Value = newPatient.OmsPolicy.ValidThrough.Value;
				}
			}

			RefreshData();
		}
		/// <summary>
		/// A yellow back color marks a pending request. If the button is not yellow, the patient's
		/// own fields are checked, not the policy's: names, document series and number, and
		/// birthday. The document type is then mapped through GetDocTypeEhr, and
		/// POSTENPFromEnrichmentProc is run. Spaces are stripped from the series and number, and
		/// the series is sent only when the mapped record's DOCUM_SERIAL flag is true. If the
		/// button is yellow, the status is polled once at once.
		/// </summary>
		private void EnrichmentService_Click(object sender, EventArgs e)
		{
			if (EnrichmentServiceButton.BackColor != Color.Yellow)
			{
				PATIENT patient = Policy.Patient;
				Process newProcess = new Process("POSTENPFromEnrichmentProc");

				// Проверки наличия данных
				if (patient.LastName.IsEmpty || patient.FirstName.IsEmpty)
				{
					MessageBox.Show("Не заполнена информация о пациенте (Фамилия или Имя)", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (patient.DocSeries.IsEmpty || patient.DocNumber.IsEmpty)
				{
					MessageBox.Show("Не заполнена информация о документе пациента (Серия, Номер)", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (patient.Birthday.IsNull)
				{
					MessageBox.Show("Не указана дата рождения пациента", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				newProcess.SetParameterValue("LastName", patient.LastName.Value);
				newProcess.SetParameterValue("FirstName", patient.FirstName.Value);
				if (!patient.FatherName.IsEmpty)
				{
					newProcess.SetParameterValue("FatherName", patient.FatherName.Value);
				}
				newProcess.SetParameterValue("Birthday", patient.Birthday.Value);

				// Получение кода типа ДУЛ из маппинга EHR
				Process p = new Process("GetDocTypeEhr");
				p.SetParameterValue("DocType", Policy.Patient.DocType.EnumID.Value);
				EHR.Entities.EHR_TYPE_MATCHING_DUL dul = (EHR.Entities.EHR_TYPE_MATCHING_DUL)p.Run()[p];
				newProcess.SetParameterValue("DocType", dul.EhrRusNn5meatu5t.IdEHR.Value);
				if (dul.EhrRusNk0469.DOCUM_SERIAL.Value)
				{
					newProcess.SetParameterValue("DocSeries", patient.DocSeries.Value.Replace(" ", ""));
				}
				newProcess.SetParameterValue("DocNumber", patient.DocNumber.Value.Replace(" ", ""));

				//Получаем результат работы ресурсного метода
				string response = (string)newProcess.Run()[newProcess];
				// A reply starting with "OK" carries the request URI after those two characters.
				// For example, "OKabc" stores "abc" in both the timer Tag and EnrichmentEnpUri,
				// disables the button and starts the timer. Any other non-empty reply is shown as
				// the error text.
				if (response.Length >= 2 && response.Substring(0, 2) == "OK")
				{
					MessageBox.Show("Запрос на получение ЕНП успешно отправлен. Ожидайте ответа от сервиса");
					response = response.Substring(2);
					EnrichmentServiceButton.Enabled = false;
					EnrichmentChecktimer.Tag = response;
					Policy.EnrichmentEnpUri.Value = response;
					EnrichmentChecktimer.Enabled = true;
				}
				else if (response.Length > 0)
				{
					MessageBox.Show(response);
				}
				else
				{
					MessageBox.Show("Неизвестная ошибка");
				}
			}
			else
			{
				// Calling the tick handler directly performs one poll. If that poll did not settle
				// the request, the button is still yellow and the user is told to try later.
				EnrichmentChecktimer_Tick(null, null);
				if (EnrichmentServiceButton.BackColor == Color.Yellow)
				{
					MessageBox.Show("Запрос в процессе обработки, попробуйте позже");
					return;
				}
			}
		}
		/// <summary>
		/// Polls GETEnrichmentServiceProc with the URI from the timer Tag and parses the reply as
		/// JSON. With the completed status, the unified number and the start and end dates go into
		/// Number, IssueDate and ValidThrough before a refresh. Completed, the error status, a
		/// reply without "patient" and any exception all clear the pending state: the timer stops,
		/// the button is re-enabled, its default color returns and EnrichmentEnpUri is nulled. Any
		/// other status leaves the timer polling, and exceptions are rethrown wrapped.
		/// </summary>
		private void EnrichmentChecktimer_Tick(object sender, EventArgs e)
		{
			try
			{
				//Создаем новый процесс
				Process newProcess = new Process("GETEnrichmentServiceProc");
				newProcess.SetParameterValue("URI", EnrichmentChecktimer.Tag.ToString());

				//Получаем результат работы ресурсного метода
				ProcessOutput outPut = newProcess.Run();

				//Преобразуем полученные тэги в DataObject
				object oDataObject;
				if (VCLib.SDProcessing.DataObject.GetFromJson((string)outPut[newProcess]).TryGetValue("patient", out oDataObject))
				{
					VCLib.SDProcessing.DataObject patientDataObject = (VCLib.SDProcessing.DataObject)oDataObject;
					string status = patientDataObject.GetString("status");

					//Если запрос выполнился, пишем найденные ЕНП и его данные в объект
					//Если ЕНП найден, выводим об этом информацию
					if (status == "Выполнено")
					{
						string unitedPolicyNumber = patientDataObject.GetString("unitedPolicyNumber");
						// DateTime.Parse uses the current culture. A date it cannot parse throws
						// into the catch below, which ends the polling.
						DateTime startDate = DateTime.Parse(patientDataObject.GetString("startDate"));
						DateTime endDate = DateTime.Parse(patientDataObject.GetString("endDate"));

						string insuranceOrganization = patientDataObject.GetString("insuranceOrganization"); //Для вывода на экран
						string region = patientDataObject.GetString("region"); //Для вывода на экран

						EnrichmentChecktimer.Enabled = false;
						EnrichmentServiceButton.Enabled = true;

						Policy.Number.Value = unitedPolicyNumber;
						Policy.IssueDate.Value = startDate;
						Policy.ValidThrough.Value = endDate;

						// EnrichmentEnpUri is nulled so the policy no longer records a pending
						// request once the number has arrived.
						EnrichmentServiceButton.BackColor = SystemColors.Control;
						Policy.EnrichmentEnpUri.IsNull = true;
						RefreshData();

						EnrichmentChecktimer.Enabled = false;
						EnrichmentServiceButton.Enabled = true;
						MessageBox.Show("ЕНП найден: ЕНП - " + unitedPolicyNumber + "; регион, ОКАТО - " + region + "; страховая организация - " + insuranceOrganization + "; дата начала - " + patientDataObject.GetString("startDate") + "; дата окончания - " + patientDataObject.GetString("endDate"));
					}
					// Если при выполнении запроса возникла ошибка, делаем об этом запись в объекте и выводим сообщение об этом
					else if (status == "Ошибка")
					{
						EnrichmentChecktimer.Enabled = false;
						EnrichmentServiceButton.Enabled = true;
						EnrichmentServiceButton.BackColor = SystemColors.Control;
						Policy.EnrichmentEnpUri.IsNull = true;

						MessageBox.Show("Ошибка получения ЕНП пациента");
					}
				}
				else
				{
					EnrichmentChecktimer.Enabled = false;
					EnrichmentServiceButton.Enabled = true;
					Policy.EnrichmentEnpUri.IsNull = true;
					EnrichmentServiceButton.BackColor = SystemColors.Control;
					MessageBox.Show((string)outPut[newProcess]);
				}
			}
			catch (Exception ex)
			{
				EnrichmentChecktimer.Enabled = false;
				EnrichmentServiceButton.Enabled = true;
				EnrichmentServiceButton.BackColor = SystemColors.Control;
				Policy.EnrichmentEnpUri.IsNull = true;
				throw new Exception("Ошибка отправки запроса на проверку статуса", ex);
			}
		}
		/// <summary>
		/// Runs before the company lookup opens. It keeps only companies with a contract active on
		/// the policy issue date, or on today when there is no issue date. The contract start must
		/// be on or before that date, and its finish must be empty or on or after it. A contract
		/// that ended the day before the issue date therefore excludes the company.
		/// </summary>
		private void InsuranceCompanyLinkBox_OnSelecting(object sender, EventArgs e)
		{
			DateTime date = LocalConfiguration.GetDateTime().Date;
			if (!Policy.IssueDate.IsNull)
			{
				date = Policy.IssueDate.Value;
			}

			// Только активные договоры
			Criteria criteria = new Criteria();

			CriterionChildExists criterionExistContract = new CriterionChildExists();
			criterionExistContract.Path = new Path(ORGANIZATION.sicContracts);
			criterionExistContract.EntityName = "AKUZ.CONTRACT";

			Criteria oContractDateCriteria = new Criteria();
			oContractDateCriteria.Add(new Criterion(CONTRACT.siaStartDate, new ConstOperand(date), CriterionOperator.LessOrEqual));
			Criteria dateFinishCriteria = new Criteria(ConditionType.Or);
			dateFinishCriteria.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(null)));
			dateFinishCriteria.Add(new Criterion(CONTRACT.siaFinishDate, new ConstOperand(date), CriterionOperator.GreaterOrEqual));
			oContractDateCriteria.Add(dateFinishCriteria);

			criterionExistContract.Condition = oContractDateCriteria;
			criteria.Add(criterionExistContract);

			// Also filters InsuranceType by choice value 3 of the AKUZ.INSURANCE_COMPANY
			// InsuranceType choice.
			criteria.Add(new Criterion(INSURANCE_COMPANY.sichInsuranceType, new ChoiceOperand(3, "AKUZ.INSURANCE_COMPANY", "InsuranceType"), true));

			InsuranceCompanyLinkBox.HiddenFilter = criteria;
		}
		/// <summary>
		/// Applies the same date rule as the company lookup directly to the insurer's Date_b and
		/// Date_e. Only insurers valid on the issue date, or on today when there is none, are
		/// offered.
		/// </summary>
		private void InsurerLinkBox_OnSelecting(object sender, EventArgs e)
		{
			DateTime date = LocalConfiguration.GetDateTime().Date;
			if (!Policy.IssueDate.IsNull)
			{
				date = Policy.IssueDate.Value;
			}

			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(INSURER.siaDate_b, new ConstOperand(date), CriterionOperator.LessOrEqual));

			Criteria dateFinishCriteria = new Criteria(ConditionType.Or);
			dateFinishCriteria.Add(new Criterion(INSURER.siaDate_e, new ConstOperand(null)));
			dateFinishCriteria.Add(new Criterion(INSURER.siaDate_e, new ConstOperand(date), CriterionOperator.GreaterOrEqual));
			criteria.Add(dateFinishCriteria);

			InsurerLinkBox.HiddenFilter = criteria;
		}
		/// <summary>
		/// Opens a modal list of AKUZ.OMS_POLICY_HISTORY records filtered by this policy's
		/// PolicyID.
		/// </summary>
		private void ChangeHistoryLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Получаем историю изменений этого полиса
			StandardListFormParameters param = new StandardListFormParameters();
			param.Entity = "AKUZ.OMS_POLICY_HISTORY";
			param.Caption = "История изменений полиса";
			param.HiddenFilterLexem = new Criterion(POLICY_HISTORY.siaPolicyID, new ConstOperand(Policy.PolicyID.Value));

			// открываем форму истории 
			OpenListProcess.OpenListModal(param);
		}

		#endregion

		#region Disose & Intialization

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container owns EnrichmentChecktimer, which was created with it, so the timer is
			// disposed together with the form.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// <summary>
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			label1 = new Label();
			SerialTextBox = new AKUZMaskedTextBox();
			InsuranceCompanyLinkBox = new VCLibLinkBox();
			label3 = new Label();
			label4 = new Label();
			NumberTextBox = new AKUZMaskedTextBox();
			label5 = new Label();
			IssueDateBox = new VCLibDateBox();
			ICNameTextBox = new DbcTextBox();
			label2 = new Label();
			label6 = new Label();
			ValidThroughDateBox = new VCLibDateBox();
			label7 = new Label();
			InsurerLinkBox = new VCLibLinkBox();
			label8 = new Label();
			PolicyFormComboBox = new DbcComboBoxTbl();
			label9 = new Label();
			SexComboBox = new DbcComboBoxTbl();
			BirthDayDateBox = new VCLibDateBox();
			FatherNameTextBox = new DbcTextBox();
			label10 = new Label();
			FirstNameTextBox = new DbcTextBox();
			label11 = new Label();
			LastNameTextBox = new DbcTextBox();
			label12 = new Label();
			PatientInfoGroupBox = new GroupBox();
			label17 = new Label();
			DocIssueDateDateBox = new VCLibDateBox();
			DocIssueOrgTextBox = new DbcTextBox();
			label28 = new Label();
			label14 = new Label();
			SNILSTextBox = new AKUZMaskedTextBox();
			SearchRepresentativeButton = new Button();
			SpecialCaselinkLabel = new LinkLabel();
			RadioButtonGuardian = new RadioButton();
			label24 = new Label();
			RadioButtonPatient = new RadioButton();
			DocNumberTextBox = new DbcTextBox();
			label15 = new Label();
			DocSerialTextBox = new DbcTextBox();
			label16 = new Label();
			DocTypeComboBox = new DbcComboBoxTbl();
			label13 = new Label();
			groupBox1 = new GroupBox();
			EnrichmentServiceButton = new Button();
			EnrichmentChecktimer = new Timer(components);
			ChangeHistoryLinkLabel = new LinkLabel();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
			PatientInfoGroupBox.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			//
			// label1
			//
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(11, 173);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(73, 13);
			label1.TabIndex = 13;
			label1.Text = "Дата выдачи";
			//
			// SerialTextBox
			//
			SerialTextBox.Editing = false;
			SerialTextBox.Location = new System.Drawing.Point(145, 118);
			SerialTextBox.Name = "SerialTextBox";
			SerialTextBox.Size = new System.Drawing.Size(182, 20);
			SerialTextBox.TabIndex = 10;
			//
			// InsuranceCompanyLinkBox
			//
			InsuranceCompanyLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			InsuranceCompanyLinkBox.EnteredText = "";
			InsuranceCompanyLinkBox.Location = new System.Drawing.Point(145, 40);
			InsuranceCompanyLinkBox.Name = "InsuranceCompanyLinkBox";
			InsuranceCompanyLinkBox.Size = new System.Drawing.Size(351, 20);
			InsuranceCompanyLinkBox.TabIndex = 4;
			InsuranceCompanyLinkBox.OnEdited += InsuranceCompanyLinkBox_OnEdited;
			InsuranceCompanyLinkBox.OnSelecting += InsuranceCompanyLinkBox_OnSelecting;
			//
			// label3
			//
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(11, 42);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(128, 13);
			label3.TabIndex = 3;
			label3.Text = "Страховая организация";
			//
			// label4
			//
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(11, 121);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(77, 13);
			label4.TabIndex = 9;
			label4.Text = "Серия полиса";
			//
			// NumberTextBox
			//
			NumberTextBox.Editing = false;
			NumberTextBox.Location = new System.Drawing.Point(145, 144);
			NumberTextBox.Name = "NumberTextBox";
			NumberTextBox.Size = new System.Drawing.Size(182, 20);
			NumberTextBox.TabIndex = 12;
			//
			// label5
			//
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(11, 147);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(80, 13);
			label5.TabIndex = 11;
			label5.Text = "Номер полиса";
			//
			// IssueDateBox
			//
			IssueDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			IssueDateBox.EditTextInShortDateFromat = true;
			IssueDateBox.Location = new System.Drawing.Point(145, 170);
			IssueDateBox.Name = "IssueDateBox";
			IssueDateBox.Size = new System.Drawing.Size(182, 20);
			IssueDateBox.TabIndex = 14;
			//
			// ICNameTextBox
			//
			ICNameTextBox.ForceReadOnly = true;
			ICNameTextBox.Location = new System.Drawing.Point(145, 92);
			ICNameTextBox.Name = "ICNameTextBox";
			ICNameTextBox.Size = new System.Drawing.Size(351, 20);
			ICNameTextBox.TabIndex = 8;
			//
			// label2
			//
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(11, 95);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(110, 13);
			label2.TabIndex = 7;
			label2.Text = "Наименование СМО";
			//
			// label6
			//
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(365, 154);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(95, 13);
			label6.TabIndex = 15;
			label6.Text = "Действителен до";
			//
			// ValidThroughDateBox
			//
			ValidThroughDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			ValidThroughDateBox.EditTextInShortDateFromat = true;
			ValidThroughDateBox.ForeColor = System.Drawing.Color.Red;
			ValidThroughDateBox.Location = new System.Drawing.Point(368, 170);
			ValidThroughDateBox.Name = "ValidThroughDateBox";
			ValidThroughDateBox.Size = new System.Drawing.Size(128, 20);
			ValidThroughDateBox.TabIndex = 16;
			//
			// label7
			//
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(11, 63);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(128, 26);
			label7.TabIndex = 5;
			label7.Text = "Страховая организация\r\n(По ФОМС)";
			//
			// InsurerLinkBox
			//
			InsurerLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			InsurerLinkBox.EnteredText = "";
			InsurerLinkBox.Location = new System.Drawing.Point(145, 66);
			InsurerLinkBox.Name = "InsurerLinkBox";
			InsurerLinkBox.Size = new System.Drawing.Size(351, 20);
			InsurerLinkBox.TabIndex = 6;
			InsurerLinkBox.OnEdited += InsurerLinkBox_OnEdited;
			InsurerLinkBox.OnSelecting += InsurerLinkBox_OnSelecting;
			//
			// label8
			//
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(11, 16);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(92, 13);
			label8.TabIndex = 0;
			label8.Text = "Вид полиса ОМС";
			//
			// PolicyFormComboBox
			//
			PolicyFormComboBox.ChoiceAttributeMode = true;
			PolicyFormComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			PolicyFormComboBox.Location = new System.Drawing.Point(145, 13);
			PolicyFormComboBox.Name = "PolicyFormComboBox";
			PolicyFormComboBox.Size = new System.Drawing.Size(217, 21);
			PolicyFormComboBox.TabIndex = 1;
			PolicyFormComboBox.OnEdited += PolicyFormComboBox_OnEdited;
			//
			// label9
			//
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(6, 148);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(27, 13);
			label9.TabIndex = 12;
			label9.Text = "Пол";
			//
			// SexComboBox
			//
			SexComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			SexComboBox.EnumAutoFillMode = true;
			SexComboBox.FormattingEnabled = true;
			SexComboBox.Location = new System.Drawing.Point(141, 143);
			SexComboBox.Name = "SexComboBox";
			SexComboBox.Size = new System.Drawing.Size(98, 21);
			SexComboBox.TabIndex = 13;
			//
			// BirthDayDateBox
			//
			BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			BirthDayDateBox.Location = new System.Drawing.Point(369, 114);
			BirthDayDateBox.Name = "BirthDayDateBox";
			BirthDayDateBox.Size = new System.Drawing.Size(123, 20);
			BirthDayDateBox.TabIndex = 11;
			//
			// FatherNameTextBox
			//
			FatherNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			FatherNameTextBox.Location = new System.Drawing.Point(141, 88);
			FatherNameTextBox.Name = "FatherNameTextBox";
			FatherNameTextBox.Size = new System.Drawing.Size(351, 21);
			FatherNameTextBox.TabIndex = 8;
			FatherNameTextBox.Leave += LastNameTextBox_Leave;
			//
			// label10
			//
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(6, 93);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(54, 13);
			label10.TabIndex = 7;
			label10.Text = "Отчество";
			//
			// FirstNameTextBox
			//
			FirstNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			FirstNameTextBox.Location = new System.Drawing.Point(141, 62);
			FirstNameTextBox.Name = "FirstNameTextBox";
			FirstNameTextBox.Size = new System.Drawing.Size(351, 21);
			FirstNameTextBox.TabIndex = 6;
			FirstNameTextBox.Leave += LastNameTextBox_Leave;
			//
			// label11
			//
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(6, 67);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(29, 13);
			label11.TabIndex = 5;
			label11.Text = "Имя";
			//
			// LastNameTextBox
			//
			LastNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			LastNameTextBox.Location = new System.Drawing.Point(141, 36);
			LastNameTextBox.Name = "LastNameTextBox";
			LastNameTextBox.Size = new System.Drawing.Size(351, 21);
			LastNameTextBox.TabIndex = 4;
			LastNameTextBox.Leave += LastNameTextBox_Leave;
			//
			// label12
			//
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(6, 41);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(56, 13);
			label12.TabIndex = 3;
			label12.Text = "Фамилия";
			//
			// PatientInfoGroupBox
			//
			PatientInfoGroupBox.Controls.Add(label17);
			PatientInfoGroupBox.Controls.Add(DocIssueDateDateBox);
			PatientInfoGroupBox.Controls.Add(DocIssueOrgTextBox);
			PatientInfoGroupBox.Controls.Add(label28);
			PatientInfoGroupBox.Controls.Add(label14);
			PatientInfoGroupBox.Controls.Add(SNILSTextBox);
			PatientInfoGroupBox.Controls.Add(SearchRepresentativeButton);
			PatientInfoGroupBox.Controls.Add(SpecialCaselinkLabel);
			PatientInfoGroupBox.Controls.Add(RadioButtonGuardian);
			PatientInfoGroupBox.Controls.Add(label24);
			PatientInfoGroupBox.Controls.Add(RadioButtonPatient);
			PatientInfoGroupBox.Controls.Add(DocNumberTextBox);
			PatientInfoGroupBox.Controls.Add(label15);
			PatientInfoGroupBox.Controls.Add(DocSerialTextBox);
			PatientInfoGroupBox.Controls.Add(label16);
			PatientInfoGroupBox.Controls.Add(DocTypeComboBox);
			PatientInfoGroupBox.Controls.Add(label13);
			PatientInfoGroupBox.Controls.Add(LastNameTextBox);
			PatientInfoGroupBox.Controls.Add(label9);
			PatientInfoGroupBox.Controls.Add(label12);
			PatientInfoGroupBox.Controls.Add(SexComboBox);
			PatientInfoGroupBox.Controls.Add(label11);
			PatientInfoGroupBox.Controls.Add(BirthDayDateBox);
			PatientInfoGroupBox.Controls.Add(FirstNameTextBox);
			PatientInfoGroupBox.Controls.Add(FatherNameTextBox);
			PatientInfoGroupBox.Controls.Add(label10);
			PatientInfoGroupBox.Location = new System.Drawing.Point(3, 200);
			PatientInfoGroupBox.Name = "PatientInfoGroupBox";
			PatientInfoGroupBox.Size = new System.Drawing.Size(500, 253);
			PatientInfoGroupBox.TabIndex = 1;
			PatientInfoGroupBox.TabStop = false;
			PatientInfoGroupBox.Text = "Застрахованное лицо";
			//
			// label17
			//
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(6, 202);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(73, 13);
			label17.TabIndex = 20;
			label17.Text = "Дата выдачи";
			//
			// DocIssueDateDateBox
			//
			DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			DocIssueDateDateBox.EditTextInShortDateFromat = true;
			DocIssueDateDateBox.Location = new System.Drawing.Point(141, 197);
			DocIssueDateDateBox.Name = "DocIssueDateDateBox";
			DocIssueDateDateBox.Size = new System.Drawing.Size(105, 20);
			DocIssueDateDateBox.TabIndex = 21;
			//
			// DocIssueOrgTextBox
			//
			DocIssueOrgTextBox.Location = new System.Drawing.Point(141, 224);
			DocIssueOrgTextBox.Name = "DocIssueOrgTextBox";
			DocIssueOrgTextBox.Size = new System.Drawing.Size(351, 20);
			DocIssueOrgTextBox.TabIndex = 25;
			//
			// label28
			//
			label28.AutoSize = true;
			label28.Location = new System.Drawing.Point(6, 227);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(40, 13);
			label28.TabIndex = 24;
			label28.Text = "Выдан";
			//
			// label14
			//
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(324, 202);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(45, 13);
			label14.TabIndex = 22;
			label14.Text = "СНИЛС";
			//
			// SNILSTextBox
			//
			SNILSTextBox.Editing = false;
			SNILSTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			SNILSTextBox.Location = new System.Drawing.Point(380, 197);
			SNILSTextBox.Mask = "999-999-999 99";
			SNILSTextBox.Name = "SNILSTextBox";
			SNILSTextBox.Size = new System.Drawing.Size(112, 21);
			SNILSTextBox.TabIndex = 23;
			//
			// SearchRepresentativeButton
			//
			SearchRepresentativeButton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			SearchRepresentativeButton.Location = new System.Drawing.Point(374, 10);
			SearchRepresentativeButton.Name = "SearchRepresentativeButton";
			SearchRepresentativeButton.Size = new System.Drawing.Size(118, 23);
			SearchRepresentativeButton.TabIndex = 2;
			SearchRepresentativeButton.Text = "Поиск";
			SearchRepresentativeButton.UseVisualStyleBackColor = false;
			SearchRepresentativeButton.Click += SearchRepresentativeButton_Click;
			//
			// SpecialCaselinkLabel
			//
			SpecialCaselinkLabel.AutoSize = true;
			SpecialCaselinkLabel.Location = new System.Drawing.Point(138, 116);
			SpecialCaselinkLabel.Name = "SpecialCaselinkLabel";
			SpecialCaselinkLabel.Size = new System.Drawing.Size(84, 13);
			SpecialCaselinkLabel.TabIndex = 9;
			SpecialCaselinkLabel.TabStop = true;
			SpecialCaselinkLabel.Text = "Особый случай";
			SpecialCaselinkLabel.LinkClicked += SpecialCaselinkLabel_LinkClicked;
			//
			// RadioButtonGuardian
			//
			RadioButtonGuardian.AutoSize = true;
			RadioButtonGuardian.Location = new System.Drawing.Point(215, 13);
			RadioButtonGuardian.Name = "RadioButtonGuardian";
			RadioButtonGuardian.Size = new System.Drawing.Size(153, 17);
			RadioButtonGuardian.TabIndex = 1;
			RadioButtonGuardian.Text = "Представитель пациента";
			RadioButtonGuardian.UseVisualStyleBackColor = true;
			RadioButtonGuardian.CheckedChanged += RadioButtonGuardian_CheckedChanged;
			//
			// label24
			//
			label24.AutoSize = true;
			label24.Location = new System.Drawing.Point(324, 175);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(41, 13);
			label24.TabIndex = 18;
			label24.Text = "Номер";
			//
			// RadioButtonPatient
			//
			RadioButtonPatient.AutoSize = true;
			RadioButtonPatient.Checked = true;
			RadioButtonPatient.Location = new System.Drawing.Point(141, 13);
			RadioButtonPatient.Name = "RadioButtonPatient";
			RadioButtonPatient.Size = new System.Drawing.Size(68, 17);
			RadioButtonPatient.TabIndex = 0;
			RadioButtonPatient.TabStop = true;
			RadioButtonPatient.Text = "Пациент";
			RadioButtonPatient.UseVisualStyleBackColor = true;
			RadioButtonPatient.CheckedChanged += RadioButtonPatient_CheckedChanged;
			//
			// DocNumberTextBox
			//
			DocNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			DocNumberTextBox.Location = new System.Drawing.Point(368, 170);
			DocNumberTextBox.Name = "DocNumberTextBox";
			DocNumberTextBox.Size = new System.Drawing.Size(124, 21);
			DocNumberTextBox.TabIndex = 19;
			//
			// label15
			//
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(324, 146);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(38, 13);
			label15.TabIndex = 14;
			label15.Text = "Серия";
			//
			// DocSerialTextBox
			//
			DocSerialTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			DocSerialTextBox.Location = new System.Drawing.Point(368, 143);
			DocSerialTextBox.Name = "DocSerialTextBox";
			DocSerialTextBox.Size = new System.Drawing.Size(124, 21);
			DocSerialTextBox.TabIndex = 15;
			//
			// label16
			//
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(6, 175);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(58, 13);
			label16.TabIndex = 16;
			label16.Text = "Документ";
			//
			// DocTypeComboBox
			//
			DocTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			DocTypeComboBox.EnumAutoFillMode = true;
			DocTypeComboBox.FormattingEnabled = true;
			DocTypeComboBox.Location = new System.Drawing.Point(141, 170);
			DocTypeComboBox.Name = "DocTypeComboBox";
			DocTypeComboBox.Size = new System.Drawing.Size(177, 21);
			DocTypeComboBox.TabIndex = 17;
			//
			// label13
			//
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(277, 116);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(86, 13);
			label13.TabIndex = 10;
			label13.Text = "Дата рождения";
			//
			// groupBox1
			//
			groupBox1.Controls.Add(EnrichmentServiceButton);
			groupBox1.Controls.Add(InsuranceCompanyLinkBox);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(PolicyFormComboBox);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(ICNameTextBox);
			groupBox1.Controls.Add(label8);
			groupBox1.Controls.Add(ValidThroughDateBox);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(IssueDateBox);
			groupBox1.Controls.Add(InsurerLinkBox);
			groupBox1.Controls.Add(SerialTextBox);
			groupBox1.Controls.Add(NumberTextBox);
			groupBox1.Controls.Add(label7);
			groupBox1.Controls.Add(label6);
			groupBox1.Location = new System.Drawing.Point(3, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(500, 195);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			//
			// EnrichmentServiceButton
			//
			EnrichmentServiceButton.Location = new System.Drawing.Point(369, 13);
			EnrichmentServiceButton.Name = "EnrichmentServiceButton";
			EnrichmentServiceButton.Size = new System.Drawing.Size(127, 21);
			EnrichmentServiceButton.TabIndex = 2;
			EnrichmentServiceButton.Text = "Получить ЕНП";
			EnrichmentServiceButton.UseVisualStyleBackColor = true;
			EnrichmentServiceButton.Click += EnrichmentService_Click;
			//
			// EnrichmentChecktimer
			//
			EnrichmentChecktimer.Interval = 3000;
			EnrichmentChecktimer.Tick += EnrichmentChecktimer_Tick;
			//
			// ChangeHistoryLinkLabel
			//
			ChangeHistoryLinkLabel.AutoSize = true;
			ChangeHistoryLinkLabel.Location = new System.Drawing.Point(3, 456);
			ChangeHistoryLinkLabel.Name = "ChangeHistoryLinkLabel";
			ChangeHistoryLinkLabel.Size = new System.Drawing.Size(109, 13);
			ChangeHistoryLinkLabel.TabIndex = 2;
			ChangeHistoryLinkLabel.TabStop = true;
			ChangeHistoryLinkLabel.Text = "История изменений";
			ChangeHistoryLinkLabel.LinkClicked += ChangeHistoryLinkLabel_LinkClicked;
			//
			// OMSPolicyForm
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(ChangeHistoryLinkLabel);
			Controls.Add(groupBox1);
			Controls.Add(PatientInfoGroupBox);
			FetchMode = PriteTra.UI.FetchMode.None;
			MaximumSize = new System.Drawing.Size(505, 476);
			MinimumSize = new System.Drawing.Size(505, 476);
			Name = "OMSPolicyForm";
			Size = new System.Drawing.Size(505, 476);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
			PatientInfoGroupBox.ResumeLayout(false);
			PatientInfoGroupBox.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
