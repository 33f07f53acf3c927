/*
 * Edits one CDA_LAB_PARAMETER_RENMEZO object, the form's data object. CustomInitControls binds
 * each editor and list to an attribute or collection of it by data path. RefreshData shows the
 * unit either as a read-only label taken from the linked research entry or as three editable unit
 * link boxes, depending on whether a protocol is reachable through research and section. Adding or
 * opening an entry in any of the four reference lists follows one pattern: work on a Clone, pass
 * it to a modal ReferenceRenmezoForm with a path up to the protocol and down into one of its
 * sections, and merge back only when that form returns an object. GetRequiredAttributes requests
 * the unit and protocol attributes that RefreshData reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
  /// <summary>
  /// DataObjectAtPath, Connect, SetDirty and the overridden RefreshData, CustomInitControls and
  /// GetRequiredAttributes hooks all come from the AKUZDataForm side of the hierarchy.
  /// </summary>
  public class CdaLabParameterRenmezoForm : AKUZDataForm
  {
    /// <summary>
    /// InitializeComponent below never assigns this field, so it stays null and Dispose's null
    /// check skips it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Link to the research entry whose UNIT value fills UnitLabel. Its OnEdited handler reruns
    /// RefreshData so the label follows a newly chosen link.
    /// </summary>
    private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
    private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
    /// <summary>
    /// Bound to the same attribute as LaboratoryResearchTTimeVCLibDateBox. This box edits the date
    /// part, and the other edits the time as HH:mm.
    /// </summary>
    private PriteTra.UI.VCLibDateBox LaboratoryResearchTimeVCLibDateBox;
    private System.Windows.Forms.Label LaboratoryResearchTimeLabel;
    private PriteTra.UI.DbcTextBox ResultDbcTextBox;
    private System.Windows.Forms.Label ResultLabel;
    private PriteTra.UI.DbcTextBox ResInterpolationCodeDbcTextBox;
    private System.Windows.Forms.Label ResInterpolationCodeLabel;
    private System.Windows.Forms.Label ReferenceToSampleAkeneosLabel;
    private System.Windows.Forms.Label ReferenceIntervalLowLabel;
    private PriteTra.UI.DbcTextBox ReferenceIntervalLowDbcTextBox;
    private System.Windows.Forms.Label ReferenceIntervalHighLabel;
    private PriteTra.UI.DbcTextBox ReferenceIntervalHighDbcTextBox;
    private System.Windows.Forms.Label ReferenceIntervalTypeCodeLabel;
    private PriteTra.UI.DbcTextBox ReferenceIntervalTypeCodeDbcTextBox;
    private System.Windows.Forms.Label ReferenceToLabEmployeeAkeneosLabel;
    private System.Windows.Forms.Label CdaReferenceToAnalyserAkeneosLabel;
    private System.Windows.Forms.Label ReferenceToConsumableAkeneosLabel;
    private System.Windows.Forms.Label ReferenceIntervalDescLabel;
    private PriteTra.UI.DbcTextBox ReferenceIntervalDescDbcTextBox;
    /// <summary>
    /// Holds the reference-interval editors, including the low and high interval unit link boxes.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Two columns, name and quantity, filled by the Case expressions built in CustomInitControls.
    /// </summary>
    private PriteTra.UI.VCLibListView ReferenceToSampleAkeneosVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    /// <summary>
    /// Two columns: the employee's FIO, then a name read through the employee's own link.
    /// </summary>
    private PriteTra.UI.VCLibListView ReferenceToLabEmployeeAkeneosVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private PriteTra.UI.VCLibListView CdaReferenceToAnalyserAkeneosVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private PriteTra.UI.VCLibListView ReferenceToConsumableAkeneosVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    /// <summary>
    /// Shows the research entry's unit when no protocol is reachable. It is hidden otherwise, and
    /// it overlaps ResultUnitvcLibLinkBox in the layout.
    /// </summary>
    private System.Windows.Forms.Label UnitLabel;
    /// <summary>
    /// This box and the two interval unit boxes below are hidden by RefreshData when no protocol is
    /// reachable. All three share the OnEdited handler of the research link box.
    /// </summary>
    private VCLibLinkBox ResultUnitvcLibLinkBox;
    private VCLibLinkBox HighIntervalUnitvcLibLinkBox;
    private VCLibLinkBox LowIntervalUnitvcLibLinkBox;
    /// <summary>
    /// Time-only box (InputFormat.Time, "HH:mm", no button) on the same attribute as
    /// LaboratoryResearchTimeVCLibDateBox.
    /// </summary>
    private VCLibDateBox LaboratoryResearchTTimeVCLibDateBox;
    #region Свойства

    /// <summary>
    /// Casts DataObjectAtPath. A null data object gives null here, and an object of another type
    /// throws InvalidCastException. Every handler below reads through this property.
    /// </summary>
    private CDA_LAB_PARAMETER_RENMEZO CdaLabParameterRenmezo
    {
      get { return (CDA_LAB_PARAMETER_RENMEZO)DataObjectAtPath; }
    }
    #endregion

    #region Конструкторы

    public CdaLabParameterRenmezoForm()
    {
      // Only builds and lays out controls and wires their events. Data paths are assigned later,
      // in CustomInitControls.
      this.InitializeComponent();
    }
    #endregion

    #region Методы

    /// <summary>
    /// Each control gets its data path from a CDA_LAB_PARAMETER_RENMEZO attribute constant and then
    /// is registered with Connect. List views also get Attributes, one path or expression per
    /// column, in column order.
    /// </summary>
    protected override void CustomInitControls()
    {
      this.EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.sipEhrRusTtn3rj4bcg);
      this.Connect(this.EhrRusTtn3rj4bcgVCLibLinkBox);

      this.LaboratoryResearchTimeVCLibDateBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaLaboratoryResearchTime);
      this.Connect(this.LaboratoryResearchTimeVCLibDateBox);

      this.ResultDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaResult);
      this.Connect(this.ResultDbcTextBox);

      this.ResInterpolationCodeDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaResInterpolationCode);
      this.Connect(this.ResInterpolationCodeDbcTextBox);

      this.ReferenceIntervalLowDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaReferenceIntervalLow);
      this.Connect(this.ReferenceIntervalLowDbcTextBox);

      this.ReferenceIntervalHighDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaReferenceIntervalHigh);
      this.Connect(this.ReferenceIntervalHighDbcTextBox);

      this.ReferenceIntervalTypeCodeDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaReferenceIntervalTypeCode);
      this.Connect(this.ReferenceIntervalTypeCodeDbcTextBox);

      // The collection path is wrapped in Path because the list is bound to a child collection,
      // not a single attribute. Each column path starts from a REFERENCE_TO_LAB_EMPLOYEE_RENMEZO
      // item.
      this.ReferenceToLabEmployeeAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToLabEmployeeAkeneos));
      this.ReferenceToLabEmployeeAkeneosVcLibListView.Attributes = new PathsList(new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo, CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
                                                                                 new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo,
                                                                                          CDA_LABOROTORY_EMPLOYEE_RENMEZO.sipEhrRusUk23amlfl7,
                                                                                          EHR_RUS_UK23AMLFL7.siaNameEHR));
      this.Connect(this.ReferenceToLabEmployeeAkeneosVcLibListView);

      this.CdaReferenceToAnalyserAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_PARAMETER_RENMEZO.sicCdaReferenceToAnalyserAkeneos));
      // One column, matching the single column header of this list: the analyser name reached
      // through the reference's analyser link.
      this.CdaReferenceToAnalyserAkeneosVcLibListView.Attributes = new PathsList(new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo, CDA_ANALYSER_RENMEZO.siaName));
      this.Connect(this.CdaReferenceToAnalyserAkeneosVcLibListView);

      this.ReferenceToConsumableAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToConsumableAkeneos));
      // One column: the consumable's LisName reached through the reference's consumable link.
      this.ReferenceToConsumableAkeneosVcLibListView.Attributes = new PathsList(new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo, CDA_CONSUMABLES_RENMEZO.siaLisName));
      this.Connect(this.ReferenceToConsumableAkeneosVcLibListView);

      this.ReferenceIntervalDescDbcTextBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaReferenceIntervalDesc);
      this.Connect(this.ReferenceIntervalDescDbcTextBox);

      this.LaboratoryResearchTTimeVCLibDateBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.siaLaboratoryResearchTime);
      this.Connect(this.LaboratoryResearchTTimeVCLibDateBox);

      // The three unit links are bound even while RefreshData keeps them hidden.
      this.ResultUnitvcLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.sipResultUnit);
      this.Connect(this.ResultUnitvcLibLinkBox);

      this.LowIntervalUnitvcLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.sipLowIntervalUnit);
      this.Connect(this.LowIntervalUnitvcLibLinkBox);

      this.HighIntervalUnitvcLibLinkBox.SetDataPath(CDA_LAB_PARAMETER_RENMEZO.sipHighIntervalUnit);
      this.Connect(this.HighIntervalUnitvcLibLinkBox);

      // This gives the first column of the sample list, the sample name. If the reference's
      // new-style sample link holds an object of type AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW, the
      // name is read through that link. Otherwise it is read through the older sample link.
      var resCase = new Case()
                      .If(new Criterion((ILexem)new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezoNew), new BaseObjectOperand("AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW") , true),
                          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezoNew, CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusNbpeonsbp4, EHR_RUS_NBPEONSBP4.siaNameEHR))
                      .Else(new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezo, CDA_STUDY_SAMPLE_INFO_RENMEZO.sipEhrRusNbpeonsbp4, EHR_RUS_NBPEONSBP4.siaNameEHR));
      // Unlike the name column, which tests the type of the new-style link, this column tests only
      // that the link is not null. Example: a reference whose new-style link is null takes its
      // quantity from the older sample link.
      var unitCase = new Case()
                      .If(new Criterion((ILexem)new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezoNew), (ILexem)new Null(new LexemList()), CriterionOperator.IsNot),
                          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezoNew, CDA_SAMPLE_INFO_KAS_RENMEZO.siaQuantity))
                      .Else(new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezo, CDA_STUDY_SAMPLE_INFO_RENMEZO.siaQuantity));
      // Insertion order sets column order: resCase feeds "Наименование" and unitCase feeds
      // "Количество".
      var listAttribute = new PathsList();
      listAttribute.Add(resCase);
      listAttribute.Add(unitCase);
      this.ReferenceToSampleAkeneosVcLibListView.SetDataPath(new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToSampleAkeneos));
      this.ReferenceToSampleAkeneosVcLibListView.Attributes = new PathsList(listAttribute);
      this.Connect(this.ReferenceToSampleAkeneosVcLibListView);
    }

    /// <summary>
    /// Sets visibility before base.RefreshData redraws the bound controls. Example: with research,
    /// section and protocol all present, UnitLabel is hidden and the unit link boxes keep their
    /// current visibility. If any link in that chain is null, the three boxes are hidden and the
    /// label is shown.
    /// </summary>
    public override void RefreshData()
    {
      // The null-conditional chain gives null as soon as the research, the section or the protocol
      // is missing.
      if (CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo != null)
      {
        UnitLabel.Visible = false;
      }
      else
      {
        ResultUnitvcLibLinkBox.Visible = false;
        HighIntervalUnitvcLibLinkBox.Visible = false;
        LowIntervalUnitvcLibLinkBox.Visible = false;
        UnitLabel.Visible = true;
      }
      // Computed in both branches. A missing research link yields an empty label, and otherwise
      // UNIT.Value is shown.
      UnitLabel.Text = (CdaLabParameterRenmezo.EhrRusTtn3rj4bcg != null) ? CdaLabParameterRenmezo.EhrRusTtn3rj4bcg.UNIT.Value : "";
      base.RefreshData();
    }
    
    /// <summary>
    /// Extends the base list with the two paths RefreshData reads: UNIT through the research link,
    /// and the protocol at the end of the research-section chain.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var attributes = base.GetRequiredAttributes(context);

      attributes.Add(new Path(CDA_LAB_PARAMETER_RENMEZO.sipEhrRusTtn3rj4bcg, EHR_RUS_TTN3RJ4BCG.siaUNIT));

      attributes.Add(new Path(CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo, CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo, CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo));
      return attributes;
    }

    private void ReferenceToSampleAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // This method and the other add handlers read the research, section and protocol chain
      // with null checks. The samples link points into the specimens section of the protocol,
      // and the message stops the add when the protocol or that section is absent.
      if (CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo?.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo) == null)
      {
        MessageBox.Show("Необходимо добавить секцию \"Информация об исследованных материалах\"");
        return;
      }
      // The new child is added to this clone, not to the live object. If the dialog returns null,
      // the form's data is left as it was.
      CDA_LAB_PARAMETER_RENMEZO clpa = (CDA_LAB_PARAMETER_RENMEZO)CdaLabParameterRenmezo.Clone();
      var newLab = (REFERENCE_TO_SAMPLE_RENMEZO)clpa.ReferenceToSampleAkeneos.AddNewChild();
      
      // The guard above already returned when the protocol is missing, so this test passes here.
      // The dialog gets the new-style sample collection of the specimens section, a name path read
      // on its items, and the new-style sample link of the reference.
      if (this.CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo != null)
        newLab = OpenFormProcess.Run(new ReferenceRenmezoForm(newLab,
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaLabParameterRenmezo,
                   CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                   CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                   CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                   new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                   CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
                   CDA_SECTION_SPECIMENS_RENMEZO.sicCdaStudySampleInfoRenmezoNews),
          new Path(CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusNbpeonsbp4, EHR_RUS_NBPEONSBP4.siaNameEHR),
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezoNew))
        {
          // Passes this form's schema component to the dialog.
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToSampleAkeneos)) as REFERENCE_TO_SAMPLE_RENMEZO;
      else
        newLab = OpenFormProcess.Run(new ReferenceRenmezoForm(newLab,
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaLabParameterRenmezo,
                   CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                   CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                   CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                   new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                   CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
                   CDA_SECTION_SPECIMENS_RENMEZO.sicCdaStudySampleInfoAkeneos),
          new Path(CDA_STUDY_SAMPLE_INFO_RENMEZO.sipEhrRusNbpeonsbp4, EHR_RUS_NBPEONSBP4.siaNameEHR),
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezo))
        {
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToSampleAkeneos)) as REFERENCE_TO_SAMPLE_RENMEZO;
      // newLab is used only as the accept signal. The whole cloned parameter, including the new
      // child, is merged back, then the form is marked dirty and redrawn.
      if (newLab != null)
      {
        CdaLabParameterRenmezo.MergeFrom(clpa);
        
        SetDirty();
        RefreshData();
      }
    }
    /// <summary>
    /// Employees live in the specimens section, per the dialog path below, so this guard checks
    /// that section, as the sample handler does.
    /// </summary>
    private void ReferenceToLabEmployeeAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo?.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo) == null)
      {
        MessageBox.Show("Необходимо добавить секцию \"Информация об исследованных материалах\"");
        return;
      }
      CDA_LAB_PARAMETER_RENMEZO clpa = (CDA_LAB_PARAMETER_RENMEZO)CdaLabParameterRenmezo.Clone();
      // Dialog arguments: the new employee reference on the clone, the path from it to the
      // specimens section's employee collection, the FIO display path, and the reference's
      // employee link.
      var newLab = OpenFormProcess.Run(new ReferenceRenmezoForm((REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)clpa.ReferenceToLabEmployeeAkeneos.AddNewChild(),
        new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLabParameterRenmezo,
                 CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                 CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                 CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                 new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                 CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
                 CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos),
        new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
        new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo))
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToLabEmployeeAkeneos)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;
      if (newLab != null)
      {
        // Runs only when the dialog returned an object of the expected type, because the as-cast
        // yields null otherwise.
        CdaLabParameterRenmezo.MergeFrom(clpa);
        
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Analysers live in the analysers section, so this guard and its message differ from the
    /// sample and employee handlers.
    /// </summary>
    private void CdaReferenceToAnalyserAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo?.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo) == null)
      {
        MessageBox.Show("Необходимо добавить секцию \"Оборудование и расходные материалы\"");
        return;
      }
      CDA_LAB_PARAMETER_RENMEZO clpa = (CDA_LAB_PARAMETER_RENMEZO)CdaLabParameterRenmezo.Clone();
      // The StepAs step casts the protocol to AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO before the
      // section attribute is read.
      var newLab = OpenFormProcess.Run(new ReferenceRenmezoForm((CDA_REFERENCE_TO_ANALYSER_RENMEZO)clpa.CdaReferenceToAnalyserAkeneos.AddNewChild(),
        new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaLabParameterRenmezo,
                 CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                 CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                 CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                 new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                 CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
                 CDA_SECTION_ANALYSERS_RENMEZO.sicCdaAnalyserAkeneos),
        new Path(CDA_ANALYSER_RENMEZO.siaName),
        new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo))
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicCdaReferenceToAnalyserAkeneos)) as CDA_REFERENCE_TO_ANALYSER_RENMEZO;
      if (newLab != null)
      {
        CdaLabParameterRenmezo.MergeFrom(clpa);
        
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Consumables are also in the analysers section, so this uses the same guard and message as
    /// the analyser handler.
    /// </summary>
    private void ReferenceToConsumableAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      if (CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo?.GetAttribute(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo) == null)
      {
        MessageBox.Show("Необходимо добавить секцию \"Оборудование и расходные материалы\"");
        return;
      }
      CDA_LAB_PARAMETER_RENMEZO clpa = (CDA_LAB_PARAMETER_RENMEZO)CdaLabParameterRenmezo.Clone();
      // Items of the consumables collection are shown by LisName, matching the list column set in
      // CustomInitControls.
      var newLab = OpenFormProcess.Run(new ReferenceRenmezoForm((REFERENCE_TO_CONSUMABLE_RENMEZO)clpa.ReferenceToConsumableAkeneos.AddNewChild(),
        new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaLabParameterRenmezo,
                 CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                 CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                 CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                 new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                 CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
                 CDA_SECTION_ANALYSERS_RENMEZO.sicCdaConsumablesAkeneos),
        new Path(CDA_CONSUMABLES_RENMEZO.siaLisName),
        new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo))
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToConsumableAkeneos)) as REFERENCE_TO_CONSUMABLE_RENMEZO;
      if (newLab != null)
      {
        CdaLabParameterRenmezo.MergeFrom(clpa);
        
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Shared by the research link box and the three unit link boxes. RefreshData runs before
    /// SetDirty so the unit label reflects the new choice at once.
    /// </summary>
    private void EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
    {
      RefreshData();
      SetDirty();
    }

    private void ReferenceToSampleAkeneosVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
    {
      // Assumes a selected row. The cast fails if SelectedObject is null or of another type.
      var repData = (REFERENCE_TO_SAMPLE_RENMEZO)ReferenceToSampleAkeneosVcLibListView.SelectedObject;
      // Only the selected reference is cloned here, not the whole parameter as in the add
      // handlers.
      var clpa = (REFERENCE_TO_SAMPLE_RENMEZO)repData.Clone();
      // Unlike add, open has no guard. With no reachable protocol, the dialog path ends at the
      // older sample collection, and the older sample link is used.
      if (CdaLabParameterRenmezo.CdaLabResearchRenmezo?.CdaSectionReslabRenmezo?.CdaLaborotoryProtocolRenmezo != null)
        clpa = OpenFormProcess.Run(new ReferenceRenmezoForm(clpa,
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaLabParameterRenmezo,
                CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
                CDA_SECTION_SPECIMENS_RENMEZO.sicCdaStudySampleInfoRenmezoNews),
          new Path(CDA_SAMPLE_INFO_KAS_RENMEZO.sipEhrRusNbpeonsbp4, EHR_RUS_NBPEONSBP4.siaNameEHR),
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezoNew))
        {
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToSampleAkeneos)) as REFERENCE_TO_SAMPLE_RENMEZO;
      else
        clpa = OpenFormProcess.Run(new ReferenceRenmezoForm(clpa,
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaLabParameterRenmezo,
                CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
                CDA_SECTION_SPECIMENS_RENMEZO.sicCdaStudySampleInfoAkeneos),
          new Path(CDA_STUDY_SAMPLE_INFO_RENMEZO.sipEhrRusNbpeonsbp4, EHR_RUS_NBPEONSBP4.siaNameEHR),
          new Path(REFERENCE_TO_SAMPLE_RENMEZO.sipCdaStudySampleInfoRenmezo))
        {
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToSampleAkeneos)) as REFERENCE_TO_SAMPLE_RENMEZO;
      // Merges into the selected reference itself and refreshes just this list, not the whole
      // form.
      if (clpa != null)
      {
          repData.MergeFrom(clpa);

          SetDirty();
          this.ReferenceToSampleAkeneosVcLibListView.RefreshData();
        }
      // The selected reference is handed back through the event arguments whether the dialog was
      // accepted or not.
      e.DataObjects.Add(repData);
    }

    private void ReferenceToLabEmployeeAkeneosVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
    {
      // Same clone, dialog and merge sequence as the sample open handler, with one fixed path into
      // the specimens section's employee collection.
      var repData = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)ReferenceToLabEmployeeAkeneosVcLibListView.SelectedObject;
      var clpa = (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)repData.Clone();

      clpa = OpenFormProcess.Run(new ReferenceRenmezoForm(clpa,
        new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLabParameterRenmezo,
                 CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                 CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                 CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                 new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                 CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo,
                 CDA_SECTION_SPECIMENS_RENMEZO.sicCdaLaborotoryEmployeeAkeneos),
        new Path(CDA_LABOROTORY_EMPLOYEE_RENMEZO.siaEmployeeFIO),
        new Path(REFERENCE_TO_LAB_EMPLOYEE_RENMEZO.sipCdaLaborotoryEmployeeRenmezo))
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToLabEmployeeAkeneos)) as REFERENCE_TO_LAB_EMPLOYEE_RENMEZO;
      if (clpa != null)
      {
        repData.MergeFrom(clpa);

        SetDirty();
        // Only the employee list is refreshed, because nothing shown elsewhere on the form depends
        // on this reference.
        this.ReferenceToLabEmployeeAkeneosVcLibListView.RefreshData();
      }
      e.DataObjects.Add(repData);
    }

    private void CdaReferenceToAnalyserAkeneosVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
    {
      // Edits a clone of the selected analyser reference against the analysers section's analyser
      // collection.
      var repData = (CDA_REFERENCE_TO_ANALYSER_RENMEZO)CdaReferenceToAnalyserAkeneosVcLibListView.SelectedObject;
      var clpa = (CDA_REFERENCE_TO_ANALYSER_RENMEZO)repData.Clone();

      clpa = OpenFormProcess.Run(new ReferenceRenmezoForm(clpa,
        new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaLabParameterRenmezo,
                 CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                 CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                 CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                 new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                 CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
                 CDA_SECTION_ANALYSERS_RENMEZO.sicCdaAnalyserAkeneos),
        new Path(CDA_ANALYSER_RENMEZO.siaName),
        new Path(CDA_REFERENCE_TO_ANALYSER_RENMEZO.sipCdaAnalyserRenmezo))
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicCdaReferenceToAnalyserAkeneos)) as CDA_REFERENCE_TO_ANALYSER_RENMEZO;
      if (clpa != null)
      {
        repData.MergeFrom(clpa);

        SetDirty();
        this.CdaReferenceToAnalyserAkeneosVcLibListView.RefreshData();
      }
      // Added whether or not the dialog returned an object.
      e.DataObjects.Add(repData);
    }

    private void ReferenceToConsumableAkeneosVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
    {
      // Edits a clone of the selected consumable reference against the analysers section's
      // consumables collection.
      var repData = (REFERENCE_TO_CONSUMABLE_RENMEZO)ReferenceToConsumableAkeneosVcLibListView.SelectedObject;
      var clpa = (REFERENCE_TO_CONSUMABLE_RENMEZO)repData.Clone();

      clpa = OpenFormProcess.Run(new ReferenceRenmezoForm(clpa,
        new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaLabParameterRenmezo,
                 CDA_LAB_PARAMETER_RENMEZO.sipCdaLabResearchRenmezo,
                 CDA_LAB_RESEARCH_RENMEZO.sipCdaSectionReslabRenmezo,
                 CDA_SECTION_RESLAB_RENMEZO.sipCdaLaborotoryProtocolRenmezo,
                 new StepAs("AKUZ.CDA_LABOROTORY_PROTOCOL_RENMEZO"),
                 CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo,
                 CDA_SECTION_ANALYSERS_RENMEZO.sicCdaConsumablesAkeneos),
        new Path(CDA_CONSUMABLES_RENMEZO.siaLisName),
        new Path(REFERENCE_TO_CONSUMABLE_RENMEZO.sipCdaConsumablesRenmezo))
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true, null, this, new Path(CDA_LAB_PARAMETER_RENMEZO.sicReferenceToConsumableAkeneos)) as REFERENCE_TO_CONSUMABLE_RENMEZO;
      if (clpa != null)
      {
        repData.MergeFrom(clpa);

        SetDirty();
        this.ReferenceToConsumableAkeneosVcLibListView.RefreshData();
      }
      // Added whether or not the dialog returned an object.
      e.DataObjects.Add(repData);
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only when disposing is true, meaning a call from Dispose()
      // and not from a finalizer.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      // Always runs, so the base form releases its own resources in both cases.
      base.Dispose( disposing );
    }

        #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaLabParameterRenmezoForm));
            this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
            this.LaboratoryResearchTimeLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.ResInterpolationCodeLabel = new System.Windows.Forms.Label();
            this.ReferenceToSampleAkeneosLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalLowLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalHighLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalTypeCodeLabel = new System.Windows.Forms.Label();
            this.ReferenceToLabEmployeeAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaReferenceToAnalyserAkeneosLabel = new System.Windows.Forms.Label();
            this.ReferenceToConsumableAkeneosLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalDescLabel = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LaboratoryResearchTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResInterpolationCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalLowDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalHighDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalTypeCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HighIntervalUnitvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LowIntervalUnitvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReferenceToSampleAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ReferenceToLabEmployeeAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.CdaReferenceToAnalyserAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ReferenceToConsumableAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.UnitLabel = new System.Windows.Forms.Label();
            this.ResultUnitvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LaboratoryResearchTTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusTtn3rj4bcgLabel
            // 
            this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
            this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(3, 3);
            this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
            this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(158, 13);
            this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
            this.EhrRusTtn3rj4bcgLabel.Text = "Лабораторное исследование:";
            // 
            // LaboratoryResearchTimeLabel
            // 
            this.LaboratoryResearchTimeLabel.AutoSize = true;
            this.LaboratoryResearchTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.LaboratoryResearchTimeLabel.Location = new System.Drawing.Point(3, 28);
            this.LaboratoryResearchTimeLabel.Name = "LaboratoryResearchTimeLabel";
            this.LaboratoryResearchTimeLabel.Size = new System.Drawing.Size(262, 13);
            this.LaboratoryResearchTimeLabel.TabIndex = 2;
            this.LaboratoryResearchTimeLabel.Text = "Время выполнения лабораторного исследования:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultLabel.Location = new System.Drawing.Point(3, 56);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 5;
            this.ResultLabel.Text = "Результат:";
            // 
            // ResInterpolationCodeLabel
            // 
            this.ResInterpolationCodeLabel.AutoSize = true;
            this.ResInterpolationCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResInterpolationCodeLabel.Location = new System.Drawing.Point(3, 81);
            this.ResInterpolationCodeLabel.Name = "ResInterpolationCodeLabel";
            this.ResInterpolationCodeLabel.Size = new System.Drawing.Size(168, 13);
            this.ResInterpolationCodeLabel.TabIndex = 8;
            this.ResInterpolationCodeLabel.Text = "Код интерпретации результата:";
            // 
            // ReferenceToSampleAkeneosLabel
            // 
            this.ReferenceToSampleAkeneosLabel.AutoSize = true;
            this.ReferenceToSampleAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToSampleAkeneosLabel.Location = new System.Drawing.Point(3, 104);
            this.ReferenceToSampleAkeneosLabel.Name = "ReferenceToSampleAkeneosLabel";
            this.ReferenceToSampleAkeneosLabel.Size = new System.Drawing.Size(143, 13);
            this.ReferenceToSampleAkeneosLabel.TabIndex = 10;
            this.ReferenceToSampleAkeneosLabel.Text = "Материалы исследования:";
            // 
            // ReferenceIntervalLowLabel
            // 
            this.ReferenceIntervalLowLabel.AutoSize = true;
            this.ReferenceIntervalLowLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceIntervalLowLabel.Location = new System.Drawing.Point(6, 16);
            this.ReferenceIntervalLowLabel.Name = "ReferenceIntervalLowLabel";
            this.ReferenceIntervalLowLabel.Size = new System.Drawing.Size(225, 13);
            this.ReferenceIntervalLowLabel.TabIndex = 0;
            this.ReferenceIntervalLowLabel.Text = "Нижняя граница референтного интервала:";
            // 
            // ReferenceIntervalHighLabel
            // 
            this.ReferenceIntervalHighLabel.AutoSize = true;
            this.ReferenceIntervalHighLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceIntervalHighLabel.Location = new System.Drawing.Point(6, 41);
            this.ReferenceIntervalHighLabel.Name = "ReferenceIntervalHighLabel";
            this.ReferenceIntervalHighLabel.Size = new System.Drawing.Size(227, 13);
            this.ReferenceIntervalHighLabel.TabIndex = 3;
            this.ReferenceIntervalHighLabel.Text = "Верхняя граница референтного интервала:";
            // 
            // ReferenceIntervalTypeCodeLabel
            // 
            this.ReferenceIntervalTypeCodeLabel.AutoSize = true;
            this.ReferenceIntervalTypeCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceIntervalTypeCodeLabel.Location = new System.Drawing.Point(6, 66);
            this.ReferenceIntervalTypeCodeLabel.Name = "ReferenceIntervalTypeCodeLabel";
            this.ReferenceIntervalTypeCodeLabel.Size = new System.Drawing.Size(186, 13);
            this.ReferenceIntervalTypeCodeLabel.TabIndex = 6;
            this.ReferenceIntervalTypeCodeLabel.Text = "Код типа референтного интервала:";
            // 
            // ReferenceToLabEmployeeAkeneosLabel
            // 
            this.ReferenceToLabEmployeeAkeneosLabel.AutoSize = true;
            this.ReferenceToLabEmployeeAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToLabEmployeeAkeneosLabel.Location = new System.Drawing.Point(3, 230);
            this.ReferenceToLabEmployeeAkeneosLabel.Name = "ReferenceToLabEmployeeAkeneosLabel";
            this.ReferenceToLabEmployeeAkeneosLabel.Size = new System.Drawing.Size(77, 13);
            this.ReferenceToLabEmployeeAkeneosLabel.TabIndex = 12;
            this.ReferenceToLabEmployeeAkeneosLabel.Text = "Исполнители:";
            // 
            // CdaReferenceToAnalyserAkeneosLabel
            // 
            this.CdaReferenceToAnalyserAkeneosLabel.AutoSize = true;
            this.CdaReferenceToAnalyserAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaReferenceToAnalyserAkeneosLabel.Location = new System.Drawing.Point(3, 356);
            this.CdaReferenceToAnalyserAkeneosLabel.Name = "CdaReferenceToAnalyserAkeneosLabel";
            this.CdaReferenceToAnalyserAkeneosLabel.Size = new System.Drawing.Size(78, 13);
            this.CdaReferenceToAnalyserAkeneosLabel.TabIndex = 14;
            this.CdaReferenceToAnalyserAkeneosLabel.Text = "Анализаторы:";
            // 
            // ReferenceToConsumableAkeneosLabel
            // 
            this.ReferenceToConsumableAkeneosLabel.AutoSize = true;
            this.ReferenceToConsumableAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToConsumableAkeneosLabel.Location = new System.Drawing.Point(3, 482);
            this.ReferenceToConsumableAkeneosLabel.Name = "ReferenceToConsumableAkeneosLabel";
            this.ReferenceToConsumableAkeneosLabel.Size = new System.Drawing.Size(126, 13);
            this.ReferenceToConsumableAkeneosLabel.TabIndex = 16;
            this.ReferenceToConsumableAkeneosLabel.Text = "Расходные материалы:";
            // 
            // ReferenceIntervalDescLabel
            // 
            this.ReferenceIntervalDescLabel.AutoSize = true;
            this.ReferenceIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceIntervalDescLabel.Location = new System.Drawing.Point(6, 90);
            this.ReferenceIntervalDescLabel.Name = "ReferenceIntervalDescLabel";
            this.ReferenceIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
            this.ReferenceIntervalDescLabel.TabIndex = 8;
            this.ReferenceIntervalDescLabel.Text = "Описание референтного интервала:";
            // 
            // EhrRusTtn3rj4bcgVCLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(280, 3);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(192, 20);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 1;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited);
            // 
            // LaboratoryResearchTimeVCLibDateBox
            // 
            this.LaboratoryResearchTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LaboratoryResearchTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.LaboratoryResearchTimeVCLibDateBox.Location = new System.Drawing.Point(280, 28);
            this.LaboratoryResearchTimeVCLibDateBox.Name = "LaboratoryResearchTimeVCLibDateBox";
            this.LaboratoryResearchTimeVCLibDateBox.Size = new System.Drawing.Size(106, 20);
            this.LaboratoryResearchTimeVCLibDateBox.TabIndex = 3;
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Location = new System.Drawing.Point(280, 53);
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.Size = new System.Drawing.Size(106, 20);
            this.ResultDbcTextBox.TabIndex = 6;
            // 
            // ResInterpolationCodeDbcTextBox
            // 
            this.ResInterpolationCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResInterpolationCodeDbcTextBox.Location = new System.Drawing.Point(280, 78);
            this.ResInterpolationCodeDbcTextBox.Name = "ResInterpolationCodeDbcTextBox";
            this.ResInterpolationCodeDbcTextBox.Size = new System.Drawing.Size(192, 20);
            this.ResInterpolationCodeDbcTextBox.TabIndex = 9;
            // 
            // ReferenceIntervalLowDbcTextBox
            // 
            this.ReferenceIntervalLowDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceIntervalLowDbcTextBox.Location = new System.Drawing.Point(254, 13);
            this.ReferenceIntervalLowDbcTextBox.Name = "ReferenceIntervalLowDbcTextBox";
            this.ReferenceIntervalLowDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.ReferenceIntervalLowDbcTextBox.TabIndex = 1;
            // 
            // ReferenceIntervalHighDbcTextBox
            // 
            this.ReferenceIntervalHighDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceIntervalHighDbcTextBox.Location = new System.Drawing.Point(254, 38);
            this.ReferenceIntervalHighDbcTextBox.Name = "ReferenceIntervalHighDbcTextBox";
            this.ReferenceIntervalHighDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.ReferenceIntervalHighDbcTextBox.TabIndex = 4;
            // 
            // ReferenceIntervalTypeCodeDbcTextBox
            // 
            this.ReferenceIntervalTypeCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceIntervalTypeCodeDbcTextBox.Location = new System.Drawing.Point(254, 63);
            this.ReferenceIntervalTypeCodeDbcTextBox.Name = "ReferenceIntervalTypeCodeDbcTextBox";
            this.ReferenceIntervalTypeCodeDbcTextBox.Size = new System.Drawing.Size(207, 20);
            this.ReferenceIntervalTypeCodeDbcTextBox.TabIndex = 7;
            // 
            // ReferenceIntervalDescDbcTextBox
            // 
            this.ReferenceIntervalDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceIntervalDescDbcTextBox.Location = new System.Drawing.Point(254, 89);
            this.ReferenceIntervalDescDbcTextBox.Name = "ReferenceIntervalDescDbcTextBox";
            this.ReferenceIntervalDescDbcTextBox.Size = new System.Drawing.Size(207, 20);
            this.ReferenceIntervalDescDbcTextBox.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.ReferenceIntervalLowLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalDescLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalTypeCodeLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalHighLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalLowDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalDescDbcTextBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalTypeCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.HighIntervalUnitvcLibLinkBox);
            this.groupBox1.Controls.Add(this.LowIntervalUnitvcLibLinkBox);
            this.groupBox1.Controls.Add(this.ReferenceIntervalHighDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 608);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 116);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный интервал";
            // 
            // HighIntervalUnitvcLibLinkBox
            // 
            this.HighIntervalUnitvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HighIntervalUnitvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HighIntervalUnitvcLibLinkBox.EnteredText = "";
            this.HighIntervalUnitvcLibLinkBox.Location = new System.Drawing.Point(361, 38);
            this.HighIntervalUnitvcLibLinkBox.Name = "HighIntervalUnitvcLibLinkBox";
            this.HighIntervalUnitvcLibLinkBox.Size = new System.Drawing.Size(99, 20);
            this.HighIntervalUnitvcLibLinkBox.TabIndex = 5;
            this.HighIntervalUnitvcLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited);
            // 
            // LowIntervalUnitvcLibLinkBox
            // 
            this.LowIntervalUnitvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LowIntervalUnitvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LowIntervalUnitvcLibLinkBox.EnteredText = "";
            this.LowIntervalUnitvcLibLinkBox.Location = new System.Drawing.Point(361, 13);
            this.LowIntervalUnitvcLibLinkBox.Name = "LowIntervalUnitvcLibLinkBox";
            this.LowIntervalUnitvcLibLinkBox.Size = new System.Drawing.Size(99, 20);
            this.LowIntervalUnitvcLibLinkBox.TabIndex = 2;
            this.LowIntervalUnitvcLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited);
            // 
            // ReferenceToSampleAkeneosVcLibListView
            // 
            this.ReferenceToSampleAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceToSampleAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ReferenceToSampleAkeneosVcLibListView.FullRowSelect = true;
            this.ReferenceToSampleAkeneosVcLibListView.GridLines = true;
            this.ReferenceToSampleAkeneosVcLibListView.HeaderImages = null;
            this.ReferenceToSampleAkeneosVcLibListView.HideSelection = false;
            this.ReferenceToSampleAkeneosVcLibListView.Location = new System.Drawing.Point(172, 104);
            this.ReferenceToSampleAkeneosVcLibListView.MultiSelect = false;
            this.ReferenceToSampleAkeneosVcLibListView.Name = "ReferenceToSampleAkeneosVcLibListView";
            this.ReferenceToSampleAkeneosVcLibListView.OwnerDraw = true;
            this.ReferenceToSampleAkeneosVcLibListView.SelectedObject = null;
            this.ReferenceToSampleAkeneosVcLibListView.ShowItemToolTips = true;
            this.ReferenceToSampleAkeneosVcLibListView.Size = new System.Drawing.Size(300, 120);
            this.ReferenceToSampleAkeneosVcLibListView.StyleType = null;
            this.ReferenceToSampleAkeneosVcLibListView.TabIndex = 11;
            this.ReferenceToSampleAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceToSampleAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceToSampleAkeneosVcLibListView.ViewFilter = null;
            this.ReferenceToSampleAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToSampleAkeneosVcLibListView_OnAdd);
            this.ReferenceToSampleAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToSampleAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 128;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Количество";
            this.columnHeader2.Width = 120;
            // 
            // ReferenceToLabEmployeeAkeneosVcLibListView
            // 
            this.ReferenceToLabEmployeeAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceToLabEmployeeAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.ReferenceToLabEmployeeAkeneosVcLibListView.FullRowSelect = true;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.GridLines = true;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.HeaderImages = null;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.HideSelection = false;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.Location = new System.Drawing.Point(172, 230);
            this.ReferenceToLabEmployeeAkeneosVcLibListView.MultiSelect = false;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.Name = "ReferenceToLabEmployeeAkeneosVcLibListView";
            this.ReferenceToLabEmployeeAkeneosVcLibListView.OwnerDraw = true;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.SelectedObject = null;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.ShowItemToolTips = true;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.Size = new System.Drawing.Size(300, 120);
            this.ReferenceToLabEmployeeAkeneosVcLibListView.StyleType = null;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.TabIndex = 13;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.ViewFilter = null;
            this.ReferenceToLabEmployeeAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToLabEmployeeAkeneosVcLibListView_OnAdd);
            this.ReferenceToLabEmployeeAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToLabEmployeeAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ФИО";
            this.columnHeader7.Width = 128;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Должность";
            this.columnHeader8.Width = 120;
            // 
            // CdaReferenceToAnalyserAkeneosVcLibListView
            // 
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaReferenceToAnalyserAkeneosVcLibListView.FullRowSelect = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.GridLines = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.HeaderImages = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.HideSelection = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Location = new System.Drawing.Point(172, 356);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.MultiSelect = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Name = "CdaReferenceToAnalyserAkeneosVcLibListView";
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OwnerDraw = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.SelectedObject = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Size = new System.Drawing.Size(300, 120);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.StyleType = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.TabIndex = 15;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.ViewFilter = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReferenceToAnalyserAkeneosVcLibListView_OnAdd);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReferenceToAnalyserAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 128;
            // 
            // ReferenceToConsumableAkeneosVcLibListView
            // 
            this.ReferenceToConsumableAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceToConsumableAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ReferenceToConsumableAkeneosVcLibListView.FullRowSelect = true;
            this.ReferenceToConsumableAkeneosVcLibListView.GridLines = true;
            this.ReferenceToConsumableAkeneosVcLibListView.HeaderImages = null;
            this.ReferenceToConsumableAkeneosVcLibListView.HideSelection = false;
            this.ReferenceToConsumableAkeneosVcLibListView.Location = new System.Drawing.Point(172, 482);
            this.ReferenceToConsumableAkeneosVcLibListView.MultiSelect = false;
            this.ReferenceToConsumableAkeneosVcLibListView.Name = "ReferenceToConsumableAkeneosVcLibListView";
            this.ReferenceToConsumableAkeneosVcLibListView.OwnerDraw = true;
            this.ReferenceToConsumableAkeneosVcLibListView.SelectedObject = null;
            this.ReferenceToConsumableAkeneosVcLibListView.ShowItemToolTips = true;
            this.ReferenceToConsumableAkeneosVcLibListView.Size = new System.Drawing.Size(300, 120);
            this.ReferenceToConsumableAkeneosVcLibListView.StyleType = null;
            this.ReferenceToConsumableAkeneosVcLibListView.TabIndex = 17;
            this.ReferenceToConsumableAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceToConsumableAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceToConsumableAkeneosVcLibListView.ViewFilter = null;
            this.ReferenceToConsumableAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToConsumableAkeneosVcLibListView_OnAdd);
            this.ReferenceToConsumableAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToConsumableAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 128;
            // 
            // UnitLabel
            // 
            this.UnitLabel.AutoSize = true;
            this.UnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.UnitLabel.Location = new System.Drawing.Point(389, 56);
            this.UnitLabel.Name = "UnitLabel";
            this.UnitLabel.Size = new System.Drawing.Size(35, 13);
            this.UnitLabel.TabIndex = 7;
            this.UnitLabel.Text = "label1";
            // 
            // ResultUnitvcLibLinkBox
            // 
            this.ResultUnitvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultUnitvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultUnitvcLibLinkBox.EnteredText = "";
            this.ResultUnitvcLibLinkBox.Location = new System.Drawing.Point(390, 53);
            this.ResultUnitvcLibLinkBox.Name = "ResultUnitvcLibLinkBox";
            this.ResultUnitvcLibLinkBox.Size = new System.Drawing.Size(80, 20);
            this.ResultUnitvcLibLinkBox.TabIndex = 7;
            this.ResultUnitvcLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited);
            // 
            // LaboratoryResearchTTimeVCLibDateBox
            // 
            this.LaboratoryResearchTTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LaboratoryResearchTTimeVCLibDateBox.ButtonVisible = false;
            this.LaboratoryResearchTTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.LaboratoryResearchTTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.LaboratoryResearchTTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.LaboratoryResearchTTimeVCLibDateBox.Location = new System.Drawing.Point(389, 28);
            this.LaboratoryResearchTTimeVCLibDateBox.Name = "LaboratoryResearchTTimeVCLibDateBox";
            this.LaboratoryResearchTTimeVCLibDateBox.Size = new System.Drawing.Size(81, 20);
            this.LaboratoryResearchTTimeVCLibDateBox.TabIndex = 4;
            // 
            // CdaLabParameterRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.LaboratoryResearchTTimeVCLibDateBox);
            this.Controls.Add(this.UnitLabel);
            this.Controls.Add(this.ReferenceToConsumableAkeneosVcLibListView);
            this.Controls.Add(this.CdaReferenceToAnalyserAkeneosVcLibListView);
            this.Controls.Add(this.ReferenceToLabEmployeeAkeneosVcLibListView);
            this.Controls.Add(this.ReferenceToSampleAkeneosVcLibListView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
            this.Controls.Add(this.ResultUnitvcLibLinkBox);
            this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
            this.Controls.Add(this.LaboratoryResearchTimeLabel);
            this.Controls.Add(this.LaboratoryResearchTimeVCLibDateBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.ResInterpolationCodeLabel);
            this.Controls.Add(this.ResInterpolationCodeDbcTextBox);
            this.Controls.Add(this.ReferenceToSampleAkeneosLabel);
            this.Controls.Add(this.ReferenceToLabEmployeeAkeneosLabel);
            this.Controls.Add(this.CdaReferenceToAnalyserAkeneosLabel);
            this.Controls.Add(this.ReferenceToConsumableAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 727);
            this.MinimumSize = new System.Drawing.Size(480, 727);
            this.Name = "CdaLabParameterRenmezoForm";
            this.Size = new System.Drawing.Size(480, 727);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
