/*
 * Patient card form event handlers. They pull FG dates from a server process, attach cancellation
 * records to registrations, and search for the patient in IEMK. They recompute NextPrgDate from
 * the contingent periods and check for duplicate patients. Field edits on protected panels go
 * through a reason form. Most handlers edit the bound Patient or a clone of it, then call SetDirty
 * and RefreshData, so the changes stay in memory until the form is saved. The changesList field
 * collects one edit reason per field and is emptied after each save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using GraphicObjects;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Processes;
using PriteTra.Reporting.COM;
using PriteTra.Reporting.Common;
using VCLib.WinForms.Controls;
using SELSARIA.Client;
using AKUZ.Client.FormZalnovexManagers;
using AKUZ.Entities;
using PHARM.Client;
using PHARM.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	public partial class PatientForm : AKUZDataForm
	{
		/// <summary>
		/// Asks the server process for the patient's latest FG record and offers to copy its dates
		/// into the card when they differ from the stored ones.
		/// </summary>
		private void GetPRG_Click(object sender, EventArgs e)
		{
			DataObject lastFgInfo = AKUZ.Processes.GetLastDateFG.Run(Patient.PatientID.Value) as DataObject;

			// A result that is missing, or is not a DataObject, ends the handler after an
			// information box.
			if (lastFgInfo == null)
			{
				MessageBox.Show("Информация о пройденной флюорографии не найдена.", "Получение информации о пройденной флюорографии",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			DateTime lastFgDate = lastFgInfo.GetDateTime("LastFgDate");
			DateTime nextPrgDate = lastFgInfo.GetDateTime("NextFgDate");
			AKUZ.Entities.PRG_CONTINGENT prgContingent = null;
			// The contingent is looked up only when the result names one and the patient has none
			// yet, so an existing contingent is never replaced here.
			if (lastFgInfo.Contains("PrgContingent") && Patient.PrgContingent == null)
			{
				Query prgQuery = new Query
				{
					EntityName = "AKUZ.PRG_CONTINGENT",
					Condition = new Criterion(Entities.PRG_CONTINGENT.siaPrgContingentID, new ConstOperand(lastFgInfo.GetString("PrgContingent")))
				};
				prgQuery.ReturnAttributes = new PathsCollection { Step.All };

				prgContingent = (AKUZ.Entities.PRG_CONTINGENT)prgQuery.Run()[0];
			}

			// Dates are compared by day only, and either stored date being null counts as a
			// difference. When both match, no dialog appears.
			if (Patient.LastFgDate.IsNull || Patient.LastFgDate.Value.Date != lastFgDate.Date
				|| Patient.NextPrgDate.IsNull || Patient.NextPrgDate.Date != nextPrgDate.Date)
			{
				if (MessageBox.Show("Найдена информация о флюорографии: дата пройденной: " + lastFgDate.ToShortDateString() +
					", дата следующей: " + nextPrgDate.ToShortDateString() + ". Сохранить?",
					"Получение информации о флюорографии", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1) == DialogResult.OK)
				{
					if (prgContingent != null)
						Patient.PrgContingent = prgContingent;

					Patient.LastFgDate.Value = lastFgDate;
					Patient.NextPrgDate.Value = nextPrgDate;
					// Marks both dates as filled automatically, unlike SetNewNextPrgDate, which
					// marks them as manual.
					Patient.SetFgDatesChangesAsAutomatic();

					SetDirty();
					RefreshData();
				}
			}
		}

		private void parentsListView_OnEdited(object sender, EventArgs e)
		{
			this.parentsListView.RefreshData();
		}

	    private void parentsListView_OnAdded(object sender, DbcListViewEventArgs e)
	    {
	        this.parentsListView.RefreshData();
	    }

		#region Мои подобрали форму из медсестринского
		private void NSIlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Passes a clone, so edits made in the directory form reach the card only when the
            // form returns a patient. Cancel leaves Patient untouched.
            AKUZ.Entities.PATIENT patient = OpenFormProcess.Run(this.Patient.Clone(), true, "NSIDirectorys", this) as AKUZ.Entities.PATIENT;
            if (patient != null)
            {
                // Overwrite mode copies the returned values over the current ones.
                this.Patient.MergeFrom(patient, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
		}

		private void butRunIEMK_Click(object sender, EventArgs e)
		{
			// Shows a wait cursor during the synchronous server call. Both the catch block and the
			// finally block restore it.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				Process processHL7PIX = new Process("HL7PIX_findCandidatesOnlySNILS");
				// Strips dashes and spaces from SNILS, so "12-34 5" is sent as "12345". With no
				// SNILS record, an empty string is sent.
				processHL7PIX.Object = Patient.SNILS == null ? string.Empty : Patient.SNILS.Snils.Value.Replace("-", "").Replace(" ", "");
				processHL7PIX.SetParameterValue("p_pk", Patient.PrimaryKeyAsString);
				processHL7PIX.SetParameterValue("lpu", this.CurrentLpuMain.Code.Value);
				ProcessOutput processResults = processHL7PIX.Run();

				// The process's HTML result is stored under the process object itself. A null
				// value means the search failed.
				string resultHTML = ((string)processResults[processHL7PIX]);
				if (resultHTML != null)
				{
					// The result opens in a non-modal, topmost 450x600 window, so the card form
					// stays usable.
					Form child = new Form();
					child.Size = new System.Drawing.Size(450, 600);
					child.TopMost = true;
					child.ShowInTaskbar = false;
					VisualizationHTML VisHtml = new VisualizationHTML("Пациент", resultHTML, "Patient", child);
					child.Show();
				}
				else
				{
					// Error text comes from "IEMKErrors" first and falls back to "Error" when that
					// is empty.
					string message = ((string)processResults["IEMKErrors"]);
					if (string.IsNullOrEmpty(message))
						message = ((string)processResults["Error"]);
					MessageBox.Show(message, "Поиск пациента в ИЭМК: Ошибка",
						 MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception x)
			{
				Cursor.Current = Cursors.Default;
				throw (x);
			}
			finally
			{
				Cursor.Current = Cursors.Default;

			}
		}

		/// <summary>
		/// Finds the newest active attachment and opens a form that creates a cancellation record
		/// for it.
		/// </summary>
		private void RegistrationCancelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AKUZ.Entities.REGISTRATION registration = null;

			// Loads the registrations together with the status of any cancellation they already
			// have, because the loop below reads both.
			this.Patient.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.PATIENT.sicRegistrations,
				AKUZ.Entities.REGISTRATION.silRegistrationCancel, AKUZ.Entities.REGISTRATION_CANCEL.sichStatus));
			this.Patient.Fetch();

			foreach (AKUZ.Entities.REGISTRATION reg in this.Patient.Registrations)
			{
				// A registration qualifies only with a TFOMS or QuasiAttachment profile, Attached
				// status, and no cancellation in Canceled status. Among qualifying ones, the
				// latest RegistrationDate wins.
				if (reg.Profile.Value == (int)AKUZ.Enums.RegistrationProfile.TFOMS
					|| reg.Profile.Value == (int)AKUZ.Enums.RegistrationProfile.QuasiAttachment)
				{
					if (registration == null || registration.RegistrationDate.Value < reg.RegistrationDate.Value)
					{
						if (reg.AttachmentStatus.Value == (int)AKUZ.Enums.AttachmentStatus.Attached)
						{
							if (reg.RegistrationCancel == null
								|| reg.RegistrationCancel.Status.Value != (int)AKUZ.Enums.RegistrationCancelStatus.Canceled)
							{
								registration = reg;
							}
						}
					}
				}
			}

			if (registration == null)
			{
				MessageBox.Show("Не найдено ни одного регистрационного действия", "Отмена прикрепления",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// The new cancellation is created in the registration's apartment and linked before
			// the form opens, so the form already sees its registration.
			AKUZ.Entities.REGISTRATION_CANCEL registrationCancel = (AKUZ.Entities.REGISTRATION_CANCEL)
				registration.Apartment.GetInstance("AKUZ.REGISTRATION_CANCEL", true);
			registrationCancel.Registration = registration;

			registrationCancel = OpenFormProcess.Run(registrationCancel, true, null, this) as AKUZ.Entities.REGISTRATION_CANCEL;

			// The cancellation is attached only when the form returns it. Nothing is saved here,
			// only marked dirty.
			if (registrationCancel != null)
			{
				registration.RegistrationCancel = registrationCancel;
				this.SetDirty();
			}
		}

		/// <summary>
		/// Returns false and shows an error when more than two identity fields changed since the
		/// saved values and the patient's history matches the current-LPU criterion. Otherwise it
		/// returns true.
		/// </summary>
		public bool CheckChanges()
		{
			//Запрещаем менять больше двух полей, если у паицента есть карту в других МО

			if (this.Patient.IsNew) return true;//для нового ничего непроверяем

			int allowedCountromChanges = 0;
			// Each of first name, last name, patronymic, birthday and real address adds one when
			// it differs from its saved copy. Changing first and last name gives 2 and passes;
			// also changing the birthday gives 3 and triggers the history query.
			if (string.Compare(savedFirstName, this.Patient.FirstName.Value) != 0) allowedCountromChanges++;
			if (string.Compare(savedLastName, this.Patient.LastName.Value) != 0) allowedCountromChanges++;
			if (string.Compare(savedFatherName, this.Patient.FatherName.Value) != 0) allowedCountromChanges++;
			// A null birthday is never counted, so clearing the birthday does not add to the
			// total.
			if (!this.Patient.Birthday.IsNull)
				if (savedBirthday != this.Patient.Birthday.Value.Date) allowedCountromChanges++;
			if (string.Compare(savedAddress, this.Patient.AddressReal.GetAttributeAsString(AKUZ.Entities.PATIENT_ADDRESS.siaAddress)) != 0) allowedCountromChanges++;

			if (allowedCountromChanges > 2)
			{
				QueryValue query = new QueryValue();
				query.EntityName = "AKUZ.PATIENT_HISTORY";
				query.Value = AKUZ.Entities.PATIENT_HISTORY.siaFirstName;

				Criteria crit = new Criteria();
				crit.Add(new Criterion(new Path(AKUZ.Entities.PATIENT_HISTORY.siaPatientID), new ConstOperand(this.Patient.PatientID.Value)));
				// The second criterion reaches the LPU through the history changeset's user, that
				// user's branch and the branch's LpuMain, and compares it with CurrentLpuMain.
				crit.Add(new Criterion(new Path(AKUZ.Entities.PATIENT_HISTORY.sipChangeset,
					VCLib.Entities.CHANGESET.sipUser, new StepAs("AKUZ.USERS"),
					AKUZ.Entities.USERS.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(this.CurrentLpuMain), true));
				query.Condition = crit;
				if (query.Run().Count > 0)
				{
					MessageBox.Show("Запрещено изменять более двух полей у пациента, имеющего карту в другой МО",
						"Изменение пациента", MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return false;
				}
			}
			return true;
		}
		#endregion

		#region raiting
		private void SpecialCaselinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Remembers SpecialCase because the form edits Patient directly, not a clone, and a
			// cancel must undo that one value.
			int currentSpecialCase = this.Patient.SpecialCase.Value;

			// Anything other than a returned PATIENT counts as cancel. Only SpecialCase is
			// restored; other edits made in the form stay.
			if (!(OpenFormProcess.Run(this.Patient, true, "SpecialCase", this, DataPath) is AKUZ.Entities.PATIENT))
			{
				this.Patient.SpecialCase.Value = currentSpecialCase;
				return;
			}

			// Name parts flagged as missing are nulled, so stale text does not remain beside the
			// special-case flag.
			if (this.Patient.FirstNameMissing)
				this.Patient.FirstName.IsNull = true;

			if (this.Patient.LastNameMissing)
				this.Patient.LastName.IsNull = true;

			if (this.Patient.FatherNameMissing)
				this.Patient.FatherName.IsNull = true;

			this.SetDirty();
			this.RefreshData();
		}
		#endregion raiting

		#region raiting
		private void CheckInsExtLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Checks the patient's OMS policy online and offers to switch its insurance company to
			// the one returned.
			AKUZ.Entities.OMS_POLICY oms = Patient.GetAttribute(AKUZ.Entities.PATIENT.sipPolicyOMS)
				as AKUZ.Entities.OMS_POLICY;
			if (oms == null)
			{
				MessageBox.Show("У пациента отсутствует полис ОМС.",
					"Подготовка запроса в ЕРЗ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Expands the form's required attributes and keeps only the paths under the policies'
			// insurance company, so the lookup loads what the policy list needs.
			PathsCollection paths = PathsCollection.Expand(this.DataObject.Description,
				this.GetRequiredAttributes()).GetCollection(
				this.DataPath.Add(true, AKUZ.Entities.PATIENT.sicPolicys, AKUZ.Entities.POLICY.sipInsuranceCompany));

			AKUZ.Entities.INSURANCE_COMPANY newInsuranceCompany = OMSPolicyFormZalnovex.GetInsPrkState(Patient, oms, paths);

			if (newInsuranceCompany != null)
			{
				// The same company is assigned without a prompt because the comparison
				// short-circuits. A different one needs a Yes. A null result changes nothing.
				if (BaseObject.Equals(newInsuranceCompany, oms.InsuranceCompany)
					|| MessageBox.Show("Найдена другая СМО.\r\nХотите ее установить?",
					"On-line проверка полиса", MessageBoxButtons.YesNo, MessageBoxIcon.Information,
					MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					oms.InsuranceCompany = newInsuranceCompany;
					this.PolicysListView.RefreshData();
					this.SetDirty();
				}
			}
		}
		#endregion raiting

		#region raiting
		private void SocialStatusLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Copies the social status into the paid-services module's static field, but only when
			// that module is loaded and a status is set.
			if (PaidServicesClientModule.IsLoaded() && this.Patient.SocialStatus != null)
				PaidServicesClientModule.sstatus = this.Patient.SocialStatus;
		}
		#endregion raiting

		#region ОБЭ
		private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabPage tab = (sender as TabControl).SelectedTab;

			// The tab is found by its caption. Its first control is expected to be the
			// paid-services card form, whose contract list receives focus.
			if (tab.Text == "Платные услуги")
			{
				PaidRegistryAmbulanceCardForm paidFormInTab = (tab.Controls[0] as PaidRegistryAmbulanceCardForm);
				paidFormInTab.DogovorListView.Select();
				paidFormInTab.DogovorListView.Focus();
			}
		}
        #endregion

        #region Изменения в работе с Карта ОДИ
        private void ContingentIlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bool contingentChanged;
			// The form reports through contingentChanged whether the contingent was edited. The
			// next date is recomputed only in that case.
			OpenFormProcess.Run(Patient, true, "Contingent", this, DataPath, out contingentChanged);

			if (contingentChanged)
				SetNewNextPrgDate();
		}

		/// <summary>
		/// Recomputes NextPrgDate as LastFgDate plus a month count taken from the contingent's
		/// Period and PeriodMantoux.
		/// </summary>
		private void SetNewNextPrgDate()
		{
			// Both period attributes are added to the fetch list and fetched, so a contingent
			// chosen just now has its periods loaded.
			Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipPrgContingent,
				AKUZ.Entities.PRG_CONTINGENT.siaPeriodMantoux));
			Patient.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipPrgContingent,
				AKUZ.Entities.PRG_CONTINGENT.siaPeriod));
			Patient.Fetch();

			if (!Patient.LastFgDate.IsNull && Patient.PrgContingent != null)
			{
				// With both periods non-zero the shorter is used: Period 12 and PeriodMantoux 6
				// give LastFgDate plus 6 months. With one zero, the other is used. With both zero,
				// or no LastFgDate or contingent, the date is left as it is.
				if (Patient.PrgContingent.Period.Value != 0 && Patient.PrgContingent.PeriodMantoux.Value != 0)
				{
					Patient.NextPrgDate.Value = Patient.LastFgDate.Value.AddMonths(Math.Min(Patient.PrgContingent.Period.Value, Patient.PrgContingent.PeriodMantoux.Value));
					Patient.SetFgDatesChangesAsManual();
				}
				else if (Patient.PrgContingent.Period.Value != 0)
				{
					Patient.NextPrgDate.Value = Patient.LastFgDate.Value.AddMonths(Patient.PrgContingent.Period.Value);
					Patient.SetFgDatesChangesAsManual();
				}
				else if (Patient.PrgContingent.PeriodMantoux.Value != 0)
				{
					Patient.NextPrgDate.Value = Patient.LastFgDate.Value.AddMonths(Patient.PrgContingent.PeriodMantoux.Value);
					Patient.SetFgDatesChangesAsManual();
				}
			}

			// The form is marked dirty and refreshed even when no date was changed.
			SetDirty();
			RefreshData();
		}

		private void LastPRGvcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// Editing the last FG date moves the next date with it.
			SetNewNextPrgDate();
		}
		#endregion


		/// <summary>
		/// Метод проверяет если в базе данных уже существует карат с такими же данными
		/// </summary>
		/// <returns></returns>
		private bool CheckExistPatientInfo(PATIENT_FIELD_EDIT_REASON fieldEditReason)
		{
			//Проверяем, есть ли в базе МО паицент с такимми же данными
			bool existExpandedData = false;

			// Builds a query for other patients sharing the entered identity data. Every path
			// returns true; the effect lies in the dialogs and in reverting the edit.
			Query patientByReq = new Query("AKUZ.PATIENT");
			Criteria atrCr = new Criteria();
			// The first criterion excludes this patient itself. If nothing else is added, the
			// count stays 1 and the method returns before querying.
			atrCr.Add(new Criterion(new Path(Entities.PATIENT.siaPatientID), new ConstOperand(Patient.PatientID.Value), CriterionOperator.NotEqual));

			// Name criteria are added only when last name, first name and sex are all present.
			// Only a birthday then makes the match count as expanded data.
			if (!Patient.LastName.IsEmpty && !Patient.FirstName.IsEmpty && Patient.Sex != null)
			{
				atrCr.Add(new Criterion(new Path(Entities.PATIENT.siaLastName), new ConstOperand(Patient.LastName.Value)));
				atrCr.Add(new Criterion(new Path(Entities.PATIENT.siaFirstName), new ConstOperand(Patient.FirstName.Value)));
				atrCr.Add(new Criterion(new Path(Entities.PATIENT.sipSex), new BaseObjectOperand(Patient.Sex)));

				if (!Patient.Birthday.IsNull)
				{
					atrCr.Add(new Criterion(new Path(Entities.PATIENT.siaBirthday), new ConstOperand(Patient.Birthday.Value)));
					existExpandedData = true;
				}
			}

			// SNILS and INN each count as expanded data on their own, even without a name.
			if (Patient.SNILS != null && !String.IsNullOrEmpty(Patient.SNILS.Snils.Value.Trim()))
			{
				existExpandedData = true;
				atrCr.Add(new Criterion(new Path(Entities.PATIENT.sipSNILS, Entities.SNILS.siaSnils), new ConstOperand(Patient.SNILS.Snils.Value)));
			}

			if (!Patient.Inn.IsEmpty)
			{
				existExpandedData = true;
				atrCr.Add(new Criterion(new Path(Entities.PATIENT.siaInn), new ConstOperand(Patient.Inn.Value)));
			}

			if (atrCr.Count == 1)
				return true;

			patientByReq.Condition = atrCr;
			if (patientByReq.Run().Count > 0)
			{
				StringBuilder msgText = new StringBuilder();
				msgText.AppendLine("База данных МО уже содержит информацию о пациенте с такими же идентификационными данными");

				// With expanded data the user may revert the edit (Yes) or jump to the existing
				// card (No). With name and sex alone, Yes keeps working and No reverts.
				if (existExpandedData)
				{
					msgText.AppendLine("Отменить изменения - Да, либо перейти к существующей карте - Нет");

					DialogResult res = MessageBox.Show(this, msgText.ToString(), "Пользовательские действия", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					switch (res)
					{
						case DialogResult.Yes:
							ReturnChanges(fieldEditReason);
							RefreshData();
							break;
						case DialogResult.No:
							StandardListFormParameters parameters = new StandardListFormParameters();
							parameters.Entity = "AKUZ.PATIENT";
							parameters.Context = "search_card";
							// The search list is pre-filtered with the same condition, so it shows
							// exactly the matches that were found.
							parameters.PreferedFilterLexem = (Lexem)patientByReq.Condition;
							parameters.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu));
							parameters.FetchAttributes.Add(AKUZ.Entities.PATIENT.siacFIO);
							parameters.FetchAttributes.Add(AKUZ.Entities.PATIENT.siaBirthday);
							parameters.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipAddressReal, AKUZ.Entities.PATIENT_ADDRESS.siaAddress));
							parameters.FetchAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.siaAddress));
							parameters.SaveListState = false;

							AKUZ.Entities.PATIENT patientFromSearch = OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.PATIENT;

							if (patientFromSearch != null)
							{
								foreach (AKUZ.Entities.AMBULANCE_CARD api in patientFromSearch.AmbulanceCards)
								{
									// Switches only when the chosen patient has a card in
									// CurrentLpuMain. The edit is reverted, then the parent card
									// form is rebound to that card.
									if (BaseObject.Equals(api.CardLpu, CurrentLpuMain))
									{
										ReturnChanges(fieldEditReason);
										(((AmbulanceCardForm)Parent)).DataObject = api;
										this.DoRefresh();
										break;
									}
								}
							}
							break;
					}
				}
				else
				{
					msgText.AppendLine("Продолжить работу - Да, либо отменить изменения - Нет");

					if (MessageBox.Show(this, msgText.ToString(), "Пользовательские действия", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						ReturnChanges(fieldEditReason);
						RefreshData();
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Puts back the old value stored in the edit reason, drops that reason from the patient,
		/// and saves the patient at once.
		/// </summary>
		private void ReturnChanges(PATIENT_FIELD_EDIT_REASON fieldEditReason)
		{
			PATIENT patient = Patient;
			PATIENT_FIELD_EDIT_REASON reason = fieldEditReason;

            EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this,
                EnumHolder.Key);
			switch (fieldEditReason.AttributeName.Value)
			{
				case (int)EditPatientAttribute.LastName:
					patient.LastName.Value = fieldEditReason.OldValue.Value;
					break;
				case (int)EditPatientAttribute.FirstName:
					patient.FirstName.Value = fieldEditReason.OldValue.Value;
					break;
				case (int)EditPatientAttribute.FatherName:
					patient.FatherName.Value = fieldEditReason.OldValue.Value;
					break;
				case (int)EditPatientAttribute.Birthday:
					patient.Birthday.Value = DateTime.Parse(fieldEditReason.OldValue.Value);
					break;
				case (int)EditPatientAttribute.Snils:
					patient.SNILS.Snils.Value = fieldEditReason.OldValue.Value;
					break;
				case (int)EditPatientAttribute.Sex:
                    // Sex is rebuilt from the stored text: "мужской" maps to Male, any other text
                    // to Female.
                    if (fieldEditReason.OldValue.Value == "мужской")
                        patient.Sex = enums["Sex", Sexs.Male, patient.Apartment];                        
                    else
                        patient.Sex = enums["Sex", Sexs.Female, patient.Apartment];                        
					break;
				case (int)EditPatientAttribute.INN:
					patient.Inn.Value = fieldEditReason.OldValue.Value;
					break;
			}

			// Removing the reason before Save keeps the reverted edit from being stored with a
			// reason.
			patient.PatientFieldEditReasons.Remove(reason);
			patient.Save();
		}

		/// <summary>
		/// Shows an error marker on the panels tied to the current special-case value.
		/// </summary>
		private void FieldsWithSpecialCaseMessaging()
		{
			string sSpecialCase = "Особый случай:";
			// Only the single values listed get a marker. A combined value such as 3 falls to
			// default and marks nothing.
			switch (this.Patient.SpecialCase.Value)
			{
				default: break;
				case 1:
					this.SpecialCaseInformer.SetError(Fatherpanel, sSpecialCase + " У пациента отсутствует отчество");
					break;
				case 2:
					this.SpecialCaseInformer.SetError(Familiapanel, sSpecialCase + " У пациента отсутствует фамилия");
					break;
				case 4:
					this.SpecialCaseInformer.SetError(Imiapanel, sSpecialCase + " У пациента отсутствует имя");
					break;
				case 8:
					this.SpecialCaseInformer.SetError(BirthDayDateBox, sSpecialCase + " У пациента известны только месяц и год даты рождения");
					break;
				case 16:
					this.SpecialCaseInformer.SetError(BirthDayDateBox, sSpecialCase + " У пациента известны только год даты рождения");
					break;
				case 32:
					this.SpecialCaseInformer.SetError(BirthDayDateBox, sSpecialCase + " У пациента рождения не соответствует календарю");
					break;
				case 64:
					this.SpecialCaseInformer.SetError(Fatherpanel, sSpecialCase + " Неидентифицированный пациент");
					this.SpecialCaseInformer.SetError(Familiapanel, sSpecialCase + " Неидентифицированный пациент");
					this.SpecialCaseInformer.SetError(Imiapanel, sSpecialCase + " Неидентифицированный пациент");
					this.SpecialCaseInformer.SetError(BirthDaypanel, sSpecialCase + " Неидентифицированный пациент");
					this.SpecialCaseInformer.SetError(BirthDaypanel, sSpecialCase + " Неидентифицированный пациент");
					this.SpecialCaseInformer.SetError(BirthDaypanel, sSpecialCase + " Неидентифицированный пациент");
					break;
			}
		}

		/// <summary>
		/// Lets the user edit a protected field by first entering a reason for the change. All
		/// edits go to a clone and reach Patient only when the reason form returns a result.
		/// </summary>
		private void EditField_MouseClick(object sender, MouseEventArgs e)
		{
			// сохраняю, чтобы вернуть, если веду себя не прилично
			AKUZ.Entities.PATIENT patientClone = (AKUZ.Entities.PATIENT)this.Patient.Clone();

			if (patientClone.SpecialCase.Value != 0 && DialogResult.Yes == MessageBox.Show(this,
			    "Перед изменением данных пациента снять пометку особый случай?",
			    "Изменения в данных пациента с особым случаем", MessageBoxButtons.YesNo,
			    MessageBoxIcon.Question))
			{
				// Clearing the flag on the clone means a cancelled edit also leaves SpecialCase as
				// it was.
				patientClone.SpecialCase.Value = 0;
			}

            // открываю форму для ввода причины изменения
			PatientEditFieldReasonForm fieldEditForm = new PatientEditFieldReasonForm((sender as Panel).Name);
			PATIENT_FIELD_EDIT_REASON fieldEditReason = null;
            

			int fieldNumber = 0;
            // Each field has a main panel and usually an MVD panel, and both map to the same
            // attribute. An unlisted panel leaves fieldNumber at 0.
            switch ((sender as Panel).Name)
			{
				case "Familiapanel":
				case "FamiliaMVDpanel":
					fieldNumber = (int)EditPatientAttribute.LastName;
					break;
				case "Imiapanel":
				case "ImiaMVDpanel":
					fieldNumber = (int)EditPatientAttribute.FirstName;
					break;
				case "Fatherpanel":
				case "FatherMVDpanel":
					fieldNumber = (int)EditPatientAttribute.FatherName;
					break;
				case "SNILSpanel":
				case "SNILSMVDpanel":
					fieldNumber = (int)EditPatientAttribute.Snils;
					break;
				case "Sexpanel":
				case "SexMVDpanel":
					fieldNumber = (int)EditPatientAttribute.Sex;
					break;
				case "Innpanel":
					fieldNumber = (int)EditPatientAttribute.INN;
					break;
				case "BirthDaypanel":
				case "BirthDayMVDpanel":
					fieldNumber = (int)EditPatientAttribute.Birthday;
					break;
				case "BloodGrouppanel":
					fieldNumber = (int)EditPatientAttribute.BloodGroup;
					break;
				case "Rhpanel":
					fieldNumber = (int)EditPatientAttribute.RhFactor;
					break;
				case "Kellanopanel":
					fieldNumber = (int)EditPatientAttribute.Kellano;
					break;
				case "AdvancedBloodInfopanel":
					fieldNumber = (int)EditPatientAttribute.BloodGroupAdvancedInfo;
					break;
				case "UnitedPolicypanel":
					fieldNumber = (int)EditPatientAttribute.UnitedPolicyNumber;
					break;
			}

			bool fieldIsEdited = false;
			int index = 0;

			// Looks for a reason already recorded for this field in this session. index is
			// meaningful only when fieldIsEdited is true.
			for (int i = 0; i < changesList.Count; i++)
			{
				index = i;
                if (this.changesList[i].AttributeName.Value == fieldNumber)
				{
					fieldIsEdited = true;
					break;
				};
			}

			// A fresh reason is always added to the clone. For a field edited before, it is filled
			// from the earlier reason so the form opens with those values.
			fieldEditReason = (PATIENT_FIELD_EDIT_REASON)patientClone.PatientFieldEditReasons.AddNewChild();
			if (fieldIsEdited)
			{
                //копирую предыдущую запись
				PATIENT_FIELD_EDIT_REASON previousReason = changesList[index];
				fieldEditReason.EditDate.Value = previousReason.EditDate.Value;
				fieldEditReason.Users = previousReason.Users;
				fieldEditReason.Reason.Value = previousReason.Reason.Value;
				fieldEditReason.AttributeName.Value = previousReason.AttributeName.Value;
				if (!previousReason.OldValue.IsEmpty) fieldEditReason.OldValue.Value = previousReason.OldValue.Value;
				if (!previousReason.NewValue.IsEmpty) fieldEditReason.NewValue.Value = previousReason.NewValue.Value;
			}

			fieldEditForm.DataObject = fieldEditReason;
			fieldEditForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
			fieldEditReason =
				OpenFormProcess.Run(fieldEditForm, true, null, this) as PATIENT_FIELD_EDIT_REASON;

			if (fieldEditReason != null)
			{
                // Keeps one entry per field: a new reason is appended, a repeated one replaces the
                // earlier entry.
                if (!fieldIsEdited)
                {
                    this.changesList.Add(fieldEditReason);
                }
                else
                {
                    this.changesList[index] = fieldEditReason;
                }
				
				((BaseObject)this.Patient).MergeFrom(patientClone, MergeOverwriteMode.Overwrite);
				this.SetDirty();

                // A SNILS change runs the SNILS box's edit handler before refresh, as if the box
                // itself had been edited.
                if (fieldNumber == (int)EditPatientAttribute.Snils)
                    this.SNILSTextBox_OnEdited(null, null);

				RefreshData();
			}
		}

		/// <summary>
		/// Leaving the birthday box runs the new-patient identity check.
		/// </summary>
		private void BirthDayDateBox_Leave(object sender, EventArgs e)
		{
            CheckExistNewPatientInfo();
		}

		protected override void AfterSave()
		{
			base.AfterSave();
			// Starts a fresh reason list after each save, so later edits of the same field are not
			// matched against reasons already saved.
			this.changesList = new List<PATIENT_FIELD_EDIT_REASON>();
		}

		//Сброс списка изменений при сохранении карты
		private void PatientForm_SaveObjectComplete()
		{
			// Same reset as AfterSave, run when the save-complete notification fires.
			this.changesList = new List<PATIENT_FIELD_EDIT_REASON>();
		}
	}
}
