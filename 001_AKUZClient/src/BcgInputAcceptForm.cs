/*
 * Edits one BCG_ACCEPT record. CustomInitControls binds each control to a data path, and
 * RefreshData rebuilds derived UI state from the data: the vaccination radio buttons, read-only
 * locks and the LPU choice. Event handlers write user choices back into BcgAccept, then call
 * SetDirty and usually RefreshData, which in turn sets radio buttons. Two flags, _internalRefresh
 * and setInit, are raised while RefreshData sets those buttons so their CheckedChanged handlers do
 * not write back or recurse. GetRequiredAttributes names the paths that RefreshData, the commands
 * and the handlers later read. The reactions tab adds BCG_RESULT rows for up to four intervals,
 * and the medicaments button saves first and then opens a write-off process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;

using VCLib.Common;

using AKUZ.Entities;
using STOR.Entities;
using STOR.Client;

namespace AKUZ.Client
{
    public class BcgInputAcceptForm : AKUZDataForm
    {
        /// <summary>
        /// True only inside RefreshData's search loop, while radioButton1 to radioButton3 are set
        /// from data; radioButton_CheckedChanged skips its work while it is set.
        /// </summary>
        bool _internalRefresh=false;
        /// <summary>
        /// Link entry whose VaccineLibrary code matched "0101", "0102" or "0103" in the latest
        /// RefreshData that found a match; it is not cleared when no entry matches. While it is
        /// null, the vaccination radio buttons change nothing.
        /// </summary>
        private VACCINATION_LINK_LIBRARY vll1;

        /// <summary>
        /// Event given at construction; it is passed to TransferToMyLpu when the transfer command
        /// runs.
        /// </summary>
        private readonly AMBULANCE_EVENT currentEvent;

        #region SetIsInitComplete

        /// <summary>
        /// True while RefreshData checks the current/other LPU radio button, so
        /// anotherLpuRadioButton_CheckedChanged does not treat that as a user edit.
        /// </summary>
        private bool setInit = false;

        #endregion

        private System.ComponentModel.IContainer components;

        // Fields

        private Label label18;
        private Label label3;
        private Label label8;
        private Label label6;
        private PostLinkBox AcceptpostLinkBox;
        private Label label1;
        private VCLibDateBox DateExecuteDateBox;
        private DbcTextBox DoseTextBox;
        private DbcTextBox VacctineProducerTextBox;
        private VCLibLinkBox VaccineTypeLinkBox;
        private Label label4;
        private Label label5;
        private DbcComboBoxTbl DoseTypeComboBox;
        private DbcTextBox SeriaTextBox;
        private DbcTextBox VaccineLandTextBox;
        private Label label7;
        private DbcTextBox DescrTextBox;
        private Label label9;
        private Label label13;
        private DbcTextBox ControlTextBox;
        private VCLibDateBox ExpiryDate;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label17;
        private Label label20;
        private DbcTextBox AgeTextBox;
        private RadioButton radioButton3;
        private Label label14;
        private VCLibDateBox NextDateBox;
        private VCLibListView VacctinationListView;
        private ColumnHeader columnHeader1;
        private Label label21;
        private DbcCheckBox EpidDbcCheckBox;
        private DbcComboBoxTbl PaymentTypeComboBox;
        private Label label16;
        private TabControl MainTabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private VCLibListView ReactionsListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private GroupBox groupBox1;
        private PatientInfoForm patientInfoForm1;
        private DbcTextBox SignalInfoTextBox;
        private Label label2;
        private RadioButton anotherLpuRadioButton;
        private RadioButton currentLpuRadioButton;
        private GroupBox groupBox2;
        private VCLibLinkBox LpuMainLinkBox;
        private DbcTextBox LPUTextBox;
        private VCLibLinkBox PrgContingentVCLibLinkBox;
        private Label label10;
        private Button MedicamentsButton;

        /// <summary>
        /// InitializeComponent builds the controls and attaches every event handler before the
        /// event is stored.
        /// </summary>
        public BcgInputAcceptForm(AMBULANCE_EVENT ae)
        {
            InitializeComponent();
            currentEvent = ae;
        }

        /// <summary>
        /// Casts whatever object the form is bound to; any object that is not a BCG_ACCEPT throws
        /// InvalidCastException on first use.
        /// </summary>
        private BCG_ACCEPT BcgAccept
        {
            get { return (BCG_ACCEPT)DataObjectAtPath; }
        }

        /// <summary>
        /// Reads return null whatever was assigned; assignments still reach the base class.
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
        /// Wires every control to its attribute path. Controls connected to VaccineTypeLinkBox
        /// rather than to the form show attributes of the selected VACCINE_DRUG, not of the accept
        /// itself.
        /// </summary>
        protected override void CustomInitControls()
        {
            patientInfoForm1.SetDataPath(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
            Connect(patientInfoForm1);

            // Loads dose type and dose together with the chosen drug so
            // VaccineTypeLinkBox_OnEdited can copy them without another fetch.
            VaccineTypeLinkBox.FetchAttributes = new PathsCollection(
                VACCINE_DRUG.sichDoseType, 
                VACCINE_DRUG.siaDose);
            VaccineTypeLinkBox.SetDataPath(VACCINATION_ACCEPT.sipVaccineDrug);
            // Restricts the drug picker to VACCINE_DRUG rows whose TypeDrug equals 2; search runs
            // on code and name.
            VaccineTypeLinkBox.HiddenFilter = new Criterion(VACCINE_DRUG.sichTypeDrug, new ConstOperand(2));
            VaccineTypeLinkBox.SetSearchPath(new Path(DICTIONARY_BASE.siaCode), new Path(DICTIONARY_BASE.siaName));
            Connect(VaccineTypeLinkBox);

            VacctineProducerTextBox.SetDataPath(VACCINE_DRUG.siaProducer);
            // Producer, description and country follow the selected drug and refresh when it
            // changes.
            VaccineTypeLinkBox.Connect(VacctineProducerTextBox);

            DoseTextBox.SetDataPath(VACCINATION_ACCEPT.siaDose); 
            Connect(DoseTextBox);

            DescrTextBox.SetDataPath(VACCINE_DRUG.siaDescr);
            VaccineTypeLinkBox.Connect(DescrTextBox);

            DoseTypeComboBox.SetDataPath(VACCINATION_ACCEPT.sichDoseType);
            Connect(DoseTypeComboBox);

            VaccineLandTextBox.SetDataPath(VACCINE_DRUG.siaLand);
            VaccineTypeLinkBox.Connect(VaccineLandTextBox);

            DateExecuteDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(DateExecuteDateBox);

            ExpiryDate.SetDataPath(VACCINATION_ACCEPT.siaExpiryDate);
            Connect(ExpiryDate);

            SeriaTextBox.SetDataPath(VACCINATION_ACCEPT.siaSeria);
            Connect(SeriaTextBox);

            ControlTextBox.SetDataPath(VACCINATION_ACCEPT.siaControlNumber);
            Connect(ControlTextBox);

            AgeTextBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPatientAge);
            Connect(AgeTextBox);

            AcceptpostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(AcceptpostLinkBox);

            VacctinationListView.SetDataPath(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
            // Columns show the stored next-vaccination date and a next date computed through the
            // vaccine library link.
            VacctinationListView.Attributes = new PathsList(VACCINATION_LINK_LIBRARY.siaDataVaccinationNext,
                                                            new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.silVaccineNext,
                                                                     VACCINE_LINK.sipComputedVaccineNext));
            Connect(VacctinationListView);

            NextDateBox.SetDataPath(VACCINATION_LINK_LIBRARY.siaDataVaccinationNext);
            // Connected to the list view, not to the form, so the date box shows the selected link
            // row's next date.
            VacctinationListView.Connect(NextDateBox);

            LPUTextBox.SetDataPath(VACCINATION_ACCEPT.siaLpuName);
            Connect(LPUTextBox);

            LpuMainLinkBox.SetDataPath(VACCINATION_ACCEPT.sipLpuMain);
            // The LPU picker searches by code and name; RefreshData decides whether it is
            // editable.
            LpuMainLinkBox.SetSearchPath(new Path(LPU_MAIN.siaCode), new Path(LPU_MAIN.siaName));
            Connect(LpuMainLinkBox);

            EpidDbcCheckBox.SetDataPath(VACCINATION_ACCEPT.siaEpidemiologicalReadings);
            Connect(EpidDbcCheckBox);

            PaymentTypeComboBox.SetDataPath(VACCINATION_ACCEPT.sipPaymentType);
            Connect(PaymentTypeComboBox);

            SignalInfoTextBox.SetDataPath(VACCINATION_ACCEPT.siaSignalInformation);
            Connect(SignalInfoTextBox);

            // Reaction rows show interval, dermal effect and effect size; ReactionsListView_OnAdd
            // controls which interval a new row gets.
            ReactionsListView.SetDataPath(BCG_ACCEPT.sicBcgResults);
            ReactionsListView.Attributes = new PathsList(BCG_RESULT.sichPostExecInterval, BCG_RESULT.sichDermalAffect, BCG_RESULT.siaAffectSize);
            Connect(ReactionsListView);

            PrgContingentVCLibLinkBox.SetDataPath(VACCINATION_ACCEPT.sipPrgContingent);
            Connect(PrgContingentVCLibLinkBox);

            if (AKUZStorageClientModule.IsLoaded)
            {
                if (AKUZStorageClientModule.WriteOffVaccination)
                {

                }
            }
        }

        /// <summary>
        /// Order matters: radio buttons are set from data first, then read-only state, then the LPU
        /// choice, and base.RefreshData runs last so bound controls show the values written above.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                _internalRefresh = true;

                // The first link entry whose library code is one of the three handled codes wins.
                // Each code checks its own radio button (0101 → radioButton1, 0102 → radioButton2,
                // 0103 → radioButton3), and the loop stops.
                foreach (VACCINATION_LINK_LIBRARY item in BcgAccept.VaccinationLinkLibrarys)
                {
                    if (item.VaccineLibrary.Code.Value == "0101")
                    {
                        vll1 = item;
                        radioButton1.Checked = true;
                        break;
                    }
                    if (item.VaccineLibrary.Code.Value == "0102")
                    {
                        vll1 = item;
                        radioButton2.Checked = true;
                        break;
                    }
                    if (item.VaccineLibrary.Code.Value == "0103")
                    {
                        vll1 = item;
                        radioButton3.Checked = true;
                        break;
                    }
                }
            }
            finally
            {
                // Cleared in finally so an exception in the loop, such as an entry without
                // VaccineLibrary, does not leave the radio handlers disabled.
                _internalRefresh = false;
            }

            // A card that belongs to another LPU locks the whole form and its radio buttons, and
            // sets MadeOtherLpu to true in the data itself during this refresh.
            if (!BaseObject.Equals(BcgAccept.AmbulanceCard.CardLpu, LocalConfiguration.LpuMain))
            {
                ForceReadOnly = true;
                EpidDbcCheckBox.ForceReadOnly = true;
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                radioButton3.Enabled = false;
                ReactionsListView.Enabled = false;
                BcgAccept.MadeOtherLpu.Value = true;
            }
            else
            {
                ForceReadOnly = false;
                EpidDbcCheckBox.ForceReadOnly = false;
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;
                radioButton3.Enabled = true;
                ReactionsListView.Enabled = true;

                // When storage write-off is active, any execution already tied to an invoice item
                // locks the vaccine and execution date. Without write-off the medicaments button
                // is hidden, and no code in this form shows it again.
                if (LocalConfiguration.Storage != null && AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffVaccination &&
                    BaseObject.Equals(BcgAccept.AmbulanceCard.CardLpu, LocalConfiguration.LpuMain))
                {
                    foreach (PATIENT_APPOINTMENT_EXECUTION item in BcgAccept.PatientAppointmentExecutions)
                    {
                        if (item.InvoiceItem != null)
                        {
                            VaccineTypeLinkBox.ForceReadOnly = true;
                            DateExecuteDateBox.ForceReadOnly = true;
                            break;
                        }
                    }
                }
                else
                    MedicamentsButton.Visible = false;
            }

            try
            {
                // Suppresses anotherLpuRadioButton_CheckedChanged while the button is set from
                // MadeOtherLpu.
                setInit = true;

                // MadeOtherLpu decides which radio button is checked and whether the LPU name and
                // LPU picker can be edited; a current-LPU record has both locked.
                if (BcgAccept.MadeOtherLpu.Value)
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

            base.RefreshData();
        }

        /// <summary>
        /// Adds paths read later without a fetch: the card's LPU display name for the ownership
        /// checks, link-library codes for RefreshData, and patient contingent and dates for
        /// PrgContingentVCLibLinkBox_OnEdited. Transfer data is requested only when transfers are
        /// allowed, and invoice items only when write-off is on, matching the conditions under
        /// which they are read.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection _result = new PathsCollection(base.GetRequiredAttributes(context),
                                                          new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu,
                                                                   BaseObject.SSDisplayName),
                                                          new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaCode),
                                                          new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK_LIBRARY.siaDataVaccinationNext),
                                                          new Path(VACCINATION_ACCEPT.siaMadeOtherLpu),
                                                          new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent),
                                                          new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastFgDate),
                                                          new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaNextPrgDate),
                                                          new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                                                          new Path(VACCINATION_ACCEPT.sipPrgContingent)
                                                         );

            if (LocalConfiguration.IsVaccinationTransferAllowed)
            {
                _result.Add(new PathsCollection( MEDICAL_RECORD.sipUsers, MEDICAL_RECORD.sipPost,
                                                 VACCINATION_ACCEPT.sicVaccinationAcceptTransfers, 
                                                 new Path( AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                           AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber),
                                                 new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                                   AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards,
                                                                   AMBULANCE_CARD.sipCardLpu)
                                               ) );
            }

            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffVaccination)
            {
                _result.Add(new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            }

            return _result;
        }

        /// <summary>
        /// Built on each read. ContainsName keeps repeated reads from adding the same command
        /// twice.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                CommandCollection _result = base.ContextCommands;

                // The transfer command appears only when transfers are allowed and the card
                // belongs to a different LPU than the local one.
                if (LocalConfiguration.IsVaccinationTransferAllowed &&
                    !BaseObject.Equals(LocalConfiguration.LpuMain, BcgAccept.AmbulanceCard.CardLpu) &&
                     !_result.ContainsName("Перенести в свою МО"))
                {
                    ProcessCommand _cmdAddInvoice = ProcessCommand.CreateForObject("Перенести в свою МО", "VaccinationTransferProcessName");
                    _result.AddToAll(_cmdAddInvoice);
                }

                // History is offered only once at least one transfer exists for this accept.
                if (BcgAccept.VaccinationAcceptTransfers.Count > 0 &&
                    !_result.ContainsName("История переносов"))
                {
                    ProcessCommand _cmdAddInvoice = ProcessCommand.CreateForObject("История переносов", "VaccinationTransferHistoryProcessName");
                    _result.AddToAll(_cmdAddInvoice);
                }

                return _result;
            }
        }

        /// <summary>
        /// Process commands are matched by process name; anything not handled here goes to the base
        /// class.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            ProcessCommand cmd = command as ProcessCommand;
            if (cmd != null)
            {
                if (cmd.Process.Name == "VaccinationTransferProcessName")
                {
                    // If no LPU name is recorded yet, the card's current LPU is saved as the place
                    // the vaccination was done before TransferToMyLpu runs.
                    if (BcgAccept.LpuName.IsNull)
                    {
                        BcgAccept.MadeOtherLpu.Value = true;
                        BcgAccept.LpuName.Value = BcgAccept.AmbulanceCard.CardLpu.DisplayName;
                    }
                    BcgAccept.TransferToMyLpu(currentEvent);
                    // The command is disabled and the change announced so the same accept cannot
                    // be transferred twice from this form. SetDirty and RefreshData then apply the
                    // new ownership state.
                    cmd.Enabled = false;
                    SendContextCmdStateChanged();
                    SetDirty();
                    RefreshData();
                    return null;
                }

                if (cmd.Process.Name == "VaccinationTransferHistoryProcessName")
                {
                    StandardListFormParameters _params = new StandardListFormParameters();
                    _params.Entity = "AKUZ.VACCINATION_ACCEPT_TRANSFER";
                    _params.MultiSelect = false;
                    _params.ShowFilterBar = true;
                    // Opens a single-select list of VACCINATION_ACCEPT_TRANSFER rows, with a
                    // hidden filter limiting it to rows that point at this accept.
                    _params.HiddenFilterLexem = new Criterion(VACCINATION_ACCEPT_TRANSFER.sipVaccinationAccept, new BaseObjectOperand(BcgAccept));
                    OpenListProcess.Run(_params, true);
                    return null;
                }
            }

            return base.ExecCommand(command);
        }

        /// <summary>
        /// Makes Enter toggle whichever checkbox has focus and returns true so the key is consumed;
        /// other keys, or Enter with no focused checkbox, go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                foreach (Control item in GetAllControls(typeof(CheckBox)))
                {
                    if (item.Focused)
                    {
                        if (item is DbcCheckBox)
                        {
                            DbcCheckBox checkBox = (DbcCheckBox)item;
                            // A bound checkbox is toggled by writing the negated value straight
                            // into the data object and then redisplaying, so the data and the
                            // control stay the same.
                            DataObject.SetAttribute(checkBox.DataPath, !checkBox.Checked);
                            checkBox.RefreshData();
                            return true;
                        }
                        else if (item is CheckBox)
                        {
                            CheckBox cb = (CheckBox)item;
                            cb.Checked = !cb.Checked;
                            return true;
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shared by radioButton1 to radioButton3. It runs for each button whose Checked changes,
        /// so one click can reach it more than once; each run assigns from whichever button is
        /// checked at that moment. NeedMoreData reloads what depends on the new library,
        /// RefreshData re-runs the code match (guarded by _internalRefresh), and SetDirty marks the
        /// change.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internalRefresh && vll1 != null)
            {
                if (radioButton1.Checked)
                {
                    vll1.VaccineLibrary = VaccinationClientModule.vl0101;
                }
                else if (radioButton2.Checked)
                {
                    vll1.VaccineLibrary = VaccinationClientModule.vl0102;
                }
                else if (radioButton3.Checked)
                {
                    vll1.VaccineLibrary = VaccinationClientModule.vl0103;
                }
                NeedMoreData();
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// A new execution date changes what the next-date and age boxes show, so only those two
        /// are redisplayed.
        /// </summary>
        private void DateExecuteDateBox_OnEdited(object sender, EventArgs e)
        {
            NextDateBox.RefreshData();
            AgeTextBox.RefreshData();
        }

        /// <summary>
        /// Copies the chosen drug's default dose and dose type into the accept, overwriting earlier
        /// values; the user can still edit them. Clearing the drug leaves both unchanged.
        /// </summary>
        private void VaccineTypeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (BcgAccept.VaccineDrug != null)
            {
                BcgAccept.Dose.Value = BcgAccept.VaccineDrug.Dose.Value;
                BcgAccept.DoseType.Value = BcgAccept.VaccineDrug.DoseType.Value;

                DoseTextBox.RefreshData();
                DoseTypeComboBox.RefreshData();
            }
        }

        // Events
        private void ReactionsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Intervals are slots 0 to 3, each stored PostExecInterval indexes arr directly, and
            // only 0 to 3 fit. Rows with a null interval are removed, going backwards so RemoveAt
            // does not skip entries. The lowest free slot gets the new row. Example: stored
            // intervals 0 and 2 give arr = {true, false, true, false}, so the new row gets
            // interval 1. With four rows, or with every slot taken, the information message shows
            // instead.
            if (BcgAccept.BcgResults.Count != 4)
            {
                Boolean[] arr = new Boolean[4];

                for (int i = BcgAccept.BcgResults.Count - 1; i >= 0; i--)
                {
                    BCG_RESULT reaction = (BCG_RESULT)BcgAccept.BcgResults[i];
                    if (!reaction.PostExecInterval.IsNull)
                    {
                        arr[reaction.PostExecInterval.Value] = true;
                    }
                    else
                    {
                        BcgAccept.BcgResults.RemoveAt(i);
                    }
                }

                for (int i = 0; i < 4; i++)
                {
                    if (!arr[i])
                    {
                        // The new child is created through a Clone of the accept, and its
                        // BcgAccept is then pointed back at the form's own object.
                        BCG_ACCEPT _copy = (BCG_ACCEPT)BcgAccept.Clone();

                        BCG_RESULT _obj = (BCG_RESULT)_copy.BcgResults.AddNewChild();
                        _obj.BcgAccept = BcgAccept;
                        _obj.PostExecInterval.Value = i;
                        // Defaults: today's date from LocalConfiguration, and the current post, or
                        // the accept's post when there is none.
                        _obj.ResultDate.Value = LocalConfiguration.GetDateTime().Date;
                        _obj.Post = LocalConfiguration.CurrentPost ?? BcgAccept.Post;
                        
                        // The object returned by the modal form is handed to the list view through
                        // e.DataObjects.
                        e.DataObjects.Add(OpenFormProcess.Run(_obj, true, null, this, ReactionsListView.DataPath));
                        
                        // Returns so the "all entered" message is shown only when no slot was
                        // free.
                        return;
                    }
                }
            }
            MessageBox.Show("Все необходимые внесены", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Re-runs RefreshData after any add or delete so lock state and radio buttons match the
        /// changed data.
        /// </summary>
        private void ReactionsListView_OnAddedOrDeleted(object sender, DbcListViewEventArgs e)
        {
            RefreshData();
        }

        private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // During RefreshData nothing runs, so setting the buttons from the data changes
            // nothing.
            if (!setInit)
            {
                // Other LPU: the LPU link is cleared, MadeOtherLpu is set, and LpuName is left
                // empty to be typed.
                if (anotherLpuRadioButton.Checked)
                {
                    BcgAccept.LpuMain = null;
                    BcgAccept.MadeOtherLpu.Value = true;
                    BcgAccept.LpuName.Value = null;
                    SetDirty();
                }
                // Current LPU: the LPU link is set from the card's LPU and MadeOtherLpu is
                // cleared; LpuName is emptied in both branches.
                if (currentLpuRadioButton.Checked)
                {
                    BcgAccept.LpuMain = BcgAccept.AmbulanceCard.CardLpu;
                    BcgAccept.MadeOtherLpu.Value = false;
                    BcgAccept.LpuName.Value = null;
                    SetDirty();
                }

                // RefreshData then applies the matching read-only state to the LPU name and LPU
                // picker.
                RefreshData();
            }
        }

        /// <summary>
        /// When the picked contingent differs from the patient's and the user confirms, it is
        /// copied to the patient. For a new accept whose patient has a last FG date, NextPrgDate is
        /// moved forward by the smaller nonzero of Period and PeriodMantoux. Example: Period 12 and
        /// PeriodMantoux 6 give LastFgDate + 6 months; Period 0 and PeriodMantoux 6 also give + 6;
        /// if both are 0 the date is left unchanged.
        /// </summary>
        private void PrgContingentVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            PATIENT _pat = BcgAccept.AmbulanceCard.Patient;
            if (BcgAccept.PrgContingent != null)
            {
                if (_pat.PrgContingent == null || !_pat.PrgContingent.Equals(BcgAccept.PrgContingent))
                {
                    if (MessageBox.Show("Вы хотите установить выбранную категорию контингента у пациента?",
                     "Изменение контингента", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _pat.PrgContingent = BcgAccept.PrgContingent;
                        // Period and PeriodMantoux of the new contingent are fetched before they
                        // are read below.
                        BcgAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                               AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent, PRG_CONTINGENT.siaPeriodMantoux));
                        BcgAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                                                               AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent, PRG_CONTINGENT.siaPeriod));
                        BcgAccept.Fetch(false);

                        if (!_pat.LastFgDate.IsNull && BcgAccept.IsNew)
                        {

                            if (_pat.PrgContingent.Period.Value != 0 && _pat.PrgContingent.PeriodMantoux.Value != 0)
                            {
                                _pat.NextPrgDate.Value = _pat.LastFgDate.Value.AddMonths(Math.Min(_pat.PrgContingent.Period.Value, _pat.PrgContingent.PeriodMantoux.Value));
                            }
                            else if (_pat.PrgContingent.Period.Value != 0)
                            {
                                _pat.NextPrgDate.Value = _pat.LastFgDate.Value.AddMonths(_pat.PrgContingent.Period.Value);
                            }
                            else if (_pat.PrgContingent.PeriodMantoux.Value != 0)
                            {
                                _pat.NextPrgDate.Value = _pat.LastFgDate.Value.AddMonths(_pat.PrgContingent.PeriodMantoux.Value);
                            }

                            BcgAccept.AmbulanceCard.Patient = _pat;
                        }
                        // Marks the card's patient link as edited whenever the user confirmed,
                        // even if no date was recomputed.
                        BcgAccept.AmbulanceCard.Fields[AMBULANCE_CARD.sipPatient].WasEdited = true;
                    }
                }
            }
        }

        /// <summary>
        /// The write-off process needs a saved record. Unsaved changes prompt a save, and both "No"
        /// and a failed DoSave stop here.
        /// </summary>
        private void MedicamentsButton_Click(object sender, EventArgs e)
        {
            if (BcgAccept.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?",
                        "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return;
                }
                else
                {
                    return;
                }
            }

            // Replaces any earlier FetchAttributes, including those added by the contingent
            // handler, with just the fields the caption needs.
            BcgAccept.FetchAttributes = new PathsCollection();
            BcgAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            BcgAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            BcgAccept.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            BcgAccept.Fetch(false);

            string cap = string.Empty;
            // The caption uses the medical card number when the event is an EMERGENCY_EVENT with a
            // registered number, and the ambulance card number otherwise.
            EMERGENCY_EVENT obj = BcgAccept.AmbulanceEvent as EMERGENCY_EVENT;
            if (obj != null && obj.MedicalcardRegistration != null && !obj.MedicalcardRegistration.MedCardNumber.IsNull)
            {
                cap = string.Format("{0}(ИБ номер №{1})", BcgAccept.AmbulanceCard.Patient.FIO.Value, obj.MedicalcardRegistration.MedCardNumber.Value);
            }
            else
            {
                cap = string.Format("{0}(АК номер №{1})", BcgAccept.AmbulanceCard.Patient.FIO.Value, BcgAccept.AmbulanceCard.Number.Value);
            }

            // Runs on a Clone of the accept. Each parameter is a path relative to it: the date,
            // the drug's consumables, the execution items, the patient and the payment type.
            Process p = OpenFormProcess.Create(BcgAccept.Clone(), true, "WriteOffPatientContext", null);
            p.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            p.SetParameterValue("MedicamentsPath", new Path(VACCINATION_ACCEPT.sipVaccineDrug, VACCINE_DRUG.sipVaccineDrugLinkMedicament,
                                                            AKUZ.Entities.MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
            p.SetParameterValue("ItemsPath", new Path(VACCINATION_ACCEPT.sicPatientAppointmentExecutions));
            p.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            p.SetParameterValue("PaymentTypePath", new Path(VACCINATION_ACCEPT.sipPaymentType));
            p.SetParameterValue("Caption", cap);

            // A non-null result means the process changed data, so the form reloads it.
            if (p.Run() != null)
                DoRefresh();
        }


        /// <summary>
        /// Releases the designer container if one exists, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 526×545 layout and attaches every handler used above: both LPU radio
        /// buttons share one handler, and the three vaccination radio buttons share another.
        /// VacctinationListView is 1×1 pixels but stays bound, since NextDateBox reads its selected
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            PaymentTypeComboBox = new DbcComboBoxTbl();
            label16 = new Label();
            EpidDbcCheckBox = new DbcCheckBox();
            label21 = new Label();
            label14 = new Label();
            NextDateBox = new VCLibDateBox();
            radioButton3 = new RadioButton();
            radioButton2 = new RadioButton();
            AcceptpostLinkBox = new PostLinkBox();
            radioButton1 = new RadioButton();
            label13 = new Label();
            label1 = new Label();
            label17 = new Label();
            label20 = new Label();
            label3 = new Label();
            DoseTypeComboBox = new DbcComboBoxTbl();
            ControlTextBox = new DbcTextBox();
            SeriaTextBox = new DbcTextBox();
            ExpiryDate = new VCLibDateBox();
            VaccineTypeLinkBox = new VCLibLinkBox();
            DoseTextBox = new DbcTextBox();
            label5 = new Label();
            label4 = new Label();
            AgeTextBox = new DbcTextBox();
            VaccineLandTextBox = new DbcTextBox();
            DescrTextBox = new DbcTextBox();
            VacctineProducerTextBox = new DbcTextBox();
            DateExecuteDateBox = new VCLibDateBox();
            label8 = new Label();
            label7 = new Label();
            label9 = new Label();
            label6 = new Label();
            label18 = new Label();
            VacctinationListView = new VCLibListView();
            columnHeader1 = new ColumnHeader();
            MainTabControl = new TabControl();
            tabPage1 = new TabPage();
            MedicamentsButton = new Button();
            PrgContingentVCLibLinkBox = new VCLibLinkBox();
            LPUTextBox = new DbcTextBox();
            LpuMainLinkBox = new VCLibLinkBox();
            groupBox2 = new GroupBox();
            anotherLpuRadioButton = new RadioButton();
            currentLpuRadioButton = new RadioButton();
            SignalInfoTextBox = new DbcTextBox();
            label2 = new Label();
            label10 = new Label();
            tabPage2 = new TabPage();
            ReactionsListView = new VCLibListView();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            groupBox1 = new GroupBox();
            patientInfoForm1 = new PatientInfoForm();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            MainTabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox2.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // PaymentTypeComboBox
            // 
            PaymentTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] { "8", "9", "10" });
            PaymentTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PaymentTypeComboBox.EnumAutoFillMode = true;
            PaymentTypeComboBox.FormattingEnabled = true;
            PaymentTypeComboBox.Location = new Point(141, 56);
            PaymentTypeComboBox.Name = "PaymentTypeComboBox";
            PaymentTypeComboBox.Size = new Size(136, 21);
            PaymentTypeComboBox.TabIndex = 3;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(6, 56);
            label16.Name = "label16";
            label16.Size = new Size(66, 13);
            label16.TabIndex = 37;
            label16.Text = "Вид оплаты";
            // 
            // EpidDbcCheckBox
            // 
            EpidDbcCheckBox.AutoSize = true;
            EpidDbcCheckBox.ForceEditable = true;
            EpidDbcCheckBox.Location = new Point(286, 315);
            EpidDbcCheckBox.Name = "EpidDbcCheckBox";
            EpidDbcCheckBox.Size = new Size(132, 17);
            EpidDbcCheckBox.TabIndex = 19;
            EpidDbcCheckBox.Text = "По эпид.показаниям";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(6, 183);
            label21.Name = "label21";
            label21.Size = new Size(24, 13);
            label21.TabIndex = 13;
            label21.Text = "МО";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.Location = new Point(6, 310);
            label14.Name = "label14";
            label14.Size = new Size(96, 31);
            label14.TabIndex = 29;
            label14.Text = "Дата следующей БЦЖ";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // NextDateBox
            // 
            NextDateBox.BorderStyle = BorderStyle.Fixed3D;
            NextDateBox.EditTextInShortDateFromat = true;
            NextDateBox.Enabled = false;
            NextDateBox.ForceReadOnly = true;
            NextDateBox.Location = new Point(141, 314);
            NextDateBox.Name = "NextDateBox";
            NextDateBox.Size = new Size(136, 20);
            NextDateBox.TabIndex = 18;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new Point(373, 288);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(107, 17);
            radioButton3.TabIndex = 17;
            radioButton3.TabStop = true;
            radioButton3.Text = "2 Ревакцинация";
            radioButton3.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new Point(249, 288);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(107, 17);
            radioButton2.TabIndex = 16;
            radioButton2.TabStop = true;
            radioButton2.Text = "1 Ревакцинация";
            radioButton2.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            // 
            // AcceptpostLinkBox
            // 
            AcceptpostLinkBox.BorderStyle = BorderStyle.Fixed3D;
            AcceptpostLinkBox.EnteredText = "";
            AcceptpostLinkBox.Location = new Point(141, 395);
            AcceptpostLinkBox.Name = "AcceptpostLinkBox";
            AcceptpostLinkBox.Size = new Size(364, 20);
            AcceptpostLinkBox.TabIndex = 21;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new Point(141, 288);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(86, 17);
            radioButton1.TabIndex = 15;
            radioButton1.TabStop = true;
            radioButton1.Text = "Вакцинация";
            radioButton1.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(283, 263);
            label13.Name = "label13";
            label13.Size = new Size(110, 13);
            label13.TabIndex = 20;
            label13.Text = "Контрольный номер";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 395);
            label1.Name = "label1";
            label1.Size = new Size(31, 13);
            label1.TabIndex = 26;
            label1.Text = "Врач";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(6, 262);
            label17.Name = "label17";
            label17.Size = new Size(81, 13);
            label17.TabIndex = 18;
            label17.Text = "Срок годности";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(283, 9);
            label20.Name = "label20";
            label20.Size = new Size(49, 13);
            label20.TabIndex = 2;
            label20.Text = "Возраст";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 240);
            label3.Name = "label3";
            label3.Size = new Size(34, 13);
            label3.TabIndex = 15;
            label3.Text = "Доза";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DoseTypeComboBox
            // 
            DoseTypeComboBox.ChoiceAttributeMode = true;
            DoseTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DoseTypeComboBox.FormattingEnabled = true;
            DoseTypeComboBox.Location = new Point(202, 233);
            DoseTypeComboBox.Name = "DoseTypeComboBox";
            DoseTypeComboBox.Size = new Size(75, 21);
            DoseTypeComboBox.TabIndex = 11;
            // 
            // ControlTextBox
            // 
            ControlTextBox.Location = new Point(399, 262);
            ControlTextBox.Name = "ControlTextBox";
            ControlTextBox.Size = new Size(106, 20);
            ControlTextBox.TabIndex = 14;
            // 
            // SeriaTextBox
            // 
            SeriaTextBox.Location = new Point(338, 234);
            SeriaTextBox.Name = "SeriaTextBox";
            SeriaTextBox.Size = new Size(167, 20);
            SeriaTextBox.TabIndex = 12;
            // 
            // ExpiryDate
            // 
            ExpiryDate.BorderStyle = BorderStyle.Fixed3D;
            ExpiryDate.EditTextInShortDateFromat = true;
            ExpiryDate.Location = new Point(141, 260);
            ExpiryDate.Name = "ExpiryDate";
            ExpiryDate.Size = new Size(137, 20);
            ExpiryDate.TabIndex = 13;
            // 
            // VaccineTypeLinkBox
            // 
            VaccineTypeLinkBox.BorderStyle = BorderStyle.Fixed3D;
            VaccineTypeLinkBox.EnteredText = "";
            VaccineTypeLinkBox.Location = new Point(141, 83);
            VaccineTypeLinkBox.Name = "VaccineTypeLinkBox";
            VaccineTypeLinkBox.Size = new Size(364, 20);
            VaccineTypeLinkBox.TabIndex = 4;
            VaccineTypeLinkBox.OnEdited += VaccineTypeLinkBox_OnEdited;
            // 
            // DoseTextBox
            // 
            DoseTextBox.Location = new Point(141, 234);
            DoseTextBox.Name = "DoseTextBox";
            DoseTextBox.Size = new Size(56, 20);
            DoseTextBox.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(283, 240);
            label5.Name = "label5";
            label5.Size = new Size(38, 13);
            label5.TabIndex = 16;
            label5.Text = "Серия";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.Location = new Point(6, 283);
            label4.Name = "label4";
            label4.Size = new Size(134, 32);
            label4.TabIndex = 22;
            label4.Text = "Наименование процедуры";

            this.AgeTextBox.ForceReadOnly = true;
            this.AgeTextBox.Location = new Point(338, 6);
            this.AgeTextBox.Name = "AgeTextBox";
            this.AgeTextBox.Size = new Size(167, 20);
            this.AgeTextBox.TabIndex = 3;
            this.VaccineLandTextBox.ForceReadOnly = true;
            this.VaccineLandTextBox.Location = new Point(141, 157);
            this.VaccineLandTextBox.Name = "VaccineLandTextBox";
            this.VaccineLandTextBox.Size = new Size(137, 20);
            this.VaccineLandTextBox.TabIndex = 7;
            this.DescrTextBox.ForceReadOnly = true;
            this.DescrTextBox.Location = new Point(141, 108);
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.Size = new Size(364, 20);
            this.DescrTextBox.TabIndex = 5;
            this.VacctineProducerTextBox.ForceReadOnly = true;
            this.VacctineProducerTextBox.Location = new Point(141, 133);
            this.VacctineProducerTextBox.Name = "VacctineProducerTextBox";
            this.VacctineProducerTextBox.Size = new Size(364, 20);
            this.VacctineProducerTextBox.TabIndex = 6;
            this.DateExecuteDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.DateExecuteDateBox.EditTextInShortDateFromat = true;
            this.DateExecuteDateBox.Location = new Point(141, 6);
            this.DateExecuteDateBox.Name = "DateExecuteDateBox";
            this.DateExecuteDateBox.Size = new Size(136, 20);
            this.DateExecuteDateBox.TabIndex = 0;
            this.DateExecuteDateBox.OnEdited += DateExecuteDateBox_OnEdited;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(6, 83);
            this.label8.Name = "label8";
            this.label8.Size = new Size(82, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Вид препарата";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 158);
            this.label7.Name = "label7";
            this.label7.Size = new Size(115, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Страна изготовителя";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(6, 108);
            this.label9.Name = "label9";
            this.label9.Size = new Size(113, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Описание препарата";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 133);
            this.label6.Name = "label6";
            this.label6.Size = new Size(86, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Производитель";
            this.label18.AutoSize = true;
            this.label18.Location = new Point(6, 9);
            this.label18.Name = "label18";
            this.label18.Size = new Size(96, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Дата проведения";
            this.VacctinationListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.VacctinationListView.FocusColor = SystemColors.Info;
            this.VacctinationListView.ForceReadOnly = true;
            this.VacctinationListView.FormContext = "";
            this.VacctinationListView.FullRowSelect = true;
            this.VacctinationListView.GridLines = true;
            this.VacctinationListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.VacctinationListView.HideSelection = false;
            this.VacctinationListView.Location = new Point(363, 13);
            this.VacctinationListView.MultiSelect = false;
            this.VacctinationListView.Name = "VacctinationListView";
            this.VacctinationListView.SelectedObject = null;
            this.VacctinationListView.ShowItemToolTips = true;
            this.VacctinationListView.Size = new Size(1, 1);
            this.VacctinationListView.StyleType = null;
            this.VacctinationListView.TabIndex = 1;
            this.VacctinationListView.TabStop = false;
            this.VacctinationListView.UseCompatibleStateImageBehavior = false;
            this.VacctinationListView.View = View.Details;
            this.VacctinationListView.ViewFilter = null;
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 90;
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Location = new Point(3, 96);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new Size(521, 446);
            this.MainTabControl.TabIndex = 0;
            this.tabPage1.Controls.Add(this.MedicamentsButton);
            this.tabPage1.Controls.Add(this.PrgContingentVCLibLinkBox);
            this.tabPage1.Controls.Add(this.LPUTextBox);
            this.tabPage1.Controls.Add(this.LpuMainLinkBox);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.SignalInfoTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.PaymentTypeComboBox);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.VacctinationListView);
            this.tabPage1.Controls.Add(this.EpidDbcCheckBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.DateExecuteDateBox);
            this.tabPage1.Controls.Add(this.NextDateBox);
            this.tabPage1.Controls.Add(this.VacctineProducerTextBox);
            this.tabPage1.Controls.Add(this.radioButton3);
            this.tabPage1.Controls.Add(this.DescrTextBox);
            this.tabPage1.Controls.Add(this.radioButton2);
            this.tabPage1.Controls.Add(this.VaccineLandTextBox);
            this.tabPage1.Controls.Add(this.AcceptpostLinkBox);
            this.tabPage1.Controls.Add(this.AgeTextBox);
            this.tabPage1.Controls.Add(this.radioButton1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.DoseTextBox);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.VaccineTypeLinkBox);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.ExpiryDate);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.SeriaTextBox);
            this.tabPage1.Controls.Add(this.DoseTypeComboBox);
            this.tabPage1.Controls.Add(this.ControlTextBox);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(513, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Сведения о вакцинации против туберкулеза";
            this.MedicamentsButton.Location = new Point(361, 156);
            this.MedicamentsButton.Name = "MedicamentsButton";
            this.MedicamentsButton.Size = new Size(144, 23);
            this.MedicamentsButton.TabIndex = 39;
            this.MedicamentsButton.Text = "Медикаменты";
            this.MedicamentsButton.UseVisualStyleBackColor = true;
            this.MedicamentsButton.Click += MedicamentsButton_Click;
            this.PrgContingentVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.PrgContingentVCLibLinkBox.EnteredText = "";
            this.PrgContingentVCLibLinkBox.Location = new Point(141, 31);
            this.PrgContingentVCLibLinkBox.Name = "PrgContingentVCLibLinkBox";
            this.PrgContingentVCLibLinkBox.Size = new Size(364, 20);
            this.PrgContingentVCLibLinkBox.TabIndex = 2;
            this.PrgContingentVCLibLinkBox.OnEdited += PrgContingentVCLibLinkBox_OnEdited;
            this.LPUTextBox.ForceReadOnly = true;
            this.LPUTextBox.Location = new Point(141, 207);
            this.LPUTextBox.Name = "LPUTextBox";
            this.LPUTextBox.Size = new Size(364, 20);
            this.LPUTextBox.TabIndex = 9;
            this.LpuMainLinkBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right);
            this.LpuMainLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Location = new Point(141, 182);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new Size(364, 20);
            this.LpuMainLinkBox.TabIndex = 8;
            this.groupBox2.Controls.Add(this.anotherLpuRadioButton);
            this.groupBox2.Controls.Add(this.currentLpuRadioButton);
            this.groupBox2.Location = new Point(8, 197);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(115, 20);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.anotherLpuRadioButton.AutoSize = true;
            this.anotherLpuRadioButton.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.anotherLpuRadioButton.Location = new Point(62, 3);
            this.anotherLpuRadioButton.Name = "anotherLpuRadioButton";
            this.anotherLpuRadioButton.Size = new Size(53, 16);
            this.anotherLpuRadioButton.TabIndex = 1;
            this.anotherLpuRadioButton.TabStop = true;
            this.anotherLpuRadioButton.Text = "Другое";
            this.anotherLpuRadioButton.UseVisualStyleBackColor = true;
            this.anotherLpuRadioButton.CheckedChanged += new EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            this.currentLpuRadioButton.AutoSize = true;
            this.currentLpuRadioButton.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.currentLpuRadioButton.Location = new Point(1, 3);
            this.currentLpuRadioButton.Name = "currentLpuRadioButton";
            this.currentLpuRadioButton.Size = new Size(61, 16);
            this.currentLpuRadioButton.TabIndex = 0;
            this.currentLpuRadioButton.TabStop = true;
            this.currentLpuRadioButton.Text = "Текущее";
            this.currentLpuRadioButton.UseVisualStyleBackColor = true;
            this.currentLpuRadioButton.CheckedChanged += new EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            this.SignalInfoTextBox.Location = new Point(141, 342);
            this.SignalInfoTextBox.Multiline = true;
            this.SignalInfoTextBox.Name = "SignalInfoTextBox";
            this.SignalInfoTextBox.ScrollBars = ScrollBars.Vertical;
            this.SignalInfoTextBox.Size = new Size(364, 47);
            this.SignalInfoTextBox.TabIndex = 20;
            this.SignalInfoTextBox.TabStop = false;
            this.label2.Location = new Point(6, 343);
            this.label2.Name = "label2";
            this.label2.Size = new Size(113, 31);
            this.label2.TabIndex = 38;
            this.label2.Text = "Сигнальная информация";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(6, 31);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Контингент";
            this.tabPage2.Controls.Add(this.ReactionsListView);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(513, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Реакции";
            this.ReactionsListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.ReactionsListView.Dock = DockStyle.Fill;
            this.ReactionsListView.FocusColor = SystemColors.Info;
            this.ReactionsListView.FormContext = "operator";
            this.ReactionsListView.FullRowSelect = true;
            this.ReactionsListView.GridLines = true;
            this.ReactionsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.ReactionsListView.HideSelection = false;
            this.ReactionsListView.Location = new Point(3, 3);
            this.ReactionsListView.MultiSelect = false;
            this.ReactionsListView.Name = "ReactionsListView";
            this.ReactionsListView.SelectedObject = null;
            this.ReactionsListView.ShowItemToolTips = true;
            this.ReactionsListView.Size = new Size(507, 414);
            this.ReactionsListView.StyleType = null;
            this.ReactionsListView.TabIndex = 1;
            this.ReactionsListView.UseCompatibleStateImageBehavior = false;
            this.ReactionsListView.View = View.Details;
            this.ReactionsListView.ViewFilter = null;
            this.ReactionsListView.OnAdd += new DbcListViewCancelEventHandler(this.ReactionsListView_OnAdd);
            this.ReactionsListView.OnAdded += new DbcListViewEventHandler(this.ReactionsListView_OnAddedOrDeleted);
            this.ReactionsListView.OnDeleted += new DbcListViewEventHandler(this.ReactionsListView_OnAddedOrDeleted);
            this.columnHeader2.Text = "Интервал";
            this.columnHeader2.Width = 105;
            this.columnHeader3.Text = "Тип реакции";
            this.columnHeader3.Width = 126;
            this.columnHeader4.Text = "Степень тяжести";
            this.columnHeader4.Width = 255;
            this.groupBox1.Controls.Add(this.patientInfoForm1);
            this.groupBox1.Location = new Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(519, 86);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.patientInfoForm1.BackColor = SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = DockStyle.Fill;
            this.patientInfoForm1.IsolationLevel = IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new Point(3, 16);
            this.patientInfoForm1.MinimumSize = new Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new Size(513, 67);
            this.patientInfoForm1.TabIndex = 1;
            this.patientInfoForm1.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new Size(526, 545);
            this.MinimumSize = new Size(526, 545);
            this.Name = "BcgInputAcceptForm";
            this.Size = new Size(526, 545);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
