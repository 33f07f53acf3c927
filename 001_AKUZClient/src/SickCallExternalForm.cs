/*
 * Displays and partly edits an external sick-call record by binding each control to an attribute
 * path of the SICK_CALL_EXTERNAL object the form is opened on. There are two ways to link a
 * patient, and the choice depends on whether the record is new. Saved records go through an
 * ambulance-card search, which also copies the patient's real address into the call address. New
 * records run a name search that can fill the name, birthday, sex and district (STATE) fields.
 * RefreshStates then re-derives the district from the call address and date, using the same
 * filters the district picker applies when it opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using VCLib.Reporting;

using VCLib.Client;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Data;
using PriteTra.Entities;
using PriteTra.Entities.Common;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.Expression.Client.OData;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Diagnostics;
using PriteTra.UI.Controls;
using VCLib.WinForms.Controls;
using PriteTra.Processes.UI;
using VCLib.Common;

using AKUZ.Entities;

using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using SELSARIA.Entities;

using EHR.Client;
using FIAS.Client;
using OBSC.Client;
using PHARM.Client;

using SELSARIA.Client;
using GraphicObjects;
using PriteTra.UI.Client;

namespace AKUZ.Client
{
	public class SickCallExternalForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of the bound object; the cast throws if the form is bound to anything other
		/// than a SICK_CALL_EXTERNAL.
		/// </summary>
		private AKUZ.Entities.SICK_CALL_EXTERNAL SickCallExternal
		{
			get {return (AKUZ.Entities.SICK_CALL_EXTERNAL) DataObjectAtPath;}
		}

		/// <summary>
		/// Only builds the designer controls; their data paths are assigned in CustomInitControls.
		/// </summary>
		public SickCallExternalForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each SetDataPath names the attribute a control shows, and Connect registers the control
		/// with the form so it takes part in its data handling.
		/// </summary>
		protected override void CustomInitControls()
		{
			CallDateVCLibDateBox.SetDataPath(SICK_CALL_BASE.siaCallDate);
			Connect(CallDateVCLibDateBox);
			CallTimeVCLibDateBox.SetDataPath(SICK_CALL_BASE.siaCallTime);
			Connect(CallTimeVCLibDateBox);
			NumberAKUZNumBox.SetDataPath(SICK_CALL_BASE.siaNumber);
			Connect(NumberAKUZNumBox);
			
			AddressStringDbcTextBox.SetDataPath(new Path(SICK_CALL_EXTERNAL.siaAddressString));
			Connect(AddressStringDbcTextBox);

			LastNameDbcTextBox.SetDataPath(SICK_CALL_BASE.siaLastName);
			Connect(LastNameDbcTextBox);
			FirstNameDbcTextBox.SetDataPath(SICK_CALL_BASE.siaFirstName);
			Connect(FirstNameDbcTextBox);
			FatherNameDbcTextBox.SetDataPath(SICK_CALL_BASE.siaFatherName);
			Connect(FatherNameDbcTextBox);
			BirthdayVCLibDateBox.SetDataPath(SICK_CALL_BASE.siaBirthday);
			Connect(BirthdayVCLibDateBox);
			SexDbcComboBoxTbl.SetDataPath(SICK_CALL_BASE.sichSex);
			Connect(SexDbcComboBoxTbl);

			// Two-segment path: the text box shows the Address attribute of the linked
			// SickCallAddress object, not a field of the call itself.
			SickCallAddressTextBox.SetDataPath(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaAddress));
			Connect(SickCallAddressTextBox);

			MkbCodeLinkBox.SetDataPath(SICK_CALL_EXTERNAL.siaMkb);
			Connect(MkbCodeLinkBox);
			DiagnosisDbcTextBox.SetDataPath(SICK_CALL_EXTERNAL.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);
			DiagnosisPostDbcTextBox.SetDataPath(SICK_CALL_EXTERNAL.siaDiagnosisPost);
			Connect(DiagnosisPostDbcTextBox);

			TFomsCodeDbcTextBox.SetDataPath(SICK_CALL_EXTERNAL.siaLpuTFomsCode);
			Connect(TFomsCodeDbcTextBox);
            LpuNameDbcTextBox.SetDataPath(SICK_CALL_EXTERNAL.siaLpuName);
            Connect(LpuNameDbcTextBox);

			StateVCLibLinkBox.SetDataPath(SICK_CALL_BASE.sipState);
			Connect(StateVCLibLinkBox);
			// The LPU box walks from the call's Branch to that branch's LpuMain, so it follows
			// whichever branch is set and has no attribute of its own on the call.
			LpuVcLibLinkBox.SetDataPath(new Path(SICK_CALL_EXTERNAL.sipBranch, BRANCH.sipLpuMain));
			Connect(LpuVcLibLinkBox);
			BranchVCLibLinkBox.SetDataPath(SICK_CALL_EXTERNAL.sipBranch);
			Connect(BranchVCLibLinkBox);
			StateNumberDbcTextBox.SetDataPath(SICK_CALL_EXTERNAL.siaStateNumber);
			Connect(StateNumberDbcTextBox);

			ReasonDbcTextBox.SetDataPath(SICK_CALL_BASE.siaReason);
			Connect(ReasonDbcTextBox);

			PhoneDbcTextBox.SetDataPath(SICK_CALL_BASE.siaPhone);
			Connect(PhoneDbcTextBox);

			AdditionalTextDbcTextBox.SetDataPath(SICK_CALL_BASE.siaAdditionalText);
			Connect(AdditionalTextDbcTextBox);

			CallSignDbcComboBoxTbl.SetDataPath(SICK_CALL_BASE.sichCallSign);
			Connect(CallSignDbcComboBoxTbl);
			CallLocationDbcComboBoxTbl.SetDataPath(SICK_CALL_BASE.sichCallLocation);
			Connect(CallLocationDbcComboBoxTbl);

			UsersVCLibLinkBox.SetDataPath(SICK_CALL_BASE.sipUsers);
			Connect(UsersVCLibLinkBox);

			InitiatorTypeDbcComboBoxTbl.SetDataPath(SICK_CALL_BASE.sichInitiatorType);
			Connect(InitiatorTypeDbcComboBoxTbl);
			OwnerIDDbcTextBox.SetDataPath(SICK_CALL_EXTERNAL.siaOwnerID);
			Connect(OwnerIDDbcTextBox);
		}

		/// <summary>
		/// Extends the base attribute list with street, district, city and house/block/flat parts
		/// of the call address so they are loaded with the record. btnFindPatient and SearchPatient
		/// reuse this list (called with a null context) to decide which patient attributes to
		/// fetch, so removing a path here also narrows those fetches.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.sipStreet, STREET.siaName));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.sipStreet, STREET.siaCode));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.sipStreet, STREET.sipDistrict, DISTRICT.siaName));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.sipCity, CITY.siaCode));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaHouse));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaBlock));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaFlat));
			pc.Add(new Path(SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaFreeAddressString));

			return pc;
		}

		/// <summary>
		/// The label is recomputed after the base reload because Patient may have changed on the
		/// reloaded object.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			SetPatientFoundLabel();
		}

		/// <summary>
		/// The address editor works on a clone, so closing it without a result leaves the call's
		/// address untouched. A non-null result is merged back with Overwrite, the form is marked
		/// dirty, and only the address box is redrawn. Any exception is passed to ExceptionHandler
		/// instead of escaping the event handler.
		/// </summary>
		private void AddressEditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				object result =
					OpenFormProcess.Run(SickCallExternal.SickCallAddress.Clone(),
					true, null, this, new Path(SICK_CALL_BASE.sipSickCallAddress));
				if (result != null)
				{
					SickCallExternal.SickCallAddress.MergeFrom((BaseObject)result, MergeOverwriteMode.Overwrite, null);
					SetDirty();
					SickCallAddressTextBox.RefreshData();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void btnFindPatient_Click(object sender, EventArgs e)
		{
			// Saved records use the ambulance-card search; new records fall through to
			// SearchPatient.
			if (!SickCallExternal.IsNew)
			{
				// The sex code is turned into its display value through the form's enum holder,
				// because the search form takes that value rather than the raw code.
				EnumHolder enumHolder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
				FindAmbulanceCardForm.SearchInfo searchInfo = new FindAmbulanceCardForm.SearchInfo()
				{
					LastName = SickCallExternal.LastName.Value,
					FirstName = SickCallExternal.FirstName.Value,
					FatherName = SickCallExternal.FatherName.Value,
					Birthday = SickCallExternal.Birthday.IsNull? null: (DateTime?)SickCallExternal.Birthday.Value,
					Address = SickCallExternal.SickCallAddress,
					Sex = SickCallExternal.Sex.IsNull? null: enumHolder["Sex", SickCallExternal.Sex.Value]
				};

				VCLib.Common.Process proc = OpenFormProcess.Create(new FindAmbulanceCardForm(Context, searchInfo) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
				// The process result is indexed by the process itself; any result that is not an
				// AMBULANCE_CARD (such as a cancelled search) skips the update.
				AMBULANCE_CARD ambCard = proc.Run()[proc] as AMBULANCE_CARD;
				if (ambCard != null)
				{
					SickCallExternal.Patient = ambCard.Patient;
					// FetchAttributes is rebuilt so that the patient's AddressReal loads exactly
					// the address sub-paths this form requires. The merge on the next lines then
					// has street, city and house data to copy into the call address.
					SickCallExternal.Patient.FetchAttributes = new PathsCollection();
					SickCallExternal.Patient.FetchAttributes.GetCollection(PATIENT.sipAddressReal).Add(this.GetRequiredAttributes(null).GetCollection(SICK_CALL_BASE.sipSickCallAddress));
					SickCallExternal.Patient.Fetch(false);

					SickCallExternal.SickCallAddress.MergeFrom(ambCard.Patient.AddressReal, MergeOverwriteMode.Overwrite, null);
					SetPatientFoundLabel();
					SetDirty();
					SickCallAddressTextBox.RefreshData();
				}
			}
			else
			{
				SearchPatient();
			}
		}

		/// <summary>
		/// Blue "found" text whenever a Patient is linked and red "not found" otherwise; the
		/// designer starts the label in the red state.
		/// </summary>
		private void SetPatientFoundLabel()
		{
			if (SickCallExternal.Patient != null)
			{
				PatientFound.Text = "Пациент найден";
				PatientFound.ForeColor = Color.Blue;
			}
			else
			{
				PatientFound.Text = "Пациент не найден";
				PatientFound.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// Searches patients by name, lets the user pick from a list when the match is not unique,
		/// and then links the result. Empty last, first and father names together abort with a
		/// warning before any query runs.
		/// </summary>
		private void SearchPatient()
		{
			Criteria criteria = new Criteria();
			string lastName = SickCallExternal.LastName.Value ?? string.Empty;
			string firstName = SickCallExternal.FirstName.Value ?? string.Empty;
			string fatherName = SickCallExternal.FatherName.Value ?? string.Empty;
			if ((lastName.Length + firstName.Length + fatherName.Length) == 0)
			{
				MessageBox.Show(this, "Введите фамилию, имя или отчество.", "Поиск пациента", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Builds a LIKE pattern from the three name parts, each followed by % and separated by
			// a non-breaking space (\xA0), then replaces every ё/Ё with е. Example: "Ёлкин",
			// "Иван", "" gives "елкин%\xA0Иван%\xA0%". The result reuses the lastName variable.
			lastName = System.Text.RegularExpressions.Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", '\xA0', lastName, firstName, fatherName), "[ёЁ]", "е");
			criteria.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(lastName), CriterionOperator.Like));

			PATIENT patient = null;
			Query query = new Query("AKUZ.PATIENT", criteria);
			query.ReturnAttributes = new PathsCollection(PATIENT.siaLastName);
			query.ReturnAttributes.Add(PATIENT.siaFirstName);
			query.ReturnAttributes.Add(PATIENT.siaFatherName);
			query.ReturnAttributes.Add(PATIENT.siaBirthday);
			query.ReturnAttributes.Add(PATIENT.sipSex);
			query.ReturnAttributes.Add(PATIENT.SSDisplayName);
			query.ReturnAttributes.GetCollection(new Path(PATIENT.sipRegistration)).Add(this.GetRequiredAttributes(null).GetCollection(new Path(SICK_CALL_BASE.sipPatient, PATIENT.sipRegistration)));

			// Two rows are enough to tell a unique match from an ambiguous one without loading
			// every match.
			query.Top = 2;
			QueryResult qr = query.Run();
			if (qr.Count == 1)
			{
				patient = (PATIENT)qr[0];
			}
			else if (qr.Count > 1 || MessageBox.Show("Пациент не найден. Хотите установить из списка?", "Поиск пациента", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				StandardListFormParameters listParams = new StandardListFormParameters();
				listParams.Entity = "AKUZ.PATIENT";
				listParams.Context = "SICK_CALL_FORM_CTX";
				listParams.FetchAttributes = (PathsCollection)query.ReturnAttributes;
				listParams.PreferedFilterLexem = (Lexem)(object)query.Condition;
				listParams.MultiSelect = false;
				listParams.SaveListState = false;

				patient = OpenListProcess.OpenListModal(listParams) as PATIENT;
			}

			// In read-only mode only the Patient link changes and the form is marked dirty; names,
			// sex, birthday and district stay as received. A read-only search with no patient
			// changes nothing.
			if (this.ForceReadOnly && patient != null)
			{
				SickCallExternal.Patient = patient;
				SetPatientFoundLabel();
				SetDirty();
				return;
			}

			if (this.ForceReadOnly)
			{
				return;
			}

			// Order matters: InitializeState picks a provisional district, InitializePatient links
			// the patient, and RefreshStates runs last because it reads Patient.Registration to
			// break ties between candidate districts.
			InitializeState(patient);
			InitializePatient(patient);

			RefreshStates();
		}

		/// <summary>
		/// In region 1, the patient's registration district is used when that registration belongs
		/// to the local main LPU. Otherwise, and in every other region, the district is read from
		/// the call-info path. A missing value there leaves State null.
		/// </summary>
		private void InitializeState(PATIENT patient)
		{
			STATE state = null;

			if (LocalConfiguration.LpuSettings.Region == 1)
			{
				if (patient != null && patient.Registration != null && BaseObject.Equals(patient.Registration.LpuMain, LocalConfiguration.LpuMain))
				{
					state = patient.Registration.State;
				}

				if (state == null)
				{
					state = SickCallExternal.GetAttribute(new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.sipState)) as STATE;
				}
			}
			else {
				state = SickCallExternal.GetAttribute(new Path(SICK_CALL_EMERGENCY.sipCallInfo, CALL_INFO.sipState)) as STATE;
			}

			SickCallExternal.State = state;
			StateVCLibLinkBox.RefreshData();
		}

		private void InitializePatient(PATIENT patient)
		{
			// The link is set even when patient is null, which clears a previous link; the copied
			// fields are only overwritten for a found patient.
			SickCallExternal.Patient = patient;
			if (patient != null)
			{
				SickCallExternal.Birthday.Value = patient.Birthday.Value;
				BirthdayVCLibDateBox.RefreshData();
				SickCallExternal.LastName.Value = patient.LastName.Value;
				SickCallExternal.FirstName.Value = patient.FirstName.Value;
				SickCallExternal.FatherName.Value = patient.FatherName.Value;
				LastNameDbcTextBox.RefreshData();
				FirstNameDbcTextBox.RefreshData();
				FatherNameDbcTextBox.RefreshData();
				if (patient.Sex != null)
				{
					// The sex choice attribute stores the code of the patient's Sex object, not
					// the object itself.
					SickCallExternal.Sex.Value = patient.Sex.Code.Value;
					SexDbcComboBoxTbl.RefreshData();
				}
			}

			SetPatientFoundLabel();
		}

		/// <summary>
		/// Replaces State with a district derived from the call address and call date, using the
		/// picker's own filters. Zero candidates clear State, one candidate is taken as is, and
		/// several are resolved only by the patient's registration district with Status 1.
		/// Otherwise State is cleared. With no call address nothing is queried and State is left as
		/// it was.
		/// </summary>
		private void RefreshStates()
		{
			this.states = null;
			if (SickCallExternal.SickCallAddress != null)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					Criteria predicate = SickCallHomeForm.GetPreferredFilter(SickCallExternal.SickCallAddress, true, SickCallExternal.CallDate.Value);
					predicate.Add(SickCallHomeForm.GetHiddenFilter(SickCallExternal.CallDate.Value, SickCallHomeForm.StatePath.State));
					Query query = new Query("AKUZ.STATE", predicate);
					// Cloning keeps the added Criteria attribute out of the picker's own
					// FetchAttributes.
					query.ReturnAttributes = (PathsCollection)this.StateVCLibLinkBox.FetchAttributes.Clone();
					query.ReturnAttributes.Add(STATE.siaCriteria);
					this.states = query.Run();

					if (states.Count == 0)
					{
						SickCallExternal.State = null;
					}
					else if (states.Count == 1)
					{
						SickCallExternal.State = states[0] as STATE;
					}
					else
					{
						if (SickCallExternal.Patient != null && states.Count > 1)
						{
							bool found = false;
							if (SickCallExternal.Patient.Registration != null && SickCallExternal.Patient.Registration.State != null && SickCallExternal.Patient.Registration.Status.Value == 1)
							{
								foreach (STATE s in states)
								{
									if (BaseObject.Equals(s, SickCallExternal.Patient.Registration.State))
									{
										SickCallExternal.State = s;
										found = true;
										break;
									}
								}
							}

							if (!found)
							{
								SickCallExternal.State = null;
							}
						}
						else
						{
							SickCallExternal.State = null;
						}
					}
				}
				finally
				{
					// Restored in finally so a failing query does not leave the wait cursor
					// showing.
					Cursor = Cursors.Default;
				}
			}

			StateVCLibLinkBox.RefreshData();
		}

		/// <summary>
		/// The filters are rebuilt every time the picker opens, so they follow the current call
		/// date and address rather than the values at load time.
		/// </summary>
		private void StateVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			StateVCLibLinkBox.HiddenFilter = SickCallHomeForm.GetHiddenFilter(SickCallExternal.CallDate.Value, SickCallHomeForm.StatePath.State);
			StateVCLibLinkBox.PreferredFilter = SickCallHomeForm.GetPreferredFilter(SickCallExternal.SickCallAddress, true, SickCallExternal.CallDate.Value);
		}

		/// <summary>
		/// Result of the last RefreshStates query; it is reset to null first, so it stays null when
		/// the call has no address.
		/// </summary>
		private QueryResult states;
		#region Windows Controls
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.FirstNameLabel = new System.Windows.Forms.Label();
			this.FatherNameLabel = new System.Windows.Forms.Label();
			this.CallDateLabel = new System.Windows.Forms.Label();
			this.BirthdayLabel = new System.Windows.Forms.Label();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.CallTimeLabel = new System.Windows.Forms.Label();
			this.UsersLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.InitiatorTypeLabel = new System.Windows.Forms.Label();
			this.OwnerIDLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CallDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CallTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.InitiatorTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.OwnerIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AddressStringDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnFindPatient = new System.Windows.Forms.Button();
			this.PatientFound = new System.Windows.Forms.Label();
			this.SickCallAddressTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.AddressEditLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label18 = new System.Windows.Forms.Label();
			this.CallSignDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label9 = new System.Windows.Forms.Label();
			this.AdditionalTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.ReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.StateVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.CallLocationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DiagnosisPostDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BranchLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.StateNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.StateLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.TFomsCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LpuNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.Location = new System.Drawing.Point(6, 16);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Size = new System.Drawing.Size(56, 13);
			this.LastNameLabel.TabIndex = 0;
			this.LastNameLabel.Text = "Фамилия";
			// 
			// FirstNameLabel
			// 
			this.FirstNameLabel.AutoSize = true;
			this.FirstNameLabel.Location = new System.Drawing.Point(6, 41);
			this.FirstNameLabel.Name = "FirstNameLabel";
			this.FirstNameLabel.Size = new System.Drawing.Size(29, 13);
			this.FirstNameLabel.TabIndex = 4;
			this.FirstNameLabel.Text = "Имя";
			// 
			// FatherNameLabel
			// 
			this.FatherNameLabel.AutoSize = true;
			this.FatherNameLabel.Location = new System.Drawing.Point(6, 66);
			this.FatherNameLabel.Name = "FatherNameLabel";
			this.FatherNameLabel.Size = new System.Drawing.Size(54, 13);
			this.FatherNameLabel.TabIndex = 8;
			this.FatherNameLabel.Text = "Отчество";
			// 
			// CallDateLabel
			// 
			this.CallDateLabel.AutoSize = true;
			this.CallDateLabel.Location = new System.Drawing.Point(1, 5);
			this.CallDateLabel.Name = "CallDateLabel";
			this.CallDateLabel.Size = new System.Drawing.Size(74, 13);
			this.CallDateLabel.TabIndex = 0;
			this.CallDateLabel.Text = "Дата вызова";
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.Location = new System.Drawing.Point(312, 16);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.Size = new System.Drawing.Size(86, 13);
			this.BirthdayLabel.TabIndex = 2;
			this.BirthdayLabel.Text = "Дата рождения";
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(429, 7);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(41, 13);
			this.NumberLabel.TabIndex = 4;
			this.NumberLabel.Text = "Номер";
			// 
			// CallTimeLabel
			// 
			this.CallTimeLabel.AutoSize = true;
			this.CallTimeLabel.Location = new System.Drawing.Point(206, 5);
			this.CallTimeLabel.Name = "CallTimeLabel";
			this.CallTimeLabel.Size = new System.Drawing.Size(81, 13);
			this.CallTimeLabel.TabIndex = 2;
			this.CallTimeLabel.Text = "Время вызова";
			// 
			// UsersLabel
			// 
			this.UsersLabel.AutoSize = true;
			this.UsersLabel.Location = new System.Drawing.Point(6, 595);
			this.UsersLabel.Name = "UsersLabel";
			this.UsersLabel.Size = new System.Drawing.Size(80, 13);
			this.UsersLabel.TabIndex = 30;
			this.UsersLabel.Text = "Пользователь";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Location = new System.Drawing.Point(312, 41);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(27, 13);
			this.SexLabel.TabIndex = 6;
			this.SexLabel.Text = "Пол";
			// 
			// InitiatorTypeLabel
			// 
			this.InitiatorTypeLabel.AutoSize = true;
			this.InitiatorTypeLabel.Location = new System.Drawing.Point(318, 530);
			this.InitiatorTypeLabel.Name = "InitiatorTypeLabel";
			this.InitiatorTypeLabel.Size = new System.Drawing.Size(73, 13);
			this.InitiatorTypeLabel.TabIndex = 22;
			this.InitiatorTypeLabel.Text = "Отправитель";
			// 
			// OwnerIDLabel
			// 
			this.OwnerIDLabel.AutoSize = true;
			this.OwnerIDLabel.Location = new System.Drawing.Point(318, 558);
			this.OwnerIDLabel.Name = "OwnerIDLabel";
			this.OwnerIDLabel.Size = new System.Drawing.Size(56, 13);
			this.OwnerIDLabel.TabIndex = 26;
			this.OwnerIDLabel.Text = "Владелец";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(6, 222);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(65, 13);
			this.PostLabel.TabIndex = 12;
			this.PostLabel.Text = "Должность";
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.ForceReadOnly = true;
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(75, 14);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LastNameDbcTextBox.TabIndex = 0;
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.ForceReadOnly = true;
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(75, 39);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.FirstNameDbcTextBox.TabIndex = 1;
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.ForceReadOnly = true;
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(75, 64);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.FatherNameDbcTextBox.TabIndex = 2;
			// 
			// CallDateVCLibDateBox
			// 
			this.CallDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CallDateVCLibDateBox.ForceReadOnly = true;
			this.CallDateVCLibDateBox.Location = new System.Drawing.Point(81, 4);
			this.CallDateVCLibDateBox.Name = "CallDateVCLibDateBox";
			this.CallDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.CallDateVCLibDateBox.TabIndex = 0;
			// 
			// BirthdayVCLibDateBox
			// 
			this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdayVCLibDateBox.ForceReadOnly = true;
			this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(422, 14);
			this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
			this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(146, 20);
			this.BirthdayVCLibDateBox.TabIndex = 3;
			// 
			// NumberAKUZNumBox
			// 
			this.NumberAKUZNumBox.Editing = false;
			this.NumberAKUZNumBox.ForceReadOnly = true;
			this.NumberAKUZNumBox.Location = new System.Drawing.Point(476, 4);
			this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
			this.NumberAKUZNumBox.Size = new System.Drawing.Size(98, 20);
			this.NumberAKUZNumBox.TabIndex = 2;
			// 
			// CallTimeVCLibDateBox
			// 
			this.CallTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.CallTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.CallTimeVCLibDateBox.ForceReadOnly = true;
			this.CallTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.CallTimeVCLibDateBox.Location = new System.Drawing.Point(290, 4);
			this.CallTimeVCLibDateBox.Name = "CallTimeVCLibDateBox";
			this.CallTimeVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.CallTimeVCLibDateBox.TabIndex = 1;
			// 
			// UsersVCLibLinkBox
			// 
			this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.UsersVCLibLinkBox.EnteredText = "";
			this.UsersVCLibLinkBox.ForceReadOnly = true;
			this.UsersVCLibLinkBox.Location = new System.Drawing.Point(126, 593);
			this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
			this.UsersVCLibLinkBox.Size = new System.Drawing.Size(448, 20);
			this.UsersVCLibLinkBox.TabIndex = 18;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.ForceReadOnly = true;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(422, 38);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(146, 21);
			this.SexDbcComboBoxTbl.TabIndex = 4;
			// 
			// InitiatorTypeDbcComboBoxTbl
			// 
			this.InitiatorTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.InitiatorTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.InitiatorTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.InitiatorTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.InitiatorTypeDbcComboBoxTbl.Location = new System.Drawing.Point(430, 529);
			this.InitiatorTypeDbcComboBoxTbl.Name = "InitiatorTypeDbcComboBoxTbl";
			this.InitiatorTypeDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
			this.InitiatorTypeDbcComboBoxTbl.TabIndex = 16;
			// 
			// OwnerIDDbcTextBox
			// 
			this.OwnerIDDbcTextBox.ForceReadOnly = true;
			this.OwnerIDDbcTextBox.Location = new System.Drawing.Point(430, 557);
			this.OwnerIDDbcTextBox.Name = "OwnerIDDbcTextBox";
			this.OwnerIDDbcTextBox.Size = new System.Drawing.Size(144, 20);
			this.OwnerIDDbcTextBox.TabIndex = 17;
			// 
			// AddressStringDbcTextBox
			// 
			this.AddressStringDbcTextBox.ForceReadOnly = true;
			this.AddressStringDbcTextBox.Location = new System.Drawing.Point(81, 30);
			this.AddressStringDbcTextBox.Name = "AddressStringDbcTextBox";
			this.AddressStringDbcTextBox.Size = new System.Drawing.Size(493, 20);
			this.AddressStringDbcTextBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(1, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Адрес";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnFindPatient);
			this.groupBox1.Controls.Add(this.PatientFound);
			this.groupBox1.Controls.Add(this.LastNameLabel);
			this.groupBox1.Controls.Add(this.SickCallAddressTextBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.FatherNameLabel);
			this.groupBox1.Controls.Add(this.FirstNameLabel);
			this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
			this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
			this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);
			this.groupBox1.Controls.Add(this.BirthdayVCLibDateBox);
			this.groupBox1.Controls.Add(this.BirthdayLabel);
			this.groupBox1.Controls.Add(this.SexLabel);
			this.groupBox1.Controls.Add(this.SexDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.AddressEditLinkLabel);
			this.groupBox1.Location = new System.Drawing.Point(6, 51);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(574, 132);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// btnFindPatient
			// 
			this.btnFindPatient.Location = new System.Drawing.Point(422, 62);
			this.btnFindPatient.Name = "btnFindPatient";
			this.btnFindPatient.Size = new System.Drawing.Size(146, 23);
			this.btnFindPatient.TabIndex = 5;
			this.btnFindPatient.Text = "Поиск пациента";
			this.btnFindPatient.UseVisualStyleBackColor = true;
			this.btnFindPatient.Click += new System.EventHandler(this.btnFindPatient_Click);
			// 
			// PatientFound
			// 
			this.PatientFound.AutoSize = true;
			this.PatientFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientFound.ForeColor = System.Drawing.Color.Red;
			this.PatientFound.Location = new System.Drawing.Point(312, 67);
			this.PatientFound.Name = "PatientFound";
			this.PatientFound.Size = new System.Drawing.Size(104, 13);
			this.PatientFound.TabIndex = 10;
			this.PatientFound.Text = "Пациент не найден";
			// 
			// SickCallAddressTextBox
			// 
			this.SickCallAddressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SickCallAddressTextBox.ForceReadOnly = true;
			this.SickCallAddressTextBox.Location = new System.Drawing.Point(75, 103);
			this.SickCallAddressTextBox.Name = "SickCallAddressTextBox";
			this.SickCallAddressTextBox.ReadOnly = true;
			this.SickCallAddressTextBox.Size = new System.Drawing.Size(493, 21);
			this.SickCallAddressTextBox.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(38, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Адрес";
			// 
			// AddressEditLinkLabel
			// 
			this.AddressEditLinkLabel.AutoSize = true;
			this.AddressEditLinkLabel.Location = new System.Drawing.Point(484, 87);
			this.AddressEditLinkLabel.Name = "AddressEditLinkLabel";
			this.AddressEditLinkLabel.Size = new System.Drawing.Size(84, 13);
			this.AddressEditLinkLabel.TabIndex = 6;
			this.AddressEditLinkLabel.TabStop = true;
			this.AddressEditLinkLabel.Text = "Редактировать";
			this.AddressEditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddressEditLinkLabel_LinkClicked);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 560);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(26, 13);
			this.label18.TabIndex = 28;
			this.label18.Text = "Тип";
			// 
			// CallSignDbcComboBoxTbl
			// 
			this.CallSignDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CallSignDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallSignDbcComboBoxTbl.ForceReadOnly = true;
			this.CallSignDbcComboBoxTbl.Location = new System.Drawing.Point(81, 529);
			this.CallSignDbcComboBoxTbl.Name = "CallSignDbcComboBoxTbl";
			this.CallSignDbcComboBoxTbl.Size = new System.Drawing.Size(195, 21);
			this.CallSignDbcComboBoxTbl.TabIndex = 14;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 534);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(40, 13);
			this.label9.TabIndex = 24;
			this.label9.Text = "Вызов";
			// 
			// AdditionalTextDbcTextBox
			// 
			this.AdditionalTextDbcTextBox.Location = new System.Drawing.Point(81, 490);
			this.AdditionalTextDbcTextBox.Multiline = true;
			this.AdditionalTextDbcTextBox.Name = "AdditionalTextDbcTextBox";
			this.AdditionalTextDbcTextBox.Size = new System.Drawing.Size(493, 34);
			this.AdditionalTextDbcTextBox.TabIndex = 13;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 489);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 13);
			this.label11.TabIndex = 18;
			this.label11.Text = "Дополн.";
			// 
			// PhoneDbcTextBox
			// 
			this.PhoneDbcTextBox.ForceReadOnly = true;
			this.PhoneDbcTextBox.Location = new System.Drawing.Point(81, 466);
			this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
			this.PhoneDbcTextBox.Size = new System.Drawing.Size(493, 20);
			this.PhoneDbcTextBox.TabIndex = 12;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 467);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(52, 13);
			this.label16.TabIndex = 16;
			this.label16.Text = "Телефон";
			// 
			// ReasonDbcTextBox
			// 
			this.ReasonDbcTextBox.ForceReadOnly = true;
			this.ReasonDbcTextBox.Location = new System.Drawing.Point(81, 401);
			this.ReasonDbcTextBox.Multiline = true;
			this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
			this.ReasonDbcTextBox.Size = new System.Drawing.Size(493, 61);
			this.ReasonDbcTextBox.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 399);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(39, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "Повод";
			// 
			// StateVCLibLinkBox
			// 
			this.StateVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StateVCLibLinkBox.EnteredText = "";
			this.StateVCLibLinkBox.Location = new System.Drawing.Point(75, 16);
			this.StateVCLibLinkBox.Name = "StateVCLibLinkBox";
			this.StateVCLibLinkBox.Size = new System.Drawing.Size(195, 20);
			this.StateVCLibLinkBox.TabIndex = 0;
			this.StateVCLibLinkBox.OnSelecting += new System.EventHandler(this.StateVCLibLinkBox_OnSelecting);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(4, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "Участок";
			// 
			// CallLocationDbcComboBoxTbl
			// 
			this.CallLocationDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.CallLocationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CallLocationDbcComboBoxTbl.ForceReadOnly = true;
			this.CallLocationDbcComboBoxTbl.Location = new System.Drawing.Point(81, 557);
			this.CallLocationDbcComboBoxTbl.Name = "CallLocationDbcComboBoxTbl";
			this.CallLocationDbcComboBoxTbl.Size = new System.Drawing.Size(195, 21);
			this.CallLocationDbcComboBoxTbl.TabIndex = 15;
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.ForceReadOnly = true;
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(187, 194);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(387, 20);
			this.DiagnosisDbcTextBox.TabIndex = 6;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 199);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(30, 13);
			this.label22.TabIndex = 9;
			this.label22.Text = "МКБ";
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.ForceReadOnly = true;
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(81, 194);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(89, 20);
			this.MkbCodeLinkBox.TabIndex = 5;
			// 
			// DiagnosisPostDbcTextBox
			// 
			this.DiagnosisPostDbcTextBox.ForceReadOnly = true;
			this.DiagnosisPostDbcTextBox.Location = new System.Drawing.Point(81, 219);
			this.DiagnosisPostDbcTextBox.Multiline = true;
			this.DiagnosisPostDbcTextBox.Name = "DiagnosisPostDbcTextBox";
			this.DiagnosisPostDbcTextBox.Size = new System.Drawing.Size(493, 20);
			this.DiagnosisPostDbcTextBox.TabIndex = 7;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.BranchVCLibLinkBox);
			this.groupBox2.Controls.Add(this.LpuVcLibLinkBox);
			this.groupBox2.Controls.Add(this.BranchLabel);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.StateNumberDbcTextBox);
			this.groupBox2.Controls.Add(this.StateLabel);
			this.groupBox2.Controls.Add(this.StateVCLibLinkBox);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(6, 269);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(574, 116);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			// 
			// BranchVCLibLinkBox
			// 
			this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BranchVCLibLinkBox.EnteredText = "";
			this.BranchVCLibLinkBox.ForceReadOnly = true;
			this.BranchVCLibLinkBox.Location = new System.Drawing.Point(75, 66);
			this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
			this.BranchVCLibLinkBox.Size = new System.Drawing.Size(493, 20);
			this.BranchVCLibLinkBox.TabIndex = 2;
			// 
			// LpuVcLibLinkBox
			// 
			this.LpuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuVcLibLinkBox.EnteredText = "";
			this.LpuVcLibLinkBox.ForceReadOnly = true;
			this.LpuVcLibLinkBox.Location = new System.Drawing.Point(75, 42);
			this.LpuVcLibLinkBox.Name = "LpuVcLibLinkBox";
			this.LpuVcLibLinkBox.Size = new System.Drawing.Size(493, 21);
			this.LpuVcLibLinkBox.TabIndex = 1;
			// 
			// BranchLabel
			// 
			this.BranchLabel.AutoSize = true;
			this.BranchLabel.Location = new System.Drawing.Point(4, 69);
			this.BranchLabel.Name = "BranchLabel";
			this.BranchLabel.Size = new System.Drawing.Size(48, 13);
			this.BranchLabel.TabIndex = 115;
			this.BranchLabel.Text = "Филиал";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 47);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 116;
			this.label3.Text = "МО";
			// 
			// StateNumberDbcTextBox
			// 
			this.StateNumberDbcTextBox.ForceReadOnly = true;
			this.StateNumberDbcTextBox.Location = new System.Drawing.Point(75, 90);
			this.StateNumberDbcTextBox.Name = "StateNumberDbcTextBox";
			this.StateNumberDbcTextBox.Size = new System.Drawing.Size(195, 20);
			this.StateNumberDbcTextBox.TabIndex = 3;
			// 
			// StateLabel
			// 
			this.StateLabel.AutoSize = true;
			this.StateLabel.Location = new System.Drawing.Point(4, 93);
			this.StateLabel.Name = "StateLabel";
			this.StateLabel.Size = new System.Drawing.Size(49, 13);
			this.StateLabel.TabIndex = 114;
			this.StateLabel.Text = "Участок";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 246);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(31, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "МО";
			// 
			// TFomsCodeDbcTextBox
			// 
			this.TFomsCodeDbcTextBox.ForceReadOnly = true;
			this.TFomsCodeDbcTextBox.Location = new System.Drawing.Point(81, 244);
			this.TFomsCodeDbcTextBox.Multiline = true;
			this.TFomsCodeDbcTextBox.Name = "TFomsCodeDbcTextBox";
			this.TFomsCodeDbcTextBox.Size = new System.Drawing.Size(89, 20);
			this.TFomsCodeDbcTextBox.TabIndex = 8;
			//LpuNameDbcTextBox
			this.LpuNameDbcTextBox.ForceReadOnly = true;
			this.LpuNameDbcTextBox.Location = new System.Drawing.Point(187, 244);
			this.LpuNameDbcTextBox.Multiline = true;
			this.LpuNameDbcTextBox.Name = "LpuNameDbcTextBox";
			this.LpuNameDbcTextBox.Size = new System.Drawing.Size(387, 20);
			this.LpuNameDbcTextBox.TabIndex = 9;

			// 
			// SickCallExternalForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.LpuNameDbcTextBox);
			this.Controls.Add(this.TFomsCodeDbcTextBox);
			this.Controls.Add(this.DiagnosisPostDbcTextBox);
			this.Controls.Add(this.DiagnosisDbcTextBox);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.CallSignDbcComboBoxTbl);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.AdditionalTextDbcTextBox);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.PhoneDbcTextBox);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.ReasonDbcTextBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.CallLocationDbcComboBoxTbl);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AddressStringDbcTextBox);
			this.Controls.Add(this.CallDateLabel);
			this.Controls.Add(this.CallDateVCLibDateBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberAKUZNumBox);
			this.Controls.Add(this.CallTimeLabel);
			this.Controls.Add(this.CallTimeVCLibDateBox);
			this.Controls.Add(this.UsersLabel);
			this.Controls.Add(this.UsersVCLibLinkBox);
			this.Controls.Add(this.InitiatorTypeLabel);
			this.Controls.Add(this.InitiatorTypeDbcComboBoxTbl);
			this.Controls.Add(this.OwnerIDLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.OwnerIDDbcTextBox);
			this.Controls.Add(this.PostLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(583, 619);
			this.Name = "SickCallExternalForm";
			this.Size = new System.Drawing.Size(583, 619);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed cleanup is gated on disposing; the base call runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label FirstNameLabel;
		private System.Windows.Forms.Label FatherNameLabel;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
		private System.Windows.Forms.Label CallDateLabel;
		private PriteTra.UI.VCLibDateBox CallDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
		private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
		private System.Windows.Forms.Label BirthdayLabel;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Label CallTimeLabel;
		private PriteTra.UI.VCLibDateBox CallTimeVCLibDateBox;
		private System.Windows.Forms.Label UsersLabel;
		private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
		private System.Windows.Forms.Label SexLabel;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private System.Windows.Forms.Label InitiatorTypeLabel;
		private PriteTra.UI.DbcComboBoxTbl InitiatorTypeDbcComboBoxTbl;
		private System.Windows.Forms.Label OwnerIDLabel;
		private PriteTra.UI.DbcTextBox OwnerIDDbcTextBox;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.DbcTextBox AddressStringDbcTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcTextBox SickCallAddressTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel AddressEditLinkLabel;
		private System.Windows.Forms.Label label18;
		private PriteTra.UI.DbcComboBoxTbl CallSignDbcComboBoxTbl;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcTextBox AdditionalTextDbcTextBox;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
		private System.Windows.Forms.Label label16;
		private PriteTra.UI.DbcTextBox ReasonDbcTextBox;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// The one editable link box in the district group; its selection filters come from
		/// StateVCLibLinkBox_OnSelecting.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox StateVCLibLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcComboBoxTbl CallLocationDbcComboBoxTbl;
		/// <summary>
		/// Text and colour are set by SetPatientFoundLabel; the designer values only cover the time
		/// before the first refresh.
		/// </summary>
		private System.Windows.Forms.Label PatientFound;
		private System.Windows.Forms.Button btnFindPatient;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label label22;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisPostDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private VCLibLinkBox BranchVCLibLinkBox;
		private VCLibLinkBox LpuVcLibLinkBox;
		private System.Windows.Forms.Label BranchLabel;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox StateNumberDbcTextBox;
		private System.Windows.Forms.Label StateLabel;
		private System.Windows.Forms.Label label4;
		private DbcTextBox TFomsCodeDbcTextBox;
		private DbcTextBox LpuNameDbcTextBox;
		#endregion
	}
}
