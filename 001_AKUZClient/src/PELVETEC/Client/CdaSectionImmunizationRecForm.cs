/*
 * Edits one CDA_SECTION_IMMUNIZATION_REC record, reached through DataObjectAtPath, in a fixed-size
 * data form. The designer code builds the labels, link boxes, text boxes, check boxes and three
 * list views, and CustomInitControls then binds each editor to a field path and passes it to
 * Connect. Two of the list views handle OnAdd themselves. Each opens a multi-select list filtered
 * to one reference book and appends one new child coding for each chosen entry. It then marks the
 * form dirty and refreshes it so the new rows appear.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.DataAccess;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Common.UI.Controls;
using PriteTra.Common.Reporting;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Processes.Print;

using PriteTra.Controls.ObjectList;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
  /// <summary>
  /// errorProvider and presetProvider are inherited from PELVETECDataForm; InitializeComponent
  /// wraps its setup in their BeginInit/EndInit calls.
  /// </summary>
  public class CdaSectionImmunizationRecForm : PELVETECDataForm {

    #region <Windows Form Designer generated code> 

    /// <summary>
    /// Holds designer components so that Dispose can release them together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibLinkBox EhrRusUijcgbk4mdVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRus7agbf6p60mVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRus4plagtdieaVCLibLinkBox;
    private PriteTra.UI.DbcTextBox MedWithdrawalPeriodDbcTextBox;
    private PriteTra.UI.DbcCheckBox PresenceVacDbcCheckBox;
    private PriteTra.UI.DbcListView2 CdaContraindicationCodingsDbcListView2;
    private PriteTra.UI.DbcCheckBox ReactionsVacDbcCheckBox;
    private PriteTra.UI.DbcListView2 CdaDrugReactionNotedsDbcListView2;
    private PriteTra.UI.DbcTextBox DateNextVacDbcTextBox;
    private PriteTra.UI.VCLibLinkBox EhrRusUijcgbk4mdResVCLibLinkBox;
    private PriteTra.UI.DbcCheckBox PresenceReactDbcCheckBox;
    private PriteTra.UI.DbcListView2 CdaReactionVacCodingsDbcListView2;
    private PriteTra.UI.DbcTextBox ComplaintsStDbcTextBox;
    private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
    private System.Windows.Forms.Label EhrRusUijcgbk4mdLabel;
    private System.Windows.Forms.Label EhrRus7agbf6p60mLabel;
    private System.Windows.Forms.Label EhrRus4plagtdieaLabel;
    private System.Windows.Forms.Label MedWithdrawalPeriodLabel;
    private System.Windows.Forms.Label CdaContraindicationCodingsLabel;
    private System.Windows.Forms.Label CdaDrugReactionNotedsLabel;
    private System.Windows.Forms.Label DateNextVacLabel;
    private System.Windows.Forms.Label EhrRusUijcgbk4mdResLabel;
    private System.Windows.Forms.Label CdaReactionVacCodingsLabel;
    private System.Windows.Forms.Label ComplaintsStLabel;
    private System.Windows.Forms.Label EhrRusC42010Label;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.VCLibLinkBox EhrRus4lmd41nbjuVCLibLinkBox;

    /// <summary>
    /// The constructor only creates and lays out the controls; none of them has a data path until
    /// CustomInitControls runs.
    /// </summary>
    public CdaSectionImmunizationRecForm() : base() {
      // This call is required by the Windows Form Designer.
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>

    protected override void Dispose(bool disposing) {
      // Owned components are released only on an explicit dispose, not from a finalizer pass; the
      // base form is disposed in both cases.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while controls are positioned and resumed at the end, so the form is
    /// laid out once. TabIndex values set the keyboard order. Most editors anchor Top|Left|Right
    /// and stretch with the form's width; EhrRusC42010VCLibLinkBox sets no Anchor and keeps its
    /// 224-pixel width.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.EhrRusUijcgbk4mdLabel = new System.Windows.Forms.Label();
      this.EhrRus7agbf6p60mLabel = new System.Windows.Forms.Label();
      this.EhrRus4plagtdieaLabel = new System.Windows.Forms.Label();
      this.MedWithdrawalPeriodLabel = new System.Windows.Forms.Label();
      this.CdaContraindicationCodingsLabel = new System.Windows.Forms.Label();
      this.CdaDrugReactionNotedsLabel = new System.Windows.Forms.Label();
      this.DateNextVacLabel = new System.Windows.Forms.Label();
      this.EhrRusUijcgbk4mdResLabel = new System.Windows.Forms.Label();
      this.CdaReactionVacCodingsLabel = new System.Windows.Forms.Label();
      this.ComplaintsStLabel = new System.Windows.Forms.Label();
      this.EhrRusC42010Label = new System.Windows.Forms.Label();
      this.EhrRusUijcgbk4mdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRus7agbf6p60mVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRus4plagtdieaVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.MedWithdrawalPeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.PresenceVacDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.CdaContraindicationCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.ReactionsVacDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.CdaDrugReactionNotedsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.DateNextVacDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusUijcgbk4mdResVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.PresenceReactDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.CdaReactionVacCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.ComplaintsStDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label1 = new System.Windows.Forms.Label();
      this.EhrRus4lmd41nbjuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusUijcgbk4mdLabel
      // 
      this.EhrRusUijcgbk4mdLabel.AutoSize = true;
      this.EhrRusUijcgbk4mdLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusUijcgbk4mdLabel.Location = new System.Drawing.Point(12, 9);
      this.EhrRusUijcgbk4mdLabel.Name = "EhrRusUijcgbk4mdLabel";
      this.EhrRusUijcgbk4mdLabel.Size = new System.Drawing.Size(211, 13);
      this.EhrRusUijcgbk4mdLabel.TabIndex = 4;
      this.EhrRusUijcgbk4mdLabel.Text = "Иммунизация в рамках нац. календаря:";
      // 
      // EhrRus7agbf6p60mLabel
      // 
      this.EhrRus7agbf6p60mLabel.AutoSize = true;
      this.EhrRus7agbf6p60mLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus7agbf6p60mLabel.Location = new System.Drawing.Point(12, 45);
      this.EhrRus7agbf6p60mLabel.Name = "EhrRus7agbf6p60mLabel";
      this.EhrRus7agbf6p60mLabel.Size = new System.Drawing.Size(197, 13);
      this.EhrRus7agbf6p60mLabel.TabIndex = 6;
      this.EhrRus7agbf6p60mLabel.Text = "Декретированные группы населения";
      // 
      // EhrRus4plagtdieaLabel
      // 
      this.EhrRus4plagtdieaLabel.AutoSize = true;
      this.EhrRus4plagtdieaLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus4plagtdieaLabel.Location = new System.Drawing.Point(12, 81);
      this.EhrRus4plagtdieaLabel.Name = "EhrRus4plagtdieaLabel";
      this.EhrRus4plagtdieaLabel.Size = new System.Drawing.Size(120, 13);
      this.EhrRus4plagtdieaLabel.TabIndex = 8;
      this.EhrRus4plagtdieaLabel.Text = "Допуск к вакцинации:";
      // 
      // MedWithdrawalPeriodLabel
      // 
      this.MedWithdrawalPeriodLabel.AutoSize = true;
      this.MedWithdrawalPeriodLabel.BackColor = System.Drawing.Color.Transparent;
      this.MedWithdrawalPeriodLabel.Location = new System.Drawing.Point(12, 117);
      this.MedWithdrawalPeriodLabel.Name = "MedWithdrawalPeriodLabel";
      this.MedWithdrawalPeriodLabel.Size = new System.Drawing.Size(93, 13);
      this.MedWithdrawalPeriodLabel.TabIndex = 10;
      this.MedWithdrawalPeriodLabel.Text = "Срок медотвода:";
      // 
      // CdaContraindicationCodingsLabel
      // 
      this.CdaContraindicationCodingsLabel.AutoSize = true;
      this.CdaContraindicationCodingsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaContraindicationCodingsLabel.Location = new System.Drawing.Point(70, 184);
      this.CdaContraindicationCodingsLabel.Name = "CdaContraindicationCodingsLabel";
      this.CdaContraindicationCodingsLabel.Size = new System.Drawing.Size(175, 13);
      this.CdaContraindicationCodingsLabel.TabIndex = 14;
      this.CdaContraindicationCodingsLabel.Text = "Кодирование противопоказания:";
      // 
      // CdaDrugReactionNotedsLabel
      // 
      this.CdaDrugReactionNotedsLabel.AutoSize = true;
      this.CdaDrugReactionNotedsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaDrugReactionNotedsLabel.Location = new System.Drawing.Point(36, 262);
      this.CdaDrugReactionNotedsLabel.Name = "CdaDrugReactionNotedsLabel";
      this.CdaDrugReactionNotedsLabel.Size = new System.Drawing.Size(231, 13);
      this.CdaDrugReactionNotedsLabel.TabIndex = 18;
      this.CdaDrugReactionNotedsLabel.Text = "Препарат, на который отмечалась реакция:";
      // 
      // DateNextVacLabel
      // 
      this.DateNextVacLabel.AutoSize = true;
      this.DateNextVacLabel.BackColor = System.Drawing.Color.Transparent;
      this.DateNextVacLabel.Location = new System.Drawing.Point(4, 310);
      this.DateNextVacLabel.Name = "DateNextVacLabel";
      this.DateNextVacLabel.Size = new System.Drawing.Size(160, 13);
      this.DateNextVacLabel.TabIndex = 20;
      this.DateNextVacLabel.Text = "Дата следующей вакцинации:";
      // 
      // EhrRusUijcgbk4mdResLabel
      // 
      this.EhrRusUijcgbk4mdResLabel.AutoSize = true;
      this.EhrRusUijcgbk4mdResLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusUijcgbk4mdResLabel.Location = new System.Drawing.Point(4, 361);
      this.EhrRusUijcgbk4mdResLabel.Name = "EhrRusUijcgbk4mdResLabel";
      this.EhrRusUijcgbk4mdResLabel.Size = new System.Drawing.Size(211, 13);
      this.EhrRusUijcgbk4mdResLabel.TabIndex = 22;
      this.EhrRusUijcgbk4mdResLabel.Text = "Иммунизация в рамках нац. календаря:";
      // 
      // CdaReactionVacCodingsLabel
      // 
      this.CdaReactionVacCodingsLabel.AutoSize = true;
      this.CdaReactionVacCodingsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaReactionVacCodingsLabel.Location = new System.Drawing.Point(6, 456);
      this.CdaReactionVacCodingsLabel.Name = "CdaReactionVacCodingsLabel";
      this.CdaReactionVacCodingsLabel.Size = new System.Drawing.Size(211, 13);
      this.CdaReactionVacCodingsLabel.TabIndex = 26;
      this.CdaReactionVacCodingsLabel.Text = "Кодирование реакции на ввод вакцины:";
      // 
      // ComplaintsStLabel
      // 
      this.ComplaintsStLabel.AutoSize = true;
      this.ComplaintsStLabel.BackColor = System.Drawing.Color.Transparent;
      this.ComplaintsStLabel.Location = new System.Drawing.Point(3, 490);
      this.ComplaintsStLabel.Name = "ComplaintsStLabel";
      this.ComplaintsStLabel.Size = new System.Drawing.Size(53, 13);
      this.ComplaintsStLabel.TabIndex = 28;
      this.ComplaintsStLabel.Text = "Жалобы:";
      // 
      // EhrRusC42010Label
      // 
      this.EhrRusC42010Label.AutoSize = true;
      this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusC42010Label.Location = new System.Drawing.Point(6, 522);
      this.EhrRusC42010Label.Name = "EhrRusC42010Label";
      this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
      this.EhrRusC42010Label.TabIndex = 30;
      this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
      // 
      // EhrRusUijcgbk4mdVCLibLinkBox
      // 
      this.EhrRusUijcgbk4mdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusUijcgbk4mdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusUijcgbk4mdVCLibLinkBox.EnteredText = "";
      this.EhrRusUijcgbk4mdVCLibLinkBox.Location = new System.Drawing.Point(240, 9);
      this.EhrRusUijcgbk4mdVCLibLinkBox.Name = "EhrRusUijcgbk4mdVCLibLinkBox";
      this.EhrRusUijcgbk4mdVCLibLinkBox.Size = new System.Drawing.Size(235, 20);
      this.EhrRusUijcgbk4mdVCLibLinkBox.TabIndex = 0;
      // 
      // EhrRus7agbf6p60mVCLibLinkBox
      // 
      this.EhrRus7agbf6p60mVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRus7agbf6p60mVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus7agbf6p60mVCLibLinkBox.EnteredText = "";
      this.EhrRus7agbf6p60mVCLibLinkBox.Location = new System.Drawing.Point(240, 45);
      this.EhrRus7agbf6p60mVCLibLinkBox.Name = "EhrRus7agbf6p60mVCLibLinkBox";
      this.EhrRus7agbf6p60mVCLibLinkBox.Size = new System.Drawing.Size(235, 20);
      this.EhrRus7agbf6p60mVCLibLinkBox.TabIndex = 1;
      // 
      // EhrRus4plagtdieaVCLibLinkBox
      // 
      this.EhrRus4plagtdieaVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRus4plagtdieaVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus4plagtdieaVCLibLinkBox.EnteredText = "";
      this.EhrRus4plagtdieaVCLibLinkBox.Location = new System.Drawing.Point(240, 81);
      this.EhrRus4plagtdieaVCLibLinkBox.Name = "EhrRus4plagtdieaVCLibLinkBox";
      this.EhrRus4plagtdieaVCLibLinkBox.Size = new System.Drawing.Size(235, 20);
      this.EhrRus4plagtdieaVCLibLinkBox.TabIndex = 2;
      // 
      // MedWithdrawalPeriodDbcTextBox
      // 
      this.MedWithdrawalPeriodDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.MedWithdrawalPeriodDbcTextBox.Location = new System.Drawing.Point(240, 117);
      this.MedWithdrawalPeriodDbcTextBox.Name = "MedWithdrawalPeriodDbcTextBox";
      this.MedWithdrawalPeriodDbcTextBox.Size = new System.Drawing.Size(235, 20);
      this.MedWithdrawalPeriodDbcTextBox.TabIndex = 3;
      // 
      // PresenceVacDbcCheckBox
      // 
      this.PresenceVacDbcCheckBox.AutoSize = true;
      this.PresenceVacDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.PresenceVacDbcCheckBox.Location = new System.Drawing.Point(6, 152);
      this.PresenceVacDbcCheckBox.Name = "PresenceVacDbcCheckBox";
      this.PresenceVacDbcCheckBox.Size = new System.Drawing.Size(239, 17);
      this.PresenceVacDbcCheckBox.TabIndex = 4;
      this.PresenceVacDbcCheckBox.Text = "Наличие противопоказаний к вакцинации";
      this.PresenceVacDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // CdaContraindicationCodingsDbcListView2
      // 
      this.CdaContraindicationCodingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaContraindicationCodingsDbcListView2.CanOpenObjects = true;
      this.CdaContraindicationCodingsDbcListView2.ForceReadOnly = false;
      this.CdaContraindicationCodingsDbcListView2.FullRowSelect = true;
      this.CdaContraindicationCodingsDbcListView2.GridLines = true;
      this.CdaContraindicationCodingsDbcListView2.HideSelection = false;
      this.CdaContraindicationCodingsDbcListView2.Location = new System.Drawing.Point(278, 152);
      this.CdaContraindicationCodingsDbcListView2.Name = "CdaContraindicationCodingsDbcListView2";
      this.CdaContraindicationCodingsDbcListView2.OwnerDraw = true;
      this.CdaContraindicationCodingsDbcListView2.SelectedObject = null;
      this.CdaContraindicationCodingsDbcListView2.ShowItemToolTips = true;
      this.CdaContraindicationCodingsDbcListView2.Size = new System.Drawing.Size(197, 56);
      this.CdaContraindicationCodingsDbcListView2.StyleType = null;
      this.CdaContraindicationCodingsDbcListView2.TabIndex = 5;
      this.CdaContraindicationCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaContraindicationCodingsDbcListView2.View = System.Windows.Forms.View.Details;
      this.CdaContraindicationCodingsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaContraindicationCodingsDbcListView2_OnAdd);
      // 
      // ReactionsVacDbcCheckBox
      // 
      this.ReactionsVacDbcCheckBox.AutoSize = true;
      this.ReactionsVacDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.ReactionsVacDbcCheckBox.Location = new System.Drawing.Point(6, 219);
      this.ReactionsVacDbcCheckBox.Name = "ReactionsVacDbcCheckBox";
      this.ReactionsVacDbcCheckBox.Size = new System.Drawing.Size(261, 17);
      this.ReactionsVacDbcCheckBox.TabIndex = 6;
      this.ReactionsVacDbcCheckBox.Text = "Наличие реакции на ввод предыдущих вакцин";
      this.ReactionsVacDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // CdaDrugReactionNotedsDbcListView2
      // 
      this.CdaDrugReactionNotedsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaDrugReactionNotedsDbcListView2.CanOpenObjects = true;
      this.CdaDrugReactionNotedsDbcListView2.ForceReadOnly = false;
      this.CdaDrugReactionNotedsDbcListView2.FullRowSelect = true;
      this.CdaDrugReactionNotedsDbcListView2.GridLines = true;
      this.CdaDrugReactionNotedsDbcListView2.HideSelection = false;
      this.CdaDrugReactionNotedsDbcListView2.Location = new System.Drawing.Point(278, 237);
      this.CdaDrugReactionNotedsDbcListView2.Name = "CdaDrugReactionNotedsDbcListView2";
      this.CdaDrugReactionNotedsDbcListView2.OwnerDraw = true;
      this.CdaDrugReactionNotedsDbcListView2.SelectedObject = null;
      this.CdaDrugReactionNotedsDbcListView2.ShowItemToolTips = true;
      this.CdaDrugReactionNotedsDbcListView2.Size = new System.Drawing.Size(197, 58);
      this.CdaDrugReactionNotedsDbcListView2.StyleType = null;
      this.CdaDrugReactionNotedsDbcListView2.TabIndex = 7;
      this.CdaDrugReactionNotedsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaDrugReactionNotedsDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // DateNextVacDbcTextBox
      // 
      this.DateNextVacDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.DateNextVacDbcTextBox.Location = new System.Drawing.Point(251, 310);
      this.DateNextVacDbcTextBox.Name = "DateNextVacDbcTextBox";
      this.DateNextVacDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.DateNextVacDbcTextBox.TabIndex = 8;
      // 
      // EhrRusUijcgbk4mdResVCLibLinkBox
      // 
      this.EhrRusUijcgbk4mdResVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusUijcgbk4mdResVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusUijcgbk4mdResVCLibLinkBox.EnteredText = "";
      this.EhrRusUijcgbk4mdResVCLibLinkBox.Location = new System.Drawing.Point(251, 354);
      this.EhrRusUijcgbk4mdResVCLibLinkBox.Name = "EhrRusUijcgbk4mdResVCLibLinkBox";
      this.EhrRusUijcgbk4mdResVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusUijcgbk4mdResVCLibLinkBox.TabIndex = 9;
      // 
      // PresenceReactDbcCheckBox
      // 
      this.PresenceReactDbcCheckBox.AutoSize = true;
      this.PresenceReactDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
      this.PresenceReactDbcCheckBox.Location = new System.Drawing.Point(6, 428);
      this.PresenceReactDbcCheckBox.Name = "PresenceReactDbcCheckBox";
      this.PresenceReactDbcCheckBox.Size = new System.Drawing.Size(203, 17);
      this.PresenceReactDbcCheckBox.TabIndex = 10;
      this.PresenceReactDbcCheckBox.Text = "Наличие реакций на ввод вакцины";
      this.PresenceReactDbcCheckBox.UseVisualStyleBackColor = false;
      // 
      // CdaReactionVacCodingsDbcListView2
      // 
      this.CdaReactionVacCodingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaReactionVacCodingsDbcListView2.CanOpenObjects = true;
      this.CdaReactionVacCodingsDbcListView2.ForceReadOnly = false;
      this.CdaReactionVacCodingsDbcListView2.FullRowSelect = true;
      this.CdaReactionVacCodingsDbcListView2.GridLines = true;
      this.CdaReactionVacCodingsDbcListView2.HideSelection = false;
      this.CdaReactionVacCodingsDbcListView2.Location = new System.Drawing.Point(251, 428);
      this.CdaReactionVacCodingsDbcListView2.Name = "CdaReactionVacCodingsDbcListView2";
      this.CdaReactionVacCodingsDbcListView2.OwnerDraw = true;
      this.CdaReactionVacCodingsDbcListView2.SelectedObject = null;
      this.CdaReactionVacCodingsDbcListView2.ShowItemToolTips = true;
      this.CdaReactionVacCodingsDbcListView2.Size = new System.Drawing.Size(224, 56);
      this.CdaReactionVacCodingsDbcListView2.StyleType = null;
      this.CdaReactionVacCodingsDbcListView2.TabIndex = 11;
      this.CdaReactionVacCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaReactionVacCodingsDbcListView2.View = System.Windows.Forms.View.Details;
      this.CdaReactionVacCodingsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReactionVacCodingsDbcListView2_OnAdd);
      // 
      // ComplaintsStDbcTextBox
      // 
      this.ComplaintsStDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.ComplaintsStDbcTextBox.Location = new System.Drawing.Point(251, 490);
      this.ComplaintsStDbcTextBox.Name = "ComplaintsStDbcTextBox";
      this.ComplaintsStDbcTextBox.Size = new System.Drawing.Size(224, 20);
      this.ComplaintsStDbcTextBox.TabIndex = 12;
      // 
      // EhrRusC42010VCLibLinkBox
      // 
      this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusC42010VCLibLinkBox.EnteredText = "";
      this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(251, 522);
      this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
      this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRusC42010VCLibLinkBox.TabIndex = 31;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(4, 396);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(177, 13);
      this.label1.TabIndex = 32;
      this.label1.Text = "Статусы выполнения вакцинации";
      // 
      // EhrRus4lmd41nbjuVCLibLinkBox
      // 
      this.EhrRus4lmd41nbjuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRus4lmd41nbjuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus4lmd41nbjuVCLibLinkBox.EnteredText = "";
      this.EhrRus4lmd41nbjuVCLibLinkBox.Location = new System.Drawing.Point(251, 396);
      this.EhrRus4lmd41nbjuVCLibLinkBox.Name = "EhrRus4lmd41nbjuVCLibLinkBox";
      this.EhrRus4lmd41nbjuVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRus4lmd41nbjuVCLibLinkBox.TabIndex = 33;
      // 
      // CdaSectionImmunizationRecForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRus4lmd41nbjuVCLibLinkBox);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.EhrRusUijcgbk4mdLabel);
      this.Controls.Add(this.EhrRusUijcgbk4mdVCLibLinkBox);
      this.Controls.Add(this.EhrRus7agbf6p60mLabel);
      this.Controls.Add(this.EhrRus7agbf6p60mVCLibLinkBox);
      this.Controls.Add(this.EhrRus4plagtdieaLabel);
      this.Controls.Add(this.EhrRus4plagtdieaVCLibLinkBox);
      this.Controls.Add(this.MedWithdrawalPeriodLabel);
      this.Controls.Add(this.MedWithdrawalPeriodDbcTextBox);
      this.Controls.Add(this.PresenceVacDbcCheckBox);
      this.Controls.Add(this.CdaContraindicationCodingsLabel);
      this.Controls.Add(this.CdaContraindicationCodingsDbcListView2);
      this.Controls.Add(this.ReactionsVacDbcCheckBox);
      this.Controls.Add(this.CdaDrugReactionNotedsLabel);
      this.Controls.Add(this.CdaDrugReactionNotedsDbcListView2);
      this.Controls.Add(this.DateNextVacLabel);
      this.Controls.Add(this.DateNextVacDbcTextBox);
      this.Controls.Add(this.EhrRusUijcgbk4mdResLabel);
      this.Controls.Add(this.EhrRusUijcgbk4mdResVCLibLinkBox);
      this.Controls.Add(this.PresenceReactDbcCheckBox);
      this.Controls.Add(this.CdaReactionVacCodingsLabel);
      this.Controls.Add(this.CdaReactionVacCodingsDbcListView2);
      this.Controls.Add(this.ComplaintsStLabel);
      this.Controls.Add(this.ComplaintsStDbcTextBox);
      this.Controls.Add(this.EhrRusC42010Label);
      this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionImmunizationRecForm";
      this.Size = new System.Drawing.Size(490, 547);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    #region Properies

    /// <summary>
    /// A null object at the path gives null here; an object of another type throws
    /// InvalidCastException on access.
    /// </summary>
    private CDA_SECTION_IMMUNIZATION_REC CdaSectionImmunizationRec {
      get { return (CDA_SECTION_IMMUNIZATION_REC) DataObjectAtPath; }
    }

    #endregion

    #region Customize

    /// <summary>
    /// Each editor receives its field path before it is handed to Connect. Scalar editors take the
    /// static field directly, while the three list views take it wrapped in a new Path.
    /// </summary>
    protected override void CustomInitControls() {
      EhrRusUijcgbk4mdVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.sipEhrRusUijcgbk4md);
      Connect(EhrRusUijcgbk4mdVCLibLinkBox);
      EhrRus7agbf6p60mVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.sipEhrRus7agbf6p60m);
      Connect(EhrRus7agbf6p60mVCLibLinkBox);
      EhrRus4plagtdieaVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.sipEhrRus4plagtdiea);
      Connect(EhrRus4plagtdieaVCLibLinkBox);
      MedWithdrawalPeriodDbcTextBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.siaMedWithdrawalPeriod);
      Connect(MedWithdrawalPeriodDbcTextBox);
      PresenceVacDbcCheckBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.siaPresenceVac);
      Connect(PresenceVacDbcCheckBox);
      CdaContraindicationCodingsDbcListView2.SetDataPath(new Path(CDA_SECTION_IMMUNIZATION_REC.sicCdaContraindicationCodings));
      Connect(CdaContraindicationCodingsDbcListView2);
      ReactionsVacDbcCheckBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.siaReactionsVac);
      Connect(ReactionsVacDbcCheckBox);
      CdaDrugReactionNotedsDbcListView2.SetDataPath(new Path(CDA_SECTION_IMMUNIZATION_REC.sicCdaDrugReactionNoteds));
      Connect(CdaDrugReactionNotedsDbcListView2);
      DateNextVacDbcTextBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.siaDateNextVac);
      Connect(DateNextVacDbcTextBox);
      EhrRusUijcgbk4mdResVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.sipEhrRusUijcgbk4mdRes);
      Connect(EhrRusUijcgbk4mdResVCLibLinkBox);
      PresenceReactDbcCheckBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.siaPresenceReact);
      Connect(PresenceReactDbcCheckBox);
      CdaReactionVacCodingsDbcListView2.SetDataPath(new Path(CDA_SECTION_IMMUNIZATION_REC.sicCdaReactionVacCodings));
      Connect(CdaReactionVacCodingsDbcListView2);
      ComplaintsStDbcTextBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.siaComplaintsSt);
      Connect(ComplaintsStDbcTextBox);
      EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.sipEhrRusC42010);
      Connect(EhrRusC42010VCLibLinkBox);
      EhrRus4lmd41nbjuVCLibLinkBox.SetDataPath(CDA_SECTION_IMMUNIZATION_REC.sipEhrRus4lmd41nbju);
      Connect(EhrRus4lmd41nbjuVCLibLinkBox);
    }

    #endregion


    /// <summary>
    /// Adds reaction codings chosen from a pick list. The event args are not used, so the list
    /// view's own add behaviour is not cancelled here.
    /// </summary>
    private void CdaReactionVacCodingsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // Resolves which reference book belongs to the CDA_REACTION_VAC_CODING entity and the
      // EhrRus3nf34s40ji property; the hidden filter below shows only entries of that book.
      var iEhrRusRefBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_REACTION_VAC_CODING", "EhrRus3nf34s40ji");
      var iParameters = new StandardListFormParameters();
      iParameters.Entity = "EHR.EHR_RUS_3NF34S40JI";
      iParameters.AutoSelectNewObject = true;
      iParameters.MultiSelect = true;
      iParameters.Caption = "Выберите реакцию";
      iParameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_3NF34S40JI.sipEhrRusRefBooks), new ConstOperand(iEhrRusRefBookID));
      // With MultiSelect set, the result may be a QueryResult of several picks or a single entity,
      // so both shapes are handled.
      object iEntity = OpenListProcess.Run(iParameters, true);
      var iQueryResult = iEntity as QueryResult;
      if (iQueryResult != null) {
        // An empty selection adds nothing and leaves the form clean.
        if (iQueryResult != null && iQueryResult.Count > 0) {
          foreach (var iBaseObject in iQueryResult) {
            // Each picked item is cast, and a non-matching item type throws. For example, choosing
            // 3 entries adds 3 children, followed by one SetDirty and one RefreshData.
            var iEhrRus3nf34s40ji = (EHR.Entities.EHR_RUS_3NF34S40JI)iBaseObject;
            ((AKUZ.Entities.CDA_REACTION_VAC_CODING)CdaSectionImmunizationRec.CdaReactionVacCodings.AddNewChild()).EhrRus3nf34s40ji = iEhrRus3nf34s40ji;
          }
          // Marks unsaved changes, then reloads the bound controls so the list view shows the new
          // children.
          SetDirty();
          RefreshData();
        }
      } else {
        // If the dialog returns null or an object of another type, nothing is added and the form
        // is not marked dirty.
        var iEhrRus3nf34s40ji = iEntity as EHR.Entities.EHR_RUS_3NF34S40JI;
        if (iEhrRus3nf34s40ji != null) {
          ((AKUZ.Entities.CDA_REACTION_VAC_CODING)CdaSectionImmunizationRec.CdaReactionVacCodings.AddNewChild()).EhrRus3nf34s40ji = iEhrRus3nf34s40ji;
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Follows the same steps as the reaction handler, but uses the contraindication reference
    /// book, the EHR_RUS_5R7I6KHNQS list and the CdaContraindicationCodings collection.
    /// </summary>
    private void CdaContraindicationCodingsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      var iEhrRusRefBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_CONTRAINDICATION_CODING", "EhrRus5r7i6khnqs");
      var iParameters = new StandardListFormParameters();
      iParameters.Entity = "EHR.EHR_RUS_5R7I6KHNQS";
      iParameters.AutoSelectNewObject = true;
      iParameters.MultiSelect = true;
      iParameters.Caption = "Выберите противопоказание";
      iParameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_5R7I6KHNQS.sipEhrRusRefBooks), new ConstOperand(iEhrRusRefBookID));
      object iEntity = OpenListProcess.Run(iParameters, true);
      var iQueryResult = iEntity as QueryResult;
      if (iQueryResult != null) {
        if (iQueryResult != null && iQueryResult.Count > 0) {
          foreach (var iBaseObject in iQueryResult) {
            // Every chosen entry becomes its own child coding, so picking an entry twice across
            // separate adds creates duplicate children.
            var iEhrRus5r7i6khnqs = (EHR.Entities.EHR_RUS_5R7I6KHNQS)iBaseObject;
            ((AKUZ.Entities.CDA_CONTRAINDICATION_CODING)CdaSectionImmunizationRec.CdaContraindicationCodings.AddNewChild()).EhrRus5r7i6khnqs = iEhrRus5r7i6khnqs;
          }
          SetDirty();
          RefreshData();
        }
      } else {
        var iEhrRus5r7i6khnqs = iEntity as EHR.Entities.EHR_RUS_5R7I6KHNQS;
        if (iEhrRus5r7i6khnqs != null) {
          ((AKUZ.Entities.CDA_CONTRAINDICATION_CODING)CdaSectionImmunizationRec.CdaContraindicationCodings.AddNewChild()).EhrRus5r7i6khnqs = iEhrRus5r7i6khnqs;
          SetDirty();
          RefreshData();
        }
      }

    }
  }
}
