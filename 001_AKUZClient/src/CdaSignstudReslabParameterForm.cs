/*
 * Edits one laboratory-result parameter object in a form. CustomInitControls binds each input to
 * an attribute path of the object reached through DataObjectAtPath and registers it with Connect,
 * after which the base form carries values between controls and object. SetUnitLabels copies the
 * linked reference unit into two labels; it runs on refresh and when either link box in the
 * reference group is edited. Analysers in the list are edited on a copy in a separate form, and
 * the edits are merged back only when that form returns an object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;

namespace AKUZ.Client
{
  /// <summary> Форма для редактирования показателей лабораторных исследований АКУЗ </summary> 
  public class CdaSignstudReslabParameterForm : AKUZDataForm
  {
    /// <summary>Связнный объект.</summary>
    private AKUZ.Entities.CDA_SIGNSTUD_RESLAB_PARAMETER CdaSignstudReslabParameter
    {
      // Direct cast of the base form's current data object, so binding the form to an object of
      // another type throws here.
      get { return (AKUZ.Entities.CDA_SIGNSTUD_RESLAB_PARAMETER)DataObjectAtPath; }
    }

    public CdaSignstudReslabParameterForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipEhrRusTtn3rj4bcg);
      Connect(EhrRusTtn3rj4bcgVCLibLinkBox);

      // Both date boxes bind to the same execution-time attribute: this one edits the date in
      // short format and the one below shows HH:mm, so together they edit one value.
      ExecutionDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaExecutionTime);
      Connect(ExecutionDateVCLibDateBox);
      ExecutionTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaExecutionTime);
      Connect(ExecutionTimeVcLibDateBox);

      ResultDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaResult);
      Connect(ResultDbcTextBox);

      ResultEhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipResultEhrRusS0JLHGTLBJ);
      Connect(ResultEhrRusS0JLHGTLBJVCLibLinkBox);

      // One row per item of the analyser collection, with the name attribute filling the single
      // "Название" column created in InitializeComponent.
      CdaSignstudAnalysersDbcListView.SetDataPath(new Path(AKUZ.Entities.CDA_SIGNSTUD_RESLAB_PARAMETER.sicCdaSignstudAnalysers));
      CdaSignstudAnalysersDbcListView.Attributes = new PathsList(AKUZ.Entities.CDA_ANALYSER_CYT_EXAM.siaName);
      Connect(CdaSignstudAnalysersDbcListView);

      RefIntervalDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaRefIntervalDesc);
      Connect(RefIntervalDescDbcTextBox);

      RefLowDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaRefLow);
      Connect(RefLowDbcTextBox);

      RefHighDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.siaRefHigh);
      Connect(RefHighDbcTextBox);

      RefEhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LAB_PARAMETER_KAS_RENMEZO.sipRefEhrRusS0JLHGTLBJ);
      Connect(RefEhrRusS0JLHGTLBJVCLibLinkBox);

      EhrRus2glkfs0nqjVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SIGNSTUD_RESLAB_PARAMETER.sipEhrRus2glkfs0nqj);
      // The linked record is shown by its code attribute instead of the box's default text.
      EhrRus2glkfs0nqjVcLibLinkBox.DisplayLexem = new Path(EHR.Entities.EHR_RUS_2GLKFS0NQJ.siaCodeEHR);
      Connect(EhrRus2glkfs0nqjVcLibLinkBox);
    }

    private bool firstRefresh = true;
    public override void RefreshData()
    {
      // firstRefresh starts true, so the unit labels are set from the loaded object before the
      // base refresh runs.
      if (firstRefresh)
        SetUnitLabels();
      base.RefreshData();
    }

    /// <summary>
    /// InitializeComponent wires this handler to OnEdited of both the reference-unit link box and
    /// EhrRus2glkfs0nqjVcLibLinkBox, so an edit in either re-reads the unit.
    /// </summary>
    private void RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      SetUnitLabels();
    }

    /// <summary>
    /// Unit1Label and Unit2Label sit beside the low and high bound boxes. When a reference unit is
    /// linked, both show its name; when none is linked, both are hidden instead of showing the
    /// designer text "Ед. изм.:".
    /// </summary>
    private void SetUnitLabels()
    {
      if (CdaSignstudReslabParameter.RefEhrRusS0JLHGTLBJ != null)
      {
        Unit1Label.Text = Unit2Label.Text = CdaSignstudReslabParameter.RefEhrRusS0JLHGTLBJ.NameEHR.Value;
        Unit1Label.Visible = Unit2Label.Visible = true;
      }
      else
      {
        Unit1Label.Visible = Unit2Label.Visible = false;
      }
    }

    private void CdaSignstudAnalysersDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // The list is single-select; SelectedObject is cast with "as", so a double-click with no
      // analyser row selected leaves AnalyserA null and nothing is opened.
      AKUZ.Entities.CDA_SIGNSTUD_ANALYSER AnalyserA = CdaSignstudAnalysersDbcListView.SelectedObject as AKUZ.Entities.CDA_SIGNSTUD_ANALYSER;
      if (AnalyserA == null)
        return;
      // Editing a clone means the listed analyser changes only through the merge below.
      AKUZ.Entities.CDA_SIGNSTUD_ANALYSER AnalyserB = AnalyserA.Clone() as AKUZ.Entities.CDA_SIGNSTUD_ANALYSER;
      // A null result, or a result that is not an analyser and so fails the as cast, skips the
      // merge and leaves the form unchanged.
      AnalyserB = OpenFormProcess.Run(AnalyserB, true, null, this, null) as AKUZ.Entities.CDA_SIGNSTUD_ANALYSER;
      if (AnalyserB != null)
      {
        // The edits are copied into the object held in the collection; SetDirty marks the form as
        // changed and RefreshData redraws the list and unit labels.
        AnalyserA.MergeFrom(AnalyserB);
        SetDirty();
        RefreshData();
      }
    }

    #region Component Designer generated code
    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      // The designer container is released only on explicit disposal, while base.Dispose runs in
      // both cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    ///</summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSignstudReslabParameterForm));
      this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
      this.ExecutionTimeLabel = new System.Windows.Forms.Label();
      this.ResultLabel = new System.Windows.Forms.Label();
      this.ResultEhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
      this.CdaAnalyserNorviNexLinksLabel = new System.Windows.Forms.Label();
      this.RefIntervalDescLabel = new System.Windows.Forms.Label();
      this.RefLowLabel = new System.Windows.Forms.Label();
      this.RefHighLabel = new System.Windows.Forms.Label();
      this.RefEhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
      this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ExecutionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RefIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RefLowDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RefHighDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.Unit1Label = new System.Windows.Forms.Label();
      this.Unit2Label = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.EhrRus2glkfs0nqjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      this.CdaSignstudAnalysersDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // EhrRusTtn3rj4bcgLabel
      // 
      this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
      this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(3, 4);
      this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
      this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(182, 13);
      this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
      this.EhrRusTtn3rj4bcgLabel.Text = "Справочник лабораторных тестов:";
      // 
      // ExecutionTimeLabel
      // 
      this.ExecutionTimeLabel.AutoSize = true;
      this.ExecutionTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.ExecutionTimeLabel.Location = new System.Drawing.Point(0, 46);
      this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
      this.ExecutionTimeLabel.Size = new System.Drawing.Size(183, 13);
      this.ExecutionTimeLabel.TabIndex = 2;
      this.ExecutionTimeLabel.Text = "Время выполнения исследования:";
      // 
      // ResultLabel
      // 
      this.ResultLabel.AutoSize = true;
      this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResultLabel.Location = new System.Drawing.Point(0, 89);
      this.ResultLabel.Name = "ResultLabel";
      this.ResultLabel.Size = new System.Drawing.Size(62, 13);
      this.ResultLabel.TabIndex = 5;
      this.ResultLabel.Text = "Результат:";
      // 
      // ResultEhrRusS0JLHGTLBJLabel
      // 
      this.ResultEhrRusS0JLHGTLBJLabel.AutoSize = true;
      this.ResultEhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResultEhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(242, 89);
      this.ResultEhrRusS0JLHGTLBJLabel.Name = "ResultEhrRusS0JLHGTLBJLabel";
      this.ResultEhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
      this.ResultEhrRusS0JLHGTLBJLabel.TabIndex = 7;
      this.ResultEhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
      // 
      // CdaAnalyserNorviNexLinksLabel
      // 
      this.CdaAnalyserNorviNexLinksLabel.AutoSize = true;
      this.CdaAnalyserNorviNexLinksLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaAnalyserNorviNexLinksLabel.Location = new System.Drawing.Point(0, 131);
      this.CdaAnalyserNorviNexLinksLabel.Name = "CdaAnalyserNorviNexLinksLabel";
      this.CdaAnalyserNorviNexLinksLabel.Size = new System.Drawing.Size(78, 13);
      this.CdaAnalyserNorviNexLinksLabel.TabIndex = 9;
      this.CdaAnalyserNorviNexLinksLabel.Text = "Анализаторы:";
      // 
      // RefIntervalDescLabel
      // 
      this.RefIntervalDescLabel.AutoSize = true;
      this.RefIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefIntervalDescLabel.Location = new System.Drawing.Point(3, 18);
      this.RefIntervalDescLabel.Name = "RefIntervalDescLabel";
      this.RefIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
      this.RefIntervalDescLabel.TabIndex = 0;
      this.RefIntervalDescLabel.Text = "Описание референтного интервала:";
      // 
      // RefLowLabel
      // 
      this.RefLowLabel.AutoSize = true;
      this.RefLowLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefLowLabel.Location = new System.Drawing.Point(3, 102);
      this.RefLowLabel.Name = "RefLowLabel";
      this.RefLowLabel.Size = new System.Drawing.Size(225, 13);
      this.RefLowLabel.TabIndex = 4;
      this.RefLowLabel.Text = "Нижняя граница референтного интервала:";
      // 
      // RefHighLabel
      // 
      this.RefHighLabel.AutoSize = true;
      this.RefHighLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefHighLabel.Location = new System.Drawing.Point(3, 144);
      this.RefHighLabel.Name = "RefHighLabel";
      this.RefHighLabel.Size = new System.Drawing.Size(227, 13);
      this.RefHighLabel.TabIndex = 7;
      this.RefHighLabel.Text = "Верхняя граница референтного интервала:";
      // 
      // RefEhrRusS0JLHGTLBJLabel
      // 
      this.RefEhrRusS0JLHGTLBJLabel.AutoSize = true;
      this.RefEhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefEhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(3, 60);
      this.RefEhrRusS0JLHGTLBJLabel.Name = "RefEhrRusS0JLHGTLBJLabel";
      this.RefEhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
      this.RefEhrRusS0JLHGTLBJLabel.TabIndex = 2;
      this.RefEhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
      // 
      // EhrRusTtn3rj4bcgVCLibLinkBox
      // 
      this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
      this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(3, 23);
      this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
      this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(420, 20);
      this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 1;
      // 
      // ExecutionDateVCLibDateBox
      // 
      this.ExecutionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ExecutionDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.ExecutionDateVCLibDateBox.Location = new System.Drawing.Point(3, 66);
      this.ExecutionDateVCLibDateBox.Name = "ExecutionDateVCLibDateBox";
      this.ExecutionDateVCLibDateBox.Size = new System.Drawing.Size(335, 20);
      this.ExecutionDateVCLibDateBox.TabIndex = 3;
      // 
      // ResultDbcTextBox
      // 
      this.ResultDbcTextBox.Location = new System.Drawing.Point(3, 108);
      this.ResultDbcTextBox.Name = "ResultDbcTextBox";
      this.ResultDbcTextBox.Size = new System.Drawing.Size(236, 20);
      this.ResultDbcTextBox.TabIndex = 6;
      // 
      // ResultEhrRusS0JLHGTLBJVCLibLinkBox
      // 
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(245, 108);
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.Name = "ResultEhrRusS0JLHGTLBJVCLibLinkBox";
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(178, 20);
      this.ResultEhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 8;
      // 
      // RefIntervalDescDbcTextBox
      // 
      this.RefIntervalDescDbcTextBox.Location = new System.Drawing.Point(6, 37);
      this.RefIntervalDescDbcTextBox.Name = "RefIntervalDescDbcTextBox";
      this.RefIntervalDescDbcTextBox.Size = new System.Drawing.Size(408, 20);
      this.RefIntervalDescDbcTextBox.TabIndex = 1;
      // 
      // RefLowDbcTextBox
      // 
      this.RefLowDbcTextBox.Location = new System.Drawing.Point(6, 121);
      this.RefLowDbcTextBox.Name = "RefLowDbcTextBox";
      this.RefLowDbcTextBox.Size = new System.Drawing.Size(221, 20);
      this.RefLowDbcTextBox.TabIndex = 5;
      // 
      // RefHighDbcTextBox
      // 
      this.RefHighDbcTextBox.Location = new System.Drawing.Point(6, 160);
      this.RefHighDbcTextBox.Name = "RefHighDbcTextBox";
      this.RefHighDbcTextBox.Size = new System.Drawing.Size(221, 20);
      this.RefHighDbcTextBox.TabIndex = 8;
      // 
      // RefEhrRusS0JLHGTLBJVCLibLinkBox
      // 
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(6, 79);
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.Name = "RefEhrRusS0JLHGTLBJVCLibLinkBox";
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(408, 20);
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
      this.RefEhrRusS0JLHGTLBJVCLibLinkBox.OnEdited += new System.EventHandler(this.RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
      // 
      // ExecutionTimeVcLibDateBox
      // 
      this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
      this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
      this.ExecutionTimeVcLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
      this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(344, 66);
      this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
      this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(79, 20);
      this.ExecutionTimeVcLibDateBox.TabIndex = 4;
      // 
      // Unit1Label
      // 
      this.Unit1Label.AutoSize = true;
      this.Unit1Label.BackColor = System.Drawing.Color.Transparent;
      this.Unit1Label.Location = new System.Drawing.Point(235, 124);
      this.Unit1Label.Name = "Unit1Label";
      this.Unit1Label.Size = new System.Drawing.Size(52, 13);
      this.Unit1Label.TabIndex = 6;
      this.Unit1Label.Text = "Ед. изм.:";
      // 
      // Unit2Label
      // 
      this.Unit2Label.AutoSize = true;
      this.Unit2Label.BackColor = System.Drawing.Color.Transparent;
      this.Unit2Label.Location = new System.Drawing.Point(235, 163);
      this.Unit2Label.Name = "Unit2Label";
      this.Unit2Label.Size = new System.Drawing.Size(52, 13);
      this.Unit2Label.TabIndex = 9;
      this.Unit2Label.Text = "Ед. изм.:";
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.RefIntervalDescLabel);
      this.groupBox1.Controls.Add(this.Unit2Label);
      this.groupBox1.Controls.Add(this.EhrRus2glkfs0nqjVcLibLinkBox);
      this.groupBox1.Controls.Add(this.RefEhrRusS0JLHGTLBJVCLibLinkBox);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.Unit1Label);
      this.groupBox1.Controls.Add(this.RefEhrRusS0JLHGTLBJLabel);
      this.groupBox1.Controls.Add(this.RefHighDbcTextBox);
      this.groupBox1.Controls.Add(this.RefHighLabel);
      this.groupBox1.Controls.Add(this.RefLowDbcTextBox);
      this.groupBox1.Controls.Add(this.RefLowLabel);
      this.groupBox1.Controls.Add(this.RefIntervalDescDbcTextBox);
      this.groupBox1.Location = new System.Drawing.Point(3, 254);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(420, 231);
      this.groupBox1.TabIndex = 11;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Референтный интервал";
      // 
      // EhrRus2glkfs0nqjVcLibLinkBox
      // 
      this.EhrRus2glkfs0nqjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus2glkfs0nqjVcLibLinkBox.EnteredText = "";
      this.EhrRus2glkfs0nqjVcLibLinkBox.Location = new System.Drawing.Point(6, 202);
      this.EhrRus2glkfs0nqjVcLibLinkBox.Name = "EhrRus2glkfs0nqjVcLibLinkBox";
      this.EhrRus2glkfs0nqjVcLibLinkBox.Size = new System.Drawing.Size(408, 20);
      this.EhrRus2glkfs0nqjVcLibLinkBox.TabIndex = 3;
      this.EhrRus2glkfs0nqjVcLibLinkBox.OnEdited += new System.EventHandler(this.RefEhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(3, 183);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(186, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Код типа референтного интервала:";
      // 
      // CdaSignstudAnalysersDbcListView
      // 
      this.CdaSignstudAnalysersDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaSignstudAnalysersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
      this.CdaSignstudAnalysersDbcListView.FullRowSelect = true;
      this.CdaSignstudAnalysersDbcListView.GridLines = true;
      this.CdaSignstudAnalysersDbcListView.HeaderImages = null;
      this.CdaSignstudAnalysersDbcListView.HideSelection = false;
      this.CdaSignstudAnalysersDbcListView.Location = new System.Drawing.Point(3, 150);
      this.CdaSignstudAnalysersDbcListView.MultiSelect = false;
      this.CdaSignstudAnalysersDbcListView.Name = "CdaSignstudAnalysersDbcListView";
      this.CdaSignstudAnalysersDbcListView.OwnerDraw = true;
      this.CdaSignstudAnalysersDbcListView.SelectedObject = null;
      this.CdaSignstudAnalysersDbcListView.ShowItemToolTips = true;
      this.CdaSignstudAnalysersDbcListView.Size = new System.Drawing.Size(420, 98);
      this.CdaSignstudAnalysersDbcListView.StyleType = null;
      this.CdaSignstudAnalysersDbcListView.TabIndex = 10;
      this.CdaSignstudAnalysersDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaSignstudAnalysersDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaSignstudAnalysersDbcListView.ViewFilter = null;
      this.CdaSignstudAnalysersDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudAnalysersDbcListView_MouseDoubleClick);
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "Название";
      this.columnHeader5.Width = 400;
      // 
      // CdaSignstudReslabParameterForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.CdaSignstudAnalysersDbcListView);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.ExecutionTimeVcLibDateBox);
      this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
      this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
      this.Controls.Add(this.ExecutionTimeLabel);
      this.Controls.Add(this.ExecutionDateVCLibDateBox);
      this.Controls.Add(this.ResultLabel);
      this.Controls.Add(this.ResultDbcTextBox);
      this.Controls.Add(this.ResultEhrRusS0JLHGTLBJLabel);
      this.Controls.Add(this.ResultEhrRusS0JLHGTLBJVCLibLinkBox);
      this.Controls.Add(this.CdaAnalyserNorviNexLinksLabel);
      this.FetchMode = default(PriteTra.UI.FetchMode);
      this.MaximumSize = new System.Drawing.Size(430, 500);
      this.MinimumSize = new System.Drawing.Size(430, 478);
      this.Name = "CdaSignstudReslabParameterForm";
      this.Size = new System.Drawing.Size(430, 489);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #region Частные поля
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox ExecutionDateVCLibDateBox;
    private PriteTra.UI.DbcTextBox ResultDbcTextBox;
    private PriteTra.UI.VCLibLinkBox ResultEhrRusS0JLHGTLBJVCLibLinkBox;
    private PriteTra.UI.DbcTextBox RefIntervalDescDbcTextBox;
    private PriteTra.UI.DbcTextBox RefLowDbcTextBox;
    private PriteTra.UI.DbcTextBox RefHighDbcTextBox;
    private PriteTra.UI.VCLibLinkBox RefEhrRusS0JLHGTLBJVCLibLinkBox;
    private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
    private System.Windows.Forms.Label ExecutionTimeLabel;
    private System.Windows.Forms.Label ResultLabel;
    private System.Windows.Forms.Label ResultEhrRusS0JLHGTLBJLabel;
    private System.Windows.Forms.Label CdaAnalyserNorviNexLinksLabel;
    private System.Windows.Forms.Label RefIntervalDescLabel;
    private System.Windows.Forms.Label RefLowLabel;
    private System.Windows.Forms.Label RefHighLabel;
    private System.Windows.Forms.Label RefEhrRusS0JLHGTLBJLabel;
    /// <summary>
    /// Time half of the execution-time pair, with the calendar button hidden and placed at x 344,
    /// right of the date box.
    /// </summary>
    private PriteTra.UI.VCLibDateBox ExecutionTimeVcLibDateBox;
    private System.Windows.Forms.Label Unit1Label;
    private System.Windows.Forms.Label Unit2Label;
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>VCLibListView для свойства CdaSignstudAnalysers</summary>
    protected PriteTra.UI.VCLibListView CdaSignstudAnalysersDbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    /// <summary>
    /// Link box for the reference-interval type code; it shares the unit-label handler with the
    /// reference-unit box.
    /// </summary>
    private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVcLibLinkBox;
    private System.Windows.Forms.Label label1;
    #endregion
  }
}
