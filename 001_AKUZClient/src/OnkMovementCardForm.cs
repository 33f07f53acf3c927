/*
 * Sets up an editing form for an ONK_MOVEMENT_CARD object: the constructor builds the designer
 * controls and restores a saved layout, and CustomInitControls binds inputs and lists to fields
 * and collections of the card. Layout lives in a state value and three panel heights. These come
 * from the form's stored GUI configuration when one exists, and otherwise are measured from the
 * designer sizes of the distrust, confirm and treatment panels. Every control bound in
 * CustomInitControls follows one pattern: it gets a data path, sometimes a multi-step path through
 * related entities, and is then passed to Connect.
 */
#region Using Directives

using PriteTra.UI;
using VCLib.Client.UserInterface;
using Vidal.UserError;
using System.Windows.Forms;
using VCLib.Client;
using AKUZ.Entities;
using AKUZ.Client.XmlSerializers;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities.Common;

#endregion

namespace AKUZ.Client
{
  public partial class OnkMovementCardForm : AKUZDataForm
  {
    
    
    /// <summary>
    /// Height in pixels that the distrust and confirm panels keep when collapsed. It is subtracted
    /// from their designer heights in the constructor and added to each minimum height below.
    /// </summary>
    private const int collapsedHeignt = 15;
    /// <summary>
    /// Collapsed height of the treatment panel, which keeps 81 pixels more than the other panels:
    /// 15 + 81 = 96.
    /// </summary>
    private const int treatmentCollapsedHeignt = collapsedHeignt + 81;
    
    /// <summary>
    /// Starts at UncollapsedState (7) and is replaced only when a saved GUI config is found in the
    /// constructor. The const can be used here even though it is declared below, because C#
    /// constants do not depend on declaration order.
    /// </summary>
    private int state = UncollapsedState;

    private const int UncollapsedState = 7;
    
    
    /// <summary>
    /// Expanded heights of the three panels, not counting the collapsed strip. They are filled
    /// either from the saved config or from the designer sizes in the constructor.
    /// </summary>
    private int distrustHeignt;
    private int confirmHeignt;
    private int treatmentHeignt;

    /// <summary>
    /// Each minimum height is a body size plus collapsedHeignt: 153 + 15 = 168 for distrust, 368 +
    /// 15 = 383 for confirm, and 194 + 15 = 209 for treatment. The treatment minimum adds the
    /// shared 15, not the larger treatmentCollapsedHeignt.
    /// </summary>
    private const int distrustMinHeignt = 153 + collapsedHeignt;
    private const int confirmMinHeignt = 368 + collapsedHeignt;
    private const int treatmentMinHeignt = 194 + collapsedHeignt;

    private bool firstRefresh = true;

