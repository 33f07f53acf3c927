/*
 * Edits a referral record bound to the form. CustomInitControls attaches each display control to a
 * REFERRAL_DATA attribute path. RefreshData switches the appointment button between booking and
 * removal, depending on whether an entry is linked. Booking finds or creates an ambulance card and
 * a recent open ambulance event, registers an inspection entry, saves, and then sends a
 * confirmation process. Removal saves pending edits, deletes the entry while updating a cleared
 * clone of the referral, and then sends a cancellation. A separate button sends a refusal built
 * from the cancel reason. Each outbound process reports failure through an "error" result, which
 * is shown as a warning.
 */
using AKUZ.Entities;
using AKUZ.Processes;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма РЕДАКТИРОВАНИЯ данных по РЕГИСТРАЦИИ для направлений на consult
	/// </summary>
	public class ReferralDataForm : Client.AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox PatientDbcTextBox;
		private PriteTra.UI.DbcTextBox GenderDbcTextBox;
		private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
		private PriteTra.UI.DbcTextBox SnilsDbcTextBox;
		private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
		private PriteTra.UI.DbcTextBox OIDMOToDbcTextBox;
		private PriteTra.UI.DbcTextBox NameMOToDbcTextBox;
		private PriteTra.UI.DbcTextBox MkbCodeDbcTextBox;
		private PriteTra.UI.AKUZNumBox ConsTypeAKUZNumBox;
		private PriteTra.UI.DbcTextBox ConsNameDbcTextBox;
		private PriteTra.UI.DbcTextBox OIDMOFromDbcTextBox;
		private PriteTra.UI.DbcTextBox NameMOFromDbcTextBox;
		private PriteTra.UI.DbcTextBox DoctorNameDbcTextBox;
		private PriteTra.UI.DbcTextBox DoctorSpecCodeDbcTextBox;
		private PriteTra.UI.VCLibLinkBox LpuMainToVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuMainFromVCLibLinkBox;
		private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox CancelReasonDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl SendStatusDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox SendErrorDbcTextBox;
		private PriteTra.UI.VCLibLinkBox AmbulanceCardVCLibLinkBox;
		private System.Windows.Forms.Label PatientLabel;
		private System.Windows.Forms.Label GenderLabel;
		private System.Windows.Forms.Label BirthdayLabel;
		private System.Windows.Forms.Label SnilsLabel;
		private System.Windows.Forms.Label PhoneLabel;
		private System.Windows.Forms.Label OIDMOToLabel;
		private System.Windows.Forms.Label NameMOToLabel;
		private System.Windows.Forms.Label MkbCodeLabel;
		private System.Windows.Forms.Label ConsTypeLabel;
		private System.Windows.Forms.Label ConsNameLabel;
		private System.Windows.Forms.Label OIDMOFromLabel;
		private System.Windows.Forms.Label NameMOFromLabel;
		private System.Windows.Forms.Label DoctorNameLabel;
		private System.Windows.Forms.Label DoctorSpecCodeLabel;
		private System.Windows.Forms.Label LpuMainToLabel;
		private System.Windows.Forms.Label LpuMainFromLabel;
		private System.Windows.Forms.Label StatusLabel;
		private System.Windows.Forms.Label CancelReasonLabel;
		private System.Windows.Forms.Label SendStatusLabel;
		private System.Windows.Forms.Label SendErrorLabel;
		private System.Windows.Forms.Label AmbulanceCardLabel;
		private System.Windows.Forms.Label EntryAmbulanceLabel;
		private System.Windows.Forms.GroupBox RefGroupBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button CancelEntryButton;
		private System.Windows.Forms.Button MakeAppointmentButton;
		private System.Windows.Forms.LinkLabel FindACLinkLabel;
		private PriteTra.UI.DbcTextBox RequestIDDbcTextBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.PostLinkBox EntryPostLinkBox;
		private PriteTra.UI.DbcTextBox TimeTextBox;
		private PriteTra.UI.VCLibDateBox EntryDateBox;

		/// <summary>
		/// Casts the base form's bound object. Every handler reads and writes the referral through
		/// this property, so the cast throws if any other type is bound.
		/// </summary>
		private AKUZ.Entities.REFERRAL_DATA ReferralData { get { return (AKUZ.Entities.REFERRAL_DATA)base.DataObjectAtPath; } }

		public ReferralDataForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Each control gets its path first and is then passed to Connect. Most paths are single
		/// attributes of the referral; the time and post controls step through the linked entry.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.StatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.REFERRAL_DATA.sichStatus);
			this.Connect(StatusDbcComboBoxTbl);

			this.PatientDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaPatientFio);
			this.Connect(PatientDbcTextBox);

			this.GenderDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaPatientGenderCode);
			this.Connect(GenderDbcTextBox);

			this.BirthdayVCLibDateBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaPatientBirthDate);
			this.Connect(BirthdayVCLibDateBox);

			this.SnilsDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaPatientSnils);
			this.Connect(SnilsDbcTextBox);

			this.PhoneDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaPatientPhoneNumber);
			this.Connect(PhoneDbcTextBox);

			this.OIDMOToDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaReceiverMoOid);
			this.Connect(OIDMOToDbcTextBox);

			this.NameMOToDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaReceiverMoName);
			this.Connect(NameMOToDbcTextBox);

			this.LpuMainToVCLibLinkBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.sipReceiverMo);
			this.Connect(LpuMainToVCLibLinkBox);

			this.OIDMOFromDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaSenderMoOid);
			this.Connect(OIDMOFromDbcTextBox);

			this.NameMOFromDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaSenderMoName);
			this.Connect(NameMOFromDbcTextBox);

			this.LpuMainFromVCLibLinkBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.sipSenderMo);
			this.Connect(LpuMainFromVCLibLinkBox);

			this.DoctorNameDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaSenderDoctorFio);
			this.Connect(DoctorNameDbcTextBox);

			this.DoctorSpecCodeDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaSenderDoctorSpecialityCode);
			this.Connect(DoctorSpecCodeDbcTextBox);

			this.MkbCodeDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaMkbDiagnosisName);
			this.Connect(MkbCodeDbcTextBox);

			this.ConsTypeAKUZNumBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaServiceCode);
			this.Connect(ConsTypeAKUZNumBox);

			this.ConsNameDbcTextBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.siaServiceName);
			this.Connect(ConsNameDbcTextBox);

			this.AmbulanceCardVCLibLinkBox.SetDataPath(AKUZ.Entities.REFERRAL_DATA.sipAmbulanceCard);
			this.Connect(AmbulanceCardVCLibLinkBox);

			// These three use explicit Path objects. The time and post paths begin at
			// sipEntryAmbulance, so they read through whatever entry is currently linked to the
			// referral.
			EntryDateBox.SetDataPath(new Path(REFERRAL_DATA.siaTicketDateTime));
			this.Connect(EntryDateBox);
			TimeTextBox.SetDataPath(new Path(REFERRAL_DATA.sipEntryAmbulance, AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
			this.Connect(TimeTextBox);
			EntryPostLinkBox.SetDataPath(new Path(REFERRAL_DATA.sipEntryAmbulance, AKUZ.Entities.ENTRY_BASE.sipResource));
			this.Connect(EntryPostLinkBox);

			// The designer leaves the cancel reason box as the only bound control without
			// ForceReadOnly. It is where the user types the text that CancelEntryButton_Click
			// requires.
			CancelReasonDbcTextBox.SetDataPath(REFERRAL_DATA.siaCancelReason);
			Connect(CancelReasonDbcTextBox);

			RequestIDDbcTextBox.SetDataPath(REFERRAL_DATA.siaRequestID);
			Connect(RequestIDDbcTextBox);

			SendStatusDbcComboBoxTbl.SetDataPath(REFERRAL_DATA.sichSendStatus);
			Connect(SendStatusDbcComboBoxTbl);

			SendErrorDbcTextBox.SetDataPath(REFERRAL_DATA.siaSendError);
			Connect(SendErrorDbcTextBox);
		}


		public override void RefreshData()
		{
			// With no entry linked, the button books ("Записать") and the card search link is
			// enabled. With an entry linked, the button deletes ("Удалить") and the search is
			// disabled. Both are set before the base refresh runs.
			MakeAppointmentButton.Text = (ReferralData.EntryAmbulance == null) ? "Записать" : "Удалить";
			FindACLinkLabel.Enabled = (ReferralData.EntryAmbulance == null);
			base.RefreshData();
		}

		/// <summary>
		/// Связывает выбранную АК с направлением
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FindACLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the card search modally, prefilled with the patient name. The chosen card
			// comes back in the result, keyed by the process itself. MakeAppointmentButton_Click
			// also calls this handler directly when no card is linked.
			var proc = OpenFormProcess.Create(new FindAmbulanceCardForm2(this.Context, ReferralData.PatientFio.Value) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
			var result = proc.Run();
			AMBULANCE_CARD ac = result[proc] as AMBULANCE_CARD;

			// When no card is returned, the referral is left unchanged.
			if (ac != null)
			{
				// The link box is refreshed by hand and the form is marked dirty. This shows the
				// new card, and the booking path will later ask to save it.
				ReferralData.AmbulanceCard = ac;
				AmbulanceCardVCLibLinkBox.RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Запись/Удаление записи пациента 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MakeAppointmentButton_Click(object sender, EventArgs e)
		{
			//Удаление записи
			if (ReferralData.EntryAmbulance != null)
			{
				// Pending edits in the referral or the form must be saved first. Declining, or a
				// failed save, returns before anything is deleted.
				if (ReferralData.IsModified(true) || this._IsDirty)
				{
					if (MessageBox.Show(this, "Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Запись", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						if (!DoSave()) return;
					}
					else return;
				}

				// The dialog collects the reason text and reason type. Any result other than OK
				// leaves the entry in place.
				DeleteReasonForm df = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
				if (df.ShowDialog() == DialogResult.OK)
				{
					// The update works on a clone whose entry link and ticket time are cleared.
					// The form's own ReferralData object is not modified by this step.
					REFERRAL_DATA referralData = (REFERRAL_DATA)ReferralData.Clone();
					var entryAmbulance = referralData.EntryAmbulance;
					referralData.EntryAmbulance = null;
					referralData.TicketDateTime.IsNull = true;

					var procUpdate = KernelUpdateProcess.Create(referralData);
					// The referral update is made dependent on the deletion of the same entry. It
					// is then passed into DeleteEntryProcess together with the typed reason and
					// the reason type.
					procUpdate.SetDependencyOn("KERNEL_DELETE", entryAmbulance);

					PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entryAmbulance, true, 1, procUpdate, df.ReasonTextBox.Text, df.TypeDeleteReason).Run();
					// The cancellation message is sent only after the local deletion has run. An
					// error string is shown as a warning and an exception is reported, but neither
					// one undoes the deletion.
					try
					{
						var proc = new VCLib.Common.Process("UPP_cancel", ReferralData);
						proc.SetParameterValue("id", ReferralData.RequestID.Value);
						proc.SetParameterValue("cancelReason", df.ReasonText);
						var error = proc.Run()["error"] as string;
						if (error != null)
						{
							MessageBox.Show(error, "Отправка сообщения в РИП СУИЗ СО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					catch (Exception ex)
					{
						ExceptionHandler.Catch(new Exception("Ошибка при отправке сообщения в РИП СУИЗ СО", ex));
					}
					DoRefresh();
					return;
				}  
			}
			else //Добавление записи
			{
				// With no card linked, the search runs inline. If it still yields no card, the
				// second check skips booking without any message.
				if (ReferralData.AmbulanceCard == null)
				{
					FindACLinkLabel_LinkClicked(sender, new LinkLabelLinkClickedEventArgs(new LinkLabel.Link()));
				}
				if (ReferralData.AmbulanceCard != null)
				{
					if (ReferralData.IsModified(true) || this._IsDirty)
					{
						// As in removal, unsaved edits must be saved before booking. Declining or
						// a failed save stops here.
						if (MessageBox.Show(this, "Для записи необходимо сохранить изменения.\n\rСохранить данные?", "Запись", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							if (!DoSave()) return;
						}
						else return;
					}

					// The cloned card is used for the event query, for creating a new event and as
					// that event's card.
					var ac = (AMBULANCE_CARD)ReferralData.AmbulanceCard.Clone();
					DateTime dateTime = LocalConfiguration.GetDateTime();
					// Looks for an open event of the configured default type on this card. It must
					// have no close date and an event date no earlier than 14 days before today.
					// For example, with today as day D, an event dated D-14 qualifies and one
					// dated D-15 does not. Ordering by event date with Top = 1 keeps a single row.
					var query = new PriteTra.Expression.Query() { EntityName = "AKUZ.AMBULANCE_EVENT", Top = 1 };
					var criteria = new PriteTra.Expression.Criteria();
					criteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(LocalConfiguration.LpuSettings.DefaultEventType.Value)));
					criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand("AKUZ.AMBULANCE_CARD", ac.AmbulanceCardID.Value)));
					criteria.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand((ConstOperand)null)));
					criteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(dateTime.Date.AddDays(-14)), CriterionOperator.GreaterOrEqual));
					query.Condition = criteria;
					query.AddLexemToOrderBy(EVENT_BASE.siaEventDate, true);
					var qr = query.Run();
					var ambulanceEvent = (qr.Count > 0) ? (AMBULANCE_EVENT)qr[0] : null;
					var en = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
					// When no event matches, a new one is created in the card's apartment. It is
					// dated today, given the purpose looked up from the enum holder, and linked to
					// the card.
					if (ambulanceEvent == null)
					{
						ambulanceEvent = (AMBULANCE_EVENT)ac.Apartment.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
						ambulanceEvent.EventDate.Value = dateTime.Date;
						ambulanceEvent.EventPerpose = en["DirectionPerpose", 7, null].GetTheSame(ambulanceEvent.Apartment);//цель обращения - с целью консультации
						ambulanceEvent.AmbulanceCard = ac;
					}
					// The entry's EntryPlace depends on DoRegistryForm.EntryByCall. The same flag
					// later suppresses the print prompt.
					var eai = (ENTRY_TO_DOCTOR_INSPECTION)ambulanceEvent.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
					eai.AmbulanceEvent = ambulanceEvent;
					eai.EntryType = en["EntryType", 1, eai.Apartment];
					eai.EntryPlace.Value = DoRegistryForm.EntryByCall ? 5 : 1;
					// Only a true result from DoRegistry continues to fetch, save, notify and
					// print.
					if (EntryAmbulanceForm.DoRegistry(eai, null, null, null, null, null))
					{
						// Loads exactly the paths used below before they are read: ticket time,
						// time or turn, resource display name, and the federal code reached
						// through the resource's post type.
						var fetchPaths = new PathsCollection();
						fetchPaths.Add(new Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaTicketTime));
						fetchPaths.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
						fetchPaths.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, Step.SSDisplayName));
						fetchPaths.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siafederal_code));
						eai.FetchAttributes = fetchPaths;
						eai.Fetch(false);

						// The ticket time is copied and the entry linked before saving. After the
						// refresh, RefreshData therefore shows the delete caption and disables the
						// card search.
						this.ReferralData.TicketDateTime.Value = eai.Ticket.TicketTime.Value;
						this.ReferralData.EntryAmbulance = eai;

						DoSave();

						try
						{
							// The confirmation carries the request id, the appointment time, the
							// resource display name and the federal code fetched above.
							var proc = new VCLib.Common.Process("UPP_confirm", ReferralData);
							proc.SetParameterValue("id", ReferralData.RequestID.Value);
							proc.SetParameterValue("appointmentDate", eai.Ticket.TicketTime.Value);
							proc.SetParameterValue("appointmentDoctorName", eai.GetAttributeAsString(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, Step.SSDisplayName)));
							proc.SetParameterValue("appointmentDoctorSpecialityCode", eai.GetAttributeAsString(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siafederal_code)));
							var error = proc.Run()["error"] as string;
							if (error != null)
							{
								MessageBox.Show(error, "Отправка сообщения в РИП СУИЗ СО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
						catch (Exception ex)
						{
							ExceptionHandler.Catch(new Exception("Ошибка при отправке сообщения в РИП СУИЗ СО", ex));
						}
						DoRefresh();
						// The ticket print is offered only when EntryByCall is false and the user
						// answers Yes.
						if (!DoRegistryForm.EntryByCall && MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							EntryAmbulanceForm.PrintStatTalon(eai, UIHelper.GetSchemaComponent(this).CI.Provider);
						}
					}  
				}
			}
		}

		private void CancelEntryButton_Click(object sender, EventArgs e)
		{
			// A refusal needs a reason. An empty CancelReason shows a warning and nothing is sent.
			if (ReferralData.CancelReason.IsEmpty)
			{
				MessageBox.Show("Укажите причину!", "Отправить отказ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Here DoRefresh sits inside the try block, unlike in the other two senders. An
			// exception from the send therefore skips the refresh.
			try
			{
				var proc = new VCLib.Common.Process("UPP_refuse", ReferralData);
				proc.SetParameterValue("id", ReferralData.RequestID.Value);
				proc.SetParameterValue("refuseReason", ReferralData.CancelReason.Value);
				var error = proc.Run()["error"] as string;
				if (error != null)
				{
					MessageBox.Show(error, "Отправка сообщения в РИП СУИЗ СО", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				DoRefresh();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(new Exception("Ошибка при отправке сообщения в РИП СУИЗ СО", ex));
			}
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, and then always defers to
		/// the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.PatientLabel = new System.Windows.Forms.Label();
			this.GenderLabel = new System.Windows.Forms.Label();
			this.BirthdayLabel = new System.Windows.Forms.Label();
			this.SnilsLabel = new System.Windows.Forms.Label();
			this.PhoneLabel = new System.Windows.Forms.Label();
			this.OIDMOToLabel = new System.Windows.Forms.Label();
			this.NameMOToLabel = new System.Windows.Forms.Label();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.ConsTypeLabel = new System.Windows.Forms.Label();
			this.ConsNameLabel = new System.Windows.Forms.Label();
			this.OIDMOFromLabel = new System.Windows.Forms.Label();
			this.NameMOFromLabel = new System.Windows.Forms.Label();
			this.DoctorNameLabel = new System.Windows.Forms.Label();
			this.DoctorSpecCodeLabel = new System.Windows.Forms.Label();
			this.LpuMainToLabel = new System.Windows.Forms.Label();
			this.LpuMainFromLabel = new System.Windows.Forms.Label();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.CancelReasonLabel = new System.Windows.Forms.Label();
			this.SendStatusLabel = new System.Windows.Forms.Label();
			this.SendErrorLabel = new System.Windows.Forms.Label();
			this.AmbulanceCardLabel = new System.Windows.Forms.Label();
			this.EntryAmbulanceLabel = new System.Windows.Forms.Label();
			this.PatientDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.GenderDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OIDMOToDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameMOToDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConsTypeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ConsNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OIDMOFromDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameMOFromDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DoctorNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DoctorSpecCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LpuMainToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CancelReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SendStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SendErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RefGroupBox = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.RequestIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.TimeTextBox = new PriteTra.UI.DbcTextBox();
			this.EntryDateBox = new PriteTra.UI.VCLibDateBox();
			this.MakeAppointmentButton = new System.Windows.Forms.Button();
			this.EntryPostLinkBox = new PriteTra.UI.PostLinkBox();
			this.CancelEntryButton = new System.Windows.Forms.Button();
			this.FindACLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.RefGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Location = new System.Drawing.Point(13, 22);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(34, 13);
			this.PatientLabel.TabIndex = 0;
			this.PatientLabel.Text = "ФИО";
			// 
			// GenderLabel
			// 
			this.GenderLabel.AutoSize = true;
			this.GenderLabel.Location = new System.Drawing.Point(13, 46);
			this.GenderLabel.Name = "GenderLabel";
			this.GenderLabel.Size = new System.Drawing.Size(27, 13);
			this.GenderLabel.TabIndex = 2;
			this.GenderLabel.Text = "Пол";
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.Location = new System.Drawing.Point(13, 70);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.Size = new System.Drawing.Size(86, 13);
			this.BirthdayLabel.TabIndex = 4;
			this.BirthdayLabel.Text = "Дата рождения";
			// 
			// SnilsLabel
			// 
			this.SnilsLabel.AutoSize = true;
			this.SnilsLabel.Location = new System.Drawing.Point(234, 48);
			this.SnilsLabel.Name = "SnilsLabel";
			this.SnilsLabel.Size = new System.Drawing.Size(45, 13);
			this.SnilsLabel.TabIndex = 6;
			this.SnilsLabel.Text = "СНИЛС";
			// 
			// PhoneLabel
			// 
			this.PhoneLabel.AutoSize = true;
			this.PhoneLabel.Location = new System.Drawing.Point(234, 72);
			this.PhoneLabel.Name = "PhoneLabel";
			this.PhoneLabel.Size = new System.Drawing.Size(52, 13);
			this.PhoneLabel.TabIndex = 8;
			this.PhoneLabel.Text = "Телефон";
			// 
			// OIDMOToLabel
			// 
			this.OIDMOToLabel.AutoSize = true;
			this.OIDMOToLabel.Location = new System.Drawing.Point(13, 28);
			this.OIDMOToLabel.Name = "OIDMOToLabel";
			this.OIDMOToLabel.Size = new System.Drawing.Size(26, 13);
			this.OIDMOToLabel.TabIndex = 10;
			this.OIDMOToLabel.Text = "OID";
			// 
			// NameMOToLabel
			// 
			this.NameMOToLabel.AutoSize = true;
			this.NameMOToLabel.Location = new System.Drawing.Point(13, 53);
			this.NameMOToLabel.Name = "NameMOToLabel";
			this.NameMOToLabel.Size = new System.Drawing.Size(83, 13);
			this.NameMOToLabel.TabIndex = 12;
			this.NameMOToLabel.Text = "Наименование";
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.Location = new System.Drawing.Point(13, 29);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(73, 13);
			this.MkbCodeLabel.TabIndex = 14;
			this.MkbCodeLabel.Text = "Кода МКБ-10";
			// 
			// ConsTypeLabel
			// 
			this.ConsTypeLabel.AutoSize = true;
			this.ConsTypeLabel.Location = new System.Drawing.Point(13, 54);
			this.ConsTypeLabel.Name = "ConsTypeLabel";
			this.ConsTypeLabel.Size = new System.Drawing.Size(125, 13);
			this.ConsTypeLabel.TabIndex = 16;
			this.ConsTypeLabel.Text = "Код типа консультации";
			// 
			// ConsNameLabel
			// 
			this.ConsNameLabel.AutoSize = true;
			this.ConsNameLabel.Location = new System.Drawing.Point(13, 79);
			this.ConsNameLabel.Name = "ConsNameLabel";
			this.ConsNameLabel.Size = new System.Drawing.Size(99, 13);
			this.ConsNameLabel.TabIndex = 18;
			this.ConsNameLabel.Text = "Тип консультации";
			// 
			// OIDMOFromLabel
			// 
			this.OIDMOFromLabel.AutoSize = true;
			this.OIDMOFromLabel.Location = new System.Drawing.Point(13, 23);
			this.OIDMOFromLabel.Name = "OIDMOFromLabel";
			this.OIDMOFromLabel.Size = new System.Drawing.Size(26, 13);
			this.OIDMOFromLabel.TabIndex = 20;
			this.OIDMOFromLabel.Text = "OID";
			// 
			// NameMOFromLabel
			// 
			this.NameMOFromLabel.AutoSize = true;
			this.NameMOFromLabel.Location = new System.Drawing.Point(13, 48);
			this.NameMOFromLabel.Name = "NameMOFromLabel";
			this.NameMOFromLabel.Size = new System.Drawing.Size(83, 13);
			this.NameMOFromLabel.TabIndex = 22;
			this.NameMOFromLabel.Text = "Наименование";
			// 
			// DoctorNameLabel
			// 
			this.DoctorNameLabel.AutoSize = true;
			this.DoctorNameLabel.Location = new System.Drawing.Point(13, 98);
			this.DoctorNameLabel.Name = "DoctorNameLabel";
			this.DoctorNameLabel.Size = new System.Drawing.Size(66, 13);
			this.DoctorNameLabel.TabIndex = 24;
			this.DoctorNameLabel.Text = "ФИО врача";
			// 
			// DoctorSpecCodeLabel
			// 
			this.DoctorSpecCodeLabel.AutoSize = true;
			this.DoctorSpecCodeLabel.Location = new System.Drawing.Point(13, 123);
			this.DoctorSpecCodeLabel.Name = "DoctorSpecCodeLabel";
			this.DoctorSpecCodeLabel.Size = new System.Drawing.Size(84, 13);
			this.DoctorSpecCodeLabel.TabIndex = 26;
			this.DoctorSpecCodeLabel.Text = "Код должности";
			// 
			// LpuMainToLabel
			// 
			this.LpuMainToLabel.AutoSize = true;
			this.LpuMainToLabel.Location = new System.Drawing.Point(13, 79);
			this.LpuMainToLabel.Name = "LpuMainToLabel";
			this.LpuMainToLabel.Size = new System.Drawing.Size(24, 13);
			this.LpuMainToLabel.TabIndex = 28;
			this.LpuMainToLabel.Text = "МО";
			// 
			// LpuMainFromLabel
			// 
			this.LpuMainFromLabel.AutoSize = true;
			this.LpuMainFromLabel.Location = new System.Drawing.Point(13, 73);
			this.LpuMainFromLabel.Name = "LpuMainFromLabel";
			this.LpuMainFromLabel.Size = new System.Drawing.Size(24, 13);
			this.LpuMainFromLabel.TabIndex = 30;
			this.LpuMainFromLabel.Text = "МО";
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new System.Drawing.Point(17, 13);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(41, 13);
			this.StatusLabel.TabIndex = 32;
			this.StatusLabel.Text = "Статус";
			// 
			// CancelReasonLabel
			// 
			this.CancelReasonLabel.AutoSize = true;
			this.CancelReasonLabel.Location = new System.Drawing.Point(15, 129);
			this.CancelReasonLabel.Name = "CancelReasonLabel";
			this.CancelReasonLabel.Size = new System.Drawing.Size(50, 13);
			this.CancelReasonLabel.TabIndex = 34;
			this.CancelReasonLabel.Text = "Причина";
			// 
			// SendStatusLabel
			// 
			this.SendStatusLabel.AutoSize = true;
			this.SendStatusLabel.Location = new System.Drawing.Point(13, 54);
			this.SendStatusLabel.Name = "SendStatusLabel";
			this.SendStatusLabel.Size = new System.Drawing.Size(41, 13);
			this.SendStatusLabel.TabIndex = 36;
			this.SendStatusLabel.Text = "Статус";
			// 
			// SendErrorLabel
			// 
			this.SendErrorLabel.AutoSize = true;
			this.SendErrorLabel.Location = new System.Drawing.Point(13, 79);
			this.SendErrorLabel.Name = "SendErrorLabel";
			this.SendErrorLabel.Size = new System.Drawing.Size(47, 13);
			this.SendErrorLabel.TabIndex = 38;
			this.SendErrorLabel.Text = "Ошибка";
			// 
			// AmbulanceCardLabel
			// 
			this.AmbulanceCardLabel.AutoSize = true;
			this.AmbulanceCardLabel.Location = new System.Drawing.Point(13, 30);
			this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
			this.AmbulanceCardLabel.Size = new System.Drawing.Size(112, 13);
			this.AmbulanceCardLabel.TabIndex = 40;
			this.AmbulanceCardLabel.Text = "Амбулаторная карта";
			// 
			// EntryAmbulanceLabel
			// 
			this.EntryAmbulanceLabel.AutoSize = true;
			this.EntryAmbulanceLabel.Location = new System.Drawing.Point(15, 61);
			this.EntryAmbulanceLabel.Name = "EntryAmbulanceLabel";
			this.EntryAmbulanceLabel.Size = new System.Drawing.Size(44, 13);
			this.EntryAmbulanceLabel.TabIndex = 42;
			this.EntryAmbulanceLabel.Text = "Запись";
			// 
			// PatientDbcTextBox
			// 
			this.PatientDbcTextBox.ForceReadOnly = true;
			this.PatientDbcTextBox.Location = new System.Drawing.Point(103, 19);
			this.PatientDbcTextBox.Name = "PatientDbcTextBox";
			this.PatientDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.PatientDbcTextBox.TabIndex = 0;
			// 
			// GenderDbcTextBox
			// 
			this.GenderDbcTextBox.ForceReadOnly = true;
			this.GenderDbcTextBox.Location = new System.Drawing.Point(103, 44);
			this.GenderDbcTextBox.Name = "GenderDbcTextBox";
			this.GenderDbcTextBox.Size = new System.Drawing.Size(123, 20);
			this.GenderDbcTextBox.TabIndex = 1;
			// 
			// BirthdayVCLibDateBox
			// 
			this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdayVCLibDateBox.ForceReadOnly = true;
			this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(103, 69);
			this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
			this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(123, 20);
			this.BirthdayVCLibDateBox.TabIndex = 3;
			// 
			// SnilsDbcTextBox
			// 
			this.SnilsDbcTextBox.ForceReadOnly = true;
			this.SnilsDbcTextBox.Location = new System.Drawing.Point(294, 45);
			this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
			this.SnilsDbcTextBox.Size = new System.Drawing.Size(123, 20);
			this.SnilsDbcTextBox.TabIndex = 2;
			// 
			// PhoneDbcTextBox
			// 
			this.PhoneDbcTextBox.ForceReadOnly = true;
			this.PhoneDbcTextBox.Location = new System.Drawing.Point(294, 70);
			this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
			this.PhoneDbcTextBox.Size = new System.Drawing.Size(123, 20);
			this.PhoneDbcTextBox.TabIndex = 4;
			// 
			// OIDMOToDbcTextBox
			// 
			this.OIDMOToDbcTextBox.ForceReadOnly = true;
			this.OIDMOToDbcTextBox.Location = new System.Drawing.Point(103, 28);
			this.OIDMOToDbcTextBox.Name = "OIDMOToDbcTextBox";
			this.OIDMOToDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.OIDMOToDbcTextBox.TabIndex = 0;
			// 
			// NameMOToDbcTextBox
			// 
			this.NameMOToDbcTextBox.ForceReadOnly = true;
			this.NameMOToDbcTextBox.Location = new System.Drawing.Point(103, 53);
			this.NameMOToDbcTextBox.Name = "NameMOToDbcTextBox";
			this.NameMOToDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.NameMOToDbcTextBox.TabIndex = 1;
			// 
			// MkbCodeDbcTextBox
			// 
			this.MkbCodeDbcTextBox.ForceReadOnly = true;
			this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(147, 29);
			this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
			this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(85, 20);
			this.MkbCodeDbcTextBox.TabIndex = 0;
			// 
			// ConsTypeAKUZNumBox
			// 
			this.ConsTypeAKUZNumBox.Editing = false;
			this.ConsTypeAKUZNumBox.ForceReadOnly = true;
			this.ConsTypeAKUZNumBox.Location = new System.Drawing.Point(147, 54);
			this.ConsTypeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ConsTypeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ConsTypeAKUZNumBox.Name = "ConsTypeAKUZNumBox";
			this.ConsTypeAKUZNumBox.Size = new System.Drawing.Size(85, 20);
			this.ConsTypeAKUZNumBox.TabIndex = 1;
			// 
			// ConsNameDbcTextBox
			// 
			this.ConsNameDbcTextBox.ForceReadOnly = true;
			this.ConsNameDbcTextBox.Location = new System.Drawing.Point(147, 79);
			this.ConsNameDbcTextBox.Name = "ConsNameDbcTextBox";
			this.ConsNameDbcTextBox.Size = new System.Drawing.Size(245, 20);
			this.ConsNameDbcTextBox.TabIndex = 2;
			// 
			// OIDMOFromDbcTextBox
			// 
			this.OIDMOFromDbcTextBox.ForceReadOnly = true;
			this.OIDMOFromDbcTextBox.Location = new System.Drawing.Point(103, 19);
			this.OIDMOFromDbcTextBox.Name = "OIDMOFromDbcTextBox";
			this.OIDMOFromDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.OIDMOFromDbcTextBox.TabIndex = 0;
			// 
			// NameMOFromDbcTextBox
			// 
			this.NameMOFromDbcTextBox.ForceReadOnly = true;
			this.NameMOFromDbcTextBox.Location = new System.Drawing.Point(103, 44);
			this.NameMOFromDbcTextBox.Name = "NameMOFromDbcTextBox";
			this.NameMOFromDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.NameMOFromDbcTextBox.TabIndex = 1;
			// 
			// DoctorNameDbcTextBox
			// 
			this.DoctorNameDbcTextBox.ForceReadOnly = true;
			this.DoctorNameDbcTextBox.Location = new System.Drawing.Point(103, 96);
			this.DoctorNameDbcTextBox.Name = "DoctorNameDbcTextBox";
			this.DoctorNameDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.DoctorNameDbcTextBox.TabIndex = 3;
			// 
			// DoctorSpecCodeDbcTextBox
			// 
			this.DoctorSpecCodeDbcTextBox.ForceReadOnly = true;
			this.DoctorSpecCodeDbcTextBox.Location = new System.Drawing.Point(103, 122);
			this.DoctorSpecCodeDbcTextBox.Name = "DoctorSpecCodeDbcTextBox";
			this.DoctorSpecCodeDbcTextBox.Size = new System.Drawing.Size(314, 20);
			this.DoctorSpecCodeDbcTextBox.TabIndex = 4;
			// 
			// LpuMainToVCLibLinkBox
			// 
			this.LpuMainToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainToVCLibLinkBox.EnteredText = "";
			this.LpuMainToVCLibLinkBox.ForceReadOnly = true;
			this.LpuMainToVCLibLinkBox.Location = new System.Drawing.Point(103, 79);
			this.LpuMainToVCLibLinkBox.Name = "LpuMainToVCLibLinkBox";
			this.LpuMainToVCLibLinkBox.Size = new System.Drawing.Size(314, 20);
			this.LpuMainToVCLibLinkBox.TabIndex = 2;
			// 
			// LpuMainFromVCLibLinkBox
			// 
			this.LpuMainFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainFromVCLibLinkBox.EnteredText = "";
			this.LpuMainFromVCLibLinkBox.ForceReadOnly = true;
			this.LpuMainFromVCLibLinkBox.Location = new System.Drawing.Point(103, 70);
			this.LpuMainFromVCLibLinkBox.Name = "LpuMainFromVCLibLinkBox";
			this.LpuMainFromVCLibLinkBox.Size = new System.Drawing.Size(314, 20);
			this.LpuMainFromVCLibLinkBox.TabIndex = 2;
			// 
			// StatusDbcComboBoxTbl
			// 
			this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusDbcComboBoxTbl.ForceReadOnly = true;
			this.StatusDbcComboBoxTbl.FormattingEnabled = true;
			this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(111, 10);
			this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
			this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(176, 21);
			this.StatusDbcComboBoxTbl.TabIndex = 0;
			// 
			// CancelReasonDbcTextBox
			// 
			this.CancelReasonDbcTextBox.Location = new System.Drawing.Point(131, 129);
			this.CancelReasonDbcTextBox.Multiline = true;
			this.CancelReasonDbcTextBox.Name = "CancelReasonDbcTextBox";
			this.CancelReasonDbcTextBox.Size = new System.Drawing.Size(272, 63);
			this.CancelReasonDbcTextBox.TabIndex = 5;
			// 
			// SendStatusDbcComboBoxTbl
			// 
			this.SendStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.SendStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SendStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.SendStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.SendStatusDbcComboBoxTbl.Location = new System.Drawing.Point(131, 51);
			this.SendStatusDbcComboBoxTbl.Name = "SendStatusDbcComboBoxTbl";
			this.SendStatusDbcComboBoxTbl.Size = new System.Drawing.Size(150, 21);
			this.SendStatusDbcComboBoxTbl.TabIndex = 1;
			// 
			// SendErrorDbcTextBox
			// 
			this.SendErrorDbcTextBox.ForceReadOnly = true;
			this.SendErrorDbcTextBox.Location = new System.Drawing.Point(131, 76);
			this.SendErrorDbcTextBox.Multiline = true;
			this.SendErrorDbcTextBox.Name = "SendErrorDbcTextBox";
			this.SendErrorDbcTextBox.Size = new System.Drawing.Size(272, 63);
			this.SendErrorDbcTextBox.TabIndex = 2;
			// 
			// AmbulanceCardVCLibLinkBox
			// 
			this.AmbulanceCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.AmbulanceCardVCLibLinkBox.EnteredText = "";
			this.AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
			this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(131, 28);
			this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
			this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(272, 20);
			this.AmbulanceCardVCLibLinkBox.TabIndex = 0;
			// 
			// RefGroupBox
			// 
			this.RefGroupBox.Controls.Add(this.PatientDbcTextBox);
			this.RefGroupBox.Controls.Add(this.PhoneDbcTextBox);
			this.RefGroupBox.Controls.Add(this.PhoneLabel);
			this.RefGroupBox.Controls.Add(this.SnilsDbcTextBox);
			this.RefGroupBox.Controls.Add(this.PatientLabel);
			this.RefGroupBox.Controls.Add(this.SnilsLabel);
			this.RefGroupBox.Controls.Add(this.BirthdayVCLibDateBox);
			this.RefGroupBox.Controls.Add(this.GenderLabel);
			this.RefGroupBox.Controls.Add(this.BirthdayLabel);
			this.RefGroupBox.Controls.Add(this.GenderDbcTextBox);
			this.RefGroupBox.Location = new System.Drawing.Point(8, 45);
			this.RefGroupBox.Name = "RefGroupBox";
			this.RefGroupBox.Size = new System.Drawing.Size(427, 107);
			this.RefGroupBox.TabIndex = 1;
			this.RefGroupBox.TabStop = false;
			this.RefGroupBox.Text = "Данные о пациенте";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.OIDMOToDbcTextBox);
			this.groupBox1.Controls.Add(this.NameMOToDbcTextBox);
			this.groupBox1.Controls.Add(this.NameMOToLabel);
			this.groupBox1.Controls.Add(this.OIDMOToLabel);
			this.groupBox1.Controls.Add(this.LpuMainToVCLibLinkBox);
			this.groupBox1.Controls.Add(this.LpuMainToLabel);
			this.groupBox1.Location = new System.Drawing.Point(8, 158);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(427, 111);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Данные о МО, в которую пациент направляется";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.MkbCodeDbcTextBox);
			this.groupBox2.Controls.Add(this.ConsNameDbcTextBox);
			this.groupBox2.Controls.Add(this.ConsNameLabel);
			this.groupBox2.Controls.Add(this.ConsTypeAKUZNumBox);
			this.groupBox2.Controls.Add(this.MkbCodeLabel);
			this.groupBox2.Controls.Add(this.ConsTypeLabel);
			this.groupBox2.Location = new System.Drawing.Point(8, 436);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(427, 107);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Данные о диагнозе пациента и консультации необходимого специалиста";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.OIDMOFromDbcTextBox);
			this.groupBox3.Controls.Add(this.DoctorSpecCodeDbcTextBox);
			this.groupBox3.Controls.Add(this.DoctorSpecCodeLabel);
			this.groupBox3.Controls.Add(this.DoctorNameDbcTextBox);
			this.groupBox3.Controls.Add(this.LpuMainFromLabel);
			this.groupBox3.Controls.Add(this.OIDMOFromLabel);
			this.groupBox3.Controls.Add(this.LpuMainFromVCLibLinkBox);
			this.groupBox3.Controls.Add(this.DoctorNameLabel);
			this.groupBox3.Controls.Add(this.NameMOFromDbcTextBox);
			this.groupBox3.Controls.Add(this.NameMOFromLabel);
			this.groupBox3.Location = new System.Drawing.Point(8, 275);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(427, 155);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Данные о МО, которая направляет пациента";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.RequestIDDbcTextBox);
			this.groupBox4.Controls.Add(this.SendStatusDbcComboBoxTbl);
			this.groupBox4.Controls.Add(this.SendErrorDbcTextBox);
			this.groupBox4.Controls.Add(this.SendErrorLabel);
			this.groupBox4.Controls.Add(this.SendStatusLabel);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Location = new System.Drawing.Point(441, 275);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(411, 155);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Отправка информации в РИП СУИЗ СО";
			// 
			// RequestIDDbcTextBox
			// 
			this.RequestIDDbcTextBox.ForceReadOnly = true;
			this.RequestIDDbcTextBox.Location = new System.Drawing.Point(131, 19);
			this.RequestIDDbcTextBox.Name = "RequestIDDbcTextBox";
			this.RequestIDDbcTextBox.Size = new System.Drawing.Size(272, 20);
			this.RequestIDDbcTextBox.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "ID записи";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.TimeTextBox);
			this.groupBox5.Controls.Add(this.EntryDateBox);
			this.groupBox5.Controls.Add(this.MakeAppointmentButton);
			this.groupBox5.Controls.Add(this.EntryPostLinkBox);
			this.groupBox5.Controls.Add(this.CancelEntryButton);
			this.groupBox5.Controls.Add(this.FindACLinkLabel);
			this.groupBox5.Controls.Add(this.AmbulanceCardVCLibLinkBox);
			this.groupBox5.Controls.Add(this.CancelReasonDbcTextBox);
			this.groupBox5.Controls.Add(this.CancelReasonLabel);
			this.groupBox5.Controls.Add(this.AmbulanceCardLabel);
			this.groupBox5.Controls.Add(this.EntryAmbulanceLabel);
			this.groupBox5.Location = new System.Drawing.Point(441, 45);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(411, 224);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			// 
			// TimeTextBox
			// 
			this.TimeTextBox.ForceReadOnly = true;
			this.TimeTextBox.Location = new System.Drawing.Point(226, 54);
			this.TimeTextBox.Name = "TimeTextBox";
			this.TimeTextBox.Size = new System.Drawing.Size(65, 20);
			this.TimeTextBox.TabIndex = 2;
			// 
			// EntryDateBox
			// 
			this.EntryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EntryDateBox.EditTextInShortDateFromat = true;
			this.EntryDateBox.ForceReadOnly = true;
			this.EntryDateBox.Location = new System.Drawing.Point(131, 54);
			this.EntryDateBox.Name = "EntryDateBox";
			this.EntryDateBox.Size = new System.Drawing.Size(88, 20);
			this.EntryDateBox.TabIndex = 1;
			// 
			// MakeAppointmentButton
			// 
			this.MakeAppointmentButton.Location = new System.Drawing.Point(297, 54);
			this.MakeAppointmentButton.Name = "MakeAppointmentButton";
			this.MakeAppointmentButton.Size = new System.Drawing.Size(106, 20);
			this.MakeAppointmentButton.TabIndex = 3;
			this.MakeAppointmentButton.Text = "Записать";
			this.MakeAppointmentButton.UseVisualStyleBackColor = true;
			this.MakeAppointmentButton.Click += new System.EventHandler(this.MakeAppointmentButton_Click);
			// 
			// EntryPostLinkBox
			// 
			this.EntryPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EntryPostLinkBox.EnteredText = "";
			this.EntryPostLinkBox.ForceReadOnly = true;
			this.EntryPostLinkBox.Location = new System.Drawing.Point(131, 80);
			this.EntryPostLinkBox.Name = "EntryPostLinkBox";
			this.EntryPostLinkBox.Size = new System.Drawing.Size(272, 20);
			this.EntryPostLinkBox.TabIndex = 4;
			// 
			// CancelEntryButton
			// 
			this.CancelEntryButton.Location = new System.Drawing.Point(299, 198);
			this.CancelEntryButton.Name = "CancelEntryButton";
			this.CancelEntryButton.Size = new System.Drawing.Size(106, 20);
			this.CancelEntryButton.TabIndex = 6;
			this.CancelEntryButton.Text = "Отправить отказ";
			this.CancelEntryButton.UseVisualStyleBackColor = true;
			this.CancelEntryButton.Click += new System.EventHandler(this.CancelEntryButton_Click);
			// 
			// FindACLinkLabel
			// 
			this.FindACLinkLabel.AutoSize = true;
			this.FindACLinkLabel.Location = new System.Drawing.Point(354, 11);
			this.FindACLinkLabel.Name = "FindACLinkLabel";
			this.FindACLinkLabel.Size = new System.Drawing.Size(38, 13);
			this.FindACLinkLabel.TabIndex = 42;
			this.FindACLinkLabel.TabStop = true;
			this.FindACLinkLabel.Text = "Найти";
			this.FindACLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FindACLinkLabel_LinkClicked);
			// 
			// ReferralDataForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.StatusDbcComboBoxTbl);
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.RefGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "ReferralDataForm";
			this.Size = new System.Drawing.Size(859, 553);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.RefGroupBox.ResumeLayout(false);
			this.RefGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
