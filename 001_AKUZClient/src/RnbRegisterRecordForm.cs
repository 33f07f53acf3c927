/*
 * Binds an editing form to a narcology register record, keeps control enablement and derived
 * fields in step with the record, and opens related records in separate forms. CustomInitControls
 * binds each control to an attribute path, and GetRequiredAttributes lists further paths the code
 * reads directly. Initialize and RefreshData set the starting state: which controls are enabled,
 * the button caption and the read-only mode. Edit handlers then react to changes in the diagnosis
 * code, the dispensary dates and the stop reason. Just before saving, the accounting status is
 * recomputed from those fields. Child records (statistical-control cancellation, dispensarisation
 * start) are edited on a clone and merged back only when their dialog returns an object.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Commands;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Регистрационная карта РНБ
	/// </summary>
	public partial class RnbRegisterRecordForm : AKUZDataForm
	{
		/// <summary>
		/// Typed view of the bound data object; a direct cast, so any other object type throws
		/// InvalidCastException.
		/// </summary>
		private RNB_REGISTER_RECORD RnbRegisterRecord
		{
			get
			{
				return (RNB_REGISTER_RECORD)DataObjectAtPath;
			}
		}

		#region Construction and disposal
		public RnbRegisterRecordForm()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Each control gets its attribute path before Connect is called for it. Some paths come
		/// from AMBULANCE_CARD_RECORD and MEDICAL_RECORD constants rather than RNB_REGISTER_RECORD
		/// ones.
		/// </summary>
		protected override void CustomInitControls()
		{
			LpuMainVCLibLinkBox.SetDataPath(RNB_REGISTER_RECORD.sipLpuMain);
			this.Connect(LpuMainVCLibLinkBox);

			PatientVcLibLinkBox.SetDataPath(AMBULANCE_CARD_RECORD.sipPatientBase);
			this.Connect(PatientVcLibLinkBox);

			//first group
			IdentifyWayDbcComboBoxTbl.SetDataPath(RNB_REGISTER_RECORD.sichIdentifyWay);
			this.Connect(IdentifyWayDbcComboBoxTbl);
			DateBeginVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(DateBeginVCLibDateBox);

			MkbLinkBox.SetDataPath(RNB_REGISTER_RECORD.siaMkbCode);
			this.Connect(MkbLinkBox);
			DiagnosisTextBox.SetDataPath(RNB_REGISTER_RECORD.siaMkbDesc);
			this.Connect(DiagnosisTextBox);

			AddInfoDbcTextBox.SetDataPath(RNB_REGISTER_RECORD.siaAddInfo);
			this.Connect(AddInfoDbcTextBox);

			//second group
			PatientLpuMainVCLibLinkBox.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipRegistration + REGISTRATION.sipLpuMain);
			this.Connect(PatientLpuMainVCLibLinkBox);

			DnEstablishmentDateVCLibDateBox.SetDataPath(RNB_REGISTER_RECORD.siaDnEstablishmentDate);
			this.Connect(DnEstablishmentDateVCLibDateBox);
			DnDeregistrationDateVcLibDateBox.SetDataPath(RNB_REGISTER_RECORD.siaDnDeregistrationDate);
			this.Connect(DnDeregistrationDateVcLibDateBox);
			DeregisterPostVcLibLinkBox.SetDataPath(RNB_REGISTER_RECORD.sipDeregisterPost);
			this.Connect(DeregisterPostVcLibLinkBox);
			DnStopReasonComboBoxTbl.SetDataPath(RNB_REGISTER_RECORD.sichDnStopReason);
			this.Connect(DnStopReasonComboBoxTbl);

			// Grid columns are added before Connect, so the grid is connected with both date
			// columns already present.
			RnbRegisterVisitsDataGridView.SetDataPath(RNB_REGISTER_RECORD.sicRnbRegisterVisits);
			RnbRegisterVisitsDataGridView.Columns.Add(new DbcDataGridViewColumn(RNB_REGISTER_VISIT.siaPlannedTurnoutDate, RNB_REGISTER_VISIT.siaPlannedTurnoutDate, typeof(VCLibDateBox), null, null) { HeaderText = "Дата плановой явки", Width = 140 });
			RnbRegisterVisitsDataGridView.Columns.Add(new DbcDataGridViewColumn(RNB_REGISTER_VISIT.siaActualTurnoutDate, RNB_REGISTER_VISIT.siaActualTurnoutDate, typeof(VCLibDateBox), null, null) { HeaderText = "Дата фактической явки", Width = 140 });			
			this.Connect(RnbRegisterVisitsDataGridView);

			PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(PostVCLibLinkBox);

			MedBoardNumberDbcTextBox.SetDataPath(RNB_REGISTER_RECORD.siaMedBoardNumber);
			this.Connect(MedBoardNumberDbcTextBox);
			MedBoardDateVcLibDateBox.SetDataPath(RNB_REGISTER_RECORD.siaMedBoardDate);
			this.Connect(MedBoardDateVcLibDateBox);
		}

		#region RequiredAttribytes
		/// <summary>
		/// Adds the attributes that the code reads outside the bound controls. These are the
		/// cancellation and narcology links, the accounting status, the deleted flag, patient and
		/// worker details, and the two death-certificate chains walked by CheckDeathCertificate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);

			paths.Add(RNB_REGISTER_RECORD.silRnbCancelStatcontrol);
			paths.Add(RNB_REGISTER_RECORD.sichAccountingStatus);
			paths.Add(RNB_REGISTER_RECORD.silNarcologyDispanserisationInit);

			paths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.siaFIO);
			paths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.siaBirthday);

			paths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipAddressLegal + PATIENT_ADDRESS.siaFreeAddressString);
			paths.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard + AMBULANCE_CARD.sipPatient + PATIENT.sipAddressReal + PATIENT_ADDRESS.siaFreeAddressString);
			paths.Add(AMBULANCE_CARD_RECORD.sipPatientBase + PATIENT.sicAmbulanceCards + AMBULANCE_CARD.silDeathCertificate + MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate + PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber);
			paths.Add(AMBULANCE_CARD_RECORD.sipPatientBase + PATIENT.sicAmbulanceCards + AMBULANCE_CARD.silDeathCertificate + MEDICAL_DEATH_CERTIFICATE.sipPost + RESOURCE.sipDivision + DIVISION.sipBranch + BRANCH.sipLpuMain + LPU_MAIN.silLpuSettings + LPU_SETTINGS.siaDeathCertificateSeria);

			paths.Add(MEDICAL_RECORD.sipPost + POST.sipWorker + WORKER.siaFIO);
			paths.Add(MEDICAL_RECORD.sipPost + RESOURCE.sipSpeciality + SPECIALITY.siaName);

			paths.Add(RNB_REGISTER_RECORD.siaDeleted);

			return paths;
		}

		#endregion

		#region Overrides

		/// <summary>
		/// The base save preparation runs first, then the status is derived from the field values
		/// as they stand at save time.
		/// </summary>
		protected override void BeforeSaveProcess(Process saveprocess)
		{
			base.BeforeSaveProcess(saveprocess);

			SetAccountingStatus();
		}

		/// <summary>
		/// Order matters. For example, with no cancellation, an establishment date and a
		/// deregistration date, the status is first set to DNotifiedControl and then overwritten
		/// with Unloaded. An attached cancellation overrides all date-based statuses.
		/// </summary>
		private void SetAccountingStatus()
		{
			if (RnbRegisterRecord.RnbCancelStatcontrol == null)
			{
				if (RnbRegisterRecord.DnEstablishmentDate.IsNull)
				{
					RnbRegisterRecord.AccountingStatus.Value = (int)RnbRecordStatusEnum.RnbRegisterRecord;
				}
				else
				{
					RnbRegisterRecord.AccountingStatus.Value = (int)RnbRecordStatusEnum.DNotifiedControl;
				}

				if (!RnbRegisterRecord.DnDeregistrationDate.IsNull)
				{
					RnbRegisterRecord.AccountingStatus.Value = (int)RnbRecordStatusEnum.Unloaded;
				}
			}
			else
			{
				RnbRegisterRecord.AccountingStatus.Value = (int)RnbRecordStatusEnum.RnbCancelStatcontrol;
			}
		}

		public override void Initialize()
		{
			base.Initialize();

			// Both handlers are called with null arguments to bring control enablement, medical
			// board fields and the death certificate panel into line with the loaded data; the
			// first clears dependent values only when a sender is given, the second uses neither argument.
			DnEstablishmentDateVCLibDateBox_OnEdited(null, null);
			DnStopReasonComboBoxTbl_OnEdited(null, null);

			// Records opened from another LPU's context are shown read-only.
			// DnStopReasonComboBoxTbl is disabled explicitly, because the null-argument call above
			// may already have enabled it.
			if (Context == "NotCurrentLpuContext")
				ForceReadOnly = true;

			if (ForceReadOnly)
			{
				DnStopReasonComboBoxTbl.Enabled = false;
			}
		}

		/// <summary>
		/// Contributes no commands to the collection.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		/// <summary>
		/// After the base refresh, the cancellation button caption is updated. A record flagged
		/// deleted becomes read-only, and every direct child control of the form is disabled, which
		/// also disables the controls inside the group boxes.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			ChangeCancelStatControlButton();

			if (RnbRegisterRecord.Deleted.Value)
			{
				ForceReadOnly = true;
				foreach (Control c in Controls)
				{
					c.Enabled = false;
				}
			}
		}
		#endregion

		/// <summary>
		/// Copies the chosen code's name into the description, or clears it when nothing is
		/// selected. DiagnosisTextBox is refreshed because the value changed outside its own
		/// binding.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB SelectedMkb = (MKB)MkbLinkBox.SelectedObject;
			if (SelectedMkb != null)
				RnbRegisterRecord.MkbDesc.Value = SelectedMkb.Name.Value;
			else
				RnbRegisterRecord.MkbDesc.IsNull = true;

			DiagnosisTextBox.RefreshData();
		}

		#region PrintButtons

		private void RejectButton_Click(object sender, EventArgs e)
		{
			PrintButton_Click(sender, e, "RnbRegistryRejectTemplate");
		}

		private void AgreementButton_Click(object sender, EventArgs e)
		{
			PrintButton_Click(sender, e, "RnbRegistryAgreementTemplate");
		}

		/// <summary>
		/// Printing needs a form with no unsaved changes. If the form has changes, the user is
		/// asked to save. After a successful DoSave the method calls itself, so the unchanged-form
		/// branch can validate and print.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e, string templateName)
		{
			if (!this.IsDirty)
			{
				if (this.IsValid())
				{
					Utils.Print(RnbRegisterRecord, templateName, false, true);
				}
			}
			else
			{
				DialogResult dr = MessageBox.Show("Печать невозможна без сохранения изменений. Сохранить внесенную информацию?", "Печать документа.", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
				if (dr == DialogResult.Yes)
				{
					if (DoSave())
					{
						PrintButton_Click(sender, e, templateName);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// The cancellation button is usable only while no establishment date is set. Without that
		/// date, the deregistration, stop-reason and visits controls are disabled. When a user edit
		/// clears the date (sender not null), the deregistration date, the stop reason and every
		/// visit row are also removed.
		/// </summary>
		private void DnEstablishmentDateVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			//D - учет
			CancelStatControlButton.Enabled = RnbRegisterRecord.DnEstablishmentDate.IsNull;
			if (RnbRegisterRecord.DnEstablishmentDate.IsNull)
			{
				DnDeregistrationDateVcLibDateBox.Enabled = false;
				DnStopReasonComboBoxTbl.Enabled = false;
				VisitsControlGroupBox.Enabled = false;

				if (sender != null)
				{
					RnbRegisterRecord.DnDeregistrationDate.IsNull = true;
					RnbRegisterRecord.DnStopReason.IsNull = true;
					RnbRegisterRecord.RnbRegisterVisits.RemoveAll();
				}
			}
			else
			{
				DnDeregistrationDateVcLibDateBox.Enabled = true;
				DnStopReasonComboBoxTbl.Enabled = true;
				VisitsControlGroupBox.Enabled = true;
			}
		}

		/// <summary>
		/// The cancellation is edited on a clone, so closing its form without a result (null)
		/// leaves the record untouched. isNewCancel is read before MergeFrom, because the merge
		/// copies the clone's new link onto the record.
		/// </summary>
		private void CancelStatControlButton_Click(object sender, EventArgs e)
		{
			RNB_REGISTER_RECORD clone = (RNB_REGISTER_RECORD)(RnbRegisterRecord.Clone());

			RNB_CANCEL_STATCONTROL cancelStatControl;
			if (clone.RnbCancelStatcontrol == null)
			{
				cancelStatControl = RNB_CANCEL_STATCONTROL.GetInstance(apartment: RnbRegisterRecord.Apartment);
				clone.RnbCancelStatcontrol = cancelStatControl;
			}
			else
			{
				cancelStatControl = clone.RnbCancelStatcontrol;
			}

			cancelStatControl = OpenFormProcess.Run(cancelStatControl, true, owner: this, path: RNB_REGISTER_RECORD.silRnbCancelStatcontrol) as RNB_CANCEL_STATCONTROL;
			if (cancelStatControl != null)
			{
				bool isNewCancel = RnbRegisterRecord.RnbCancelStatcontrol == null;
				RnbRegisterRecord.MergeFrom(clone);
				// When the cancellation is newly attached, the current post is recorded as the one
				// who deregistered, the same rule the deregistration date handler uses.
				if (isNewCancel)
					RnbRegisterRecord.DeregisterPost = LocalConfiguration.CurrentPost;

				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Button caption and colour show whether a cancellation already exists; the click handler
		/// either creates one or opens the existing one.
		/// </summary>
		private void ChangeCancelStatControlButton()
		{
			if (RnbRegisterRecord.RnbCancelStatcontrol == null)
			{
				CancelStatControlButton.Text = "Снять со\nстат-контроля";
				CancelStatControlButton.BackColor = System.Drawing.Color.Transparent;
			}
			else
			{
				CancelStatControlButton.Text = "Открыть данные";
				CancelStatControlButton.BackColor = System.Drawing.Color.Salmon;
			}
		}

		private void DnStopReasonComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			ChangeMedBoardControls();
			CheckDeathCertificate();
		}

		/// <summary>
		/// The panel is cleared and hidden first, so every early return leaves it empty. Only stop
		/// reason _6 goes further.
		/// </summary>
		private void CheckDeathCertificate()
		{
			DeathInfoSeriaNumDbcTextBox.Text = string.Empty;
			DeathCertIssueDate.Text = string.Empty;
			DeathCertificateInfoGroupBox.Hide();
			if (RnbRegisterRecord.DnStopReason.IsNull || RnbRegisterRecord.DnStopReason.Value != (RNB_REGISTER_RECORD._DnStopReason._6))
			{
				return;
			}

			// A null PatientBase and an empty card list both give 0 here.
			if ((RnbRegisterRecord.PatientBase?.AmbulanceCards.Count ?? 0) == 0)
			{
				return;
			}

			// The first ambulance card whose death certificate has a current print form supplies
			// the data; later cards are not checked.
			foreach (AMBULANCE_CARD ambulanceCard in RnbRegisterRecord.PatientBase.AmbulanceCards)
			{
				PRINT_DEATH_CERTIFICATE_FORM cert = ambulanceCard.DeathCertificate?.GetAttribute(MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as PRINT_DEATH_CERTIFICATE_FORM;
				if (cert != null)
				{
					// When LpuSettings is null, or its series value is null, the literal "92" is
					// shown as the series.
					string certSeria = ambulanceCard.DeathCertificate.Post.Division.Branch.LpuMain.LpuSettings?.DeathCertificateSeria.Value ?? "92";
					string certNumber = cert.EvidenceNumber.Value;
					DeathInfoSeriaNumDbcTextBox.Text = $"Серия: {certSeria}, № {certNumber}";
					DeathCertIssueDate.Text = String.Format("{0:dd.MM.yyyy}", cert.IssueDate.Value);

					DeathCertificateInfoGroupBox.Show();
					break;
				}
			}

		}

		/// <summary>
		/// The medical board fields are enabled only for stop reasons _2 and _0. For any other
		/// reason, including none, they are disabled and their values set to null. Because
		/// Initialize calls this too, loading a record with another reason also writes these nulls.
		/// </summary>
		private void ChangeMedBoardControls()
		{
			if (!RnbRegisterRecord.DnStopReason.IsNull)
			{
				if (RnbRegisterRecord.DnStopReason.Value == RNB_REGISTER_RECORD._DnStopReason._2
					|| RnbRegisterRecord.DnStopReason.Value == RNB_REGISTER_RECORD._DnStopReason._0)
				{
					MedBoardDateVcLibDateBox.Enabled = true;
					MedBoardNumberDbcTextBox.Enabled = true;
					return;
				}
			}

			MedBoardDateVcLibDateBox.Enabled = false;
			MedBoardNumberDbcTextBox.Enabled = false;

			RnbRegisterRecord.MedBoardDate.IsNull = true;
			RnbRegisterRecord.MedBoardNumber.IsNull = true;
		}

		/// <summary>
		/// Setting a deregistration date records the current post as the one that deregistered;
		/// clearing the date clears that post. The link box is refreshed because DeregisterPost is
		/// assigned in code.
		/// </summary>
		private void DnDeregistrationDateVcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			if (RnbRegisterRecord.DnDeregistrationDate.IsNull)
			{
				RnbRegisterRecord.DeregisterPost = null;
			}
			else
			{
				RnbRegisterRecord.DeregisterPost = LocalConfiguration.CurrentPost;
			}
			DeregisterPostVcLibLinkBox.RefreshData();
		}

		/// <summary>
		/// With no dispensarisation start yet, a new one is built on a clone and pre-filled with
		/// the ambulance card, MKB code, diagnosis and, when present, the establishment date as
		/// posting date. It is merged back only if its form returns an object. An existing one is
		/// opened modally instead, and the form is refreshed afterwards.
		/// </summary>
		private void glassButton1_Click(object sender, EventArgs e)
		{
			if (RnbRegisterRecord.NarcologyDispanserisationInit == null)
			{
				RNB_REGISTER_RECORD clone = (RNB_REGISTER_RECORD)(RnbRegisterRecord.Clone());
				NARCOLOGY_DISPANSERISATION_INIT NarcologyDispanserisationInit = NARCOLOGY_DISPANSERISATION_INIT.GetInstance(apartment: clone.Apartment);
				clone.NarcologyDispanserisationInit = NarcologyDispanserisationInit;

				NarcologyDispanserisationInit.AmbulanceCard = clone.AmbulanceCard;
				NarcologyDispanserisationInit.Mkb.Value = clone.MkbCode.Value;
				NarcologyDispanserisationInit.Diagnosis.Value = clone.MkbDesc.Value;
				
				if (!clone.DnEstablishmentDate.IsNull)
				{
					NarcologyDispanserisationInit.PostingDate.Value = clone.DnEstablishmentDate.Value;
				}

				NarcologyDispanserisationInit = OpenFormProcess.Run(NarcologyDispanserisationInit, true, context: "IntoxicationContext", owner: this) as NARCOLOGY_DISPANSERISATION_INIT;
				if (NarcologyDispanserisationInit != null)
				{
					RnbRegisterRecord.MergeFrom(clone, null);


					SetDirty();
					RefreshData();
				}
			}
			else
			{
				OpenFormProcess.OpenModal(RnbRegisterRecord.NarcologyDispanserisationInit, context: "IntoxicationContext");
				this.DoRefresh();
			}
		}
	}
}
