/*
 * A WinForms data form for editing one CDA_LAB_INDICATOR_MED_CERT record, reached through
 * DataObjectAtPath. CustomInitControls binds each input control to an attribute path of the
 * record. RefreshData and the unit link box's OnEdited event both call SetUnitLabels, which copies
 * the linked unit entry's NameEHR into four unit labels. GetRequiredAttributes adds that unit name
 * path to the required attributes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
  public class CdaLabIndicatorMedCertForm : AKUZDataForm
  {
    private CDA_LAB_INDICATOR_MED_CERT CdaLabIndicatorMedCert
    {
      // An explicit cast, so a bound object of any other type throws InvalidCastException here.
      get { return (CDA_LAB_INDICATOR_MED_CERT) DataObjectAtPath; }
    }

    public CdaLabIndicatorMedCertForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Lets RefreshData set the unit labels only on its first call; after that, edits of the unit
    /// link box update them.
    /// </summary>
    private bool firstRefresh = true;

    protected override void CustomInitControls()
    {
      EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.sipEhrRusTtn3rj4bcg);
      Connect(EhrRusTtn3rj4bcgVCLibLinkBox);

      IndicatorResearchTimeVCLibDateBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.siaIndicatorResearchTime);
      Connect(IndicatorResearchTimeVCLibDateBox);

      // Bound to the same attribute as the date box above. This box is set to HH:mm with no
      // button, so the pair shows the date and the time of one value.
      ResearchTimeVcLibDateBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.siaIndicatorResearchTime);
      Connect(ResearchTimeVcLibDateBox);

      ResultDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.siaResult); 
      Connect(ResultDbcTextBox);

      EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.sipEhrRusS0JLHGTLBJ);
      Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

      RefIntervalDescDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.siaRefIntervalDesc);
      Connect(RefIntervalDescDbcTextBox);

      RefIntervalLowDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.siaRefIntervalLow);
      Connect(RefIntervalLowDbcTextBox);

      RefIntervalHighDbcTextBox.SetDataPath(CDA_LAB_INDICATOR_MED_CERT.siaRefIntervalHigh);
      Connect(RefIntervalHighDbcTextBox);
    }

    public override void RefreshData()
    {
      // Labels are set before base.RefreshData runs; this happens once per form instance.
      if (firstRefresh)
      {
        firstRefresh = false;
        SetUnitLabels();
      }
      base.RefreshData();
    }

    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
      // A two-step path: from the record to the linked unit entry, then to that entry's NameEHR,
      // which SetUnitLabels reads.
      result.Add(new Path(new ILexem[] { CDA_LAB_INDICATOR_MED_CERT.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaNameEHR }));
      return result;
    }

    /// <summary>
    /// Wired to OnEdited in InitializeComponent, so choosing another unit relabels at once.
    /// </summary>
    private void EhrRusS0JLHGTLBJVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      SetUnitLabels();
    }

    private void SetUnitLabels()
    {
      EHR_RUS_S0JLHGTLBJ ehrRusS0Jl = CdaLabIndicatorMedCert.EhrRusS0JLHGTLBJ;
      // With no unit linked, the labels are hidden, and their text keeps its earlier value.
      if (ehrRusS0Jl != null)
      {
        string unitStr = ehrRusS0Jl.NameEHR.Value;
        UnitLabel.Text = UnitLabel1.Text = UnitLabel3.Text = UnitLabel4.Text = unitStr;

        bool showUnitLabel = true;
        UnitLabel.Visible = UnitLabel1.Visible = UnitLabel3.Visible = UnitLabel4.Visible = showUnitLabel;
      }
      else
      {
        bool showUnitLabel = false;
        UnitLabel.Visible = UnitLabel1.Visible = UnitLabel3.Visible = UnitLabel4.Visible = showUnitLabel;
      }

      UnitLabel.Refresh();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
      this.IndicatorResearchTimeLabel = new System.Windows.Forms.Label();
      this.ResultLabel = new System.Windows.Forms.Label();
      this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
      this.RefIntervalDescLabel = new System.Windows.Forms.Label();
      this.RefIntervalLowLabel = new System.Windows.Forms.Label();
      this.RefIntervalHighLabel = new System.Windows.Forms.Label();
      this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.IndicatorResearchTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.RefIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RefIntervalLowDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.RefIntervalHighDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.UnitLabel4 = new System.Windows.Forms.Label();
      this.UnitLabel3 = new System.Windows.Forms.Label();
      this.UnitLabel = new System.Windows.Forms.Label();
      this.ResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.UnitLabel1 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // EhrRusTtn3rj4bcgLabel
      // 
      this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
      this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(12, 10);
      this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
      this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(147, 13);
      this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
      this.EhrRusTtn3rj4bcgLabel.Text = "Лабораторный показатель:";
      // 
      // IndicatorResearchTimeLabel
      // 
      this.IndicatorResearchTimeLabel.AutoSize = true;
      this.IndicatorResearchTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.IndicatorResearchTimeLabel.Location = new System.Drawing.Point(12, 35);
      this.IndicatorResearchTimeLabel.Name = "IndicatorResearchTimeLabel";
      this.IndicatorResearchTimeLabel.Size = new System.Drawing.Size(245, 13);
      this.IndicatorResearchTimeLabel.TabIndex = 2;
      this.IndicatorResearchTimeLabel.Text = "Время выполнения исследования показателя:";
      // 
      // ResultLabel
      // 
      this.ResultLabel.AutoSize = true;
      this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
      this.ResultLabel.Location = new System.Drawing.Point(12, 60);
      this.ResultLabel.Name = "ResultLabel";
      this.ResultLabel.Size = new System.Drawing.Size(62, 13);
      this.ResultLabel.TabIndex = 4;
      this.ResultLabel.Text = "Результат:";
      // 
      // EhrRusS0JLHGTLBJLabel
      // 
      this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
      this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 85);
      this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
      this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
      this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
      this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
      // 
      // RefIntervalDescLabel
      // 
      this.RefIntervalDescLabel.AutoSize = true;
      this.RefIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefIntervalDescLabel.Location = new System.Drawing.Point(9, 22);
      this.RefIntervalDescLabel.Name = "RefIntervalDescLabel";
      this.RefIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
      this.RefIntervalDescLabel.TabIndex = 8;
      this.RefIntervalDescLabel.Text = "Описание референтного интервала:";
      // 
      // RefIntervalLowLabel
      // 
      this.RefIntervalLowLabel.AutoSize = true;
      this.RefIntervalLowLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefIntervalLowLabel.Location = new System.Drawing.Point(9, 47);
      this.RefIntervalLowLabel.Name = "RefIntervalLowLabel";
      this.RefIntervalLowLabel.Size = new System.Drawing.Size(225, 13);
      this.RefIntervalLowLabel.TabIndex = 10;
      this.RefIntervalLowLabel.Text = "Нижняя граница референтного интервала:";
      // 
      // RefIntervalHighLabel
      // 
      this.RefIntervalHighLabel.AutoSize = true;
      this.RefIntervalHighLabel.BackColor = System.Drawing.Color.Transparent;
      this.RefIntervalHighLabel.Location = new System.Drawing.Point(9, 72);
      this.RefIntervalHighLabel.Name = "RefIntervalHighLabel";
      this.RefIntervalHighLabel.Size = new System.Drawing.Size(227, 13);
      this.RefIntervalHighLabel.TabIndex = 12;
      this.RefIntervalHighLabel.Text = "Верхняя граница референтного интервала:";
      // 
      // EhrRusTtn3rj4bcgVCLibLinkBox
      // 
      this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
      this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(272, 10);
      this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
      this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 0;
      // 
      // IndicatorResearchTimeVCLibDateBox
      // 
      this.IndicatorResearchTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.IndicatorResearchTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.IndicatorResearchTimeVCLibDateBox.Location = new System.Drawing.Point(272, 35);
      this.IndicatorResearchTimeVCLibDateBox.Name = "IndicatorResearchTimeVCLibDateBox";
      this.IndicatorResearchTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.IndicatorResearchTimeVCLibDateBox.TabIndex = 1;
      // 
      // ResultDbcTextBox
      // 
      this.ResultDbcTextBox.Location = new System.Drawing.Point(272, 60);
      this.ResultDbcTextBox.Name = "ResultDbcTextBox";
      this.ResultDbcTextBox.Size = new System.Drawing.Size(153, 20);
      this.ResultDbcTextBox.TabIndex = 3;
      // 
      // EhrRusS0JLHGTLBJVCLibLinkBox
      // 
      this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(272, 85);
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
      this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
      this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
      this.EhrRusS0JLHGTLBJVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusS0JLHGTLBJVCLibLinkBox_OnEdited);
      // 
      // RefIntervalDescDbcTextBox
      // 
      this.RefIntervalDescDbcTextBox.Location = new System.Drawing.Point(269, 19);
      this.RefIntervalDescDbcTextBox.Name = "RefIntervalDescDbcTextBox";
      this.RefIntervalDescDbcTextBox.Size = new System.Drawing.Size(153, 20);
      this.RefIntervalDescDbcTextBox.TabIndex = 0;
      // 
      // RefIntervalLowDbcTextBox
      // 
      this.RefIntervalLowDbcTextBox.Location = new System.Drawing.Point(269, 44);
      this.RefIntervalLowDbcTextBox.Name = "RefIntervalLowDbcTextBox";
      this.RefIntervalLowDbcTextBox.Size = new System.Drawing.Size(153, 20);
      this.RefIntervalLowDbcTextBox.TabIndex = 1;
      // 
      // RefIntervalHighDbcTextBox
      // 
      this.RefIntervalHighDbcTextBox.Location = new System.Drawing.Point(269, 69);
      this.RefIntervalHighDbcTextBox.Name = "RefIntervalHighDbcTextBox";
      this.RefIntervalHighDbcTextBox.Size = new System.Drawing.Size(153, 20);
      this.RefIntervalHighDbcTextBox.TabIndex = 2;
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Transparent;
      this.groupBox1.Controls.Add(this.UnitLabel4);
      this.groupBox1.Controls.Add(this.UnitLabel3);
      this.groupBox1.Controls.Add(this.UnitLabel);
      this.groupBox1.Controls.Add(this.RefIntervalDescDbcTextBox);
      this.groupBox1.Controls.Add(this.RefIntervalHighDbcTextBox);
      this.groupBox1.Controls.Add(this.RefIntervalHighLabel);
      this.groupBox1.Controls.Add(this.RefIntervalLowDbcTextBox);
      this.groupBox1.Controls.Add(this.RefIntervalLowLabel);
      this.groupBox1.Controls.Add(this.RefIntervalDescLabel);
      this.groupBox1.Location = new System.Drawing.Point(3, 111);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(493, 95);
      this.groupBox1.TabIndex = 5;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Референтный интервал";
      // 
      // UnitLabel4
      // 
      this.UnitLabel4.AutoSize = true;
      this.UnitLabel4.Location = new System.Drawing.Point(428, 72);
      this.UnitLabel4.Name = "UnitLabel4";
      this.UnitLabel4.Size = new System.Drawing.Size(48, 13);
      this.UnitLabel4.TabIndex = 18;
      this.UnitLabel4.Text = "ед. изм.";
      this.UnitLabel4.Visible = false;
      // 
      // UnitLabel3
      // 
      this.UnitLabel3.AutoSize = true;
      this.UnitLabel3.Location = new System.Drawing.Point(428, 47);
      this.UnitLabel3.Name = "UnitLabel3";
      this.UnitLabel3.Size = new System.Drawing.Size(48, 13);
      this.UnitLabel3.TabIndex = 17;
      this.UnitLabel3.Text = "ед. изм.";
      this.UnitLabel3.Visible = false;
      // 
      // UnitLabel
      // 
      this.UnitLabel.AutoSize = true;
      this.UnitLabel.Location = new System.Drawing.Point(428, 22);
      this.UnitLabel.Name = "UnitLabel";
      this.UnitLabel.Size = new System.Drawing.Size(48, 13);
      this.UnitLabel.TabIndex = 16;
      this.UnitLabel.Text = "ед. изм.";
      this.UnitLabel.Visible = false;
      // 
      // ResearchTimeVcLibDateBox
      // 
      this.ResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ResearchTimeVcLibDateBox.ButtonVisible = false;
      this.ResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
      this.ResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
      this.ResearchTimeVcLibDateBox.Location = new System.Drawing.Point(398, 35);
      this.ResearchTimeVcLibDateBox.Name = "ResearchTimeVcLibDateBox";
      this.ResearchTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
      this.ResearchTimeVcLibDateBox.TabIndex = 2;
      // 
      // UnitLabel1
      // 
      this.UnitLabel1.AutoSize = true;
      this.UnitLabel1.BackColor = System.Drawing.Color.Transparent;
      this.UnitLabel1.Location = new System.Drawing.Point(431, 63);
      this.UnitLabel1.Name = "UnitLabel1";
      this.UnitLabel1.Size = new System.Drawing.Size(48, 13);
      this.UnitLabel1.TabIndex = 19;
      this.UnitLabel1.Text = "ед. изм.";
      this.UnitLabel1.Visible = false;
      // 
      // CdaLabIndicatorMedCertForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.UnitLabel1);
      this.Controls.Add(this.ResearchTimeVcLibDateBox);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
      this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
      this.Controls.Add(this.IndicatorResearchTimeLabel);
      this.Controls.Add(this.IndicatorResearchTimeVCLibDateBox);
      this.Controls.Add(this.ResultLabel);
      this.Controls.Add(this.ResultDbcTextBox);
      this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
      this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Full;
      this.MaximumSize = new System.Drawing.Size(502, 210);
      this.MinimumSize = new System.Drawing.Size(502, 210);
      this.Name = "CdaLabIndicatorMedCertForm";
      this.Size = new System.Drawing.Size(502, 210);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;

    private VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
    private VCLibDateBox IndicatorResearchTimeVCLibDateBox;
    private DbcTextBox ResultDbcTextBox;
    private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
    private DbcTextBox RefIntervalDescDbcTextBox;
    private DbcTextBox RefIntervalLowDbcTextBox;
    private DbcTextBox RefIntervalHighDbcTextBox;

    private Label EhrRusTtn3rj4bcgLabel;
    private Label IndicatorResearchTimeLabel;
    private Label ResultLabel;
    private Label EhrRusS0JLHGTLBJLabel;
    private Label RefIntervalDescLabel;
    private Label RefIntervalLowLabel;
    private Label RefIntervalHighLabel;
    private GroupBox groupBox1;
    private VCLibDateBox ResearchTimeVcLibDateBox;
    private Label UnitLabel4;
    private Label UnitLabel3;
    private Label UnitLabel;
    /// <summary>
    /// Sits outside groupBox1, next to the result box, while the other three unit labels sit beside
    /// the reference interval boxes.
    /// </summary>
    private Label UnitLabel1;
  }
}
