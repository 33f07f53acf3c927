using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
  public class DefaultExchangePointForm : AKUZDataForm
  {
    /// <summary> 
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    DEFAULT_EXCHANGE_POINT DefaultExchangePoint => (DEFAULT_EXCHANGE_POINT)DataObjectAtPath;

    public DefaultExchangePointForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      //  ИЛ
      ResearchVCLibLinkBox.SetDataPath(DEFAULT_EXCHANGE_POINT.sipResearch);
      ResearchVCLibLinkBox.FetchAttributes = new(
        new Path(
          MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
          MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
          POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal
          ));
      ResearchVCLibLinkBox.FetchAttributes.Add(new Path(
        MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
        MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
        POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain,
        BaseObject.SSDisplayName));
      ResearchVCLibLinkBox.FetchAttributes.Add(new Path(
        MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
        MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
        BaseObject.SSDisplayName));

      //  Фильтр. показать только услуги МО пользователя и стандартные
      var criterion = new Criteria(ConditionType.Or);
      criterion.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
      var commonServiceCriterion = new Criteria(ConditionType.And);
      commonServiceCriterion.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
      commonServiceCriterion.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
      criterion.Add(commonServiceCriterion);
      ResearchVCLibLinkBox.HiddenFilter = criterion;

      Connect(ResearchVCLibLinkBox);

      //  Точка обмена
      PointExchangeLinkBox.SetDataPath(DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument);

      Connect(PointExchangeLinkBox);

      //  МО документа
      LpuDbcLabel.SetDataPath(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain));
      PointExchangeLinkBox.Connect(LpuDbcLabel);
    }

    public override void RefreshData()
    {
      //  Ручной вариант выбора точки обмена если нет
      //  выбранного диктуемого исследования
      PointExchangeLinkBox.ForceReadOnly = DefaultExchangePoint.Research == null; 
      base.RefreshData();
    }

    private void ResearchVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      //  чистим выбранный документ
      if (DefaultExchangePoint.PointExchangeClinicaldocument != null)
      {
        DefaultExchangePoint.PointExchangeClinicaldocument = null;
      }

      if (DefaultExchangePoint.Research != null)
      {
        var criteria = new Criteria();
        criteria.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), new ConstOperand(true)));

        List<Guid> ids = [];

        foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK link in DefaultExchangePoint.Research.MedicalServicePointExchangeLinks)
        {
          bool isInnerStaffDocument = BaseObject.Equals(DefaultExchangePoint.LpuMain, link.PointExchangeClinicaldocument.LpuMain);

          bool isInternal = link.PointExchangeClinicaldocument.IsInternal.Value;

          //  если LPU внутренний и документ внутренний 
          //  если LPU не внутренний и документ не внутренний
          if (isInnerStaffDocument && isInternal || !isInnerStaffDocument && !isInternal)
          {
            ids.Add(link.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value);
          }
        }

        if (ids.Count > 0)
        {
          //  Часть уже задиктовали составляем условие:
          //  не внутренние документы
          //  или внутренние ДЛЯ нашей МО
          var documentsCriteria = new Criteria(ConditionType.Or);

          //  БЕЗ линков
          var withoutLinksCriterion = new CriterionChildExists();
          withoutLinksCriterion.Not = true;
          withoutLinksCriterion.Path = new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks);
          withoutLinksCriterion.EntityName = "AKUZ.LPU_POINT_EXCHANGE_LINK";
          documentsCriteria.Add(withoutLinksCriterion);

          //  С линком на нашу организацию          
          var ownLpuLinkCriterion = new CriterionChildExists();
          ownLpuLinkCriterion.Path = new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks);
          ownLpuLinkCriterion.EntityName = "AKUZ.LPU_POINT_EXCHANGE_LINK";
          ownLpuLinkCriterion.Condition = new Criterion(new Path(LPU_POINT_EXCHANGE_LINK.sipLpuMain), new BaseObjectOperand(DefaultExchangePoint.LpuMain, null));
          documentsCriteria.Add(ownLpuLinkCriterion);

          criteria.Add(documentsCriteria);
          criteria.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), new ConstOperand(ids.ToArray()), CriterionOperator.In));
          PointExchangeLinkBox.HiddenFilter = criteria;

          if (ids.Count == 1)
          {
            //  Если доступным является только один документ - делаем его
            //  выбранным по умолчанию
            DefaultExchangePoint.PointExchangeClinicaldocument = DefaultExchangePoint.Apartment["AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT", ids[0]] as POINT_EXCHANGE_CLINICALDOCUMENT;
            PointExchangeLinkBox.RefreshData();
          }
        }
        else
        {
          //  Выбранная услуга не является диктуемой - скрываем все точки
          criteria.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), new ConstOperand(null)));
          PointExchangeLinkBox.HiddenFilter = criteria;
        }
      }
      else
      {
        //  диктующей процедуры не выбрано - скрываем все точки
        Criteria cx = new Criteria();
        cx.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive), new ConstOperand(true)));
        cx.Add(new Criterion(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), new ConstOperand(null)));
        PointExchangeLinkBox.HiddenFilter = cx;
      }

      RefreshData();
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.ResearchLabel = new System.Windows.Forms.Label();
      this.PointExchangeClinicaldocumentLabel = new System.Windows.Forms.Label();
      this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.PointExchangeLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.LpuDbcLabel = new PriteTra.UI.DbcLabel();
      this.label1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // ResearchLabel
      // 
      this.ResearchLabel.AutoSize = true;
      this.ResearchLabel.Location = new System.Drawing.Point(5, 8);
      this.ResearchLabel.Name = "ResearchLabel";
      this.ResearchLabel.Size = new System.Drawing.Size(81, 13);
      this.ResearchLabel.TabIndex = 2;
      this.ResearchLabel.Text = "Исследование";
      // 
      // PointExchangeClinicaldocumentLabel
      // 
      this.PointExchangeClinicaldocumentLabel.AutoSize = true;
      this.PointExchangeClinicaldocumentLabel.Location = new System.Drawing.Point(5, 34);
      this.PointExchangeClinicaldocumentLabel.Name = "PointExchangeClinicaldocumentLabel";
      this.PointExchangeClinicaldocumentLabel.Size = new System.Drawing.Size(78, 13);
      this.PointExchangeClinicaldocumentLabel.TabIndex = 4;
      this.PointExchangeClinicaldocumentLabel.Text = "Точка обмена";
      // 
      // ResearchVCLibLinkBox
      // 
      this.ResearchVCLibLinkBox.EnteredText = "";
      this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(92, 6);
      this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
      this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(334, 20);
      this.ResearchVCLibLinkBox.TabIndex = 0;
      this.ResearchVCLibLinkBox.OnEdited += new System.EventHandler(this.ResearchVCLibLinkBox_OnEdited);
      // 
      // PointExchangeLinkBox
      // 
      this.PointExchangeLinkBox.EnteredText = "";
      this.PointExchangeLinkBox.Location = new System.Drawing.Point(92, 31);
      this.PointExchangeLinkBox.Name = "PointExchangeLinkBox";
      this.PointExchangeLinkBox.Size = new System.Drawing.Size(334, 20);
      this.PointExchangeLinkBox.TabIndex = 1;
      // 
      // LpuDbcLabel
      // 
      this.LpuDbcLabel.AutoSize = true;
      this.LpuDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.LpuDbcLabel.Location = new System.Drawing.Point(89, 57);
      this.LpuDbcLabel.Name = "LpuDbcLabel";
      this.LpuDbcLabel.Size = new System.Drawing.Size(66, 13);
      this.LpuDbcLabel.TabIndex = 25;
      this.LpuDbcLabel.Text = "dbcLabel1";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(5, 57);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(31, 13);
      this.label1.TabIndex = 26;
      this.label1.Text = "МО";
      // 
      // DefaultExchangePointForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.LpuDbcLabel);
      this.Controls.Add(this.ResearchLabel);
      this.Controls.Add(this.ResearchVCLibLinkBox);
      this.Controls.Add(this.PointExchangeClinicaldocumentLabel);
      this.Controls.Add(this.PointExchangeLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Full;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
      this.MaximumSize = new System.Drawing.Size(432, 73);
      this.MinimumSize = new System.Drawing.Size(432, 73);
      this.Name = "DefaultExchangePointForm";
      this.Size = new System.Drawing.Size(432, 73);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label ResearchLabel;
    private System.Windows.Forms.Label PointExchangeClinicaldocumentLabel;
    private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox PointExchangeLinkBox;
    private PriteTra.UI.DbcLabel LpuDbcLabel;
    private System.Windows.Forms.Label label1;
  }
}
