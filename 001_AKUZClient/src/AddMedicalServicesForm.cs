/*
 * A Windows Forms screen that lists the services attached to a medical examination and lets the
 * user add or delete them. Each add path clones the examination, creates
 * AMBULANCE_SURGICAL_OPERATION records on the clone's ambulance event, and then merges the clone
 * back with overwrite, marks the form dirty and refreshes the list. A new service can come from
 * three sources: a catalogue of medical services filtered for the doctor and date, diagnostic
 * results the user picks from roughly the last day, or every diagnostic result of the current
 * event not yet covered. If nothing is created or confirmed, the clone is dropped and the bound
 * examination stays as it was.
 */
namespace AKUZ.Client
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using PriteTra;
  using PriteTra.Common;
  using PriteTra.Common.UI;
  using PriteTra.Controls.ObjectList;
  using PriteTra.Expression;
  using PriteTra.Processes.UI;
  using PriteTra.UI;
  using PriteTra.UI.Common;
  using VCLib.Common;
  using VCLib.SDProcessing;
  using AKUZ.Entities;
  using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
  using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
  using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

  /// <summary>
  /// Data form bound to a MEDICAL_EXAMINATION. Its only actions come from the menu strip and the
  /// list view's add event, because it exposes no context commands.
  /// </summary>
  public class AddMedicalServicesForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolTip toolTip1;
    /// <summary>
    /// Shows the examination's doctor-visit services. Its FormContext is reused when the service
    /// edit form is opened.
    /// </summary>
    private PriteTra.UI.DbcListView2 ServicesListView;
    private System.Windows.Forms.MenuStrip menuStrip1;
    /// <summary>
    /// Dropdown parent with no click handler of its own. It only hosts the three add items.
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem AddButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem AddNewButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem AddOldServicesButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem AddFromEventButton;
    private System.Windows.Forms.ToolStripMenuItem DeleteButton;

    public AddMedicalServicesForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // Binds the list to the examination's doctor-visit services collection. Connect then ties
      // the list to this form's data object, so RefreshData redraws it from that collection.
      this.ServicesListView.SetDataPath(new Path(MEDICAL_EXAMINATION.sicDoctorVisitServices));
      this.ServicesListView.FormContext = "doctor";
      this.Connect(this.ServicesListView);
    }

    /// <summary>
    /// Returning null here and clearing the collection in DefineCommands leaves the form with no
    /// framework commands.
    /// </summary>
    public override CommandCollection ContextCommands
    {
      get
      {
        return null;
      }
    }

    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.Clear();
    }

    public override string Caption
    {
      get
      {
        return "Добавить услуги";
      }
    }

    public override void RefreshData()
    {
      base.RefreshData();
    }

    /// <summary>
    /// Casts the form's bound object. Every handler below assumes the form is opened on a
    /// MEDICAL_EXAMINATION, and any other object fails with an invalid cast.
    /// </summary>
    private MEDICAL_EXAMINATION MedicalExamination
    {
      get
      {
        return (MEDICAL_EXAMINATION)this.DataObjectAtPath;
      }
    }

    /// <summary>
    /// Adds services from diagnostic results the user picks from a multi-select list. All new
    /// records go onto the clone `me` and reach the form only through MergeFrom, so a run with no
    /// selection leaves the examination untouched.
    /// </summary>
    private void AddOldServicesButton_Click(object sender, System.EventArgs e)
    {
      //контейнер для выбранных услуг, созданные услуги добавляются в него
      MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)MedicalExamination.Clone();


      // An examination date is required because it becomes each new service's operation and
      // posting date.
      if (me.ExaminationDate.IsNull)
      {
        MessageBox.Show("Не заполнена \"Дата осмотра\".", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      StandardListFormParameters p = new StandardListFormParameters();
      p.Entity = "AKUZ.DIAGNOSTICS_RESULTS";//ищем результаты исследований
      p.SaveListState = false;
      PathsCollection paths = new PathsCollection();
      // The paths collection is attached before it is filled. The adds below still take effect
      // because the same instance is referenced.
      p.FetchAttributes = paths;
      paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
      paths.Add(new Path(MEDICAL_RECORD.sipPost));
      paths.Add(DIAGNOSTICS_RESULTS.sipResearch);

      //результаты исследований только по текущему пациенту:
      Criteria subSubCriteriaCard = new Criteria();
      // Restricts results to the patient of the examination's ambulance card, reached through its
      // ambulance event. The cast chain relies on the examination also being an
      // AMBULANCE_CARD_RECORD.
      subSubCriteriaCard.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), (new ConstOperand(((EVENT_BASE)((AMBULANCE_CARD_RECORD)this.MedicalExamination).AmbulanceEvent).AmbulanceCard.Patient.PrimaryKey))));
      subSubCriteriaCard.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), (new ConstOperand(((EVENT_BASE)((AMBULANCE_CARD_RECORD)this.MedicalExamination).AmbulanceEvent).EventID.Value)), true));


      //за последние сутки
      DateAdd dateFromPost = new DateAdd(DatePartEnum.Day, new ConstOperand(-1), new ConstOperand(LocalConfiguration.GetDateTime().Date));
      // The card's LPU must match the value the parameter holder resolves for "CURRENT_LPU_MAIN".
      subSubCriteriaCard.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
      
        p.HiddenFilterLexem = subSubCriteriaCard;
      
      Criteria subCriteriaDate= new Criteria();
      // Lower bound is midnight of the local day minus one day. If GetDateTime falls on day N at
      // 10:30, results posted from midnight of day N−1 onward qualify. The criterion is passed as
      // the preferred filter, apart from the hidden patient and LPU restrictions.
      subCriteriaDate.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, dateFromPost, PriteTra.Expression.CriterionOperator.GreaterOrEqual));
      p.PreferedFilterLexem = subCriteriaDate;

      bool wasAsoCreated = false;
      foreach (DIAGNOSTICS_RESULTS diagnosticRes in OpenListProcess.OpenListModalMultiSelect(p))
      {
        wasAsoCreated = true;
        // The instance is created in the clone's apartment and added to its event records, so it
        // is discarded along with the clone if no merge happens.
        AMBULANCE_SURGICAL_OPERATION ambulanceSurg = (AMBULANCE_SURGICAL_OPERATION)me.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
        me.AmbulanceEvent.AmbulanceRecords.Add(ambulanceSurg);
        ambulanceSurg.Post = me.Post;
        // The performing post comes from the diagnostic result, while Post is the examination's
        // doctor.
        ambulanceSurg.PerformedServicePost = diagnosticRes.Post;
        ambulanceSurg.MkbCode.Value = this.MedicalExamination.Mkb.Value;
        if (!me.ExaminationTime.IsNull)
        {
          ambulanceSurg.OperationTime.Value = me.ExaminationTime.Value;
        }
        ambulanceSurg.OperationDate.Value = me.ExaminationDate.Value;
        ambulanceSurg.PostingDate.Value = me.ExaminationDate.Value;
        ambulanceSurg.MedicalService = (MEDICAL_SERVICE)diagnosticRes.Research;
        // Treatment start date stores the result's posting date. AddFromEventButton_Click later
        // matches on it to detect results that already have a service.
        ambulanceSurg.TreatmentStartDate.Value = diagnosticRes.PostingDate.Value;
        // Uet is set only when a cost exists and carries a Uet. Otherwise the field keeps whatever
        // the new instance had.
        SERVICE_COST serviceCost = OperatorClientModule.GetServiceCost(ambulanceSurg.AmbulanceEvent, ambulanceSurg.MedicalService, ambulanceSurg.OperationDate.Value);
        if (serviceCost != null && !serviceCost.Uet.IsNull)
        {
          ambulanceSurg.Uet.Value = serviceCost.Uet.Value;
        }
      }
      // No selection means no record was created. Returning here skips the merge and the dirty
      // flag.
      if (!wasAsoCreated)
      {
        return;
      }
      MedicalExamination.MergeFrom(me, MergeOverwriteMode.Overwrite, null);
      SetDirty();
      // Unlike the other add paths, this one re-fetches the examination with the list's required
      // attributes before refreshing. The newly merged records then have the columns the list
      // displays.
      MedicalExamination.FetchAttributes = this.ServicesListView.GetRequiredAttributes(null);
      this.MedicalExamination.Fetch(false);
      this.ServicesListView.RefreshData();

    }

    /// <summary>
    /// Creates a service for every diagnostic result of the current ambulance event that no
    /// existing service already covers. This makes the button repeatable without producing
    /// duplicates for results it handled before.
    /// </summary>
    private void AddFromEventButton_Click(object sender, System.EventArgs e)
    {
      MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)this.MedicalExamination.Clone();
      if (me.ExaminationDate.IsNull)
      {
        MessageBox.Show("Не заполнена \"Дата осмотра\".", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      //контейнер для полученных результатов исследований
      List<DIAGNOSTICS_RESULTS> listDR = new List<DIAGNOSTICS_RESULTS>();
      //контейнер для выбранных услуг, созданные услуги добавляются в него
      Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>> dictASO = new Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>>();
      bool wasAsoCreated = false;

      // Loads every diagnostic result whose ambulance event ID equals the examination's event ID,
      // including the posting date, post and research needed for matching and for filling the new
      // record.
      Query subQuery = new PriteTra.Expression.Query(DIAGNOSTICS_RESULTS._Entity);
      subQuery.Condition = new Criterion(new Path(DIAGNOSTICS_RESULTS.sipAmbulanceEvent,EVENT_BASE.siaEventID), new ConstOperand(((EVENT_BASE)((AMBULANCE_CARD_RECORD)this.MedicalExamination).AmbulanceEvent).EventID.Value));
      subQuery.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaPostingDate));
      subQuery.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipPost));
      subQuery.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch);
      QueryResult qr = subQuery.Run();

      if (qr.Count > 0)
      {
        foreach (DIAGNOSTICS_RESULTS dr in qr)
        {
          listDR.Add(dr);
        }
      }

      foreach (BaseObject entity in me.AmbulanceEvent.AmbulanceRecords)
      {
        // Only surgical-operation records that have a treatment start date are indexed. Others can
        // never match a result and so never block its creation.
        if (entity is AMBULANCE_SURGICAL_OPERATION)
        {
          AMBULANCE_SURGICAL_OPERATION aso = entity as AMBULANCE_SURGICAL_OPERATION;
          if (!aso.TreatmentStartDate.IsNull)
          {
            List<AMBULANCE_SURGICAL_OPERATION> lasos;
            if (dictASO.TryGetValue(aso.MedicalService, out lasos))
            {
              lasos.Add(aso);
            }
            else
            {
              dictASO.Add(aso.MedicalService, new List<AMBULANCE_SURGICAL_OPERATION>(){aso});
            }
          }
        }
      }

      foreach (DIAGNOSTICS_RESULTS dr in listDR)
      {
        List<AMBULANCE_SURGICAL_OPERATION> lasos;
        // A result is skipped only when an operation exists with the same service, a treatment
        // start date equal to the result's posting date and a performing post equal to the
        // result's post. For example, a result for service X posted on day D by post P is skipped
        // if an X operation starts on day D with performer P. If the operation differs in any of
        // these, a new one is created.
        if (!dictASO.TryGetValue((MEDICAL_SERVICE)dr.Research, out lasos) || !ContainsDiagnosticResult(lasos, dr))
        {
          //такого ASO нет, создадим его по текущему DIAGNOSTICS_RESULTS
          AMBULANCE_SURGICAL_OPERATION ambulanceSurg = (AMBULANCE_SURGICAL_OPERATION)me.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
          me.AmbulanceEvent.AmbulanceRecords.Add(ambulanceSurg);
          ambulanceSurg.Post = me.Post;
          ambulanceSurg.PerformedServicePost = dr.Post;
          ambulanceSurg.MkbCode.Value = this.MedicalExamination.Mkb.Value;
        if (!me.ExaminationTime.IsNull)
        {
          ambulanceSurg.OperationTime.Value = me.ExaminationTime.Value;
        }
        ambulanceSurg.OperationDate.Value = me.ExaminationDate.Value;
        ambulanceSurg.PostingDate.Value = me.ExaminationDate.Value;
        ambulanceSurg.MedicalService = (MEDICAL_SERVICE)dr.Research;
        ambulanceSurg.TreatmentStartDate.Value = dr.PostingDate.Value;
        SERVICE_COST serviceCost = OperatorClientModule.GetServiceCost(ambulanceSurg.AmbulanceEvent, ambulanceSurg.MedicalService, ambulanceSurg.OperationDate.Value);
        if (serviceCost != null && !serviceCost.Uet.IsNull)
        {
          ambulanceSurg.Uet.Value = serviceCost.Uet.Value;
        }

          wasAsoCreated = true;
        }
      }

      // The merge happens only if at least one record was added. Otherwise the user gets an
      // information message and the clone is discarded.
      if (wasAsoCreated)
      {
        MedicalExamination.MergeFrom(me, MergeOverwriteMode.Overwrite, null);
        SetDirty();
        this.ServicesListView.RefreshData();
      }
      else
      {
        MessageBox.Show("Не найдено подходящих для добавления услуг", "Добавить услуги из случая посещения", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// The list's own add action and the "new service" menu item share the same catalogue-based
    /// flow.
    /// </summary>
    private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      this.AddServices();
    }

    private void AddNewButton_Click(object sender, EventArgs e)
    {
      this.AddServices();
    }

    /// <summary>
    /// Lets the user pick catalogue services and opens the edit form for the first one. The
    /// remaining selections are handed to that form as the "services" parameter. For example,
    /// selecting A, B and C fills the new operation with A and passes [B, C] on.
    /// </summary>
    private void AddServices()
    {
      //нельзя создать услугу, если форма не заполнена
      if (MedicalExamination.Post == null
        || MedicalExamination.ExaminationDate.IsNull)
      {
        MessageBox.Show(this, "Не выбран врач или дата осмотра", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      StandardListFormParameters p = new StandardListFormParameters();
      p.Entity = "AKUZ.MEDICAL_SERVICE";
      PathsCollection fetchPaths = new PathsCollection();
      fetchPaths.Add(BaseObject.SSDisplayName);
      // Preloads the attributes the form requires along the ambulance event's surgical operations
      // and their services, alongside the service costs data the list offers.
      fetchPaths.Add(GetRequiredAttributes(null).GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity), AMBULANCE_SURGICAL_OPERATION.sipMedicalService)));
      fetchPaths.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
      fetchPaths.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu));
      fetchPaths.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
      fetchPaths.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
      fetchPaths.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.sipLpuMain));
      p.FetchAttributes = fetchPaths;
      //оставляем только мультиселект
      p.MultiSelect = true;
      //услуги должны быть актуальны на дату осмотра
      Criteria listCriteria = new Criteria();
      // A service must have started on or before the examination date and must either end on or
      // after it or have no end date.
      listCriteria.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(this.MedicalExamination.ExaminationDate.Value), CriterionOperator.LessOrEqual));

      Criteria checkForDateEnd = new Criteria(ConditionType.Or);
      checkForDateEnd.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(this.MedicalExamination.ExaminationDate.Value), CriterionOperator.GreaterOrEqual));
      checkForDateEnd.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
      listCriteria.Add(checkForDateEnd);

      // Keeps only services that have a MIDICAL_SERVICE_SPECIALITY child whose speciality equals
      // the speciality of the doctor's post.
      CriterionChildExists predic = new CriterionChildExists();
      predic.EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY";
      predic.Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys;
      predic.Condition = new Criterion(MIDICAL_SERVICE_SPECIALITY.sipSpeciality, new ConstOperand(this.MedicalExamination.Post.Speciality.PrimaryKey));      
      listCriteria.Add(predic);

      //услуги текущего ЛПУ
      Criteria criteriaLpu = new Criteria(ConditionType.Or);
      criteriaLpu.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu,new BaseObjectOperand(LocalConfiguration.LpuMain)));
      Criteria criteriaLpu2 = new Criteria(ConditionType.And);
      criteriaLpu2.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
      criteriaLpu2.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
      criteriaLpu.Add(criteriaLpu2);      

      listCriteria.Add(criteriaLpu);

      p.HiddenFilterLexem = listCriteria;

      // The result is either one MEDICAL_SERVICE or a QueryResult of them. Both shapes are
      // normalised into the list below.
      object value = OpenListProcess.Run(p, true);

      if (value != null)
      {
        List<MEDICAL_SERVICE> services = new List<MEDICAL_SERVICE>();
        if (value is MEDICAL_SERVICE)
        {
          services.Add(value as MEDICAL_SERVICE);
        }
        else
        {
          foreach(MEDICAL_SERVICE ms in (QueryResult)value)
          {
            services.Add(ms);
          }
        }

        //дублируем документ для обеспечения возможности отмены 
        MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)MedicalExamination.Clone();

        AMBULANCE_SURGICAL_OPERATION operation = (AMBULANCE_SURGICAL_OPERATION)me.Apartment.GetInstance(AMBULANCE_SURGICAL_OPERATION._Entity, true);
        me.AmbulanceEvent.AmbulanceRecords.Add(operation);
        operation.Post = me.Post;
        // For a catalogue service, the examining doctor is both the responsible post and the
        // performing post.
        operation.PerformedServicePost = me.Post;
        operation.MkbCode.Value = MedicalExamination.Mkb.Value;
        if (!me.ExaminationTime.IsNull)
        {
          operation.OperationTime.Value = me.ExaminationTime.Value;
        }
        operation.OperationDate.Value = me.ExaminationDate.Value;
        operation.PostingDate.Value = me.ExaminationDate.Value;
        operation.MedicalService = services[0];
        // The first service is removed before the list is passed to the edit form, so the form
        // receives only the extra selections.
        services.RemoveAt(0);
        SERVICE_COST serviceCost = OperatorClientModule.GetServiceCost(operation.AmbulanceEvent, operation.MedicalService, operation.OperationDate.Value);
        if (serviceCost != null && !serviceCost.Uet.IsNull)
        {
          operation.Uet.Value = serviceCost.Uet.Value;
        }
        //отображение формы редактирования услуги                          
        var process = OpenFormProcess.Create(operation, true, this.ServicesListView.FormContext, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords,new StepAs(AMBULANCE_SURGICAL_OPERATION._Entity)));
        process.SetParameterValue("services", services);
        // The edit form returns null when the user does not confirm. In that case the clone, with
        // its new record, is never merged back.
        operation = process.Run()[process] as AMBULANCE_SURGICAL_OPERATION;
        if (operation != null)
        {
          MedicalExamination.MergeFrom(me, MergeOverwriteMode.Overwrite, null);
          SetDirty();
          this.ServicesListView.RefreshData();
        }


      }
    }


    /// <summary>
    /// Reports whether any operation in the list was made for this diagnostic result, matching on
    /// start date against posting date and on performing post against post. An empty list gives
    /// false.
    /// </summary>
    private bool ContainsDiagnosticResult(List<AMBULANCE_SURGICAL_OPERATION> listASO, DIAGNOSTICS_RESULTS dr)
    {
      foreach (AMBULANCE_SURGICAL_OPERATION aso in listASO)
      {
        if (aso.TreatmentStartDate.Value.Equals(dr.PostingDate.Value) && aso.PerformedServicePost.Equals(dr.Post))
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Deletes nothing unless the selected row is a surgical operation and the user answers Yes. No
    /// and Cancel both leave the data unchanged.
    /// </summary>
    private void DeleteButton_Click(object sender, EventArgs e)
    {
      AMBULANCE_SURGICAL_OPERATION aso = this.ServicesListView.SelectedObject as AMBULANCE_SURGICAL_OPERATION;
      if (aso != null)
      {
        if (MessageBox.Show("Вы уверены, что хотите удалить информацию об услуге?",
          "Удалиьтть услугу", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          // The record is removed from both the doctor-visit services collection and the event's
          // records, so it disappears from the list and from the event.
          MedicalExamination.DoctorVisitServices.Remove(aso);
          this.MedicalExamination.AmbulanceEvent.AmbulanceRecords.Remove((BaseObject)aso);
          SetDirty();
          this.ServicesListView.RefreshData();
        }
      }
    }

    /// <summary>
    /// Disposes the designer container, which owns the tooltip, before the base form releases its
    /// own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a menu strip on top with an add dropdown and a delete item, and the list
    /// view filling the rest. The error and preset providers from the base form are wrapped in
    /// BeginInit and EndInit around the setup.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.ServicesListView = new PriteTra.UI.DbcListView2();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.AddButton = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.AddNewButton = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.AddOldServicesButton = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.AddFromEventButton = new System.Windows.Forms.ToolStripMenuItem();
      this.DeleteButton = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolTip1
      // 
      this.toolTip1.IsBalloon = true;
      this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.toolTip1.ToolTipTitle = "Выбрать случай";
      // 
      // ServicesListView
      // 
      this.ServicesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ServicesListView.CanOpenObjects = true;
      this.ServicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
      this.ServicesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.ServicesListView.ForceReadOnly = false;
      this.ServicesListView.FullRowSelect = true;
      this.ServicesListView.GridLines = true;
      this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.ServicesListView.HideSelection = false;
      this.ServicesListView.Location = new System.Drawing.Point(0, 27);
      this.ServicesListView.MultiSelect = false;
      this.ServicesListView.Name = "ServicesListView";
      this.ServicesListView.OwnerDraw = true;
      this.ServicesListView.SelectedObject = null;
      this.ServicesListView.ShowItemToolTips = true;
      this.ServicesListView.Size = new System.Drawing.Size(889, 437);
      this.ServicesListView.StyleType = null;
      this.ServicesListView.TabIndex = 8;
      this.ServicesListView.UseCompatibleStateImageBehavior = false;
      this.ServicesListView.View = System.Windows.Forms.View.Details;
      this.ServicesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnAdd);
      // 
      // menuStrip1
      // 
      this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddButton,
            this.DeleteButton});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(889, 27);
      this.menuStrip1.TabIndex = 13;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // AddButton
      // 
      this.AddButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.AddNewButton,
            this.toolStripSeparator2,
            this.AddOldServicesButton,
            this.toolStripSeparator3,
            this.AddFromEventButton});
      this.AddButton.Name = "AddButton";
      this.AddButton.Size = new System.Drawing.Size(125, 23);
      this.AddButton.Text = "Добавить услугу";
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(256, 6);
      // 
      // AddNewButton
      // 
      this.AddNewButton.Name = "AddNewButton";
      this.AddNewButton.Size = new System.Drawing.Size(259, 24);
      this.AddNewButton.Text = "Новая услуга";
      this.AddNewButton.Click += new System.EventHandler(this.AddNewButton_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(256, 6);
      // 
      // AddOldServicesButton
      // 
      this.AddOldServicesButton.Name = "AddOldServicesButton";
      this.AddOldServicesButton.Size = new System.Drawing.Size(259, 24);
      this.AddOldServicesButton.Text = "Раннее выполненная услуга";
      this.AddOldServicesButton.Click += new System.EventHandler(this.AddOldServicesButton_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(256, 6);
      // 
      // AddFromEventButton
      // 
      this.AddFromEventButton.Name = "AddFromEventButton";
      this.AddFromEventButton.Size = new System.Drawing.Size(259, 24);
      this.AddFromEventButton.Text = "Услуга из случая обращения";
      this.AddFromEventButton.Click += new System.EventHandler(this.AddFromEventButton_Click);
      // 
      // DeleteButton
      // 
      this.DeleteButton.Name = "DeleteButton";
      this.DeleteButton.Size = new System.Drawing.Size(115, 23);
      this.DeleteButton.Text = "Удалить услугу";
      this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
      // 
      // AddMedicalServicesForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.ServicesListView);
      this.Controls.Add(this.menuStrip1);
      this.EnableUserExtension = BaseDataForm.UserExtensionProperty.All;
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "AddMedicalServicesForm";
      this.Size = new System.Drawing.Size(889, 464);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
