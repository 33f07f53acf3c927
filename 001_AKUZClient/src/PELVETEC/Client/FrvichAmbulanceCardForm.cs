/*
 * Shows a FRVICH_PATIENT and its registration record in a data form, with tabs for addresses,
 * follow-up cards, AVRT entries, recipes and epidemiology data. CustomInitControls binds every
 * control to a path that starts at the patient. RefreshData then enables toolbars and buttons
 * according to whether the patient is new and whether a record is attached. Toolbar handlers run
 * named load processes, read their "error", "message" and "notfound" outputs, and put the returned
 * entities into the bound patient. Editing handlers clone an object, open an editor on the clone,
 * and merge the result back with Overwrite only when the editor returns an object, then call
 * SetDirty and RefreshData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using Resources = AKUZ.Client.Properties.Resources;
using EHR.Entities;
using VMP.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using OBSC.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class FrvichAmbulanceCardForm : PELVETECDataForm
    {
        private IContainer components;

        /// <summary>
        /// Like every bound box in the patient group, this is set ForceReadOnly in
        /// InitializeComponent. Patient values therefore change only through the editor opened by
        /// Add or Edit, or through a patient load that replaces DataObject.
        /// </summary>
        private DbcComboBoxTbl GenderDbcComboBoxTbl;

        private Label label1;

        private VCLibDateBox BirthDateVCLibDateBox;

        private Label BirthDateLabel;

        private DbcTextBox PatronymicDbcTextBox;

        private Label PatronymicLabel;

        private DbcTextBox LastNameDbcTextBox;

        private Label LastNameLabel;

        private DbcTextBox FirstNameDbcTextBox;

        private Label FirstNameLabel;

        private Label SnilsLabel;

        /// <summary>
        /// Uses the mask "999-999-999 99" and is bound to siaSnils. The Snils value it shows is
        /// what RefreshToolStripButton_Click and ReadRecordBySNILSToolStripButton_Click check
        /// before they run a load.
        /// </summary>
        private AKUZMaskedTextBox SnilsDbcTextBox;

        private GroupBox groupBox1;

        private ToolStrip PatientToolStrip;

        private ToolStripButton RefreshToolStripButton;

        /// <summary>
        /// Starts disabled. Only RefreshToolStripButton_Click changes it, enabling it when the load
        /// output holds a boolean "notfound" entry. RefreshData never touches it, so its state
        /// survives later refreshes.
        /// </summary>
        private ToolStripButton AddToolStripButton;

        private ToolStripButton EditToolStripButton;

        private ToolStripButton DeleteToolStripButton;

        private GroupBox groupBox2;

        /// <summary>
        /// RefreshData disables this whole strip while the patient is new. That also blocks the
        /// three record lookups, the Edit and Delete record buttons, and AddRecordToolStripButton.
        /// </summary>
        private ToolStrip RecordsToolStrip;

        private ToolStripButton DeleteRecordToolStripButton;

        private ToolStripButton EditRecordToolStripButton;

        /// <summary>
        /// Starts disabled. Each of the three record lookups decides it again, and a patient load
        /// always turns it off. RefreshData leaves it alone.
        /// </summary>
        private ToolStripButton AddRecordToolStripButton;

        private ToolStripButton ReadOneRecordToolStripButton;

        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Its text is sent unchanged as the "RegistryNumber" parameter of LoadFRVICHRecordProcess.
        /// An empty box is refused with a message before any process runs.
        /// </summary>
        private ToolStripTextBox PatientCardToolStripTextBox;

        private ToolStripLabel PatientCardToolStripLabel;

        private VCLibDateBox IncludeDateVCLibDateBox;

        private Label IncludeDateLabel;

        private Label DeptIdLabel;

        private Label ExcludeDateLabel;

        private VCLibDateBox ExcludeDateVCLibDateBox;

        private Label MoIdLabel;

        private VCLibLinkBox MoIdVCLibLinkBox;

        private Label ApprovedDateLabel;

        private VCLibDateBox ApprovedDateVCLibDateBox;

        private Label EpidCodeLabel;

        private DbcTextBox EpidCodeDbcTextBox;

        private Label BeginningMoIdLabel;

        private VCLibLinkBox BeginningMoIdVCLibLinkBox;

        /// <summary>
        /// Its edit, add and delete buttons are handed to the list view in CustomInitControls
        /// instead of getting Click handlers in InitializeComponent. Only OnAdd and OnOpen are
        /// subscribed for this list.
        /// </summary>
        private VCLibListView AddressesVCLibListView;

        private ToolStrip AddressesToolStrip;

        private ToolStripButton DeleteAddressToolStripButton;

        private ToolStripButton EditAddressToolStripButton;

        private ToolStripButton AddAddressToolStripButton;

        private ToolStripButton RefreshAddressToolStripButton;

        private ToolStripSeparator toolStripSeparator2;

        private ColumnHeader AddressTypeidColumnHeader;

        private ColumnHeader AddressColumnHeader;

        private ColumnHeader PhoneColumnHeader;

        private VCLibListView DispsVCLibListView;

        private ColumnHeader RegistryNumberColumnHeader;

        private ColumnHeader InDateColumnHeader;

        private ColumnHeader OutDateColumnHeader;

        private ToolStrip DispsToolStrip;

        private ToolStripButton DeleteDispToolStripButton;

        private ToolStripButton EditDispToolStripButton;

        private ToolStripButton AddDispToolStripButton;

        private ToolStripButton RefreshDispToolStripButton;

        private ToolStripSeparator toolStripSeparator3;

        private TabControl tabControl1;

        private TabPage ContactsTabPage;

        private TabPage DispTabPage;

        private ColumnHeader MoIdColumnHeader;

        private ColumnHeader PersonIdColumnHeader;

        private ColumnHeader DeptIdColumnHeader;

        private ColumnHeader OutreasonIdColumnHeader;

        private ToolStripLabel ReadDispToolStripLabel;

        /// <summary>
        /// Its text becomes the "CardNumber" parameter. Replacement of an existing card is decided
        /// by the CardNumber of the returned object, not by this text.
        /// </summary>
        private ToolStripTextBox ReadDispToolStripTextBox;

        private ToolStripButton ReadDispToolStripButton;

        private TabPage AvrtTabPage;

        private VCLibListView FrvichHivAvrtsVCLibListView;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ColumnHeader columnHeader3;

        private ColumnHeader columnHeader4;

        private ToolStrip AvrtsToolStrip;

        private ToolStripButton DeleteAvrtToolStripButton;

        private ToolStripButton EditAvrtToolStripButton;

        private ToolStripButton AddAvrtToolStripButton;

        private ToolStripButton RefreshAvrtsToolStripButton;

        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Passed as raw text in the "BeginDate" parameter. Nothing here parses or checks the date
        /// format; only emptiness is checked.
        /// </summary>
        private ToolStripTextBox BeginDateToolStripTextBox;

        private ToolStripButton ReadAvrtToolStripButton;

        private TabPage RecipeTabPage;

        private VCLibListView FrvichHivRecipesVCLibListView;

        private ColumnHeader columnHeader5;

        private ColumnHeader columnHeader6;

        private ColumnHeader columnHeader7;

        private ColumnHeader columnHeader8;

        private ToolStrip RecipesToolStrip;

        private ToolStripButton DeleteFrvichHivRecipeToolStripButton;

        private ToolStripButton EditFrvichHivRecipeToolStripButton;

        private ToolStripButton AddFrvichHivRecipeToolStripButton;

        private ToolStripButton LoadFrvichHivRecipesToolStripButton;

        private ToolStripSeparator toolStripSeparator5;

        private ColumnHeader columnHeader9;

        private ToolStripLabel toolStripLabel2;

        private ToolStripLabel toolStripLabel3;

        /// <summary>
        /// Either typed in or filled by SelectBeginPersonIdToolStripButton_Click, which strips
        /// dashes and spaces from a worker's Snils before writing it here.
        /// </summary>
        private ToolStripTextBox BeginPersonIdToolStripTextBox;

        private ToolStripButton SelectBeginPersonIdToolStripButton;

        /// <summary>
        /// Its Checked state is flipped only by HepatiteToolStripButton_Click, together with its
        /// label. ReadAvrtToolStripButton_Click sends that state as the "Hepatite" parameter.
        /// </summary>
        private ToolStripButton HepatiteToolStripButton;

        private Label RegistryNumberLabel;

        private DbcTextBox RegistryNumberDbcTextBox;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripButton ReadRecordBySNILSToolStripButton;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripButton ReadRecordByFIOToolStripButton;

        private DbcComboBoxTbl DeptIdDbcComboBoxTbl;

        private TabPage EpidTabPage;

        /// <summary>
        /// The epidemiology toolbar. RefreshData does not include it, so its four buttons keep
        /// whatever Enabled state the epidemiology handlers and
        /// ReadRecordBySNILSToolStripButton_Click last gave them. All four start disabled.
        /// </summary>
        private ToolStrip toolStrip1;

        private ToolStripButton DeleteEpidToolStripButton;

        private ToolStripButton EditEpidToolStripButton;

        private ToolStripButton AddEpidToolStripButton;

        /// <summary>
        /// Enabled only after ReadRecordBySNILSToolStripButton_Click attaches a record. It is
        /// disabled again by every patient load that gets past the error check.
        /// </summary>
        private ToolStripButton ReadEpidToolStripButton;

        private ToolStripSeparator toolStripSeparator8;

        private Label label2;

        private VCLibLinkBox MoIdAsMdr308VCLibLinkBox;

        private Label PretestDateLabel;

        private VCLibDateBox PretestDateVCLibDateBox;

        private Label PosttestDateLabel;

        private VCLibDateBox PosttestDateVCLibDateBox;

        private Label InfectionpathIdLabel;

        private VCLibLinkBox InfectionpathIdVCLibLinkBox;

        private Label DetectcurcIdLabel;

        private VCLibLinkBox DetectcurcIdVCLibLinkBox;

        private Label InfectionPeriodFromLabel;

        private VCLibDateBox InfectionPeriodFromVCLibDateBox;

        private VCLibDateBox InfectionPeriodToVCLibDateBox;

        private Label NotifyDateLabel;

        private VCLibDateBox NotifyDateVCLibDateBox;

        private Label ConclustionDateLabel;

        private VCLibDateBox ConclustionDateVCLibDateBox;

        private Label label3;

        /// <summary>
        /// Bound to siaMoId of the epidemiology data. MoIdAsMdr308VCLibLinkBox beside it is bound
        /// separately to sipMoIdAsMdr308 of the same object.
        /// </summary>
        private DbcTextBox MoIdDbcTextBox;

        private Panel FindMoIdPanel;

        /// <summary>
        /// Reads the bound object through DataObjectAtPath. Every handler goes through it, so a
        /// bound object of another type throws InvalidCastException at the first access. A null one
        /// yields null here and fails on the member access that follows.
        /// </summary>
        private FRVICH_PATIENT FrvichPatient
        {
            get
            {
                return (FRVICH_PATIENT)base.DataObjectAtPath;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates every control that
        /// CustomInitControls and the handlers later use.
        /// </summary>
        public FrvichAmbulanceCardForm()
        {
            this.InitializeComponent();
            base.AutoScroll = true;
            base.Anchor = AnchorStyles.Right;
        }

        /// <summary>
        /// Binds each control to a data path rooted at the patient. Each control gets SetDataPath
        /// before Connect registers it with the form, and list views also get their buttons and
        /// column attributes before Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The first six paths have a single step and read fields of the patient itself.
            this.SnilsDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.siaSnils));
            base.Connect(this.SnilsDbcTextBox);
            this.LastNameDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.siaLastName));
            base.Connect(this.LastNameDbcTextBox);
            this.FirstNameDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.siaFirstName));
            base.Connect(this.FirstNameDbcTextBox);
            this.PatronymicDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.siaPatronymic));
            base.Connect(this.PatronymicDbcTextBox);
            this.BirthDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.siaBirthDate));
            base.Connect(this.BirthDateVCLibDateBox);
            this.GenderDbcComboBoxTbl.SetDataPath(new Path(FRVICH_PATIENT.sichGender));
            base.Connect(this.GenderDbcComboBoxTbl);
            // From here on, paths pass through silFrvichRegistrationRecord. These controls
            // therefore show data of the record attached by the lookups, AddRecord or a patient
            // load.
            this.RegistryNumberDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.siaRegistryNumber));
            base.Connect(this.RegistryNumberDbcTextBox);
            this.IncludeDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.siaIncludeDate));
            base.Connect(this.IncludeDateVCLibDateBox);
            this.ExcludeDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.siaExcludeDate));
            base.Connect(this.ExcludeDateVCLibDateBox);
            this.MoIdVCLibLinkBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sipMoId));
            base.Connect(this.MoIdVCLibLinkBox);
            this.DeptIdDbcComboBoxTbl.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sichDeptId));
            base.Connect(this.DeptIdDbcComboBoxTbl);
            this.EpidCodeDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.siaEpidCode));
            base.Connect(this.EpidCodeDbcTextBox);
            this.ApprovedDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.siaApprovedDate));
            base.Connect(this.ApprovedDateVCLibDateBox);
            this.BeginningMoIdVCLibLinkBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sipBeginningMoId));
            base.Connect(this.BeginningMoIdVCLibLinkBox);
            // The address, follow-up, AVRT and recipe lists are collections under the record.
            // Their Add, Edit and Delete buttons are passed to the list view rather than wired to
            // Click handlers.
            this.AddressesVCLibListView.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sicFrvichHivAddresss));
            this.AddressesVCLibListView.SetOpenButton(this.EditAddressToolStripButton);
            this.AddressesVCLibListView.SetAddButton(this.AddAddressToolStripButton);
            this.AddressesVCLibListView.SetDelButton(this.DeleteAddressToolStripButton);
            // Three attribute paths for the three column headers that InitializeComponent adds to
            // this list.
            this.AddressesVCLibListView.Attributes = new PathsList
            {
                FRVICH_HIV_ADDRESS.sipAddressTypeid,
                FRVICH_HIV_ADDRESS.sipFrvichAddress,
                FRVICH_HIV_ADDRESS.siaPhone
            };
            base.Connect(this.AddressesVCLibListView);
            this.DispsVCLibListView.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sicFrvichHivDisps));
            this.DispsVCLibListView.SetOpenButton(this.EditDispToolStripButton);
            this.DispsVCLibListView.SetAddButton(this.AddDispToolStripButton);
            this.DispsVCLibListView.SetDelButton(this.DeleteDispToolStripButton);
            // Seven attribute paths for the seven column headers of this list. Some are wrapped in
            // new Path and some are passed directly.
            this.DispsVCLibListView.Attributes = new PathsList
            {
                new Path(FRVICH_HIV_DISP.siaCardNumber),
                FRVICH_HIV_DISP.siaInDate,
                FRVICH_HIV_DISP.siaOutDate,
                new Path(FRVICH_HIV_DISP.sipMoIdAsMdr308),
                FRVICH_HIV_DISP.siaPersonId,
                FRVICH_HIV_DISP.sichDeptId,
                new Path(FRVICH_HIV_DISP.sipOutreasonId)
            };
            base.Connect(this.DispsVCLibListView);
            this.FrvichHivAvrtsVCLibListView.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sicFrvichHivAvrts));
            this.FrvichHivAvrtsVCLibListView.SetOpenButton(this.EditAvrtToolStripButton);
            this.FrvichHivAvrtsVCLibListView.SetAddButton(this.AddAvrtToolStripButton);
            this.FrvichHivAvrtsVCLibListView.SetDelButton(this.DeleteAvrtToolStripButton);
            // Four paths for four columns. The last one walks from sipEndreasonId to siaNameEHR of
            // the linked EHR_RUS_AN7P6PQ363, so the column shows that linked object's name field.
            this.FrvichHivAvrtsVCLibListView.Attributes = new PathsList
            {
                FRVICH_HIV_AVRT.siaBeginpersonId,
                FRVICH_HIV_AVRT.siaBeginDate,
                FRVICH_HIV_AVRT.siaEndDate,
                new Path(FRVICH_HIV_AVRT.sipEndreasonId, EHR_RUS_AN7P6PQ363.siaNameEHR)
            };
            base.Connect(this.FrvichHivAvrtsVCLibListView);
            this.FrvichHivRecipesVCLibListView.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.sicFrvichRecipes));
            this.FrvichHivRecipesVCLibListView.SetOpenButton(this.EditFrvichHivRecipeToolStripButton);
            this.FrvichHivRecipesVCLibListView.SetAddButton(this.AddFrvichHivRecipeToolStripButton);
            this.FrvichHivRecipesVCLibListView.SetDelButton(this.DeleteFrvichHivRecipeToolStripButton);
            // Five paths for five columns. The last one follows sipMnnId to siaNameEHR of the
            // linked EHR_RUS_HVM101.
            this.FrvichHivRecipesVCLibListView.Attributes = new PathsList
            {
                FRVICH_RECIPE.siaIssueDate,
                FRVICH_RECIPE.siaDeliveryDate,
                FRVICH_RECIPE.siaRecipeSerial,
                FRVICH_RECIPE.siaRecipeNumber,
                new Path(FRVICH_RECIPE.sipMnnId, EHR_RUS_HVM101.siaNameEHR)
            };
            base.Connect(this.FrvichHivRecipesVCLibListView);
            // The epidemiology paths take three steps through silFrvichHivEpid.
            // ReadEpidToolStripButton_Click and AddEpidToolStripButton_Click set that link, and
            // DeleteEpidToolStripButton_Click clears it.
            this.PretestDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaPretestDate));
            base.Connect(this.PretestDateVCLibDateBox);
            this.PosttestDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaPosttestDate));
            base.Connect(this.PosttestDateVCLibDateBox);
            this.MoIdDbcTextBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaMoId));
            base.Connect(this.MoIdDbcTextBox);
            this.MoIdAsMdr308VCLibLinkBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.sipMoIdAsMdr308));
            base.Connect(this.MoIdAsMdr308VCLibLinkBox);
            this.InfectionPeriodFromVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaInfectionPeriodFrom));
            base.Connect(this.InfectionPeriodFromVCLibDateBox);
            this.InfectionPeriodToVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaInfectionPeriodTo));
            base.Connect(this.InfectionPeriodToVCLibDateBox);
            this.DetectcurcIdVCLibLinkBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.sipDetectcurcId));
            base.Connect(this.DetectcurcIdVCLibLinkBox);
            this.InfectionpathIdVCLibLinkBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.sipInfectionpathId));
            base.Connect(this.InfectionpathIdVCLibLinkBox);
            this.NotifyDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaNotifyDate));
            base.Connect(this.NotifyDateVCLibDateBox);
            this.ConclustionDateVCLibDateBox.SetDataPath(new Path(FRVICH_PATIENT.silFrvichRegistrationRecord, FRVICH_REGISTRATION_RECORD.silFrvichHivEpid, FRVICH_HIV_EPID.siaConclustionDate));
            base.Connect(this.ConclustionDateVCLibDateBox);
        }

        /// <summary>
        /// Rebinds through the base and then derives button states from two facts: whether the
        /// patient is new, and whether it has a registration record. For a saved patient with no
        /// record, Edit, Delete and the records strip are enabled, Edit and Delete record are
        /// disabled, and all four child toolbars are disabled. Attaching a record then enables the
        /// record buttons and the four child toolbars.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // IsNewObj.Value is read directly, so FrvichPatient must be non-null whenever
            // RefreshData runs.
            this.EditToolStripButton.Enabled = !this.FrvichPatient.IsNewObj.Value;
            this.DeleteToolStripButton.Enabled = !this.FrvichPatient.IsNewObj.Value;
            this.RecordsToolStrip.Enabled = !this.FrvichPatient.IsNewObj.Value;
            this.EditRecordToolStripButton.Enabled = (!this.FrvichPatient.IsNewObj.Value && this.FrvichPatient.FrvichRegistrationRecord != null);
            this.DeleteRecordToolStripButton.Enabled = (!this.FrvichPatient.IsNewObj.Value && this.FrvichPatient.FrvichRegistrationRecord != null);
            // The four child toolbars depend only on whether a record is attached, not on whether
            // the patient is new.
            this.AddressesToolStrip.Enabled = (this.FrvichPatient.FrvichRegistrationRecord != null);
            this.DispsToolStrip.Enabled = (this.FrvichPatient.FrvichRegistrationRecord != null);
            this.AvrtsToolStrip.Enabled = (this.FrvichPatient.FrvichRegistrationRecord != null);
            this.RecipesToolStrip.Enabled = (this.FrvichPatient.FrvichRegistrationRecord != null);
        }

        /// <summary>
        /// Loads the patient from the registry by the bound patient's data. It requires a non-empty
        /// Snils and replaces DataObject with whatever patient the process returns.
        /// </summary>
        private void RefreshToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.FrvichPatient.Snils.IsEmpty)
            {
                MessageBox.Show("Не указан СНИЛС пациента!", "Обновление данных", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Process process = new Process("LoadFRVICHPatientProcess", this.FrvichPatient);
            ProcessOutput processOutput = process.Run();
            // Any boolean counts, true or false. A "notfound" entry holding false still enables
            // Add, and only a missing or non-boolean entry disables it.
            if (processOutput["notfound"] is bool)
            {
                this.AddToolStripButton.Enabled = true;
            }
            else
            {
                this.AddToolStripButton.Enabled = false;
            }
            // An error returns before the last two lines run, so AddRecord and ReadEpid keep their
            // previous states on that path.
            string text = processOutput["error"] as string;
            if (text != null)
            {
                MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FRVICH_PATIENT fRVICH_PATIENT = processOutput[process] as FRVICH_PATIENT;
            if (fRVICH_PATIENT != null)
            {
                // The current AmbulanceCard is looked up in the returned patient's Apartment
                // through GetTheSame before it is attached. The new patient then refers to a card
                // from its own apartment.
                fRVICH_PATIENT.AmbulanceCard = this.FrvichPatient.AmbulanceCard.GetTheSame(fRVICH_PATIENT.Apartment);
                // Replacing DataObject rebinds the form to the loaded patient, and RefreshData
                // recomputes the buttons for it.
                base.DataObject = fRVICH_PATIENT;
                this.RefreshData();
            }
            // These two run whether or not a patient came back, as long as no error was reported.
            this.AddRecordToolStripButton.Enabled = false;
            this.ReadEpidToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Opens an editor on a clone so that the bound patient stays unchanged unless the editor
        /// returns an object. The returned object is merged back with Overwrite, the form is marked
        /// dirty and RefreshData runs.
        /// </summary>
        private void AddToolStripButton_Click(object sender, EventArgs e)
        {
            FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            Process process = OpenFormProcess.Create(fRVICH_PATIENT, true);
            fRVICH_PATIENT = (process.Run()[process] as FRVICH_PATIENT);
            if (fRVICH_PATIENT != null)
            {
                this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Runs the same clone, edit and merge steps as Add. RefreshData enables this button only
        /// for a saved patient.
        /// </summary>
        private void EditToolStripButton_Click(object sender, EventArgs e)
        {
            FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            Process process = OpenFormProcess.Create(fRVICH_PATIENT, true);
            fRVICH_PATIENT = (process.Run()[process] as FRVICH_PATIENT);
            if (fRVICH_PATIENT != null)
            {
                this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Never deletes; it only shows a refusal message.
        /// </summary>
        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Удаление запрещено!", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Looks up a registration record by the number typed in PatientCardToolStripTextBox and
        /// attaches it to the bound patient. An empty box is refused.
        /// </summary>
        private void ReadOneRecordToolStripButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.PatientCardToolStripTextBox.Text))
            {
                Process process = new Process("LoadFRVICHRecordProcess");
                process.SetParameterValue("RegistryNumber", this.PatientCardToolStripTextBox.Text);
                ProcessOutput processOutput = process.Run();
                // Add record is offered only for a saved patient that has no record yet, and only
                // when the output holds a boolean "notfound". For example, a new patient never
                // gets the button, whatever the process returns.
                if (!this.FrvichPatient.IsNewObj.Value && this.FrvichPatient.FrvichRegistrationRecord == null && processOutput["notfound"] is bool)
                {
                    this.AddRecordToolStripButton.Enabled = true;
                }
                else
                {
                    this.AddRecordToolStripButton.Enabled = false;
                }
                // The Add record decision above is already made when an error is shown.
                string text = processOutput["error"] as string;
                if (text != null)
                {
                    MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    FRVICH_REGISTRATION_RECORD fRVICH_REGISTRATION_RECORD = processOutput[process] as FRVICH_REGISTRATION_RECORD;
                    if (fRVICH_REGISTRATION_RECORD != null)
                    {
                        // The record is attached to the object held in DataObject, and that object
                        // is assigned back before RefreshData. RefreshData then enables Edit and
                        // Delete record and the child toolbars.
                        FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.DataObject;
                        fRVICH_PATIENT.FrvichRegistrationRecord = fRVICH_REGISTRATION_RECORD;
                        base.DataObject = fRVICH_PATIENT;
                        this.RefreshData();
                    }
                }
            }
            else
            {
                MessageBox.Show("Номер карты не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Creates a new registration record for the patient, opens it in an editor, and merges it
        /// in only when the editor returns a record.
        /// </summary>
        private void AddRecordToolStripButton_Click(object sender, EventArgs e)
        {
            FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            // The record is created in the bound patient's Apartment from the entity name, and its
            // FrvichPatient is set to the clone rather than to the bound patient.
            FRVICH_REGISTRATION_RECORD fRVICH_REGISTRATION_RECORD = (FRVICH_REGISTRATION_RECORD)this.FrvichPatient.Apartment.GetInstance("AKUZ.FRVICH_REGISTRATION_RECORD", true);
            fRVICH_REGISTRATION_RECORD.FrvichPatient = fRVICH_PATIENT;
            // MoId defaults to the local configuration's EhrRusMdr308 value before the editor
            // opens.
            fRVICH_REGISTRATION_RECORD.MoId = LocalConfiguration.LpuMain.EhrRusMdr308;
            // OpenFormProcess.Run returns the edited object directly, instead of requiring a read
            // from the process output as with Create.
            fRVICH_REGISTRATION_RECORD = (OpenFormProcess.Run(fRVICH_REGISTRATION_RECORD, true) as FRVICH_REGISTRATION_RECORD);
            if (fRVICH_REGISTRATION_RECORD != null)
            {
                // The record is attached to the clone and reaches the bound patient only through
                // the Overwrite merge on the next line.
                fRVICH_PATIENT.FrvichRegistrationRecord = fRVICH_REGISTRATION_RECORD;
                this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Edits the attached record. The button is enabled only when a record exists.
        /// </summary>
        private void EditRecordToolStripButton_Click(object sender, EventArgs e)
        {
            FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            // The editor works on the clone's record, so merging the clone afterwards is what
            // carries the edits into the bound patient.
            FRVICH_REGISTRATION_RECORD fRVICH_REGISTRATION_RECORD = OpenFormProcess.Run(fRVICH_PATIENT.FrvichRegistrationRecord, true) as FRVICH_REGISTRATION_RECORD;
            if (fRVICH_REGISTRATION_RECORD != null)
            {
                this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Reloads all addresses of the attached record from the registry.
        /// </summary>
        private void RefreshAddressToolStripButton_Click(object sender, EventArgs e)
        {
            // The collection is emptied before the load. If the process returns nothing or an
            // empty list, the addresses stay removed, SetDirty is not called and the list view is
            // not refreshed.
            this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAddresss.RemoveAll();
            Process process = new Process("LoadFRVICHHivAddressesProcess");
            // Needs an attached record. The addresses toolbar is enabled only when one is present.
            process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
            ProcessOutput processOutput = process.Run();
            List<FRVICH_HIV_ADDRESS> list = processOutput[process] as List<FRVICH_HIV_ADDRESS>;
            if (list != null && list.Count > 0)
            {
                foreach (FRVICH_HIV_ADDRESS current in list)
                {
                    this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAddresss.AddChild(current);
                }
                base.SetDirty();
                this.AddressesVCLibListView.RefreshData();
            }
            // Any "message" or "error" output is shown even after a successful load.
            ShowLoadMessages(processOutput);
        }

        /// <summary>
        /// Shows a load process's "message" output, then its "error" output, each when present.
        /// </summary>
        private static void ShowLoadMessages(ProcessOutput processOutput)
        {
            string text = processOutput["message"] as string;
            if (text != null)
            {
                MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            string text2 = processOutput["error"] as string;
            if (text2 != null)
            {
                // Errors use the Hand icon and messages use the Exclamation icon.
                MessageBox.Show(text2, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Adds an address by cloning only the registration record, not the whole patient. A new
        /// child is created in the clone's address collection and edited. If no record is attached,
        /// nothing happens.
        /// </summary>
        private void AddressesVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.FrvichPatient.FrvichRegistrationRecord != null)
            {
                FRVICH_REGISTRATION_RECORD fRVICH_REGISTRATION_RECORD = (FRVICH_REGISTRATION_RECORD)this.FrvichPatient.FrvichRegistrationRecord.Clone();
                FRVICH_HIV_ADDRESS fRVICH_HIV_ADDRESS = (FRVICH_HIV_ADDRESS)fRVICH_REGISTRATION_RECORD.FrvichHivAddresss.AddNewChild();
                Process process = OpenFormProcess.Create(fRVICH_HIV_ADDRESS, true);
                // Only the type of the result is checked. The new child already sits in the cloned
                // record, so merging that record carries the new address into the bound one.
                if (process.Run()[process] is FRVICH_HIV_ADDRESS)
                {
                    this.FrvichPatient.FrvichRegistrationRecord.MergeFrom(fRVICH_REGISTRATION_RECORD, MergeOverwriteMode.Overwrite);
                    base.SetDirty();
                    this.AddressesVCLibListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Opens the selected address on a clone and merges any returned object into the selected
        /// object itself, so the row's own entity is updated in place.
        /// </summary>
        private void AddressesVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_HIV_ADDRESS fRVICH_HIV_ADDRESS = (FRVICH_HIV_ADDRESS)this.AddressesVCLibListView.SelectedObject;
            FRVICH_HIV_ADDRESS fRVICH_HIV_ADDRESS2 = (FRVICH_HIV_ADDRESS)fRVICH_HIV_ADDRESS.Clone();
            Process process;
            // Saved addresses open with the "UpdateContext" argument; new ones open without it.
            if (fRVICH_HIV_ADDRESS.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(fRVICH_HIV_ADDRESS2, true);
            }
            else
            {
                process = OpenFormProcess.Create(fRVICH_HIV_ADDRESS2, true, "UpdateContext");
            }
            fRVICH_HIV_ADDRESS2 = (process.Run()[process] as FRVICH_HIV_ADDRESS);
            if (fRVICH_HIV_ADDRESS2 != null)
            {
                fRVICH_HIV_ADDRESS.MergeFrom(fRVICH_HIV_ADDRESS2, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.AddressesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Fetches one follow-up card by the typed card number and the record's registry number. It
        /// puts the returned card in place of a card with the same number, or adds it.
        /// </summary>
        private void ReadDispToolStripButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ReadDispToolStripTextBox.Text))
            {
                Process process = new Process("LoadFRVICHHivDispProcess");
                process.SetParameterValue("CardNumber", this.ReadDispToolStripTextBox.Text);
                // Reads the attached record, which the follow-up toolbar requires before it is
                // enabled.
                process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
                ProcessOutput processOutput = process.Run();
                string text = processOutput["error"] as string;
                if (text != null)
                {
                    MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    FRVICH_HIV_DISP fRVICH_HIV_DISP = processOutput[process] as FRVICH_HIV_DISP;
                    if (fRVICH_HIV_DISP != null)
                    {
                        // Only the first card with an equal CardNumber is removed. The loop breaks
                        // right after Remove, so the foreach never continues over the collection
                        // it just changed. For example, with cards numbered 5 and 7 and a returned
                        // card 7, card 7 is replaced and card 5 stays.
                        foreach (FRVICH_HIV_DISP current in this.FrvichPatient.FrvichRegistrationRecord.FrvichHivDisps)
                        {
                            if (current.CardNumber.Value == fRVICH_HIV_DISP.CardNumber.Value)
                            {
                                this.FrvichPatient.FrvichRegistrationRecord.FrvichHivDisps.Remove(current);
                                break;
                            }
                        }
                        this.FrvichPatient.FrvichRegistrationRecord.FrvichHivDisps.AddChild(fRVICH_HIV_DISP);
                        this.DispsVCLibListView.RefreshData();
                    }
                }
            }
            else
            {
                MessageBox.Show("Номер карты не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Reloads all follow-up cards: the list is cleared first, and SetDirty runs only when at
        /// least one card returns. Both "message" and "error" outputs are shown.
        /// </summary>
        private void RefreshDispToolStripButton_Click(object sender, EventArgs e)
        {
            this.FrvichPatient.FrvichRegistrationRecord.FrvichHivDisps.RemoveAll();
            Process process = new Process("LoadFRVICHHivDispsProcess");
            // Takes the registry number from the attached record, so this runs only while the
            // follow-up toolbar is enabled.
            process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
            ProcessOutput processOutput = process.Run();
            List<FRVICH_HIV_DISP> list = processOutput[process] as List<FRVICH_HIV_DISP>;
            if (list != null && list.Count > 0)
            {
                foreach (FRVICH_HIV_DISP current in list)
                {
                    this.FrvichPatient.FrvichRegistrationRecord.FrvichHivDisps.AddChild(current);
                }
                base.SetDirty();
                this.DispsVCLibListView.RefreshData();
            }
            ShowLoadMessages(processOutput);
        }

        /// <summary>
        /// Unlike the address add, this clones the whole patient and creates the new card inside
        /// the clone's record. Merging the patient clone then brings the card into the bound
        /// patient.
        /// </summary>
        private void DispsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.FrvichPatient.FrvichRegistrationRecord != null)
            {
                FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
                FRVICH_HIV_DISP fRVICH_HIV_DISP = (FRVICH_HIV_DISP)fRVICH_PATIENT.FrvichRegistrationRecord.FrvichHivDisps.AddNewChild();
                Process process = OpenFormProcess.Create(fRVICH_HIV_DISP, true);
                if (process.Run()[process] is FRVICH_HIV_DISP)
                {
                    this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                    base.SetDirty();
                    this.DispsVCLibListView.RefreshData();
                }
            }
        }

        private void DispsVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// Same pattern as the address open: edit a clone, pass "UpdateContext" only for saved
        /// cards, and merge a returned object into the selected card.
        /// </summary>
        private void DispsVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_HIV_DISP fRVICH_HIV_DISP = (FRVICH_HIV_DISP)this.DispsVCLibListView.SelectedObject;
            FRVICH_HIV_DISP fRVICH_HIV_DISP2 = (FRVICH_HIV_DISP)fRVICH_HIV_DISP.Clone();
            Process process;
            if (fRVICH_HIV_DISP.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(fRVICH_HIV_DISP2, true);
            }
            else
            {
                process = OpenFormProcess.Create(fRVICH_HIV_DISP2, true, "UpdateContext");
            }
            fRVICH_HIV_DISP2 = (process.Run()[process] as FRVICH_HIV_DISP);
            if (fRVICH_HIV_DISP2 != null)
            {
                fRVICH_HIV_DISP.MergeFrom(fRVICH_HIV_DISP2, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.DispsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Reloads all AVRT entries. As with addresses, the collection is cleared first and stays
        /// empty if nothing comes back, and SetDirty and the list refresh run only when entries are
        /// added.
        /// </summary>
        private void RefreshAvrtsToolStripButton_Click(object sender, EventArgs e)
        {
            this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAvrts.RemoveAll();
            Process process = new Process("LoadFRVICHHivAvrtsProcess");
            process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
            ProcessOutput processOutput = process.Run();
            List<FRVICH_HIV_AVRT> list = processOutput[process] as List<FRVICH_HIV_AVRT>;
            if (list != null && list.Count > 0)
            {
                foreach (FRVICH_HIV_AVRT current in list)
                {
                    this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAvrts.AddChild(current);
                }
                base.SetDirty();
                this.FrvichHivAvrtsVCLibListView.RefreshData();
            }
            ShowLoadMessages(processOutput);
        }

        /// <summary>
        /// Creates the new entry in a cloned patient's record and merges the clone back only when
        /// the editor returns an FRVICH_HIV_AVRT.
        /// </summary>
        private void FrvichHivAvrtsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.FrvichPatient.FrvichRegistrationRecord != null)
            {
                FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
                FRVICH_HIV_AVRT fRVICH_HIV_AVRT = (FRVICH_HIV_AVRT)fRVICH_PATIENT.FrvichRegistrationRecord.FrvichHivAvrts.AddNewChild();
                Process process = OpenFormProcess.Create(fRVICH_HIV_AVRT, true);
                if (process.Run()[process] is FRVICH_HIV_AVRT)
                {
                    this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                    base.SetDirty();
                    this.FrvichHivAvrtsVCLibListView.RefreshData();
                }
            }
        }

        private void FrvichHivAvrtsVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// Edits a clone of the selected entry. Saved entries open with "UpdateContext", and a
        /// returned object is merged into the selected entry.
        /// </summary>
        private void FrvichHivAvrtsVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_HIV_AVRT fRVICH_HIV_AVRT = (FRVICH_HIV_AVRT)this.FrvichHivAvrtsVCLibListView.SelectedObject;
            FRVICH_HIV_AVRT fRVICH_HIV_AVRT2 = (FRVICH_HIV_AVRT)fRVICH_HIV_AVRT.Clone();
            Process process;
            if (fRVICH_HIV_AVRT.IsNewObj.Value)
            {
                process = OpenFormProcess.Create(fRVICH_HIV_AVRT2, true);
            }
            else
            {
                process = OpenFormProcess.Create(fRVICH_HIV_AVRT2, true, "UpdateContext");
            }
            fRVICH_HIV_AVRT2 = (process.Run()[process] as FRVICH_HIV_AVRT);
            if (fRVICH_HIV_AVRT2 != null)
            {
                fRVICH_HIV_AVRT.MergeFrom(fRVICH_HIV_AVRT2, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.FrvichHivAvrtsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Reloads all recipes of the record by registry number. It uses the same clear, add, mark
        /// dirty and show messages sequence as the other bulk loads.
        /// </summary>
        private void LoadFrvichHivRecipesToolStripButton_Click(object sender, EventArgs e)
        {
            this.FrvichPatient.FrvichRegistrationRecord.FrvichRecipes.RemoveAll();
            Process process = new Process("LoadFRVICHHivRecipesProcess");
            process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
            ProcessOutput processOutput = process.Run();
            List<FRVICH_RECIPE> list = processOutput[process] as List<FRVICH_RECIPE>;
            if (list != null && list.Count > 0)
            {
                foreach (FRVICH_RECIPE current in list)
                {
                    this.FrvichPatient.FrvichRegistrationRecord.FrvichRecipes.AddChild(current);
                }
                base.SetDirty();
                this.FrvichHivRecipesVCLibListView.RefreshData();
            }
            ShowLoadMessages(processOutput);
        }

        /// <summary>
        /// Adds a recipe through a cloned patient. The merge runs only when the editor returns an
        /// FRVICH_RECIPE.
        /// </summary>
        private void FrvichHivRecipesVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.FrvichPatient.FrvichRegistrationRecord != null)
            {
                FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
                FRVICH_RECIPE fRVICH_RECIPE = (FRVICH_RECIPE)fRVICH_PATIENT.FrvichRegistrationRecord.FrvichRecipes.AddNewChild();
                Process process = OpenFormProcess.Create(fRVICH_RECIPE, true);
                if (process.Run()[process] is FRVICH_RECIPE)
                {
                    this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                    base.SetDirty();
                    this.FrvichHivRecipesVCLibListView.RefreshData();
                }
            }
        }

        private void FrvichHivRecipesVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other open handlers, this one always opens the editor the same way, with no
        /// "UpdateContext" branch for saved recipes.
        /// </summary>
        private void FrvichHivRecipesVCLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            FRVICH_RECIPE fRVICH_RECIPE = (FRVICH_RECIPE)this.FrvichHivRecipesVCLibListView.SelectedObject;
            FRVICH_RECIPE fRVICH_RECIPE2 = (FRVICH_RECIPE)fRVICH_RECIPE.Clone();
            Process process = OpenFormProcess.Create(fRVICH_RECIPE2, true);
            fRVICH_RECIPE2 = (process.Run()[process] as FRVICH_RECIPE);
            if (fRVICH_RECIPE2 != null)
            {
                fRVICH_RECIPE.MergeFrom(fRVICH_RECIPE2, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.FrvichHivRecipesVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Requests one AVRT entry by registry number, begin date, prescribing person and the
        /// Hepatite flag. Both text boxes must be non-empty before the process runs.
        /// </summary>
        private void ReadAvrtToolStripButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.BeginDateToolStripTextBox.Text))
            {
                MessageBox.Show("Дата назначения схемы не может быть пустой.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(this.BeginPersonIdToolStripTextBox.Text))
            {
                MessageBox.Show("СНИЛС врача, назначившего схему, не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Process process = new Process("LoadFRVICHHivAvrtProcess");
            process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
            // Both text values are passed exactly as entered.
            process.SetParameterValue("BeginDate", this.BeginDateToolStripTextBox.Text);
            process.SetParameterValue("BeginPersonId", this.BeginPersonIdToolStripTextBox.Text);
            // A checked Hepatite button sends true; an unchecked one sends false.
            process.SetParameterValue("Hepatite", this.HepatiteToolStripButton.Checked);
            ProcessOutput processOutput = process.Run();
            string text = processOutput["error"] as string;
            if (text != null)
            {
                MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FRVICH_HIV_AVRT fRVICH_HIV_AVRT = processOutput[process] as FRVICH_HIV_AVRT;
            if (fRVICH_HIV_AVRT != null)
            {
                foreach (FRVICH_HIV_AVRT current in this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAvrts)
                {
                    // An existing entry is replaced only when all three values match. For example,
                    // an entry with the same date and person but a different Hepatite value is
                    // kept, and the returned entry is added beside it.
                    if (current.BeginDate.Value == fRVICH_HIV_AVRT.BeginDate.Value && current.BeginpersonId.Value == fRVICH_HIV_AVRT.BeginpersonId.Value && current.Hepatite.Value == fRVICH_HIV_AVRT.Hepatite.Value)
                    {
                        this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAvrts.Remove(current);
                        break;
                    }
                }
                this.FrvichPatient.FrvichRegistrationRecord.FrvichHivAvrts.AddChild(fRVICH_HIV_AVRT);
                this.FrvichHivAvrtsVCLibListView.RefreshData();
            }
        }

        /// <summary>
        /// Lets the user pick one worker from a filterable list and copies that worker's Snils into
        /// the person box.
        /// </summary>
        private void SelectBeginPersonIdToolStripButton_Click(object sender, EventArgs e)
        {
            StandardListFormParameters standardListFormParameters = new StandardListFormParameters();
            standardListFormParameters.Entity = "AKUZ.WORKER";
            standardListFormParameters.SaveListState = false;
            standardListFormParameters.MultiSelect = false;
            standardListFormParameters.ShowFilterBar = true;
            // Only Snils is fetched for the listed workers, since it is the only value read
            // afterwards.
            standardListFormParameters.FetchAttributes = new PathsCollection
            {
                new Path(WORKER.siaSnils)
            };
            object obj = OpenListProcess.Run(standardListFormParameters, true);
            if (obj != null)
            {
                // MultiSelect is off, so the first item of the QueryResult is the one selected
                // worker.
                WORKER wORKER = (WORKER)((QueryResult)obj)[0];
                // A worker with no insurance number leaves the box empty.
                this.BeginPersonIdToolStripTextBox.Text = wORKER.Snils.Value?.Replace("-", string.Empty).Replace(" ", string.Empty);
            }
        }

        /// <summary>
        /// Toggles the button by hand, changing its Checked state and its label together, so the
        /// label always names the drug type that will be sent.
        /// </summary>
        private void HepatiteToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.HepatiteToolStripButton.Checked)
            {
                this.HepatiteToolStripButton.Checked = false;
                this.HepatiteToolStripButton.Text = "антиретровирусный препарат";
            }
            else
            {
                this.HepatiteToolStripButton.Checked = true;
                this.HepatiteToolStripButton.Text = "противогепатитный препарат";
            }
        }

        /// <summary>
        /// Looks up a registration record by the patient's Snils and attaches it. This is the only
        /// handler that enables the epidemiology read button.
        /// </summary>
        private void ReadRecordBySNILSToolStripButton_Click(object sender, EventArgs e)
        {
            // Only a null Snils is refused here.
            if (!this.FrvichPatient.Snils.IsNull)
            {
                Process process = new Process("LoadFRVICHRecordProcess");
                process.SetParameterValue("SNILS", this.FrvichPatient.Snils.Value);
                ProcessOutput processOutput = process.Run();
                if (!this.FrvichPatient.IsNewObj.Value && this.FrvichPatient.FrvichRegistrationRecord == null && processOutput["notfound"] is bool)
                {
                    this.AddRecordToolStripButton.Enabled = true;
                }
                else
                {
                    this.AddRecordToolStripButton.Enabled = false;
                }
                string text = processOutput["error"] as string;
                if (text != null)
                {
                    MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    FRVICH_REGISTRATION_RECORD fRVICH_REGISTRATION_RECORD = processOutput[process] as FRVICH_REGISTRATION_RECORD;
                    if (fRVICH_REGISTRATION_RECORD != null)
                    {
                        FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.DataObject;
                        fRVICH_PATIENT.FrvichRegistrationRecord = fRVICH_REGISTRATION_RECORD;
                        base.DataObject = fRVICH_PATIENT;
                        // ReadEpid is enabled before RefreshData, which leaves that button alone,
                        // so the state holds after the refresh.
                        this.ReadEpidToolStripButton.Enabled = true;
                        this.RefreshData();
                    }
                }
            }
            else
            {
                MessageBox.Show("СНИЛС не может быть пустым.", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Looks up a record by last name, first name, patronymic and birth date. No field is
        /// checked first, and the patronymic is sent under the "FatherName" parameter.
        /// </summary>
        private void ReadRecordByFIOToolStripButton_Click(object sender, EventArgs e)
        {
            Process process = new Process("LoadFRVICHRecordProcess");
            process.SetParameterValue("LastName", this.FrvichPatient.LastName.Value);
            process.SetParameterValue("FirstName", this.FrvichPatient.FirstName.Value);
            process.SetParameterValue("FatherName", this.FrvichPatient.Patronymic.Value);
            process.SetParameterValue("BirthDate", this.FrvichPatient.BirthDate.Value);
            ProcessOutput processOutput = process.Run();
            if (!this.FrvichPatient.IsNewObj.Value && this.FrvichPatient.FrvichRegistrationRecord == null && processOutput["notfound"] is bool)
            {
                this.AddRecordToolStripButton.Enabled = true;
            }
            else
            {
                this.AddRecordToolStripButton.Enabled = false;
            }
            string text = processOutput["error"] as string;
            if (text != null)
            {
                MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                FRVICH_REGISTRATION_RECORD fRVICH_REGISTRATION_RECORD = processOutput[process] as FRVICH_REGISTRATION_RECORD;
                if (fRVICH_REGISTRATION_RECORD != null)
                {
                    FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.DataObject;
                    fRVICH_PATIENT.FrvichRegistrationRecord = fRVICH_REGISTRATION_RECORD;
                    base.DataObject = fRVICH_PATIENT;
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Requests the epidemiology data of the attached record and stores it on that record.
        /// </summary>
        private void ReadEpidToolStripButton_Click(object sender, EventArgs e)
        {
            Process process = new Process("LoadFRVICHHivEpidProcess");
            process.SetParameterValue("RegistryNumber", this.FrvichPatient.FrvichRegistrationRecord.RegistryNumber.Value);
            ProcessOutput processOutput = process.Run();
            // Add is offered only for a saved record without epidemiology data, and only when the
            // output holds a boolean "notfound".
            if (!this.FrvichPatient.FrvichRegistrationRecord.IsNewObj.Value && this.FrvichPatient.FrvichRegistrationRecord.FrvichHivEpid == null && processOutput["notfound"] is bool)
            {
                this.AddEpidToolStripButton.Enabled = true;
            }
            else
            {
                this.AddEpidToolStripButton.Enabled = false;
            }
            string text = processOutput["error"] as string;
            if (text != null)
            {
                MessageBox.Show(text, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FRVICH_HIV_EPID fRVICH_HIV_EPID = processOutput[process] as FRVICH_HIV_EPID;
            if (fRVICH_HIV_EPID != null)
            {
                // Any epidemiology data already attached is replaced by the returned object.
                this.FrvichPatient.FrvichRegistrationRecord.FrvichHivEpid = fRVICH_HIV_EPID;
                base.SetDirty();
                this.RefreshData();
                // Edit and Delete are enabled after RefreshData, because RefreshData does not
                // change the epidemiology toolbar.
                this.EditEpidToolStripButton.Enabled = true;
                this.DeleteEpidToolStripButton.Enabled = true;
            }
            // Unlike the bulk loads, the message is shown after the result has been applied, and
            // it is not reached when an error returned early.
            string text2 = processOutput["message"] as string;
            if (text2 != null)
            {
                MessageBox.Show(text2, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Creates new epidemiology data in the patient's Apartment, edits it inside a cloned
        /// patient, and merges the clone back when the editor returns an FRVICH_HIV_EPID.
        /// </summary>
        private void AddEpidToolStripButton_Click(object sender, EventArgs e)
        {
            FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            FRVICH_HIV_EPID fRVICH_HIV_EPID = (FRVICH_HIV_EPID)this.FrvichPatient.Apartment.GetInstance("AKUZ.FRVICH_HIV_EPID", true);
            // The clone must have a record. This button is enabled only by
            // ReadEpidToolStripButton_Click, which itself needs one.
            fRVICH_PATIENT.FrvichRegistrationRecord.FrvichHivEpid = fRVICH_HIV_EPID;
            Process process = OpenFormProcess.Create(fRVICH_PATIENT.FrvichRegistrationRecord.FrvichHivEpid, true);
            if (process.Run()[process] is FRVICH_HIV_EPID)
            {
                this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.RefreshData();
                // After a successful add, Add is disabled and Edit and Delete are enabled,
                // matching the state that ReadEpid leaves after a successful read.
                this.DeleteEpidToolStripButton.Enabled = true;
                this.AddEpidToolStripButton.Enabled = false;
                this.EditEpidToolStripButton.Enabled = true;
            }
        }

        /// <summary>
        /// Edits the clone's epidemiology data in place and merges the clone, so the edits reach
        /// the bound patient only when the editor returns an object.
        /// </summary>
        private void EditEpidToolStripButton_Click(object sender, EventArgs e)
        {
            FRVICH_PATIENT fRVICH_PATIENT = (FRVICH_PATIENT)this.FrvichPatient.Clone();
            Process process = OpenFormProcess.Create(fRVICH_PATIENT.FrvichRegistrationRecord.FrvichHivEpid, true);
            if (process.Run()[process] is FRVICH_HIV_EPID)
            {
                this.FrvichPatient.MergeFrom(fRVICH_PATIENT, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Only a record that has never been saved can be removed; a saved record is refused with a
        /// message.
        /// </summary>
        private void DeleteRecordToolStripButton_Click(object sender, EventArgs e)
        {
            if (!this.FrvichPatient.FrvichRegistrationRecord.IsNewObj.Value)
            {
                MessageBox.Show("Удаление запрещено!", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Detaching the record makes RefreshData disable Edit and Delete record and all four
            // child toolbars.
            this.FrvichPatient.FrvichRegistrationRecord = null;
            this.RefreshData();
        }

        /// <summary>
        /// Only unsaved epidemiology data can be removed; stored data is refused. The Edit and
        /// Delete buttons are turned off afterwards, since RefreshData does not touch them.
        /// </summary>
        private void DeleteEpidToolStripButton_Click(object sender, EventArgs e)
        {
            if (!this.FrvichPatient.FrvichRegistrationRecord.FrvichHivEpid.IsNewObj.Value)
            {
                MessageBox.Show("Удаление запрещено!", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.FrvichPatient.FrvichRegistrationRecord.FrvichHivEpid = null;
            this.RefreshData();
            this.EditEpidToolStripButton.Enabled = false;
            this.DeleteEpidToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Disposes the component container only when disposing is true and it exists, then hands
        /// over to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, sets the starting Enabled flags (Add patient, Add
        /// record and all epidemiology buttons off), and subscribes the Click and list view events.
        /// Layout is suspended while properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.GenderDbcComboBoxTbl = new DbcComboBoxTbl();
            this.label1 = new Label();
            this.BirthDateVCLibDateBox = new VCLibDateBox();
            this.BirthDateLabel = new Label();
            this.PatronymicDbcTextBox = new DbcTextBox();
            this.PatronymicLabel = new Label();
            this.LastNameDbcTextBox = new DbcTextBox();
            this.LastNameLabel = new Label();
            this.FirstNameDbcTextBox = new DbcTextBox();
            this.FirstNameLabel = new Label();
            this.SnilsLabel = new Label();
            this.SnilsDbcTextBox = new AKUZMaskedTextBox();
            this.groupBox1 = new GroupBox();
            this.PatientToolStrip = new ToolStrip();
            this.DeleteToolStripButton = new ToolStripButton();
            this.EditToolStripButton = new ToolStripButton();
            this.AddToolStripButton = new ToolStripButton();
            this.RefreshToolStripButton = new ToolStripButton();
            this.groupBox2 = new GroupBox();
            this.DeptIdDbcComboBoxTbl = new DbcComboBoxTbl();
            this.RegistryNumberLabel = new Label();
            this.RegistryNumberDbcTextBox = new DbcTextBox();
            this.tabControl1 = new TabControl();
            this.ContactsTabPage = new TabPage();
            this.AddressesVCLibListView = new VCLibListView();
            this.AddressTypeidColumnHeader = new ColumnHeader();
            this.AddressColumnHeader = new ColumnHeader();
            this.PhoneColumnHeader = new ColumnHeader();
            this.AddressesToolStrip = new ToolStrip();
            this.DeleteAddressToolStripButton = new ToolStripButton();
            this.EditAddressToolStripButton = new ToolStripButton();
            this.AddAddressToolStripButton = new ToolStripButton();
            this.RefreshAddressToolStripButton = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.EpidTabPage = new TabPage();
            this.FindMoIdPanel = new Panel();
            this.MoIdDbcTextBox = new DbcTextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.MoIdAsMdr308VCLibLinkBox = new VCLibLinkBox();
            this.PretestDateLabel = new Label();
            this.PretestDateVCLibDateBox = new VCLibDateBox();
            this.PosttestDateLabel = new Label();
            this.PosttestDateVCLibDateBox = new VCLibDateBox();
            this.InfectionpathIdVCLibLinkBox = new VCLibLinkBox();
            this.DetectcurcIdLabel = new Label();
            this.DetectcurcIdVCLibLinkBox = new VCLibLinkBox();
            this.InfectionPeriodFromLabel = new Label();
            this.InfectionPeriodFromVCLibDateBox = new VCLibDateBox();
            this.InfectionPeriodToVCLibDateBox = new VCLibDateBox();
            this.NotifyDateVCLibDateBox = new VCLibDateBox();
            this.ConclustionDateLabel = new Label();
            this.ConclustionDateVCLibDateBox = new VCLibDateBox();
            this.toolStrip1 = new ToolStrip();
            this.DeleteEpidToolStripButton = new ToolStripButton();
            this.EditEpidToolStripButton = new ToolStripButton();
            this.AddEpidToolStripButton = new ToolStripButton();
            this.ReadEpidToolStripButton = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.NotifyDateLabel = new Label();
            this.InfectionpathIdLabel = new Label();
            this.DispTabPage = new TabPage();
            this.DispsVCLibListView = new VCLibListView();
            this.RegistryNumberColumnHeader = new ColumnHeader();
            this.InDateColumnHeader = new ColumnHeader();
            this.OutDateColumnHeader = new ColumnHeader();
            this.MoIdColumnHeader = new ColumnHeader();
            this.PersonIdColumnHeader = new ColumnHeader();
            this.DeptIdColumnHeader = new ColumnHeader();
            this.OutreasonIdColumnHeader = new ColumnHeader();
            this.DispsToolStrip = new ToolStrip();
            this.DeleteDispToolStripButton = new ToolStripButton();
            this.EditDispToolStripButton = new ToolStripButton();
            this.AddDispToolStripButton = new ToolStripButton();
            this.RefreshDispToolStripButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.ReadDispToolStripLabel = new ToolStripLabel();
            this.ReadDispToolStripTextBox = new ToolStripTextBox();
            this.ReadDispToolStripButton = new ToolStripButton();
            this.AvrtTabPage = new TabPage();
            this.FrvichHivAvrtsVCLibListView = new VCLibListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.AvrtsToolStrip = new ToolStrip();
            this.DeleteAvrtToolStripButton = new ToolStripButton();
            this.EditAvrtToolStripButton = new ToolStripButton();
            this.AddAvrtToolStripButton = new ToolStripButton();
            this.RefreshAvrtsToolStripButton = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.BeginDateToolStripTextBox = new ToolStripTextBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.BeginPersonIdToolStripTextBox = new ToolStripTextBox();
            this.SelectBeginPersonIdToolStripButton = new ToolStripButton();
            this.HepatiteToolStripButton = new ToolStripButton();
            this.ReadAvrtToolStripButton = new ToolStripButton();
            this.RecipeTabPage = new TabPage();
            this.FrvichHivRecipesVCLibListView = new VCLibListView();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.RecipesToolStrip = new ToolStrip();
            this.DeleteFrvichHivRecipeToolStripButton = new ToolStripButton();
            this.EditFrvichHivRecipeToolStripButton = new ToolStripButton();
            this.AddFrvichHivRecipeToolStripButton = new ToolStripButton();
            this.LoadFrvichHivRecipesToolStripButton = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.BeginningMoIdLabel = new Label();
            this.BeginningMoIdVCLibLinkBox = new VCLibLinkBox();
            this.ApprovedDateLabel = new Label();
            this.ApprovedDateVCLibDateBox = new VCLibDateBox();
            this.EpidCodeLabel = new Label();
            this.EpidCodeDbcTextBox = new DbcTextBox();
            this.MoIdLabel = new Label();
            this.MoIdVCLibLinkBox = new VCLibLinkBox();
            this.ExcludeDateLabel = new Label();
            this.ExcludeDateVCLibDateBox = new VCLibDateBox();
            this.DeptIdLabel = new Label();
            this.IncludeDateVCLibDateBox = new VCLibDateBox();
            this.IncludeDateLabel = new Label();
            this.RecordsToolStrip = new ToolStrip();
            this.DeleteRecordToolStripButton = new ToolStripButton();
            this.EditRecordToolStripButton = new ToolStripButton();
            this.AddRecordToolStripButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.PatientCardToolStripLabel = new ToolStripLabel();
            this.PatientCardToolStripTextBox = new ToolStripTextBox();
            this.ReadOneRecordToolStripButton = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.ReadRecordBySNILSToolStripButton = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.ReadRecordByFIOToolStripButton = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.groupBox1.SuspendLayout();
            this.PatientToolStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.ContactsTabPage.SuspendLayout();
            this.AddressesToolStrip.SuspendLayout();
            this.EpidTabPage.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.DispTabPage.SuspendLayout();
            this.DispsToolStrip.SuspendLayout();
            this.AvrtTabPage.SuspendLayout();
            this.AvrtsToolStrip.SuspendLayout();
            this.RecipeTabPage.SuspendLayout();
            this.RecipesToolStrip.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            base.SuspendLayout();
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.ForceReadOnly = true;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new Point(283, 69);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new Size(94, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 50;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(245, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Пол:";
            this.BirthDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.ForceReadOnly = true;
            this.BirthDateVCLibDateBox.Location = new Point(119, 68);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 40;
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new Point(7, 71);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new Size(89, 13);
            this.BirthDateLabel.TabIndex = 34;
            this.BirthDateLabel.Text = "Дата рождения:";
            this.PatronymicDbcTextBox.ForceReadOnly = true;
            this.PatronymicDbcTextBox.Location = new Point(525, 42);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new Size(173, 20);
            this.PatronymicDbcTextBox.TabIndex = 30;
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new Point(462, 45);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new Size(57, 13);
            this.PatronymicLabel.TabIndex = 32;
            this.PatronymicLabel.Text = "Отчество:";
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new Point(66, 42);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new Size(173, 20);
            this.LastNameDbcTextBox.TabIndex = 10;
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new Point(7, 45);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new Size(59, 13);
            this.LastNameLabel.TabIndex = 30;
            this.LastNameLabel.Text = "Фамилия:";
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new Point(283, 42);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new Size(173, 20);
            this.FirstNameDbcTextBox.TabIndex = 20;
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new Point(245, 45);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new Size(32, 13);
            this.FirstNameLabel.TabIndex = 28;
            this.FirstNameLabel.Text = "Имя:";
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new Point(462, 71);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new Size(48, 13);
            this.SnilsLabel.TabIndex = 27;
            this.SnilsLabel.Text = "СНИЛС:";
            this.SnilsDbcTextBox.Editing = false;
            this.SnilsDbcTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.SnilsDbcTextBox.ForceReadOnly = true;
            this.SnilsDbcTextBox.Location = new Point(525, 67);
            this.SnilsDbcTextBox.Mask = "999-999-999 99";
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new Size(115, 21);
            this.SnilsDbcTextBox.TabIndex = 60;
            this.groupBox1.Controls.Add(this.PatientToolStrip);
            this.groupBox1.Controls.Add(this.SnilsDbcTextBox);
            this.groupBox1.Controls.Add(this.SnilsLabel);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.PatronymicLabel);
            this.groupBox1.Controls.Add(this.PatronymicDbcTextBox);
            this.groupBox1.Controls.Add(this.BirthDateLabel);
            this.groupBox1.Controls.Add(this.BirthDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.GenderDbcComboBoxTbl);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(807, 98);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные пациента";
            this.PatientToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteToolStripButton,
				this.EditToolStripButton,
				this.AddToolStripButton,
				this.RefreshToolStripButton
			});
            this.PatientToolStrip.Location = new Point(3, 16);
            this.PatientToolStrip.Name = "PatientToolStrip";
            this.PatientToolStrip.RightToLeft = RightToLeft.Yes;
            this.PatientToolStrip.Size = new Size(801, 25);
            this.PatientToolStrip.TabIndex = 28;
            this.PatientToolStrip.Text = "toolStrip1";
            this.DeleteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripButton.Image = Resources.delete_16;
            this.DeleteToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new Size(23, 22);
            this.DeleteToolStripButton.Text = "toolStripButton4";
            this.DeleteToolStripButton.ToolTipText = "Удалить пациента из регистра";
            this.DeleteToolStripButton.Click += new EventHandler(DeleteToolStripButton_Click);
            this.EditToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditToolStripButton.Image = Resources.edit_16;
            this.EditToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditToolStripButton.Name = "EditToolStripButton";
            this.EditToolStripButton.Size = new Size(23, 22);
            this.EditToolStripButton.Text = "toolStripButton3";
            this.EditToolStripButton.ToolTipText = "Редактировать данные пациента в регистре";
            this.EditToolStripButton.Click += new EventHandler(EditToolStripButton_Click);
            this.AddToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddToolStripButton.Enabled = false;
            this.AddToolStripButton.Image = Resources.create_new_16;
            this.AddToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddToolStripButton.Name = "AddToolStripButton";
            this.AddToolStripButton.Size = new Size(23, 22);
            this.AddToolStripButton.Text = "toolStripButton2";
            this.AddToolStripButton.ToolTipText = "Добавить пациента в регистр";
            this.AddToolStripButton.Click += new EventHandler(AddToolStripButton_Click);
            this.RefreshToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.RefreshToolStripButton.Image = Resources.refresh_16;
            this.RefreshToolStripButton.ImageTransparentColor = Color.Magenta;
            this.RefreshToolStripButton.Name = "RefreshToolStripButton";
            this.RefreshToolStripButton.Size = new Size(23, 22);
            this.RefreshToolStripButton.Text = "toolStripButton1";
            this.RefreshToolStripButton.ToolTipText = "Запросить пациента из регистра";
            this.RefreshToolStripButton.Click += new EventHandler(RefreshToolStripButton_Click);
            this.groupBox2.Controls.Add(this.DeptIdDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.RegistryNumberLabel);
            this.groupBox2.Controls.Add(this.RegistryNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Controls.Add(this.BeginningMoIdLabel);
            this.groupBox2.Controls.Add(this.BeginningMoIdVCLibLinkBox);
            this.groupBox2.Controls.Add(this.ApprovedDateLabel);
            this.groupBox2.Controls.Add(this.ApprovedDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.EpidCodeLabel);
            this.groupBox2.Controls.Add(this.EpidCodeDbcTextBox);
            this.groupBox2.Controls.Add(this.MoIdLabel);
            this.groupBox2.Controls.Add(this.MoIdVCLibLinkBox);
            this.groupBox2.Controls.Add(this.ExcludeDateLabel);
            this.groupBox2.Controls.Add(this.ExcludeDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.DeptIdLabel);
            this.groupBox2.Controls.Add(this.IncludeDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.IncludeDateLabel);
            this.groupBox2.Controls.Add(this.RecordsToolStrip);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(807, 383);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Регистровая запись";
            this.DeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeptIdDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DeptIdDbcComboBoxTbl.ForceReadOnly = true;
            this.DeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.DeptIdDbcComboBoxTbl.Location = new Point(188, 94);
            this.DeptIdDbcComboBoxTbl.Name = "DeptIdDbcComboBoxTbl";
            this.DeptIdDbcComboBoxTbl.Size = new Size(268, 21);
            this.DeptIdDbcComboBoxTbl.TabIndex = 126;
            this.RegistryNumberLabel.AutoSize = true;
            this.RegistryNumberLabel.Location = new Point(6, 47);
            this.RegistryNumberLabel.Name = "RegistryNumberLabel";
            this.RegistryNumberLabel.Size = new Size(171, 13);
            this.RegistryNumberLabel.TabIndex = 124;
            this.RegistryNumberLabel.Text = "Уникальный номер рег. записи:";
            this.RegistryNumberDbcTextBox.ForceReadOnly = true;
            this.RegistryNumberDbcTextBox.Location = new Point(188, 44);
            this.RegistryNumberDbcTextBox.Name = "RegistryNumberDbcTextBox";
            this.RegistryNumberDbcTextBox.Size = new Size(268, 20);
            this.RegistryNumberDbcTextBox.TabIndex = 125;
            this.tabControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.ContactsTabPage);
            this.tabControl1.Controls.Add(this.EpidTabPage);
            this.tabControl1.Controls.Add(this.DispTabPage);
            this.tabControl1.Controls.Add(this.AvrtTabPage);
            this.tabControl1.Controls.Add(this.RecipeTabPage);
            this.tabControl1.Location = new Point(7, 173);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(791, 201);
            this.tabControl1.TabIndex = 123;
            this.ContactsTabPage.Controls.Add(this.AddressesVCLibListView);
            this.ContactsTabPage.Controls.Add(this.AddressesToolStrip);
            this.ContactsTabPage.Location = new Point(4, 22);
            this.ContactsTabPage.Name = "ContactsTabPage";
            this.ContactsTabPage.Padding = new Padding(3);
            this.ContactsTabPage.Size = new Size(783, 175);
            this.ContactsTabPage.TabIndex = 0;
            this.ContactsTabPage.Text = "Контактные данные";
            this.ContactsTabPage.UseVisualStyleBackColor = true;
            this.AddressesVCLibListView.Columns.AddRange(new ColumnHeader[]
			{
				this.AddressTypeidColumnHeader,
				this.AddressColumnHeader,
				this.PhoneColumnHeader
			});
            this.AddressesVCLibListView.Dock = DockStyle.Fill;
            this.AddressesVCLibListView.FullRowSelect = true;
            this.AddressesVCLibListView.GridLines = true;
            this.AddressesVCLibListView.HideSelection = false;
            this.AddressesVCLibListView.Location = new Point(3, 28);
            this.AddressesVCLibListView.MultiSelect = false;
            this.AddressesVCLibListView.Name = "AddressesVCLibListView";
            this.AddressesVCLibListView.SelectedObject = null;
            this.AddressesVCLibListView.Size = new Size(777, 144);
            this.AddressesVCLibListView.StyleType = null;
            this.AddressesVCLibListView.TabIndex = 120;
            this.AddressesVCLibListView.UseCompatibleStateImageBehavior = false;
            this.AddressesVCLibListView.View = View.Details;
            this.AddressesVCLibListView.ViewFilter = null;
            this.AddressesVCLibListView.OnAdd += new DbcListViewCancelEventHandler(this.AddressesVCLibListView_OnAdd);
            this.AddressesVCLibListView.OnOpen += new DbcListViewCancelEventHandler(this.AddressesVCLibListView_OnOpen);
            this.AddressTypeidColumnHeader.Text = "Тип адреса";
            this.AddressTypeidColumnHeader.Width = 176;
            this.AddressColumnHeader.Text = "Адрес";
            this.AddressColumnHeader.Width = 392;
            this.PhoneColumnHeader.Text = "Телефон";
            this.PhoneColumnHeader.Width = 184;
            this.AddressesToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteAddressToolStripButton,
				this.EditAddressToolStripButton,
				this.AddAddressToolStripButton,
				this.RefreshAddressToolStripButton,
				this.toolStripSeparator2
			});
            this.AddressesToolStrip.Location = new Point(3, 3);
            this.AddressesToolStrip.Name = "AddressesToolStrip";
            this.AddressesToolStrip.RightToLeft = RightToLeft.Yes;
            this.AddressesToolStrip.Size = new Size(777, 25);
            this.AddressesToolStrip.TabIndex = 121;
            this.AddressesToolStrip.Text = "toolStrip2";
            this.DeleteAddressToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteAddressToolStripButton.Image = Resources.delete_16;
            this.DeleteAddressToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteAddressToolStripButton.Name = "DeleteAddressToolStripButton";
            this.DeleteAddressToolStripButton.Size = new Size(23, 22);
            this.DeleteAddressToolStripButton.Text = "toolStripButton4";
            this.DeleteAddressToolStripButton.ToolTipText = "Удалить запись из регистра";
            this.EditAddressToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditAddressToolStripButton.Image = Resources.edit_16;
            this.EditAddressToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditAddressToolStripButton.Name = "EditAddressToolStripButton";
            this.EditAddressToolStripButton.Size = new Size(23, 22);
            this.EditAddressToolStripButton.Text = "toolStripButton3";
            this.EditAddressToolStripButton.ToolTipText = "Редактировать запись в регистре";
            this.AddAddressToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddAddressToolStripButton.Image = Resources.create_new_16;
            this.AddAddressToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddAddressToolStripButton.Name = "AddAddressToolStripButton";
            this.AddAddressToolStripButton.Size = new Size(23, 22);
            this.AddAddressToolStripButton.Text = "toolStripButton2";
            this.AddAddressToolStripButton.ToolTipText = "Добавить контактную информацию в регистр";
            this.RefreshAddressToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.RefreshAddressToolStripButton.Image = Resources.refresh_16;
            this.RefreshAddressToolStripButton.ImageTransparentColor = Color.Magenta;
            this.RefreshAddressToolStripButton.Name = "RefreshAddressToolStripButton";
            this.RefreshAddressToolStripButton.Size = new Size(23, 22);
            this.RefreshAddressToolStripButton.Text = "toolStripButton1";
            this.RefreshAddressToolStripButton.ToolTipText = "Запросить контактные данные пациента из регистра";
            this.RefreshAddressToolStripButton.Click += new EventHandler(this.RefreshAddressToolStripButton_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            this.EpidTabPage.Controls.Add(this.FindMoIdPanel);
            this.EpidTabPage.Controls.Add(this.MoIdDbcTextBox);
            this.EpidTabPage.Controls.Add(this.label3);
            this.EpidTabPage.Controls.Add(this.label2);
            this.EpidTabPage.Controls.Add(this.MoIdAsMdr308VCLibLinkBox);
            this.EpidTabPage.Controls.Add(this.PretestDateLabel);
            this.EpidTabPage.Controls.Add(this.PretestDateVCLibDateBox);
            this.EpidTabPage.Controls.Add(this.PosttestDateLabel);
            this.EpidTabPage.Controls.Add(this.PosttestDateVCLibDateBox);
            this.EpidTabPage.Controls.Add(this.InfectionpathIdVCLibLinkBox);
            this.EpidTabPage.Controls.Add(this.DetectcurcIdLabel);
            this.EpidTabPage.Controls.Add(this.DetectcurcIdVCLibLinkBox);
            this.EpidTabPage.Controls.Add(this.InfectionPeriodFromLabel);
            this.EpidTabPage.Controls.Add(this.InfectionPeriodFromVCLibDateBox);
            this.EpidTabPage.Controls.Add(this.InfectionPeriodToVCLibDateBox);
            this.EpidTabPage.Controls.Add(this.NotifyDateVCLibDateBox);
            this.EpidTabPage.Controls.Add(this.ConclustionDateLabel);
            this.EpidTabPage.Controls.Add(this.ConclustionDateVCLibDateBox);
            this.EpidTabPage.Controls.Add(this.toolStrip1);
            this.EpidTabPage.Controls.Add(this.NotifyDateLabel);
            this.EpidTabPage.Controls.Add(this.InfectionpathIdLabel);
            this.EpidTabPage.Location = new Point(4, 22);
            this.EpidTabPage.Name = "EpidTabPage";
            this.EpidTabPage.Size = new Size(783, 175);
            this.EpidTabPage.TabIndex = 4;
            this.EpidTabPage.Text = "Эпидемиологические сведения";
            this.EpidTabPage.UseVisualStyleBackColor = true;
            this.FindMoIdPanel.BackgroundImage = Resources.find_16;
            this.FindMoIdPanel.BackgroundImageLayout = ImageLayout.Center;
            this.FindMoIdPanel.Location = new Point(383, 55);
            this.FindMoIdPanel.Name = "FindMoIdPanel";
            this.FindMoIdPanel.Size = new Size(20, 20);
            this.FindMoIdPanel.TabIndex = 144;
            this.MoIdDbcTextBox.ForceReadOnly = true;
            this.MoIdDbcTextBox.Location = new Point(258, 55);
            this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
            this.MoIdDbcTextBox.Size = new Size(119, 20);
            this.MoIdDbcTextBox.TabIndex = 143;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(388, 82);
            this.label3.Name = "label3";
            this.label3.Size = new Size(10, 13);
            this.label3.TabIndex = 142;
            this.label3.Text = "-";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 58);
            this.label2.Name = "label2";
            this.label2.Size = new Size(182, 13);
            this.label2.TabIndex = 123;
            this.label2.Text = "МО, проводившая расследование:";
            this.MoIdAsMdr308VCLibLinkBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.MoIdAsMdr308VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.MoIdAsMdr308VCLibLinkBox.ForceReadOnly = true;
            this.MoIdAsMdr308VCLibLinkBox.Location = new Point(409, 56);
            this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
            this.MoIdAsMdr308VCLibLinkBox.Size = new Size(361, 20);
            this.MoIdAsMdr308VCLibLinkBox.TabIndex = 124;
            this.PretestDateLabel.AutoSize = true;
            this.PretestDateLabel.Location = new Point(14, 34);
            this.PretestDateLabel.Name = "PretestDateLabel";
            this.PretestDateLabel.Size = new Size(199, 13);
            this.PretestDateLabel.TabIndex = 127;
            this.PretestDateLabel.Text = "Дата дотестового консультирования:";
            this.PretestDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.PretestDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PretestDateVCLibDateBox.ForceReadOnly = true;
            this.PretestDateVCLibDateBox.Location = new Point(258, 32);
            this.PretestDateVCLibDateBox.Name = "PretestDateVCLibDateBox";
            this.PretestDateVCLibDateBox.Size = new Size(120, 20);
            this.PretestDateVCLibDateBox.TabIndex = 128;
            this.PosttestDateLabel.AutoSize = true;
            this.PosttestDateLabel.Location = new Point(426, 34);
            this.PosttestDateLabel.Name = "PosttestDateLabel";
            this.PosttestDateLabel.Size = new Size(217, 13);
            this.PosttestDateLabel.TabIndex = 129;
            this.PosttestDateLabel.Text = "Дата послетестового консультирования:";
            this.PosttestDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.PosttestDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PosttestDateVCLibDateBox.ForceReadOnly = true;
            this.PosttestDateVCLibDateBox.Location = new Point(649, 32);
            this.PosttestDateVCLibDateBox.Name = "PosttestDateVCLibDateBox";
            this.PosttestDateVCLibDateBox.Size = new Size(120, 20);
            this.PosttestDateVCLibDateBox.TabIndex = 130;
            this.InfectionpathIdVCLibLinkBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.InfectionpathIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.InfectionpathIdVCLibLinkBox.EnteredText = "";
            this.InfectionpathIdVCLibLinkBox.ForceReadOnly = true;
            this.InfectionpathIdVCLibLinkBox.Location = new Point(257, 125);
            this.InfectionpathIdVCLibLinkBox.Name = "InfectionpathIdVCLibLinkBox";
            this.InfectionpathIdVCLibLinkBox.Size = new Size(512, 20);
            this.InfectionpathIdVCLibLinkBox.TabIndex = 132;
            this.DetectcurcIdLabel.AutoSize = true;
            this.DetectcurcIdLabel.Location = new Point(14, 104);
            this.DetectcurcIdLabel.Name = "DetectcurcIdLabel";
            this.DetectcurcIdLabel.Size = new Size(178, 13);
            this.DetectcurcIdLabel.TabIndex = 133;
            this.DetectcurcIdLabel.Text = "Обстоятельства выявления ВИЧ:";
            this.DetectcurcIdVCLibLinkBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.DetectcurcIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.DetectcurcIdVCLibLinkBox.EnteredText = "";
            this.DetectcurcIdVCLibLinkBox.ForceReadOnly = true;
            this.DetectcurcIdVCLibLinkBox.Location = new Point(257, 102);
            this.DetectcurcIdVCLibLinkBox.Name = "DetectcurcIdVCLibLinkBox";
            this.DetectcurcIdVCLibLinkBox.Size = new Size(512, 20);
            this.DetectcurcIdVCLibLinkBox.TabIndex = 134;
            this.InfectionPeriodFromLabel.AutoSize = true;
            this.InfectionPeriodFromLabel.Location = new Point(14, 81);
            this.InfectionPeriodFromLabel.Name = "InfectionPeriodFromLabel";
            this.InfectionPeriodFromLabel.Size = new Size(197, 13);
            this.InfectionPeriodFromLabel.TabIndex = 135;
            this.InfectionPeriodFromLabel.Text = "Вероятные сроки инфицирования (c):";
            this.InfectionPeriodFromVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.InfectionPeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.InfectionPeriodFromVCLibDateBox.ForceReadOnly = true;
            this.InfectionPeriodFromVCLibDateBox.Location = new Point(258, 79);
            this.InfectionPeriodFromVCLibDateBox.Name = "InfectionPeriodFromVCLibDateBox";
            this.InfectionPeriodFromVCLibDateBox.Size = new Size(120, 20);
            this.InfectionPeriodFromVCLibDateBox.TabIndex = 136;
            this.InfectionPeriodToVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.InfectionPeriodToVCLibDateBox.EditTextInShortDateFromat = true;
            this.InfectionPeriodToVCLibDateBox.ForceReadOnly = true;
            this.InfectionPeriodToVCLibDateBox.Location = new Point(410, 79);
            this.InfectionPeriodToVCLibDateBox.Name = "InfectionPeriodToVCLibDateBox";
            this.InfectionPeriodToVCLibDateBox.Size = new Size(120, 20);
            this.InfectionPeriodToVCLibDateBox.TabIndex = 137;
            this.NotifyDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.NotifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.NotifyDateVCLibDateBox.ForceReadOnly = true;
            this.NotifyDateVCLibDateBox.Location = new Point(257, 148);
            this.NotifyDateVCLibDateBox.Name = "NotifyDateVCLibDateBox";
            this.NotifyDateVCLibDateBox.Size = new Size(120, 20);
            this.NotifyDateVCLibDateBox.TabIndex = 139;
            this.ConclustionDateLabel.AutoSize = true;
            this.ConclustionDateLabel.Location = new Point(464, 150);
            this.ConclustionDateLabel.Name = "ConclustionDateLabel";
            this.ConclustionDateLabel.Size = new Size(179, 13);
            this.ConclustionDateLabel.TabIndex = 140;
            this.ConclustionDateLabel.Text = "Дата формирования заключения:";
            this.ConclustionDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.ConclustionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConclustionDateVCLibDateBox.ForceReadOnly = true;
            this.ConclustionDateVCLibDateBox.Location = new Point(649, 148);
            this.ConclustionDateVCLibDateBox.Name = "ConclustionDateVCLibDateBox";
            this.ConclustionDateVCLibDateBox.Size = new Size(120, 20);
            this.ConclustionDateVCLibDateBox.TabIndex = 141;
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteEpidToolStripButton,
				this.EditEpidToolStripButton,
				this.AddEpidToolStripButton,
				this.ReadEpidToolStripButton,
				this.toolStripSeparator8
			});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(783, 25);
            this.toolStrip1.TabIndex = 122;
            this.toolStrip1.Text = "toolStrip2";
            this.DeleteEpidToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteEpidToolStripButton.Enabled = false;
            this.DeleteEpidToolStripButton.Image = Resources.delete_16;
            this.DeleteEpidToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteEpidToolStripButton.Name = "DeleteEpidToolStripButton";
            this.DeleteEpidToolStripButton.Size = new Size(23, 22);
            this.DeleteEpidToolStripButton.Text = "toolStripButton4";
            this.DeleteEpidToolStripButton.ToolTipText = "Удалить эпидемиологические сведения из регистра";
            this.DeleteEpidToolStripButton.Click += new EventHandler(this.DeleteEpidToolStripButton_Click);
            this.EditEpidToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditEpidToolStripButton.Enabled = false;
            this.EditEpidToolStripButton.Image = Resources.edit_16;
            this.EditEpidToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditEpidToolStripButton.Name = "EditEpidToolStripButton";
            this.EditEpidToolStripButton.Size = new Size(23, 22);
            this.EditEpidToolStripButton.Text = "toolStripButton3";
            this.EditEpidToolStripButton.ToolTipText = "Редактировать эпидемиологические сведения в регистре";
            this.EditEpidToolStripButton.Click += new EventHandler(this.EditEpidToolStripButton_Click);
            this.AddEpidToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddEpidToolStripButton.Enabled = false;
            this.AddEpidToolStripButton.Image = Resources.create_new_16;
            this.AddEpidToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddEpidToolStripButton.Name = "AddEpidToolStripButton";
            this.AddEpidToolStripButton.Size = new Size(23, 22);
            this.AddEpidToolStripButton.Text = "toolStripButton2";
            this.AddEpidToolStripButton.ToolTipText = "Добавить эпидемиологические сведения в регистр";
            this.AddEpidToolStripButton.Click += new EventHandler(this.AddEpidToolStripButton_Click);
            this.ReadEpidToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ReadEpidToolStripButton.Enabled = false;
            this.ReadEpidToolStripButton.Image = Resources.refresh_16;
            this.ReadEpidToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReadEpidToolStripButton.Name = "ReadEpidToolStripButton";
            this.ReadEpidToolStripButton.Size = new Size(23, 22);
            this.ReadEpidToolStripButton.Text = "toolStripButton1";
            this.ReadEpidToolStripButton.ToolTipText = "Запросить эпидемиологические сведения из регистра";
            this.ReadEpidToolStripButton.Click += new EventHandler(this.ReadEpidToolStripButton_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            this.NotifyDateLabel.AutoSize = true;
            this.NotifyDateLabel.Location = new Point(13, 150);
            this.NotifyDateLabel.Name = "NotifyDateLabel";
            this.NotifyDateLabel.Size = new Size(238, 13);
            this.NotifyDateLabel.TabIndex = 138;
            this.NotifyDateLabel.Text = "Дата информирования об обнаружении ВИЧ:";
            this.InfectionpathIdLabel.AutoSize = true;
            this.InfectionpathIdLabel.Location = new Point(14, 127);
            this.InfectionpathIdLabel.Name = "InfectionpathIdLabel";
            this.InfectionpathIdLabel.Size = new Size(196, 13);
            this.InfectionpathIdLabel.TabIndex = 131;
            this.InfectionpathIdLabel.Text = "Вероятный механизм передачи ВИЧ:";
            this.DispTabPage.Controls.Add(this.DispsVCLibListView);
            this.DispTabPage.Controls.Add(this.DispsToolStrip);
            this.DispTabPage.Location = new Point(4, 22);
            this.DispTabPage.Name = "DispTabPage";
            this.DispTabPage.Padding = new Padding(3);
            this.DispTabPage.Size = new Size(783, 175);
            this.DispTabPage.TabIndex = 1;
            this.DispTabPage.Text = "Диспансерное наблюдение";
            this.DispTabPage.UseVisualStyleBackColor = true;
            this.DispsVCLibListView.Columns.AddRange(new ColumnHeader[]
			{
				this.RegistryNumberColumnHeader,
				this.InDateColumnHeader,
				this.OutDateColumnHeader,
				this.MoIdColumnHeader,
				this.PersonIdColumnHeader,
				this.DeptIdColumnHeader,
				this.OutreasonIdColumnHeader
			});
            this.DispsVCLibListView.Dock = DockStyle.Fill;
            this.DispsVCLibListView.FullRowSelect = true;
            this.DispsVCLibListView.GridLines = true;
            this.DispsVCLibListView.HideSelection = false;
            this.DispsVCLibListView.Location = new Point(3, 28);
            this.DispsVCLibListView.MultiSelect = false;
            this.DispsVCLibListView.Name = "DispsVCLibListView";
            this.DispsVCLibListView.SelectedObject = null;
            this.DispsVCLibListView.Size = new Size(777, 144);
            this.DispsVCLibListView.StyleType = null;
            this.DispsVCLibListView.TabIndex = 120;
            this.DispsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.DispsVCLibListView.View = View.Details;
            this.DispsVCLibListView.ViewFilter = null;
            this.DispsVCLibListView.OnAdd += new DbcListViewCancelEventHandler(this.DispsVCLibListView_OnAdd);
            this.DispsVCLibListView.OnOpen += new DbcListViewCancelEventHandler(this.DispsVCLibListView_OnOpen);
            this.DispsVCLibListView.OnDel += new DbcListViewCancelEventHandler(this.DispsVCLibListView_OnDel);
            this.RegistryNumberColumnHeader.Text = "Номер карты";
            this.RegistryNumberColumnHeader.Width = 92;
            this.InDateColumnHeader.Text = "Дата постановки";
            this.InDateColumnHeader.Width = 109;
            this.OutDateColumnHeader.Text = "Дата снятия";
            this.OutDateColumnHeader.Width = 87;
            this.MoIdColumnHeader.Text = "МО, поставившая на учёт";
            this.MoIdColumnHeader.Width = 145;
            this.PersonIdColumnHeader.Text = "Врач, поставивший пациента на ДУ";
            this.PersonIdColumnHeader.Width = 140;
            this.DeptIdColumnHeader.Text = "Ведомственная принадлежность";
            this.DeptIdColumnHeader.Width = 111;
            this.OutreasonIdColumnHeader.Text = "Причина снятия";
            this.OutreasonIdColumnHeader.Width = 74;
            this.DispsToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteDispToolStripButton,
				this.EditDispToolStripButton,
				this.AddDispToolStripButton,
				this.RefreshDispToolStripButton,
				this.toolStripSeparator3,
				this.ReadDispToolStripLabel,
				this.ReadDispToolStripTextBox,
				this.ReadDispToolStripButton
			});
            this.DispsToolStrip.Location = new Point(3, 3);
            this.DispsToolStrip.Name = "DispsToolStrip";
            this.DispsToolStrip.RightToLeft = RightToLeft.Yes;
            this.DispsToolStrip.Size = new Size(777, 25);
            this.DispsToolStrip.TabIndex = 121;
            this.DispsToolStrip.Text = "toolStrip2";
            this.DeleteDispToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteDispToolStripButton.Image = Resources.delete_16;
            this.DeleteDispToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteDispToolStripButton.Name = "DeleteDispToolStripButton";
            this.DeleteDispToolStripButton.Size = new Size(23, 22);
            this.DeleteDispToolStripButton.Text = "toolStripButton4";
            this.DeleteDispToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            this.EditDispToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditDispToolStripButton.Image = Resources.edit_16;
            this.EditDispToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditDispToolStripButton.Name = "EditDispToolStripButton";
            this.EditDispToolStripButton.Size = new Size(23, 22);
            this.EditDispToolStripButton.Text = "toolStripButton3";
            this.EditDispToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            this.AddDispToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddDispToolStripButton.Image = Resources.create_new_16;
            this.AddDispToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddDispToolStripButton.Name = "AddDispToolStripButton";
            this.AddDispToolStripButton.Size = new Size(23, 22);
            this.AddDispToolStripButton.Text = "toolStripButton2";
            this.AddDispToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            this.RefreshDispToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.RefreshDispToolStripButton.Image = Resources.refresh_16;
            this.RefreshDispToolStripButton.ImageTransparentColor = Color.Magenta;
            this.RefreshDispToolStripButton.Name = "RefreshDispToolStripButton";
            this.RefreshDispToolStripButton.Size = new Size(23, 22);
            this.RefreshDispToolStripButton.Text = "toolStripButton1";
            this.RefreshDispToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispToolStripButton.Click += new EventHandler(this.RefreshDispToolStripButton_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            this.ReadDispToolStripLabel.Alignment = ToolStripItemAlignment.Right;
            this.ReadDispToolStripLabel.Name = "ReadDispToolStripLabel";
            this.ReadDispToolStripLabel.Size = new Size(165, 22);
            this.ReadDispToolStripLabel.Text = "Запрос карты ДН по номеру";
            this.ReadDispToolStripTextBox.Alignment = ToolStripItemAlignment.Right;
            this.ReadDispToolStripTextBox.Font = new Font("Segoe UI", 9f);
            this.ReadDispToolStripTextBox.Name = "ReadDispToolStripTextBox";
            this.ReadDispToolStripTextBox.Size = new Size(100, 25);
            this.ReadDispToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.ReadDispToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ReadDispToolStripButton.Image = Resources.find_16;
            this.ReadDispToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReadDispToolStripButton.Name = "ReadDispToolStripButton";
            this.ReadDispToolStripButton.Size = new Size(23, 22);
            this.ReadDispToolStripButton.Text = "toolStripButton1";
            this.ReadDispToolStripButton.ToolTipText = "Запросить одну карту диспансерного наблюдения из регистра";
            this.ReadDispToolStripButton.Click += new EventHandler(this.ReadDispToolStripButton_Click);
            this.AvrtTabPage.Controls.Add(this.FrvichHivAvrtsVCLibListView);
            this.AvrtTabPage.Controls.Add(this.AvrtsToolStrip);
            this.AvrtTabPage.Location = new Point(4, 22);
            this.AvrtTabPage.Name = "AvrtTabPage";
            this.AvrtTabPage.Size = new Size(783, 175);
            this.AvrtTabPage.TabIndex = 2;
            this.AvrtTabPage.Text = "Персонифицированная потребность";
            this.AvrtTabPage.UseVisualStyleBackColor = true;
            this.FrvichHivAvrtsVCLibListView.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4
			});
            this.FrvichHivAvrtsVCLibListView.Dock = DockStyle.Fill;
            this.FrvichHivAvrtsVCLibListView.FullRowSelect = true;
            this.FrvichHivAvrtsVCLibListView.GridLines = true;
            this.FrvichHivAvrtsVCLibListView.HideSelection = false;
            this.FrvichHivAvrtsVCLibListView.Location = new Point(0, 25);
            this.FrvichHivAvrtsVCLibListView.MultiSelect = false;
            this.FrvichHivAvrtsVCLibListView.Name = "FrvichHivAvrtsVCLibListView";
            this.FrvichHivAvrtsVCLibListView.SelectedObject = null;
            this.FrvichHivAvrtsVCLibListView.Size = new Size(783, 150);
            this.FrvichHivAvrtsVCLibListView.StyleType = null;
            this.FrvichHivAvrtsVCLibListView.TabIndex = 121;
            this.FrvichHivAvrtsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrvichHivAvrtsVCLibListView.View = View.Details;
            this.FrvichHivAvrtsVCLibListView.ViewFilter = null;
            this.FrvichHivAvrtsVCLibListView.OnAdd += new DbcListViewCancelEventHandler(this.FrvichHivAvrtsVCLibListView_OnAdd);
            this.FrvichHivAvrtsVCLibListView.OnOpen += new DbcListViewCancelEventHandler(this.FrvichHivAvrtsVCLibListView_OnOpen);
            this.FrvichHivAvrtsVCLibListView.OnDel += new DbcListViewCancelEventHandler(this.FrvichHivAvrtsVCLibListView_OnDel);
            this.columnHeader1.Text = "Врач, назначивший схему";
            this.columnHeader1.Width = 254;
            this.columnHeader2.Text = "Дата назначения схемы";
            this.columnHeader2.Width = 186;
            this.columnHeader3.Text = "Дата отмены схемы";
            this.columnHeader3.Width = 139;
            this.columnHeader4.Text = "Причина отмены";
            this.columnHeader4.Width = 145;
            this.AvrtsToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteAvrtToolStripButton,
				this.EditAvrtToolStripButton,
				this.AddAvrtToolStripButton,
				this.RefreshAvrtsToolStripButton,
				this.toolStripSeparator4,
				this.toolStripLabel2,
				this.BeginDateToolStripTextBox,
				this.toolStripLabel3,
				this.BeginPersonIdToolStripTextBox,
				this.SelectBeginPersonIdToolStripButton,
				this.HepatiteToolStripButton,
				this.ReadAvrtToolStripButton
			});
            this.AvrtsToolStrip.Location = new Point(0, 0);
            this.AvrtsToolStrip.Name = "AvrtsToolStrip";
            this.AvrtsToolStrip.RightToLeft = RightToLeft.Yes;
            this.AvrtsToolStrip.Size = new Size(783, 25);
            this.AvrtsToolStrip.TabIndex = 122;
            this.AvrtsToolStrip.Text = "toolStrip3";
            this.DeleteAvrtToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteAvrtToolStripButton.Image = Resources.delete_16;
            this.DeleteAvrtToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteAvrtToolStripButton.Name = "DeleteAvrtToolStripButton";
            this.DeleteAvrtToolStripButton.Size = new Size(23, 22);
            this.DeleteAvrtToolStripButton.Text = "toolStripButton4";
            this.DeleteAvrtToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            this.EditAvrtToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditAvrtToolStripButton.Image = Resources.edit_16;
            this.EditAvrtToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditAvrtToolStripButton.Name = "EditAvrtToolStripButton";
            this.EditAvrtToolStripButton.Size = new Size(23, 22);
            this.EditAvrtToolStripButton.Text = "toolStripButton3";
            this.EditAvrtToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            this.AddAvrtToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddAvrtToolStripButton.Image = Resources.create_new_16;
            this.AddAvrtToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddAvrtToolStripButton.Name = "AddAvrtToolStripButton";
            this.AddAvrtToolStripButton.Size = new Size(23, 22);
            this.AddAvrtToolStripButton.Text = "toolStripButton2";
            this.AddAvrtToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            this.RefreshAvrtsToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.RefreshAvrtsToolStripButton.Image = Resources.refresh_16;
            this.RefreshAvrtsToolStripButton.ImageTransparentColor = Color.Magenta;
            this.RefreshAvrtsToolStripButton.Name = "RefreshAvrtsToolStripButton";
            this.RefreshAvrtsToolStripButton.Size = new Size(23, 22);
            this.RefreshAvrtsToolStripButton.Text = "toolStripButton1";
            this.RefreshAvrtsToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshAvrtsToolStripButton.Click += new EventHandler(this.RefreshAvrtsToolStripButton_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            this.toolStripLabel2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.RightToLeft = RightToLeft.No;
            this.toolStripLabel2.Size = new Size(102, 22);
            this.toolStripLabel2.Text = "Дата назн.схемы:";
            this.BeginDateToolStripTextBox.Alignment = ToolStripItemAlignment.Right;
            this.BeginDateToolStripTextBox.Font = new Font("Segoe UI", 9f);
            this.BeginDateToolStripTextBox.Name = "BeginDateToolStripTextBox";
            this.BeginDateToolStripTextBox.Size = new Size(100, 25);
            this.toolStripLabel3.Alignment = ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.RightToLeft = RightToLeft.No;
            this.toolStripLabel3.Size = new Size(101, 22);
            this.toolStripLabel3.Text = "Врач назн.схему:";
            this.BeginPersonIdToolStripTextBox.Alignment = ToolStripItemAlignment.Right;
            this.BeginPersonIdToolStripTextBox.Font = new Font("Segoe UI", 9f);
            this.BeginPersonIdToolStripTextBox.Name = "BeginPersonIdToolStripTextBox";
            this.BeginPersonIdToolStripTextBox.RightToLeft = RightToLeft.No;
            this.BeginPersonIdToolStripTextBox.Size = new Size(100, 25);
            this.SelectBeginPersonIdToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.SelectBeginPersonIdToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.SelectBeginPersonIdToolStripButton.Image = Resources.dots_16;
            this.SelectBeginPersonIdToolStripButton.ImageTransparentColor = Color.Magenta;
            this.SelectBeginPersonIdToolStripButton.Name = "SelectBeginPersonIdToolStripButton";
            this.SelectBeginPersonIdToolStripButton.Size = new Size(23, 22);
            this.SelectBeginPersonIdToolStripButton.Click += new EventHandler(this.SelectBeginPersonIdToolStripButton_Click);
            this.HepatiteToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.HepatiteToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.HepatiteToolStripButton.Image = Resources.WRN;
            this.HepatiteToolStripButton.ImageTransparentColor = Color.Magenta;
            this.HepatiteToolStripButton.Name = "HepatiteToolStripButton";
            this.HepatiteToolStripButton.Size = new Size(177, 22);
            this.HepatiteToolStripButton.Text = "антиретровирусный препарат";
            this.HepatiteToolStripButton.ToolTipText = "false – антиретровирусный препарат, \r\ntrue – противогепатитный препарат";
            this.HepatiteToolStripButton.Click += new EventHandler(this.HepatiteToolStripButton_Click);
            this.ReadAvrtToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.ReadAvrtToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ReadAvrtToolStripButton.Image = Resources.find_16;
            this.ReadAvrtToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReadAvrtToolStripButton.Name = "ReadAvrtToolStripButton";
            this.ReadAvrtToolStripButton.Size = new Size(23, 22);
            this.ReadAvrtToolStripButton.ToolTipText = "Запрос персонифицированной потребности";
            this.ReadAvrtToolStripButton.Click += new EventHandler(this.ReadAvrtToolStripButton_Click);
            this.RecipeTabPage.Controls.Add(this.FrvichHivRecipesVCLibListView);
            this.RecipeTabPage.Controls.Add(this.RecipesToolStrip);
            this.RecipeTabPage.Location = new Point(4, 22);
            this.RecipeTabPage.Name = "RecipeTabPage";
            this.RecipeTabPage.Size = new Size(783, 175);
            this.RecipeTabPage.TabIndex = 3;
            this.RecipeTabPage.Text = "Выписанные и отпущенные лекарственные средства";
            this.RecipeTabPage.UseVisualStyleBackColor = true;
            this.FrvichHivRecipesVCLibListView.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader9
			});
            this.FrvichHivRecipesVCLibListView.Dock = DockStyle.Fill;
            this.FrvichHivRecipesVCLibListView.FullRowSelect = true;
            this.FrvichHivRecipesVCLibListView.GridLines = true;
            this.FrvichHivRecipesVCLibListView.HideSelection = false;
            this.FrvichHivRecipesVCLibListView.Location = new Point(0, 25);
            this.FrvichHivRecipesVCLibListView.MultiSelect = false;
            this.FrvichHivRecipesVCLibListView.Name = "FrvichHivRecipesVCLibListView";
            this.FrvichHivRecipesVCLibListView.SelectedObject = null;
            this.FrvichHivRecipesVCLibListView.Size = new Size(783, 150);
            this.FrvichHivRecipesVCLibListView.StyleType = null;
            this.FrvichHivRecipesVCLibListView.TabIndex = 124;
            this.FrvichHivRecipesVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrvichHivRecipesVCLibListView.View = View.Details;
            this.FrvichHivRecipesVCLibListView.ViewFilter = null;
            this.FrvichHivRecipesVCLibListView.OnAdd += new DbcListViewCancelEventHandler(this.FrvichHivRecipesVCLibListView_OnAdd);
            this.FrvichHivRecipesVCLibListView.OnOpen += new DbcListViewCancelEventHandler(this.FrvichHivRecipesVCLibListView_OnOpen);
            this.FrvichHivRecipesVCLibListView.OnDel += new DbcListViewCancelEventHandler(this.FrvichHivRecipesVCLibListView_OnDel);
            this.columnHeader5.Text = "Дата выписки рецепта";
            this.columnHeader5.Width = 135;
            this.columnHeader6.Text = "Дата отпуска рецепта";
            this.columnHeader6.Width = 134;
            this.columnHeader7.Text = "Серия рецепта";
            this.columnHeader7.Width = 108;
            this.columnHeader8.Text = "Номер рецепта";
            this.columnHeader8.Width = 117;
            this.columnHeader9.Text = "МНН";
            this.columnHeader9.Width = 252;
            this.RecipesToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteFrvichHivRecipeToolStripButton,
				this.EditFrvichHivRecipeToolStripButton,
				this.AddFrvichHivRecipeToolStripButton,
				this.LoadFrvichHivRecipesToolStripButton,
				this.toolStripSeparator5
			});
            this.RecipesToolStrip.Location = new Point(0, 0);
            this.RecipesToolStrip.Name = "RecipesToolStrip";
            this.RecipesToolStrip.RightToLeft = RightToLeft.Yes;
            this.RecipesToolStrip.Size = new Size(783, 25);
            this.RecipesToolStrip.TabIndex = 123;
            this.RecipesToolStrip.Text = "toolStrip4";
            this.DeleteFrvichHivRecipeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteFrvichHivRecipeToolStripButton.Image = Resources.delete_16;
            this.DeleteFrvichHivRecipeToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteFrvichHivRecipeToolStripButton.Name = "DeleteFrvichHivRecipeToolStripButton";
            this.DeleteFrvichHivRecipeToolStripButton.Size = new Size(23, 22);
            this.DeleteFrvichHivRecipeToolStripButton.Text = "toolStripButton4";
            this.DeleteFrvichHivRecipeToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            this.EditFrvichHivRecipeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditFrvichHivRecipeToolStripButton.Image = Resources.edit_16;
            this.EditFrvichHivRecipeToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditFrvichHivRecipeToolStripButton.Name = "EditFrvichHivRecipeToolStripButton";
            this.EditFrvichHivRecipeToolStripButton.Size = new Size(23, 22);
            this.EditFrvichHivRecipeToolStripButton.Text = "toolStripButton3";
            this.EditFrvichHivRecipeToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            this.AddFrvichHivRecipeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddFrvichHivRecipeToolStripButton.Image = Resources.create_new_16;
            this.AddFrvichHivRecipeToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddFrvichHivRecipeToolStripButton.Name = "AddFrvichHivRecipeToolStripButton";
            this.AddFrvichHivRecipeToolStripButton.Size = new Size(23, 22);
            this.AddFrvichHivRecipeToolStripButton.Text = "toolStripButton2";
            this.AddFrvichHivRecipeToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            this.LoadFrvichHivRecipesToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.LoadFrvichHivRecipesToolStripButton.Image = Resources.refresh_16;
            this.LoadFrvichHivRecipesToolStripButton.ImageTransparentColor = Color.Magenta;
            this.LoadFrvichHivRecipesToolStripButton.Name = "LoadFrvichHivRecipesToolStripButton";
            this.LoadFrvichHivRecipesToolStripButton.Size = new Size(23, 22);
            this.LoadFrvichHivRecipesToolStripButton.Text = "toolStripButton1";
            this.LoadFrvichHivRecipesToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.LoadFrvichHivRecipesToolStripButton.Click += new EventHandler(this.LoadFrvichHivRecipesToolStripButton_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            this.BeginningMoIdLabel.AutoSize = true;
            this.BeginningMoIdLabel.Location = new Point(8, 148);
            this.BeginningMoIdLabel.Name = "BeginningMoIdLabel";
            this.BeginningMoIdLabel.Size = new Size(155, 13);
            this.BeginningMoIdLabel.TabIndex = 114;
            this.BeginningMoIdLabel.Text = "МО выявления заболевания:";
            this.BeginningMoIdVCLibLinkBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.BeginningMoIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.BeginningMoIdVCLibLinkBox.EnteredText = "";
            this.BeginningMoIdVCLibLinkBox.ForceReadOnly = true;
            this.BeginningMoIdVCLibLinkBox.Location = new Point(188, 145);
            this.BeginningMoIdVCLibLinkBox.Name = "BeginningMoIdVCLibLinkBox";
            this.BeginningMoIdVCLibLinkBox.Size = new Size(613, 20);
            this.BeginningMoIdVCLibLinkBox.TabIndex = 115;
            this.ApprovedDateLabel.AutoSize = true;
            this.ApprovedDateLabel.Location = new Point(6, 74);
            this.ApprovedDateLabel.Name = "ApprovedDateLabel";
            this.ApprovedDateLabel.Size = new Size(168, 13);
            this.ApprovedDateLabel.TabIndex = 110;
            this.ApprovedDateLabel.Text = "Дата подтверждения диагноза:";
            this.ApprovedDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.ApprovedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ApprovedDateVCLibDateBox.ForceReadOnly = true;
            this.ApprovedDateVCLibDateBox.Location = new Point(188, 70);
            this.ApprovedDateVCLibDateBox.Name = "ApprovedDateVCLibDateBox";
            this.ApprovedDateVCLibDateBox.Size = new Size(120, 20);
            this.ApprovedDateVCLibDateBox.TabIndex = 111;
            this.EpidCodeLabel.AutoSize = true;
            this.EpidCodeLabel.Location = new Point(464, 97);
            this.EpidCodeLabel.Name = "EpidCodeLabel";
            this.EpidCodeLabel.Size = new Size(190, 13);
            this.EpidCodeLabel.TabIndex = 108;
            this.EpidCodeLabel.Text = "Эпидемиологический код пациента:";
            this.EpidCodeDbcTextBox.ForceReadOnly = true;
            this.EpidCodeDbcTextBox.Location = new Point(660, 94);
            this.EpidCodeDbcTextBox.Name = "EpidCodeDbcTextBox";
            this.EpidCodeDbcTextBox.Size = new Size(141, 20);
            this.EpidCodeDbcTextBox.TabIndex = 109;
            this.MoIdLabel.AutoSize = true;
            this.MoIdLabel.Location = new Point(8, 123);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new Size(147, 13);
            this.MoIdLabel.TabIndex = 106;
            this.MoIdLabel.Text = "Медицинская организация:";
            this.MoIdVCLibLinkBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.MoIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.MoIdVCLibLinkBox.EnteredText = "";
            this.MoIdVCLibLinkBox.ForceReadOnly = true;
            this.MoIdVCLibLinkBox.Location = new Point(188, 119);
            this.MoIdVCLibLinkBox.Name = "MoIdVCLibLinkBox";
            this.MoIdVCLibLinkBox.Size = new Size(613, 20);
            this.MoIdVCLibLinkBox.TabIndex = 107;
            this.ExcludeDateLabel.AutoSize = true;
            this.ExcludeDateLabel.Location = new Point(464, 74);
            this.ExcludeDateLabel.Name = "ExcludeDateLabel";
            this.ExcludeDateLabel.Size = new Size(100, 13);
            this.ExcludeDateLabel.TabIndex = 104;
            this.ExcludeDateLabel.Text = "Дата исключения:";
            this.ExcludeDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.ExcludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExcludeDateVCLibDateBox.ForceReadOnly = true;
            this.ExcludeDateVCLibDateBox.Location = new Point(660, 70);
            this.ExcludeDateVCLibDateBox.Name = "ExcludeDateVCLibDateBox";
            this.ExcludeDateVCLibDateBox.Size = new Size(120, 20);
            this.ExcludeDateVCLibDateBox.TabIndex = 105;
            this.DeptIdLabel.AutoSize = true;
            this.DeptIdLabel.Location = new Point(7, 97);
            this.DeptIdLabel.Name = "DeptIdLabel";
            this.DeptIdLabel.Size = new Size(178, 13);
            this.DeptIdLabel.TabIndex = 102;
            this.DeptIdLabel.Text = "Ведомственная принадлежность:";
            this.IncludeDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.IncludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IncludeDateVCLibDateBox.ForceReadOnly = true;
            this.IncludeDateVCLibDateBox.Location = new Point(660, 47);
            this.IncludeDateVCLibDateBox.Name = "IncludeDateVCLibDateBox";
            this.IncludeDateVCLibDateBox.Size = new Size(120, 20);
            this.IncludeDateVCLibDateBox.TabIndex = 49;
            this.IncludeDateLabel.AutoSize = true;
            this.IncludeDateLabel.Location = new Point(464, 47);
            this.IncludeDateLabel.Name = "IncludeDateLabel";
            this.IncludeDateLabel.Size = new Size(94, 13);
            this.IncludeDateLabel.TabIndex = 48;
            this.IncludeDateLabel.Text = "Дата включения:";
            this.RecordsToolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.DeleteRecordToolStripButton,
				this.EditRecordToolStripButton,
				this.AddRecordToolStripButton,
				this.toolStripSeparator1,
				this.PatientCardToolStripLabel,
				this.PatientCardToolStripTextBox,
				this.ReadOneRecordToolStripButton,
				this.toolStripSeparator6,
				this.ReadRecordBySNILSToolStripButton,
				this.toolStripSeparator7,
				this.ReadRecordByFIOToolStripButton
			});
            this.RecordsToolStrip.Location = new Point(3, 16);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = RightToLeft.Yes;
            this.RecordsToolStrip.Size = new Size(801, 25);
            this.RecordsToolStrip.TabIndex = 30;
            this.RecordsToolStrip.Text = "toolStrip2";
            this.DeleteRecordToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.DeleteRecordToolStripButton.Image = Resources.delete_16;
            this.DeleteRecordToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DeleteRecordToolStripButton.Name = "DeleteRecordToolStripButton";
            this.DeleteRecordToolStripButton.Size = new Size(23, 22);
            this.DeleteRecordToolStripButton.Text = "toolStripButton4";
            this.DeleteRecordToolStripButton.ToolTipText = "Удалить запись из регистра";
            this.DeleteRecordToolStripButton.Click += new EventHandler(this.DeleteRecordToolStripButton_Click);
            this.EditRecordToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.EditRecordToolStripButton.Image = Resources.edit_16;
            this.EditRecordToolStripButton.ImageTransparentColor = Color.Magenta;
            this.EditRecordToolStripButton.Name = "EditRecordToolStripButton";
            this.EditRecordToolStripButton.Size = new Size(23, 22);
            this.EditRecordToolStripButton.Text = "toolStripButton3";
            this.EditRecordToolStripButton.ToolTipText = "Редактировать запись в регистре";
            this.EditRecordToolStripButton.Click += new EventHandler(this.EditRecordToolStripButton_Click);
            this.AddRecordToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AddRecordToolStripButton.Enabled = false;
            this.AddRecordToolStripButton.Image = Resources.create_new_16;
            this.AddRecordToolStripButton.ImageTransparentColor = Color.Magenta;
            this.AddRecordToolStripButton.Name = "AddRecordToolStripButton";
            this.AddRecordToolStripButton.Size = new Size(23, 22);
            this.AddRecordToolStripButton.Text = "toolStripButton2";
            this.AddRecordToolStripButton.ToolTipText = "Добавить новую запись в регистр";
            this.AddRecordToolStripButton.Click += new EventHandler(this.AddRecordToolStripButton_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.PatientCardToolStripLabel.Alignment = ToolStripItemAlignment.Right;
            this.PatientCardToolStripLabel.Name = "PatientCardToolStripLabel";
            this.PatientCardToolStripLabel.Size = new Size(121, 22);
            this.PatientCardToolStripLabel.Text = "Запрос записи УНРЗ";
            this.PatientCardToolStripTextBox.Alignment = ToolStripItemAlignment.Right;
            this.PatientCardToolStripTextBox.Font = new Font("Segoe UI", 9f);
            this.PatientCardToolStripTextBox.Name = "PatientCardToolStripTextBox";
            this.PatientCardToolStripTextBox.Size = new Size(100, 25);
            this.ReadOneRecordToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.ReadOneRecordToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ReadOneRecordToolStripButton.Image = Resources.find_16;
            this.ReadOneRecordToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReadOneRecordToolStripButton.Name = "ReadOneRecordToolStripButton";
            this.ReadOneRecordToolStripButton.Size = new Size(23, 22);
            this.ReadOneRecordToolStripButton.Text = "toolStripButton1";
            this.ReadOneRecordToolStripButton.ToolTipText = "Запросить одну запись из регистра";
            this.ReadOneRecordToolStripButton.Click += new EventHandler(this.ReadOneRecordToolStripButton_Click);
            this.toolStripSeparator6.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            this.ReadRecordBySNILSToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.ReadRecordBySNILSToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ReadRecordBySNILSToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReadRecordBySNILSToolStripButton.Name = "ReadRecordBySNILSToolStripButton";
            this.ReadRecordBySNILSToolStripButton.Size = new Size(113, 22);
            this.ReadRecordBySNILSToolStripButton.Text = "Запрос по СНИЛС";
            this.ReadRecordBySNILSToolStripButton.Click += new EventHandler(this.ReadRecordBySNILSToolStripButton_Click);
            this.toolStripSeparator7.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            this.ReadRecordByFIOToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.ReadRecordByFIOToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ReadRecordByFIOToolStripButton.ImageTransparentColor = Color.Magenta;
            this.ReadRecordByFIOToolStripButton.Name = "ReadRecordByFIOToolStripButton";
            this.ReadRecordByFIOToolStripButton.RightToLeft = RightToLeft.No;
            this.ReadRecordByFIOToolStripButton.Size = new Size(141, 22);
            this.ReadRecordByFIOToolStripButton.Text = "Запрос по Ф.И.О. и Д.Р.";
            this.ReadRecordByFIOToolStripButton.Click += new EventHandler(this.ReadRecordByFIOToolStripButton_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FetchMode = (FetchMode)0;
            this.MinimumSize = new Size(807, 481);
            base.Name = "FrvichAmbulanceCardForm";
            base.Size = new Size(807, 481);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PatientToolStrip.ResumeLayout(false);
            this.PatientToolStrip.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ContactsTabPage.ResumeLayout(false);
            this.ContactsTabPage.PerformLayout();
            this.AddressesToolStrip.ResumeLayout(false);
            this.AddressesToolStrip.PerformLayout();
            this.EpidTabPage.ResumeLayout(false);
            this.EpidTabPage.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.DispTabPage.ResumeLayout(false);
            this.DispTabPage.PerformLayout();
            this.DispsToolStrip.ResumeLayout(false);
            this.DispsToolStrip.PerformLayout();
            this.AvrtTabPage.ResumeLayout(false);
            this.AvrtTabPage.PerformLayout();
            this.AvrtsToolStrip.ResumeLayout(false);
            this.AvrtsToolStrip.PerformLayout();
            this.RecipeTabPage.ResumeLayout(false);
            this.RecipeTabPage.PerformLayout();
            this.RecipesToolStrip.ResumeLayout(false);
            this.RecipesToolStrip.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
