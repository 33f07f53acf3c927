/*
 * Edits a CDA_SECTION_DOCINFO_RENMEZO section. Two link boxes and a description text box are bound
 * straight to its fields, and a list view shows its instrumental research children. A pair of
 * buttons attaches or detaches a single referenced CARD_NOTE. RefreshData enables those buttons
 * according to whether CardNote is set. For that reason each button handler first changes the
 * object, then marks the form dirty, and finally calls RefreshData to swap which button is active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using VCLib.WinForms.Common;
using PriteTra;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Windows.Forms;
using OpenFormProcess = PriteTra.Processes.UI.OpenFormProcess;


namespace AKUZ.Client
{
  public class CdaSectionDocinfoRenmezoForm : AKUZDataForm
  {
    private VCLibLinkBox EhrRusT2IA7UQPSPVcLibLinkBox;
    private VCLibLinkBox EhrRusC42007VcLibLinkBox;
    private GlassButton RefDocAddButton;
    private GlassButton RefDocDeleteButton;
    private VCLibListView IRVcLibListView;
    private Label label1;
    private Label label2;
    private Label label3;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private Label label4;
    private DbcTextBox RefDocDescDbcTextBox;
    private Label label5;
    private IContainer components = null;

    private CDA_SECTION_DOCINFO_RENMEZO SectionDocinfo
    {
      get { return (CDA_SECTION_DOCINFO_RENMEZO) DataObjectAtPath; }
    }

    public CdaSectionDocinfoRenmezoForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Adds CardNote to the base set because RefreshData reads it to choose which reference button
    /// to enable.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection rc = base.GetRequiredAttributes(context);
      rc.Add(new Path(CDA_SECTION_DOCINFO_RENMEZO.sipCardNote));
      return rc;
    }

    protected override void CustomInitControls()
    {
      EhrRusC42007VcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_RENMEZO.sipEhrRusC42007);

      Connect(EhrRusC42007VcLibLinkBox);

      RefDocDescDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_RENMEZO.siaRefDocDescription);
      Connect(RefDocDescDbcTextBox);

      EhrRusT2IA7UQPSPVcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_RENMEZO.sipEhrRusT2IA7UQPSP);

      Connect(EhrRusT2IA7UQPSPVcLibLinkBox);

      IRVcLibListView.SetDataPath(CDA_SECTION_DOCINFO_RENMEZO.sicCdaInstrumentalResearchAkeneos);
      // Each child row gets two columns: the name reached through its EhrRusQbreemvdru link, and
      // its start date. These fill the two column headers created in InitializeComponent.
      IRVcLibListView.Attributes = new PathsList(
        new Path(CDA_INSTRUMENTAL_RESEARCH_RENMEZO.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaNameEHR),
        new Path(CDA_INSTRUMENTAL_RESEARCH_RENMEZO.siaStartDate));
      Connect(IRVcLibListView);
    }

    public override void RefreshData()
    {
      // Only one referenced document can be held at a time. With none set, only Add is enabled;
      // once one is set, only Delete is.
      if (SectionDocinfo.CardNote == null)
      {
        RefDocAddButton.Enabled = true;
        RefDocDeleteButton.Enabled = false;
      }
      else
      {
        RefDocAddButton.Enabled = false;
        RefDocDeleteButton.Enabled = true;
      }
      base.RefreshData();
    }

    private void AddRefDocButton_Click(object sender, EventArgs e)
    {
      // The picker offers only card notes whose EmdrBaseObjectID is not null and whose document
      // type code, reached through EhrRusNjatrjirhq, equals "SMSV1".
      Criteria aFilter = new Criteria(ConditionType.And);
      aFilter.Add(
        new Criterion(new Path(CARD_NOTE.siaEmdrBaseObjectID), new ConstOperand(null),
          CriterionOperator.NotEqual));
      aFilter.Add(new Criterion(
        new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq, EHR_RUS_NJATRJIRHQ.siaCodeEHR),
        new ConstOperand("SMSV1")));

      StandardListFormParameters aParams = new StandardListFormParameters
      {
        Entity = "AKUZ.CARD_NOTE",
        AutoSelectNewObject = true,
        Caption = "Выберите документ",
        MultiSelect = false,
        FetchAttributes = new PathsCollection { CARD_NOTE.siaDescr },
        HiddenFilterLexem = aFilter
      };
      // A null result means the modal list was closed without a choice, and the section is then
      // left unchanged.
      CARD_NOTE rc = PriteTra.Processes.UI.OpenListProcess.OpenListModal(aParams) as CARD_NOTE;

      if (rc != null)
      {
        SectionDocinfo.CardNote = rc;
        // The picked note's Descr is copied into RefDocDescription, which stays editable
        // afterwards through RefDocDescDbcTextBox.
        SectionDocinfo.RefDocDescription.Value = rc.Descr.Value;
      }
      // SetDirty and RefreshData run even when nothing was picked.
      SetDirty();
      RefreshData();
    }

    private void DeleteRefDocbutton_Click(object sender, EventArgs e)
    {
      SectionDocinfo.CardNote = null;
      // Setting IsNull empties the description value while keeping its field object.
      SectionDocinfo.RefDocDescription.IsNull = true;
      SetDirty();
      RefreshData();
    }

    private void DgnValidityDegreeVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // The child is added to a clone, so the opened form edits a copy. The copy is merged back
      // with overwrite only when the form returns an object, so cancelling leaves SectionDocinfo
      // as it was.
      CDA_SECTION_DOCINFO_RENMEZO InitObject = (CDA_SECTION_DOCINFO_RENMEZO) SectionDocinfo.Clone();
      CDA_INSTRUMENTAL_RESEARCH_RENMEZO rc =
        (CDA_INSTRUMENTAL_RESEARCH_RENMEZO)
          OpenFormProcess.Run(InitObject.CdaInstrumentalResearchAkeneos.AddNewChild(), true, null, this,
            new Path(CDA_SECTION_DOCINFO_RENMEZO.sicCdaInstrumentalResearchAkeneos));
      if (rc != null)
      {
        SectionDocinfo.MergeFrom(InitObject, MergeOverwriteMode.Overwrite, null);
        SetDirty();
        RefreshData();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      EhrRusT2IA7UQPSPVcLibLinkBox = new VCLibLinkBox();
      EhrRusC42007VcLibLinkBox = new VCLibLinkBox();
      RefDocAddButton = new GlassButton();
      RefDocDeleteButton = new GlassButton();
      IRVcLibListView = new VCLibListView();
      columnHeader1 = new ColumnHeader();
      columnHeader2 = new ColumnHeader();
      label1 = new Label();
      label2 = new Label();
      label3 = new Label();
      label4 = new Label();
      RefDocDescDbcTextBox = new DbcTextBox();
      label5 = new Label();
      ((ISupportInitialize)errorProvider).BeginInit();
      SuspendLayout();
      // 
      // EhrRusT2IA7UQPSPVcLibLinkBox
      // 
      EhrRusT2IA7UQPSPVcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
      EhrRusT2IA7UQPSPVcLibLinkBox.EnteredText = "";
      EhrRusT2IA7UQPSPVcLibLinkBox.Location = new Point(284, 3);
      EhrRusT2IA7UQPSPVcLibLinkBox.Name = "EhrRusT2IA7UQPSPVcLibLinkBox";
      EhrRusT2IA7UQPSPVcLibLinkBox.Size = new Size(287, 20);
      EhrRusT2IA7UQPSPVcLibLinkBox.TabIndex = 0;
      // 
      // EhrRusC42007VcLibLinkBox
      // 
      EhrRusC42007VcLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
      EhrRusC42007VcLibLinkBox.EnteredText = "";
      EhrRusC42007VcLibLinkBox.Location = new Point(284, 29);
      EhrRusC42007VcLibLinkBox.Name = "EhrRusC42007VcLibLinkBox";
      EhrRusC42007VcLibLinkBox.Size = new Size(287, 20);
      EhrRusC42007VcLibLinkBox.TabIndex = 1;
      // 
      // RefDocAddButton
      // 
      RefDocAddButton.BackColor = Color.White;
      RefDocAddButton.Font = new Font("Segoe UI", 8.25F);
      RefDocAddButton.ForeColor = Color.FromArgb(85, 85, 85);
      RefDocAddButton.GlowColor = Color.FromArgb(201, 201, 201);
      RefDocAddButton.Location = new Point(460, 55);
      RefDocAddButton.Name = "RefDocAddButton";
      RefDocAddButton.Size = new Size(75, 23);
      RefDocAddButton.TabIndex = 2;
      RefDocAddButton.Tag = "";
      RefDocAddButton.Text = "Добавить";
      RefDocAddButton.Click += new EventHandler(AddRefDocButton_Click);
      // 
      // RefDocDeleteButton
      // 
      RefDocDeleteButton.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
      RefDocDeleteButton.BackColor = Color.White;
      RefDocDeleteButton.Enabled = false;
      RefDocDeleteButton.Image = Properties.Resources.delete1;
      RefDocDeleteButton.Location = new Point(541, 55);
      RefDocDeleteButton.Name = "RefDocDeleteButton";
      RefDocDeleteButton.Size = new Size(30, 23);
      RefDocDeleteButton.TabIndex = 3;
      RefDocDeleteButton.Click += new EventHandler(DeleteRefDocbutton_Click);
      // 
      // IRVcLibListView
      // 
      IRVcLibListView.Columns.AddRange(new ColumnHeader[] {
            columnHeader1,
            columnHeader2});
      IRVcLibListView.FullRowSelect = true;
      IRVcLibListView.GridLines = true;
      IRVcLibListView.HideSelection = false;
      IRVcLibListView.Location = new Point(205, 173);
      IRVcLibListView.MultiSelect = false;
      IRVcLibListView.Name = "IRVcLibListView";
      IRVcLibListView.SelectedObject = null;
      IRVcLibListView.Size = new Size(366, 97);
      IRVcLibListView.StyleType = null;
      IRVcLibListView.TabIndex = 4;
      IRVcLibListView.UseCompatibleStateImageBehavior = false;
      IRVcLibListView.View = View.Details;
      IRVcLibListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      columnHeader1.Text = "Исследование";
      columnHeader1.Width = 118;
      // 
      // columnHeader2
      // 
      columnHeader2.Text = "дата начала исследования";
      columnHeader2.Width = 156;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.BackColor = Color.Transparent;
      label1.Location = new Point(3, 3);
      label1.Name = "label1";
      label1.Size = new Size(205, 13);
      label1.TabIndex = 45;
      label1.Text = "Место оказания медицинской помощи";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.BackColor = Color.Transparent;
      label2.Location = new Point(3, 29);
      label2.Name = "label2";
      label2.Size = new Size(260, 13);
      label2.TabIndex = 46;
      label2.Text = "Порядок случаев госпитализации или обращения";
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.BackColor = Color.Transparent;
      label3.Location = new Point(3, 60);
      label3.Name = "label3";
      label3.Size = new Size(133, 13);
      label3.TabIndex = 47;
      label3.Text = "Документ - направление";
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.BackColor = Color.Transparent;
      label4.Location = new Point(3, 173);
      label4.Name = "label4";
      label4.Size = new Size(181, 13);
      label4.TabIndex = 48;
      label4.Text = "Инструментальные исследования";
      // 
      // RefDocDescDbcTextBox
      // 
      RefDocDescDbcTextBox.Location = new Point(205, 84);
      RefDocDescDbcTextBox.Multiline = true;
      RefDocDescDbcTextBox.Name = "RefDocDescDbcTextBox";
      RefDocDescDbcTextBox.ScrollBars = ScrollBars.Both;
      RefDocDescDbcTextBox.Size = new Size(366, 83);
      RefDocDescDbcTextBox.TabIndex = 49;
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.BackColor = Color.Transparent;
      label5.Location = new Point(3, 87);
      label5.Name = "label5";
      label5.Size = new Size(189, 13);
      label5.TabIndex = 50;
      label5.Text = "Описание документа - направления";
      // 
      // CdaSectionDocinfoRenmezoForm
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackgroundImage = Properties.Resources.blueCDAFormFon;
      Controls.Add(label5);
      Controls.Add(RefDocDescDbcTextBox);
      Controls.Add(label4);
      Controls.Add(label3);
      Controls.Add(label2);
      Controls.Add(label1);
      Controls.Add(IRVcLibListView);
      Controls.Add(RefDocDeleteButton);
      Controls.Add(RefDocAddButton);
      Controls.Add(EhrRusC42007VcLibLinkBox);
      Controls.Add(EhrRusT2IA7UQPSPVcLibLinkBox);
      FetchMode = FetchMode.None;
      MaximumSize = new Size(574, 273);
      MinimumSize = new Size(574, 273);
      Name = "CdaSectionDocinfoRenmezoForm";
      Size = new Size(574, 273);
      ((ISupportInitialize)errorProvider).EndInit();
      ResumeLayout(false);
      PerformLayout();
      }

    #endregion
  }
}
