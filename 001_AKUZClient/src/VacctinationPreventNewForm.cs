/*
 * Edits one vaccination record on a patient's ambulance card. CustomInitControls binds each
 * control to a path on the record. RefreshData locks the form when the card belongs to a different
 * medical organisation than LocalConfiguration.LpuMain. FillButton_Click proposes the vaccinations
 * that are due, based on the patient's latest vaccination of each type linked to the chosen drug
 * and the patient's age. It stores those proposed rows in autoVll so that a repeat click replaces
 * them. Other handlers fill reactions into a fixed type-by-interval grid, parse a scanned marking
 * code once typing pauses, open write-off and transfer processes, and keep the place radio buttons
 * in step with the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using STOR.Entities;
using STOR.Client;
using System.Diagnostics;
using VCLib.Common;
using PriteTra.UI.Common;
using System.Drawing;
using SDProcessing = VCLib.SDProcessing;

namespace AKUZ.Client
{
    public partial class VacctinationPreventNewForm : AKUZDataForm
    {
        /// <summary>
        /// Event passed in by the creator of the form, handed to TransferToMyLpu when the transfer
        /// command runs.
        /// </summary>
        AMBULANCE_EVENT currentEvent;
        /// <summary>
        /// True only while RefreshData sets the place radio buttons. It tells
        /// anotherLpuRadioButton_CheckedChanged to ignore those programmatic changes, so the record
        /// is not rewritten and RefreshData does not re-enter itself.
        /// </summary>
        private bool setInit;
        /// <summary>
        /// Rows added by the last FillButton_Click. The next click removes exactly these rows
        /// before proposing again, so rows the user added by hand survive a refill.
        /// </summary>
        List<VACCINATION_LINK_LIBRARY> autoVll = new List<VACCINATION_LINK_LIBRARY>();

        /// <summary>
        /// The event is only stored here. The data object is not available yet, so all
        /// data-dependent setup happens in CustomInitControls and RefreshData.
        /// </summary>
        public VacctinationPreventNewForm(AMBULANCE_EVENT ae)
        {
            InitializeComponent();
            currentEvent = ae;
        }

        private INOCULATION_ACCEPT VaccinationAccept
        {
            // The form's data object cast to INOCULATION_ACCEPT. Every handler reads and writes
            // the record through this property, so it is meaningful only after the form has been
            // given its data object.
            get { return (INOCULATION_ACCEPT)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Контекст формы. Используется, например, для виртуального списка вариантов выбора (для того чтобы в разных контекстах
        /// можно было наложить разные ограничения на набор выбираемых объектов) и для контекстных команд.
        /// </summary>
        public override string Context
        {
            // The getter returns null whatever value was assigned, while the setter still passes
            // the value on to the base class.
            get { return null; }
            set
            {
                base.Context = value;
            }
        }

        /// <summary>
        /// Метод производит инициализацию связей визуальных компонент управления с полями объектов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Необходимо для отображения ФИО в заголовке с учетом пола
            this.patientInfoForm1.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
            // Connecting the patient header to the form lets it follow the card record the form is
            // showing.
            this.Connect(this.patientInfoForm1);

            // The drug picker writes the record's VaccineDrug reference. The three read-only boxes
            // connected to the picker below show attributes of whichever drug is picked, not of
            // the record.
            this.VaccineTypeLinkBox.SetDataPath(VACCINATION_ACCEPT.sipVaccineDrug);
            // Having the dose type and dose fetched with a selected drug lets
            // VaccineTypeLinkBox_OnEdited copy them into the record without a separate load.
            this.VaccineTypeLinkBox.FetchAttributes = new PathsCollection();
            this.VaccineTypeLinkBox.FetchAttributes.Add(VACCINE_DRUG.sichDoseType);
            this.VaccineTypeLinkBox.FetchAttributes.Add(VACCINE_DRUG.siaDose);
            // Typing in the picker searches drugs by their dictionary code and name.
            this.VaccineTypeLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaCode), new Path(DICTIONARY_BASE.siaName));
            this.Connect(this.VaccineTypeLinkBox);

            this.VacctineProducerTextBox.SetDataPath(VACCINE_DRUG.siaProducer);
            // Connected to the link box rather than the form, so producer, description and country
            // of manufacture come from the selected VACCINE_DRUG.
            this.VaccineTypeLinkBox.Connect(this.VacctineProducerTextBox);
            // Dose and dose type are bound to the record itself, so they keep any user edit after
            // VaccineTypeLinkBox_OnEdited has copied the drug's defaults into them.
            this.DoseTextBox.SetDataPath(VACCINATION_ACCEPT.siaDose);
            this.Connect(this.DoseTextBox);
            this.DescrTextBox.SetDataPath(VACCINE_DRUG.siaDescr);
            this.VaccineTypeLinkBox.Connect(this.DescrTextBox);
            // Age comes from the card record; DateExecuteDateBox_OnEdited refreshes it after the
            // posting date changes.
            this.AgeTextBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPatientAge);
            this.Connect(this.AgeTextBox);
            this.DoseTypeComboBox.SetDataPath(VACCINATION_ACCEPT.sichDoseType);
            this.Connect(this.DoseTypeComboBox);
            this.VaccineLandTextBox.SetDataPath(VACCINE_DRUG.siaLand);
            this.VaccineTypeLinkBox.Connect(this.VaccineLandTextBox);
            this.DateExecuteDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(this.DateExecuteDateBox);
            // The "within physiological norm" flag is read-only in the designer and is driven by
            // ReactionTextBox_TextChanged instead of by the user.
            this.IsReactionNoCheckBox.SetDataPath(INOCULATION_ACCEPT.siaIsReactionNo);
            this.Connect(this.IsReactionNoCheckBox);
            this.ReactionTextBox.SetDataPath(INOCULATION_ACCEPT.siaReaction);
            this.Connect(this.ReactionTextBox);
            this.ExpiryDate.SetDataPath(VACCINATION_ACCEPT.siaExpiryDate);
            this.Connect(this.ExpiryDate);
            this.ControlNumber.SetDataPath(VACCINATION_ACCEPT.siaControlNumber);
            this.Connect(this.ControlNumber);
            this.SeriaTextBox.SetDataPath(VACCINATION_ACCEPT.siaSeria);
            this.Connect(this.SeriaTextBox);
            // The doctor picker sits outside the tab control and is bound to the record's Post.
            this.postLinkBox1.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(this.postLinkBox1);

            // LPUTextBox and LpuMainLinkBox describe where the vaccination was done. RefreshData
            // unlocks them only when MadeOtherLpu is set.
            this.LPUTextBox.SetDataPath(VACCINATION_ACCEPT.siaLpuName);
            this.Connect(this.LPUTextBox);

            this.LpuMainLinkBox.SetDataPath(VACCINATION_ACCEPT.sipLpuMain);
            // The organisation picker searches by the organisation's code and name.
            this.LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
            this.Connect(this.LpuMainLinkBox);

            this.SignalInfoTextBox.SetDataPath(new Path(VACCINATION_ACCEPT.siaSignalInformation));
            this.Connect(this.SignalInfoTextBox);

            // The grid lists the record's VaccinationLinkLibrarys. FillButton_Click adds rows to
            // this same collection.
            this.VaccinationDataGrid.SetDataPath(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys));
            // The grid's editing control for the first column is a VCLibLinkBox.
            // VaccinationDataGrid_EditingControlShowing hooks a drug-based filter onto it.
            this.Connect(this.VaccinationDataGrid);

            //Колонка прививка
            this.VaccinationDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaName), new Path(VACCINATION_LINK.sipVaccineLibrary), typeof(VCLibLinkBox))
            {
                HeaderText = "Проводимая прививка",
                Width = 180,
            });

            //Колонка дата следующей вакцинации 
            this.VaccinationDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATION_LINK_LIBRARY.siaDataVaccinationNext), (Type)null)
            {
                HeaderText = "Дата следующей вакцинации",

                Width = 175,
            });

            //Колонка следущая прививка   
            this.VaccinationDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaShortName), (Type)null)
            {
                HeaderText = "Следующая прививка",
                Width = 180,
            });

            // Unlike most controls, the epidemiological-indications checkbox has ForceEditable set
            // in the designer. RefreshData sets its ForceReadOnly separately from the form's own.
            this.EpidDbcCheckBox.SetDataPath(VACCINATION_ACCEPT.siaEpidemiologicalReadings);
            this.Connect(this.EpidDbcCheckBox);

            // Payment type is also passed as PaymentTypePath to the write-off process started by
            // MedicamentsButton_Click.
            this.PaymentTypeComboBox.SetDataPath(new Path(VACCINATION_ACCEPT.sipPaymentType));
            this.Connect(this.PaymentTypeComboBox);

            // Reaction rows show interval, reaction type and severity, matching the three designer
            // columns. Adding rows goes through ReactionsListView_OnAdd.
            this.ReactionsListView.SetDataPath(new Path(INOCULATION_ACCEPT.sicReactionsOnVaccinations));
            PathsList attrReactionList = new PathsList();
            attrReactionList.Add(new Path(REACTIONS_ON_VACCINATION.sichPostExecInterval));
            attrReactionList.Add(new Path(REACTIONS_ON_VACCINATION.sichReactionType));
            attrReactionList.Add(new Path(REACTIONS_ON_VACCINATION.sichSeverity));
            this.ReactionsListView.Attributes = attrReactionList;
            this.Connect(ReactionsListView);
            // GTIN is bound last. BarCodeTimer_Tick may fill it from a scanned code.
            GTINDbcTextBox.SetDataPath(VACCINATION_ACCEPT.siaGTIN);
            this.Connect(GTINDbcTextBox);
        }

        /// <summary>
        /// Runs when the grid's link box opens its choice list. It narrows the choices to vaccine
        /// library entries whose vaccine type is one of the types linked to the record's drug.
        /// </summary>
        void lb_OnSelecting(object sender, EventArgs e)
        {
            // With no drug, or a drug with no linked types, no filter is set here, and the link
            // box keeps whatever PreferredFilter it already had.
            if (((VACCINATION_ACCEPT)VaccinationAccept).VaccineDrug != null &&
                ((VACCINATION_ACCEPT)VaccinationAccept).VaccineDrug.VaccineTypeLinkDrugs.Count > 0)
            {
                VCLibLinkBox lb = (VCLibLinkBox)sender;
                LexemList ll = new LexemList();

                foreach (VACCINE_TYPE_LINK_DRUG litem in ((VACCINATION_ACCEPT)VaccinationAccept).VaccineDrug.VaccineTypeLinkDrugs)
                {
                    ll.Add(new BaseObjectOperand(litem.VaccineType));
                }

                // Example: a drug linked to types A and B produces the criterion "VaccineType In
                // (A, B)".
                lb.PreferredFilter = new Criterion(new Path(VACCINE_LIBRARY.sipVaccineType),
                                                                ll, CriterionOperator.In);
            }
        }

        /// <summary>
        /// Asks for the attributes the handlers read, so they are loaded together with the record.
        /// This covers the patient and card organisation for RefreshData and ContextCommands, the
        /// next-vaccine intervals for the grid, and the drug's types, dose and dose type for the
        /// picker handlers.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase));
            result.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaCode));
            // Step.All loads every next-vaccine link of each library entry shown in the grid. The
            // following three paths load their year, month and day intervals.
            result.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, Step.All));
            result.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyYears));
            result.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyMonths));
            result.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyDays));
            result.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType));
            result.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.siaDose));
            result.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sichDoseType));
            // MadeOtherLpu is read by RefreshData to choose the radio button and by the transfer
            // command.
            result.Add(new Path(VACCINATION_ACCEPT.siaMadeOtherLpu));
            // Transfer-related data (users, post, transfer history, the patient's other cards) is
            // requested only when transfers are enabled locally, matching the condition used in
            // ContextCommands.
            if (LocalConfiguration.IsVaccinationTransferAllowed)
            {
                result.Add(MEDICAL_RECORD.sipUsers);
                result.Add(MEDICAL_RECORD.sipPost);
                result.Add(VACCINATION_ACCEPT.sicVaccinationAcceptTransfers);
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
                result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            }

            // Invoice items are needed only when the storage module handles vaccination write-off.
            // RefreshData then uses them to lock the drug and date.
            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffVaccination)
            {
                result.Add(new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            }
            return result;
        }

        /// <summary>
        /// Builds the context menu on each request. ContainsName stops a command from being added
        /// twice if the collection already holds it.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                CommandCollection result = base.ContextCommands;
                // The transfer command appears only when transfers are allowed and the card
                // belongs to a different organisation than the local one. Example: card
                // organisation X, local organisation Y, transfers on → command added.
                if (LocalConfiguration.IsVaccinationTransferAllowed && !BaseObject.Equals(LocalConfiguration.LpuMain, VaccinationAccept.AmbulanceCard.CardLpu))
                {
                    if (!result.ContainsName("Перенести в свою МО"))
                    {
                        ProcessCommand command = ProcessCommand.CreateForObject("Перенести в свою МО", "VaccinationTransferProcessName");
                        result.AddToAll(command, null, null, CommandDisplayStyle.Default);
                    }
                }
                // The transfer history command appears once at least one transfer is recorded for
                // this vaccination.
                if (VaccinationAccept.VaccinationAcceptTransfers.Count > 0)
                {
                    if (!result.ContainsName("История переносов"))
                    {
                        ProcessCommand command = ProcessCommand.CreateForObject("История переносов", "VaccinationTransferHistoryProcessName");
                        result.AddToAll(command, null, null, CommandDisplayStyle.Default);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Метод для реализации пользовательских варинатов обработки контекстных команд.
        /// </summary>
        /// <returns>Результат выполнения команды в произвольном формате</returns>
        public override object ExecCommand(Command command)
        {
            // Only ProcessCommand instances with one of the two names created in ContextCommands
            // are handled here. Everything else goes to the base class.
            ProcessCommand pc = command as ProcessCommand;
            if (pc != null)
            {
                if (pc.Process.Name == "VaccinationTransferProcessName")
                {
                    // Before transferring, the record is marked as done in another organisation,
                    // and that organisation's display name is kept in LpuName. A record already
                    // marked keeps its existing LpuName.
                    if (!VaccinationAccept.MadeOtherLpu.Value)
                    {
                        VaccinationAccept.MadeOtherLpu.Value = true;
                        VaccinationAccept.LpuName.Value = VaccinationAccept.AmbulanceCard.CardLpu.DisplayName;
                    }
                    // The event supplied to the constructor is the target of the transfer.
                    VaccinationAccept.TransferToMyLpu(this.currentEvent);
                    // The command is disabled and its change announced, then the form is marked
                    // dirty and refreshed so the transferred record's new state and edit rights
                    // show up.
                    pc.Enabled = false;
                    this.SendContextCmdStateChanged();
                    this.SetDirty();
                    this.RefreshData();
                    return null;
                }
                else if (pc.Process.Name == "VaccinationTransferHistoryProcessName")
                {
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = "AKUZ.VACCINATION_ACCEPT_TRANSFER";
                    parameters.MultiSelect = false;
                    parameters.ShowFilterBar = true;
                    // The hidden filter limits the list to transfers of this vaccination, and
                    // users cannot remove it from the filter bar.
                    parameters.HiddenFilterLexem = new Criterion(new Path(VACCINATION_ACCEPT_TRANSFER.sipVaccinationAccept), new BaseObjectOperand(this.VaccinationAccept));
                    OpenListProcess.Run(parameters, true);
                    return null;
                }
            }
            return base.ExecCommand(command);
        }

        private void ReactionTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any reaction text clears the "within norm" flag and empty text sets it. Example:
            // typing "fever" sets IsReactionNo to false.
            VaccinationAccept.IsReactionNo.Value = ReactionTextBox.Text.Length > 0 ? false : true;
            // The checkbox is read-only and bound to IsReactionNo, so it has to be refreshed to
            // show the value just written.
            IsReactionNoCheckBox.RefreshData();
        }

        /// <summary>
        /// Also attached to the grid's link box in VaccinationDataGrid_EditingControlShowing.
        /// NeedMoreData runs for both senders, but the grid and age are refreshed only after a
        /// posting-date edit.
        /// </summary>
        private void DateExecuteDateBox_OnEdited(object sender, EventArgs e)
        {
            NeedMoreData();
            if (sender == this.DateExecuteDateBox)
            {
                VaccinationDataGrid.RefreshData();
                AgeTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Highlights the vaccination grid when Tab is pressed while the control-number box has
        /// focus. Pressing Tab anywhere else puts back the designer colour, MintCream.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (ControlNumber.Focused)
            {
                VaccinationDataGrid.BackgroundColor = Color.LightCyan;
                VaccinationDataGrid.RefreshData();
            }
            else
                VaccinationDataGrid.BackgroundColor = Color.MintCream;
            return base.ProcessTabKey(forward);
        }

        /// <summary>
        /// When a drug is picked, the record's dose and dose type take the drug's defaults.
        /// Example: a drug with Dose 0.5 writes 0.5 into the record. Clearing the picker leaves
        /// both values unchanged.
        /// </summary>
        private void VaccineTypeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (VaccinationAccept.VaccineDrug != null)
            {
                VaccinationAccept.Dose.Value = VaccinationAccept.VaccineDrug.Dose.Value;
                VaccinationAccept.DoseType.Value = VaccinationAccept.VaccineDrug.DoseType.Value;

                DoseTextBox.RefreshData();
                DoseTypeComboBox.RefreshData();
            }
        }

        /// <summary>
        /// Recomputes edit rights and visibility on every refresh before the base class reloads the
        /// control values. Many handlers end by calling it.
        /// </summary>
        public override void RefreshData()
        {
            if (!VaccinationAccept.IsNew)
            {
                // Only records not yet saved may use FillButton.
                this.FillButton.Enabled = false;
            }
            // A card from another organisation makes the whole form read-only, disables the
            // reactions list and hides the integration button.
            if (!BaseObject.Equals(VaccinationAccept.AmbulanceCard.CardLpu, LocalConfiguration.LpuMain))
            {
                this.ForceReadOnly = true;
                this.EpidDbcCheckBox.ForceReadOnly = true;
                this.ReactionsListView.Enabled = false;
                this.IntegrationButton.Visible = false;
            }
            else
            {
                // The integration button shows only when the bit with value 2048 is set in the
                // organisation's preferences. Example: Preferences 2050 gives 2050 & 2048 = 2048,
                // so the button is visible; 2047 & 2048 = 0, so it is hidden.
                this.IntegrationButton.Visible = (LocalConfiguration.LpuSettings.Preferences.Value & 2048) != 0;
                this.ForceReadOnly = false;
                this.EpidDbcCheckBox.ForceReadOnly = false;
                this.ReactionsListView.Enabled = true;
            }
            // The medicaments button is hidden unless storage is configured, the storage module is
            // loaded with vaccination write-off on, and the card belongs to the local
            // organisation.
            if (LocalConfiguration.Storage == null || !AKUZStorageClientModule.IsLoaded || !AKUZStorageClientModule.WriteOffVaccination || !BaseObject.Equals(VaccinationAccept.AmbulanceCard.CardLpu, LocalConfiguration.LpuMain))
            {
                this.MedicamentsButton.Visible = false;
            }
            else
            {
                // Once any execution of this vaccination has an invoice item, the drug and date
                // are locked. Changing them would no longer match what was written off.
                foreach (PATIENT_APPOINTMENT_EXECUTION i in VaccinationAccept.PatientAppointmentExecutions)
                {
                    if (i.InvoiceItem != null)
                    {
                        this.VaccineTypeLinkBox.ForceReadOnly = true;
                        this.DateExecuteDateBox.ForceReadOnly = true;
                        break;
                    }
                }
            }
            try
            {
                // Setting Checked below raises CheckedChanged. The flag makes
                // anotherLpuRadioButton_CheckedChanged ignore it, and finally clears the flag even
                // if something throws.
                this.setInit = true;
                // Done in another organisation: the organisation fields become editable. Otherwise
                // the current organisation radio button is checked and both fields are locked.
                if (this.VaccinationAccept.MadeOtherLpu.Value)
                {
                    this.anotherLpuRadioButton.Checked = true;
                    this.LPUTextBox.ForceReadOnly = false;
                    this.LpuMainLinkBox.ForceReadOnly = false;
                }
                else
                {
                    this.currentLpuRadioButton.Checked = true;
                    this.LPUTextBox.ForceReadOnly = true;
                    this.LpuMainLinkBox.ForceReadOnly = true;
                }
            }
            finally
            {
                this.setInit = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Clears the organisation name when MadeOtherLpu is null or false, then refreshes so the
        /// organisation fields lock again.
        /// </summary>
        private void MadeOtherLpuCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (this.VaccinationAccept.MadeOtherLpu.IsNull || !this.VaccinationAccept.MadeOtherLpu.Value)
            {
                this.VaccinationAccept.LpuName.Value = null;
            }
            this.RefreshData();
        }

        /// <summary>
        /// Proposes the vaccinations due on the posting date for the vaccine types linked to the
        /// chosen drug, adding them as new grid rows. The posting date and drug must be set first,
        /// and the patient's birthday is used for the age.
        /// </summary>
        private void FillButton_Click(object sender, EventArgs e)
        {
            if (VaccinationAccept.PostingDate.IsNull || VaccinationAccept.VaccineDrug == null)
            {
                MessageBox.Show("Не заполнена дата или препарат.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Removes only the rows the previous click added. Rows the user already deleted fail
            // the Contains check and are skipped.
            if (autoVll.Count > 0)
            {
                foreach (VACCINATION_LINK_LIBRARY item in autoVll)
                {
                    if (VaccinationAccept.VaccinationLinkLibrarys.Contains(item))
                    {
                        VaccinationAccept.VaccinationLinkLibrarys.Remove(item);
                    }
                }
                autoVll.Clear();
                VaccinationDataGrid.RefreshData();
            }

            // With no vaccine types linked to the drug, nothing is proposed.
            if (VaccinationAccept.VaccineDrug.VaccineTypeLinkDrugs.Count > 0)
            {
                // Loads in one fetch, for every type linked to the drug: its library entries,
                // their previous-vaccine lists, age bounds, names and next-vaccine links. The
                // loops below read all of these.
                VaccinationAccept.FetchAttributes = new PathsCollection();
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.siaName));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.sicVaccinePrev));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaYearMin));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaYearMax));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaMonthMax));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaMonthMin));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaDayMax));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaDayMin));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.siaName));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaShortName));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyDays));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyYears));
                VaccinationAccept.FetchAttributes.Add(new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sicVaccineTypeLinkDrugs, VACCINE_TYPE_LINK_DRUG.sipVaccineType, VACCINE_TYPE.sicVaccineLibrarys, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyMonths));
                VaccinationAccept.Fetch(false);

                // ll carries the drug's types into the query's In criterion. types keeps the same
                // types in drug order for the per-type loop.
                LexemList ll = new LexemList();
                List<AKUZ.Entities.VACCINE_TYPE> types = new List<Entities.VACCINE_TYPE>();

                foreach (VACCINE_TYPE_LINK_DRUG item in VaccinationAccept.VaccineDrug.VaccineTypeLinkDrugs)
                {
                    ll.Add(new BaseObjectOperand(item.VaccineType));
                    types.Add(item.VaccineType);
                }

                // Each returned row is a vaccination link of this patient, together with its
                // library entry's next-vaccine chain and the age bounds of the entry two steps
                // along that chain.
                Query query = new Query("AKUZ.VACCINATION_LINK_LIBRARY");
                query.ReturnAttributes = new PathsCollection();
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccine));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaIsCircularReference));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaShortName));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyDays));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyYears));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyMonths));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaYearMin));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaYearMax));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaMonthMax));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaMonthMin));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaDayMax));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaDayMin));
                query.ReturnAttributes.Add(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipComputedVaccineNext, VACCINE_LIBRARY.siaName));

                // q1 is a correlated top-1 subquery. For each outer row it picks one link ID among
                // the patient's links with the same vaccine type (OwnerQueryLevel 1 refers to the
                // outer row), ordered by the card record's posting date. The outer query keeps
                // only rows matching that ID, giving at most one row per type.
                Criteria criteria = new Criteria();
                QueryValue q1 = new QueryValue();
                q1.Top = 1;
                q1.EntityName = "AKUZ.VACCINATION_LINK_LIBRARY";
                q1.Value = new Path(VACCINATION_LINK.siaVaccinationLinkID);
                q1.AddLexemToOrderBy(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.siaPostingDate), true);
                Criteria cr2 = new Criteria();
                // In common vaccinations mode, earlier vaccinations are matched by patient across
                // all cards. Otherwise they are matched only by this card's number.
                if (LocalConfiguration.CommonVaccinationsMode)
                    cr2.Add(new Criterion(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(VaccinationAccept.AmbulanceCard.Patient)));
                else
                    cr2.Add(new Criterion(new Path(VACCINATION_LINK.sipVaccinationCardRecord, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber), new ConstOperand(VaccinationAccept.AmbulanceCard.Number.Value)));

                cr2.Add(new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType) { OwnerQueryLevel = 1 }, new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType)));
                q1.Condition = cr2;
                criteria.Add(new Criterion(new Path(VACCINATION_LINK.siaVaccinationLinkID), q1));

                // Restricts the result to the vaccine types linked to the drug.
                criteria.Add(new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType), ll, CriterionOperator.In));

                query.Condition = criteria;

                QueryResult qr = query.Run();
                // Age on the posting date as separate year, month and day counts. They are
                // compared in that order against each library entry's minimum and maximum.
                int yearBirth = SDProcessing.U.GetDateTimeDiff(SDProcessing.DatePartEnum.Year, VaccinationAccept.AmbulanceCard.Patient.Birthday.Date, VaccinationAccept.PostingDate.Date);
                int monthBirth = SDProcessing.U.GetDateTimeSpan(VaccinationAccept.AmbulanceCard.Patient.Birthday.Date, VaccinationAccept.PostingDate.Date).Months;
                int daysBirth = SDProcessing.U.GetDateTimeSpan(VaccinationAccept.AmbulanceCard.Patient.Birthday.Date, VaccinationAccept.PostingDate.Date).Days;


                // dellTypes ends up holding the types for which the query returned no earlier
                // vaccination. Those types are handled by the starting-entry loop below.
                List<AKUZ.Entities.VACCINE_TYPE> dellTypes = new List<Entities.VACCINE_TYPE>();
                foreach (AKUZ.Entities.VACCINE_TYPE vt in types)
                {
                    dellTypes.Add(vt);
                    foreach (VACCINATION_LINK_LIBRARY item in qr)
                    {
                        // At most one row per type is expected, so the first match ends the search
                        // for that type. The type leaves dellTypes even when no next vaccine is
                        // proposed.
                        if (BaseObject.Equals(((VACCINATION_LINK)item).VaccineLibrary.VaccineType, vt))
                        {
                            if (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext != null)
                            {
                                // Lower bound, compared lexicographically by years, then months,
                                // then days, and inclusive. Example: minimum 1 year 0 months 0
                                // days against an age of 1 year 2 months 5 days. 1 < 1 fails, but
                                // 1 <= 1 and 0 < 2 holds, so the age is at or above the minimum.
                                if (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMin.Value < yearBirth ||
                                    (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMin.Value <= yearBirth &&
                                    ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMin.Value < monthBirth ||
                                    (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMin.Value <= yearBirth &&
                                    ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMin.Value <= monthBirth &&
                                    ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.DayMin.Value <= daysBirth)))
                                {
                                    // Upper bound, compared the same way and also inclusive.
                                    // Example: maximum 2 years 0 months 0 days against an age of 1
                                    // year: 2 > 1 holds immediately.
                                    if (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value > yearBirth ||
                                       (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value >= yearBirth &&
                                       ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMax.Value > monthBirth ||
                                       (((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value >= yearBirth &&
                                       ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMax.Value >= monthBirth &&
                                       ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext.DayMax.Value >= daysBirth)))
                                    {
                                        // The proposed row is the computed next vaccine of the
                                        // last one given. It is added to the record's collection
                                        // and tracked in autoVll for removal on the next click.
                                        var vh = (VACCINATION_LINK_LIBRARY)this.VaccinationAccept.VaccinationLinkLibrarys.AddNewChild();
                                        vh.VaccineLibrary = ((VACCINATION_LINK)item).VaccineLibrary.VaccineNext.ComputedVaccineNext;
                                        autoVll.Add(vh);
                                    }

                                }
                            }
                            dellTypes.Remove(vt);
                            break;
                        }
                    }
                }

                // For types never given before, only library entries with no previous vaccine are
                // candidates. Each one whose age window contains the patient's age is proposed.
                foreach (AKUZ.Entities.VACCINE_TYPE vt in dellTypes)
                {
                    foreach (VACCINE_LIBRARY item in vt.VaccineLibrarys)
                    {
                        if (item.VaccinePrev.Count == 0)
                        {
                            // The same lexicographic year/month/day window test as above, applied
                            // to the library entry's own bounds.
                            if (item.YearMin.Value < yearBirth ||
                                    (item.YearMin.Value <= yearBirth && item.MonthMin.Value < monthBirth ||
                                    (item.YearMin.Value <= yearBirth && item.MonthMin.Value <= monthBirth && item.DayMin.Value <= daysBirth)))
                            {
                                if (item.YearMax.Value > yearBirth ||
                                    (item.YearMax.Value >= yearBirth && item.MonthMax.Value > monthBirth ||
                                    (item.YearMax.Value >= yearBirth && item.MonthMax.Value >= monthBirth && item.DayMax.Value >= daysBirth)))
                                {
                                    VACCINATION_LINK_LIBRARY vh = (VACCINATION_LINK_LIBRARY)this.VaccinationAccept.VaccinationLinkLibrarys.AddNewChild();
                                    vh.VaccineLibrary = item;
                                    autoVll.Add(vh);
                                }
                            }
                        }
                    }
                }

                // The grid is refreshed once after all rows are added.
                VaccinationDataGrid.RefreshData();
            }
        }

        /// <summary>
        /// Enter toggles the focused checkbox instead of reaching the form's default handling.
        /// Returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                foreach (Control c in this.GetAllControls(typeof(CheckBox)))
                {
                    if (c.Focused)
                    {
                        // A data-bound checkbox is toggled by writing the negated value to its
                        // data path and refreshing it, so the change goes through the data object
                        // rather than the control.
                        if (c is DbcCheckBox)
                        {
                            DbcCheckBox box = (DbcCheckBox)c;
                            this.DataObject.SetAttribute(box.DataPath, !box.Checked);
                            box.RefreshData();
                            return true;
                        }
                        else if (c is CheckBox)
                        {
                            CheckBox box = (CheckBox)c;
                            box.Checked = !box.Checked;
                            return true;
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ReactionsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Reactions form a 2 by 4 grid of reaction type and post-execution interval. With
            // exactly 8 rows the list is treated as complete and only the message is shown.
            if (VaccinationAccept.ReactionsOnVaccinations.Count != 2 * 4)
            {
                bool[,] reactionsList = new bool[2, 4];
                // Walks backwards so that removing rows missing a type or interval does not shift
                // the indexes still to be visited. ReactionType must be 0 or 1 and
                // PostExecInterval 0 to 3 to fit the array.
                for (int i = VaccinationAccept.ReactionsOnVaccinations.Count - 1; i >= 0; i--)
                {
                    REACTIONS_ON_VACCINATION item = (REACTIONS_ON_VACCINATION)VaccinationAccept.ReactionsOnVaccinations[i];
                    if (!item.ReactionType.IsNull && !item.PostExecInterval.IsNull) reactionsList[item.ReactionType.Value, item.PostExecInterval.Value] = true;
                    else VaccinationAccept.ReactionsOnVaccinations.RemoveAt(i);
                }
                // Looks for the first free cell, interval by interval and type within interval.
                // Example: with (type 0, interval 0) and (type 1, interval 0) filled, the new
                // reaction gets interval 1, type 0.
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 2; k++)
                    {
                        if (!reactionsList[k, j])
                        {
                            // The new reaction is built under the object returned by Clone and
                            // opened modally. It reaches the list only through e.DataObjects, and
                            // only if the form returns it.
                            INOCULATION_ACCEPT vs = (INOCULATION_ACCEPT)this.VaccinationAccept.Clone();
                            REACTIONS_ON_VACCINATION reaction = (REACTIONS_ON_VACCINATION)vs.ReactionsOnVaccinations.AddNewChild();
                            reaction.InoculationAccept = vs;
                            reaction.PostExecInterval.Value = j;
                            reaction.ReactionType.Value = k;
                            reaction.ResultDate.Value = LocalConfiguration.GetDateTime().Date;
                            reaction.Severity.Value = 0;
                            reaction.Post = LocalConfiguration.CurrentPost;
                            reaction = OpenFormProcess.Run(reaction, true, null, this, ReactionsListView.DataPath) as AKUZ.Entities.REACTIONS_ON_VACCINATION;
                            if (reaction != null)
                            {
                                e.DataObjects.Add(reaction);
                                this.RefreshData();
                            }
                            // Only one reaction is added per click, whether or not the user
                            // confirmed it.
                            return;
                        }
                    }
                }
            }
            // Also reached when all 8 cells are filled even though the row count differs from 8.
            MessageBox.Show("Все необходимые внесены", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ReactionsListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            // Deleting a reaction changes nothing else on this form, so the refresh simply brings
            // the controls up to date with the record.
            this.RefreshData();
        }

        /// <summary>
        /// Runs the external write-off integration for a valid record of an identified patient.
        /// Unsaved changes must be saved first; declining or a failed save cancels.
        /// </summary>
        private void IntegrationButton_Click(object sender, EventArgs e)
        {
            if (this.IsValid() && !VaccinationAccept.AmbulanceCard.Patient.UnidentifiedPatient)
            {
                if (this.IsDirty)
                {
                    if (MessageBox.Show(this, "Для продолжения необходимо сохранить данные.\n\rСохранить данные?", "Списание.",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (this.DoSave().Equals(false))
                            return;
                    }
                    else
                        return;
                }
                // The process result is looked up by the process itself and expected to be a
                // string. When it is, it is appended to the configured server name, or to an empty
                // prefix, and opened through the shell in a maximized window.
                VCLib.Common.Process p = new VCLib.Common.Process("SetVaccination", VaccinationAccept);
                string url = p.Run()[p] as string;
                if (url != null)
                    System.Diagnostics.Process.Start(new ProcessStartInfo((LocalConfiguration.VC1ServerName != null ? LocalConfiguration.VC1ServerName : string.Empty) + url) {WindowStyle=ProcessWindowStyle.Maximized,UseShellExecute = true });
            }
        }

        /// <summary>
        /// Shared by both radio buttons, so one switch raises it twice: once for the button being
        /// unchecked and once for the button being checked. Each call acts on the current state,
        /// and both branches can be repeated safely.
        /// </summary>
        private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.setInit)
            {
                // Another organisation: the organisation link and name are cleared for the user to
                // fill in, and MadeOtherLpu is set.
                if (this.anotherLpuRadioButton.Checked)
                {
                    this.VaccinationAccept.LpuMain = null;
                    this.VaccinationAccept.MadeOtherLpu.Value = true;
                    this.VaccinationAccept.LpuName.Value = null;
                    this.SetDirty();
                }
                // Current organisation: the card's organisation becomes LpuMain and the free-text
                // name is cleared.
                if (this.currentLpuRadioButton.Checked)
                {
                    this.VaccinationAccept.LpuMain = VaccinationAccept.AmbulanceCard.CardLpu;
                    this.VaccinationAccept.MadeOtherLpu.Value = false;
                    this.VaccinationAccept.LpuName.Value = null;
                    this.SetDirty();
                }
                // Refreshing re-applies the read-only state of the organisation fields. setInit
                // keeps this refresh from calling back into this handler.
                this.RefreshData();
            }
        }

        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            // Either a modified record or a dirty form requires saving before write-off. Declining
            // or a failed save aborts.
            if (this.VaccinationAccept.IsModified(true) || this._IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение",
             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.DoSave().Equals(false))
                        return;
                }
                else
                    return;
            }
            this.VaccinationAccept.FetchAttributes = new PathsCollection();
            this.VaccinationAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            this.VaccinationAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            // StepAs reads the event as an EMERGENCY_EVENT to reach its medical card registration
            // number. For other event kinds that path yields nothing.
            this.VaccinationAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            this.VaccinationAccept.Fetch(false);
            string caption = string.Empty;
            EMERGENCY_EVENT ee = this.VaccinationAccept.AmbulanceEvent as EMERGENCY_EVENT;
            // The caption prefers the medical card number (ИБ) when the event is an emergency
            // event with a registered number. Otherwise it uses the ambulance card number (АК).
            if (ee != null && ee.MedicalcardRegistration != null && !ee.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                caption = string.Format("{0}(ИБ номер №{1})", this.VaccinationAccept.AmbulanceCard.Patient.FIO.Value, ee.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                caption = string.Format("{0}(АК номер №{1})", this.VaccinationAccept.AmbulanceCard.Patient.FIO.Value, this.VaccinationAccept.AmbulanceCard.Number.Value);
            }
            // The write-off form receives paths into the record: posting date, the drug's
            // consumables, execution items, patient and payment type. A non-null result triggers a
            // full reload of the form.
            VCLib.Common.Process p = OpenFormProcess.Create(this.VaccinationAccept.Clone(), true, "WriteOffPatientContext", null, null);
            p.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            p.SetParameterValue("MedicamentsPath", new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sipVaccineDrugLinkMedicament, MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
            p.SetParameterValue("ItemsPath", new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions));
            p.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            p.SetParameterValue("PaymentTypePath", new Path(VACCINATION_ACCEPT.sipPaymentType));
            p.SetParameterValue("Caption", caption);
            if (p.Run() != null)
            {
                this.DoRefresh();
            }
        }

        private void MarkTextBox_TextChanged(object sender, EventArgs e)
        {
            // Restarting the timer on every change means the tick fires only after input pauses
            // for the timer's interval, so a scanner's burst of characters is parsed once.
            BarCodeTimer.Stop();
            BarCodeTimer.Start();
        }

        private void BarCodeTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick runs once per pause. Clearing the text below raises
            // TextChanged again, but the next tick finds empty text and does nothing.
            BarCodeTimer.Stop();
            if (!string.IsNullOrEmpty(MarkTextBox.Text))
            {
                var res = STORAGE_INVOICE.GetParametrs(MarkTextBox.Text, true);
                // A non-empty "error" entry aborts with a message and leaves the scanned text in
                // place.
                if (!string.IsNullOrEmpty(res["error"]))
                {
                    MessageBox.Show(res["error"], "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Series, serial number, GTIN and expiry date are filled from the code only where
                // the record has no value yet, so values entered by hand are never overwritten.
                if (string.IsNullOrEmpty(this.VaccinationAccept.Seria.Value))
                {
                    this.VaccinationAccept.Seria.Value = res["proizvodSeria"];
                }
                if (string.IsNullOrEmpty(this.VaccinationAccept.ControlNumber.Value))
                {
                    this.VaccinationAccept.ControlNumber.Value = res["serialNumber"];
                }
                if (string.IsNullOrEmpty(this.VaccinationAccept.GTIN.Value))
                {
                    this.VaccinationAccept.GTIN.Value = res["gtin"];
                }
                DateTime d;
                // The expiry date is accepted only if the "date" entry parses as a DateTime.
                // Otherwise ExpiryDate stays empty.
                if (this.VaccinationAccept.ExpiryDate.IsNull && DateTime.TryParse(res["date"], out d))
                {
                    this.VaccinationAccept.ExpiryDate.Value = d;
                }
                this.MarkTextBox.Clear();
                this.RefreshData();
            }
        }

        private void VaccinationDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Runs whenever the grid shows an editing control. Only the link-box editor gets the
            // handlers.
            VCLibLinkBox lb = this.VaccinationDataGrid.EditingControl as VCLibLinkBox;
            if (lb != null)
            {
                // Removing before adding keeps exactly one subscription of each handler when the
                // same editing control is shown again.
                lb.OnSelecting -= new EventHandler(lb_OnSelecting);
                lb.OnEdited -= new EventHandler(DateExecuteDateBox_OnEdited);
                lb.OnSelecting += new EventHandler(lb_OnSelecting);
                lb.OnEdited += new EventHandler(DateExecuteDateBox_OnEdited);
            }
        }
    }
}
