using System;


using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Constrains;
using PriteTra.UI.Common.Libraries;
using PriteTra.UI.DataSources;
using PriteTra.Client;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client {
  public class FastSetFirstDivisionForm : BaseForm {

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Освобождает все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary>
    /// Обязательный метод для поддержки конструктора - не изменяйте
    /// содержимое данного метода при помощи редактора кода.
    /// </summary>
    private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.VCLibLinkBox = new PriteTra.UI.LinkBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Отделение первичной госпитализации";
            // 
            // VCLibLinkBox
            // 
            this.VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VCLibLinkBox.Location = new System.Drawing.Point(6, 21);
            this.VCLibLinkBox.Name = "VCLibLinkBox";
            this.VCLibLinkBox.Size = new System.Drawing.Size(201, 22);
            this.VCLibLinkBox.TabIndex = 1;
            this.VCLibLinkBox.OnSelecting += new System.EventHandler(this.VCLibLinkBox_OnSelecting);
            this.VCLibLinkBox.OnEdited += new System.EventHandler(this.VCLibLinkBox_OnEdited);
            // 
            // FastSetFirstDivisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VCLibLinkBox);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(215, 50);
            this.Name = "FastSetFirstDivisionForm";
            this.Size = new System.Drawing.Size(215, 50);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
        private LinkBox VCLibLinkBox;
        #endregion

        /// <summary>
        /// Глобальный флаг, устанавливается при закрытии формы
        /// в случае если не требуется сохранения данных на форме
        /// </summary>
        public bool DiscardData;

    private static DIVISION buffDivision;

    #region FormCommands
    /// <summary>
    /// Команды формы
    /// </summary>
    private PriteTra.Common.CommandCollection formCommands;

    /// <summary>
    /// Команды формы
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public override PriteTra.Common.CommandCollection FormCommands
    {
      get
      {
        if (formCommands == null)
        {
          formCommands = new PriteTra.Common.CommandCollection();
          formCommands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
        }
        return formCommands;
      } // покрыть get
    }

    #endregion
    /// <summary>
    /// Конструктор формы.
    /// </summary>
    public FastSetFirstDivisionForm()
    {
      //
      // Требуется для поддержки конструктора форм
      //
      InitializeComponent();            
    }

    /// <summary>
    /// Возвращает значение свойства важного для системы - заголовок
    /// формы (используется в PageManager).
    /// </summary>
    public override string Caption
    {
      get
      {
        return "Подготовка случая";
      } // покрыть get
    }
    
    
    #region Методы
    /// <summary>
    /// Сделать то, что нужно перед отображением формы
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      Criteria criteria = new Criteria();
      criteria.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
      criteria.Add(new Criterion(new Path(new ILexem[] {DIVISION.sipBranch, BRANCH.sipLpuMain}), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
      Criteria c = new Criteria(ConditionType.Or);
      c.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802, null)));
      c.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
      c.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
      c.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810, null)));
      criteria.Add(c);
      this.VCLibLinkBox.Entity = "AKUZ.DIVISION";
      this.VCLibLinkBox.HiddenFilter = criteria;
      
      base.OnLoad(e);
    }

    #endregion

    #region Методы, используемые при работе с RTF-доком

    // Получить выбранное отделение
    public DIVISION Division
    {
      get
      {
        return VCLibLinkBox.SelectedObject as DIVISION;
      } // покрыть get
    }

    #endregion

    #region methods
    /// <summary>
    /// Закрытие формы
    /// </summary>
    /// <param name="discardData">
    ///   Сброс данных формы
    /// </param>
    public override void Closing(bool discardData)
    {
      this.DiscardData = discardData;
      base.Closing(discardData);
    }
    #endregion
    #region methods

    private void VCLibLinkBox_OnSelecting(object sender, EventArgs e)
    {
     
    }

    #endregion methods

    private void VCLibLinkBox_OnEdited(object sender, EventArgs e) {
    }
  } // покрыть class FastSetFirstDivisionForm
} // покрыть namespace
