/*
 * Edits one CDA_PLANSUR_DGN_CONCOM record in a fixed-size WinForms data form that combines
 * oncology diagnosis clarification fields. InitializeComponent builds and lays out the controls,
 * and CustomInitControls then binds each one to an attribute, reference or collection path of the
 * form's data object. Two MKB code link boxes react to edits by copying the chosen entry's NameEHR
 * text into a matching description field and refreshing that text box. Double-clicking a row in
 * any of the five list views opens a copy of the row in its own form and merges the result back
 * only when a non-null object is returned.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.UI.Common;
using VCLibExpression = PriteTra.Expression;
using VCLibProcesses = PriteTra.Processes.UI;
using VCLibUI = PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form whose bound object is reached through DataObjectAtPath; state lives in that
    /// object, and the controls read and write it through their data paths.
    /// </summary>
    public class CdaPlansurDgnConcomForm : AKUZDataForm
    {
        /// <summary>
        /// Designer component container; it is disposed in Dispose only when the designer has
        /// created it, so it stays null otherwise.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to the same siaDiagnosisDate attribute as DiagnosisDateVCLibDateBox, but formatted
        /// as HH:mm with time input, so the pair edits the date and the time of one value.
        /// </summary>
        private VCLibUI.VCLibDateBox DiagnosisTimeVcLibDateBox;
        private System.Windows.Forms.Label ExecutionTimeLabel;
        private VCLibUI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private VCLibUI.DbcTextBox MkbDescDbcTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label label4;
        protected VCLibUI.VCLibListView ConsiliumDgnDgu0h3gbk1LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label5;
        protected VCLibUI.VCLibListView ConsiliumDgnNk0444LinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private VCLibUI.DbcTextBox PatientNumberDbcTextBox;
        private System.Windows.Forms.Label label7;
        private VCLibUI.DbcCheckBox IsUnderlyingTumorDbcCheckBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        protected VCLibUI.VCLibListView ConsiliumDgnRiskgroupsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        protected VCLibUI.VCLibListView ConsiliumDgnConfMethodsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private VCLibUI.VCLibLinkBox EhrRusNk0466VcLibLinkBox;
        private VCLibUI.VCLibLinkBox EhrRusVaerkaoh7mVcLibLinkBox;
        private VCLibUI.VCLibLinkBox EhrRusNk0467VcLibLinkBox;
        private VCLibUI.VCLibLinkBox EhrRusOmgv473n1gVcLibLinkBox;
        private VCLibUI.VCLibLinkBox EhrRusKafr0muv26VcLibLinkBox;
        private VCLibUI.DbcTextBox ClinicalDiagnosisdbcTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private VCLibUI.VCLibLinkBox CdaDgnNosologicalUnitvcLibLinkBox;
        private VCLibUI.VCLibLinkBox EhrRusP5SPKC6M8QVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;
        private VCLibUI.DbcTextBox PatientAgeDbcTextBox;
        protected VCLibUI.VCLibListView ConsiliumDgnStagingSystemsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label9;
        private VCLibUI.VCLibLinkBox EhrRusM9JU40C9NCVcLibLinkBox;
        private System.Windows.Forms.Label label8;
        private VCLibUI.VCLibLinkBox EhrRusBo2nf8pt7nvcLibLinkBox;
        private VCLibUI.VCLibLinkBox EhrRusKc6jlhpnghVcLibLinkBox1;
        private System.Windows.Forms.Label label19;
        private VCLibUI.VCLibLinkBox EhrRus2hs5m3ssnlVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private VCLibUI.VCLibLinkBox EhrRusLsbf6mftcsVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private EHR.Client.MKBCodeLinkBox SusDgnMkbLinkBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private VCLibUI.VCLibDateBox SuspiciosDatevcLibDateBox;
        private VCLibUI.DbcTextBox SusDgnDescTextBox;
        private System.Windows.Forms.Label DgnMKBDescLabel;
        private VCLibUI.VCLibLinkBox EhrRus5ghj6na301VLibLinkBox;
        private System.Windows.Forms.Label label11;
        private VCLibUI.VCLibLinkBox EhrRusNk0369VcLibLinkBox;
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// Typed view of the bound object; the cast throws InvalidCastException if DataObjectAtPath
        /// holds another type, and it is read only inside the edit handlers, after binding.
        /// </summary>
        CDA_PLANSUR_DGN_CONCOM CdaPlansurDgnConcom { get { return (CDA_PLANSUR_DGN_CONCOM)DataObjectAtPath; } }

        public CdaPlansurDgnConcomForm()
        {
            // Only builds the controls; data paths are attached later in CustomInitControls, which
            // the base form calls.
            this.InitializeComponent();
        }

        private bool FirstRefresh = true;

        #region BaseDataForm Members
        /// <summary>
        /// Every binding here follows one order: set the data path (and, for list views, the
        /// display Attributes and any ParentPath) and only then call Connect, which registers the
        /// control with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Link boxes are cast to DbcLinkBox2 and list views to DbcListView because
            // SetDataPath, Attributes and ParentPath are used through those types rather than the
            // declared VCLib types.
            DiagnosisDateVCLibDateBox.SetDataPath(CDA_PLANSUR_DGN_CONCOM.siaDiagnosisDate);
            this.Connect(DiagnosisDateVCLibDateBox);
            ((VCLibUI.DbcLinkBox2)EhrRusBo2nf8pt7nvcLibLinkBox).SetDataPath(CDA_DGN_CONCOM_PATH_AUTOPSY.sipEhrRusBo2nf8pt7n);
            this.Connect(EhrRusBo2nf8pt7nvcLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRusKc6jlhpnghVcLibLinkBox1).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKc6jlhpngh);
            this.Connect(EhrRusKc6jlhpnghVcLibLinkBox1);
            ((VCLibUI.DbcLinkBox2)CdaDgnNosologicalUnitvcLibLinkBox).SetDataPath(CDA_DGN_CONCOM_PATH_AUTOPSY.sipEhrRusMk291qg5ln);
            this.Connect(CdaDgnNosologicalUnitvcLibLinkBox);
            ClinicalDiagnosisdbcTextBox.SetDataPath(CDA_DGN_CONCOM_PATH_AUTOPSY.siaClinicalDiagnosis);
            this.Connect(ClinicalDiagnosisdbcTextBox);

            // Same attribute as the date box bound above; both controls show one stored value.
            DiagnosisTimeVcLibDateBox.SetDataPath(CDA_PLANSUR_DGN_CONCOM.siaDiagnosisDate);
            this.Connect(DiagnosisTimeVcLibDateBox);
            MkbCodeLinkBox.SetDataPath(CDA_PLANSUR_DGN_CONCOM.siaMkbCode);
            this.Connect(MkbCodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(CDA_PLANSUR_DGN_CONCOM.siaMkbDesc);
            this.Connect(MkbDescDbcTextBox);
            PatientAgeDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaPatientAge);
            this.Connect(PatientAgeDbcTextBox);
            ((VCLibUI.DbcLinkBox2)EhrRusLsbf6mftcsVcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusLsbf6mftcs);
            this.Connect(EhrRusLsbf6mftcsVcLibLinkBox);
            ((VCLibUI.DbcListView)ConsiliumDgnStagingSystemsVcLibListView).SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnStagingSystems);
            ((VCLibUI.DbcListView)ConsiliumDgnStagingSystemsVcLibListView).Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(new VCLibExpression.ILexem[] {
			CONSILIUM_DGN_STAGING_SYSTEM.sipEhrRusEhndeh99si,
			EHR.Entities.EHR_RUS_EHNDEH99SI.siaNameEHR }));
            this.Connect(ConsiliumDgnStagingSystemsVcLibListView);
            ((VCLibUI.DbcLinkBox2)EhrRus2hs5m3ssnlVcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRus2hs5m3ssnl);
            this.Connect(EhrRus2hs5m3ssnlVcLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRusM9JU40C9NCVcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusM9JU40C9NC);
            this.Connect(EhrRusM9JU40C9NCVcLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRusNk0369VcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0369);
            this.Connect(EhrRusNk0369VcLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRus5ghj6na301VLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRus5ghj6na301);
            this.Connect(EhrRus5ghj6na301VLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRusP5SPKC6M8QVcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusP5SPKC6M8Q);
            this.Connect(EhrRusP5SPKC6M8QVcLibLinkBox);
            ((VCLibUI.DbcListView)ConsiliumDgnDgu0h3gbk1LinksVcLibListView).SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnDgu0h3gbk1Links);
            ((VCLibUI.DbcListView)ConsiliumDgnDgu0h3gbk1LinksVcLibListView).Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(new VCLibExpression.ILexem[] {
			CONSILIUM_DGN_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1,
			EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR }));
            ((VCLibUI.DbcListView)ConsiliumDgnDgu0h3gbk1LinksVcLibListView).ParentPath = new VCLibExpression.Path(CONSILIUM_DGN_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
            this.Connect(ConsiliumDgnDgu0h3gbk1LinksVcLibListView);
            ((VCLibUI.DbcListView)ConsiliumDgnNk0444LinksVcLibListView).SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnNk0444Links);
            ((VCLibUI.DbcListView)ConsiliumDgnNk0444LinksVcLibListView).Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(new VCLibExpression.ILexem[] { 
			CONSILIUM_DGN_NK0444_LINK.sipEhrRusNk0444,
			EHR.Entities.EHR_RUS_NK0444.siaNameEHR }));
            ((VCLibUI.DbcListView)ConsiliumDgnNk0444LinksVcLibListView).ParentPath = new VCLibExpression.Path(CONSILIUM_DGN_NK0444_LINK.sipEhrRusNk0444);
            this.Connect(ConsiliumDgnNk0444LinksVcLibListView);
            // PatientNumberDbcTextBox and PatientAgeDbcTextBox have OnlyNumber set in
            // InitializeComponent, so only numbers are typed into these bound attributes.
            PatientNumberDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaPatientNumber);
            this.Connect(PatientNumberDbcTextBox);
            IsUnderlyingTumorDbcCheckBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaIsUnderlyingTumor);
            this.Connect(IsUnderlyingTumorDbcCheckBox);
            ((VCLibUI.DbcLinkBox2)EhrRusNk0466VcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0466);
            this.Connect(EhrRusNk0466VcLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRusVaerkaoh7mVcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusVaerkaoh7m);
            this.Connect(EhrRusVaerkaoh7mVcLibLinkBox);
            ((VCLibUI.DbcListView)ConsiliumDgnRiskgroupsVcLibListView).SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnRiskgroups);
            ((VCLibUI.DbcListView)ConsiliumDgnRiskgroupsVcLibListView).Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(new VCLibExpression.ILexem[] {
			CONSILIUM_DGN_RISKGROUP.sipEhrRusEhndeh99si,
			EHR.Entities.EHR_RUS_EHNDEH99SI.siaNameEHR }));
            this.Connect(ConsiliumDgnRiskgroupsVcLibListView);
            ((VCLibUI.DbcLinkBox2)EhrRusNk0467VcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0467);
            this.Connect(EhrRusNk0467VcLibLinkBox);
            SusDgnMkbLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSusDgnMkb);
            this.Connect(SusDgnMkbLinkBox);
            SusDgnDescTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSusDgnDesc);
            this.Connect(SusDgnDescTextBox);
            SuspiciosDatevcLibDateBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSuspicionDate);
            this.Connect(SuspiciosDatevcLibDateBox);
            ((VCLibUI.DbcLinkBox2)EhrRusOmgv473n1gVcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusOmgv473n1g);
            this.Connect(EhrRusOmgv473n1gVcLibLinkBox);
            ((VCLibUI.DbcLinkBox2)EhrRusKafr0muv26VcLibLinkBox).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKafr0muv26);
            this.Connect(EhrRusKafr0muv26VcLibLinkBox);
            ((VCLibUI.DbcListView)ConsiliumDgnConfMethodsVcLibListView).SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnConfMethods);
            ((VCLibUI.DbcListView)ConsiliumDgnConfMethodsVcLibListView).Attributes = new VCLibExpression.PathsList(new VCLibExpression.Path(new VCLibExpression.ILexem[] {
			CONSILIUM_DGN_CONF_METHOD.sipEhrRusNk0445, 
			EHR.Entities.EHR_RUS_NK0445.siaNameEHR }));
            this.Connect(ConsiliumDgnConfMethodsVcLibListView);
            ((VCLibUI.DbcLinkBox2)EhrRusKc6jlhpnghVcLibLinkBox1).SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKc6jlhpngh);
            this.Connect(EhrRusKc6jlhpnghVcLibLinkBox1);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container on an explicit dispose, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped during finalization (disposing false), and when the designer never created a
            // container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisTimeVcLibDateBox = new VCLibUI.VCLibDateBox();
            this.ExecutionTimeLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateVCLibDateBox = new VCLibUI.VCLibDateBox();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new VCLibUI.DbcTextBox();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView = new VCLibUI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.ConsiliumDgnNk0444LinksVcLibListView = new VCLibUI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.PatientNumberDbcTextBox = new VCLibUI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.IsUnderlyingTumorDbcCheckBox = new VCLibUI.DbcCheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ConsiliumDgnRiskgroupsVcLibListView = new VCLibUI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ConsiliumDgnConfMethodsVcLibListView = new VCLibUI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.EhrRusNk0466VcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.EhrRusVaerkaoh7mVcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.EhrRusNk0467VcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.EhrRusOmgv473n1gVcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.EhrRusKafr0muv26VcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.ClinicalDiagnosisdbcTextBox = new VCLibUI.DbcTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.CdaDgnNosologicalUnitvcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.EhrRusP5SPKC6M8QVcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SusDgnMkbLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspiciosDatevcLibDateBox = new VCLibUI.VCLibDateBox();
            this.PatientAgeDbcTextBox = new VCLibUI.DbcTextBox();
            this.SusDgnDescTextBox = new VCLibUI.DbcTextBox();
            this.ConsiliumDgnStagingSystemsVcLibListView = new VCLibUI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.DgnMKBDescLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.EhrRusM9JU40C9NCVcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nvcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.EhrRusKc6jlhpnghVcLibLinkBox1 = new VCLibUI.VCLibLinkBox();
            this.label19 = new System.Windows.Forms.Label();
            this.EhrRus2hs5m3ssnlVcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusLsbf6mftcsVcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRus5ghj6na301VLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EhrRusNk0369VcLibLinkBox = new VCLibUI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagnosisTimeVcLibDateBox
            // 
            this.DiagnosisTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisTimeVcLibDateBox.ButtonVisible = false;
            this.DiagnosisTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.DiagnosisTimeVcLibDateBox.InputDateFormat = VCLibUI.VCLibDateBox.InputFormat.Time;
            this.DiagnosisTimeVcLibDateBox.Location = new System.Drawing.Point(331, 62);
            this.DiagnosisTimeVcLibDateBox.Name = "DiagnosisTimeVcLibDateBox";
            this.DiagnosisTimeVcLibDateBox.Size = new System.Drawing.Size(61, 20);
            this.DiagnosisTimeVcLibDateBox.TabIndex = 4;
            // 
            // ExecutionTimeLabel
            // 
            this.ExecutionTimeLabel.AutoSize = true;
            this.ExecutionTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecutionTimeLabel.Location = new System.Drawing.Point(11, 46);
            this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
            this.ExecutionTimeLabel.Size = new System.Drawing.Size(159, 13);
            this.ExecutionTimeLabel.TabIndex = 2;
            this.ExecutionTimeLabel.Text = "Дата установления диагноза:";
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(14, 62);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(311, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 3;
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(12, 196);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(166, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 9;
            this.DiagnosisDescriptionLabel.Text = "Описание диагноза по МКБ-10:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(14, 212);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(378, 44);
            this.MkbDescDbcTextBox.TabIndex = 10;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(14, 173);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(378, 20);
            this.MkbCodeLinkBox.TabIndex = 8;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.SusDgnMkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(11, 157);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(85, 13);
            this.MkbLabel.TabIndex = 7;
            this.MkbLabel.Text = "Код по МКБ-10:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(409, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Локализация метастазов:";
            // 
            // ConsiliumDgnDgu0h3gbk1LinksVcLibListView
            // 
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.GridLines = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.HeaderImages = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.HideSelection = false;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Location = new System.Drawing.Point(412, 145);
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.MultiSelect = false;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Name = "ConsiliumDgnDgu0h3gbk1LinksVcLibListView";
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SelectedObject = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.StyleType = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.TabIndex = 32;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ViewFilter = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 350;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(409, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(351, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Локализация отдаленных метастазов (при IV стадии заболевания):";
            // 
            // ConsiliumDgnNk0444LinksVcLibListView
            // 
            this.ConsiliumDgnNk0444LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnNk0444LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.ConsiliumDgnNk0444LinksVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.GridLines = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.HeaderImages = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.HideSelection = false;
            this.ConsiliumDgnNk0444LinksVcLibListView.Location = new System.Drawing.Point(412, 234);
            this.ConsiliumDgnNk0444LinksVcLibListView.MultiSelect = false;
            this.ConsiliumDgnNk0444LinksVcLibListView.Name = "ConsiliumDgnNk0444LinksVcLibListView";
            this.ConsiliumDgnNk0444LinksVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.SelectedObject = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnNk0444LinksVcLibListView.StyleType = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.TabIndex = 34;
            this.ConsiliumDgnNk0444LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnNk0444LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnNk0444LinksVcLibListView.ViewFilter = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnNk0444LinksVcLibListView_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 350;
            // 
            // PatientNumberDbcTextBox
            // 
            this.PatientNumberDbcTextBox.Location = new System.Drawing.Point(412, 323);
            this.PatientNumberDbcTextBox.Name = "PatientNumberDbcTextBox";
            this.PatientNumberDbcTextBox.OnlyNumber = true;
            this.PatientNumberDbcTextBox.Size = new System.Drawing.Size(378, 20);
            this.PatientNumberDbcTextBox.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(409, 304);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(293, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Порядковый номер данной опухоли у данного больного:";
            // 
            // IsUnderlyingTumorDbcCheckBox
            // 
            this.IsUnderlyingTumorDbcCheckBox.AutoSize = true;
            this.IsUnderlyingTumorDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsUnderlyingTumorDbcCheckBox.Location = new System.Drawing.Point(412, 349);
            this.IsUnderlyingTumorDbcCheckBox.Name = "IsUnderlyingTumorDbcCheckBox";
            this.IsUnderlyingTumorDbcCheckBox.Size = new System.Drawing.Size(164, 17);
            this.IsUnderlyingTumorDbcCheckBox.TabIndex = 37;
            this.IsUnderlyingTumorDbcCheckBox.Text = "Признак основной опухоли";
            this.IsUnderlyingTumorDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(409, 369);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(206, 13);
            this.label12.TabIndex = 38;
            this.label12.Text = "Вид первично-множественной опухоли:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(409, 411);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(181, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Состояние опухолевого процесса:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(409, 456);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 13);
            this.label14.TabIndex = 42;
            this.label14.Text = "Группа риска пациента:";
            // 
            // ConsiliumDgnRiskgroupsVcLibListView
            // 
            this.ConsiliumDgnRiskgroupsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnRiskgroupsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ConsiliumDgnRiskgroupsVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.GridLines = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.HeaderImages = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.HideSelection = false;
            this.ConsiliumDgnRiskgroupsVcLibListView.Location = new System.Drawing.Point(412, 475);
            this.ConsiliumDgnRiskgroupsVcLibListView.MultiSelect = false;
            this.ConsiliumDgnRiskgroupsVcLibListView.Name = "ConsiliumDgnRiskgroupsVcLibListView";
            this.ConsiliumDgnRiskgroupsVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.SelectedObject = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnRiskgroupsVcLibListView.StyleType = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.TabIndex = 43;
            this.ConsiliumDgnRiskgroupsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnRiskgroupsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnRiskgroupsVcLibListView.ViewFilter = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnRiskgroupsVcLibListView_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 350;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(409, 541);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 13);
            this.label15.TabIndex = 44;
            this.label15.Text = "Клиническая группа:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(409, 583);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(135, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "Форма бластного криза:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(409, 623);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(231, 13);
            this.label17.TabIndex = 48;
            this.label17.Text = "Фаза течения хронического миелолейкоза:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(409, 665);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(174, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Метод подтверждения диагноза:";
            // 
            // ConsiliumDgnConfMethodsVcLibListView
            // 
            this.ConsiliumDgnConfMethodsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnConfMethodsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.ConsiliumDgnConfMethodsVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnConfMethodsVcLibListView.GridLines = true;
            this.ConsiliumDgnConfMethodsVcLibListView.HeaderImages = null;
            this.ConsiliumDgnConfMethodsVcLibListView.HideSelection = false;
            this.ConsiliumDgnConfMethodsVcLibListView.Location = new System.Drawing.Point(412, 683);
            this.ConsiliumDgnConfMethodsVcLibListView.MultiSelect = false;
            this.ConsiliumDgnConfMethodsVcLibListView.Name = "ConsiliumDgnConfMethodsVcLibListView";
            this.ConsiliumDgnConfMethodsVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnConfMethodsVcLibListView.SelectedObject = null;
            this.ConsiliumDgnConfMethodsVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnConfMethodsVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnConfMethodsVcLibListView.StyleType = null;
            this.ConsiliumDgnConfMethodsVcLibListView.TabIndex = 51;
            this.ConsiliumDgnConfMethodsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnConfMethodsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnConfMethodsVcLibListView.ViewFilter = null;
            this.ConsiliumDgnConfMethodsVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnConfMethodsVcLibListView_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Наименование";
            this.columnHeader5.Width = 350;
            // 
            // EhrRusNk0466VcLibLinkBox
            // 
            this.EhrRusNk0466VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0466VcLibLinkBox.EnteredText = "";
            this.EhrRusNk0466VcLibLinkBox.Location = new System.Drawing.Point(412, 388);
            this.EhrRusNk0466VcLibLinkBox.Name = "EhrRusNk0466VcLibLinkBox";
            this.EhrRusNk0466VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusNk0466VcLibLinkBox.TabIndex = 39;
            // 
            // EhrRusVaerkaoh7mVcLibLinkBox
            // 
            this.EhrRusVaerkaoh7mVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVaerkaoh7mVcLibLinkBox.EnteredText = "";
            this.EhrRusVaerkaoh7mVcLibLinkBox.Location = new System.Drawing.Point(412, 430);
            this.EhrRusVaerkaoh7mVcLibLinkBox.Name = "EhrRusVaerkaoh7mVcLibLinkBox";
            this.EhrRusVaerkaoh7mVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusVaerkaoh7mVcLibLinkBox.TabIndex = 41;
            // 
            // EhrRusNk0467VcLibLinkBox
            // 
            this.EhrRusNk0467VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0467VcLibLinkBox.EnteredText = "";
            this.EhrRusNk0467VcLibLinkBox.Location = new System.Drawing.Point(412, 559);
            this.EhrRusNk0467VcLibLinkBox.Name = "EhrRusNk0467VcLibLinkBox";
            this.EhrRusNk0467VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusNk0467VcLibLinkBox.TabIndex = 45;
            // 
            // EhrRusOmgv473n1gVcLibLinkBox
            // 
            this.EhrRusOmgv473n1gVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusOmgv473n1gVcLibLinkBox.EnteredText = "";
            this.EhrRusOmgv473n1gVcLibLinkBox.Location = new System.Drawing.Point(412, 600);
            this.EhrRusOmgv473n1gVcLibLinkBox.Name = "EhrRusOmgv473n1gVcLibLinkBox";
            this.EhrRusOmgv473n1gVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusOmgv473n1gVcLibLinkBox.TabIndex = 47;
            // 
            // EhrRusKafr0muv26VcLibLinkBox
            // 
            this.EhrRusKafr0muv26VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKafr0muv26VcLibLinkBox.EnteredText = "";
            this.EhrRusKafr0muv26VcLibLinkBox.Location = new System.Drawing.Point(412, 640);
            this.EhrRusKafr0muv26VcLibLinkBox.Name = "EhrRusKafr0muv26VcLibLinkBox";
            this.EhrRusKafr0muv26VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKafr0muv26VcLibLinkBox.TabIndex = 49;
            // 
            // ClinicalDiagnosisdbcTextBox
            // 
            this.ClinicalDiagnosisdbcTextBox.Location = new System.Drawing.Point(14, 99);
            this.ClinicalDiagnosisdbcTextBox.Multiline = true;
            this.ClinicalDiagnosisdbcTextBox.Name = "ClinicalDiagnosisdbcTextBox";
            this.ClinicalDiagnosisdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDiagnosisdbcTextBox.Size = new System.Drawing.Size(379, 53);
            this.ClinicalDiagnosisdbcTextBox.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(12, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Клинический диагноз:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(11, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(211, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Вид нозологической единицы диагноза:";
            // 
            // CdaDgnNosologicalUnitvcLibLinkBox
            // 
            this.CdaDgnNosologicalUnitvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnNosologicalUnitvcLibLinkBox.EnteredText = "";
            this.CdaDgnNosologicalUnitvcLibLinkBox.Location = new System.Drawing.Point(14, 23);
            this.CdaDgnNosologicalUnitvcLibLinkBox.Name = "CdaDgnNosologicalUnitvcLibLinkBox";
            this.CdaDgnNosologicalUnitvcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.CdaDgnNosologicalUnitvcLibLinkBox.TabIndex = 1;
            // 
            // EhrRusP5SPKC6M8QVcLibLinkBox
            // 
            this.EhrRusP5SPKC6M8QVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP5SPKC6M8QVcLibLinkBox.EnteredText = "";
            this.EhrRusP5SPKC6M8QVcLibLinkBox.Location = new System.Drawing.Point(411, 103);
            this.EhrRusP5SPKC6M8QVcLibLinkBox.Name = "EhrRusP5SPKC6M8QVcLibLinkBox";
            this.EhrRusP5SPKC6M8QVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusP5SPKC6M8QVcLibLinkBox.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(408, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Степень дифференцировки опухоли:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SusDgnMkbLinkBox);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.SuspiciosDatevcLibDateBox);
            this.groupBox1.Controls.Add(this.PatientAgeDbcTextBox);
            this.groupBox1.Controls.Add(this.SusDgnDescTextBox);
            this.groupBox1.Controls.Add(this.ConsiliumDgnStagingSystemsVcLibListView);
            this.groupBox1.Controls.Add(this.DgnMKBDescLabel);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.EhrRusM9JU40C9NCVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.EhrRusBo2nf8pt7nvcLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusKc6jlhpnghVcLibLinkBox1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.EhrRus2hs5m3ssnlVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.EhrRusLsbf6mftcsVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(3, 262);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 484);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Уточнение диагноза по профилю онкология (детская онкология)";
            // 
            // SusDgnMkbLinkBox
            // 
            this.SusDgnMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SusDgnMkbLinkBox.EnteredText = "";
            this.SusDgnMkbLinkBox.Location = new System.Drawing.Point(194, 99);
            this.SusDgnMkbLinkBox.Name = "SusDgnMkbLinkBox";
            this.SusDgnMkbLinkBox.Size = new System.Drawing.Size(193, 20);
            this.SusDgnMkbLinkBox.TabIndex = 56;
            this.SusDgnMkbLinkBox.OnEdited += new System.EventHandler(this.SusDgnMkbLinkBox_OnEdited_1);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(6, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(171, 13);
            this.label22.TabIndex = 29;
            this.label22.Text = "Профиль медицинской помощи:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(6, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(175, 26);
            this.label28.TabIndex = 55;
            this.label28.Text = "Заболевание (состояние)-ЗНО, \r\nна которое имеется подозрение:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(6, 71);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(264, 13);
            this.label27.TabIndex = 53;
            this.label27.Text = "Дата установления признака подозрения на ЗНО:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(382, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Возраст пациента на дату установления впервые в жизни диагноза ЗНО:";
            // 
            // SuspiciosDatevcLibDateBox
            // 
            this.SuspiciosDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SuspiciosDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.SuspiciosDatevcLibDateBox.Location = new System.Drawing.Point(278, 68);
            this.SuspiciosDatevcLibDateBox.Name = "SuspiciosDatevcLibDateBox";
            this.SuspiciosDatevcLibDateBox.Size = new System.Drawing.Size(109, 20);
            this.SuspiciosDatevcLibDateBox.TabIndex = 54;
            // 
            // PatientAgeDbcTextBox
            // 
            this.PatientAgeDbcTextBox.Location = new System.Drawing.Point(9, 211);
            this.PatientAgeDbcTextBox.Name = "PatientAgeDbcTextBox";
            this.PatientAgeDbcTextBox.OnlyNumber = true;
            this.PatientAgeDbcTextBox.Size = new System.Drawing.Size(378, 20);
            this.PatientAgeDbcTextBox.TabIndex = 32;
            // 
            // SusDgnDescTextBox
            // 
            this.SusDgnDescTextBox.Location = new System.Drawing.Point(9, 143);
            this.SusDgnDescTextBox.Multiline = true;
            this.SusDgnDescTextBox.Name = "SusDgnDescTextBox";
            this.SusDgnDescTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SusDgnDescTextBox.Size = new System.Drawing.Size(378, 45);
            this.SusDgnDescTextBox.TabIndex = 58;
            // 
            // ConsiliumDgnStagingSystemsVcLibListView
            // 
            this.ConsiliumDgnStagingSystemsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnStagingSystemsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.ConsiliumDgnStagingSystemsVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.GridLines = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.HeaderImages = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.HideSelection = false;
            this.ConsiliumDgnStagingSystemsVcLibListView.Location = new System.Drawing.Point(10, 289);
            this.ConsiliumDgnStagingSystemsVcLibListView.MultiSelect = false;
            this.ConsiliumDgnStagingSystemsVcLibListView.Name = "ConsiliumDgnStagingSystemsVcLibListView";
            this.ConsiliumDgnStagingSystemsVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.SelectedObject = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnStagingSystemsVcLibListView.StyleType = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.TabIndex = 36;
            this.ConsiliumDgnStagingSystemsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnStagingSystemsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnStagingSystemsVcLibListView.ViewFilter = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnStagingSystemsVcLibListView_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 350;
            // 
            // DgnMKBDescLabel
            // 
            this.DgnMKBDescLabel.AutoSize = true;
            this.DgnMKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnMKBDescLabel.Location = new System.Drawing.Point(6, 127);
            this.DgnMKBDescLabel.Name = "DgnMKBDescLabel";
            this.DgnMKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.DgnMKBDescLabel.TabIndex = 57;
            this.DgnMKBDescLabel.Text = "Описание МКБ:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(7, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Система стадирования ЗНО:";
            // 
            // EhrRusM9JU40C9NCVcLibLinkBox
            // 
            this.EhrRusM9JU40C9NCVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusM9JU40C9NCVcLibLinkBox.EnteredText = "";
            this.EhrRusM9JU40C9NCVcLibLinkBox.Location = new System.Drawing.Point(10, 458);
            this.EhrRusM9JU40C9NCVcLibLinkBox.Name = "EhrRusM9JU40C9NCVcLibLinkBox";
            this.EhrRusM9JU40C9NCVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusM9JU40C9NCVcLibLinkBox.TabIndex = 42;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(7, 441);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Топография опухоли:";
            // 
            // EhrRusBo2nf8pt7nvcLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBo2nf8pt7nvcLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nvcLibLinkBox.Location = new System.Drawing.Point(10, 42);
            this.EhrRusBo2nf8pt7nvcLibLinkBox.Name = "EhrRusBo2nf8pt7nvcLibLinkBox";
            this.EhrRusBo2nf8pt7nvcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusBo2nf8pt7nvcLibLinkBox.TabIndex = 30;
            // 
            // EhrRusKc6jlhpnghVcLibLinkBox1
            // 
            this.EhrRusKc6jlhpnghVcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKc6jlhpnghVcLibLinkBox1.EnteredText = "";
            this.EhrRusKc6jlhpnghVcLibLinkBox1.Location = new System.Drawing.Point(9, 374);
            this.EhrRusKc6jlhpnghVcLibLinkBox1.Name = "EhrRusKc6jlhpnghVcLibLinkBox1";
            this.EhrRusKc6jlhpnghVcLibLinkBox1.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKc6jlhpnghVcLibLinkBox1.TabIndex = 38;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(6, 358);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "Диагноз ICCC-3:";
            // 
            // EhrRus2hs5m3ssnlVcLibLinkBox
            // 
            this.EhrRus2hs5m3ssnlVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus2hs5m3ssnlVcLibLinkBox.EnteredText = "";
            this.EhrRus2hs5m3ssnlVcLibLinkBox.Location = new System.Drawing.Point(10, 416);
            this.EhrRus2hs5m3ssnlVcLibLinkBox.Name = "EhrRus2hs5m3ssnlVcLibLinkBox";
            this.EhrRus2hs5m3ssnlVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus2hs5m3ssnlVcLibLinkBox.TabIndex = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(7, 399);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(371, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Диагноз (классиф-я опухолей гемопоэтической и лимфоидной тканей):";
            // 
            // EhrRusLsbf6mftcsVcLibLinkBox
            // 
            this.EhrRusLsbf6mftcsVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusLsbf6mftcsVcLibLinkBox.EnteredText = "";
            this.EhrRusLsbf6mftcsVcLibLinkBox.Location = new System.Drawing.Point(10, 250);
            this.EhrRusLsbf6mftcsVcLibLinkBox.Name = "EhrRusLsbf6mftcsVcLibLinkBox";
            this.EhrRusLsbf6mftcsVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusLsbf6mftcsVcLibLinkBox.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Стадия опухолевого заболевания:";
            // 
            // EhrRus5ghj6na301VLibLinkBox
            // 
            this.EhrRus5ghj6na301VLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5ghj6na301VLibLinkBox.EnteredText = "";
            this.EhrRus5ghj6na301VLibLinkBox.Location = new System.Drawing.Point(411, 63);
            this.EhrRus5ghj6na301VLibLinkBox.Name = "EhrRus5ghj6na301VLibLinkBox";
            this.EhrRus5ghj6na301VLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus5ghj6na301VLibLinkBox.TabIndex = 56;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(408, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(166, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "Морфологический тип опухоли:";
            // 
            // EhrRusNk0369VcLibLinkBox
            // 
            this.EhrRusNk0369VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0369VcLibLinkBox.EnteredText = "";
            this.EhrRusNk0369VcLibLinkBox.Location = new System.Drawing.Point(412, 23);
            this.EhrRusNk0369VcLibLinkBox.Name = "EhrRusNk0369VcLibLinkBox";
            this.EhrRusNk0369VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusNk0369VcLibLinkBox.TabIndex = 54;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(409, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Сторона поражения:";
            // 
            // CdaPlansurDgnConcomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5ghj6na301VLibLinkBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.EhrRusNk0369VcLibLinkBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusP5SPKC6M8QVcLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IsUnderlyingTumorDbcCheckBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.PatientNumberDbcTextBox);
            this.Controls.Add(this.ClinicalDiagnosisdbcTextBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DiagnosisTimeVcLibDateBox);
            this.Controls.Add(this.ExecutionTimeLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.ConsiliumDgnRiskgroupsVcLibListView);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ConsiliumDgnNk0444LinksVcLibListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ConsiliumDgnConfMethodsVcLibListView);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CdaDgnNosologicalUnitvcLibLinkBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.EhrRusKafr0muv26VcLibLinkBox);
            this.Controls.Add(this.EhrRusOmgv473n1gVcLibLinkBox);
            this.Controls.Add(this.EhrRusNk0467VcLibLinkBox);
            this.Controls.Add(this.EhrRusVaerkaoh7mVcLibLinkBox);
            this.Controls.Add(this.EhrRusNk0466VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(808, 756);
            this.MinimumSize = new System.Drawing.Size(808, 756);
            this.Name = "CdaPlansurDgnConcomForm";
            this.Size = new System.Drawing.Size(808, 756);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Wired in InitializeComponent to MkbCodeLinkBox.OnEdited, despite its name; it keeps the
        /// MKB description attribute in step with the chosen code.
        /// </summary>
        private void SusDgnMkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // The link box's DataObject is the picked reference entry; the as-cast yields null
            // both when nothing is picked and when the object is not an EHR_RUS_MKB308.
            EHR_RUS_MKB308 mkb = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;

            if (mkb != null)
            {
                // Copies the reference entry's display name into MkbDesc, overwriting any text the
                // user typed there; for example, picking a new code replaces the old description
                // with that code's NameEHR.
                CdaPlansurDgnConcom.MkbDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                // A cleared or unmatched code marks the description null instead of leaving the
                // description of the previous code.
                CdaPlansurDgnConcom.MkbDesc.IsNull = true;
            }

            // The value was changed on the data object, not through the text box, so the bound
            // control must reread it to show the new text.
            MkbDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Edits the selected staging-system row on a clone, so the row in the collection changes
        /// only if the edit form hands back an object.
        /// </summary>
        private void ConsiliumDgnStagingSystemsVcLibListView_DoubleClick(object sender, System.EventArgs e)
        {
            // SelectedObject is the row under the double-click; MultiSelect is false on this list,
            // so there is at most one.
            CONSILIUM_DGN_STAGING_SYSTEM OldObj = (CONSILIUM_DGN_STAGING_SYSTEM)ConsiliumDgnStagingSystemsVcLibListView.SelectedObject;

            // The form edits this copy, and the original row is untouched while the edit form is
            // open.
            CONSILIUM_DGN_STAGING_SYSTEM newObj = OldObj.Clone() as CONSILIUM_DGN_STAGING_SYSTEM;
            // Opens the editing form for the copy; its result is cast back, so anything other than
            // a CONSILIUM_DGN_STAGING_SYSTEM also counts as null here.
            newObj = VCLibProcesses.OpenFormProcess.Run(newObj, true, null, this, null) as CONSILIUM_DGN_STAGING_SYSTEM;

            // A null result leaves the original row, the dirty flag and the display as they were.
            if (newObj != null)
            {
                // Overwrite mode copies the edited values onto the existing row object, so the
                // collection keeps the same instance rather than getting a new one.
                OldObj.MergeFrom(newObj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                // The merge changes the object behind the form's back, so the form is flagged as
                // modified explicitly.
                this.SetDirty();
                // Refreshes the whole form so the list's NameEHR column shows the merged values.
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit, merge, mark dirty and refresh sequence as the staging-system handler,
        /// applied to the selected Dgu0h3gbk1 link row.
        /// </summary>
        private void ConsiliumDgnDgu0h3gbk1LinksVcLibListView_DoubleClick(object sender, System.EventArgs e)
        {
            CONSILIUM_DGN_DGU0H3GBK1_LINK OldObj = (CONSILIUM_DGN_DGU0H3GBK1_LINK)ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SelectedObject;

            CONSILIUM_DGN_DGU0H3GBK1_LINK newObj = OldObj.Clone() as CONSILIUM_DGN_DGU0H3GBK1_LINK;
            newObj = VCLibProcesses.OpenFormProcess.Run(newObj, true, null, this, null) as CONSILIUM_DGN_DGU0H3GBK1_LINK;

            if (newObj != null)
            {
                OldObj.MergeFrom(newObj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence for the selected Nk0444 link row; nothing changes
        /// when the edit form returns null.
        /// </summary>
        private void ConsiliumDgnNk0444LinksVcLibListView_DoubleClick(object sender, System.EventArgs e)
        {
            CONSILIUM_DGN_NK0444_LINK OldObj = (CONSILIUM_DGN_NK0444_LINK)ConsiliumDgnNk0444LinksVcLibListView.SelectedObject;

            CONSILIUM_DGN_NK0444_LINK newObj = OldObj.Clone() as CONSILIUM_DGN_NK0444_LINK;
            newObj = VCLibProcesses.OpenFormProcess.Run(newObj, true, null, this, null) as CONSILIUM_DGN_NK0444_LINK;

            if (newObj != null)
            {
                OldObj.MergeFrom(newObj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence for the selected risk-group row.
        /// </summary>
        private void ConsiliumDgnRiskgroupsVcLibListView_DoubleClick(object sender, System.EventArgs e)
        {
            CONSILIUM_DGN_RISKGROUP OldObj = (CONSILIUM_DGN_RISKGROUP)ConsiliumDgnRiskgroupsVcLibListView.SelectedObject;

            CONSILIUM_DGN_RISKGROUP newObj = OldObj.Clone() as CONSILIUM_DGN_RISKGROUP;
            newObj = VCLibProcesses.OpenFormProcess.Run(newObj, true, null, this, null) as CONSILIUM_DGN_RISKGROUP;

            if (newObj != null)
            {
                OldObj.MergeFrom(newObj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge sequence for the selected confirmation-method row.
        /// </summary>
        private void ConsiliumDgnConfMethodsVcLibListView_DoubleClick(object sender, System.EventArgs e)
        {
            CONSILIUM_DGN_CONF_METHOD OldObj = (CONSILIUM_DGN_CONF_METHOD)ConsiliumDgnConfMethodsVcLibListView.SelectedObject;

            CONSILIUM_DGN_CONF_METHOD newObj = OldObj.Clone() as CONSILIUM_DGN_CONF_METHOD;
            newObj = VCLibProcesses.OpenFormProcess.Run(newObj, true, null, this, null) as CONSILIUM_DGN_CONF_METHOD;

            if (newObj != null)
            {
                OldObj.MergeFrom(newObj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Handles SusDgnMkbLinkBox.OnEdited; it mirrors the handler for the main MKB code but
        /// writes SusDgnDesc instead of MkbDesc.
        /// </summary>
        private void SusDgnMkbLinkBox_OnEdited_1(object sender, System.EventArgs e)
        {
            // Null when no entry is picked or the picked object is not an EHR_RUS_MKB308.
            EHR_RUS_MKB308 mkb = SusDgnMkbLinkBox.DataObject as EHR_RUS_MKB308;

            if (mkb != null)
            {
                // Replaces the suspected-disease description with the chosen MKB entry's NameEHR,
                // discarding any hand-typed text.
                this.CdaPlansurDgnConcom.SusDgnDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                // Clearing the code clears the description, so a stale name is not kept.
                this.CdaPlansurDgnConcom.SusDgnDesc.IsNull = true;
            }

            // Only this text box is refreshed, because only SusDgnDesc changed on the data object.
            SusDgnDescTextBox.RefreshData();
        }
   }
}
