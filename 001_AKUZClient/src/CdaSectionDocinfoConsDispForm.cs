/*
 * Binds the fields of a CDA_SECTION_DOCINFO_CONS_DISP object, taken from the form's data path, to
 * editor controls, and uses one check box to switch between two groups of fields.
 * CustomInitControls sets each control's data path and then connects it. The check box handler
 * edits the object directly and then refreshes the affected controls. The start and end dates each
 * have a date box and a time box bound to the same field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
  public class CdaSectionDocinfoConsDispForm : AKUZDataForm
  {
    private IContainer components;
    private PriteTra.UI.DbcListView2 CdaMkbReferencesDbcListView2;
    private PriteTra.UI.VCLibLinkBox EhrRusUjga66rppkVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
    private PriteTra.UI.DbcTextBox PeriodDbcTextBox;
    private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
    private PriteTra.UI.VCLibLinkBox EhrRusC43004VCLibLinkBox;
    private Label CdaMkbReferencesLabel;
    private Label EhrRusUjga66rppkLabel;
    private Label EhrRusT2IA7UQPSPLabel;
    private Label DateBeginLabel;
    private Label PeriodLabel;
    private Label DateEndLabel;
    private Label EhrRusC43004Label;
    private PriteTra.UI.VCLibDateBox TimeBeginVcLibDateBox;
    private PriteTra.UI.VCLibDateBox TimeEndVcLibDateBox;
    private GroupBox ConclusionGroupBox;
    private GroupBox NotConclusionGroupBox;
    private CheckBox ConclusioncheckBox;

    /// <summary>
    /// Casts the base form's DataObjectAtPath; if a different object type is there, reading this
    /// property throws InvalidCastException.
    /// </summary>
    CDA_SECTION_DOCINFO_CONS_DISP CdaSectionDocinfoConsDisp
    {
      get { return (CDA_SECTION_DOCINFO_CONS_DISP) DataObjectAtPath; }
    }

    public CdaSectionDocinfoConsDispForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each control needs its data path set before Connect is called on it.
    /// </summary>
    protected override void CustomInitControls()
    {
      CdaMkbReferencesDbcListView2.SetDataPath(new Path(CDA_SECTION_DOCINFO_CONS_DISP.sicCdaMkbReferences));
      Connect(CdaMkbReferencesDbcListView2);
      EhrRusUjga66rppkVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.sipEhrRusUjga66rppk);
      Connect(EhrRusUjga66rppkVCLibLinkBox);
      EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.sipEhrRusT2IA7UQPSP);
      Connect(EhrRusT2IA7UQPSPVCLibLinkBox);
      DateBeginVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.siaDateBegin);
      Connect(DateBeginVCLibDateBox);
      // This box is bound to the same field as the date box above. InitializeComponent sets it up
      // for HH:mm time input, so both boxes show one value.
      TimeBeginVcLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.siaDateBegin);
      Connect(TimeBeginVcLibDateBox);
      PeriodDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.siaPeriod);
      Connect(PeriodDbcTextBox);
      DateEndVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.siaDateEnd);
      Connect(DateEndVCLibDateBox);
      TimeEndVcLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.siaDateEnd);
      Connect(TimeEndVcLibDateBox);
      EhrRusC43004VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_CONS_DISP.sipEhrRusC43004);
      Connect(EhrRusC43004VCLibLinkBox);
    }

    /// <summary>
    /// When checked, this enables the end date and reason group and clears Period. When unchecked,
    /// it enables the Period group and clears the reason link and DateEnd. The refresh calls are
    /// needed because the values change on the object and not through the controls.
    /// </summary>
    private void ConclusionCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (ConclusioncheckBox.Checked)
      {
        NotConclusionGroupBox.Enabled = false;
        ConclusionGroupBox.Enabled = true;
        CdaSectionDocinfoConsDisp.Period.Value = null;
        PeriodDbcTextBox.RefreshData();
      }
      else
      {
        ConclusionGroupBox.Enabled = false;
        NotConclusionGroupBox.Enabled = true;
        CdaSectionDocinfoConsDisp.EhrRusC43004 = null;
        CdaSectionDocinfoConsDisp.DateEnd.IsNull = true;
        EhrRusC43004VCLibLinkBox.RefreshData();
        DateEndVCLibDateBox.RefreshData();
        TimeEndVcLibDateBox.RefreshData();
      }

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// ConclusionGroupBox starts disabled, which matches an unchecked check box. Equal minimum and
    /// maximum sizes fix the form at 647 by 359.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.CdaMkbReferencesLabel = new System.Windows.Forms.Label();
      this.EhrRusUjga66rppkLabel = new System.Windows.Forms.Label();
      this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
      this.DateBeginLabel = new System.Windows.Forms.Label();
      this.PeriodLabel = new System.Windows.Forms.Label();
      this.DateEndLabel = new System.Windows.Forms.Label();
      this.EhrRusC43004Label = new System.Windows.Forms.Label();
      this.CdaMkbReferencesDbcListView2 = new PriteTra.UI.DbcListView2();
      this.EhrRusUjga66rppkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.PeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EhrRusC43004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.TimeBeginVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.TimeEndVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ConclusionGroupBox = new System.Windows.Forms.GroupBox();
      this.NotConclusionGroupBox = new System.Windows.Forms.GroupBox();
      this.ConclusioncheckBox = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.ConclusionGroupBox.SuspendLayout();
      this.NotConclusionGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // CdaMkbReferencesLabel
      // 
      this.CdaMkbReferencesLabel.AutoSize = true;
      this.CdaMkbReferencesLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaMkbReferencesLabel.Location = new System.Drawing.Point(12, 60);
      this.CdaMkbReferencesLabel.Name = "CdaMkbReferencesLabel";
      this.CdaMkbReferencesLabel.Size = new System.Drawing.Size(33, 13);
      this.CdaMkbReferencesLabel.TabIndex = 4;
      this.CdaMkbReferencesLabel.Text = "МКБ:";
      // 
      // EhrRusUjga66rppkLabel
      // 
      this.EhrRusUjga66rppkLabel.AutoSize = true;
      this.EhrRusUjga66rppkLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusUjga66rppkLabel.Location = new System.Drawing.Point(12, 129);
      this.EhrRusUjga66rppkLabel.Name = "EhrRusUjga66rppkLabel";
      this.EhrRusUjga66rppkLabel.Size = new System.Drawing.Size(175, 13);
      this.EhrRusUjga66rppkLabel.TabIndex = 6;
      this.EhrRusUjga66rppkLabel.Text = "Способ выявления заболевания:";
      // 
      // EhrRusT2IA7UQPSPLabel
      // 
      this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
      this.EhrRusT2IA7UQPSPLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(12, 154);
      this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
      this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(208, 13);
      this.EhrRusT2IA7UQPSPLabel.TabIndex = 8;
      this.EhrRusT2IA7UQPSPLabel.Text = "Место оказания медицинской помощи:";
      // 
      // DateBeginLabel
      // 
      this.DateBeginLabel.AutoSize = true;
      this.DateBeginLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateBeginLabel.Location = new System.Drawing.Point(12, 179);
      this.DateBeginLabel.Name = "DateBeginLabel";
      this.DateBeginLabel.Size = new System.Drawing.Size(166, 13);
      this.DateBeginLabel.TabIndex = 10;
      this.DateBeginLabel.Text = "Дата начала дисп наблюдения:";
      // 
      // PeriodLabel
      // 
      this.PeriodLabel.AutoSize = true;
      this.PeriodLabel.BackColor = System.Drawing.Color.Transparent;
      this.PeriodLabel.Location = new System.Drawing.Point(9, 19);
      this.PeriodLabel.Name = "PeriodLabel";
      this.PeriodLabel.Size = new System.Drawing.Size(163, 13);
      this.PeriodLabel.TabIndex = 12;
      this.PeriodLabel.Text = "Период до след консультации:";
      // 
      // DateEndLabel
      // 
      this.DateEndLabel.AutoSize = true;
      this.DateEndLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateEndLabel.Location = new System.Drawing.Point(9, 18);
      this.DateEndLabel.Name = "DateEndLabel";
      this.DateEndLabel.Size = new System.Drawing.Size(200, 13);
      this.DateEndLabel.TabIndex = 14;
      this.DateEndLabel.Text = "Дата прекращения дисп наблюдения:";
      // 
      // EhrRusC43004Label
      // 
      this.EhrRusC43004Label.AutoSize = true;
      this.EhrRusC43004Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusC43004Label.Location = new System.Drawing.Point(9, 45);
      this.EhrRusC43004Label.Name = "EhrRusC43004Label";
      this.EhrRusC43004Label.Size = new System.Drawing.Size(272, 13);
      this.EhrRusC43004Label.TabIndex = 16;
      this.EhrRusC43004Label.Text = "Причины прекращения диспансерного наблюдения:";
      // 
      // CdaMkbReferencesDbcListView2
      // 
      this.CdaMkbReferencesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaMkbReferencesDbcListView2.CanOpenObjects = true;
      this.CdaMkbReferencesDbcListView2.ForceReadOnly = false;
      this.CdaMkbReferencesDbcListView2.FullRowSelect = true;
      this.CdaMkbReferencesDbcListView2.GridLines = true;
      this.CdaMkbReferencesDbcListView2.HideSelection = false;
      this.CdaMkbReferencesDbcListView2.Location = new System.Drawing.Point(309, 3);
      this.CdaMkbReferencesDbcListView2.Name = "CdaMkbReferencesDbcListView2";
      this.CdaMkbReferencesDbcListView2.SelectedObject = null;
      this.CdaMkbReferencesDbcListView2.ShowItemToolTips = true;
      this.CdaMkbReferencesDbcListView2.Size = new System.Drawing.Size(335, 120);
      this.CdaMkbReferencesDbcListView2.StyleType = null;
      this.CdaMkbReferencesDbcListView2.TabIndex = 0;
      this.CdaMkbReferencesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaMkbReferencesDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // EhrRusUjga66rppkVCLibLinkBox
      // 
      this.EhrRusUjga66rppkVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusUjga66rppkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusUjga66rppkVCLibLinkBox.EnteredText = "";
      this.EhrRusUjga66rppkVCLibLinkBox.Location = new System.Drawing.Point(309, 129);
      this.EhrRusUjga66rppkVCLibLinkBox.Name = "EhrRusUjga66rppkVCLibLinkBox";
      this.EhrRusUjga66rppkVCLibLinkBox.Size = new System.Drawing.Size(335, 20);
      this.EhrRusUjga66rppkVCLibLinkBox.TabIndex = 1;
      // 
      // EhrRusT2IA7UQPSPVCLibLinkBox
      // 
      this.EhrRusT2IA7UQPSPVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
      this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(309, 154);
      this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
      this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(335, 20);
      this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 2;
      // 
      // DateBeginVCLibDateBox
      // 
      this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(309, 180);
      this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
      this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateBeginVCLibDateBox.TabIndex = 3;
      // 
      // PeriodDbcTextBox
      // 
      this.PeriodDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PeriodDbcTextBox.Location = new System.Drawing.Point(306, 19);
      this.PeriodDbcTextBox.Name = "PeriodDbcTextBox";
      this.PeriodDbcTextBox.Size = new System.Drawing.Size(335, 20);
      this.PeriodDbcTextBox.TabIndex = 0;
      // 
      // DateEndVCLibDateBox
      // 
      this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateEndVCLibDateBox.Location = new System.Drawing.Point(306, 19);
      this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
      this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateEndVCLibDateBox.TabIndex = 0;
      // 
      // EhrRusC43004VCLibLinkBox
      // 
      this.EhrRusC43004VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusC43004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusC43004VCLibLinkBox.EnteredText = "";
      this.EhrRusC43004VCLibLinkBox.Location = new System.Drawing.Point(306, 45);
      this.EhrRusC43004VCLibLinkBox.Name = "EhrRusC43004VCLibLinkBox";
      this.EhrRusC43004VCLibLinkBox.Size = new System.Drawing.Size(335, 20);
      this.EhrRusC43004VCLibLinkBox.TabIndex = 2;
      // 
      // TimeBeginVcLibDateBox
      // 
      this.TimeBeginVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TimeBeginVcLibDateBox.ButtonVisible = false;
      this.TimeBeginVcLibDateBox.DateTimeFormat = "HH:mm";
      this.TimeBeginVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
      this.TimeBeginVcLibDateBox.Location = new System.Drawing.Point(435, 179);
      this.TimeBeginVcLibDateBox.Name = "TimeBeginVcLibDateBox";
      this.TimeBeginVcLibDateBox.Size = new System.Drawing.Size(58, 20);
      this.TimeBeginVcLibDateBox.TabIndex = 4;
      // 
      // TimeEndVcLibDateBox
      // 
      this.TimeEndVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TimeEndVcLibDateBox.ButtonVisible = false;
      this.TimeEndVcLibDateBox.DateTimeFormat = "HH:mm";
      this.TimeEndVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
      this.TimeEndVcLibDateBox.Location = new System.Drawing.Point(432, 19);
      this.TimeEndVcLibDateBox.Name = "TimeEndVcLibDateBox";
      this.TimeEndVcLibDateBox.Size = new System.Drawing.Size(58, 20);
      this.TimeEndVcLibDateBox.TabIndex = 1;
      // 
      // ConclusionGroupBox
      // 
      this.ConclusionGroupBox.BackColor = System.Drawing.Color.Transparent;
      this.ConclusionGroupBox.Controls.Add(this.DateEndVCLibDateBox);
      this.ConclusionGroupBox.Controls.Add(this.TimeEndVcLibDateBox);
      this.ConclusionGroupBox.Controls.Add(this.EhrRusC43004VCLibLinkBox);
      this.ConclusionGroupBox.Controls.Add(this.EhrRusC43004Label);
      this.ConclusionGroupBox.Controls.Add(this.DateEndLabel);
      this.ConclusionGroupBox.Enabled = false;
      this.ConclusionGroupBox.Location = new System.Drawing.Point(3, 288);
      this.ConclusionGroupBox.Name = "ConclusionGroupBox";
      this.ConclusionGroupBox.Size = new System.Drawing.Size(641, 66);
      this.ConclusionGroupBox.TabIndex = 20;
      this.ConclusionGroupBox.TabStop = false;
      // 
      // NotConclusionGroupBox
      // 
      this.NotConclusionGroupBox.BackColor = System.Drawing.Color.Transparent;
      this.NotConclusionGroupBox.Controls.Add(this.PeriodDbcTextBox);
      this.NotConclusionGroupBox.Controls.Add(this.PeriodLabel);
      this.NotConclusionGroupBox.Location = new System.Drawing.Point(3, 235);
      this.NotConclusionGroupBox.Name = "NotConclusionGroupBox";
      this.NotConclusionGroupBox.Size = new System.Drawing.Size(641, 47);
      this.NotConclusionGroupBox.TabIndex = 5;
      this.NotConclusionGroupBox.TabStop = false;
      // 
      // ConclusioncheckBox
      // 
      this.ConclusioncheckBox.AutoSize = true;
      this.ConclusioncheckBox.BackColor = System.Drawing.Color.Transparent;
      this.ConclusioncheckBox.Location = new System.Drawing.Point(15, 212);
      this.ConclusioncheckBox.Name = "ConclusioncheckBox";
      this.ConclusioncheckBox.Size = new System.Drawing.Size(184, 17);
      this.ConclusioncheckBox.TabIndex = 5;
      this.ConclusioncheckBox.Text = "Заключительная консультация";
      this.ConclusioncheckBox.UseVisualStyleBackColor = false;
      this.ConclusioncheckBox.CheckedChanged += new System.EventHandler(this.ConclusionCheckBox_CheckedChanged);
      // 
      // CdaSectionDocinfoConsDispForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.ConclusioncheckBox);
      this.Controls.Add(this.NotConclusionGroupBox);
      this.Controls.Add(this.ConclusionGroupBox);
      this.Controls.Add(this.TimeBeginVcLibDateBox);
      this.Controls.Add(this.CdaMkbReferencesLabel);
      this.Controls.Add(this.CdaMkbReferencesDbcListView2);
      this.Controls.Add(this.EhrRusUjga66rppkLabel);
      this.Controls.Add(this.EhrRusUjga66rppkVCLibLinkBox);
      this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);
      this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
      this.Controls.Add(this.DateBeginLabel);
      this.Controls.Add(this.DateBeginVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(647, 359);
      this.MinimumSize = new System.Drawing.Size(647, 359);
      this.Name = "CdaSectionDocinfoConsDispForm";
      this.Size = new System.Drawing.Size(647, 359);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ConclusionGroupBox.ResumeLayout(false);
      this.ConclusionGroupBox.PerformLayout();
      this.NotConclusionGroupBox.ResumeLayout(false);
      this.NotConclusionGroupBox.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
