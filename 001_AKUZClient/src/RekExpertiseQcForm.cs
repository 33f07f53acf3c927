/*
 * Builds a data-bound card for an expertise record and lets the user fill its long text fields
 * from a value editor. CustomInitControls binds each editor to a data path, taken from either
 * REK_EXPERTISE_QC or REK_EXPERTISE, and registers it with Connect. Five link labels open a
 * FormalizeValuesEditorForm on the form's DataObject for one text path, then refresh the matching
 * text box. InitializeComponent lays out the controls, with three large text fields on tabs. Equal
 * minimum and maximum sizes keep the card at 679 by 418.
 */
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.MetaData;
using PriteTra.MetaData.Common;
using PriteTra.AggregateAnalysis;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using System.Windows.Forms;
using VCLib.Reporting;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  /// <summary>Карточка экспертизы технического состояния дорожных условий на месте ДТП</summary>
  public class RekExpertiseQcForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components = null;
    private PriteTra.UI.DbcComboBoxTbl ExpertiseTypeDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl StandartDeviationDbcComboBoxTbl;
    private PriteTra.UI.DbcTextBox StandartDeviationDescrDbcTextBox;
    private PriteTra.UI.DbcComboBoxTbl DefectsResultDbcComboBoxTbl;
    private PriteTra.UI.DbcTextBox DefectsResultDescrDbcTextBox;
    private PriteTra.UI.DbcTextBox ExpertiseResultDbcTextBox;
    private System.Windows.Forms.Label BeginTimeLabel;
    private System.Windows.Forms.Label ExpertiseTypeLabel;
    private System.Windows.Forms.Label StandartDeviationLabel;
    private System.Windows.Forms.Label DefectsResultLabel;
    private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.LinkLabel linkLabel2;
    private System.Windows.Forms.LinkLabel ExpertiseResultLabel;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.LinkLabel ConclusionLabel;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.LinkLabel AnnotationLabel;
    private PriteTra.UI.DbcTextBox ConclusionBox;
    private PriteTra.UI.DbcTextBox AnnotationBox;

    /// <summary>Данные, выводимые на форму</summary>
    REK_EXPERTISE_QC RekExpertiseQc { get { return (REK_EXPERTISE_QC)DataObjectAtPath; } }

    /// <summary>
    /// Every control field is null until InitializeComponent creates it, so nothing may touch the
    /// controls before this call.
    /// </summary>
    public RekExpertiseQcForm()
      : base() { InitializeComponent(); }

    protected override void CustomInitControls()
    {
      //Время начала экcпертизы
      BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
      // InitializeComponent sets this to true alongside the HH:mm display format. Assigning false
      // here replaces that value whenever this method runs after InitializeComponent.
      BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;
      Connect(BeginTimeVCLibDateBox);
      //Характеристика экcпертизы
      ExpertiseTypeDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_QC.sichExpertiseType);
      Connect(ExpertiseTypeDbcComboBoxTbl);
      //Отклонения от стандартов
      StandartDeviationDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_QC.sichStandartDeviation);
      Connect(StandartDeviationDbcComboBoxTbl);
      StandartDeviationDescrDbcTextBox.SetDataPath(REK_EXPERTISE_QC.siaStandartDeviationDescr);
      Connect(StandartDeviationDescrDbcTextBox);
      //Наличие дефектов
      DefectsResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE.sichDefectsResult);
      Connect(DefectsResultDbcComboBoxTbl);
      DefectsResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE.siaDefectsResultDescr);
      Connect(DefectsResultDescrDbcTextBox);
      //Достижение результата
      ExpertiseResultDbcTextBox.SetDataPath(REK_EXPERTISE_QC.siaExpertiseResult);
      Connect(ExpertiseResultDbcTextBox);
      //Заключение
      ConclusionBox.SetDataPath(REK_EXPERTISE.siaConclusion);
      Connect(ConclusionBox);
      //Примечание
      AnnotationBox.SetDataPath(REK_EXPERTISE.siaAnnotation);
      Connect(AnnotationBox);
    }

    /// <summary>
    /// Opens the editor on the whole DataObject, addressed by the field's path turned into a
    /// string. It passes this form's schema component to the editor. Once Run returns, RefreshData
    /// makes the text box reread its bound value so any edit made through the editor shows up.
    /// </summary>
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE_QC.siaStandartDeviationDescr).ToString())
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true);
      StandartDeviationDescrDbcTextBox.RefreshData();
    }

    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE.siaDefectsResultDescr).ToString())
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true);
      DefectsResultDescrDbcTextBox.RefreshData();
    }

    /// <summary>
    /// Wired to ExpertiseResultLabel, the "Справочник" link on the first tab; no linkLabel3 field
    /// exists.
    /// </summary>
    private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE_QC.siaExpertiseResult).ToString())
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true);
      ExpertiseResultDbcTextBox.RefreshData();
    }
    /// <summary>
    /// Same pattern as the other link handlers, for the conclusion tab.
    /// </summary>
    private void ConclusionLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE.siaConclusion).ToString())
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true);
      ConclusionBox.RefreshData();
    }

    private void AnnotationLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OpenFormProcess.Run(new FormalizeValuesEditorForm(this.DataObject, new Path(REK_EXPERTISE.siaAnnotation).ToString())
      {
        SchemaComponent = UIHelper.GetSchemaComponent(this)
      }, true);
      AnnotationBox.RefreshData();
    }

    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on explicit disposal. The base class still
      // releases its own resources in both cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended on the form and on every tab while controls are placed, and resumed at
    /// the end. The begin-time box has TabStop false, so keyboard focus skips it. Several link
    /// labels share tab index 15 or 16.
    /// </summary>
    private void InitializeComponent()
    {
      this.BeginTimeLabel = new System.Windows.Forms.Label();
      this.ExpertiseTypeLabel = new System.Windows.Forms.Label();
      this.StandartDeviationLabel = new System.Windows.Forms.Label();
      this.DefectsResultLabel = new System.Windows.Forms.Label();
      this.ExpertiseTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.StandartDeviationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.StandartDeviationDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DefectsResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.DefectsResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ExpertiseResultDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.linkLabel2 = new System.Windows.Forms.LinkLabel();
      this.ExpertiseResultLabel = new System.Windows.Forms.LinkLabel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.ConclusionLabel = new System.Windows.Forms.LinkLabel();
      this.AnnotationLabel = new System.Windows.Forms.LinkLabel();
      this.ConclusionBox = new PriteTra.UI.DbcTextBox();
      this.AnnotationBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.SuspendLayout();
      // 
      // BeginTimeLabel
      // 
      this.BeginTimeLabel.AutoSize = true;
      this.BeginTimeLabel.Location = new System.Drawing.Point(6, 7);
      this.BeginTimeLabel.Name = "BeginTimeLabel";
      this.BeginTimeLabel.Size = new System.Drawing.Size(145, 13);
      this.BeginTimeLabel.TabIndex = 0;
      this.BeginTimeLabel.Text = "Время начала экcпертизы:";
      // 
      // ExpertiseTypeLabel
      // 
      this.ExpertiseTypeLabel.AutoSize = true;
      this.ExpertiseTypeLabel.Location = new System.Drawing.Point(6, 36);
      this.ExpertiseTypeLabel.Name = "ExpertiseTypeLabel";
      this.ExpertiseTypeLabel.Size = new System.Drawing.Size(157, 13);
      this.ExpertiseTypeLabel.TabIndex = 4;
      this.ExpertiseTypeLabel.Text = "Характеристика экспертизы:";
      // 
      // StandartDeviationLabel
      // 
      this.StandartDeviationLabel.AutoSize = true;
      this.StandartDeviationLabel.Location = new System.Drawing.Point(6, 64);
      this.StandartDeviationLabel.Name = "StandartDeviationLabel";
      this.StandartDeviationLabel.Size = new System.Drawing.Size(146, 13);
      this.StandartDeviationLabel.TabIndex = 6;
      this.StandartDeviationLabel.Text = "Отклонения от стандартов:";
      // 
      // DefectsResultLabel
      // 
      this.DefectsResultLabel.AutoSize = true;
      this.DefectsResultLabel.Location = new System.Drawing.Point(6, 138);
      this.DefectsResultLabel.Name = "DefectsResultLabel";
      this.DefectsResultLabel.Size = new System.Drawing.Size(105, 13);
      this.DefectsResultLabel.TabIndex = 10;
      this.DefectsResultLabel.Text = "Наличие дефектов:";
      // 
      // ExpertiseTypeDbcComboBoxTbl
      // 
      this.ExpertiseTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ExpertiseTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ExpertiseTypeDbcComboBoxTbl.FormattingEnabled = true;
      this.ExpertiseTypeDbcComboBoxTbl.Location = new System.Drawing.Point(234, 33);
      this.ExpertiseTypeDbcComboBoxTbl.Name = "ExpertiseTypeDbcComboBoxTbl";
      this.ExpertiseTypeDbcComboBoxTbl.Size = new System.Drawing.Size(438, 21);
      this.ExpertiseTypeDbcComboBoxTbl.TabIndex = 1;
      // 
      // StandartDeviationDbcComboBoxTbl
      // 
      this.StandartDeviationDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.StandartDeviationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.StandartDeviationDbcComboBoxTbl.FormattingEnabled = true;
      this.StandartDeviationDbcComboBoxTbl.Location = new System.Drawing.Point(234, 60);
      this.StandartDeviationDbcComboBoxTbl.Name = "StandartDeviationDbcComboBoxTbl";
      this.StandartDeviationDbcComboBoxTbl.Size = new System.Drawing.Size(438, 21);
      this.StandartDeviationDbcComboBoxTbl.TabIndex = 2;
      // 
      // StandartDeviationDescrDbcTextBox
      // 
      this.StandartDeviationDescrDbcTextBox.Location = new System.Drawing.Point(234, 87);
      this.StandartDeviationDescrDbcTextBox.Multiline = true;
      this.StandartDeviationDescrDbcTextBox.Name = "StandartDeviationDescrDbcTextBox";
      this.StandartDeviationDescrDbcTextBox.Size = new System.Drawing.Size(438, 42);
      this.StandartDeviationDescrDbcTextBox.TabIndex = 4;
      // 
      // DefectsResultDbcComboBoxTbl
      // 
      this.DefectsResultDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.DefectsResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DefectsResultDbcComboBoxTbl.FormattingEnabled = true;
      this.DefectsResultDbcComboBoxTbl.Location = new System.Drawing.Point(234, 135);
      this.DefectsResultDbcComboBoxTbl.Name = "DefectsResultDbcComboBoxTbl";
      this.DefectsResultDbcComboBoxTbl.Size = new System.Drawing.Size(438, 21);
      this.DefectsResultDbcComboBoxTbl.TabIndex = 5;
      // 
      // DefectsResultDescrDbcTextBox
      // 
      this.DefectsResultDescrDbcTextBox.Location = new System.Drawing.Point(234, 162);
      this.DefectsResultDescrDbcTextBox.Multiline = true;
      this.DefectsResultDescrDbcTextBox.Name = "DefectsResultDescrDbcTextBox";
      this.DefectsResultDescrDbcTextBox.Size = new System.Drawing.Size(438, 36);
      this.DefectsResultDescrDbcTextBox.TabIndex = 6;
      // 
      // ExpertiseResultDbcTextBox
      // 
      this.ExpertiseResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ExpertiseResultDbcTextBox.Location = new System.Drawing.Point(6, 22);
      this.ExpertiseResultDbcTextBox.Multiline = true;
      this.ExpertiseResultDbcTextBox.Name = "ExpertiseResultDbcTextBox";
      this.ExpertiseResultDbcTextBox.Size = new System.Drawing.Size(652, 158);
      this.ExpertiseResultDbcTextBox.TabIndex = 7;
      // 
      // BeginTimeVCLibDateBox
      // 
      this.BeginTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.BeginTimeVCLibDateBox.ButtonVisible = false;
      this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
      this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.BeginTimeVCLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
      this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(234, 7);
      this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
      this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(76, 20);
      this.BeginTimeVCLibDateBox.TabIndex = 0;
      this.BeginTimeVCLibDateBox.TabStop = false;
      // 
      // linkLabel1
      // 
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.Location = new System.Drawing.Point(6, 88);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(188, 13);
      this.linkLabel1.TabIndex = 15;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "Описание отклонения от стандарта";
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // linkLabel2
      // 
      this.linkLabel2.AutoSize = true;
      this.linkLabel2.Location = new System.Drawing.Point(6, 164);
      this.linkLabel2.Name = "linkLabel2";
      this.linkLabel2.Size = new System.Drawing.Size(109, 13);
      this.linkLabel2.TabIndex = 15;
      this.linkLabel2.TabStop = true;
      this.linkLabel2.Text = "Описание дефектов";
      this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
      // 
      // ExpertiseResultLabel
      // 
      this.ExpertiseResultLabel.AutoSize = true;
      this.ExpertiseResultLabel.Location = new System.Drawing.Point(4, 5);
      this.ExpertiseResultLabel.Name = "ExpertiseResultLabel";
      this.ExpertiseResultLabel.Size = new System.Drawing.Size(67, 13);
      this.ExpertiseResultLabel.TabIndex = 15;
      this.ExpertiseResultLabel.TabStop = true;
      this.ExpertiseResultLabel.Text = "Справочник";
      this.ExpertiseResultLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Location = new System.Drawing.Point(4, 204);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(672, 211);
      this.tabControl1.TabIndex = 16;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.ExpertiseResultDbcTextBox);
      this.tabPage1.Controls.Add(this.ExpertiseResultLabel);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(664, 185);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Достижение результата";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.ConclusionBox);
      this.tabPage2.Controls.Add(this.ConclusionLabel);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(664, 185);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Заключение";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.AnnotationBox);
      this.tabPage3.Controls.Add(this.AnnotationLabel);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(664, 185);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "Примечание";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // ConclusionLabel
      // 
      this.ConclusionLabel.AutoSize = true;
      this.ConclusionLabel.Location = new System.Drawing.Point(5, 5);
      this.ConclusionLabel.Name = "ConclusionLabel";
      this.ConclusionLabel.Size = new System.Drawing.Size(67, 13);
      this.ConclusionLabel.TabIndex = 16;
      this.ConclusionLabel.TabStop = true;
      this.ConclusionLabel.Text = "Справочник";
      this.ConclusionLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConclusionLabel_LinkClicked);
      // 
      // AnnotationLabel
      // 
      this.AnnotationLabel.AutoSize = true;
      this.AnnotationLabel.Location = new System.Drawing.Point(5, 5);
      this.AnnotationLabel.Name = "AnnotationLabel";
      this.AnnotationLabel.Size = new System.Drawing.Size(67, 13);
      this.AnnotationLabel.TabIndex = 16;
      this.AnnotationLabel.TabStop = true;
      this.AnnotationLabel.Text = "Справочник";
      this.AnnotationLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AnnotationLabel_LinkClicked);
      // 
      // ConclusionBox
      // 
      this.ConclusionBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ConclusionBox.Location = new System.Drawing.Point(6, 21);
      this.ConclusionBox.Multiline = true;
      this.ConclusionBox.Name = "ConclusionBox";
      this.ConclusionBox.Size = new System.Drawing.Size(652, 158);
      this.ConclusionBox.TabIndex = 17;
      // 
      // AnnotationBox
      // 
      this.AnnotationBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.AnnotationBox.Location = new System.Drawing.Point(6, 21);
      this.AnnotationBox.Multiline = true;
      this.AnnotationBox.Name = "AnnotationBox";
      this.AnnotationBox.Size = new System.Drawing.Size(652, 158);
      this.AnnotationBox.TabIndex = 18;
      // 
      // RekExpertiseQcForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.linkLabel2);
      this.Controls.Add(this.linkLabel1);
      this.Controls.Add(this.BeginTimeVCLibDateBox);
      this.Controls.Add(this.BeginTimeLabel);
      this.Controls.Add(this.ExpertiseTypeLabel);
      this.Controls.Add(this.ExpertiseTypeDbcComboBoxTbl);
      this.Controls.Add(this.StandartDeviationLabel);
      this.Controls.Add(this.StandartDeviationDbcComboBoxTbl);
      this.Controls.Add(this.StandartDeviationDescrDbcTextBox);
      this.Controls.Add(this.DefectsResultLabel);
      this.Controls.Add(this.DefectsResultDbcComboBoxTbl);
      this.Controls.Add(this.DefectsResultDescrDbcTextBox);
      this.FetchMode = default(PriteTra.UI.FetchMode);
      this.MaximumSize = new System.Drawing.Size(679, 418);
      this.MinimumSize = new System.Drawing.Size(679, 418);
      this.Name = "RekExpertiseQcForm";
      this.Size = new System.Drawing.Size(679, 418);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
