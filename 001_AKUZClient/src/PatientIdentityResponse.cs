/*
 * Shows a patient identity response in read-only fields and reports whether the patient's OMS
 * policy matches it. CustomInitControls binds each field to an attribute of the
 * PATIENT_IDENTITY_REQUEST behind the form. Every RefreshData runs CheckPatientPolicy first, which
 * sets the status label, its colour, the button caption and _policyFound. PolicyButton_Click reads
 * that flag. It either opens the matching policy, or builds a new OMS_POLICY from the response,
 * checks its dates, adds it to the patient and marks the form dirty. Both paths end in
 * RefreshData, so the status is worked out again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Entities;
using VCLib.WinForms.Controls.Configurations;
using MessageBox = System.Windows.Forms.MessageBox;

namespace AKUZ.Client
{
	public class PatientIdentityResponse : AKUZDataForm
	{
		/// <summary>
		/// Set by CheckPatientPolicy and after a new policy is added in PolicyButton_Click; it
		/// picks which branch the button takes.
		/// </summary>
		private bool _policyFound = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox InsuranceOrganizationCodeTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private GroupBox groupBox1;
		private System.Windows.Forms.Timer EnrichmentChecktimer;
		private DbcTextBox RegionTextBox;
		private DbcTextBox RegionNameTextBox;
		private DbcTextBox PolicyNumberTextBox;
		private DbcTextBox PolicyTypeTextBox;
		private Label label11;
		private DbcTextBox UnitedPolicyNumberTextBox;
		private Label label10;
		private DbcTextBox InsuranceOrganizationTextBox;
		private Label label9;
		private Label label8;
		private Label label4;
		private Label label1;
		private VCLibDateBox EndDateDateBox;
		private VCLibDateBox StartDateDateBox;
		private DbcTextBox MedicalOrgOIDTextBox;
		private Label label13;
		private DbcTextBox TCCHPhoneNumTextBox;
		private DbcTextBox IRPhoneNumTextBox;
		private Label label6;
		private Label label5;
		private GroupBox groupBox2;
		private Button PolicyButton;
		private DbcLabel PolicyStatus;

		/// <summary>
		/// Casts the form's bound data object, so the form must be bound to a
		/// PATIENT_IDENTITY_REQUEST or the cast throws.
		/// </summary>
		private PATIENT_IDENTITY_REQUEST PatientIdentityRequest
		{
			get
			{
				return (PATIENT_IDENTITY_REQUEST) this.DataObjectAtPath;
			}
		}

		public PatientIdentityResponse()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each box gets a data path on the request before it is connected to the form.
		/// InitializeComponent marks every one ForceReadOnly, so these boxes display response
		/// values and accept no input.
		/// </summary>
		protected override void CustomInitControls()
		{
			RegionTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaRegion);
			this.Connect(RegionTextBox);
			
			RegionNameTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaRegionName);
			this.Connect(RegionNameTextBox);
			
			InsuranceOrganizationCodeTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaInsuranceOrganizationCode);
			this.Connect(InsuranceOrganizationCodeTextBox);
			
			InsuranceOrganizationTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaInsuranceOrganization);
			this.Connect(InsuranceOrganizationTextBox);
			
			UnitedPolicyNumberTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaUnitedPolicyNumber);
			this.Connect(UnitedPolicyNumberTextBox);
			
			PolicyTypeTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaPolicyType);
			this.Connect(PolicyTypeTextBox);
			
			PolicyNumberTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaPolicyNumber);
			this.Connect(PolicyNumberTextBox);
			
			StartDateDateBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaStartDate);
			this.Connect(StartDateDateBox);
			
			EndDateDateBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaEndDate);
			this.Connect(EndDateDateBox);

			IRPhoneNumTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaInsuranceRepresentativePhoneNum);
			this.Connect(IRPhoneNumTextBox);
			
			TCCHPhoneNumTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaTfomsContactCenterHotlinePhoneNum);
			this.Connect(TCCHPhoneNumTextBox);
			
			MedicalOrgOIDTextBox.SetDataPath(PATIENT_IDENTITY_REQUEST.siaMedicalOrgOID);
			this.Connect(MedicalOrgOIDTextBox);
			
		}

		/// <summary>
		/// Asks for the patient's policy collection as well, since PolicyButton_Click appends a new
		/// policy to Patient.Policys.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(PATIENT_IDENTITY_REQUEST.sipPatient, PATIENT.sicPolicys));
			return result;
		}

		/// <summary>
		/// Помещает данные из полей формы в объект.
		/// </summary>
		public override void RefreshData()
		{
			// The policy check runs before the base refresh, so the status label and button
			// caption are brought up to date on every refresh.
			CheckPatientPolicy();
			base.RefreshData();
		}

		/// <summary>
		/// True only when both numbers are non-empty, the policy number equals the united policy
		/// number, and an SMO code equals the response's insurance organization code. The code is
		/// taken from the insurance company's insurer when the company code is not "99", otherwise
		/// from the policy's own insurer. Example: numbers "123" and "123", company code "99",
		/// policy insurer code matching, so the first test fails and the second returns true.
		/// </summary>
		private bool IsPolicyFinded(OMS_POLICY policy)
		{
			if (!policy.Number.IsEmpty &&
			    !PatientIdentityRequest.UnitedPolicyNumber.IsEmpty &&
			    policy.Number.Value == PatientIdentityRequest.UnitedPolicyNumber.Value)
			{
				if (policy.InsuranceCompany != null &&
				    ((ORGANIZATION) policy.InsuranceCompany).Code.Value != "99" &&
				    (policy.InsuranceCompany.Insurer?.SmoCod != null &&
				     policy.InsuranceCompany.Insurer.SmoCod.Value == PatientIdentityRequest.InsuranceOrganizationCode.Value)) return true;

				if ((policy.Insurer?.SmoCod != null) &&
				    (policy.Insurer.SmoCod.Value == PatientIdentityRequest.InsuranceOrganizationCode.Value)) return true;
			}

			return false;
		}

		/// <summary>
		/// Проверяет наличие полиса по ответу на запрос сведений о ЗЛ
		/// </summary>
		private void CheckPatientPolicy()
		{
			// A patient with no OMS policy skips straight to the not-found status below.
			OMS_POLICY policy = (OMS_POLICY) this.PatientIdentityRequest.Patient.GetAttribute(PATIENT.sipPolicyOMS);

			if (policy != null)
			{

				PriteTra.Expression.PathsCollection patientFetchAttributes = new PriteTra.Expression.PathsCollection();
				patientFetchAttributes.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaIssueDate));
				patientFetchAttributes.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaNumber));
				patientFetchAttributes.Add(new Path(PATIENT.sipPolicyOMS, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
				patientFetchAttributes.Add(new Path(PATIENT.sipPolicyOMS,  POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod));
				patientFetchAttributes.Add(new Path(PATIENT.sipPolicyOMS,  OMS_POLICY.sipInsurer, INSURER.siaSmoCod));
				// The fetch list names the policy fields that IsPolicyFinded compares, including
				// both paths to the SMO code, so the Fetch loads them before the match.
				this.PatientIdentityRequest.Patient.FetchAttributes = patientFetchAttributes;
				
				this.PatientIdentityRequest.Patient.Fetch(false);

				if (IsPolicyFinded(policy))
				{
					// Looks the policy up by its ID. A stored row gives the "found" text and no
					// row gives the "created" text; both count as a match and are shown in green.
					Query policyQuery = new Query("AKUZ.OMS_POLICY");
					policyQuery.Condition = new Criterion(POLICY.siaPolicyID, new BaseObjectOperand("AKUZ.OMS_POLICY", ((POLICY)policy).PolicyID.Value, null));

					QueryResult queryResult = policyQuery.Run();

					if (queryResult.Count > 0)
					{
						PolicyStatus.Text = "ПОЛИС ПО ПОЛУЧЕННЫМ ДАННЫМ НАЙДЕН";
					}
					else
					{
						PolicyStatus.Text = "ПОЛИС ПО ПОЛУЧЕННЫМ ДАННЫМ СОЗДАН";	
					}
					
					PolicyStatus.ForeColor = Color.ForestGreen;
					PolicyButton.Text = "Посмотреть";
					_policyFound = true;
					return;
				}
			}

			// Without a match the button offers to create a new policy.
			_policyFound = false;
			PolicyStatus.Text = "НЕ НАЙДЕН ПОЛИС ПО ПОЛУЧЕННЫМ ДАННЫМ";
			PolicyStatus.ForeColor = Color.Red;
			PolicyButton.Text = "Добавить";
		}


		private void PolicyButton_Click(object sender, EventArgs e)
		{
			if (_policyFound)
			{
				// Opens the patient's current OMS policy in its form; the returned value is
				// discarded.
				_ = (POLICY)OpenFormProcess.Run(PatientIdentityRequest.Patient.GetAttribute(PATIENT.sipPolicyOMS) as POLICY, true,
					null, this, null, true);
			}
			else
			{
				// Starts a new policy in the request's apartment and links it to the patient, then
				// fills it from the response.
				OMS_POLICY policy = OMS_POLICY.GetInstance(true, this.PatientIdentityRequest.Apartment);
				policy.Patient = PatientIdentityRequest.Patient;

				// Finds insurers whose SMO code equals the response's code. Only the first result
				// is used, and the insurance company is looked up only when that result is an
				// INSURER.
				Query insurerQuery = new Query("AKUZ.INSURER");
				insurerQuery.Condition = new Criterion(INSURER.siaSmoCod, new ConstOperand(PatientIdentityRequest.InsuranceOrganizationCode.Value));
				insurerQuery.ReturnAttributes.Add(INSURER.siaSmoCod);

				QueryResult queryResult = insurerQuery.Run();

				if (queryResult.Count > 0)
				{
					if (queryResult[0] is INSURER insurer)
					{
						Query insuranceCompanyQuery = new Query("AKUZ.INSURANCE_COMPANY");

						Criteria insuranceCompanyCriteria = new Criteria(ConditionType.And);
						insuranceCompanyCriteria.Add(new Criterion(new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod), new ConstOperand(insurer.SmoCod.Value)));
						insuranceCompanyCriteria.Add(new Criterion(ORGANIZATION.siaCode, new ConstOperand("99")));
						insuranceCompanyQuery.Condition = insuranceCompanyCriteria;
						
						insuranceCompanyQuery.ReturnAttributes.Add(ORGANIZATION.siaCode);
						insuranceCompanyQuery.ReturnAttributes.Add(INSURANCE_COMPANY.sichInsuranceType);

						QueryResult insuranceCompanyResult = insuranceCompanyQuery.Run();

						if (insuranceCompanyResult.Count > 1)
						{
							foreach (var o in insuranceCompanyResult)
							{
								INSURANCE_COMPANY ic = (INSURANCE_COMPANY) o;

								if (((ORGANIZATION) ic).Code.Value != "99" && ic.InsuranceType.Value == eInsuranceType.OMS)
								{
									policy.InsuranceCompany = ic;
								}
							}
						}
						else if (insuranceCompanyResult.Count == 1)
						{
							// With exactly one matching company, both the company and the insurer
							// are set on the new policy.
							if (insuranceCompanyResult[0] is INSURANCE_COMPANY ic)
							{
								policy.InsuranceCompany = ic;
								policy.Insurer = insurer;
								
							}
						}
					}
				}

				// Maps the policy type text to a policy form by substrings. The checks run in
				// order and a later match overwrites an earlier one. Text that matches none leaves
				// the form as it was.
				if (!PatientIdentityRequest.PolicyType.IsEmpty)
				{
					var type = PatientIdentityRequest.PolicyType.Value;
					if (type.Contains("старого")) policy.PolicyForm.Value = ePolicyForm.Old;
					if (type.Contains("единого") && type.Contains("бессрочный")) policy.PolicyForm.Value = ePolicyForm.Unlimited;
					if (type.Contains("единого") && type.Contains("действия")) policy.PolicyForm.Value = ePolicyForm.Limited;
					if (type.Contains("Временное")) policy.PolicyForm.Value = ePolicyForm.Temporary;
				}

				if (!PatientIdentityRequest.PolicyNumber.IsEmpty)
					policy.Number.Value = PatientIdentityRequest.PolicyNumber.Value;

				// Assigned after the policy number, so the united number wins when both are
				// present.
				if (!PatientIdentityRequest.UnitedPolicyNumber.IsEmpty)
					policy.Number.Value = PatientIdentityRequest.UnitedPolicyNumber.Value;

				// A null date in the response sets the matching policy date to null rather than
				// leaving a default.
				if (!PatientIdentityRequest.StartDate.IsNull)
					policy.IssueDate.Value = PatientIdentityRequest.StartDate.Value;
				else
					policy.IssueDate.IsNull = true;

				if (!PatientIdentityRequest.EndDate.IsNull)
					policy.ValidThrough.Value = PatientIdentityRequest.EndDate.Value;
				else 
					policy.ValidThrough.IsNull = true;

				
				// Lets the user edit the prefilled policy. A null result skips all the checks and
				// adding below, and only the final RefreshData runs.
				policy = OpenFormProcess.Run(policy, true, "AKUZ.PATIENT", this, null) as OMS_POLICY;

				if (policy != null)
				{
					
					if (policy != null)
					{
						var policySpecific = PatientIdentityRequest.Patient.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
						
						// When the current policy's issue date is later than the new one, the user
						// is asked whether to continue. No is the default button, and answering No
						// drops the new policy.
						if (policySpecific != null &&
						    policySpecific.IssueDate.Value > policy.IssueDate.Value &&
						    MessageBox.Show(this, "Дата выдачи нового полиса раньше чем у текущего полиса!\n\rПродолжить все равно?",
							    "Предупреждение", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) ==
						    DialogResult.No)
							
						{
							policy = null;
						}

						// A new policy whose end date is before the configured current date is not
						// added. RefreshData runs before the early return because the final call
						// is skipped.
						if (policy != null && !policy.ValidThrough.IsNull && policy.ValidThrough.Value < AKUZ.Entities.LocalConfiguration.GetDateTime())
						{
							MessageBox.Show(this, "Дата окончания нового полиса просрочена!", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.RefreshData();
							return;
						}
					}

					if (policy != null)
					{
						// With both a serial and a number, it looks for an expiry record by number
						// and by the last non-blank word of the serial. Example: serial "АБ 12 "
						// splits into "АБ", "12", ""; the backward loop skips "" and uses "12".
						if (!policy.Serial.IsEmpty && !policy.Number.IsEmpty)
						{
							Criteria expirePolicyCriteria = new Criteria();
							expirePolicyCriteria.Add(new Criterion(EXPIRE_POLICY.siaNumber, new ConstOperand(policy.Number.Value)));

							string[] words = policy.Serial.Value.Split(' ');

							for (int i = words.Length - 1; i >= 0; i--)
							{
								var lastWord = words[i].Trim();

								if (lastWord.Length > 0)
								{
									expirePolicyCriteria.Add(new Criterion(EXPIRE_POLICY.siaSerial, new ConstOperand(lastWord)));
									break;
								}
							}

							Query expirePolicyQuery = new Query("AKUZ.EXPIRE_POLICY", expirePolicyCriteria);
							// Only the first expiry date is fetched. When one is found it replaces
							// ValidThrough and a warning is shown, but the policy is still added.
							expirePolicyQuery.ReturnAttributes = new PathsCollection(EXPIRE_POLICY.siaExpireDate);
							expirePolicyQuery.Top = 1;

							QueryResult expirePolicyResult = expirePolicyQuery.Run();

							if (expirePolicyResult.Count > 0)
							{
								EXPIRE_POLICY expirePolicy = (EXPIRE_POLICY) expirePolicyResult[0];

								policy.ValidThrough.Value = expirePolicy.ExpireDate.Value;

								MessageBox.Show(this, "Полис просрочен.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}


						PatientIdentityRequest.Patient.Policys.Add(policy);
						// The patient's ENP is set from the united policy number when that
						// field is not empty.
						if (!PatientIdentityRequest.UnitedPolicyNumber.IsEmpty)
							PatientIdentityRequest.Patient.ENP.Value = PatientIdentityRequest.UnitedPolicyNumber.Value;

						_policyFound = true;
						// Marks the form as changed after the policy is added and the patient's
						// ENP is set.
						SetDirty();
					}
				}
				
			}

			// Recomputes the status, so after an add the label reflects the new policy.
			RefreshData();
		}

		/// <summary>
		/// Очистка ресурсов, занятых объектом.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, and with it the timer created on it.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout of two group boxes at a fixed 652x379 size. All data boxes
		/// are read-only, and the button's Click is wired to PolicyButton_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label3 = new System.Windows.Forms.Label();
			this.InsuranceOrganizationCodeTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox1 = new GroupBox();
			this.label4 = new Label();
			this.label1 = new Label();
			this.EndDateDateBox = new VCLibDateBox();
			this.StartDateDateBox = new VCLibDateBox();
			this.RegionTextBox = new DbcTextBox();
			this.RegionNameTextBox = new DbcTextBox();
			this.MedicalOrgOIDTextBox = new DbcTextBox();
			this.label13 = new Label();
			this.TCCHPhoneNumTextBox = new DbcTextBox();
			this.IRPhoneNumTextBox = new DbcTextBox();
			this.label6 = new Label();
			this.PolicyNumberTextBox = new DbcTextBox();
			this.label5 = new Label();
			this.PolicyTypeTextBox = new DbcTextBox();
			this.label11 = new Label();
			this.UnitedPolicyNumberTextBox = new DbcTextBox();
			this.label10 = new Label();
			this.InsuranceOrganizationTextBox = new DbcTextBox();
			this.label9 = new Label();
			this.label8 = new Label();
			this.EnrichmentChecktimer = new System.Windows.Forms.Timer(this.components);
			this.groupBox2 = new GroupBox();
			this.PolicyButton = new System.Windows.Forms.Button();
			this.PolicyStatus = new PriteTra.UI.DbcLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Код субъекта РФ";
			// 
			// InsuranceOrganizationCodeTextBox
			// 
			this.InsuranceOrganizationCodeTextBox.ForceReadOnly = true;
			this.InsuranceOrganizationCodeTextBox.Location = new System.Drawing.Point(19, 110);
			this.InsuranceOrganizationCodeTextBox.Name = "InsuranceOrganizationCodeTextBox";
			this.InsuranceOrganizationCodeTextBox.Size = new System.Drawing.Size(285, 20);
			this.InsuranceOrganizationCodeTextBox.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 94);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(131, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Реестровый номер СМО";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(154, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "Наименование субъекта РФ";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.EndDateDateBox);
			this.groupBox1.Controls.Add(this.StartDateDateBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.RegionTextBox);
			this.groupBox1.Controls.Add(this.RegionNameTextBox);
			this.groupBox1.Controls.Add(this.MedicalOrgOIDTextBox);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.TCCHPhoneNumTextBox);
			this.groupBox1.Controls.Add(this.IRPhoneNumTextBox);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.PolicyNumberTextBox);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.PolicyTypeTextBox);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.UnitedPolicyNumberTextBox);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.InsuranceOrganizationTextBox);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.InsuranceOrganizationCodeTextBox);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.MaximumSize = new System.Drawing.Size(670, 495);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(643, 262);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(329, 94);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(166, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Дата окончания действия ОМС";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(329, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(148, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Дата начала действия ОМС";
			// 
			// EndDateDateBox
			// 
			this.EndDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndDateDateBox.EditTextInShortDateFromat = true;
			this.EndDateDateBox.ForceReadOnly = true;
			this.EndDateDateBox.Location = new System.Drawing.Point(332, 110);
			this.EndDateDateBox.Name = "EndDateDateBox";
			this.EndDateDateBox.Size = new System.Drawing.Size(163, 20);
			this.EndDateDateBox.TabIndex = 13;
			// 
			// StartDateDateBox
			// 
			this.StartDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StartDateDateBox.EditTextInShortDateFromat = true;
			this.StartDateDateBox.ForceReadOnly = true;
			this.StartDateDateBox.Location = new System.Drawing.Point(332, 71);
			this.StartDateDateBox.Name = "StartDateDateBox";
			this.StartDateDateBox.Size = new System.Drawing.Size(163, 20);
			this.StartDateDateBox.TabIndex = 13;
			// 
			// RegionTextBox
			// 
			this.RegionTextBox.ForceReadOnly = true;
			this.RegionTextBox.Location = new System.Drawing.Point(19, 32);
			this.RegionTextBox.Name = "RegionTextBox";
			this.RegionTextBox.Size = new System.Drawing.Size(285, 20);
			this.RegionTextBox.TabIndex = 4;
			// 
			// RegionNameTextBox
			// 
			this.RegionNameTextBox.ForceReadOnly = true;
			this.RegionNameTextBox.Location = new System.Drawing.Point(19, 71);
			this.RegionNameTextBox.Name = "RegionNameTextBox";
			this.RegionNameTextBox.Size = new System.Drawing.Size(285, 20);
			this.RegionNameTextBox.TabIndex = 4;
			// 
			// MedicalOrgOIDTextBox
			// 
			this.MedicalOrgOIDTextBox.ForceReadOnly = true;
			this.MedicalOrgOIDTextBox.Location = new System.Drawing.Point(332, 227);
			this.MedicalOrgOIDTextBox.Name = "MedicalOrgOIDTextBox";
			this.MedicalOrgOIDTextBox.Size = new System.Drawing.Size(285, 20);
			this.MedicalOrgOIDTextBox.TabIndex = 4;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(329, 211);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(171, 13);
			this.label13.TabIndex = 6;
			this.label13.Text = "ОИД медицинской организации";
			// 
			// TCCHPhoneNumTextBox
			// 
			this.TCCHPhoneNumTextBox.ForceReadOnly = true;
			this.TCCHPhoneNumTextBox.Location = new System.Drawing.Point(332, 188);
			this.TCCHPhoneNumTextBox.Name = "TCCHPhoneNumTextBox";
			this.TCCHPhoneNumTextBox.Size = new System.Drawing.Size(285, 20);
			this.TCCHPhoneNumTextBox.TabIndex = 4;
			// 
			// IRPhoneNumTextBox
			// 
			this.IRPhoneNumTextBox.ForceReadOnly = true;
			this.IRPhoneNumTextBox.Location = new System.Drawing.Point(332, 149);
			this.IRPhoneNumTextBox.Name = "IRPhoneNumTextBox";
			this.IRPhoneNumTextBox.Size = new System.Drawing.Size(285, 20);
			this.IRPhoneNumTextBox.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(329, 172);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(178, 13);
			this.label6.TabIndex = 6;
			this.label6.Text = "Телефон контакт-центра ТФОМС";
			// 
			// PolicyNumberTextBox
			// 
			this.PolicyNumberTextBox.ForceReadOnly = true;
			this.PolicyNumberTextBox.Location = new System.Drawing.Point(332, 32);
			this.PolicyNumberTextBox.Name = "PolicyNumberTextBox";
			this.PolicyNumberTextBox.Size = new System.Drawing.Size(285, 20);
			this.PolicyNumberTextBox.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(329, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(218, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Телефон страхового представителя СМО";
			// 
			// PolicyTypeTextBox
			// 
			this.PolicyTypeTextBox.ForceReadOnly = true;
			this.PolicyTypeTextBox.Location = new System.Drawing.Point(19, 227);
			this.PolicyTypeTextBox.Name = "PolicyTypeTextBox";
			this.PolicyTypeTextBox.Size = new System.Drawing.Size(285, 20);
			this.PolicyTypeTextBox.TabIndex = 4;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(329, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(110, 13);
			this.label11.TabIndex = 6;
			this.label11.Text = "Номер полиса  ОМС";
			// 
			// UnitedPolicyNumberTextBox
			// 
			this.UnitedPolicyNumberTextBox.ForceReadOnly = true;
			this.UnitedPolicyNumberTextBox.Location = new System.Drawing.Point(19, 188);
			this.UnitedPolicyNumberTextBox.Name = "UnitedPolicyNumberTextBox";
			this.UnitedPolicyNumberTextBox.Size = new System.Drawing.Size(285, 20);
			this.UnitedPolicyNumberTextBox.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(16, 211);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(95, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "Тип полиса  ОМС";
			// 
			// InsuranceOrganizationTextBox
			// 
			this.InsuranceOrganizationTextBox.ForceReadOnly = true;
			this.InsuranceOrganizationTextBox.Location = new System.Drawing.Point(19, 149);
			this.InsuranceOrganizationTextBox.Name = "InsuranceOrganizationTextBox";
			this.InsuranceOrganizationTextBox.Size = new System.Drawing.Size(285, 20);
			this.InsuranceOrganizationTextBox.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 172);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "ЕНП";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 133);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(110, 13);
			this.label8.TabIndex = 6;
			this.label8.Text = "Наименование СМО";
			// 
			// EnrichmentChecktimer
			// 
			this.EnrichmentChecktimer.Interval = 3000;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.PolicyButton);
			this.groupBox2.Controls.Add(this.PolicyStatus);
			this.groupBox2.Location = new System.Drawing.Point(3, 271);
			this.groupBox2.MaximumSize = new System.Drawing.Size(670, 495);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(643, 104);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// PolicyButton
			// 
			this.PolicyButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.PolicyButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.PolicyButton.FlatAppearance.BorderSize = 5;
			this.PolicyButton.Font = new System.Drawing.Font("Century Gothic", 8.5F);
			this.PolicyButton.ForeColor = System.Drawing.Color.Black;
			this.PolicyButton.Location = new System.Drawing.Point(255, 50);
			this.PolicyButton.Name = "PolicyButton";
			this.PolicyButton.Size = new System.Drawing.Size(124, 38);
			this.PolicyButton.TabIndex = 17;
			this.PolicyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.PolicyButton.UseVisualStyleBackColor = false;
			this.PolicyButton.Click += new System.EventHandler(this.PolicyButton_Click);
			// 
			// PolicyStatus
			// 
			this.PolicyStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PolicyStatus.Location = new System.Drawing.Point(100, 16);
			this.PolicyStatus.Name = "PolicyStatus";
			this.PolicyStatus.Size = new System.Drawing.Size(437, 31);
			this.PolicyStatus.TabIndex = 16;
			this.PolicyStatus.Text = "ПОЛИС ПО ПОЛУЧЕННЫМ ДАННЫМ СОЗДАН";
			this.PolicyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PatientIdentityResponse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(652, 379);
			this.MinimumSize = new System.Drawing.Size(652, 379);
			this.Name = "PatientIdentityResponse";
			this.Size = new System.Drawing.Size(652, 379);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
