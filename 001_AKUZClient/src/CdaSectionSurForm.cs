/*
 * Edits the surgical-operation section of a CDA document as a WinForms data form, with every input
 * bound by a data path to an attribute or child collection of the CDA_SECTION_SUR object that the
 * base form exposes. InitializeComponent builds the control tree, and CustomInitControls then
 * binds each control and registers it with Connect. RefreshData and the checkbox click handler
 * enable the intraoperative-complication tabs only while the entity's ComplicationSign is true.
 * Each of the start and end date/time attributes is edited by two controls at once, a date box and
 * a time box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaSectionSurForm : AKUZDataForm
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null; InitializeComponent never assigns it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Casts DataObjectAtPath on every read with no caching, so the form always works on the
        /// object currently at its path; an object of any other type makes the cast throw.
        /// </summary>
        private CDA_SECTION_SUR CdaSectionSur
        {
            get { return (CDA_SECTION_SUR) DataObjectAtPath; }
        }

        public CdaSectionSurForm()
        {
            // Only creates and lays out controls; CustomInitControls uses these instances for
            // binding, so they must exist before it runs.
            InitializeComponent();
        }

        /// <summary>
        /// Each list view follows the same steps: SetDataPath picks the child collection,
        /// Attributes gives one path per displayed column in column order, ParentPath (where set)
        /// names the linked reference on each item, and Connect registers the control with the
        /// form.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaSurEquipmentdbcListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurEquipments);
            // The two-step path goes from each equipment item through its link to that linked
            // record's NameEHR, filling the list's single Наименование column.
            CdaSurEquipmentdbcListView.Attributes = new PathsList {new Path(CDA_SUR_EQUIPMENT.sipEhrRusUdggtnamt9, EHR_RUS_UDGGTNAMT9.siaNameEHR)};
            CdaSurEquipmentdbcListView.ParentPath = new Path(CDA_SUR_EQUIPMENT.sipEhrRusUdggtnamt9);
            Connect(CdaSurEquipmentdbcListView);
            CdaSurDevicesvcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurDevicess);
            CdaSurDevicesvcLibListView.Attributes = new PathsList {new Path(CDA_SUR_DEVICES.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaNameEHR)};
            CdaSurDevicesvcLibListView.ParentPath = new Path(CDA_SUR_DEVICES.sipEhrRus9pdrcq63tv);
            Connect(CdaSurDevicesvcLibListView);
            CdaSurFedSurCodedbcListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurFedSurCodes);
            CdaSurFedSurCodedbcListView.Attributes = new PathsList {new Path(CDA_SUR_FED_SUR_CODE.sipEhrRusE9KQBO3QN3, EHR_RUS_E9KQBO3QN3.siaNameEHR)};
            CdaSurFedSurCodedbcListView.ParentPath = new Path(CDA_SUR_FED_SUR_CODE.sipEhrRusE9KQBO3QN3);
            Connect(CdaSurFedSurCodedbcListView);
            CdaSurOpergroupvcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurOpergroups);
            CdaSurOpergroupvcLibListView.Attributes = new PathsList { new Path(CDA_SUR_OPERGROUP.sipEhrRusC32006, EHR_RUS_C32006.siaNameEHR) };
            CdaSurOpergroupvcLibListView.ParentPath = new Path(CDA_SUR_OPERGROUP.sipEhrRusC32006);
            Connect(CdaSurOpergroupvcLibListView);
            CdaSurMedServicevcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurMedServices);
            // Two paths feed the two columns set in the designer, service and date; this list sets
            // no ParentPath, unlike the single-column reference lists above.
            CdaSurMedServicevcLibListView.Attributes = new PathsList { new Path(CDA_DOCVISIT_MEDSERVICES.sipEhrRus5p7qt9v2nb),
                                                                       new Path(CDA_DOCVISIT_MEDSERVICES.siaMedServiceDate)};
            Connect(CdaSurMedServicevcLibListView);
            CdaSurBiomaterialDescvcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurBiomaterialDescs);
            // No ParentPath here; the two paths are shown as plain item values.
            CdaSurBiomaterialDescvcLibListView.Attributes = new PathsList { new Path(CDA_SUR_BIOMATERIAL_DESC.sipEhrRusE9QTA1H4LJ),
                                                                            new Path(CDA_SUR_BIOMATERIAL_DESC.siaMaterialDescription)};
            Connect(CdaSurBiomaterialDescvcLibListView);
            CdaSurIntraoperativeComplvcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurIntraoperativeCompls);
            // One direct attribute fills the only column, with no linked record and no ParentPath.
            CdaSurIntraoperativeComplvcLibListView.Attributes = new PathsList { new Path(CDA_SUR_INTRAOPERATIVE_COMPL.siaMkbDesc) };
            Connect(CdaSurIntraoperativeComplvcLibListView);
            CdaSurOnkoClarificationvcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurOnkoClarifications);
            CdaSurOnkoClarificationvcLibListView.Attributes = new PathsList { new Path(CDA_SUR_ONKO_CLARIFICATION.sipEhrRusUb1vf1jiui, EHR_RUS_UB1VF1JIUI.siaNameEHR)};
            CdaSurOnkoClarificationvcLibListView.ParentPath = new Path(CDA_SUR_ONKO_CLARIFICATION.sipEhrRusUb1vf1jiui);
            Connect(CdaSurOnkoClarificationvcLibListView);
            CdaSurAnasthesiavcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurAnasthesias);
            CdaSurAnasthesiavcLibListView.Attributes = new PathsList { new Path(CDA_SUR_ANASTHESIA.sipEhrRusEc7l1a1icm, EHR_RUS_EC7L1A1ICM.siaNameEHR) };
            CdaSurAnasthesiavcLibListView.ParentPath = new Path(CDA_SUR_ANASTHESIA.sipEhrRusEc7l1a1icm);
            Connect(CdaSurAnasthesiavcLibListView);
            CdaSurIntraoperativeComplTreatmentvcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurIntraoperativeComplTreatments);
            CdaSurIntraoperativeComplTreatmentvcLibListView.Attributes = new PathsList { new Path(CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT.sipEhrRusRvu1atm49n, EHR_RUS_RVU1ATM49N.siaNameEHR) };
            CdaSurIntraoperativeComplTreatmentvcLibListView.ParentPath = new Path(CDA_SUR_INTRAOPERATIVE_COMPL_TREATMENT.sipEhrRusRvu1atm49n);
            Connect(CdaSurIntraoperativeComplTreatmentvcLibListView);
            CdaSurAccessTypeListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurAccessTypes);
            CdaSurAccessTypeListView.Attributes = new PathsList { new Path(CDA_SUR_ACCESS_TYPE.sipEhrRus4tqftlrsel, EHR_RUS_4TQFTLRSEL.siaNameEHR) };
            CdaSurAccessTypeListView.ParentPath = new Path(CDA_SUR_ACCESS_TYPE.sipEhrRus4tqftlrsel);
            Connect(CdaSurAccessTypeListView);
            CdaSurUterineTypeLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurUterineTypes);
            CdaSurUterineTypeLibListView.Attributes = new PathsList { new Path(CDA_SUR_UTERINE_TYPE.sipEhrRus35BL2I0MU3, EHR_RUS_35BL2I0MU3.siaNameEHR) };
            CdaSurUterineTypeLibListView.ParentPath = new Path(CDA_SUR_UTERINE_TYPE.sipEhrRus35BL2I0MU3);
            Connect(CdaSurUterineTypeLibListView);
            // This flag is what RefreshData and the click handler read to enable or disable
            // IntraoperativeComplTab.
            ComplicationSignDbcCheckBox.SetDataPath(CDA_SECTION_SUR.siaComplicationSign);
            Connect(ComplicationSignDbcCheckBox);
            CdaSurSutureTypevcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurSutureTypes);
            CdaSurSutureTypevcLibListView.Attributes = new PathsList { new Path(CDA_SUR_SUTURE_TYPE.sipEhrRusH2DH39E5TM, EHR_RUS_H2DH39E5TM.siaNameEHR) };
            CdaSurSutureTypevcLibListView.ParentPath = new Path(CDA_SUR_SUTURE_TYPE.sipEhrRusH2DH39E5TM);
            Connect(CdaSurSutureTypevcLibListView);
            CdaSurAponeurosisSuturevcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurAponeurosisSutures);
            // Reads its items through the same CDA_SUR_SUTURE_TYPE paths as the uterine suture
            // list, so both show and parent items identically.
            CdaSurAponeurosisSuturevcLibListView.Attributes = new PathsList { new Path(CDA_SUR_SUTURE_TYPE.sipEhrRusH2DH39E5TM, EHR_RUS_H2DH39E5TM.siaNameEHR) };
            CdaSurAponeurosisSuturevcLibListView.ParentPath = new Path(CDA_SUR_SUTURE_TYPE.sipEhrRusH2DH39E5TM);
            Connect(CdaSurAponeurosisSuturevcLibListView);
            CdaSurSeamTypevcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurSeamTypes);
            // Also uses the CDA_SUR_SUTURE_TYPE paths, the third list bound that way.
            CdaSurSeamTypevcLibListView.Attributes = new PathsList { new Path(CDA_SUR_SUTURE_TYPE.sipEhrRusH2DH39E5TM, EHR_RUS_H2DH39E5TM.siaNameEHR) };
            CdaSurSeamTypevcLibListView.ParentPath = new Path(CDA_SUR_SUTURE_TYPE.sipEhrRusH2DH39E5TM);
            Connect(CdaSurSeamTypevcLibListView);
            CdaSurCaesareanStagevcLibListView.SetDataPath(CDA_SECTION_SUR.sicCdaSurCaesareanStages);
            // Two paths for a list that the designer gives one column, columnHeader18.
            CdaSurCaesareanStagevcLibListView.Attributes = new PathsList { new Path(CDA_SUR_CAESAREAN_STAGE.sipEhrRus4cduprr2pt), 
                new Path(CDA_SUR_CAESAREAN_STAGE.siaOperationFeatures) };
            Connect(CdaSurCaesareanStagevcLibListView);
            // A single link box bound to one reference attribute of the section itself, not to a
            // collection.
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_SUR.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            OperationDescdbcTextBox.SetDataPath(CDA_SECTION_SUR.siaOperationDesc);
            Connect(OperationDescdbcTextBox);
            SurOperationDescdbcTextBox.SetDataPath(CDA_SECTION_SUR.siaSurOperationDesc);
            Connect(SurOperationDescdbcTextBox);
            // This date box and the time box below both edit siaOperDateTimeStart; the designer
            // sets the time box to HH:mm with Time input and no button, so one shows the date and
            // the other the time of day of the same value.
            OperDateStartvcLibDateBox.SetDataPath(CDA_SECTION_SUR.siaOperDateTimeStart);
            Connect(OperDateStartvcLibDateBox);
            OperTimeStartVcLibDateBox.SetDataPath(CDA_SECTION_SUR.siaOperDateTimeStart);
            Connect(OperTimeStartVcLibDateBox);
            // Same pairing as the start time: both the date box and the HH:mm box edit
            // siaOperDateTimeEnd.
            OperDateEndvcLibDateBox.SetDataPath(CDA_SECTION_SUR.siaOperDateTimeEnd);
            Connect(OperDateEndvcLibDateBox);
            OperTimeEndvcLibDateBox.SetDataPath(CDA_SECTION_SUR.siaOperDateTimeEnd);
            Connect(OperTimeEndvcLibDateBox);
            ProtocolNumberDbcTextBox.SetDataPath(CDA_SECTION_SUR.siaProtocolNumber);
            Connect(ProtocolNumberDbcTextBox);
        }

        public override void RefreshData()
        {
            // Sets the enabled state from the entity before the base refresh runs, so the
            // complication tabs match the flag each time the form reloads its data.
            if (CdaSectionSur.ComplicationSign.Value)
                IntraoperativeComplTab.Enabled = true;
            else
                IntraoperativeComplTab.Enabled = false;
            base.RefreshData();
        }

        /// <summary>
        /// Wired to the checkbox Click event in InitializeComponent; it reads the flag from the
        /// bound entity, not from the checkbox's Checked property.
        /// </summary>
        private void ComplicationSignDbcCheckBox_Click(object sender, System.EventArgs e)
        {
            if (CdaSectionSur.ComplicationSign.Value)
                IntraoperativeComplTab.Enabled = true;
            else
                IntraoperativeComplTab.Enabled = false;
            // RefreshData applies the same enable rule again and then refreshes the base form.
            RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only during explicit disposal; the base call below
            // runs in both cases.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated layout. The form's minimum and maximum size are both 618x683, which
        /// fixes its size, and AutoScroll lets the user reach controls placed below 683, such as
        /// the biomaterial list at y 721. Layout is suspended on every container before its
        /// properties are set and resumed at the end, so each container lays out once. tabControl1
        /// holds the two text descriptions, tabControl2 the seven reference lists, groupBox2 the
        /// six caesarean lists, and groupBox1 the complication checkbox with its tab control.
        /// </summary>
        private void InitializeComponent()
        {
			this.EhrIndicationLabel = new System.Windows.Forms.Label();
			this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OperationDescdbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OperDateStartvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.OperDateEndvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.OperTimeStartVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.OperTimeEndvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.SurOperationDescdbcTextBox = new PriteTra.UI.DbcTextBox();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.CdaSurAnasthesiavcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.CdaSurOnkoClarificationvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.CdaSurOpergroupvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.CdaSurFedSurCodedbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.CdaSurMedServicevcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.CdaSurDevicesvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.CdaSurEquipmentdbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.IntraoperativeComplTab = new System.Windows.Forms.TabControl();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.CdaSurIntraoperativeComplvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.CdaSurIntraoperativeComplTreatmentvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ComplicationSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tabControl4 = new System.Windows.Forms.TabControl();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.CdaSurAccessTypeListView = new PriteTra.UI.VCLibListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.CdaSurUterineTypeLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.tabPage14 = new System.Windows.Forms.TabPage();
			this.CdaSurSutureTypevcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.tabPage15 = new System.Windows.Forms.TabPage();
			this.CdaSurAponeurosisSuturevcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.tabPage16 = new System.Windows.Forms.TabPage();
			this.CdaSurSeamTypevcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.tabPage17 = new System.Windows.Forms.TabPage();
			this.CdaSurCaesareanStagevcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.CdaSurBiomaterialDescvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.label4 = new System.Windows.Forms.Label();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.IntraoperativeComplTab.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabControl4.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.tabPage14.SuspendLayout();
			this.tabPage15.SuspendLayout();
			this.tabPage16.SuspendLayout();
			this.tabPage17.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrIndicationLabel
			// 
			this.EhrIndicationLabel.AutoSize = true;
			this.EhrIndicationLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrIndicationLabel.Location = new System.Drawing.Point(3, 41);
			this.EhrIndicationLabel.Name = "EhrIndicationLabel";
			this.EhrIndicationLabel.Size = new System.Drawing.Size(0, 13);
			this.EhrIndicationLabel.TabIndex = 5;
			// 
			// EhrRus1kqrr908p1Label
			// 
			this.EhrRus1kqrr908p1Label.AutoSize = true;
			this.EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(9, 5);
			this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
			this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(194, 13);
			this.EhrRus1kqrr908p1Label.TabIndex = 0;
			this.EhrRus1kqrr908p1Label.Text = "Код операции (основной код услуги):";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(12, 23);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
			// 
			// OperationDescdbcTextBox
			// 
			this.OperationDescdbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationDescdbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.OperationDescdbcTextBox.Multiline = true;
			this.OperationDescdbcTextBox.Name = "OperationDescdbcTextBox";
			this.OperationDescdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.OperationDescdbcTextBox.Size = new System.Drawing.Size(557, 82);
			this.OperationDescdbcTextBox.TabIndex = 0;
			// 
			// OperDateStartvcLibDateBox
			// 
			this.OperDateStartvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperDateStartvcLibDateBox.EditTextInShortDateFromat = true;
			this.OperDateStartvcLibDateBox.Location = new System.Drawing.Point(313, 94);
			this.OperDateStartvcLibDateBox.Name = "OperDateStartvcLibDateBox";
			this.OperDateStartvcLibDateBox.Size = new System.Drawing.Size(144, 20);
			this.OperDateStartvcLibDateBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(13, 97);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(246, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Дата и время начала хирургической операции:";
			// 
			// OperDateEndvcLibDateBox
			// 
			this.OperDateEndvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperDateEndvcLibDateBox.EditTextInShortDateFromat = true;
			this.OperDateEndvcLibDateBox.Location = new System.Drawing.Point(313, 120);
			this.OperDateEndvcLibDateBox.Name = "OperDateEndvcLibDateBox";
			this.OperDateEndvcLibDateBox.Size = new System.Drawing.Size(144, 20);
			this.OperDateEndvcLibDateBox.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(13, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(264, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Дата и время окончания хирургической операции:";
			// 
			// OperTimeStartVcLibDateBox
			// 
			this.OperTimeStartVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperTimeStartVcLibDateBox.ButtonVisible = false;
			this.OperTimeStartVcLibDateBox.DateTimeFormat = "HH:mm";
			this.OperTimeStartVcLibDateBox.EditTextInShortDateFromat = true;
			this.OperTimeStartVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.OperTimeStartVcLibDateBox.Location = new System.Drawing.Point(463, 93);
			this.OperTimeStartVcLibDateBox.Name = "OperTimeStartVcLibDateBox";
			this.OperTimeStartVcLibDateBox.Size = new System.Drawing.Size(117, 20);
			this.OperTimeStartVcLibDateBox.TabIndex = 6;
			// 
			// OperTimeEndvcLibDateBox
			// 
			this.OperTimeEndvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperTimeEndvcLibDateBox.ButtonVisible = false;
			this.OperTimeEndvcLibDateBox.DateTimeFormat = "HH:mm";
			this.OperTimeEndvcLibDateBox.EditTextInShortDateFromat = true;
			this.OperTimeEndvcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.OperTimeEndvcLibDateBox.Location = new System.Drawing.Point(463, 120);
			this.OperTimeEndvcLibDateBox.Name = "OperTimeEndvcLibDateBox";
			this.OperTimeEndvcLibDateBox.Size = new System.Drawing.Size(117, 20);
			this.OperTimeEndvcLibDateBox.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(9, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(228, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Номер протокола хирургической операции:";
			// 
			// ProtocolNumberDbcTextBox
			// 
			this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(13, 64);
			this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
			this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(567, 20);
			this.ProtocolNumberDbcTextBox.TabIndex = 3;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Location = new System.Drawing.Point(12, 146);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(571, 114);
			this.tabControl1.TabIndex = 10;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.OperationDescdbcTextBox);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(563, 88);
			this.tabPage7.TabIndex = 0;
			this.tabPage7.Text = "Текстовое описание операции";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.SurOperationDescdbcTextBox);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(567, 88);
			this.tabPage8.TabIndex = 1;
			this.tabPage8.Text = "Описание хирургической операции";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// SurOperationDescdbcTextBox
			// 
			this.SurOperationDescdbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SurOperationDescdbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.SurOperationDescdbcTextBox.Multiline = true;
			this.SurOperationDescdbcTextBox.Name = "SurOperationDescdbcTextBox";
			this.SurOperationDescdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.SurOperationDescdbcTextBox.Size = new System.Drawing.Size(561, 82);
			this.SurOperationDescdbcTextBox.TabIndex = 16;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.CdaSurAnasthesiavcLibListView);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.Size = new System.Drawing.Size(567, 88);
			this.tabPage9.TabIndex = 6;
			this.tabPage9.Text = "Анестезия";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// CdaSurAnasthesiavcLibListView
			// 
			this.CdaSurAnasthesiavcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurAnasthesiavcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
			this.CdaSurAnasthesiavcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurAnasthesiavcLibListView.FullRowSelect = true;
			this.CdaSurAnasthesiavcLibListView.GridLines = true;
			this.CdaSurAnasthesiavcLibListView.HeaderImages = null;
			this.CdaSurAnasthesiavcLibListView.HideSelection = false;
			this.CdaSurAnasthesiavcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurAnasthesiavcLibListView.MultiSelect = false;
			this.CdaSurAnasthesiavcLibListView.Name = "CdaSurAnasthesiavcLibListView";
			this.CdaSurAnasthesiavcLibListView.OwnerDraw = true;
			this.CdaSurAnasthesiavcLibListView.SelectedObject = null;
			this.CdaSurAnasthesiavcLibListView.ShowItemToolTips = true;
			this.CdaSurAnasthesiavcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurAnasthesiavcLibListView.StyleType = null;
			this.CdaSurAnasthesiavcLibListView.TabIndex = 9;
			this.CdaSurAnasthesiavcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurAnasthesiavcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurAnasthesiavcLibListView.ViewFilter = null;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Наименование";
			this.columnHeader7.Width = 500;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.CdaSurOnkoClarificationvcLibListView);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(567, 88);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Уточнение онкологической операции";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// CdaSurOnkoClarificationvcLibListView
			// 
			this.CdaSurOnkoClarificationvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurOnkoClarificationvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
			this.CdaSurOnkoClarificationvcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurOnkoClarificationvcLibListView.FullRowSelect = true;
			this.CdaSurOnkoClarificationvcLibListView.GridLines = true;
			this.CdaSurOnkoClarificationvcLibListView.HeaderImages = null;
			this.CdaSurOnkoClarificationvcLibListView.HideSelection = false;
			this.CdaSurOnkoClarificationvcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurOnkoClarificationvcLibListView.MultiSelect = false;
			this.CdaSurOnkoClarificationvcLibListView.Name = "CdaSurOnkoClarificationvcLibListView";
			this.CdaSurOnkoClarificationvcLibListView.OwnerDraw = true;
			this.CdaSurOnkoClarificationvcLibListView.SelectedObject = null;
			this.CdaSurOnkoClarificationvcLibListView.ShowItemToolTips = true;
			this.CdaSurOnkoClarificationvcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurOnkoClarificationvcLibListView.StyleType = null;
			this.CdaSurOnkoClarificationvcLibListView.TabIndex = 9;
			this.CdaSurOnkoClarificationvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurOnkoClarificationvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurOnkoClarificationvcLibListView.ViewFilter = null;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Наименование";
			this.columnHeader5.Width = 500;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.CdaSurOpergroupvcLibListView);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(567, 88);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Группы хирургических операций, проводимых в стационаре";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// CdaSurOpergroupvcLibListView
			// 
			this.CdaSurOpergroupvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurOpergroupvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
			this.CdaSurOpergroupvcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurOpergroupvcLibListView.FullRowSelect = true;
			this.CdaSurOpergroupvcLibListView.GridLines = true;
			this.CdaSurOpergroupvcLibListView.HeaderImages = null;
			this.CdaSurOpergroupvcLibListView.HideSelection = false;
			this.CdaSurOpergroupvcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurOpergroupvcLibListView.MultiSelect = false;
			this.CdaSurOpergroupvcLibListView.Name = "CdaSurOpergroupvcLibListView";
			this.CdaSurOpergroupvcLibListView.OwnerDraw = true;
			this.CdaSurOpergroupvcLibListView.SelectedObject = null;
			this.CdaSurOpergroupvcLibListView.ShowItemToolTips = true;
			this.CdaSurOpergroupvcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurOpergroupvcLibListView.StyleType = null;
			this.CdaSurOpergroupvcLibListView.TabIndex = 9;
			this.CdaSurOpergroupvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurOpergroupvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurOpergroupvcLibListView.ViewFilter = null;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Наименование";
			this.columnHeader4.Width = 500;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.CdaSurFedSurCodedbcListView);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(567, 88);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Кодирование операции по Федеральному справочнику хирургических операций";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// CdaSurFedSurCodedbcListView
			// 
			this.CdaSurFedSurCodedbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurFedSurCodedbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
			this.CdaSurFedSurCodedbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurFedSurCodedbcListView.FullRowSelect = true;
			this.CdaSurFedSurCodedbcListView.GridLines = true;
			this.CdaSurFedSurCodedbcListView.HeaderImages = null;
			this.CdaSurFedSurCodedbcListView.HideSelection = false;
			this.CdaSurFedSurCodedbcListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurFedSurCodedbcListView.MultiSelect = false;
			this.CdaSurFedSurCodedbcListView.Name = "CdaSurFedSurCodedbcListView";
			this.CdaSurFedSurCodedbcListView.OwnerDraw = true;
			this.CdaSurFedSurCodedbcListView.SelectedObject = null;
			this.CdaSurFedSurCodedbcListView.ShowItemToolTips = true;
			this.CdaSurFedSurCodedbcListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurFedSurCodedbcListView.StyleType = null;
			this.CdaSurFedSurCodedbcListView.TabIndex = 9;
			this.CdaSurFedSurCodedbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurFedSurCodedbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSurFedSurCodedbcListView.ViewFilter = null;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 500;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.CdaSurMedServicevcLibListView);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(567, 88);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Список выполненных медицинских услуг";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// CdaSurMedServicevcLibListView
			// 
			this.CdaSurMedServicevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurMedServicevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader19});
			this.CdaSurMedServicevcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurMedServicevcLibListView.FullRowSelect = true;
			this.CdaSurMedServicevcLibListView.GridLines = true;
			this.CdaSurMedServicevcLibListView.HeaderImages = null;
			this.CdaSurMedServicevcLibListView.HideSelection = false;
			this.CdaSurMedServicevcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurMedServicevcLibListView.MultiSelect = false;
			this.CdaSurMedServicevcLibListView.Name = "CdaSurMedServicevcLibListView";
			this.CdaSurMedServicevcLibListView.OwnerDraw = true;
			this.CdaSurMedServicevcLibListView.SelectedObject = null;
			this.CdaSurMedServicevcLibListView.ShowItemToolTips = true;
			this.CdaSurMedServicevcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurMedServicevcLibListView.StyleType = null;
			this.CdaSurMedServicevcLibListView.TabIndex = 0;
			this.CdaSurMedServicevcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurMedServicevcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurMedServicevcLibListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Услуга";
			this.columnHeader2.Width = 250;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.CdaSurDevicesvcLibListView);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(567, 88);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Использованное устройство или имплант";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// CdaSurDevicesvcLibListView
			// 
			this.CdaSurDevicesvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurDevicesvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.CdaSurDevicesvcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurDevicesvcLibListView.FullRowSelect = true;
			this.CdaSurDevicesvcLibListView.GridLines = true;
			this.CdaSurDevicesvcLibListView.HeaderImages = null;
			this.CdaSurDevicesvcLibListView.HideSelection = false;
			this.CdaSurDevicesvcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurDevicesvcLibListView.MultiSelect = false;
			this.CdaSurDevicesvcLibListView.Name = "CdaSurDevicesvcLibListView";
			this.CdaSurDevicesvcLibListView.OwnerDraw = true;
			this.CdaSurDevicesvcLibListView.SelectedObject = null;
			this.CdaSurDevicesvcLibListView.ShowItemToolTips = true;
			this.CdaSurDevicesvcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurDevicesvcLibListView.StyleType = null;
			this.CdaSurDevicesvcLibListView.TabIndex = 7;
			this.CdaSurDevicesvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurDevicesvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurDevicesvcLibListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 500;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.CdaSurEquipmentdbcListView);
			this.tabPage1.ForeColor = System.Drawing.Color.Transparent;
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(567, 88);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Использованая аппаратура";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// CdaSurEquipmentdbcListView
			// 
			this.CdaSurEquipmentdbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurEquipmentdbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.CdaSurEquipmentdbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurEquipmentdbcListView.FullRowSelect = true;
			this.CdaSurEquipmentdbcListView.GridLines = true;
			this.CdaSurEquipmentdbcListView.HeaderImages = null;
			this.CdaSurEquipmentdbcListView.HideSelection = false;
			this.CdaSurEquipmentdbcListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurEquipmentdbcListView.MultiSelect = false;
			this.CdaSurEquipmentdbcListView.Name = "CdaSurEquipmentdbcListView";
			this.CdaSurEquipmentdbcListView.OwnerDraw = true;
			this.CdaSurEquipmentdbcListView.SelectedObject = null;
			this.CdaSurEquipmentdbcListView.ShowItemToolTips = true;
			this.CdaSurEquipmentdbcListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurEquipmentdbcListView.StyleType = null;
			this.CdaSurEquipmentdbcListView.TabIndex = 0;
			this.CdaSurEquipmentdbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurEquipmentdbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSurEquipmentdbcListView.ViewFilter = null;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage1);
			this.tabControl2.Controls.Add(this.tabPage2);
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Controls.Add(this.tabPage9);
			this.tabControl2.Location = new System.Drawing.Point(12, 266);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(575, 114);
			this.tabControl2.TabIndex = 11;
			// 
			// IntraoperativeComplTab
			// 
			this.IntraoperativeComplTab.Controls.Add(this.tabPage10);
			this.IntraoperativeComplTab.Controls.Add(this.tabPage11);
			this.IntraoperativeComplTab.Location = new System.Drawing.Point(6, 42);
			this.IntraoperativeComplTab.Name = "IntraoperativeComplTab";
			this.IntraoperativeComplTab.SelectedIndex = 0;
			this.IntraoperativeComplTab.Size = new System.Drawing.Size(575, 114);
			this.IntraoperativeComplTab.TabIndex = 1;
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.CdaSurIntraoperativeComplvcLibListView);
			this.tabPage10.Location = new System.Drawing.Point(4, 22);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.Size = new System.Drawing.Size(567, 88);
			this.tabPage10.TabIndex = 0;
			this.tabPage10.Text = "Интраоперационные осложнения по МКБ-10";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// CdaSurIntraoperativeComplvcLibListView
			// 
			this.CdaSurIntraoperativeComplvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurIntraoperativeComplvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8});
			this.CdaSurIntraoperativeComplvcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurIntraoperativeComplvcLibListView.FullRowSelect = true;
			this.CdaSurIntraoperativeComplvcLibListView.GridLines = true;
			this.CdaSurIntraoperativeComplvcLibListView.HeaderImages = null;
			this.CdaSurIntraoperativeComplvcLibListView.HideSelection = false;
			this.CdaSurIntraoperativeComplvcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurIntraoperativeComplvcLibListView.MultiSelect = false;
			this.CdaSurIntraoperativeComplvcLibListView.Name = "CdaSurIntraoperativeComplvcLibListView";
			this.CdaSurIntraoperativeComplvcLibListView.OwnerDraw = true;
			this.CdaSurIntraoperativeComplvcLibListView.SelectedObject = null;
			this.CdaSurIntraoperativeComplvcLibListView.ShowItemToolTips = true;
			this.CdaSurIntraoperativeComplvcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurIntraoperativeComplvcLibListView.StyleType = null;
			this.CdaSurIntraoperativeComplvcLibListView.TabIndex = 0;
			this.CdaSurIntraoperativeComplvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurIntraoperativeComplvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurIntraoperativeComplvcLibListView.ViewFilter = null;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Наименование";
			this.columnHeader8.Width = 500;
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.CdaSurIntraoperativeComplTreatmentvcLibListView);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage11.Size = new System.Drawing.Size(567, 88);
			this.tabPage11.TabIndex = 1;
			this.tabPage11.Text = "Интраоперационные осложнения по справочнику осложнений лечения";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// CdaSurIntraoperativeComplTreatmentvcLibListView
			// 
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.FullRowSelect = true;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.GridLines = true;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.HeaderImages = null;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.HideSelection = false;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.MultiSelect = false;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.Name = "CdaSurIntraoperativeComplTreatmentvcLibListView";
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.OwnerDraw = true;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.SelectedObject = null;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.ShowItemToolTips = true;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.StyleType = null;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.TabIndex = 10;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurIntraoperativeComplTreatmentvcLibListView.ViewFilter = null;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Наименование";
			this.columnHeader9.Width = 500;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.ComplicationSignDbcCheckBox);
			this.groupBox1.Controls.Add(this.IntraoperativeComplTab);
			this.groupBox1.Location = new System.Drawing.Point(6, 534);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(586, 164);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Интраоперационные осложнения";
			// 
			// ComplicationSignDbcCheckBox
			// 
			this.ComplicationSignDbcCheckBox.AutoSize = true;
			this.ComplicationSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.ComplicationSignDbcCheckBox.Location = new System.Drawing.Point(6, 19);
			this.ComplicationSignDbcCheckBox.Name = "ComplicationSignDbcCheckBox";
			this.ComplicationSignDbcCheckBox.Size = new System.Drawing.Size(359, 17);
			this.ComplicationSignDbcCheckBox.TabIndex = 0;
			this.ComplicationSignDbcCheckBox.Text = "Наличие осложнений при проведении медицинской манипуляции";
			this.ComplicationSignDbcCheckBox.UseVisualStyleBackColor = false;
			this.ComplicationSignDbcCheckBox.Click += new System.EventHandler(this.ComplicationSignDbcCheckBox_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.tabControl4);
			this.groupBox2.Location = new System.Drawing.Point(6, 386);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(586, 142);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Уточнение операции\u00A0кесарева сечения";
			// 
			// tabControl4
			// 
			this.tabControl4.Controls.Add(this.tabPage12);
			this.tabControl4.Controls.Add(this.tabPage13);
			this.tabControl4.Controls.Add(this.tabPage14);
			this.tabControl4.Controls.Add(this.tabPage15);
			this.tabControl4.Controls.Add(this.tabPage16);
			this.tabControl4.Controls.Add(this.tabPage17);
			this.tabControl4.Location = new System.Drawing.Point(6, 19);
			this.tabControl4.Name = "tabControl4";
			this.tabControl4.SelectedIndex = 0;
			this.tabControl4.Size = new System.Drawing.Size(575, 114);
			this.tabControl4.TabIndex = 0;
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.CdaSurAccessTypeListView);
			this.tabPage12.Location = new System.Drawing.Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage12.Size = new System.Drawing.Size(567, 88);
			this.tabPage12.TabIndex = 0;
			this.tabPage12.Text = "Вид хирургического доступа";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// CdaSurAccessTypeListView
			// 
			this.CdaSurAccessTypeListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurAccessTypeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10});
			this.CdaSurAccessTypeListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurAccessTypeListView.FullRowSelect = true;
			this.CdaSurAccessTypeListView.GridLines = true;
			this.CdaSurAccessTypeListView.HeaderImages = null;
			this.CdaSurAccessTypeListView.HideSelection = false;
			this.CdaSurAccessTypeListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurAccessTypeListView.MultiSelect = false;
			this.CdaSurAccessTypeListView.Name = "CdaSurAccessTypeListView";
			this.CdaSurAccessTypeListView.OwnerDraw = true;
			this.CdaSurAccessTypeListView.SelectedObject = null;
			this.CdaSurAccessTypeListView.ShowItemToolTips = true;
			this.CdaSurAccessTypeListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurAccessTypeListView.StyleType = null;
			this.CdaSurAccessTypeListView.TabIndex = 0;
			this.CdaSurAccessTypeListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurAccessTypeListView.View = System.Windows.Forms.View.Details;
			this.CdaSurAccessTypeListView.ViewFilter = null;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Наименование";
			this.columnHeader10.Width = 500;
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.CdaSurUterineTypeLibListView);
			this.tabPage13.Location = new System.Drawing.Point(4, 22);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage13.Size = new System.Drawing.Size(567, 88);
			this.tabPage13.TabIndex = 1;
			this.tabPage13.Text = "Тип разреза матки";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// CdaSurUterineTypeLibListView
			// 
			this.CdaSurUterineTypeLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurUterineTypeLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11});
			this.CdaSurUterineTypeLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurUterineTypeLibListView.FullRowSelect = true;
			this.CdaSurUterineTypeLibListView.GridLines = true;
			this.CdaSurUterineTypeLibListView.HeaderImages = null;
			this.CdaSurUterineTypeLibListView.HideSelection = false;
			this.CdaSurUterineTypeLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurUterineTypeLibListView.MultiSelect = false;
			this.CdaSurUterineTypeLibListView.Name = "CdaSurUterineTypeLibListView";
			this.CdaSurUterineTypeLibListView.OwnerDraw = true;
			this.CdaSurUterineTypeLibListView.SelectedObject = null;
			this.CdaSurUterineTypeLibListView.ShowItemToolTips = true;
			this.CdaSurUterineTypeLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurUterineTypeLibListView.StyleType = null;
			this.CdaSurUterineTypeLibListView.TabIndex = 10;
			this.CdaSurUterineTypeLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurUterineTypeLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurUterineTypeLibListView.ViewFilter = null;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Наименование";
			this.columnHeader11.Width = 500;
			// 
			// tabPage14
			// 
			this.tabPage14.Controls.Add(this.CdaSurSutureTypevcLibListView);
			this.tabPage14.Location = new System.Drawing.Point(4, 22);
			this.tabPage14.Name = "tabPage14";
			this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage14.Size = new System.Drawing.Size(567, 88);
			this.tabPage14.TabIndex = 2;
			this.tabPage14.Text = "Вид шва на матке";
			this.tabPage14.UseVisualStyleBackColor = true;
			// 
			// CdaSurSutureTypevcLibListView
			// 
			this.CdaSurSutureTypevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurSutureTypevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15});
			this.CdaSurSutureTypevcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurSutureTypevcLibListView.FullRowSelect = true;
			this.CdaSurSutureTypevcLibListView.GridLines = true;
			this.CdaSurSutureTypevcLibListView.HeaderImages = null;
			this.CdaSurSutureTypevcLibListView.HideSelection = false;
			this.CdaSurSutureTypevcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurSutureTypevcLibListView.MultiSelect = false;
			this.CdaSurSutureTypevcLibListView.Name = "CdaSurSutureTypevcLibListView";
			this.CdaSurSutureTypevcLibListView.OwnerDraw = true;
			this.CdaSurSutureTypevcLibListView.SelectedObject = null;
			this.CdaSurSutureTypevcLibListView.ShowItemToolTips = true;
			this.CdaSurSutureTypevcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurSutureTypevcLibListView.StyleType = null;
			this.CdaSurSutureTypevcLibListView.TabIndex = 11;
			this.CdaSurSutureTypevcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurSutureTypevcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurSutureTypevcLibListView.ViewFilter = null;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Наименование";
			this.columnHeader15.Width = 500;
			// 
			// tabPage15
			// 
			this.tabPage15.Controls.Add(this.CdaSurAponeurosisSuturevcLibListView);
			this.tabPage15.Location = new System.Drawing.Point(4, 22);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage15.Size = new System.Drawing.Size(567, 88);
			this.tabPage15.TabIndex = 3;
			this.tabPage15.Text = "Вид шва на апоневрозе мышц живота";
			this.tabPage15.UseVisualStyleBackColor = true;
			// 
			// CdaSurAponeurosisSuturevcLibListView
			// 
			this.CdaSurAponeurosisSuturevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurAponeurosisSuturevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16});
			this.CdaSurAponeurosisSuturevcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurAponeurosisSuturevcLibListView.FullRowSelect = true;
			this.CdaSurAponeurosisSuturevcLibListView.GridLines = true;
			this.CdaSurAponeurosisSuturevcLibListView.HeaderImages = null;
			this.CdaSurAponeurosisSuturevcLibListView.HideSelection = false;
			this.CdaSurAponeurosisSuturevcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurAponeurosisSuturevcLibListView.MultiSelect = false;
			this.CdaSurAponeurosisSuturevcLibListView.Name = "CdaSurAponeurosisSuturevcLibListView";
			this.CdaSurAponeurosisSuturevcLibListView.OwnerDraw = true;
			this.CdaSurAponeurosisSuturevcLibListView.SelectedObject = null;
			this.CdaSurAponeurosisSuturevcLibListView.ShowItemToolTips = true;
			this.CdaSurAponeurosisSuturevcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurAponeurosisSuturevcLibListView.StyleType = null;
			this.CdaSurAponeurosisSuturevcLibListView.TabIndex = 11;
			this.CdaSurAponeurosisSuturevcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurAponeurosisSuturevcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurAponeurosisSuturevcLibListView.ViewFilter = null;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Наименование";
			this.columnHeader16.Width = 500;
			// 
			// tabPage16
			// 
			this.tabPage16.Controls.Add(this.CdaSurSeamTypevcLibListView);
			this.tabPage16.Location = new System.Drawing.Point(4, 22);
			this.tabPage16.Name = "tabPage16";
			this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage16.Size = new System.Drawing.Size(567, 88);
			this.tabPage16.TabIndex = 4;
			this.tabPage16.Text = "Вид шва на коже";
			this.tabPage16.UseVisualStyleBackColor = true;
			// 
			// CdaSurSeamTypevcLibListView
			// 
			this.CdaSurSeamTypevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurSeamTypevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17});
			this.CdaSurSeamTypevcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurSeamTypevcLibListView.FullRowSelect = true;
			this.CdaSurSeamTypevcLibListView.GridLines = true;
			this.CdaSurSeamTypevcLibListView.HeaderImages = null;
			this.CdaSurSeamTypevcLibListView.HideSelection = false;
			this.CdaSurSeamTypevcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurSeamTypevcLibListView.MultiSelect = false;
			this.CdaSurSeamTypevcLibListView.Name = "CdaSurSeamTypevcLibListView";
			this.CdaSurSeamTypevcLibListView.OwnerDraw = true;
			this.CdaSurSeamTypevcLibListView.SelectedObject = null;
			this.CdaSurSeamTypevcLibListView.ShowItemToolTips = true;
			this.CdaSurSeamTypevcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurSeamTypevcLibListView.StyleType = null;
			this.CdaSurSeamTypevcLibListView.TabIndex = 11;
			this.CdaSurSeamTypevcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurSeamTypevcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurSeamTypevcLibListView.ViewFilter = null;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Наименование";
			this.columnHeader17.Width = 500;
			// 
			// tabPage17
			// 
			this.tabPage17.Controls.Add(this.CdaSurCaesareanStagevcLibListView);
			this.tabPage17.Location = new System.Drawing.Point(4, 22);
			this.tabPage17.Name = "tabPage17";
			this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage17.Size = new System.Drawing.Size(567, 88);
			this.tabPage17.TabIndex = 5;
			this.tabPage17.Text = "Этапы кесарева сечения";
			this.tabPage17.UseVisualStyleBackColor = true;
			// 
			// CdaSurCaesareanStagevcLibListView
			// 
			this.CdaSurCaesareanStagevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurCaesareanStagevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18});
			this.CdaSurCaesareanStagevcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurCaesareanStagevcLibListView.FullRowSelect = true;
			this.CdaSurCaesareanStagevcLibListView.GridLines = true;
			this.CdaSurCaesareanStagevcLibListView.HeaderImages = null;
			this.CdaSurCaesareanStagevcLibListView.HideSelection = false;
			this.CdaSurCaesareanStagevcLibListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurCaesareanStagevcLibListView.MultiSelect = false;
			this.CdaSurCaesareanStagevcLibListView.Name = "CdaSurCaesareanStagevcLibListView";
			this.CdaSurCaesareanStagevcLibListView.OwnerDraw = true;
			this.CdaSurCaesareanStagevcLibListView.SelectedObject = null;
			this.CdaSurCaesareanStagevcLibListView.ShowItemToolTips = true;
			this.CdaSurCaesareanStagevcLibListView.Size = new System.Drawing.Size(561, 82);
			this.CdaSurCaesareanStagevcLibListView.StyleType = null;
			this.CdaSurCaesareanStagevcLibListView.TabIndex = 11;
			this.CdaSurCaesareanStagevcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurCaesareanStagevcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurCaesareanStagevcLibListView.ViewFilter = null;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Наименование";
			this.columnHeader18.Width = 500;
			// 
			// CdaSurBiomaterialDescvcLibListView
			// 
			this.CdaSurBiomaterialDescvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSurBiomaterialDescvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader13});
			this.CdaSurBiomaterialDescvcLibListView.FullRowSelect = true;
			this.CdaSurBiomaterialDescvcLibListView.GridLines = true;
			this.CdaSurBiomaterialDescvcLibListView.HeaderImages = null;
			this.CdaSurBiomaterialDescvcLibListView.HideSelection = false;
			this.CdaSurBiomaterialDescvcLibListView.Location = new System.Drawing.Point(13, 721);
			this.CdaSurBiomaterialDescvcLibListView.MultiSelect = false;
			this.CdaSurBiomaterialDescvcLibListView.Name = "CdaSurBiomaterialDescvcLibListView";
			this.CdaSurBiomaterialDescvcLibListView.OwnerDraw = true;
			this.CdaSurBiomaterialDescvcLibListView.SelectedObject = null;
			this.CdaSurBiomaterialDescvcLibListView.ShowItemToolTips = true;
			this.CdaSurBiomaterialDescvcLibListView.Size = new System.Drawing.Size(570, 82);
			this.CdaSurBiomaterialDescvcLibListView.StyleType = null;
			this.CdaSurBiomaterialDescvcLibListView.TabIndex = 15;
			this.CdaSurBiomaterialDescvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurBiomaterialDescvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSurBiomaterialDescvcLibListView.ViewFilter = null;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Способ получения";
			this.columnHeader12.Width = 200;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Дополнительные сведения";
			this.columnHeader14.Width = 200;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Анатомическая локализация";
			this.columnHeader13.Width = 150;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(10, 703);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(470, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Описание операционного биоматериала, взятого на патоморфологическое исследование" +
    ":";
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Дата и время оказания";
			this.columnHeader19.Width = 250;
			// 
			// CdaSectionSurForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 15);
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.label4);
			this.Controls.Add(this.CdaSurBiomaterialDescvcLibListView);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.ProtocolNumberDbcTextBox);
			this.Controls.Add(this.OperTimeEndvcLibDateBox);
			this.Controls.Add(this.OperTimeStartVcLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.EhrIndicationLabel);
			this.Controls.Add(this.EhrRus1kqrr908p1Label);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.OperDateStartvcLibDateBox);
			this.Controls.Add(this.OperDateEndvcLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(618, 683);
			this.MinimumSize = new System.Drawing.Size(618, 683);
			this.Name = "CdaSectionSurForm";
			this.Size = new System.Drawing.Size(601, 683);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.IntraoperativeComplTab.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage11.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.tabControl4.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.tabPage13.ResumeLayout(false);
			this.tabPage14.ResumeLayout(false);
			this.tabPage15.ResumeLayout(false);
			this.tabPage16.ResumeLayout(false);
			this.tabPage17.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Link box for the section's own reference attribute; its label above reads as the main
        /// service code.
        /// </summary>
        private VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label EhrIndicationLabel;
        private System.Windows.Forms.Label EhrRus1kqrr908p1Label;
        private DbcTextBox OperationDescdbcTextBox;
        private VCLibDateBox OperDateStartvcLibDateBox;
        private System.Windows.Forms.Label label2;
        private VCLibDateBox OperDateEndvcLibDateBox;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Time-of-day editor for the same attribute as OperDateStartvcLibDateBox.
        /// </summary>
        private VCLibDateBox OperTimeStartVcLibDateBox;
        /// <summary>
        /// Time-of-day editor for the same attribute as OperDateEndvcLibDateBox.
        /// </summary>
        private VCLibDateBox OperTimeEndvcLibDateBox;
        private System.Windows.Forms.Label label1;
        private DbcTextBox ProtocolNumberDbcTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private DbcTextBox SurOperationDescdbcTextBox;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl2;
        /// <summary>
        /// The list views are protected, so subclasses can reach them; the labels, tab pages and
        /// column headers stay private.
        /// </summary>
        protected VCLibListView CdaSurEquipmentdbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        protected VCLibListView CdaSurDevicesvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// Its Attributes list has two paths, matching its two columns, columnHeader2 and
        /// columnHeader19.
        /// </summary>
        protected VCLibListView CdaSurMedServicevcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        protected VCLibListView CdaSurAnasthesiavcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        protected VCLibListView CdaSurOnkoClarificationvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        protected VCLibListView CdaSurOpergroupvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        protected VCLibListView CdaSurFedSurCodedbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// A TabControl, not a TabPage; disabling it disables both complication lists inside it at
        /// once.
        /// </summary>
        private System.Windows.Forms.TabControl IntraoperativeComplTab;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.GroupBox groupBox1;
        protected VCLibListView CdaSurIntraoperativeComplvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        protected VCLibListView CdaSurIntraoperativeComplTreatmentvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        /// <summary>
        /// Bound to siaComplicationSign, and its Click handler toggles IntraoperativeComplTab.
        /// </summary>
        private DbcCheckBox ComplicationSignDbcCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage12;
        protected VCLibListView CdaSurAccessTypeListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.TabPage tabPage13;
        protected VCLibListView CdaSurUterineTypeLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        /// <summary>
        /// The only list placed directly on the form rather than in a tab page, and the only one
        /// not docked to fill its parent.
        /// </summary>
        protected VCLibListView CdaSurBiomaterialDescvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.TabPage tabPage17;
        protected VCLibListView CdaSurSutureTypevcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        protected VCLibListView CdaSurAponeurosisSuturevcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        protected VCLibListView CdaSurSeamTypevcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        protected VCLibListView CdaSurCaesareanStagevcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        /// <summary>
        /// Date-and-time column of the medical services list, declared last though it is second in
        /// that list.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader19;
    }
}