    private System.ComponentModel.IContainer components;
    private DbcComboBoxTbl OnkPatientStageDbcComboBoxTbl;
    private VCLibDateBox CheckInDateVCLibDateBox;
    private Label OnkPatientStageLabel;
    private Label CheckInDateLabel;
    private GlassButton ONKRegistryCardButton;
    private GroupBox groupBox1;
    private Label label6;
    private Label label5;
    private DbcComboBoxTbl SexCombo;
    private VCLibDateBox BirthDayDateBox;
    private Label PatientLabel;
    private DbcTextBox FatherNameDbcTextBox;
    private Label FatherNameLabel;
    private DbcTextBox LastNameDbcTextBox;
    private Label LastNameLabel;
    private DbcTextBox FirstNameDbcTextBox;
    private Label FirstNameLabel;
    private VCLibLinkBox PatientVCLibLinkBox;
    private VCLibLinkBox EthnicGroupLinkBox;
    private AKUZMaskedTextBox SNILSTextBox;
    private Label label17;
    private Label label2;
    private Label label1;
    private VCLibLinkBox SocProfLinkBox;
    private DbcListView2 OnkAnatomicalExaminationProtocolDbcListView;
    private DbcListView2 OnkMedicalCardExtractDbcListView;
    private DbcListView2 OnkNeglectedProtocolDbcListView;
    private Button DelButton;
    private Button RegCardDelButton;
    private VCLibDateBox CloseDateVCLibDateBox;
    private Label label3;
    private VCLibLinkBox PostVCLibLinkBox;
    private DbcTextBox CloseReasonTextBox;
    private Label label4;
    private Panel ConfirmPanel;
    private Panel TreatmentPanel;
    private Label label8;
    private Label label7;
    private ImageList imageList1;
    private AKUZNumBox NumberAKUZNumBox;
    private Label NumberLabel;
    private Panel DistrustPanel;
    private VCLibDateBox CreateDateBox;
    private Label label10;
    private VCLibLinkBox KreatorPostVCLibLinkBox;
    private VCLibDateBox RouteDateBox;
    private Label label11;
    private Label label14;
    private VCLibLinkBox LPUToVCLibLinkBox;
    private VCLibLinkBox LPUFromVCLibLinkBox;
    private Label label13;
    private Label label12;
    private MKBCodeLinkBox DistrustMKBDbcTextBox;
    private VCLibLinkBox ConfirmPostVCLibLinkBox;
    private VCLibDateBox DoctorVisitDateBox;
    private Label label16;
    private Label label15;
    private MKBCodeLinkBox ConfirmMKBCodeLinkBox;
    private GlassButton ONKPatientReportButton;
    private VCLibDateBox ConfirmDateBox;
    private Label label18;
    private DbcTextBox ConfirmDiagDbcTextBox;
    private VCLibLinkBox KreatorPostLpuVCLibLinkBox;
    private Label label20;
    private Label label21;
    private Label label19;
    private VCLibLinkBox RoutePostVCLibLinkBox;
    private LinkLabel FillLinkLabel;
    private Button PrintFirstPatExamButton;
    private LinkLabel PrintNegProtLinkLabel;
    private LinkLabel PrinRouteToAnatomLinkLabel;
    private LinkLabel PrintMedExtrLinkLabel;
    private Button PrintRegCardButton;
    private Label label22;
    private VCLibLinkBox ConfirmLPUVCLibLinkBox;
    private DbcComboBoxTbl CloseReasonComboBox;
    private Label label23;
    private Label label24;
    private ColumnHeader Date;
    private ColumnHeader MKB;
    private ColumnHeader Post;
    private ColumnHeader LpuFrom;
    private ColumnHeader LpuTo;
    private LinkLabel AllRoutesLinkLabel;
    private ContextMenuStrip PrintContextMenuStrip;
    private ToolStripMenuItem RoutePrintMenuItem;
    private ToolStripMenuItem ProtocolPrintMenuItem;
    private TabControl OnkoRoutesTabControl;
    private TabPage Gistology;
    private TabPage Cytology;
    private DbcListView2 OnkCytologyRoutesDbcListView;
    private ContextMenuStrip CytologyContextMenuStrip;
    private ToolStripMenuItem Route;
    private ToolStripMenuItem ProfRoute;
    private ToolStripMenuItem CytoRoutePrintMenuItem;
    private ToolStripMenuItem CytoProtocolPrintMenuItem;
    private DbcListView2 RouteRecordsListView;
    private Label DistrustLabel;
    private Label ConfirmLabel;
    private Label TreatmentLabel;
    private Panel AllPanel;
    private Splitter SecondSplitter;
    private Splitter FirstSplitter;

    /// <summary>
    /// Typed view of the object bound at the form's data path. The cast throws InvalidCastException
    /// if a different non-null object is bound.
    /// </summary>
    private ONK_MOVEMENT_CARD OnkMovementCard
    {
      get { return (ONK_MOVEMENT_CARD)base.DataObjectAtPath; }
    }


