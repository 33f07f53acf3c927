/*
 * Shows and edits a patient registration record for the regional patient register. The record is
 * the form's bound object, read through PatientRrpRegistration. An optional second registration
 * can be passed to the constructor; its values are written once into the read-only labels of the
 * side panel, and it is handed as the "fromRrp" parameter to every child and policy edit form.
 * Child rows and the policy are edited on clones and merged back only when their form returns an
 * object. The send button fills in a SNILS-missing reason where needed and runs the
 * "RRPPatientRegistration" process.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public partial class PatientRrpRegistrationForm : AKUZDataForm
	{
		/// <summary>
		/// Registration from the register, or null. When it is null the side panel labels keep
		/// their captions and no "fromRrp" parameter is passed to child forms.
		/// </summary>
		private PATIENT_RRP_REGISTRATION RegistrationFromRrp;

		/// <summary>
		/// Null when the bound object is not a PATIENT_RRP_REGISTRATION. Every handler below
		/// dereferences it without a check.
		/// </summary>
		private PATIENT_RRP_REGISTRATION PatientRrpRegistration
		{
			get
			{
				return DataObjectAtPath as PATIENT_RRP_REGISTRATION;
			}
		}

        /// <summary>
        /// Parent link boxes are filled from the stored guids only on the first refresh, so later
        /// refreshes do not overwrite a parent the user has picked.
        /// </summary>
        private bool isFirstRefresh = true;

		public PatientRrpRegistrationForm(PATIENT_RRP_REGISTRATION fromRrp = null)
		{
			InitializeComponent();
			RegistrationFromRrp = fromRrp;
			if (RegistrationFromRrp != null)
			{
                // Set before Fetch so that the reference names read below (sex, nationality,
                // education, marital status, citizenship) are loaded. Sex is dereferenced without
                // a null check, unlike the other references.
                RegistrationFromRrp.FetchAttributes = new PathsCollection()
                {
                    new Path(PATIENT_RRP_REGISTRATION.sipSex, EHR_RUS_C51007.siaNameEHR),
                    new Path(PATIENT_RRP_REGISTRATION.sipNationality, EHR_RUS_STR470.siaNameEHR),
                    new Path(PATIENT_RRP_REGISTRATION.sipEducation, EHR_RUS_STR337.siaNameEHR),
                    new Path(PATIENT_RRP_REGISTRATION.sipMaritalStatus, EHR_RUS_MPF365.siaNameEHR),
                    new Path(PATIENT_RRP_REGISTRATION.sipCitizenShip, EHR_RUS_O00015.siaNameEHR),
                };
                RegistrationFromRrp.Fetch(false);
				SetField(SnilsFromRrp, RegistrationFromRrp.snils);
				SetField(BirthDateFromRrp, RegistrationFromRrp.BirthDate);
				SetField(SexFromRrp, RegistrationFromRrp.Sex.NameEHR);
				// Built directly rather than through SetField, so an empty name part leaves an
				// extra space instead of "~".
				FIOFromRrp.Text += RegistrationFromRrp.LastName.Value + " " +
					RegistrationFromRrp.FirstName.Value + " " +
					RegistrationFromRrp.MiddleName.Value;
				SetField(LastNameOldFromRrp, RegistrationFromRrp.LastNameOld);
				SetField(BirthPlaceFromRrp, RegistrationFromRrp.BirthPlace);
				SetField(NationalityFromRrp, RegistrationFromRrp.Nationality?.NameEHR);
				SetField(EducationFromRrp, RegistrationFromRrp.Education?.NameEHR);
				SetField(MaritalStatusFromRrp, RegistrationFromRrp.MaritalStatus?.NameEHR);
				SetField(CitizenShipFromRrp, RegistrationFromRrp.CitizenShip?.NameEHR);
				SetField(WorkplaceFromRrp, RegistrationFromRrp.Workplace);
				SetField(WorkPositionFromRrp, RegistrationFromRrp.WorkPosition);
				SetField(InvGroupFromRrp, RegistrationFromRrp.InvGroup);
				SetField(PhoneFromRrp, RegistrationFromRrp.Phone);
				SetField(EmailFromRrp, RegistrationFromRrp.Email);
				SetField(SnilsMissingReasonFromRrp, RegistrationFromRrp.SnilsMissingReason);
				// The condition depends on which parent guids are set: both set gives an OR of two
				// criteria, one set gives a single criterion, and none set marks both labels with
				// "~" and returns without running a query.
				var where = default(ILexem);
				if (!RegistrationFromRrp.motherGuid.IsNull && !RegistrationFromRrp.fatherGuid.IsNull)
				{
					where = new Criteria(ConditionType.Or)
					{
						new Criterion(PATIENT.siaUniqueId, new ConstOperand(RegistrationFromRrp.motherGuid.Value.ToString())),
						new Criterion(PATIENT.siaUniqueId, new ConstOperand(RegistrationFromRrp.fatherGuid.Value.ToString())),
					};
				}
				else if (!RegistrationFromRrp.motherGuid.IsNull && RegistrationFromRrp.fatherGuid.IsNull)
				{
					where = new Criterion(PATIENT.siaUniqueId, new ConstOperand(RegistrationFromRrp.motherGuid.Value.ToString()));
				}
				else if (RegistrationFromRrp.motherGuid.IsNull && !RegistrationFromRrp.fatherGuid.IsNull)
				{
					where = new Criterion(PATIENT.siaUniqueId, new ConstOperand(RegistrationFromRrp.fatherGuid.Value.ToString()));
				}
				else
				{
					MotherFromRrp.Text += "~";
					FatherFromRrp.Text += "~";
					return;
				}
				// Returns at most two patients, with sex read as its enum code so that each
				// patient can be sorted into the mother or father label.
				var parentsFromRrpQuery = new Query()
				{
					EntityName = "AKUZ.PATIENT",
					Condition = where,
					ReturnAttributes = new PathsCollection()
				{
					new Path(PATIENT.siaFirstName),
					new Path(PATIENT.siaFatherName),
					new Path(PATIENT.siaLastName),
					new Path(PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode),
				},
					Top = 2,
				};
				var parentsFromRrp = parentsFromRrpQuery.Run();
				// Captions are saved before the loop; a label still equal to its saved text
				// afterwards had no matching patient.
				string motherText = MotherFromRrp.Text; string fatherText = FatherFromRrp.Text;
				foreach (PATIENT person in parentsFromRrp)
				{
					var text = person.LastName.Value + " " + person.FirstName.Value + " " + person.FatherName.Value;
					// Code 1 goes to the father label and any other code to the mother label. The
					// assignment replaces the whole label text, caption included.
					if (person.Sex.Code.Value == 1)
					{
						FatherFromRrp.Text = text;
					}
					else
					{
						MotherFromRrp.Text = text;
					}
				}
				// If no patient was assigned, "~" is appended after the caption, as SetField does
				// for empty values.
				if(motherText.Equals(MotherFromRrp.Text))
				{
					MotherFromRrp.Text += "~";
				}
				if (fatherText.Equals(FatherFromRrp.Text))
				{
					FatherFromRrp.Text += "~";
				}
			}
		}

		public void SetField(Label to, ObjectField_ from)
		{
			// Null, null-valued or empty-string fields append "~" to the caption instead of a
			// value.
			if (from == null || from.IsNull || (from as StringField) != null && (from as StringField).IsEmpty)
			{
				to.Text += "~";
				return;
			}
			var strField = from as StringField;
			if (strField != null)
			{
				// Strings get a trailing space; for example, "Москва" turns the caption into
				// "Место рождения: Москва ".
				to.Text += strField.Value + " ";
			}
			var dateField = from as DateTimeField;
			if (dateField != null)
			{
				// "d" is the short-date pattern of the current culture. Field types other than
				// string, date and choice append nothing.
				to.Text += dateField.Value.ToString("d");
			}
			var choiceField = from as ChoiceField;
			if (choiceField != null)
			{
				// Choice values are turned into display text through the attribute's choice
				// description.
				to.Text += ((IChoiceAttributeDescription)choiceField.Description).GetString(choiceField.Value);
			}
		}

		/// <summary>
		/// Each control is given an attribute path and registered with Connect. The mother and
		/// father boxes are not bound; they look up AKUZ.PATIENT in modal mode and fetch UniqueId,
		/// which their OnEdited handlers copy into the registration's guids.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Bound through a PATIENT_RRP_REQUEST path, not a PATIENT_RRP_REGISTRATION one.
			PatientVCLibLinkBox.SetDataPath(PATIENT_RRP_REQUEST.sipPatient);
			Connect(PatientVCLibLinkBox);
			MotherVcLibLinkBox.Entity = "AKUZ.PATIENT";
			MotherVcLibLinkBox.DisplayLexem = new Path(PATIENT.siaFIO);
			MotherVcLibLinkBox.ModalMode = true;
			MotherVcLibLinkBox.FetchAttributes = new PathsCollection { new Path(PATIENT.siaFIO), new Path(PATIENT.siaUniqueId) };
			FatherVcLibLinkBox.Entity = "AKUZ.PATIENT";
			FatherVcLibLinkBox.DisplayLexem = new Path(PATIENT.siaFIO);
			FatherVcLibLinkBox.ModalMode = true;
			FatherVcLibLinkBox.FetchAttributes = new PathsCollection { new Path(PATIENT.siaFIO), new Path(PATIENT.siaUniqueId) };
			LastNameDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaLastName);
			Connect(LastNameDbcTextBox);
			LastNameOldDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaLastNameOld);
			Connect(LastNameOldDbcTextBox);
			FirstNameDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaFirstName);
			Connect(FirstNameDbcTextBox);
			MiddleNameDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaMiddleName);
			Connect(MiddleNameDbcTextBox);
			BirthDateVCLibDateBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaBirthDate);
			Connect(BirthDateVCLibDateBox);
			BirthPlaceDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaBirthPlace);
			Connect(BirthPlaceDbcTextBox);
			SexVCLibLinkBox.SetDataPath(PATIENT_RRP_REGISTRATION.sipSex);
			Connect(SexVCLibLinkBox);
			PatientIdentityDbcListView2.SetDataPath(new Path(PATIENT_RRP_REGISTRATION.sicPatientIdentity));
			Connect(PatientIdentityDbcListView2);
			AddressFIASDbcListView2.SetDataPath(new Path(PATIENT_RRP_REGISTRATION.sicAddressFIAS));
			Connect(AddressFIASDbcListView2);
			PhoneDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaPhone);
			Connect(PhoneDbcTextBox);
			EmailDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaEmail);
			Connect(EmailDbcTextBox);
			SocialStatusDbcListView2.SetDataPath(new Path(PATIENT_RRP_REGISTRATION.sicSocialStatus));
			Connect(SocialStatusDbcListView2);
			NationalityVCLibLinkBox.SetDataPath(PATIENT_RRP_REGISTRATION.sipNationality);
			Connect(NationalityVCLibLinkBox);
			EducationVCLibLinkBox.SetDataPath(PATIENT_RRP_REGISTRATION.sipEducation);
			Connect(EducationVCLibLinkBox);
			MaritalStatusVCLibLinkBox.SetDataPath(PATIENT_RRP_REGISTRATION.sipMaritalStatus);
			Connect(MaritalStatusVCLibLinkBox);
			CitizenShipVCLibLinkBox.SetDataPath(PATIENT_RRP_REGISTRATION.sipCitizenShip);
			Connect(CitizenShipVCLibLinkBox);
			WorkplaceDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaWorkplace);
			Connect(WorkplaceDbcTextBox);
			WorkPositionDbcTextBox.SetDataPath(PATIENT_RRP_REGISTRATION.siaWorkPosition);
			Connect(WorkPositionDbcTextBox);
			InvGroupDbcComboBoxTbl.SetDataPath(PATIENT_RRP_REGISTRATION.sichInvGroup);
			Connect(InvGroupDbcComboBoxTbl);
			PrivilegesDbcListView2.SetDataPath(new Path(PATIENT_RRP_REGISTRATION.sicPrivileges));
			Connect(PrivilegesDbcListView2);
			snilsDbcTextBox.SetDataPath(new Path(PATIENT_RRP_REGISTRATION.siasnils));
			Connect(snilsDbcTextBox);
		}

		public override void RefreshData()
		{
			// Base refresh runs first so the bound controls and the object are current before the
			// parents and policy are read.
			base.RefreshData();
            if(isFirstRefresh)
            {
				isFirstRefresh = false;
				if (!PatientRrpRegistration.fatherGuid.IsNull)
				{
					var query = new Query("AKUZ.PATIENT")
					{
						ReturnAttributes = new PathsCollection
						{
							new Path(PATIENT.siaFIO),
							new Path(PATIENT.siaFirstName),
							new Path(PATIENT.siaLastName),
							new Path(PATIENT.siaFatherName),
							new Path(PATIENT.siaUniqueId)
						},
						Condition = new Criterion(new Path(PATIENT.siaUniqueId), new ConstOperand(PatientRrpRegistration.fatherGuid.Value.ToString()))
					};
					var result = query.Run();
					// When no patient has the stored guid, the link box is left empty and the guid
					// stays unchanged.
					if (0 < result.Count)
					{
						FatherVcLibLinkBox.SelectedObject = result[0];
					}
				}
				if (!PatientRrpRegistration.motherGuid.IsNull)
				{
					var query = new Query("AKUZ.PATIENT")
					{
						ReturnAttributes = new PathsCollection
						{
							new Path(PATIENT.siaFIO),
							new Path(PATIENT.siaFirstName),
							new Path(PATIENT.siaLastName),
							new Path(PATIENT.siaFatherName),
							new Path(PATIENT.siaUniqueId)
						},
						Condition = new Criterion(new Path(PATIENT.siaUniqueId), new ConstOperand(PatientRrpRegistration.motherGuid.Value.ToString()))
					};
					var result = query.Run();
					if (0 < result.Count)
					{
						MotherVcLibLinkBox.SelectedObject = result[0];
					}
				}
            }
			// Switches the policy controls: with a policy, textBox1 shows its type, button1
			// deletes it, and button3 can edit it. Without one, button1 adds a policy and button3
			// is disabled.
			if (PatientRrpRegistration.Policy != null)
			{
				textBox1.Text = PatientRrpRegistration.Policy.GetAttributeAsString(PATIENT_RRP_POLICY.sichPolicyType);
				button1.Text = "Удалить";
				button3.Enabled = true;
			}
			else
			{
				textBox1.Text = "";
				button1.Text = "Добавить";
				button3.Enabled = false;
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
            // mcod is set only for the duration of a send; every failure path below clears it
            // again.
            PatientRrpRegistration.mcod = LocalConfiguration.LpuMain.EhrRusMdr308;
			var process = new VCLib.Common.Process("RRPPatientRegistration", PatientRrpRegistration);
			var isSocPersStatus = false;
            // Loads social-status ids, SNILS, citizenship id and birth date, which the
            // SNILS-missing rule below needs.
            PatientRrpRegistration.FetchAttributes = new PathsCollection()
            {
                new Path(
                    PATIENT_RRP_REGISTRATION.sicSocialStatus,
                    PATIENT_RRP_SOCIALSTATUS.sipSocialStatus,
                    EHR_RUS_ELVOVEX468.siaIdEHR),
				new Path(PATIENT_RRP_REGISTRATION.siasnils),
				new Path(PATIENT_RRP_REGISTRATION.sipCitizenShip, EHR_RUS_O00015.siaIdEHR),
				new Path(PATIENT_RRP_REGISTRATION.siaBirthDate),
            };
            PatientRrpRegistration.Fetch(false);
			foreach (var status in PatientRrpRegistration.SocialStatus)
			{
				// Any social status with register id 22 selects reason 2.
				if (((PATIENT_RRP_SOCIALSTATUS)status).SocialStatus.IdEHR.Value == 22)
				{
					isSocPersStatus = true;
				}
			}
			// Reasons are checked in order: social status 22 gives 2, then a citizenship other
			// than 171 gives 1, then age under 61 days gives 3. Example: a patient born 30 days
			// ago with no status 22 and no citizenship, or citizenship 171, gets 3.
			if (PatientRrpRegistration.snils.IsEmpty)
			{
				if (isSocPersStatus)
				{
					PatientRrpRegistration.SnilsMissingReason.Value = 2;
				}
				else if (PatientRrpRegistration.CitizenShip != null && PatientRrpRegistration.CitizenShip.IdEHR.Value != 171)
				{
					PatientRrpRegistration.SnilsMissingReason.Value = 1;
				}
				else if (DateTime.Now - PatientRrpRegistration.BirthDate.Value < new TimeSpan(61, 0, 0, 0))
				{
					PatientRrpRegistration.SnilsMissingReason.Value = 3;
				}
				else
				{
                    PatientRrpRegistration.mcod = null;
					// None of the three reasons applies, so the send is refused and the process is
					// not run.
					ExceptionHandler.Catch(new Exception("СНИЛС - обязателен, если пациент не лицо без определенного места жительства, не младенец или не иностранец."));
					return;
				}
			}
			try
			{
				var ret = process.Run();
				// The process result, keyed by the process itself, is cast to Guid and stored. A
				// failed cast falls into the catch like any other process error.
				var guid = (Guid)ret[process];
                PatientRrpRegistration.guid.Value = guid;
            }
			catch (Exception ecxp)
			{
                PatientRrpRegistration.mcod = null;
                ExceptionHandler.Catch(ecxp);
				return;
			}
			// Shown only after the returned guid has been stored.
			MessageBox.Show("Данные о пациенте успешно обновлены.");
		}

		private void button1_Click(object sender, EventArgs e)
		{
			PATIENT_RRP_POLICY policy;
			// button1 toggles the policy: an existing policy is unlinked on both sides, otherwise
			// a new one is created in the registration's Apartment and edited modally.
			if (PatientRrpRegistration.Policy != null)
			{
				PatientRrpRegistration.Policy.PatientRrpRegistration = null;
				PatientRrpRegistration.Policy = null;
			}
			else
			{
				policy = PATIENT_RRP_POLICY.GetInstance(true, PatientRrpRegistration.Apartment);
				policy.PatientRrpRegistration = PatientRrpRegistration;
				var process = OpenFormProcess.Create(policy, true, null, this, new Path(PATIENT_RRP_REGISTRATION.silPolicy));
				if (RegistrationFromRrp != null)
				{
					process.SetParameterValue("fromRrp", RegistrationFromRrp.Policy);
				}
				// A null result leaves the registration without a policy. The refresh and dirty
				// mark below run on both branches.
				policy = process.Run()[process] as PATIENT_RRP_POLICY;
				if (policy != null)
				{
					PatientRrpRegistration.Policy = policy;
					SetDirty();
                    RefreshData();
				}
			}
            RefreshData();
			SetDirty();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			// Only reachable while a policy exists, because RefreshData disables button3
			// otherwise. The clone lets a cancelled form leave the policy unchanged.
			var policyClone = (PATIENT_RRP_POLICY)PatientRrpRegistration.Policy.Clone();
			var process = OpenFormProcess.Create(policyClone, true, null, this, new Path(PATIENT_RRP_REGISTRATION.silPolicy));
			if (RegistrationFromRrp != null)
			{
				process.SetParameterValue("fromRrp", RegistrationFromRrp.Policy);
			}
			policyClone = process.Run()[process] as PATIENT_RRP_POLICY;
			if (policyClone != null)
			{
				// Overwrite mode copies the edited values over the stored policy.
				PatientRrpRegistration.Policy.MergeFrom(policyClone, MergeOverwriteMode.Overwrite);
				SetDirty();
			}
		}

        private void MotherVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
			// The guid changes only when a patient with a non-empty UniqueId is selected, so
			// clearing the box keeps the previous guid. A UniqueId that is not a guid string makes
			// the Guid constructor throw.
			var value = (PATIENT)MotherVcLibLinkBox.SelectedObject;
			if (value != null && !value.UniqueId.IsEmpty)
			{
                PatientRrpRegistration.motherGuid.Value = new Guid(value.UniqueId.Value);
			}
		}

        private void FatherVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
			var value = (PATIENT)FatherVcLibLinkBox.SelectedObject;
			if (value != null && !value.UniqueId.IsEmpty)
			{
                PatientRrpRegistration.fatherGuid.Value = new Guid(value.UniqueId.Value);
            }
        }

		/// <summary>
		/// Each list's add and open handlers pass their child entity type and collection step to
		/// the generic helpers below.
		/// </summary>
		private void PatientIdentityDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			OnAdd<PATIENT_RRP_PATIENTIDENTITY>(PATIENT_RRP_REGISTRATION.sicPatientIdentity);
		}

		private void PatientIdentityDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
		{
			OnOpen<PATIENT_RRP_PATIENTIDENTITY>(PATIENT_RRP_REGISTRATION.sicPatientIdentity, PatientIdentityDbcListView2);
		}

		private void PrivilegesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			OnAdd<PATIENT_RRP_PRIVILEGE>(PATIENT_RRP_REGISTRATION.sicPrivileges);
		}

		private void PrivilegesDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
		{
			OnOpen<PATIENT_RRP_PRIVILEGE>(PATIENT_RRP_REGISTRATION.sicPrivileges, PrivilegesDbcListView2);
		}

		private void SocialStatusDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			OnAdd<PATIENT_RRP_SOCIALSTATUS>(PATIENT_RRP_REGISTRATION.sicSocialStatus);
		}

		private void SocialStatusDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
		{
			OnOpen<PATIENT_RRP_SOCIALSTATUS>(PATIENT_RRP_REGISTRATION.sicSocialStatus, SocialStatusDbcListView2);
		}

		private void AddressFIASDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			OnAdd<PATIENT_RRP_ADDRESSFIAS>(PATIENT_RRP_REGISTRATION.sicAddressFIAS);
		}

		private void AddressFIASDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
		{
			OnOpen<PATIENT_RRP_ADDRESSFIAS>(PATIENT_RRP_REGISTRATION.sicAddressFIAS, AddressFIASDbcListView2);
		}

		private void OnAdd<BO>(StepString step)
			where BO: BaseObject
		{
			// The whole registration is cloned and the new child is added to the clone's list, so
			// a cancelled form discards the clone and leaves the live list unchanged.
			var patientClone = (PATIENT_RRP_REGISTRATION)PatientRrpRegistration.Clone();
			var process = OpenFormProcess.Create(
				((patientClone.GetAttribute(step) as ChildList).AddNewChild() as BO), true, null, this, new Path(step));
			if (RegistrationFromRrp != null)
			{
				process.SetParameterValue("fromRrp", RegistrationFromRrp.GetAttribute(step) as ChildList);
			}
			// On a returned object the clone, now holding the new child, is merged into the live
			// registration with the default merge mode, and the whole form is refreshed.
			if ((process.Run()[process] as BO) != null)
			{
				PatientRrpRegistration.MergeFrom(patientClone);
				SetDirty();
				RefreshData();
			}
		}

		private void OnOpen<BO>(StepString step, DbcListView2 listView) where BO: BaseObject
		{
			// Requires a selected row; the selected element itself is edited through a clone.
			var infoElement = (BO)listView.SelectedObject;
			var infoElementClone = (BO)infoElement.Clone();
			var process = OpenFormProcess.Create(infoElementClone, true, null, this, new Path(step));
			if (RegistrationFromRrp != null)
			{
				process.SetParameterValue("fromRrp", RegistrationFromRrp.GetAttribute(step) as ChildList);
			}
			infoElementClone = process.Run()[process] as BO;
			if (infoElementClone != null)
			{
				// Changes are copied back with overwrite, and only this list view is refreshed.
				infoElement.MergeFrom(infoElementClone, MergeOverwriteMode.Overwrite);
				SetDirty();
				listView.RefreshData();
			}
		}
	}
}
