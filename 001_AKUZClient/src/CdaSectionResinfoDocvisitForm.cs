/*
 * Edits one CDA_SECTION_RESINFO_DOCVISIT object, taken from DataObjectAtPath, on a fixed-size
 * form. CustomInitControls binds the text box, link box, date box and three list views to paths on
 * that object. Double-clicking a list row edits a clone of that row in a separately opened form,
 * and the clone is merged back only if that form returns an object. Both Add/Delete button pairs,
 * for two single child objects, share one handler that branches on the button's name. After a
 * change the handler marks the form dirty and refreshes, and the refresh updates the Add buttons'
 * captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
  /// <summary>
  /// Выписка из мед. карты амбулаторного больного - Консультативно-диагностический блок 
  /// </summary>
  public class CdaSectionResinfoDocvisitForm : AKUZDataForm
  {
    private IContainer components;
    private Label DiagnosisDateLabel;
    private VCLibDateBox ReInspectionDateDateBox;
    private Label label1;
    private DbcTextBox ConclusionDbcTextBox;
    private Label label2;
    protected VCLibListView CdaDoctorVisitMkbLinksDbcListView;
    private ColumnHeader columnHeader6;
    private VCLibLinkBox EhrRusVrs365DbcLibLinkBox;
    private Label label4;
    protected VCLibListView DepartinfoSumPrescribdrugsVcLibListView;
    private ColumnHeader columnHeader1;
    private Label label3;
    protected VCLibListView ConsiliumTrtmplanDatasVcLibListView;
    private ColumnHeader columnHeader2;
    private Label label5;
    private GlassButton DeleteOBSPLAN;
    private GlassButton AddOBSPLAN;
    private Label label6;
    private ColumnHeader columnHeader3;
    private Label label7;
    private GlassButton AddREGIME;
    private GlassButton DeleteREGIME;

    /// <summary>
    /// A plain cast of DataObjectAtPath, so a null object stays null and an object of another type
    /// throws InvalidCastException.
    /// </summary>
    private CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit
    {
        get { return (CDA_SECTION_RESINFO_DOCVISIT)DataObjectAtPath; }
    }

    public CdaSectionResinfoDocvisitForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // Each control gets its path on the section object before being passed to Connect; the list
      // views also get Attributes, the paths their columns show.
      ConclusionDbcTextBox.SetDataPath(CDA_SECTION_RESINFO_DOCVISIT.siaConclusion);
      Connect(ConclusionDbcTextBox);

      EhrRusVrs365DbcLibLinkBox.SetDataPath(CDA_SECTION_RESINFO_DOCVISIT.sipEhrRusVrs365);
      Connect(EhrRusVrs365DbcLibLinkBox);

      ReInspectionDateDateBox.SetDataPath(CDA_SECTION_RESINFO_DOCVISIT.siaReInspectionDate);
      Connect(ReInspectionDateDateBox);

      CdaDoctorVisitMkbLinksDbcListView.SetDataPath(CDA_SECTION_RESINFO_DOCVISIT.sicCdaDoctorVisitMkbLinks);
      CdaDoctorVisitMkbLinksDbcListView.Attributes = new PathsList { CDA_DOCTOR_VISIT_MKB_LINK.siaMkbDescription}; 
      Connect(CdaDoctorVisitMkbLinksDbcListView);

      DepartinfoSumPrescribdrugsVcLibListView.SetDataPath(CDA_SECTION_RESINFO_DOCVISIT.sicDepartinfoSumPrescribdrugs);
      DepartinfoSumPrescribdrugsVcLibListView.FormContext = "DocvisitSumPrescribdrug";
      // The column value is reached in two steps: through the linked EHR_RUS_9A9G09E8KL object to
      // its siaNameEHR.
      DepartinfoSumPrescribdrugsVcLibListView.Attributes = new PathsList { new Path(DEPARTINFO_SUM_PRESCRIBDRUG.sipEhrRus9a9g09e8kl, EHR_RUS_9A9G09E8KL.siaNameEHR) };
      Connect(DepartinfoSumPrescribdrugsVcLibListView);

      ConsiliumTrtmplanDatasVcLibListView.SetDataPath(CDA_SECTION_RESINFO_DOCVISIT.sicConsiliumTrtmplanDatas);
      ConsiliumTrtmplanDatasVcLibListView.Attributes = new PathsList { CONSILIUM_TRTMPLAN_DATA.siaSectionNumber, CONSILIUM_TRTMPLAN_DATA.siaTreatmentDate };
      Connect(ConsiliumTrtmplanDatasVcLibListView);
    }

    public override void RefreshData()
    {
      base.RefreshData();
      // Runs after the base refresh so the captions match the child objects currently on the
      // section.
      SetAddButtonText();
    }

    private void SetAddButtonText()
    {
      // The caption is "Открыть" (open) when the child object exists and "Добавить" (add) when it
      // doesn't.
      if (CdaSectionResinfoDocvisit.CdaConsiliumObsplan != null)
        AddOBSPLAN.Text = "Открыть";
      else
        AddOBSPLAN.Text = "Добавить";

      if (CdaSectionResinfoDocvisit.CdaResinfoRegimeDocvisit != null)
        AddREGIME.Text = "Открыть";
      else
        AddREGIME.Text = "Добавить";
    }
    
    /// <summary>
    /// Dispatch depends only on substrings of the button's Name, so renaming a button changes what
    /// it does: "DeleteREGIME" has no "Add", so it takes the delete branch and matches "REGIME".
    /// </summary>
    private void ButtonsAction(object sender, EventArgs e)
    {
      var button = sender as GlassButton;
      if (button != null)
      {
        if (button.Name.Contains("Add"))
        {
          // The child is created or opened on a clone, so a cancelled form leaves the section
          // itself unchanged.
          var docCloned = (CDA_SECTION_RESINFO_DOCVISIT)CdaSectionResinfoDocvisit.Clone();
          if (button.Name.Contains("OBSPLAN"))
          {
            var item = docCloned.CdaConsiliumObsplan;
            if (item == null)
            {
              item = CDA_CONSILIUM_OBSPLAN.GetInstance(true, docCloned.Apartment);
              docCloned.CdaConsiliumObsplan = item;
            }
            // A null result, from a cancelled form or one returning another type, returns before
            // MergeFrom, SetDirty and RefreshData.
            item = OpenFormProcess.Run(item, true, null, this, null) as CDA_CONSILIUM_OBSPLAN;
            if (item == null)
              return;
          }
          if (button.Name.Contains("REGIME"))
          {
            var item = docCloned.CdaResinfoRegimeDocvisit;
            if (item == null)
            {
              item = CDA_RESINFO_REGIME_DOCVISIT.GetInstance(true, docCloned.Apartment);
              docCloned.CdaResinfoRegimeDocvisit = item;
            }
            item = OpenFormProcess.Run(item, true, null, this, null) as CDA_RESINFO_REGIME_DOCVISIT;
            if (item == null)
              return;
          }
          // Reached only if the opened form returned an object, and then the whole clone, with its
          // new or edited child, is merged into the section.
          CdaSectionResinfoDocvisit.MergeFrom(docCloned);
        }
        else
        {
          // Deleting needs an existing child and OK in a confirmation that shows the child's
          // description; then the reference is simply cleared.
          if (button.Name.Contains("OBSPLAN") &&
              CdaSectionResinfoDocvisit.CdaConsiliumObsplan != null &&
              MessageBox.Show("Удалить " + (CdaSectionResinfoDocvisit.CdaConsiliumObsplan).Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
            CdaSectionResinfoDocvisit.CdaConsiliumObsplan = null;

          if (button.Name.Contains("REGIME") &&
              CdaSectionResinfoDocvisit.CdaResinfoRegimeDocvisit != null &&
              MessageBox.Show("Удалить " + (CdaSectionResinfoDocvisit.CdaResinfoRegimeDocvisit).Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
            CdaSectionResinfoDocvisit.CdaResinfoRegimeDocvisit = null;
        }
      }

      // Also reached when the delete prompt is cancelled, when there was no child to delete, or
      // when the sender isn't a GlassButton.
      SetDirty();
      RefreshData();
    }

    private void DepartinfoSumPrescribdrugsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      // With no row selected nothing happens.
      var obj = DepartinfoSumPrescribdrugsVcLibListView.SelectedObject as DEPARTINFO_SUM_PRESCRIBDRUG;
      if (obj == null) return;
      // The row is edited as a clone and merged back only on a non-null result, so cancelling
      // leaves the row and the dirty state untouched.
      var newdoc = (DEPARTINFO_SUM_PRESCRIBDRUG)obj.Clone();
      newdoc = OpenFormProcess.Run(newdoc, true, null, this, null) as DEPARTINFO_SUM_PRESCRIBDRUG;
      if (newdoc != null)
      {
        obj.MergeFrom(newdoc);
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Works the same way as the prescribed-drugs handler, for plan-of-treatment rows.
    /// </summary>
    private void ConsiliumTrtmplanDatasVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      var obj = ConsiliumTrtmplanDatasVcLibListView.SelectedObject as CONSILIUM_TRTMPLAN_DATA;
      if (obj == null) return;
      var newdoc = (CONSILIUM_TRTMPLAN_DATA)obj.Clone();
      newdoc = OpenFormProcess.Run(newdoc, true, null, this, null) as CONSILIUM_TRTMPLAN_DATA;
      if (newdoc != null)
      {
        obj.MergeFrom(newdoc);
        SetDirty();
        RefreshData();
      }
    }

    /// <summary>
    /// Works the same way for the pathology (MKB link) rows; with no row selected it returns at
    /// once.
    /// </summary>
    private void CdaDoctorVisitMkbLinksDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      var obj = CdaDoctorVisitMkbLinksDbcListView.SelectedObject as CDA_DOCTOR_VISIT_MKB_LINK;
      if (obj == null) return;
      var newdoc = (CDA_DOCTOR_VISIT_MKB_LINK)obj.Clone();
      newdoc = OpenFormProcess.Run(newdoc, true, null, this, null) as CDA_DOCTOR_VISIT_MKB_LINK;
      if (newdoc != null)
      {
        obj.MergeFrom(newdoc);
        SetDirty();
        RefreshData();
      }
    }

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout; equal minimum and maximum sizes pin the form at 889 by 378. All four
    /// buttons are wired to ButtonsAction, and each list view is wired to its own double-click
    /// handler.
    /// </summary>
    private void InitializeComponent()
    {
      this.DiagnosisDateLabel = new System.Windows.Forms.Label();
      this.ReInspectionDateDateBox = new PriteTra.UI.VCLibDateBox();
      this.label1 = new System.Windows.Forms.Label();
      this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.CdaDoctorVisitMkbLinksDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.EhrRusVrs365DbcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label4 = new System.Windows.Forms.Label();
      this.DepartinfoSumPrescribdrugsVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.label3 = new System.Windows.Forms.Label();
      this.ConsiliumTrtmplanDatasVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.label5 = new System.Windows.Forms.Label();
      this.DeleteOBSPLAN = new PriteTra.UI.GlassButton();
      this.AddOBSPLAN = new PriteTra.UI.GlassButton();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.AddREGIME = new PriteTra.UI.GlassButton();
      this.DeleteREGIME = new PriteTra.UI.GlassButton();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DiagnosisDateLabel
      // 
      this.DiagnosisDateLabel.AutoSize = true;
      this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
      this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 330);
      this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
      this.DiagnosisDateLabel.Size = new System.Drawing.Size(143, 13);
      this.DiagnosisDateLabel.TabIndex = 6;
      this.DiagnosisDateLabel.Text = "Дата повторного осмотра:";
      // 
      // ReInspectionDateDateBox
      // 
      this.ReInspectionDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ReInspectionDateDateBox.EditTextInShortDateFromat = true;
      this.ReInspectionDateDateBox.Location = new System.Drawing.Point(3, 349);
      this.ReInspectionDateDateBox.Name = "ReInspectionDateDateBox";
      this.ReInspectionDateDateBox.Size = new System.Drawing.Size(431, 20);
      this.ReInspectionDateDateBox.TabIndex = 7;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(0, 3);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(72, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Заключение:";
      // 
      // ConclusionDbcTextBox
      // 
      this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 22);
      this.ConclusionDbcTextBox.Multiline = true;
      this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
      this.ConclusionDbcTextBox.Size = new System.Drawing.Size(431, 147);
      this.ConclusionDbcTextBox.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(0, 172);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(130, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Выявленные патологии:";
      // 
      // CdaDoctorVisitMkbLinksDbcListView
      // 
      this.CdaDoctorVisitMkbLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaDoctorVisitMkbLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
      this.CdaDoctorVisitMkbLinksDbcListView.FullRowSelect = true;
      this.CdaDoctorVisitMkbLinksDbcListView.GridLines = true;
      this.CdaDoctorVisitMkbLinksDbcListView.HeaderImages = null;
      this.CdaDoctorVisitMkbLinksDbcListView.HideSelection = false;
      this.CdaDoctorVisitMkbLinksDbcListView.Location = new System.Drawing.Point(3, 191);
      this.CdaDoctorVisitMkbLinksDbcListView.MultiSelect = false;
      this.CdaDoctorVisitMkbLinksDbcListView.Name = "CdaDoctorVisitMkbLinksDbcListView";
      this.CdaDoctorVisitMkbLinksDbcListView.OwnerDraw = true;
      this.CdaDoctorVisitMkbLinksDbcListView.SelectedObject = null;
      this.CdaDoctorVisitMkbLinksDbcListView.ShowItemToolTips = true;
      this.CdaDoctorVisitMkbLinksDbcListView.Size = new System.Drawing.Size(431, 94);
      this.CdaDoctorVisitMkbLinksDbcListView.StyleType = null;
      this.CdaDoctorVisitMkbLinksDbcListView.TabIndex = 3;
      this.CdaDoctorVisitMkbLinksDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaDoctorVisitMkbLinksDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaDoctorVisitMkbLinksDbcListView.ViewFilter = null;
      this.CdaDoctorVisitMkbLinksDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDoctorVisitMkbLinksDbcListView_MouseDoubleClick);
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Наименование";
      this.columnHeader6.Width = 400;
      // 
      // EhrRusVrs365DbcLibLinkBox
      // 
      this.EhrRusVrs365DbcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusVrs365DbcLibLinkBox.EnteredText = "";
      this.EhrRusVrs365DbcLibLinkBox.Location = new System.Drawing.Point(3, 307);
      this.EhrRusVrs365DbcLibLinkBox.Name = "EhrRusVrs365DbcLibLinkBox";
      this.EhrRusVrs365DbcLibLinkBox.Size = new System.Drawing.Size(431, 20);
      this.EhrRusVrs365DbcLibLinkBox.TabIndex = 5;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.Location = new System.Drawing.Point(0, 288);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(108, 13);
      this.label4.TabIndex = 4;
      this.label4.Text = "Результат осмотра:";
      // 
      // DepartinfoSumPrescribdrugsVcLibListView
      // 
      this.DepartinfoSumPrescribdrugsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DepartinfoSumPrescribdrugsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.DepartinfoSumPrescribdrugsVcLibListView.FullRowSelect = true;
      this.DepartinfoSumPrescribdrugsVcLibListView.GridLines = true;
      this.DepartinfoSumPrescribdrugsVcLibListView.HeaderImages = null;
      this.DepartinfoSumPrescribdrugsVcLibListView.HideSelection = false;
      this.DepartinfoSumPrescribdrugsVcLibListView.Location = new System.Drawing.Point(449, 22);
      this.DepartinfoSumPrescribdrugsVcLibListView.MultiSelect = false;
      this.DepartinfoSumPrescribdrugsVcLibListView.Name = "DepartinfoSumPrescribdrugsVcLibListView";
      this.DepartinfoSumPrescribdrugsVcLibListView.OwnerDraw = true;
      this.DepartinfoSumPrescribdrugsVcLibListView.SelectedObject = null;
      this.DepartinfoSumPrescribdrugsVcLibListView.ShowItemToolTips = true;
      this.DepartinfoSumPrescribdrugsVcLibListView.Size = new System.Drawing.Size(431, 94);
      this.DepartinfoSumPrescribdrugsVcLibListView.StyleType = null;
      this.DepartinfoSumPrescribdrugsVcLibListView.TabIndex = 9;
      this.DepartinfoSumPrescribdrugsVcLibListView.UseCompatibleStateImageBehavior = false;
      this.DepartinfoSumPrescribdrugsVcLibListView.View = System.Windows.Forms.View.Details;
      this.DepartinfoSumPrescribdrugsVcLibListView.ViewFilter = null;
      this.DepartinfoSumPrescribdrugsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumPrescribdrugsVcLibListView_MouseDoubleClick);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Наименование";
      this.columnHeader1.Width = 400;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.Location = new System.Drawing.Point(446, 3);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(188, 13);
      this.label3.TabIndex = 8;
      this.label3.Text = "СЕКЦИЯ: Назначенные препараты:";
      // 
      // ConsiliumTrtmplanDatasVcLibListView
      // 
      this.ConsiliumTrtmplanDatasVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ConsiliumTrtmplanDatasVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
      this.ConsiliumTrtmplanDatasVcLibListView.FullRowSelect = true;
      this.ConsiliumTrtmplanDatasVcLibListView.GridLines = true;
      this.ConsiliumTrtmplanDatasVcLibListView.HeaderImages = null;
      this.ConsiliumTrtmplanDatasVcLibListView.HideSelection = false;
      this.ConsiliumTrtmplanDatasVcLibListView.Location = new System.Drawing.Point(449, 191);
      this.ConsiliumTrtmplanDatasVcLibListView.MultiSelect = false;
      this.ConsiliumTrtmplanDatasVcLibListView.Name = "ConsiliumTrtmplanDatasVcLibListView";
      this.ConsiliumTrtmplanDatasVcLibListView.OwnerDraw = true;
      this.ConsiliumTrtmplanDatasVcLibListView.SelectedObject = null;
      this.ConsiliumTrtmplanDatasVcLibListView.ShowItemToolTips = true;
      this.ConsiliumTrtmplanDatasVcLibListView.Size = new System.Drawing.Size(431, 94);
      this.ConsiliumTrtmplanDatasVcLibListView.StyleType = null;
      this.ConsiliumTrtmplanDatasVcLibListView.TabIndex = 14;
      this.ConsiliumTrtmplanDatasVcLibListView.UseCompatibleStateImageBehavior = false;
      this.ConsiliumTrtmplanDatasVcLibListView.View = System.Windows.Forms.View.Details;
      this.ConsiliumTrtmplanDatasVcLibListView.ViewFilter = null;
      this.ConsiliumTrtmplanDatasVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ConsiliumTrtmplanDatasVcLibListView_MouseDoubleClick);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "№";
      this.columnHeader2.Width = 40;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Планируемая дата начала лечения";
      this.columnHeader3.Width = 300;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.Location = new System.Drawing.Point(446, 172);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(128, 13);
      this.label5.TabIndex = 13;
      this.label5.Text = "СЕКЦИЯ: План лечения";
      // 
      // DeleteOBSPLAN
      // 
      this.DeleteOBSPLAN.BackColor = System.Drawing.Color.White;
      this.DeleteOBSPLAN.CornerRadius = 1;
      this.DeleteOBSPLAN.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteOBSPLAN.Location = new System.Drawing.Point(850, 136);
      this.DeleteOBSPLAN.Name = "DeleteOBSPLAN";
      this.DeleteOBSPLAN.Size = new System.Drawing.Size(30, 23);
      this.DeleteOBSPLAN.TabIndex = 12;
      this.DeleteOBSPLAN.Click += new System.EventHandler(this.ButtonsAction);
      // 
      // AddOBSPLAN
      // 
      this.AddOBSPLAN.BackColor = System.Drawing.Color.White;
      this.AddOBSPLAN.CornerRadius = 1;
      this.AddOBSPLAN.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AddOBSPLAN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AddOBSPLAN.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AddOBSPLAN.Location = new System.Drawing.Point(769, 136);
      this.AddOBSPLAN.Name = "AddOBSPLAN";
      this.AddOBSPLAN.Size = new System.Drawing.Size(75, 23);
      this.AddOBSPLAN.TabIndex = 11;
      this.AddOBSPLAN.Tag = "";
      this.AddOBSPLAN.Text = "Добавить";
      this.AddOBSPLAN.Click += new System.EventHandler(this.ButtonsAction);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.BackColor = System.Drawing.Color.Transparent;
      this.label6.Location = new System.Drawing.Point(446, 141);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(159, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "СЕКЦИЯ: План обследования";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.BackColor = System.Drawing.Color.Transparent;
      this.label7.Location = new System.Drawing.Point(446, 309);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(179, 13);
      this.label7.TabIndex = 15;
      this.label7.Text = "СЕКЦИЯ: Режим и рекомендации";
      // 
      // AddREGIME
      // 
      this.AddREGIME.BackColor = System.Drawing.Color.White;
      this.AddREGIME.CornerRadius = 1;
      this.AddREGIME.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.AddREGIME.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
      this.AddREGIME.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.AddREGIME.Location = new System.Drawing.Point(769, 304);
      this.AddREGIME.Name = "AddREGIME";
      this.AddREGIME.Size = new System.Drawing.Size(75, 23);
      this.AddREGIME.TabIndex = 16;
      this.AddREGIME.Tag = "";
      this.AddREGIME.Text = "Добавить";
      this.AddREGIME.Click += new System.EventHandler(this.ButtonsAction);
      // 
      // DeleteREGIME
      // 
      this.DeleteREGIME.BackColor = System.Drawing.Color.White;
      this.DeleteREGIME.CornerRadius = 1;
      this.DeleteREGIME.Image = global::AKUZ.Client.Properties.Resources.delete1;
      this.DeleteREGIME.Location = new System.Drawing.Point(850, 304);
      this.DeleteREGIME.Name = "DeleteREGIME";
      this.DeleteREGIME.Size = new System.Drawing.Size(30, 23);
      this.DeleteREGIME.TabIndex = 17;
      this.DeleteREGIME.Click += new System.EventHandler(this.ButtonsAction);
      // 
      // CdaSectionResinfoDocvisitForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.DeleteREGIME);
      this.Controls.Add(this.DeleteOBSPLAN);
      this.Controls.Add(this.AddREGIME);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.AddOBSPLAN);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.ConsiliumTrtmplanDatasVcLibListView);
      this.Controls.Add(this.DepartinfoSumPrescribdrugsVcLibListView);
      this.Controls.Add(this.CdaDoctorVisitMkbLinksDbcListView);
      this.Controls.Add(this.DiagnosisDateLabel);
      this.Controls.Add(this.ReInspectionDateDateBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ConclusionDbcTextBox);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.EhrRusVrs365DbcLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(889, 378);
      this.MinimumSize = new System.Drawing.Size(889, 378);
      this.Name = "CdaSectionResinfoDocvisitForm";
      this.Size = new System.Drawing.Size(889, 378);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