    /// <summary>
    /// InitializeComponent must run first, because the fallback branch reads the designer heights
    /// of DistrustPanel, ConfirmPanel and TreatmentPanel.
    /// </summary>
    public OnkMovementCardForm()
    {
      InitializeComponent();

      // Looks up the saved layout for this form type. The result is cast to OnkMovementCardConfig,
      // and a null result means no layout has been stored.
      OnkMovementCardConfig guiConfig = (OnkMovementCardConfig)MainForm.Form.GetGuiConfig(this.FormType, typeof(OnkMovementCardConfig));
      // A saved config overrides state and all three heights together, so the values restored
      // always come from the same saved layout.
      if (guiConfig != null)
      {
        state = guiConfig.State;
        distrustHeignt = guiConfig.DistrustHeignt;
        confirmHeignt = guiConfig.ConfirmHeignt;
        treatmentHeignt = guiConfig.TreatmentHeignt;
      }
      else
      {
        // With no saved config, each height is the designer panel height minus its collapsed
        // height. For example, a 200-pixel DistrustPanel gives 200 - 15 = 185.
        distrustHeignt = DistrustPanel.Height - collapsedHeignt;
        confirmHeignt = ConfirmPanel.Height - collapsedHeignt;
        // Treatment subtracts its own larger collapsed height. A 300-pixel TreatmentPanel gives
        // 300 - 96 = 204.
        treatmentHeignt = TreatmentPanel.Height - treatmentCollapsedHeignt;
      }
    }

    private PriteTra.Common.CommandCollection contextCommands;

    /// <summary>
    /// Binds each control by giving it a path into ONK_MOVEMENT_CARD first and then connecting it
    /// to the form. Single-field paths bind a value directly, while multi-segment paths follow
    /// references from the card to related entities.
    /// </summary>
    protected override void CustomInitControls()
    {
      OnkPatientStageDbcComboBoxTbl.SetDataPath(ONK_MOVEMENT_CARD.sichOnkPatientStage);
      this.Connect(OnkPatientStageDbcComboBoxTbl);
      CheckInDateVCLibDateBox.SetDataPath(ONK_MOVEMENT_CARD.siaCheckInDate);
      this.Connect(CheckInDateVCLibDateBox);

      FirstNameDbcTextBox.SetDataPath(ONK_MOVEMENT_CARD.siaFirstName);
      this.Connect(FirstNameDbcTextBox);
      FatherNameDbcTextBox.SetDataPath(ONK_MOVEMENT_CARD.siaFatherName);
      this.Connect(FatherNameDbcTextBox);
      LastNameDbcTextBox.SetDataPath(ONK_MOVEMENT_CARD.siaLastName);
      this.Connect(LastNameDbcTextBox);
      SexCombo.SetDataPath(ONK_MOVEMENT_CARD.sichSex);
      this.Connect(SexCombo);
      SNILSTextBox.SetDataPath(ONK_MOVEMENT_CARD.siaSNILS);
      this.Connect(SNILSTextBox);
      EthnicGroupLinkBox.SetDataPath(ONK_MOVEMENT_CARD.sipEthnicGroup);
      this.Connect(EthnicGroupLinkBox);
      BirthDayDateBox.SetDataPath(ONK_MOVEMENT_CARD.siaBirthDay);
      this.Connect(BirthDayDateBox);
      SocProfLinkBox.SetDataPath(ONK_MOVEMENT_CARD.sipSocProfGroup);
      this.Connect(SocProfLinkBox);
      
      // Two-step path: from the card's OnkRegistry reference to that registry's Patient. The link
      // box therefore shows the patient reached through the registry, not a field stored on the
      // card.
      PatientVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient));
      this.Connect(PatientVCLibLinkBox);


