/*
 * Edits one consilium protocol record. The constructor builds the controls through
 * InitializeComponent, and CustomInitControls binds each text, date and link box to an attribute
 * of the object the form holds. It also binds two list views to child collections of that object.
 * When the user adds to the service-link list, its OnAdd handler opens a picker filtered to one
 * reference book. It then appends one child link per picked record, marks the form dirty and
 * refreshes the list. The planned-treatments list has no handler in this form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Authorization;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.UI.CommonControls;

using VCLib.Expressions;
using VCLib.Common;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Client;

namespace AKUZ.Client
{
    public class CdaOnkoSectionConsiliumProtocolForm : AKUZDataForm {
          /// <summary>
          /// Container for designer components; Dispose releases it only when it is not null.
          /// </summary>
          private System.ComponentModel.IContainer components;
          private PriteTra.UI.VCLibLinkBox EhrRusB415UBPNSDVCLibLinkBox;
          private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
          private PriteTra.UI.VCLibDateBox ConcilDateTimeVCLibDateBox;
          private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
          private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
          private PriteTra.UI.VCLibLinkBox EhrRusU311I1V534VCLibLinkBox;
          private PriteTra.UI.VCLibLinkBox EhrRus6hi4t2e908VCLibLinkBox;
          private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
          private PriteTra.UI.DbcTextBox AnamnesisDbcTextBox;
          private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
          private PriteTra.UI.DbcTextBox ObjectiveStatusDbcTextBox;
          private PriteTra.UI.DbcTextBox OtherSpecialTreatmentsDbcTextBox;
          private System.Windows.Forms.Label EhrRusB415UBPNSDLabel;
          private System.Windows.Forms.Label ProtocolNumberLabel;
          private System.Windows.Forms.Label ConcilDateTimeLabel;
          private System.Windows.Forms.Label EhrRusC42001Label;
          private System.Windows.Forms.Label EhrRusT2IA7UQPSPLabel;
          private System.Windows.Forms.Label EhrRusU311I1V534Label;
          private System.Windows.Forms.Label EhrRus6hi4t2e908Label;
          private System.Windows.Forms.Label ComplaintsLabel;
          private System.Windows.Forms.Label AnamnesisLabel;
          private System.Windows.Forms.Label DiagnosisLabel;
          private System.Windows.Forms.Label ObjectiveStatusLabel;
          private System.Windows.Forms.Label OtherSpecialTreatmentsLabel;
          private System.Windows.Forms.Label CdaOnkoConsiliumProtocolServiceLinksLabel;
          private PriteTra.UI.VCLibListView CdaOnkoConsiliumProtocolServiceLinksVcLibListView;
          private System.Windows.Forms.ColumnHeader columnHeader1;
          private PriteTra.UI.VCLibListView PlannedTreatmentsVcLibListView;
          private System.Windows.Forms.ColumnHeader columnHeader2;
          private System.Windows.Forms.ColumnHeader columnHeader3;
          private System.Windows.Forms.Label label1;

        /// <summary>
        /// Casts the bound data object to the protocol entity on every access. A null
        /// DataObjectAtPath yields null, and an object of another type throws InvalidCastException,
        /// so the handler below depends on the form being bound to this entity.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL CdaOnkoSectionConsiliumProtocol {
            get { return (AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)this.DataObjectAtPath; }
        }

        public CdaOnkoSectionConsiliumProtocolForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

        #region auto-generated code
        /// <summary>
        /// Each scalar control gets its attribute path first and is then registered with Connect.
        /// Every pair keeps that order, and a new field should follow it.
        /// </summary>
        protected override void CustomInitControls() 
        {
      EhrRusB415UBPNSDVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sipEhrRusB415UBPNSD);
      this.Connect(EhrRusB415UBPNSDVCLibLinkBox);
      ProtocolNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaProtocolNumber);
      this.Connect(ProtocolNumberDbcTextBox);
      ConcilDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaConcilDateTime);
      this.Connect(ConcilDateTimeVCLibDateBox);
      EhrRusC42001VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sipEhrRusC42001);
      this.Connect(EhrRusC42001VCLibLinkBox);
      EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sipEhrRusT2IA7UQPSP);
      this.Connect(EhrRusT2IA7UQPSPVCLibLinkBox);
      EhrRusU311I1V534VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sipEhrRusU311I1V534);
      this.Connect(EhrRusU311I1V534VCLibLinkBox);
      EhrRus6hi4t2e908VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sipEhrRus6hi4t2e908);
      this.Connect(EhrRus6hi4t2e908VCLibLinkBox);
      ComplaintsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaComplaints);
      this.Connect(ComplaintsDbcTextBox);
      AnamnesisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaAnamnesis);
      this.Connect(AnamnesisDbcTextBox);
      DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaDiagnosis);
      this.Connect(DiagnosisDbcTextBox);
      ObjectiveStatusDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaObjectiveStatus);
      this.Connect(ObjectiveStatusDbcTextBox);
      OtherSpecialTreatmentsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.siaOtherSpecialTreatments);
      this.Connect(OtherSpecialTreatmentsDbcTextBox);
      // A list view binds to a child collection through a Path object, and Attributes supplies the
      // row values shown in its columns.
      CdaOnkoConsiliumProtocolServiceLinksVcLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sicCdaOnkoConsiliumProtocolServiceLinks));
      // The one path starts at each link child and goes through its EhrRus5p7qt9v2nb reference to
      // that record's siaNameEHR, which fills the single service-name column.
      CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(
                          AKUZ.Entities.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK.sipEhrRus5p7qt9v2nb,
                          EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR));
      this.Connect(CdaOnkoConsiliumProtocolServiceLinksVcLibListView);
            // This list uses two attribute paths for its two columns. One is a name reached
            // through the EhrRusC43013 reference, and the other is the begin date stored on the
            // treatment child itself.
            PlannedTreatmentsVcLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_SECTION_CONSILIUM_PROTOCOL.sicCdaOnkoConciliumProtocolPlannedTreatments));
            PlannedTreatmentsVcLibListView.Attributes = new PriteTra.Expression.PathsList(
              new PriteTra.Expression.Path(
                          AKUZ.Entities.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT.sipEhrRusC43013,
                          EHR.Entities.EHR_RUS_C43013.siaNameEHR),
              new PriteTra.Expression.Path(AKUZ.Entities.CDA_ONKO_CONCILIUM_PROTOCOL_PLANNED_TREATMENT.siaTreatBeginDateTime)
              );
            this.Connect(PlannedTreatmentsVcLibListView);
        }


        #endregion auto-generated code

        #region Events for CdaOnkoConsiliumProtocolServiceLinksVcLibListView

        /// <summary>
        /// Fills the service-link collection from a picker. It never reads or changes e.
        /// </summary>
        private void CdaOnkoConsiliumProtocolServiceLinksVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Asks for the reference-book value tied to the EhrRus5p7qt9v2nb attribute of the link
            // entity. That value becomes the constant in the hidden filter below, so the picker
            // lists only records whose sipEhrRusRefBooks matches it.
            object context = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK", "EhrRus5p7qt9v2nb");

            StandardListFormParameters p = new StandardListFormParameters();
            p.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            // With MultiSelect on, the picker can return several records at once. That is why the
            // result is tested below both as a QueryResult and as a single record.
            p.AutoSelectNewObject = true;
            p.MultiSelect = true;
            p.Caption = "Выберите медицинскую услугу";
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR);
            p.FetchAttributes = fetchAttributes;
            // A hidden filter limits the list without the user seeing or editing the condition.
            p.HiddenFilterLexem = new Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks), new ConstOperand(context));

            // The type of the result picks the branch. A QueryResult means several picks, a single
            // EHR_RUS_5P7QT9V2NB means one pick, and anything else, null included, adds nothing.
            object result = PriteTra.Processes.UI.OpenListProcess.Run(p, true);

            //если выбрано несколько
            QueryResult result1 = result as QueryResult;
            if (result1 != null)
            {
                if (result1 != null && result1.Count > 0)
                {
                    // The loop creates one new child per picked record. For example, picking three
                    // services appends three link rows. Existing links are not checked, so the
                    // same service can end up linked twice. An item of another type in the result
                    // would make the cast throw.
                    foreach (EHR.Entities.EHR_RUS_5P7QT9V2NB diag in result1)
                    {
                        ((AKUZ.Entities.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK)CdaOnkoSectionConsiliumProtocol.CdaOnkoConsiliumProtocolServiceLinks.AddNewChild()).EhrRus5p7qt9v2nb = diag;
                    }
                    // SetDirty and RefreshData run once, after all children are added. An empty
                    // QueryResult skips both, so the form is not marked dirty.
                    this.SetDirty();
                    CdaOnkoConsiliumProtocolServiceLinksVcLibListView.RefreshData();
                }
            } //если выбрано одно значение
            else
            {
                // For a single pick, a result of any other type is ignored quietly through the
                // as-cast.
                EHR.Entities.EHR_RUS_5P7QT9V2NB selRec = result as EHR.Entities.EHR_RUS_5P7QT9V2NB;
                if (selRec != null)
                {
                    ((AKUZ.Entities.CDA_ONKO_CONSILIUM_PROTOCOL_SERVICE_LINK)CdaOnkoSectionConsiliumProtocol.CdaOnkoConsiliumProtocolServiceLinks.AddNewChild()).EhrRus5p7qt9v2nb = selRec;
                    this.SetDirty();
                    CdaOnkoConsiliumProtocolServiceLinksVcLibListView.RefreshData();
                }
            }
            // Leaves every outcome as a void return, with no error or message when nothing was
            // picked.
            return;
        }
        #endregion Events for CdaOnkoConsiliumProtocolServiceLinksVcLibListView

        #region code of designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components are released only for an explicit dispose; the base class always runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Labels and inputs form a left column at x≈11–15 and a right column at
        /// x≈558–561, with the two lists spanning the width below them. Tab indices alternate
        /// label, input, label, input. The OnAdd hook is the only event wired here. BeginInit and
        /// EndInit on errorProvider and presetProvider bracket the whole setup.
        /// </summary>
        private void InitializeComponent() {
          this.EhrRusB415UBPNSDLabel = new System.Windows.Forms.Label();
          this.ProtocolNumberLabel = new System.Windows.Forms.Label();
          this.ConcilDateTimeLabel = new System.Windows.Forms.Label();
          this.EhrRusC42001Label = new System.Windows.Forms.Label();
          this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
          this.EhrRusU311I1V534Label = new System.Windows.Forms.Label();
          this.EhrRus6hi4t2e908Label = new System.Windows.Forms.Label();
          this.ComplaintsLabel = new System.Windows.Forms.Label();
          this.AnamnesisLabel = new System.Windows.Forms.Label();
          this.DiagnosisLabel = new System.Windows.Forms.Label();
          this.ObjectiveStatusLabel = new System.Windows.Forms.Label();
          this.OtherSpecialTreatmentsLabel = new System.Windows.Forms.Label();
          this.CdaOnkoConsiliumProtocolServiceLinksLabel = new System.Windows.Forms.Label();
            this.EhrRusB415UBPNSDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConcilDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusU311I1V534VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus6hi4t2e908VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ObjectiveStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OtherSpecialTreatmentsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.PlannedTreatmentsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusB415UBPNSDLabel
            // 
            this.EhrRusB415UBPNSDLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusB415UBPNSDLabel.AutoSize = true;
            this.EhrRusB415UBPNSDLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusB415UBPNSDLabel.Location = new System.Drawing.Point(11, 3);
            this.EhrRusB415UBPNSDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EhrRusB415UBPNSDLabel.Name = "EhrRusB415UBPNSDLabel";
            this.EhrRusB415UBPNSDLabel.Size = new System.Drawing.Size(350, 15);
            this.EhrRusB415UBPNSDLabel.TabIndex = 0;
            this.EhrRusB415UBPNSDLabel.Text = "Результаты консилиума для оказания онкологической МП:";
            // 
            // ProtocolNumberLabel
            // 
            this.ProtocolNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ProtocolNumberLabel.AutoSize = true;
            this.ProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProtocolNumberLabel.Location = new System.Drawing.Point(11, 52);
            this.ProtocolNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
            this.ProtocolNumberLabel.Size = new System.Drawing.Size(360, 15);
            this.ProtocolNumberLabel.TabIndex = 2;
            this.ProtocolNumberLabel.Text = "Номер протокола врачебной комиссии (консилиума врачей):";
            // 
            // ConcilDateTimeLabel
            // 
            this.ConcilDateTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ConcilDateTimeLabel.AutoSize = true;
            this.ConcilDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConcilDateTimeLabel.Location = new System.Drawing.Point(11, 97);
            this.ConcilDateTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ConcilDateTimeLabel.Name = "ConcilDateTimeLabel";
            this.ConcilDateTimeLabel.Size = new System.Drawing.Size(359, 15);
            this.ConcilDateTimeLabel.TabIndex = 4;
            this.ConcilDateTimeLabel.Text = "Дата проведения врачебной комиссии (консилиума врачей):";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 147);
            this.EhrRusC42001Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(245, 15);
            this.EhrRusC42001Label.TabIndex = 6;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // EhrRusT2IA7UQPSPLabel
            // 
            this.EhrRusT2IA7UQPSPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
            this.EhrRusT2IA7UQPSPLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(11, 197);
            this.EhrRusT2IA7UQPSPLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
            this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(234, 15);
            this.EhrRusT2IA7UQPSPLabel.TabIndex = 8;
            this.EhrRusT2IA7UQPSPLabel.Text = "Место оказания медицинской помощи:";
            // 
            // EhrRusU311I1V534Label
            // 
            this.EhrRusU311I1V534Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusU311I1V534Label.AutoSize = true;
            this.EhrRusU311I1V534Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusU311I1V534Label.Location = new System.Drawing.Point(12, 247);
            this.EhrRusU311I1V534Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EhrRusU311I1V534Label.Name = "EhrRusU311I1V534Label";
            this.EhrRusU311I1V534Label.Size = new System.Drawing.Size(359, 15);
            this.EhrRusU311I1V534Label.TabIndex = 10;
            this.EhrRusU311I1V534Label.Text = "Цели проведения врачебной комиссии (консилиума врачей):";
            // 
            // EhrRus6hi4t2e908Label
            // 
            this.EhrRus6hi4t2e908Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRus6hi4t2e908Label.AutoSize = true;
            this.EhrRus6hi4t2e908Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus6hi4t2e908Label.Location = new System.Drawing.Point(11, 297);
            this.EhrRus6hi4t2e908Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EhrRus6hi4t2e908Label.Name = "EhrRus6hi4t2e908Label";
            this.EhrRus6hi4t2e908Label.Size = new System.Drawing.Size(370, 15);
            this.EhrRus6hi4t2e908Label.TabIndex = 12;
            this.EhrRus6hi4t2e908Label.Text = "Форма проведения консилиума врачей (врачебной комиссии):";
            // 
            // ComplaintsLabel
            // 
            this.ComplaintsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ComplaintsLabel.AutoSize = true;
            this.ComplaintsLabel.BackColor = System.Drawing.Color.Transparent;
            this.ComplaintsLabel.Location = new System.Drawing.Point(11, 347);
            this.ComplaintsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ComplaintsLabel.Name = "ComplaintsLabel";
            this.ComplaintsLabel.Size = new System.Drawing.Size(58, 15);
            this.ComplaintsLabel.TabIndex = 14;
            this.ComplaintsLabel.Text = "Жалобы:";
            // 
            // AnamnesisLabel
            // 
            this.AnamnesisLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.AnamnesisLabel.AutoSize = true;
            this.AnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnesisLabel.Location = new System.Drawing.Point(558, 3);
            this.AnamnesisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.AnamnesisLabel.Name = "AnamnesisLabel";
            this.AnamnesisLabel.Size = new System.Drawing.Size(60, 15);
            this.AnamnesisLabel.TabIndex = 16;
            this.AnamnesisLabel.Text = "Анамнез:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisLabel.Location = new System.Drawing.Point(558, 116);
            this.DiagnosisLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(412, 15);
            this.DiagnosisLabel.TabIndex = 18;
            this.DiagnosisLabel.Text = "Клиническое описание диагноза до проведения врачебной комиссии:";
            // 
            // ObjectiveStatusLabel
            // 
            this.ObjectiveStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ObjectiveStatusLabel.AutoSize = true;
            this.ObjectiveStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.ObjectiveStatusLabel.Location = new System.Drawing.Point(558, 226);
            this.ObjectiveStatusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ObjectiveStatusLabel.Name = "ObjectiveStatusLabel";
            this.ObjectiveStatusLabel.Size = new System.Drawing.Size(131, 15);
            this.ObjectiveStatusLabel.TabIndex = 20;
            this.ObjectiveStatusLabel.Text = "Объективный статус:";
            // 
            // OtherSpecialTreatmentsLabel
            // 
            this.OtherSpecialTreatmentsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.OtherSpecialTreatmentsLabel.AutoSize = true;
            this.OtherSpecialTreatmentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.OtherSpecialTreatmentsLabel.Location = new System.Drawing.Point(558, 347);
            this.OtherSpecialTreatmentsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.OtherSpecialTreatmentsLabel.Name = "OtherSpecialTreatmentsLabel";
            this.OtherSpecialTreatmentsLabel.Size = new System.Drawing.Size(218, 15);
            this.OtherSpecialTreatmentsLabel.TabIndex = 22;
            this.OtherSpecialTreatmentsLabel.Text = "Другие виды специального лечения:";
            // 
            // CdaOnkoConsiliumProtocolServiceLinksLabel
            // 
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.AutoSize = true;
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.Location = new System.Drawing.Point(12, 490);
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.Name = "CdaOnkoConsiliumProtocolServiceLinksLabel";
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.Size = new System.Drawing.Size(597, 15);
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.TabIndex = 24;
            this.CdaOnkoConsiliumProtocolServiceLinksLabel.Text = "Планируемые диагностические исследования по решению врачебной комиссии (консилиума" +
    " врачей):";
            // 
            // EhrRusB415UBPNSDVCLibLinkBox
            // 
            this.EhrRusB415UBPNSDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusB415UBPNSDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusB415UBPNSDVCLibLinkBox.EnteredText = "";
            this.EhrRusB415UBPNSDVCLibLinkBox.Location = new System.Drawing.Point(14, 24);
            this.EhrRusB415UBPNSDVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.EhrRusB415UBPNSDVCLibLinkBox.Name = "EhrRusB415UBPNSDVCLibLinkBox";
            this.EhrRusB415UBPNSDVCLibLinkBox.Size = new System.Drawing.Size(519, 24);
            this.EhrRusB415UBPNSDVCLibLinkBox.TabIndex = 1;
            // 
            // ProtocolNumberDbcTextBox
            // 
            this.ProtocolNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(14, 73);
            this.ProtocolNumberDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
            this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(519, 20);
            this.ProtocolNumberDbcTextBox.TabIndex = 3;
            // 
            // ConcilDateTimeVCLibDateBox
            // 
            this.ConcilDateTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ConcilDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConcilDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConcilDateTimeVCLibDateBox.Location = new System.Drawing.Point(14, 119);
            this.ConcilDateTimeVCLibDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.ConcilDateTimeVCLibDateBox.Name = "ConcilDateTimeVCLibDateBox";
            this.ConcilDateTimeVCLibDateBox.Size = new System.Drawing.Size(519, 24);
            this.ConcilDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(14, 169);
            this.EhrRusC42001VCLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(519, 24);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusT2IA7UQPSPVCLibLinkBox
            // 
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(14, 219);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(519, 24);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusU311I1V534VCLibLinkBox
            // 
            this.EhrRusU311I1V534VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRusU311I1V534VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusU311I1V534VCLibLinkBox.EnteredText = "";
            this.EhrRusU311I1V534VCLibLinkBox.Location = new System.Drawing.Point(15, 269);
            this.EhrRusU311I1V534VCLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.EhrRusU311I1V534VCLibLinkBox.Name = "EhrRusU311I1V534VCLibLinkBox";
            this.EhrRusU311I1V534VCLibLinkBox.Size = new System.Drawing.Size(518, 24);
            this.EhrRusU311I1V534VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRus6hi4t2e908VCLibLinkBox
            // 
            this.EhrRus6hi4t2e908VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRus6hi4t2e908VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus6hi4t2e908VCLibLinkBox.EnteredText = "";
            this.EhrRus6hi4t2e908VCLibLinkBox.Location = new System.Drawing.Point(14, 319);
            this.EhrRus6hi4t2e908VCLibLinkBox.Margin = new System.Windows.Forms.Padding(4);
            this.EhrRus6hi4t2e908VCLibLinkBox.Name = "EhrRus6hi4t2e908VCLibLinkBox";
            this.EhrRus6hi4t2e908VCLibLinkBox.Size = new System.Drawing.Size(519, 24);
            this.EhrRus6hi4t2e908VCLibLinkBox.TabIndex = 13;
            // 
            // ComplaintsDbcTextBox
            // 
            this.ComplaintsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(14, 369);
            this.ComplaintsDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.ComplaintsDbcTextBox.Multiline = true;
            this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
            this.ComplaintsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(519, 105);
            this.ComplaintsDbcTextBox.TabIndex = 15;
            // 
            // AnamnesisDbcTextBox
            // 
            this.AnamnesisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.AnamnesisDbcTextBox.Location = new System.Drawing.Point(561, 25);
            this.AnamnesisDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.AnamnesisDbcTextBox.Multiline = true;
            this.AnamnesisDbcTextBox.Name = "AnamnesisDbcTextBox";
            this.AnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AnamnesisDbcTextBox.Size = new System.Drawing.Size(524, 87);
            this.AnamnesisDbcTextBox.TabIndex = 17;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(561, 138);
            this.DiagnosisDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(524, 84);
            this.DiagnosisDbcTextBox.TabIndex = 19;
            // 
            // ObjectiveStatusDbcTextBox
            // 
            this.ObjectiveStatusDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.ObjectiveStatusDbcTextBox.Location = new System.Drawing.Point(561, 248);
            this.ObjectiveStatusDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.ObjectiveStatusDbcTextBox.Multiline = true;
            this.ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
            this.ObjectiveStatusDbcTextBox.Size = new System.Drawing.Size(524, 95);
            this.ObjectiveStatusDbcTextBox.TabIndex = 21;
            // 
            // OtherSpecialTreatmentsDbcTextBox
            // 
            this.OtherSpecialTreatmentsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.OtherSpecialTreatmentsDbcTextBox.Location = new System.Drawing.Point(561, 369);
            this.OtherSpecialTreatmentsDbcTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.OtherSpecialTreatmentsDbcTextBox.Multiline = true;
            this.OtherSpecialTreatmentsDbcTextBox.Name = "OtherSpecialTreatmentsDbcTextBox";
            this.OtherSpecialTreatmentsDbcTextBox.Size = new System.Drawing.Size(524, 105);
            this.OtherSpecialTreatmentsDbcTextBox.TabIndex = 23;
            // 
            // CdaOnkoConsiliumProtocolServiceLinksVcLibListView
            // 
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.CanOpenObjects = false;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.FullRowSelect = true;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.GridLines = true;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.HeaderImages = null;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.HideSelection = false;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Location = new System.Drawing.Point(15, 512);
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Margin = new System.Windows.Forms.Padding(4);
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.MultiSelect = false;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Name = "CdaOnkoConsiliumProtocolServiceLinksVcLibListView";
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.OwnerDraw = true;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.SelectedObject = null;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.ShowItemToolTips = true;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.Size = new System.Drawing.Size(1070, 155);
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.StyleType = null;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.TabIndex = 25;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.ViewFilter = null;
            this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование медицинской услуги";
            this.columnHeader1.Width = 1000;
            // 
            // PlannedTreatmentsVcLibListView
            // 
            this.PlannedTreatmentsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.PlannedTreatmentsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
            this.PlannedTreatmentsVcLibListView.FullRowSelect = true;
            this.PlannedTreatmentsVcLibListView.GridLines = true;
            this.PlannedTreatmentsVcLibListView.HeaderImages = null;
            this.PlannedTreatmentsVcLibListView.HideSelection = false;
            this.PlannedTreatmentsVcLibListView.Location = new System.Drawing.Point(14, 696);
            this.PlannedTreatmentsVcLibListView.Margin = new System.Windows.Forms.Padding(4);
            this.PlannedTreatmentsVcLibListView.MultiSelect = false;
            this.PlannedTreatmentsVcLibListView.Name = "PlannedTreatmentsVcLibListView";
            this.PlannedTreatmentsVcLibListView.OwnerDraw = true;
            this.PlannedTreatmentsVcLibListView.SelectedObject = null;
            this.PlannedTreatmentsVcLibListView.ShowItemToolTips = true;
            this.PlannedTreatmentsVcLibListView.Size = new System.Drawing.Size(1071, 161);
            this.PlannedTreatmentsVcLibListView.StyleType = null;
            this.PlannedTreatmentsVcLibListView.TabIndex = 27;
            this.PlannedTreatmentsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.PlannedTreatmentsVcLibListView.View = System.Windows.Forms.View.Details;
            this.PlannedTreatmentsVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Метод лечения";
            this.columnHeader2.Width = 185;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Планируемая дата лечения";
            this.columnHeader3.Width = 168;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 671);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 15);
            this.label1.TabIndex = 26;
            this.label1.Text = "Данные о планируемом лечении:";
            // 
            // CdaOnkoSectionConsiliumProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PlannedTreatmentsVcLibListView);
            this.Controls.Add(this.CdaOnkoConsiliumProtocolServiceLinksVcLibListView);
            this.Controls.Add(this.EhrRusB415UBPNSDLabel);
            this.Controls.Add(this.EhrRusB415UBPNSDVCLibLinkBox);
            this.Controls.Add(this.ProtocolNumberLabel);
            this.Controls.Add(this.ProtocolNumberDbcTextBox);
            this.Controls.Add(this.ConcilDateTimeLabel);
            this.Controls.Add(this.ConcilDateTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);
            this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
            this.Controls.Add(this.EhrRusU311I1V534Label);
            this.Controls.Add(this.EhrRusU311I1V534VCLibLinkBox);
            this.Controls.Add(this.EhrRus6hi4t2e908Label);
            this.Controls.Add(this.EhrRus6hi4t2e908VCLibLinkBox);
            this.Controls.Add(this.ComplaintsLabel);
            this.Controls.Add(this.ComplaintsDbcTextBox);
            this.Controls.Add(this.AnamnesisLabel);
            this.Controls.Add(this.AnamnesisDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.ObjectiveStatusLabel);
            this.Controls.Add(this.ObjectiveStatusDbcTextBox);
            this.Controls.Add(this.OtherSpecialTreatmentsLabel);
            this.Controls.Add(this.OtherSpecialTreatmentsDbcTextBox);
            this.Controls.Add(this.CdaOnkoConsiliumProtocolServiceLinksLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximumSize = new System.Drawing.Size(2667, 1000);
            this.MinimumSize = new System.Drawing.Size(1089, 757);
            this.Name = "CdaOnkoSectionConsiliumProtocolForm";
            this.Size = new System.Drawing.Size(1089, 865);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
