/*
 * Drives the edit form for a tuberculin (Mantoux) test record: a MANTU_ACCEPT with its patient
 * header, drug, dose, procedure kind, performing facility and an optional reaction result.
 * CustomInitControls binds each control to a path on the record, and some controls are bound
 * through other controls. RefreshData then works out which controls are editable from the record's
 * current state, so each event handler edits the record and calls RefreshData or a single
 * control's RefreshData. Two flags, _locked and setInit, stop the radio-button handlers from
 * writing back while RefreshData sets the buttons. Context commands add transfer of a record from
 * another facility and a view of its transfer history.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	/// <summary>
	/// Form bound to a MANTU_ACCEPT. It builds the data paths its controls need in
	/// GetRequiredAttributes so that RefreshData and the handlers can read them without further
	/// fetches.
	/// </summary>
	public class VaccinationMantuFormNew : AKUZDataForm
	{
		#region Вспомогалки

		/// <summary>
		/// Event passed in by the caller; it is used only as the target when the record is
		/// transferred to the local facility.
		/// </summary>
		readonly AKUZ.Entities.AMBULANCE_EVENT currentEvent;

		/// <summary>
		/// Текущий акцепт
		/// </summary>
		private Entities.MANTU_ACCEPT MantuAccept
		{
			get
			{
				// Direct cast: the form must be bound to a MANTU_ACCEPT, and any other bound
				// object throws InvalidCastException.
				return (Entities.MANTU_ACCEPT)this.DataObjectAtPath;
			}
		}

		/// <summary>
		/// The getter returns null whatever was assigned; the setter still stores the value in the
		/// base form.
		/// </summary>
		public override string Context
		{
			get
			{
				return null;
			}
			set
			{
				base.Context = value;
			}
		}

		/// <summary>
		/// Set while RefreshData selects the procedure radio button, so radioButton_CheckedChanged
		/// ignores that change and does not reassign the vaccine library.
		/// </summary>
		private bool _locked = false;

		/// <summary>
		/// Set while RefreshData checks one of the facility radio buttons, so
		/// anotherLpuRadioButton_CheckedChanged does not rewrite the facility fields and call
		/// RefreshData again.
		/// </summary>
		private bool setInit;

		#endregion

		#region Конструкторы и дестуркторы

		/// <summary>
		/// The designer layout is built first; currentEvent is only stored here and is read later
		/// by the transfer command.
		/// </summary>
		public VaccinationMantuFormNew(AKUZ.Entities.AMBULANCE_EVENT ae)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			currentEvent = ae;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Реализация защищённых методов BaseForm

		/// <summary>
		/// Binds each control to a path on the bound record. Controls connected to
		/// VaccineTypeLinkBox instead of the form use paths on VACCINE_DRUG, so they show the
		/// currently selected drug. Paths through silMantuResult read the optional result object.
		/// </summary>
		protected override void CustomInitControls()
		{
			PatientLabel.SetDataPath(new Path(Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.siacFIO));
			this.Connect(PatientLabel);

			AgeLabel.SetDataPath(new Path(Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.siaBirthday));
			this.Connect(AgeLabel);

			SexLabel.SetDataPath(new Path(Entities.AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaShortName));
			this.Connect(SexLabel);			

			// VaccineTipeLinkBox
			VaccineTypeLinkBox.FetchAttributes = new PathsCollection(Entities.VACCINE_DRUG.sichDoseType, Entities.VACCINE_DRUG.siaDose);
			// Dose and dose type are fetched with each drug so that VaccineTypeLinkBox_OnEdited
			// can copy them into the record without another round trip.
			VaccineTypeLinkBox.SetDataPath(Entities.VACCINATION_ACCEPT.sipVaccineDrug);
			VaccineTypeLinkBox.SetSearchPath(new Path(Entities.DICTIONARY_BASE.siaCode), new Path(Entities.DICTIONARY_BASE.siaName));
			// Only drugs with a linked vaccine type whose name equals the given constant are
			// offered; the condition is built once as an exists test and once as a child-exists
			// test, and the two are joined with And.
			VaccineTypeLinkBox.HiddenFilter = Criteria.And()
				.Add(new CriterionExists(true)
				    .SetEntityName(Entities.VACCINE_DRUG._Entity)
					.SetCondition(new CriterionChildExists(Entities.VACCINE_DRUG.sicVaccineTypeLinkDrugs)
					  .SetEntityName(Entities.VACCINE_TYPE_LINK_DRUG._Entity)
					  .SetCondition(new Criterion(new Path(Entities.VACCINE_TYPE_LINK_DRUG.sipVaccineType, Entities.VACCINE_TYPE.siaName),
					  new ConstOperand("Туберкулинодиагностика"))
					)))
				.Add(new CriterionChildExists(Entities.VACCINE_DRUG.sicVaccineTypeLinkDrugs)
				.SetEntityName(Entities.VACCINE_TYPE_LINK_DRUG._Entity)
				.SetCondition(new Criterion(new Path(Entities.VACCINE_TYPE_LINK_DRUG.sipVaccineType, Entities.VACCINE_TYPE.siaName),
				new ConstOperand("Туберкулинодиагностика"))));			
				
			this.Connect(VaccineTypeLinkBox);

			// Producer, description and country are read from the drug selected in
			// VaccineTypeLinkBox, not from the record, which is why they are read-only in the
			// designer.
			VacctineProducerTextBox.SetDataPath(Entities.VACCINE_DRUG.siaProducer);
			VaccineTypeLinkBox.Connect(VacctineProducerTextBox);
		
			DoseTextBox.SetDataPath(Entities.VACCINATION_ACCEPT.siaDose);
			this.Connect(DoseTextBox);

			DescrTextBox.SetDataPath(Entities.VACCINE_DRUG.siaDescr);
			VaccineTypeLinkBox.Connect(DescrTextBox);

			DoseTypeComboBox.SetDataPath(Entities.VACCINATION_ACCEPT.sichDoseType);
			this.Connect(DoseTypeComboBox);

			VaccineLandTextBox.SetDataPath(Entities.VACCINE_DRUG.siaLand);
			VaccineTypeLinkBox.Connect(VaccineLandTextBox);

			DateExecuteDateBox.SetDataPath(Entities.AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(DateExecuteDateBox);

			ExpiryDate.SetDataPath(Entities.VACCINATION_ACCEPT.siaExpiryDate);
			this.Connect(ExpiryDate);

			SeriaTextBox.SetDataPath(Entities.VACCINATION_ACCEPT.siaSeria);
			this.Connect(SeriaTextBox);

			ControlTextBox.SetDataPath(Entities.VACCINATION_ACCEPT.siaControlNumber);
			this.Connect(ControlTextBox);

			// The result controls go through the MantuResult link, and RefreshData makes them
			// read-only while that link is null.
			ResultComboBoxTbl.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MANTU_RESULT.sichResult));
			this.Connect(ResultComboBoxTbl);

            PtdResultComboBox.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MANTU_RESULT.sichPtdResult));
            this.Connect(PtdResultComboBox);

			ResultDateDateBox.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MANTU_RESULT.siaResultDate));
			this.Connect(ResultDateDateBox);

			HandComboBox.SetDataPath(Entities.MANTU_ACCEPT.sichHand);
			this.Connect(HandComboBox);

			PapuleNumBox.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MANTU_RESULT.siaPapule));
			this.Connect(PapuleNumBox);

			GiperemiaNumBox.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MANTU_RESULT.siaGiperemia));
			this.Connect(GiperemiaNumBox);

			AgeTextBox.SetDataPath(Entities.AMBULANCE_CARD_RECORD.siaPatientAge);
			this.Connect(AgeTextBox);

			SignalInfoTextBox.SetDataPath(Entities.VACCINATION_ACCEPT.siaSignalInformation);
			this.Connect(SignalInfoTextBox);

			PtdComboBox.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MANTU_RESULT.sichPtdVisist));
            this.Connect(PtdComboBox);

			AcceptpostLinkBox.SetDataPath(Entities.MEDICAL_RECORD.sipPost);
			this.Connect(AcceptpostLinkBox);

			ResultpostLinkBox.SetDataPath(new Path(Entities.MANTU_ACCEPT.silMantuResult, Entities.MEDICAL_RECORD.sipPost));
            this.Connect(ResultpostLinkBox);

			VacctinationListView.SetDataPath(Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
			// The list holds the record's vaccine-library links, and each row shows the next-test
			// date and the computed next vaccine; the designer makes the list 1×1 pixels, so it
			// serves mostly as the binding source for NextDateBox.
			VacctinationListView.Attributes = new PathsList(Entities.VACCINATION_LINK_LIBRARY.siaDataVaccinationNext, new Path(Entities.VACCINATION_LINK.sipVaccineLibrary, Entities.VACCINE_LIBRARY.silVaccineNext, Entities.VACCINE_LINK.sipComputedVaccineNext));
			this.Connect(VacctinationListView);

			// Shows the next-test date of the link selected in the list rather than a field of the
			// record.
			NextDateBox.SetDataPath(Entities.VACCINATION_LINK_LIBRARY.siaDataVaccinationNext);
			VacctinationListView.Connect(NextDateBox);

			LPUTextBox.SetDataPath(Entities.VACCINATION_ACCEPT.siaLpuName);
			this.Connect(LPUTextBox);

			LpuMainLinkBox.SetDataPath(Entities.VACCINATION_ACCEPT.sipLpuMain);
			LpuMainLinkBox.SetSearchPath(new Path(Entities.LPU_MAIN.siaCode), new Path(Entities.LPU_MAIN.siaName));
			this.Connect(LpuMainLinkBox);

			EpidDbcCheckBox.SetDataPath(Entities.VACCINATION_ACCEPT.siaEpidemiologicalReadings);
			this.Connect(EpidDbcCheckBox);

			PaymentTypeComboBox.SetDataPath(Entities.VACCINATION_ACCEPT.sipPaymentType);
			this.Connect(PaymentTypeComboBox);

			PrgContingentVCLibLinkBox.SetDataPath(Entities.VACCINATION_ACCEPT.sipPrgContingent);
			this.Connect(PrgContingentVCLibLinkBox);
					
		}

        /// <summary>
        /// Makes the one-time setup in RefreshData run only on the first call, because RefreshData
        /// is called again after almost every edit.
        /// </summary>
        private bool firstRefresh = true;
		/// <summary>
		/// Brings the controls in line with the record. On the first call it sets the card number
		/// and, for a new record with no patient, copies the patient from the card and fetches the
		/// header fields. It then sets result editability and button text, makes sure a
		/// vaccine-library link exists, and selects the matching procedure radio button. Finally it
		/// locks the form for another facility's card, handles drug write-off locking, and sets the
		/// facility radio buttons before the base refresh.
		/// </summary>
		public override void RefreshData()
		{
		    if (firstRefresh)
		    {
		        firstRefresh = false;
		        SetCardNumber();
		        // Only a new record gets its patient from the card; the three fetch paths match
		        // the header labels bound in CustomInitControls.
		        if (MantuAccept.IsNew && MantuAccept.PatientBase == null)
		        {
		            MantuAccept.PatientBase = MantuAccept.AmbulanceCard.Patient;
		            MantuAccept.PatientBase.FetchAttributes.Add(Entities.PATIENT.siacFIO);
		            MantuAccept.PatientBase.FetchAttributes.Add(Entities.PATIENT.siaBirthday);
		            MantuAccept.PatientBase.FetchAttributes.Add(new Path(Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaShortName));
		            MantuAccept.PatientBase.Fetch(false);
		        }
		    }

		    // A result object exists only after button1 has added one, so its presence decides
		    // both the editability of the reaction group and the button caption.
		    if (MantuAccept.MantuResult != null)
		    {
		        if (!MantuAccept.MantuResult.Result.IsNull)
		        {
		            GiperemiaNumBox.ForceReadOnly = !(MantuAccept.MantuResult.Result.Value == 1);
		        }
		        // With a result present, all reaction controls become editable and button1 offers
		        // removal.
		        ResultDateDateBox.ForceReadOnly =
		            ResultComboBoxTbl.ForceReadOnly =
		                ResultpostLinkBox.ForceReadOnly =
		                    GiperemiaNumBox.ForceReadOnly = 
		                        PapuleNumBox.ForceReadOnly = 
		                            PtdComboBox.ForceReadOnly = 
		                                PtdResultComboBox.ForceReadOnly = false;
		        button1.Text = "Удаление результата";
		    }
		    else
		    {
		        // Without a result, the reaction controls are locked and button1 offers to enter
		        // one.
		        ResultDateDateBox.ForceReadOnly =
		            ResultComboBoxTbl.ForceReadOnly =
		                ResultpostLinkBox.ForceReadOnly =
		                    GiperemiaNumBox.ForceReadOnly =
		                        PapuleNumBox.ForceReadOnly = 
		                            PtdComboBox.ForceReadOnly =
		                                PtdResultComboBox.ForceReadOnly = true;
		        button1.Text = "Ввод результата";
		    }

            Entities.VACCINE_LIBRARY tmpVaccineLibrary;
            // A record with no vaccine-library link gets a new child link holding a clone of
            // vl2802, so the procedure switch below and radioButton_CheckedChanged always find at
            // least one link.
            if (MantuAccept.VaccinationLinkLibrarys.Count > 0)
            {
                tmpVaccineLibrary = ((Entities.VACCINATION_LINK_LIBRARY)MantuAccept.VaccinationLinkLibrarys[0]).VaccineLibrary;
            }
            else
            {
                Entities.VACCINATION_LINK_LIBRARY tmpVacLinkLib_new = (Entities.VACCINATION_LINK_LIBRARY)MantuAccept.VaccinationLinkLibrarys.AddNewChild();
                Entities.VACCINE_LIBRARY vl2802 = (Entities.VACCINE_LIBRARY)VaccinationClientModule.vl2802.Clone();
                tmpVacLinkLib_new.VaccineLibrary = vl2802;
                tmpVaccineLibrary = vl2802;
            }
			try
			{
				// _locked must be set before Checked is changed, since setting Checked raises
				// CheckedChanged synchronously; the finally block clears it even if reading the
				// code throws. A code other than the three listed leaves the radio buttons
				// unchanged.
				_locked = true;
                switch (tmpVaccineLibrary.Code.Value)
                {
					case "2801":
						radioButton1.Checked = true;
						break;
					case "2802":
						radioButton2.Checked = true;
						break;
					case "2803":
						radioButton3.Checked = true;
						break;
				}
			}
			finally
			{
				_locked = false;
			}
			// A card that belongs to a facility other than the configured local one makes the
			// whole form read-only, disables the procedure and result buttons, and marks the
			// record as done in another facility.
			if (!BaseObject.Equals(MantuAccept.AmbulanceCard.CardLpu, Entities.LocalConfiguration.LpuMain))
			{
				EpidDbcCheckBox.ForceReadOnly = ForceReadOnly = true;
				radioButton1.Enabled = radioButton2.Enabled = radioButton3.Enabled = button1.Enabled = false;
				MantuAccept.MadeOtherLpu.Value = true;
			}
			else
			{
				EpidDbcCheckBox.ForceReadOnly = ForceReadOnly = false;
				radioButton1.Enabled = radioButton2.Enabled = radioButton3.Enabled = button1.Enabled = true;
			}

			// The write-off check needs a configured storage, the storage module loaded with
			// vaccination write-off turned on, and a card of the local facility; otherwise the
			// medicaments button is hidden.
			if (Entities.LocalConfiguration.Storage != null && AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffVaccination && BaseObject.Equals(MantuAccept.AmbulanceCard.CardLpu,
			    Entities.LocalConfiguration.LpuMain))
			{
			    foreach (BaseObject pae in MantuAccept.PatientAppointmentExecutions)
			    {
			        // Each execution is cast to the storage drug-delivery type to read its invoice
			        // item; one execution with an invoice item is enough to lock the drug and the
			        // procedure date, and the loop then stops.
			        if (((STOR.Entities.PATIENT_DRUG_DELIVERY) (Entities.PATIENT_APPOINTMENT_EXECUTION) pae).InvoiceItem != null)
			        {
			            VaccineTypeLinkBox.ForceReadOnly = true;
			            DateExecuteDateBox.ForceReadOnly = true;
			            break;
			        }
			    }
			}
			else
			{
				MedicamentsButton.Visible = false;
			}				

			// The facility radio buttons and the editability of the free-text and linked facility
			// fields follow MadeOtherLpu; setInit stops the CheckedChanged handler from treating
			// this as a user choice.
			try
			{
				setInit = true;
				if (MantuAccept.MadeOtherLpu.Value)
				{
					anotherLpuRadioButton.Checked = true;
					LPUTextBox.ForceReadOnly = false;
					LpuMainLinkBox.ForceReadOnly = false;
				}
				else
				{
					currentLpuRadioButton.Checked = true;
					LPUTextBox.ForceReadOnly = true;
					LpuMainLinkBox.ForceReadOnly = true;
				}
			}
			finally
			{
				setInit = false;
			}

			// The base refresh runs last, after the read-only flags have been set.
			base.RefreshData();
		}

		/// <summary>
		/// Picks the card number for the header: the calculated case number of an emergency event
		/// that has a medical-card number, else the card number of the event, else the card number
		/// of the record's own card. GetRequiredAttributes fetches each of these paths.
		/// </summary>
		public void SetCardNumber()
		{
			if (MantuAccept.AmbulanceEvent != null)
			{
				Entities.EMERGENCY_EVENT emevent = MantuAccept.AmbulanceEvent as Entities.EMERGENCY_EVENT;

				if (emevent != null)
				{
					// Only the medical-card number is checked here; the displayed text is the
					// separately calculated case-number attribute.
					if (emevent.MedicalcardRegistration?.MedCardNumber != null)
					{
						this.NumberCardLabel.Text = emevent.GetAttributeAsString(Entities.EMERGENCY_EVENT.siaCalcNumberIB);
						return;
					}
				}
				
				this.NumberCardLabel.Text = MantuAccept.AmbulanceEvent.AmbulanceCard.Number.Value;
				return;
			}

			this.NumberCardLabel.Text = MantuAccept.AmbulanceCard.Number.Value;
		}
		#endregion

		#region Перекрытые методы

		/// <summary>
		/// Makes Enter toggle a focused check box instead of running the form's default Enter
		/// handling; any other key, or Enter with no check box focused, goes to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Return)
			{
				foreach (Control c in GetAllControls(typeof(CheckBox)))
				{
					if (c.Focused)
					{
						if (c is DbcCheckBox)
						{
							DbcCheckBox dcb = (DbcCheckBox)c;
							// A data-bound check box is toggled by writing the inverted value
							// straight into the bound object and then refreshing the control from
							// it, so the data changes first.
							DataObject.SetAttribute(dcb.DataPath, !dcb.Checked);
							dcb.RefreshData();
							return true;
						}
						if (c is CheckBox)
						{
							CheckBox cb = (CheckBox)c;
							cb.Checked = !cb.Checked;
							return true;
						}
					}
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Adds to the base paths every path this form reads: the card's facility, the
		/// vaccine-library code used by RefreshData, the facility flag, and the patient contingent
		/// and dates used by PrgContingentVCLibLinkBox_OnEdited. Transfer data is added only when
		/// transfers are allowed, and invoice items only when write-off is active, matching the
		/// conditions that read them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = new PathsCollection(base.GetRequiredAttributes(context));

			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu, BaseObject.SSDisplayName));
			result.Add(new Path(Entities.VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, Entities.VACCINATION_LINK.sipVaccineLibrary, Entities.VACCINE_LIBRARY.siaCode));
			result.Add(new Path(Entities.VACCINATION_ACCEPT.siaMadeOtherLpu));

			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPrgContingent));
			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaLastFgDate));
			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaNextPrgDate));
			result.Add(new Path(Entities.VACCINATION_ACCEPT.sipPrgContingent));

			if (Entities.LocalConfiguration.IsVaccinationTransferAllowed)
			{
				result.Add(
					new PathsCollection(
						new Path(Entities.MEDICAL_RECORD.sipUsers),
						new Path(Entities.MEDICAL_RECORD.sipPost),
						new Path(Entities.VACCINATION_ACCEPT.sicVaccinationAcceptTransfers),
						new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sicAmbulanceCards, Entities.AMBULANCE_CARD.siaNumber),
						new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sicAmbulanceCards, Entities.AMBULANCE_CARD.sipCardLpu)
					)
				);
			}

			if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffVaccination)
			{
				result.Add(new Path(Entities.VACCINATION_ACCEPT.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));
			}
			// The three event paths give SetCardNumber and the medicaments caption the event's
			// card number, the medical-card number and the calculated case number.
			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.siaNumber));
			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(Entities.EMERGENCY_EVENT._Entity), Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, Entities.MOVEMENT.siaMedCardNumber));
			result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(Entities.EMERGENCY_EVENT._Entity), Entities.EMERGENCY_EVENT.siaCalcNumberIB));
			return result;
		}

		/// <summary>
		/// Builds on the base commands. The transfer command appears only when transfers are
		/// allowed and the card belongs to another facility, and the history command appears only
		/// when the record has at least one transfer. The name checks stop a command that is
		/// already in the collection from being added a second time.
		/// </summary>
		public override CommandCollection ContextCommands
		{
			get
			{
				CommandCollection cc = base.ContextCommands;

				if (Entities.LocalConfiguration.IsVaccinationTransferAllowed)
				{
					if (!BaseObject.Equals(Entities.LocalConfiguration.LpuMain, MantuAccept.AmbulanceCard.CardLpu))
					{
						if (!cc.ContainsName("Перенести в свою МО"))
						{
							ProcessCommand pcTransfer = ProcessCommand.CreateForObject("Перенести в свою МО", "VaccinationTransferProcessName");
							cc.AddToAll(pcTransfer);
						}
					}
				}

				if (MantuAccept.VaccinationAcceptTransfers.Count > 0)
				{
					if (!cc.ContainsName("История переносов"))
					{
						ProcessCommand pcTransferHistory = ProcessCommand.CreateForObject("История переносов", "VaccinationTransferHistoryProcessName");
						cc.AddToAll(pcTransferHistory);
					}
				}

				return cc;
			}
		}

		/// <summary>
		/// Handles the two process commands added by ContextCommands by their process names; every
		/// other command goes to the base form.
		/// </summary>
		public override object ExecCommand(Command command)
		{
			ProcessCommand pc = command as ProcessCommand;
			if (pc != null)
			{
				if (pc.Process.Name == "VaccinationTransferProcessName")
				{
					// Before the transfer, the original facility's display name is saved as free
					// text, so the record still says where the test was done; a record that
					// already has a facility name keeps it.
					if (MantuAccept.LpuName.IsNull)
					{
						MantuAccept.MadeOtherLpu.Value = true;
						MantuAccept.LpuName.Value = MantuAccept.AmbulanceCard.CardLpu.DisplayName;
					}

					// After the transfer, the command is disabled and the state change is
					// announced so the menu updates; the form is then marked dirty and refreshed
					// so the new ownership shows.
					MantuAccept.TransferToMyLpu(currentEvent);

					pc.Enabled = false;
					SendContextCmdStateChanged();

					this.SetDirty();
					RefreshData();
					return null;
				}
				if (pc.Process.Name == "VaccinationTransferHistoryProcessName")
				{
					// Opens a single-select list of transfer records whose accept link points to
					// this record.
					StandardListFormParameters fp = new StandardListFormParameters();
					fp.Entity = "AKUZ.VACCINATION_ACCEPT_TRANSFER";
					fp.MultiSelect = false;
					fp.ShowFilterBar = true;

					fp.HiddenFilterLexem = new Criterion(new Path(Entities.VACCINATION_ACCEPT_TRANSFER.sipVaccinationAccept), new BaseObjectOperand(MantuAccept));

					PriteTra.Processes.UI.OpenListProcess.Run(fp, true);
					return null;
				}
			}

			return base.ExecCommand(command);
		}
		#endregion		
		
		/// <summary>
		/// A result value other than 1 clears the hyperaemia size, and the refresh then reapplies
		/// the read-only state to the result controls.
		/// </summary>
		private void ResultComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			if (MantuAccept.MantuResult.Result.Value != 1)
				MantuAccept.MantuResult.Giperemia.IsNull = true;
			this.RefreshData();
		}

		/// <summary>
		/// Shared by the three procedure radio buttons. The uncheck events and those raised while
		/// RefreshData holds _locked are ignored, so only the newly checked button acts.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{	
				 RadioButton rb = (RadioButton)sender;
				if (_locked || !rb.Checked) return;

				// RefreshData always creates a link when none exists, so an empty list here is
				// reported as a damaged directory.
				if (MantuAccept.VaccinationLinkLibrarys.Count == 0)
                {
                    throw new Exception("Поврежден справочник по вакцинопрофилактике.Обратитесь к разработчику.");
                }
				  Entities.VACCINATION_LINK_LIBRARY firstLib = (Entities.VACCINATION_LINK_LIBRARY)MantuAccept.VaccinationLinkLibrarys[0];

				  // Each button puts its own shared library object (vl2801, vl2802 or vl2803) on
				  // the first link.
				  if (rb == radioButton1)
					  firstLib.VaccineLibrary = VaccinationClientModule.vl2801;
				  else if (rb == radioButton2)
					  firstLib.VaccineLibrary = VaccinationClientModule.vl2802;
				  else if (rb == radioButton3)
					  firstLib.VaccineLibrary = VaccinationClientModule.vl2803;

				// The new library changes the computed next-test date, so more data is requested
				// and NextDateBox is refreshed before the form is marked dirty.
				NeedMoreData();
				NextDateBox.RefreshData();
				this.SetDirty();		
		}

		/// <summary>
		/// Refreshes what depends on the procedure date: the arm, the next-test date and the
		/// patient age.
		/// </summary>
		private void DateExecuteDateBox_OnEdited(object sender, EventArgs e)
		{
			if (!MantuAccept.PostingDate.IsNull)
			{
				// The arm value is the parity of the procedure year, for example 1 for an odd year
				// and 0 for an even one; with no date the arm is left as it is.
				MantuAccept.Hand.Value = MantuAccept.PostingDate.Date.Year % 2;
				HandComboBox.RefreshData();
			}
			NextDateBox.RefreshData();
			AgeTextBox.RefreshData();
		}

		/// <summary>
		/// Toggles the result: an existing result is unlinked, otherwise a new one is created in
		/// the record's apartment. Errors go to ExceptionHandler instead of reaching the UI thread.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				if (MantuAccept.MantuResult != null)
				{
					MantuAccept.MantuResult = null;					
				}
				else
				{
					MantuAccept.MantuResult = (Entities.MANTU_RESULT)MantuAccept.Apartment.GetInstance(Entities.MANTU_RESULT._Entity, true);
					if (!MantuAccept.PostingDate.IsNull)
					{
						// The check date defaults to three days after the procedure, for example a
						// procedure on the 10th gives a check on the 13th; with no procedure date
						// it stays empty.
						MantuAccept.MantuResult.ResultDate.Value = MantuAccept.PostingDate.Date.AddDays(3);
					}
					// The result's doctor defaults to the doctor who performed the test when none
					// is set.
					if (MantuAccept.MantuResult.Post == null)
					{
						MantuAccept.MantuResult.Post = MantuAccept.Post;
					}
				}
				// RefreshData runs after the change so that the button caption and the result
				// controls match the new state.
				RefreshData();
				SetDirty();;
			}
			catch(Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// For an existing record, focus starts on the result button.
		/// </summary>
		private void VaccinationMantuFormNew_Load(object sender, EventArgs e)
		{
			if (MantuAccept != null && !MantuAccept.IsNew)
			{
				button1.Select();
			}
		}

		/// <summary>
		/// Copies the selected drug's default dose and dose type into the record and refreshes only
		/// those two controls; clearing the selection leaves them unchanged.
		/// </summary>
		private void VaccineTypeLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (VaccineTypeLinkBox.SelectedObject != null)
			{
				Entities.VACCINE_DRUG tmpVacDrug = VaccineTypeLinkBox.SelectedObject as Entities.VACCINE_DRUG;

				MantuAccept.Dose.Value = tmpVacDrug.Dose.Value;
				MantuAccept.DoseType.Value = tmpVacDrug.DoseType.Value;

				DoseTextBox.RefreshData();
				DoseTypeComboBox.RefreshData();
			}
		}

		/// <summary>
		/// Wired to both facility radio buttons, so it reads which button is checked rather than
		/// the sender. Choosing another facility clears the linked facility, and choosing the
		/// current one links the card's facility; both clear the free-text name. The RefreshData
		/// call then sets the field editability, and setInit keeps that call from re-entering.
		/// </summary>
		private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (!setInit)
			{
				if (anotherLpuRadioButton.Checked)
				{
					MantuAccept.LpuMain = null;
					MantuAccept.MadeOtherLpu.Value = true;
					MantuAccept.LpuName.Value = null;
					SetDirty();
				}
				if (currentLpuRadioButton.Checked)
				{
					MantuAccept.LpuMain = MantuAccept.AmbulanceCard.CardLpu;
					MantuAccept.MadeOtherLpu.Value = false;
					MantuAccept.LpuName.Value = null;
					SetDirty();
				}
				RefreshData();
			}
		}

		/// <summary>
		/// When the chosen contingent differs from the patient's, the user is asked whether to copy
		/// it to the patient. For a new record with a last examination date, the next examination
		/// date is also recalculated from the contingent's periods in months.
		/// </summary>
		private void PrgContingentVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			Entities.PATIENT patient = MantuAccept.AmbulanceCard.Patient;

			if (MantuAccept.PrgContingent != null)
			{
				if (patient.PrgContingent == null || !patient.PrgContingent.Equals(MantuAccept.PrgContingent))
				{
					if (MessageBox.Show("Вы хотите установить выбранную категорию контингента у пациента?", "Изменение контингента", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						patient.PrgContingent = MantuAccept.PrgContingent;
						// The contingent's two periods are fetched only after it is assigned,
						// because they are read just below.
						MantuAccept.FetchAttributes.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPrgContingent, Entities.PRG_CONTINGENT.siaPeriod));
						MantuAccept.FetchAttributes.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.sipPrgContingent, Entities.PRG_CONTINGENT.siaPeriodMantoux));
						MantuAccept.Fetch(false);

						// The smallest non-zero period wins: periods 12 and 6 add 6 months to the
						// last examination date, 0 and 12 add 12, and when both are 0 the date is
						// left as it is.
						if (!patient.LastFgDate.IsNull && MantuAccept.IsNew)
						{
							if (patient.PrgContingent.Period.Value != 0 && patient.PrgContingent.PeriodMantoux.Value != 0)
							{
								patient.NextPrgDate.Value = patient.LastFgDate.Value.AddMonths(Math.Min(patient.PrgContingent.Period.Value, patient.PrgContingent.PeriodMantoux.Value));
							}
							else
							{
								if (patient.PrgContingent.Period.Value != 0)
								{
									patient.NextPrgDate.Value = patient.LastFgDate.Value.AddMonths(patient.PrgContingent.Period.Value);
								}
								else if (patient.PrgContingent.PeriodMantoux.Value != 0)
								{
									patient.NextPrgDate.Value = patient.LastFgDate.Value.AddMonths(patient.PrgContingent.PeriodMantoux.Value);
								}
							}
							MantuAccept.AmbulanceCard.Patient = patient;							
						}

						// Marking the card's patient field edited makes the patient changes part
						// of what is saved with the record.
						MantuAccept.AmbulanceCard.Fields[Entities.AMBULANCE_CARD.sipPatient].WasEdited = true;
					}
				}
			}
		}

		/// <summary>
		/// Opens the drug write-off form, which works on saved data. A modified form must be saved
		/// first: declining or a failed save stops here. The record is then refetched for the
		/// caption, and a clone is passed with the paths the write-off form should use.
		/// </summary>
		private void MedicamentsButton_Click(object sender, EventArgs e)
		{
			if (MantuAccept.IsModified(true) || _IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (!this.DoSave())
					{
						return;
					}
				}
				else
				{
					return;
				}
			}

			// Replacing FetchAttributes limits the fetch to the patient name, the card number and
			// the medical-card number needed for the caption.
			MantuAccept.FetchAttributes = new PathsCollection();
			MantuAccept.FetchAttributes.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, Entities.PATIENT.siaFIO));
			MantuAccept.FetchAttributes.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.siaNumber));
			MantuAccept.FetchAttributes.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(Entities.EMERGENCY_EVENT._Entity), Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, Entities.MOVEMENT.siaMedCardNumber));

			MantuAccept.Fetch(false);

			string caption = string.Empty;

			// The caption uses the medical-card number when the record's event is an emergency
			// event with one, and otherwise the ambulatory card number.
			if (MantuAccept.AmbulanceEvent != null
				&& MantuAccept.AmbulanceEvent is Entities.EMERGENCY_EVENT
				&& (MantuAccept.AmbulanceEvent as Entities.EMERGENCY_EVENT).MedicalcardRegistration != null
				&& !(MantuAccept.AmbulanceEvent as Entities.EMERGENCY_EVENT).MedicalcardRegistration.MedCardNumber.IsNull)
			{
				caption = string.Format("{0}(ИБ номер №{1})", MantuAccept.AmbulanceCard.Patient.FIO.Value,
				                        (MantuAccept.AmbulanceEvent as Entities.EMERGENCY_EVENT).MedicalcardRegistration.MedCardNumber.Value);
			}
			else
			{
				caption = string.Format("{0}(АК номер №{1})", MantuAccept.AmbulanceCard.Patient.FIO.Value, MantuAccept.AmbulanceCard.Number.Value);
			}

			Process process = PriteTra.Processes.UI.OpenFormProcess.Create(MantuAccept.Clone(), true, "WriteOffPatientContext");
			process.SetParameterValue("DatePath", new Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
			process.SetParameterValue("MedicamentsPath", new Path(Entities.VACCINATION_ACCEPT.sipVaccineDrug, Entities.VACCINE_DRUG.sipVaccineDrugLinkMedicament, Entities.MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
			process.SetParameterValue("ItemsPath", new Path(Entities.VACCINATION_ACCEPT.sicPatientAppointmentExecutions));
			process.SetParameterValue("PatientPath", new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient));
			process.SetParameterValue("PaymentTypePath", new Path(Entities.VACCINATION_ACCEPT.sipPaymentType));
			
			process.SetParameterValue("Caption", caption);
			
			// A non-null result from the process means the write-off form saved something, so the
			// form data is reloaded.
			if (process.Run() != null)
			{
				DoRefresh();
			}
		}

		/// <summary>
		/// Opens the patient form modally on a separate instance of the patient; a returned patient
		/// is merged back without overwriting values already present, and the form is refreshed.
		/// </summary>
		private void PatientLabel_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.MantuAccept.AmbulanceCard.Patient != null)
				{
					Entities.PATIENT acceptPatient = PriteTra.Processes.UI.OpenFormProcess.OpenModal(MantuAccept.AmbulanceCard.Patient.GetTheSame()) as Entities.PATIENT;
					if (acceptPatient != null)
					{
						this.MantuAccept.AmbulanceCard.Patient.MergeFrom(acceptPatient, MergeOverwriteMode.KeepExisting, null);
						RefreshData();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Designer-created fields. Controls named as labels or plain WinForms types carry only
		/// layout, while the Dbc, VCLib and Post controls are bound in CustomInitControls.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.PostLinkBox AcceptpostLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox DoseTextBox;
		private PriteTra.UI.DbcTextBox VacctineProducerTextBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox VaccineTypeLinkBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcComboBoxTbl DoseTypeComboBox;
		private PriteTra.UI.DbcTextBox SeriaTextBox;
		private PriteTra.UI.DbcTextBox VaccineLandTextBox;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcTextBox DescrTextBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcComboBoxTbl ResultComboBoxTbl;
		private System.Windows.Forms.Label label11;
		private PriteTra.UI.DbcNumBox PapuleNumBox;
		private PriteTra.UI.DbcComboBoxTbl PtdComboBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.DbcTextBox ControlTextBox;
		private System.Windows.Forms.Label label14;
		private PriteTra.UI.VCLibDateBox ExpiryDate;
		private PriteTra.UI.DbcNumBox GiperemiaNumBox;
		private System.Windows.Forms.Label label15;
		private PriteTra.UI.DbcComboBoxTbl HandComboBox;
		private System.Windows.Forms.Label label16;
		private PriteTra.UI.VCLibDateBox ResultDateDateBox;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.VCLibListView VacctinationListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private PriteTra.UI.VCLibDateBox NextDateBox;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label19;
		private PriteTra.UI.PostLinkBox ResultpostLinkBox;
		private System.Windows.Forms.Label label20;
		private PriteTra.UI.DbcTextBox AgeTextBox;
		private System.Windows.Forms.Label label22;
		private PriteTra.UI.DbcComboBoxTbl PtdResultComboBox;
		private PriteTra.UI.DbcCheckBox EpidDbcCheckBox;
		private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.RadioButton radioButton3;
		private PriteTra.UI.DbcTextBox SignalInfoTextBox;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton anotherLpuRadioButton;
		private System.Windows.Forms.RadioButton currentLpuRadioButton;
		private System.Windows.Forms.Label label25;
		private PriteTra.UI.DbcTextBox LPUTextBox;
		private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
		private PriteTra.UI.VCLibLinkBox PrgContingentVCLibLinkBox;
		private System.Windows.Forms.Label label21;
		private PriteTra.UI.VCLibDateBox DateExecuteDateBox;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage MainTabPage;
		private System.Windows.Forms.Button MedicamentsButton;
		private System.Windows.Forms.Label NumberCardLabel;
		private System.Windows.Forms.Label label26;
		private PriteTra.UI.DbcLabel AgeLabel;
		private PriteTra.UI.DbcLabel SexLabel;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private PriteTra.UI.DbcLabel PatientLabel;

		/// <summary>
		/// Designer layout. Both facility radio buttons share one handler, and the three procedure
		/// radio buttons share radioButton_CheckedChanged. The form has equal minimum, maximum and
		/// current sizes, so it cannot be resized.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.PrgContingentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LPUTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.anotherLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.currentLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.SignalInfoTextBox = new PriteTra.UI.DbcTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.PaymentTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label23 = new System.Windows.Forms.Label();
            this.EpidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.AcceptpostLinkBox = new PriteTra.UI.PostLinkBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.HandComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DoseTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ControlTextBox = new PriteTra.UI.DbcTextBox();
            this.SeriaTextBox = new PriteTra.UI.DbcTextBox();
            this.ExpiryDate = new PriteTra.UI.VCLibDateBox();
            this.VaccineTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseTextBox = new PriteTra.UI.DbcTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AgeTextBox = new PriteTra.UI.DbcTextBox();
            this.VaccineLandTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.VacctineProducerTextBox = new PriteTra.UI.DbcTextBox();
            this.NextDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.VacctinationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.PtdResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.button1 = new System.Windows.Forms.Button();
            this.ResultpostLinkBox = new PriteTra.UI.PostLinkBox();
            this.GiperemiaNumBox = new PriteTra.UI.DbcNumBox();
            this.PapuleNumBox = new PriteTra.UI.DbcNumBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PtdComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ResultComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ResultDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateExecuteDateBox = new PriteTra.UI.VCLibDateBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.MedicamentsButton = new System.Windows.Forms.Button();
            this.NumberCardLabel = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrgContingentVCLibLinkBox
            // 
            this.PrgContingentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrgContingentVCLibLinkBox.EnteredText = "";
            this.PrgContingentVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrgContingentVCLibLinkBox.Location = new System.Drawing.Point(145, 30);
            this.PrgContingentVCLibLinkBox.Name = "PrgContingentVCLibLinkBox";
            this.PrgContingentVCLibLinkBox.Size = new System.Drawing.Size(364, 20);
            this.PrgContingentVCLibLinkBox.TabIndex = 2;
            this.PrgContingentVCLibLinkBox.OnEdited += new System.EventHandler(this.PrgContingentVCLibLinkBox_OnEdited);
            // 
            // LPUTextBox
            // 
            this.LPUTextBox.ForceReadOnly = true;
            this.LPUTextBox.Location = new System.Drawing.Point(144, 376);
            this.LPUTextBox.Name = "LPUTextBox";
            this.LPUTextBox.Size = new System.Drawing.Size(361, 20);
            this.LPUTextBox.TabIndex = 21;
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainLinkBox.Location = new System.Drawing.Point(144, 353);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(361, 20);
            this.LpuMainLinkBox.TabIndex = 20;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.anotherLpuRadioButton);
            this.groupBox3.Controls.Add(this.currentLpuRadioButton);
            this.groupBox3.Location = new System.Drawing.Point(14, 365);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(115, 20);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            // 
            // anotherLpuRadioButton
            // 
            this.anotherLpuRadioButton.AutoSize = true;
            this.anotherLpuRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.anotherLpuRadioButton.Location = new System.Drawing.Point(62, 3);
            this.anotherLpuRadioButton.Name = "anotherLpuRadioButton";
            this.anotherLpuRadioButton.Size = new System.Drawing.Size(53, 16);
            this.anotherLpuRadioButton.TabIndex = 1;
            this.anotherLpuRadioButton.TabStop = true;
            this.anotherLpuRadioButton.Text = "Другое";
            this.anotherLpuRadioButton.UseVisualStyleBackColor = true;
            this.anotherLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // currentLpuRadioButton
            // 
            this.currentLpuRadioButton.AutoSize = true;
            this.currentLpuRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.currentLpuRadioButton.Location = new System.Drawing.Point(1, 3);
            this.currentLpuRadioButton.Name = "currentLpuRadioButton";
            this.currentLpuRadioButton.Size = new System.Drawing.Size(61, 16);
            this.currentLpuRadioButton.TabIndex = 1;
            this.currentLpuRadioButton.TabStop = true;
            this.currentLpuRadioButton.Text = "Текущее";
            this.currentLpuRadioButton.UseVisualStyleBackColor = true;
            this.currentLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 351);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 13);
            this.label25.TabIndex = 20;
            this.label25.Text = "МО";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SignalInfoTextBox
            // 
            this.SignalInfoTextBox.Location = new System.Drawing.Point(145, 298);
            this.SignalInfoTextBox.Multiline = true;
            this.SignalInfoTextBox.Name = "SignalInfoTextBox";
            this.SignalInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SignalInfoTextBox.Size = new System.Drawing.Size(364, 47);
            this.SignalInfoTextBox.TabIndex = 19;
            this.SignalInfoTextBox.TabStop = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 301);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(129, 31);
            this.label24.TabIndex = 40;
            this.label24.Text = "Сигнальная информация";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(145, 224);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(144, 17);
            this.radioButton3.TabIndex = 15;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Дополнительная проба";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // PaymentTypeComboBox
            // 
            this.PaymentTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeComboBox.EnumAutoFillMode = true;
            this.PaymentTypeComboBox.FormattingEnabled = true;
            this.PaymentTypeComboBox.Location = new System.Drawing.Point(144, 248);
            this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            this.PaymentTypeComboBox.Size = new System.Drawing.Size(136, 21);
            this.PaymentTypeComboBox.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(10, 251);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 13);
            this.label23.TabIndex = 36;
            this.label23.Text = "Вид оплаты";
            // 
            // EpidDbcCheckBox
            // 
            this.EpidDbcCheckBox.AutoSize = true;
            this.EpidDbcCheckBox.ForceEditable = true;
            this.EpidDbcCheckBox.Location = new System.Drawing.Point(351, 250);
            this.EpidDbcCheckBox.Name = "EpidDbcCheckBox";
            this.EpidDbcCheckBox.Size = new System.Drawing.Size(132, 17);
            this.EpidDbcCheckBox.TabIndex = 17;
            this.EpidDbcCheckBox.Text = "По эпид.показаниям";
            this.EpidDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(347, 202);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(114, 17);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Ежегодная проба";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AcceptpostLinkBox
            // 
            this.AcceptpostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AcceptpostLinkBox.EnteredText = "";
            this.AcceptpostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AcceptpostLinkBox.Location = new System.Drawing.Point(144, 402);
            this.AcceptpostLinkBox.Name = "AcceptpostLinkBox";
            this.AcceptpostLinkBox.Size = new System.Drawing.Size(364, 20);
            this.AcceptpostLinkBox.TabIndex = 22;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(145, 202);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(123, 17);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Проба непривитым";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(292, 179);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Контрольный номер";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Врач";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Срок годности";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 280);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Дата следующей пробы";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(292, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Возраст";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Доза";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HandComboBox
            // 
            this.HandComboBox.ChoiceAttributeMode = true;
            this.HandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HandComboBox.FormattingEnabled = true;
            this.HandComboBox.Location = new System.Drawing.Point(408, 124);
            this.HandComboBox.Name = "HandComboBox";
            this.HandComboBox.Size = new System.Drawing.Size(101, 21);
            this.HandComboBox.TabIndex = 7;
            // 
            // DoseTypeComboBox
            // 
            this.DoseTypeComboBox.ChoiceAttributeMode = true;
            this.DoseTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DoseTypeComboBox.FormattingEnabled = true;
            this.DoseTypeComboBox.Location = new System.Drawing.Point(207, 149);
            this.DoseTypeComboBox.Name = "DoseTypeComboBox";
            this.DoseTypeComboBox.Size = new System.Drawing.Size(75, 21);
            this.DoseTypeComboBox.TabIndex = 9;
            // 
            // ControlTextBox
            // 
            this.ControlTextBox.Location = new System.Drawing.Point(408, 175);
            this.ControlTextBox.Name = "ControlTextBox";
            this.ControlTextBox.Size = new System.Drawing.Size(101, 20);
            this.ControlTextBox.TabIndex = 12;
            // 
            // SeriaTextBox
            // 
            this.SeriaTextBox.Location = new System.Drawing.Point(408, 149);
            this.SeriaTextBox.Name = "SeriaTextBox";
            this.SeriaTextBox.Size = new System.Drawing.Size(101, 20);
            this.SeriaTextBox.TabIndex = 10;
            // 
            // ExpiryDate
            // 
            this.ExpiryDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExpiryDate.EditTextInShortDateFromat = true;
            this.ExpiryDate.Location = new System.Drawing.Point(145, 175);
            this.ExpiryDate.Name = "ExpiryDate";
            this.ExpiryDate.Size = new System.Drawing.Size(137, 20);
            this.ExpiryDate.TabIndex = 11;
            // 
            // VaccineTypeLinkBox
            // 
            this.VaccineTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VaccineTypeLinkBox.EnteredText = "";
            this.VaccineTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VaccineTypeLinkBox.Location = new System.Drawing.Point(145, 53);
            this.VaccineTypeLinkBox.Name = "VaccineTypeLinkBox";
            this.VaccineTypeLinkBox.Size = new System.Drawing.Size(364, 20);
            this.VaccineTypeLinkBox.TabIndex = 3;
            this.VaccineTypeLinkBox.OnEdited += new System.EventHandler(this.VaccineTypeLinkBox_OnEdited);
            // 
            // DoseTextBox
            // 
            this.DoseTextBox.Location = new System.Drawing.Point(145, 149);
            this.DoseTextBox.Name = "DoseTextBox";
            this.DoseTextBox.Size = new System.Drawing.Size(56, 20);
            this.DoseTextBox.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(364, 129);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Рука";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(364, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Серия";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 206);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 32);
            this.label4.TabIndex = 24;
            this.label4.Text = "Наименование процедуры";
            // 
            // AgeTextBox
            // 
            this.AgeTextBox.ForceReadOnly = true;
            this.AgeTextBox.Location = new System.Drawing.Point(347, 6);
            this.AgeTextBox.Name = "AgeTextBox";
            this.AgeTextBox.Size = new System.Drawing.Size(162, 20);
            this.AgeTextBox.TabIndex = 1;
            // 
            // VaccineLandTextBox
            // 
            this.VaccineLandTextBox.ForceReadOnly = true;
            this.VaccineLandTextBox.Location = new System.Drawing.Point(145, 125);
            this.VaccineLandTextBox.Name = "VaccineLandTextBox";
            this.VaccineLandTextBox.Size = new System.Drawing.Size(137, 20);
            this.VaccineLandTextBox.TabIndex = 6;
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.ForceReadOnly = true;
            this.DescrTextBox.Location = new System.Drawing.Point(145, 77);
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new System.Drawing.Size(364, 20);
            this.DescrTextBox.TabIndex = 4;
            // 
            // VacctineProducerTextBox
            // 
            this.VacctineProducerTextBox.ForceReadOnly = true;
            this.VacctineProducerTextBox.Location = new System.Drawing.Point(145, 101);
            this.VacctineProducerTextBox.Name = "VacctineProducerTextBox";
            this.VacctineProducerTextBox.Size = new System.Drawing.Size(364, 20);
            this.VacctineProducerTextBox.TabIndex = 5;
            // 
            // NextDateBox
            // 
            this.NextDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NextDateBox.EditTextInShortDateFromat = true;
            this.NextDateBox.ForceReadOnly = true;
            this.NextDateBox.Location = new System.Drawing.Point(145, 274);
            this.NextDateBox.Name = "NextDateBox";
            this.NextDateBox.Size = new System.Drawing.Size(136, 20);
            this.NextDateBox.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Вид препарата";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Страна изготовителя";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Описание препарата";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Производитель";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Контингент";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Дата проведения";
            // 
            // VacctinationListView
            // 
            this.VacctinationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.VacctinationListView.FocusColor = System.Drawing.SystemColors.Info;
            this.VacctinationListView.ForceReadOnly = true;
            this.VacctinationListView.FormContext = "";
            this.VacctinationListView.FullRowSelect = true;
            this.VacctinationListView.GridLines = true;
            this.VacctinationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.VacctinationListView.HideSelection = false;
            this.VacctinationListView.Location = new System.Drawing.Point(367, 10);
            this.VacctinationListView.MultiSelect = false;
            this.VacctinationListView.Name = "VacctinationListView";
            this.VacctinationListView.SelectedObject = null;
            this.VacctinationListView.ShowItemToolTips = true;
            this.VacctinationListView.Size = new System.Drawing.Size(1, 1);
            this.VacctinationListView.StyleType = null;
            this.VacctinationListView.TabIndex = 4;
            this.VacctinationListView.TabStop = false;
            this.VacctinationListView.UseCompatibleStateImageBehavior = false;
            this.VacctinationListView.View = System.Windows.Forms.View.Details;
            this.VacctinationListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 90;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Дата проверки";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.PtdResultComboBox);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.ResultpostLinkBox);
            this.groupBox2.Controls.Add(this.GiperemiaNumBox);
            this.groupBox2.Controls.Add(this.PapuleNumBox);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.PtdComboBox);
            this.groupBox2.Controls.Add(this.ResultComboBoxTbl);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.ResultDateDateBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 488);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(518, 178);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Реакция";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(6, 125);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(104, 13);
            this.label22.TabIndex = 14;
            this.label22.Text = "Результат из ПТД:";
            // 
            // PtdResultComboBox
            // 
            this.PtdResultComboBox.ChoiceAttributeMode = true;
            this.PtdResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PtdResultComboBox.FormattingEnabled = true;
            this.PtdResultComboBox.Location = new System.Drawing.Point(140, 120);
            this.PtdResultComboBox.Name = "PtdResultComboBox";
            this.PtdResultComboBox.Size = new System.Drawing.Size(372, 21);
            this.PtdResultComboBox.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(320, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(192, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Ввод результата";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ResultpostLinkBox
            // 
            this.ResultpostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultpostLinkBox.EnteredText = "";
            this.ResultpostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResultpostLinkBox.Location = new System.Drawing.Point(140, 147);
            this.ResultpostLinkBox.Name = "ResultpostLinkBox";
            this.ResultpostLinkBox.Size = new System.Drawing.Size(372, 20);
            this.ResultpostLinkBox.TabIndex = 7;
            // 
            // GiperemiaNumBox
            // 
            this.GiperemiaNumBox.Location = new System.Drawing.Point(425, 67);
            this.GiperemiaNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GiperemiaNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GiperemiaNumBox.Name = "GiperemiaNumBox";
            this.GiperemiaNumBox.Size = new System.Drawing.Size(87, 20);
            this.GiperemiaNumBox.TabIndex = 4;
            // 
            // PapuleNumBox
            // 
            this.PapuleNumBox.Location = new System.Drawing.Point(140, 67);
            this.PapuleNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PapuleNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PapuleNumBox.Name = "PapuleNumBox";
            this.PapuleNumBox.Size = new System.Drawing.Size(78, 20);
            this.PapuleNumBox.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(7, 154);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Врач";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Результат";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PtdComboBox
            // 
            this.PtdComboBox.ChoiceAttributeMode = true;
            this.PtdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PtdComboBox.FormattingEnabled = true;
            this.PtdComboBox.Location = new System.Drawing.Point(140, 93);
            this.PtdComboBox.Name = "PtdComboBox";
            this.PtdComboBox.Size = new System.Drawing.Size(372, 21);
            this.PtdComboBox.TabIndex = 5;
            // 
            // ResultComboBoxTbl
            // 
            this.ResultComboBoxTbl.ChoiceAttributeMode = true;
            this.ResultComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultComboBoxTbl.FormattingEnabled = true;
            this.ResultComboBoxTbl.Location = new System.Drawing.Point(140, 40);
            this.ResultComboBoxTbl.Name = "ResultComboBoxTbl";
            this.ResultComboBoxTbl.Size = new System.Drawing.Size(372, 21);
            this.ResultComboBoxTbl.TabIndex = 2;
            this.ResultComboBoxTbl.OnEdited += new System.EventHandler(this.ResultComboBoxTbl_OnEdited);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(111, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Направление в ПТД";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(285, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Размер гиперемии в мм.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Размер папулы в мм.";
            // 
            // ResultDateDateBox
            // 
            this.ResultDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultDateDateBox.EditTextInShortDateFromat = true;
            this.ResultDateDateBox.ForceReadOnly = true;
            this.ResultDateDateBox.Location = new System.Drawing.Point(140, 14);
            this.ResultDateDateBox.Name = "ResultDateDateBox";
            this.ResultDateDateBox.Size = new System.Drawing.Size(137, 20);
            this.ResultDateDateBox.TabIndex = 1;
            // 
            // DateExecuteDateBox
            // 
            this.DateExecuteDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateExecuteDateBox.EditTextInShortDateFromat = true;
            this.DateExecuteDateBox.Location = new System.Drawing.Point(145, 7);
            this.DateExecuteDateBox.Name = "DateExecuteDateBox";
            this.DateExecuteDateBox.Size = new System.Drawing.Size(136, 20);
            this.DateExecuteDateBox.TabIndex = 0;
            this.DateExecuteDateBox.OnEdited += new System.EventHandler(this.DateExecuteDateBox_OnEdited);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 31);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(522, 451);
            this.MainTabControl.TabIndex = 4;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.MedicamentsButton);
            this.MainTabPage.Controls.Add(this.PrgContingentVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.LPUTextBox);
            this.MainTabPage.Controls.Add(this.VacctinationListView);
            this.MainTabPage.Controls.Add(this.LpuMainLinkBox);
            this.MainTabPage.Controls.Add(this.label18);
            this.MainTabPage.Controls.Add(this.groupBox3);
            this.MainTabPage.Controls.Add(this.label21);
            this.MainTabPage.Controls.Add(this.label25);
            this.MainTabPage.Controls.Add(this.label6);
            this.MainTabPage.Controls.Add(this.SignalInfoTextBox);
            this.MainTabPage.Controls.Add(this.label9);
            this.MainTabPage.Controls.Add(this.label24);
            this.MainTabPage.Controls.Add(this.label7);
            this.MainTabPage.Controls.Add(this.radioButton3);
            this.MainTabPage.Controls.Add(this.label8);
            this.MainTabPage.Controls.Add(this.PaymentTypeComboBox);
            this.MainTabPage.Controls.Add(this.DateExecuteDateBox);
            this.MainTabPage.Controls.Add(this.label23);
            this.MainTabPage.Controls.Add(this.NextDateBox);
            this.MainTabPage.Controls.Add(this.EpidDbcCheckBox);
            this.MainTabPage.Controls.Add(this.VacctineProducerTextBox);
            this.MainTabPage.Controls.Add(this.radioButton2);
            this.MainTabPage.Controls.Add(this.DescrTextBox);
            this.MainTabPage.Controls.Add(this.AcceptpostLinkBox);
            this.MainTabPage.Controls.Add(this.VaccineLandTextBox);
            this.MainTabPage.Controls.Add(this.radioButton1);
            this.MainTabPage.Controls.Add(this.AgeTextBox);
            this.MainTabPage.Controls.Add(this.label13);
            this.MainTabPage.Controls.Add(this.label4);
            this.MainTabPage.Controls.Add(this.label1);
            this.MainTabPage.Controls.Add(this.label5);
            this.MainTabPage.Controls.Add(this.label17);
            this.MainTabPage.Controls.Add(this.label16);
            this.MainTabPage.Controls.Add(this.label14);
            this.MainTabPage.Controls.Add(this.DoseTextBox);
            this.MainTabPage.Controls.Add(this.label20);
            this.MainTabPage.Controls.Add(this.VaccineTypeLinkBox);
            this.MainTabPage.Controls.Add(this.label3);
            this.MainTabPage.Controls.Add(this.ExpiryDate);
            this.MainTabPage.Controls.Add(this.HandComboBox);
            this.MainTabPage.Controls.Add(this.SeriaTextBox);
            this.MainTabPage.Controls.Add(this.DoseTypeComboBox);
            this.MainTabPage.Controls.Add(this.ControlTextBox);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(514, 425);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Сведения о туберкулинодиагностике";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicamentsButton
            // 
            this.MedicamentsButton.Location = new System.Drawing.Point(327, 270);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new System.Drawing.Size(182, 23);
            this.MedicamentsButton.TabIndex = 41;
            this.MedicamentsButton.Text = "Медикаменты";
            this.MedicamentsButton.UseVisualStyleBackColor = true;
            this.MedicamentsButton.Click += new System.EventHandler(this.MedicamentsButton_Click);
            // 
            // NumberCardLabel
            // 
            this.NumberCardLabel.AutoSize = true;
            this.NumberCardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.NumberCardLabel.Location = new System.Drawing.Point(388, 28);
            this.NumberCardLabel.Name = "NumberCardLabel";
            this.NumberCardLabel.Size = new System.Drawing.Size(47, 16);
            this.NumberCardLabel.TabIndex = 3;
            this.NumberCardLabel.Text = "00000";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label26.Location = new System.Drawing.Point(3, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 13);
            this.label26.TabIndex = 77;
            this.label26.Text = "Пациент";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(393, 5);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(79, 16);
            this.AgeLabel.TabIndex = 1;
            this.AgeLabel.Text = "31.12.2008";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(502, 5);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(21, 16);
            this.SexLabel.TabIndex = 2;
            this.SexLabel.Text = "Ж";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label27.Location = new System.Drawing.Point(307, 29);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(75, 13);
            this.label27.TabIndex = 80;
            this.label27.Text = "Номер карты";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label28.Location = new System.Drawing.Point(307, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 78;
            this.label28.Text = "Дата рождения";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.Location = new System.Drawing.Point(474, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 13);
            this.label29.TabIndex = 79;
            this.label29.Text = "Пол";
            // 
            // PatientLabel
            // 
            this.PatientLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PatientLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.ForeColor = System.Drawing.Color.Navy;
            this.PatientLabel.Location = new System.Drawing.Point(52, 3);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(260, 16);
            this.PatientLabel.TabIndex = 0;
            this.PatientLabel.Text = "dbcLabel1";
            this.PatientLabel.Click += new System.EventHandler(this.PatientLabel_Click);
            // 
            // VaccinationMantuFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NumberCardLabel);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(525, 667);
            this.MinimumSize = new System.Drawing.Size(525, 667);
            this.Name = "VaccinationMantuFormNew";
            this.Size = new System.Drawing.Size(525, 667);
            this.Load += new System.EventHandler(this.VaccinationMantuFormNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