      this.OnkAnatomicalExaminationProtocolDbcListView.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols));
      // Rows are ordered by the protocol's RouteRecordDate, with the OrderBy flag passed as true.
      // The sorter is attached before Connect, so it is already in place when the list is
      // connected.
      this.OnkAnatomicalExaminationProtocolDbcListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate, true));
      this.Connect(this.OnkAnatomicalExaminationProtocolDbcListView);

      this.OnkMedicalCardExtractDbcListView.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts));
      this.OnkMedicalCardExtractDbcListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(ONK_MEDICAL_CARD_EXTRACT.siaRecordDate, true));
      this.Connect(this.OnkMedicalCardExtractDbcListView);
      
      this.OnkNeglectedProtocolDbcListView.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols));
      // This list is ordered by MEDICAL_RECORD.siaRecordDate, a field from the MEDICAL_RECORD
      // entity, instead of a field from a neglected-protocol type.
      this.OnkNeglectedProtocolDbcListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(MEDICAL_RECORD.siaRecordDate, true));
      this.Connect(this.OnkNeglectedProtocolDbcListView);


      this.CloseDateVCLibDateBox.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.siaDateEnd));
      this.Connect(this.CloseDateVCLibDateBox);

      this.PostVCLibLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sipPost));
      this.Connect(this.PostVCLibLinkBox);

      // The close reason is bound twice: as free text through siaCloseReason and as a table choice
      // through sichCloseReasons on the next binding.
      this.CloseReasonTextBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaCloseReason));
      this.Connect(CloseReasonTextBox);

      this.CloseReasonComboBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sichCloseReasons));
      this.Connect(CloseReasonComboBox);

      this.NumberAKUZNumBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaNumber));
      this.Connect(this.NumberAKUZNumBox);

      this.KreatorPostVCLibLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sipKreatorPost));
      this.Connect(this.KreatorPostVCLibLinkBox);
      // Four-step path: from the creator post to its division, then its branch, then that branch's
      // main LPU. The box shows a value derived through the creator post and has no field of its
      // own on the card.
      this.KreatorPostLpuVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sipKreatorPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
      this.Connect(this.KreatorPostLpuVCLibLinkBox);

      this.RoutePostVCLibLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sipRoutePost));
      this.Connect(this.RoutePostVCLibLinkBox);

      this.ConfirmPostVCLibLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sipConfirmPost));
      this.Connect(this.ConfirmPostVCLibLinkBox);


      this.RouteDateBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaRouteDate));
      this.Connect(this.RouteDateBox);

      this.ConfirmDateBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaConfirmDate));
      this.Connect(this.ConfirmDateBox);

      this.DoctorVisitDateBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaDoctorVisitDate));
      this.Connect(DoctorVisitDateBox);

      DistrustMKBDbcTextBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaDistrustMKB));
      this.Connect(this.DistrustMKBDbcTextBox);

      this.ConfirmDiagDbcTextBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaConfirmDiag));
      this.Connect(this.ConfirmDiagDbcTextBox);

      ConfirmMKBCodeLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaConfirmMKB));
      this.Connect(ConfirmMKBCodeLinkBox);

      this.LPUFromVCLibLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sipLPUFrom));
      this.Connect(this.LPUFromVCLibLinkBox);

      this.LPUToVCLibLinkBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.sipLPUTo));
      this.Connect(this.LPUToVCLibLinkBox);

      this.CreateDateBox.SetDataPath(new Path(ONK_MOVEMENT_CARD.siaDateBegin));
      this.Connect(this.CreateDateBox);

      // RouteRecordsListView gets no ListViewItemSorter here, unlike the other list views bound in
      // this method.
      this.RouteRecordsListView.SetDataPath(new Path(ONK_MOVEMENT_CARD.sicRouteRecords));
      this.Connect(this.RouteRecordsListView);

      // Uses the same division, branch and main LPU chain as KreatorPostLpuVCLibLinkBox, but
      // starts from the confirm post.
      this.ConfirmLPUVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sipConfirmPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
      this.Connect(this.ConfirmLPUVCLibLinkBox);

      this.OnkCytologyRoutesDbcListView.SetDataPath(new PriteTra.Expression.Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes));
      // Cytology routes are ordered by the RecordDate field declared on ONK_CYTOLOGY_ROUTE_BASE,
      // with the OrderBy flag set to true.
      this.OnkCytologyRoutesDbcListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(ONK_CYTOLOGY_ROUTE_BASE.siaRecordDate, true));
      this.Connect(this.OnkCytologyRoutesDbcListView);
      
    }
  }
}
