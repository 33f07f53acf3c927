/*
 * Shows the examination services of an EXAMINATION_REQUEST and lets the user edit costs and
 * discounts for the medical services under each one. The form feeds its request to the service
 * list. The list then drives the grid of calc-link rows and the two read-only cost boxes for
 * whichever service is selected. When a grid editor loses focus, the totals are recalculated
 * through ExaminationExtension, the form is marked dirty and the bound controls are refreshed. The
 * link label opens a cost dialog whose result is written into every calc link of the selected
 * service, followed by a recalculation of the whole request.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Collections;

using System.ComponentModel;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Expression.Member;
using PriteTra.Expression.ExecContext;
using PriteTra.UI.Common;

using PriteTra.Extension;
using PriteTra.Extension.Common;

using VCLib.Error;
using VCLib.Expressions;

using PriteTra.UI;
using AKUZ.Common;

namespace AKUZ.Client
{
  /// <summary>
  /// Form for editing the list of examinations and the cost of services
  /// Форма для редактирования перечня исследований и стоимости услуг
  /// </summary>
  public partial class EditServicesForm : AKUZDataForm
  {

    /// <summary>
    /// Constructor
    /// <para>Системный Конструктор</para>
    /// </summary>
    public EditServicesForm()
    {
      InitializeComponent();
    }

    #region Свойства
    /// <summary>
    /// Заголовок
    /// </summary>
    public override string Caption
    {
      get { return "Перечень исследований и осмотров врачей"; }
    }
    #endregion

    #region Переменные формы
    /// <summary>
    /// Заявка на обследование
    /// </summary>
    private EXAMINATION_REQUEST ExaminationRequest
    {
      // Null when the form's data object is not an EXAMINATION_REQUEST.
      get { return DataObjectAtPath as EXAMINATION_REQUEST; }
    }    
    #endregion

    #region Overriden Methods

    /// <summary>
    /// Инициализация элементов управления
    /// </summary>
    protected override void CustomInitControls()
    {
      // Инициализация перечня исследований
      this.ServiceListView.SetDataPath(new Path(EXAMINATION_REQUEST.sicExaminationServices.Name));
      // Keeps the list sorted by medical service name.
      this.ServiceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(EXAMINATION_SERVICES.sipMedicalService, MEDICAL_SERVICE.siaName), false));
      this.ServiceListView.Attributes = new PathsList(new Path(EXAMINATION_SERVICES.sipMedicalService, MEDICAL_SERVICE.siaName));
      
      // The form pushes its data object into the list, which resolves the request's examination
      // services from it.
      this.Connect(this.ServiceListView);

      //Перечень медицнских услуг
      this.MedServiceDataGrid.SetDataPath(new Path(EXAMINATION_SERVICES.sicCalcLinkMedicalServices.Name));
      // The grid follows the list's selection and shows that service's calc-link rows.
      this.ServiceListView.Connect(this.MedServiceDataGrid);

      // Rows are ordered by the participation flag first, then by service name.
      MedServiceDataGrid.Order = new OrderBy(CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed, true).Add(
                                              new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName), false);

      // Группа
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.sipGroupValuation, GROUP_VALUATION.siaGroupName))
          {
            HeaderText = "Группа",
            Width = 100
          }
        );


      // Computed read-only column: male plus female count, so 12 and 15 display as 27.
      MathOperator mo = new MathOperator()
      {
        Type = MathOperationType.Add,
        Operand1 = CALC_LINK_MEDICAL_SERVICE.siaMaleCount,
        Operand2 = CALC_LINK_MEDICAL_SERVICE.siaFemaleCount
      };

      // Общее количество подлежащих МО
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(mo, null)
          {
            HeaderText = "Общее количество подлежащих МО",
            Width = 70
          }
        );



      // Участие
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed), new Path(CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed), typeof(DbcCheckBox))
          {
            HeaderText = "Участие",
            Width = 70
          }
      );

      //Вспомогательный класс для Case
      LexemList ReqLexemList = new LexemList();
      // These three request attributes are the arguments of the CalculateCurrentPaidCost step.
      ReqLexemList.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipExaminationRequest, EXAMINATION_REQUEST.siaCreateDate));
      ReqLexemList.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory, COST_CATEGORY.siaCostCategoryID));
      ReqLexemList.Add(new Path(CALC_LINK_MEDICAL_SERVICE.sipExaminationRequest, EXAMINATION_REQUEST.sipLpuMain, LPU_MAIN.siaLpuID));

      // Evaluated against the row's medical service through the path in the Case below.
      Step stepOneCost = new StepString("CalculateCurrentPaidCost", ReqLexemList);

      // When the criterion holds, the cell shows only the current cost as a string. Otherwise it
      // appends the calculated cost in parentheses, so 500 and 450 display as "500(450)".
      Case casesteps = new Case().If(new Criterion(new Path(CALC_LINK_MEDICAL_SERVICE.siaCurrentCost), 
          new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, stepOneCost))
        ,new Cast(new LexemList(new Path(CALC_LINK_MEDICAL_SERVICE.siaCurrentCost), new ConstOperand("String")))).Else(new MathOperator() { 
          Operand1 = new MathOperator() { 
            Operand1 = new MathOperator(){
              Operand1 = new Cast(
                new LexemList(
                  new Path(CALC_LINK_MEDICAL_SERVICE.siaCurrentCost), new ConstOperand("String"))
                ), 
              Operand2 = new ConstOperand("("), 
              Sign = "+" 
            }, 
            Operand2 = new Cast(
              new LexemList(
                new Path(CALC_LINK_MEDICAL_SERVICE.sipMedicalService, stepOneCost), 
                new ConstOperand("String"))
              ),
              Sign = "+"},
          Operand2 = new ConstOperand(")"), 
          Sign = "+" 
        });


      //Стоимость за единицу
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(casesteps, null)
          {
            HeaderText = "Стоимость за единицу",
            Width = 150
          }
        );

      // Скидка
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent), new Path(CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent), typeof(DbcNumBox))
          {
            HeaderText = "Скидка группы %",
            Width = 70
          }
      );

      // Общая скидка
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateDiscount), null)
          {
            HeaderText = "Общая скидка %",
            Width = 70
          }
        );


      // Итого
      MedServiceDataGrid.Columns.Add(
          new DbcDataGridViewColumn(new Path(CALC_LINK_MEDICAL_SERVICE.siaCalculateContractCost), null)
          {
            HeaderText = "Д.Итого",
            Width = 70
          }
        );


      // Стоимость 
      this.RCostNumBox.SetDataPath(new Path(EXAMINATION_SERVICES.siaCalculateCurrentCost));
      // Shows the calculated current cost of the selected service and follows the list selection.
      this.ServiceListView.Connect(this.RCostNumBox);

      this.DCostNumBox.SetDataPath(new Path(EXAMINATION_SERVICES.siaCalculateContractCost));
      this.ServiceListView.Connect(this.DCostNumBox);

    }

    /// <summary>
    /// Получить атрибуты
    /// </summary>
    /// <param name="context">Контекст получения атрибутов данных в контроле</param>
    /// <returns>Атрибуты данных в контроле</returns>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection ret = base.GetRequiredAttributes(context);

      return ret;
    }



    /// <summary>
    /// Обновление данных
    /// </summary>
    public override void RefreshData()
    {
      base.RefreshData();
    }


    private void MedServiceDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {

      if (this.MedServiceDataGrid.EditingControl is DbcNumBox)
      {
        DbcNumBox textBox = (DbcNumBox)MedServiceDataGrid.EditingControl;
        // The grid can reuse one editing control for many cells, so removing the handler first
        // keeps it attached only once.
        textBox.Leave -= new EventHandler(this.rem_Leave);
        textBox.Leave += new EventHandler(this.rem_Leave);
      }
      else if (this.MedServiceDataGrid.EditingControl is DbcCheckBox)
      {
        DbcCheckBox DbcCheck = (DbcCheckBox)MedServiceDataGrid.EditingControl;
        DbcCheck.Leave -= new EventHandler(this.rem_Leave);
        DbcCheck.Leave += new EventHandler(this.rem_Leave);
      }
    }

    /// <summary>
    /// Runs when an edited grid cell loses focus, after the editor has written its value.
    /// </summary>
    private void rem_Leave(object sender, EventArgs e)
    {
      // Only the discount column uses a number box, so a change there triggers a recalculation of
      // the whole request.
      if (sender is DbcNumBox)
      {
        //Пересчет скидки для всего объекта
        ExaminationExtension.CalculateRequestServices(ExaminationRequest);
      }
      else if (sender is DbcCheckBox)
      {
        DbcCheckBox dbCheckBox = (DbcCheckBox)sender;
        // A participation checkbox recalculates only its own row within its valuation group, using
        // the new checked state.
        ExaminationExtension.CalculateMedicalServices(((CALC_LINK_MEDICAL_SERVICE)dbCheckBox.DataObject).GroupValuation, (CALC_LINK_MEDICAL_SERVICE)dbCheckBox.DataObject,
                                                      dbCheckBox.Checked);
      }
      // Without these refreshes the grid and the cost boxes would keep showing values from before
      // the recalculation.
      this.SetDirty();
      this.MedServiceDataGrid.RefreshData();
      this.RCostNumBox.RefreshData();
      this.DCostNumBox.RefreshData();
    }  

    #endregion

    private void ChangelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // With nothing selected, the link does nothing.
      if (ServiceListView.SelectedObject != null)
      {

        // Opens ChangeCostForm for the selected service's name and waits for its result. Any
        // result that is not a Hashtable becomes null.
        Hashtable ht = PriteTra.Processes.UI.OpenFormProcess.Run(new ChangeCostForm(((EXAMINATION_SERVICES)ServiceListView.SelectedObject).MedicalService.Name.Value)
        {
          SchemaComponent = UIHelper.GetSchemaComponent(this)
        }, true, null, this, null) as Hashtable;

        if(ht!=null) //если нажали Сохранить, а не Закрыть
        {
          // A value of -1 means the field was not supplied, and it leaves that field unchanged.
          decimal percent = -1;
          decimal cost = -1;
          // Only the first entry is read. Its key is the discount percent and its value is the
          // cost, and both must be boxed decimals or the casts throw.
          foreach(DictionaryEntry d in ht)
          {
            percent = (decimal)d.Key;
            cost = (decimal)d.Value;
            break;
          }

          // The same percent and cost are written to every calc-link row of the selected service.
          foreach (var calclink in ((EXAMINATION_SERVICES)ServiceListView.SelectedObject).CalcLinkMedicalServices)
          {
            if(percent != -1)
              calclink.DiscountInPersent.Value = percent;
            if (cost != -1)
              calclink.CurrentCost.Value = cost;
          }

          //Пересчет скидки для всего объекта
          ExaminationExtension.CalculateRequestServices(ExaminationRequest);

          SetDirty();
          // Reloads all bound controls so the grid and totals show the recalculated values.
          this.RefreshData();
        }

      }
    }

  }
}
