/*
 * Edits one recipe form element, and the fields of its parent recipe form that it depends on, in a
 * fixed-size data form bound to the object at the form's data path. CustomInitControls binds each
 * control to an attribute path. RefreshData then sets read-only, enabled and visible states from
 * the recipe type, the period and the chosen periodic-issue entry, and trims the period list.
 * Edits to recipe type, chronic flag and period go through CheckAttributes and
 * PeriodDbcComboBoxTbl_OnEdited, which overwrite dependent values before refreshing. RefreshData
 * and the VK checkbox handler share the firstRefresh flag, so setting the checkbox from loaded
 * data clears nothing.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;
using VCLib.Common;
using UI = PriteTra.Common.UI;

namespace AKUZ.Client
{
  /// <summary>
  /// Форма ввода массового препарата в рецепт
  /// </summary>
  public partial class CommercialRecipeElementMassForm : AKUZDataForm
  {
    #region Доступ к объектам

    /// <summary>
    /// позиция рецепта
    /// </summary>
    RECIPE_FORM_ELEMENT RecipeFormElement
    {
      // Null when no object is at the data path; RefreshData checks for that case before touching
      // the element.
      get { return ((RECIPE_FORM_ELEMENT) DataObjectAtPath); }
    }

    /// <summary>
    /// признак первого обновления данных
    /// </summary>
    private bool firstRefresh = true;

    #endregion

    #region Инициализация

    /// <summary>
    /// Конструктор
    /// </summary>
    public CommercialRecipeElementMassForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Специфическая инициализация элементов управлений
    /// </summary>
    protected override void CustomInitControls()
    {
      #region Подключение элементов управления к данным

      // ТРН
      TRNLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipCTrn);
      // Each control gets a path relative to RECIPE_FORM_ELEMENT and is then registered with
      // Connect; the same two steps repeat for the fields below.
      Connect(TRNLinkBox);

      // признак отдельного рецепта
      SingleCheckBox.SetDataPath(RECIPE_FORM_ELEMENT.siaSingleRecipe);
      Connect(SingleCheckBox);

      // МНН
      CMnnVCLibLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipCMnn);
      Connect(CMnnVCLibLinkBox);
      
      // Лекарственная форма
      MedicationFormsVCLibLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipMedicationForms);
      Connect(MedicationFormsVCLibLinkBox);

      // количество упаковок  RecipeFormElement.UnitsCount
      UnitsCountAKUZNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaUnitsCount);
      Connect(UnitsCountAKUZNumBox);

      // дозировка
      RGDoseViewDbcTextBox.SetDataPath(RECIPE_FORM_ELEMENT.siaRGDoseView);
      Connect (RGDoseViewDbcTextBox);
     
      // РЕЦ Схема приема
      SignaTextBox.SetDataPath(RECIPE_FORM_ELEMENT.siaSigna);
      Connect (SignaTextBox);

      // Продолжительность
      TakingDurationDbcNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaTakingDuration);
      Connect(TakingDurationDbcNumBox);

      // приемов в день
      TakingCountPerDayDbcNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaTakingCountPerDay);
      Connect(TakingCountPerDayDbcNumBox);

      // единиц на 1 прием
      UnitsCountPerTakingDbcNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaUnitsCountPerTaking);
      Connect(UnitsCountPerTakingDbcNumBox);

      // Пути введения
      EhrRus9a9g09e8klLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRus9a9g09e8kl);
      Connect(EhrRus9a9g09e8klLinkBox);

      // Потребителькие единицы
      EhrRus6kiqts8t99LinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRus6kiqts8t99);
      Connect(EhrRus6kiqts8t99LinkBox);

      // Периодический отпуск
      EhrRusJe1hcqeuehComboBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRusJe1hcqeueh);
      // Switched off before filling, because this combo lists entity objects from GetEhrs rather
      // than choice values; InitializeComponent sets it to true.
      EhrRusJe1hcqeuehComboBox.ChoiceAttributeMode = false;
      // Loads the EhrRusJe1hcqeueh entries for this attribute and sorts them by IdEHR, so the list
      // order follows that id.
      QueryResult qr = GetEhrProcess.GetEhrs("AKUZ.RECIPE_FORM_ELEMENT", "EhrRusJe1hcqeueh", null, null, -1);
      qr.Sort(new LexemList(EHR_RUS_JE1HCQEUEH.siaIdEHR));
      EhrRusJe1hcqeuehComboBox.FillComboBoxWithBaseObjects(qr);
      Connect(EhrRusJe1hcqeuehComboBox);

      // Периодичность
      EhrRusD4U765T5THLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRusD4U765T5TH);
      Connect(EhrRusD4U765T5THLinkBox);

      // Периодичность (кол-во упаковок в интервале)
      PeriodicityNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaPeriodicity);
      Connect(PeriodicityNumBox);

      // EHR Периодичность
      EhrRusS0JLHGTLBJLinkBox.SetDataPath(RECIPE_FORM_ELEMENT.sipEhrRusS0JLHGTLBJ);
      // Restricts the selectable EhrRusS0JLHGTLBJ entries to those whose MEASUREMENT equals the
      // string constant "Время".
      EhrRusS0JLHGTLBJLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaMEASUREMENT, new ConstOperand("Время"));
      Connect(EhrRusS0JLHGTLBJLinkBox);

      // Кол-во упаковок за период
      IssueUnitsCountNumBox.SetDataPath(RECIPE_FORM_ELEMENT.siaIssueUnitsCount);
      Connect(IssueUnitsCountNumBox);

      // признак "хронический"
      IsChronicDbcCheckBox.SetDataPath(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_BASE.siaIsChronic));
      // This binding and the four after it go through sipRecipeForm, so they edit the parent
      // recipe form rather than the element itself.
      Connect(IsChronicDbcCheckBox);

      // тип рецепта
      RecipeTypeDbcComboBoxTbl.SetDataPath(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_FORM.sichRecipeType));
      Connect(RecipeTypeDbcComboBoxTbl);

      // срок действия
      PeriodDbcComboBoxTbl.SetDataPath(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_BASE.sichPeriod));
      Connect(PeriodDbcComboBoxTbl);

      // дата окончания действия
      RecipeEndDateVcLibDateBox.SetDataPath(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_FORM.siaEndRecipeDate));
      Connect(RecipeEndDateVcLibDateBox);

      // Код заболевания по МКБ
      MKBLinkBox.SetDataPath(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_BASE.siaMKBCode));
      Connect(MKBLinkBox);

      // Заболевание по МКБ
      MkbTextBox.SetDataPath(MKB.siaName);
      // Connected to MKBLinkBox, not to the form: the MKB.siaName path is read from the selected
      // code object, so the text box shows the name of the code the link box holds.
      MKBLinkBox.Connect(MkbTextBox);
      
      #endregion
    }

    #endregion

    #region Обновление данных

    /// <summary>
    /// Обновляет данные элементов управления
    /// </summary>
    public override void RefreshData()
    {
      // With no element every control is forced read-only, and the same flag later disables
      // FillButton.
      ForceReadOnly = RecipeFormElement == null;

      if (RecipeFormElement != null)
      {
        // Only type 0 leaves the single-recipe flag editable; type 2 locks the chronic flag and
        // disables both VK controls.
        SingleCheckBox.ForceReadOnly = RecipeFormElement.RecipeForm.RecipeType.Value != 0;
        IsChronicDbcCheckBox.ForceReadOnly = RecipeFormElement.RecipeForm.RecipeType.Value == 2;
        VKCheckBox.Enabled = !(RecipeFormElement.RecipeForm.RecipeType.Value == 2); 
        VKLinkLabel.Enabled = !(RecipeFormElement.RecipeForm.RecipeType.Value == 2); 

        // Any period other than 7 hides the periodic-issue tab and the end date; period 7 shows
        // them.
        if (RecipeFormElement.RecipeForm.Period.Value != 7)
        {
          // The Contains checks let Remove and Add run safely on every refresh, since RefreshData
          // is called again after each edit handler.
          if (TabControl.TabPages.Contains(PerTabPage))
          {
            TabControl.TabPages.Remove(PerTabPage);
          }
          RecipeEndDateLabel.Visible = false;
          RecipeEndDateVcLibDateBox.Visible = false;
          if (firstRefresh)
          {
            // Read only once. The checkbox is set from whether VKDate or VKNumber has a value, and
            // because firstRefresh is still true here, VKCheckBox_CheckedChanged ignores the
            // change. firstRefresh is reset only in this branch, so it stays true while the period
            // is 7.
            VKCheckBox.Checked = !RecipeFormElement.RecipeForm.VKDate.IsNull || !RecipeFormElement.RecipeForm.VKNumber.IsNull;
            firstRefresh = false;
          }
          // Overrides the type-based value set above, so in this branch the link is enabled only
          // while the checkbox is ticked.
          VKLinkLabel.Enabled = VKCheckBox.Checked;
        }
        else
        {
          if (!TabControl.TabPages.Contains(PerTabPage))
          {
            TabControl.TabPages.Add(PerTabPage);
          }
          RecipeEndDateLabel.Visible = true;
          RecipeEndDateVcLibDateBox.Visible = true;
          // Periodicity and EhrRusS0JLHGTLBJ are editable only when the chosen EhrRusJe1hcqeueh
          // entry has IdEHR 3; a null entry keeps both read-only.
          // EhrRusJe1hcqeuehComboBox_OnEdited applies the same rule.
          PeriodicityNumBox.ForceReadOnly = !(RecipeFormElement.EhrRusJe1hcqeueh != null && RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value == 3);
          EhrRusS0JLHGTLBJLinkBox.ForceReadOnly = !(RecipeFormElement.EhrRusJe1hcqeueh != null && RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value == 3);
        }
      }
      else
      {
        // No element: both VK controls are disabled.
        VKLinkLabel.Enabled = false;
        VKCheckBox.Enabled = false;
      }
      FillButton.Enabled = !ForceReadOnly;
      base.RefreshData();

      // Удаление из списка "срок действия" всех элементов, кроме 5, 6 и 7
      for (int i = PeriodDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
      {
        // Walks backwards so RemoveAt does not shift items still to be checked. Items with a null
        // Object are kept: for example, objects 4, 5, 6, 7 and null leave 5, 6, 7 and null.
        DbcComboBoxItem item = (DbcComboBoxItem)PeriodDbcComboBoxTbl.Items[i];
        if (item.Object != null)
          if ((int) item.Object != 5 && (int) item.Object != 6 && (int) item.Object != 7)
          {
            PeriodDbcComboBoxTbl.Items.RemoveAt(i);
          }
      }
    }

    /// <summary>
    /// Задает атрибуты, необходимые для полноценной работы формы
    /// </summary>
    /// <param name="context">контекст</param>
    /// <returns>атрибуты</returns>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Adds the paths that RefreshData, the selecting filters and the VK handlers read, so they
      // are fetched with the object. These are the TRN's MNN display name, the MNN, the period,
      // the IdEHR of the periodic-issue entry tested in RefreshData, and the VK date and number
      // that set the VK checkbox.
      PathsCollection res = base.GetRequiredAttributes(context);

      // имя препарата (наименование)
      res.Add(new Path(RECIPE_FORM_ELEMENT.sipCTrn, PHARM.Entities.C_TRN.sipCMnn, BaseObject.SSDisplayName));
      res.Add(new Path(RECIPE_FORM_ELEMENT.sipCMnn));
      res.Add(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_FORM.sichPeriod));

      // Периодический отпуск
        res.Add(new Path(RECIPE_FORM_ELEMENT.sipEhrRusJe1hcqeueh, EHR_RUS_JE1HCQEUEH.siaIdEHR));

      // поля для валидации
      res.Add(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_FORM.siaVKDate));
      res.Add(new Path(RECIPE_FORM_ELEMENT.sipRecipeForm, RECIPE_FORM.siaVKNumber));

      return res;
    }

    #endregion

    #region Обработчики событий

    /// <summary>
    /// Процедура заполнения дозировки
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    void FillButton_Click(object sender, EventArgs e)
    {
      // All three intake values must be set; otherwise a message is shown and Signa is left
      // unchanged.
      if (RecipeFormElement.UnitsCountPerTaking.IsNull || RecipeFormElement.TakingCountPerDay.IsNull ||
    RecipeFormElement.TakingDuration.IsNull)
      {
        MessageBox.Show("Не заполнено одно из полей приема препарата.", "Ошибка", MessageBoxButtons.OK,
               MessageBoxIcon.Asterisk);
        return;
      }
      else
      {
        // RECIPE_BASE.FillSigna builds the text from units per intake, intakes per day and
        // duration, and the result is written straight to the object.
        RecipeFormElement.Signa.Value = RECIPE_BASE.FillSigna(RecipeFormElement.UnitsCountPerTaking.Value,
                                   RecipeFormElement.TakingCountPerDay.Value, RecipeFormElement.TakingDuration.Value);
      }
      // The value was set on the object, not through the text box, so the box must be refreshed to
      // show it.
      SignaTextBox.RefreshData();
    }

    /// <summary>
    /// обрабатывает событие "перед выбором МНН"
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы события</param>
    void CMnnVCLibLinkBox_OnSelecting(object sender, EventArgs e)
    {

      // When the element's TRN has an MNN, the MNN picker is limited to that MNN by id; otherwise
      // any MNN can be chosen.
      if (RecipeFormElement.CTrn != null && RecipeFormElement.CTrn.CMnn != null)
      {
        CMnnVCLibLinkBox.HiddenFilter = new Criterion(new Path(C_MNN.siaCMnnID), new ConstOperand(RecipeFormElement.CTrn.CMnn.CMnnID.Value));
      }
      else
      {
        CMnnVCLibLinkBox.HiddenFilter = null;
      }
    }

    /// <summary>
    /// обрабатывает событие "перед выбором формы препарата"
    /// </summary>
    /// <param name="sender">объект, инициировавший событие</param>
    /// <param name="e">аргументы</param>
    void TRNLinkBox_OnSelecting(object sender, EventArgs e)
    {
      // Rebuilt each time the picker opens, so it reflects the MNN chosen at that moment: active
      // TRNs only and, when an MNN is set, only TRNs with that MNN id.
      Criteria crit = new Criteria();

      // только активные
      crit.Add(new Criterion(new Path(C_TRN.siaActive), new ConstOperand(true)));

      // Если МНН, то добавляются только препараты с таким МНН
      if (RecipeFormElement.CMnn != null)
      {
        crit.Add(new Criterion(new Path(C_TRN.sipCMnn, C_MNN.siaCMnnID), new ConstOperand(RecipeFormElement.CMnn.CMnnID.Value)));
      }

      TRNLinkBox.HiddenFilter = crit;
    }

    /// <summary>
    /// Обрабатывает приема позиции с периодчиным отпуском
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    private void EhrRusJe1hcqeuehComboBox_OnEdited(object sender, EventArgs e)
    {
      // Changing the periodic-issue entry reapplies the IdEHR 3 rule and wipes Periodicity and
      // EhrRusS0JLHGTLBJ, so values entered for the previous entry do not carry over. Only the two
      // affected controls are refreshed.
      PeriodicityNumBox.ForceReadOnly = RecipeFormElement.EhrRusJe1hcqeueh == null || !(RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value == 3);
      EhrRusS0JLHGTLBJLinkBox.ForceReadOnly = RecipeFormElement.EhrRusJe1hcqeueh == null || !(RecipeFormElement.EhrRusJe1hcqeueh.IdEHR.Value == 3);
      RecipeFormElement.Periodicity.IsNull = true;
      RecipeFormElement.EhrRusS0JLHGTLBJ = null;
      PeriodicityNumBox.RefreshData();
      EhrRusS0JLHGTLBJLinkBox.RefreshData();
    }

    /// <summary>
    /// Обработчик выбора типа рецепта
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    private void RecipeTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      // Order matters. CheckAttributes first rewrites Period from the new type, then the period
      // handler clears the periodic-issue values and refreshes, and the final refresh shows or
      // hides the tab for the new period.
      CheckAttributes();
      PeriodDbcComboBoxTbl_OnEdited(sender, e);
      RefreshData();
    }

    /// <summary>
    /// Обработчик события "хроническое заболевание"
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    private void IsChronicDbcCheckBox_OnEdited(object sender, EventArgs e)
    {
      // Same sequence as the type handler. For type 0 the chronic flag chooses between period 7
      // and 6, so toggling it can show or hide the periodic-issue tab.
      CheckAttributes();
      PeriodDbcComboBoxTbl_OnEdited(sender, e);
      RefreshData();
    }

    /// <summary>
    /// Обработчик выбора срока действия рецепта
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    private void PeriodDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
    {
      // Clears every periodic-issue value whenever the period changes, so switching away from
      // period 7 leaves no periodic data on the element.
      RecipeFormElement.EhrRusJe1hcqeueh = null;
      RecipeFormElement.Periodicity.IsNull = true;
      RecipeFormElement.EhrRusS0JLHGTLBJ = null;
      RecipeFormElement.IssueUnitsCount.IsNull = true;
      RefreshData();
    }

    /// <summary>
    /// Проверяет реквизиты рецепта на корректность
    /// </summary>
    private void CheckAttributes()
    {
      // Derives Period and related flags from the recipe type. Example: type 0 with IsChronic true
      // gives Period 7, and the next RefreshData shows the periodic-issue tab; type 1 gives Period
      // 5 and clears SingleRecipe.
      if (RecipeFormElement.RecipeForm.RecipeType.Value == 1)
      {
                  RecipeFormElement.RecipeForm.Period.Value = 5;

        // Устанавливаем поля
        RecipeFormElement.SingleRecipe.Value = false;
      }
      //По умолчанию
      else if (RecipeFormElement.RecipeForm.RecipeType.Value == 0)
      {
        // Хроническое заболевание
        if (RecipeFormElement.RecipeForm.IsChronic.Value)
        {
          RecipeFormElement.RecipeForm.Period.Value = 7;
        } // С длительным курсом лечения 
        else
        {
          RecipeFormElement.RecipeForm.Period.Value = 6;
        }
      }
      // Экст
      else
      {
        // Устанавливаем поля

        // Отдельный рецепт = нет
        RecipeFormElement.SingleRecipe.Value = false;
        // Хроническое заболевание = нет
        RecipeFormElement.RecipeForm.IsChronic.Value = false;
        // Срок действия
        RecipeFormElement.RecipeForm.Period.Value = 5;
        // Протокол ВК: не надо
        VKCheckBox.Checked = false;
      }
      // Any type other than 0 and 1 reaches the last branch, which also unchecks VKCheckBox. Once
      // firstRefresh is false, that fires VKCheckBox_CheckedChanged and clears the recipe form's
      // VK fields. The lock and enable states here mirror those in RefreshData.
      IsChronicDbcCheckBox.ForceReadOnly = RecipeFormElement.RecipeForm.RecipeType.Value == 2;
      // Отдельный рецепт только если тип = по умолчанию
      SingleCheckBox.ForceReadOnly = RecipeFormElement.RecipeForm.RecipeType.Value != 0; 
      VKCheckBox.Enabled = !(RecipeFormElement.RecipeForm.RecipeType.Value == 2);
      VKLinkLabel.Enabled = !(RecipeFormElement.RecipeForm.RecipeType.Value == 2);
    }

    /// <summary>
    /// Обработчик нажатия ссылки редактирования протокола ВК
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    private void VKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Two ways to fill the VK protocol: with UseProtocolVC a DRUG_KEK_RESULT is picked from a
      // list, otherwise a form is opened on the recipe form.
      if (RecipeClientModule.UseProtocolVC)
      {
        StandardListFormParameters per = new StandardListFormParameters();
        per.Entity = "AKUZ.DRUG_KEK_RESULT";
        PathsCollection fetch = new PathsCollection();
        fetch.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaNumber));
        fetch.Add(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.siaEventBeginDate));
        per.FetchAttributes = fetch;
        // The list shows only results for the recipe's ambulance card whose Result choice has
        // value 0. It fetches the event number and begin date that are copied back after
        // selection.
        Criteria crit = new Criteria();

        // карта вызова
        crit.Add(new Criterion(new Path(REK_EXPERTISE.sipRekEvent, REK_EVENT.sipAmbulanceCard), new BaseObjectOperand(RecipeFormElement.RecipeForm.AmbulanceCard, null)));

        // по результату экспертизы
        crit.Add(new Criterion(new Path(DRUG_KEK_RESULT.sichResult), new ChoiceOperand(0, "AKUZ.DRUG_KEK_RESULT", "Result")));

        // или с таким МНН или в составе МНН
        if ((RecipeFormElement.CTrn != null) ||
          (RecipeFormElement.CTrn != null && RecipeFormElement.CTrn.CMnn != null))
        {
          // With a TRN chosen, a result qualifies if any of its medicament rows references that
          // TRN or, when the TRN has an MNN, that MNN.
          CriterionChildExists critex = new CriterionChildExists();
          critex.Path = new Path(DRUG_KEK_RESULT.sicDrugKekResultMedicamentss);
          critex.EntityName = "AKUZ.DRUG_KEK_RESULT_MEDICAMENTS";

          Criteria c = new Criteria(ConditionType.Or);
          if (RecipeFormElement.CTrn.CMnn != null) c.Add(new Criterion(new Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCMnn),
                                                 new BaseObjectOperand(RecipeFormElement.CTrn.CMnn, null)));
          c.Add(new Criterion(new Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCTrn), new BaseObjectOperand(RecipeFormElement.CTrn, null)));

          critex.Condition = c;

          crit.Add(critex);
        }
        else if (RecipeFormElement.CMnn != null)
        {
          // Without a TRN but with an MNN, a medicament row qualifies if it names the MNN directly
          // or names a TRN with that MNN. With neither set, no medicament condition is added.
          CriterionChildExists critex = new CriterionChildExists();
          critex.Path = new Path(DRUG_KEK_RESULT.sicDrugKekResultMedicamentss);
          critex.EntityName = "AKUZ.DRUG_KEK_RESULT_MEDICAMENTS";

          Criteria c = new Criteria(ConditionType.Or);
          c.Add(new Criterion(new Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCMnn), new BaseObjectOperand(RecipeFormElement.CMnn, null)));
          c.Add(new Criterion(new Path(DRUG_KEK_RESULT_MEDICAMENTS.sipCTrn, C_TRN.sipCMnn), new BaseObjectOperand(RecipeFormElement.CMnn, null)));

          critex.Condition = c;

          crit.Add(critex);
        }

        per.HiddenFilterLexem = crit;

        // выбор в список
        per.MultiSelect = false;

        // не сохранять состояние списка
        per.SaveListState = false;

        // открытие списка в модальном режиме
        DRUG_KEK_RESULT result = OpenListProcess.OpenListModal(per) as DRUG_KEK_RESULT;

        // по факту выделения
        if (result != null)
        {
          // Only the event's begin date and number are copied. SetDirty marks the form as changed
          // because the values were set on the object, not through controls.
          RecipeFormElement.RecipeForm.VKDate.Value = result.RekEvent.EventBeginDate.Value;

          RecipeFormElement.RecipeForm.VKNumber.Value = result.RekEvent.Number.Value;

          SetDirty();
        }
      }
      else
      {
        // The form edits a clone, and changes reach the real recipe form only when the process
        // returns an object, which is merged with overwrite; a null result leaves the recipe form
        // untouched.
        Process p = OpenFormProcess.Create(RecipeFormElement.RecipeForm.Clone(), true, "VKRecipeContext", this, null);

        ProcessOutput output = p.Run();
        if (output[p] != null)
        {
          RECIPE_GENERAL recip = (RECIPE_GENERAL)output[p];

          RecipeFormElement.RecipeForm.MergeFrom(recip, MergeOverwriteMode.Overwrite, null);

          SetDirty();
        }
      }
    }

    /// <summary>
    /// Обработчик нажатия галочки протокол ВК
    /// </summary>
    /// <param name="sender">объект</param>
    /// <param name="e">аргументы</param>
    private void VKCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // Skipped while firstRefresh is true, so the first setting of the checkbox from loaded data
      // clears nothing.
      if (!firstRefresh)
      {
        VKLinkLabel.Enabled = VKCheckBox.Checked;
        if (!VKCheckBox.Checked)
        {
          // Unticking clears VKPost, VKDate, VKNumber and VKResult on the recipe form and disables
          // the link.
          RecipeFormElement.RecipeForm.VKPost = null;
          RecipeFormElement.RecipeForm.VKDate.IsNull = true;
          RecipeFormElement.RecipeForm.VKNumber.IsNull = true;
          RecipeFormElement.RecipeForm.VKResult.IsNull = true;
          VKLinkLabel.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Обработчик события "выбор лекарственной формы"
    /// </summary>
    /// <param name="sender">объект, инициировавший событие</param>
    /// <param name="e">аргументы</param>
    void MedicationFormsVCLibLinkBox_OnSelecting(object sender, EventArgs e)
    {
      // Rebuilt each time the picker opens; only active medication forms are offered.
      Criteria crit = new Criteria();

      // только активные
      crit.Add(new Criterion(new Path(MEDICATION_FORMS.siaActive), new ConstOperand(true)));

      MedicationFormsVCLibLinkBox.HiddenFilter = crit;
    }
    #endregion
  }
}
