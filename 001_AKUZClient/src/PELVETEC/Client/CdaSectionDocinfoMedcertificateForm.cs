/*
 * A WinForms data form that edits one medical-certificate document-info section. The constructor
 * builds the layout, and CustomInitControls then binds each input and list control to an attribute
 * of the bound section object. Adding to the workplace list opens a modal multi-select picker,
 * creates one link child per chosen workplace, and marks the form dirty.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PHARM.Client;

namespace AKUZ.Client
{
  public class CdaSectionDocinfoMedcertificateForm : PELVETECDataForm
  {
    /// <summary>
    /// Created in InitializeComponent and released in Dispose.
    /// </summary>
    System.ComponentModel.IContainer components;
    /// <summary>
    /// Casts the form's bound object to the section type. A null bound object gives null, and an
    /// object of another type makes the cast throw.
    /// </summary>
    private AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE CdaSectionDocinfoMedcertificate
    {
      get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE)DataObjectAtPath; }
    }

    public CdaSectionDocinfoMedcertificateForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each control is given its attribute path first and is then handed to Connect. The three list
    /// views are bound to child collections, and the remaining controls to single attributes.
    /// </summary>
    protected override void CustomInitControls()
    {
      EhrRusSlm365VCLibLinkBox.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipEhrRusSlm365);
      Connect(EhrRusSlm365VCLibLinkBox);
      EhrRus876TV2P893VCLibLinkBox.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipEhrRus876TV2P893);
      Connect(EhrRus876TV2P893VCLibLinkBox);
      ConclusionDbcTextBox.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.siaConclusion);
      Connect(ConclusionDbcTextBox);
      CommentDbcTextBox.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.siaComment);
      Connect(CommentDbcTextBox);
      CdaMedcertificateWorkplaceLinksDbcListView2.SetDataPath(
        new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sicCdaMedcertificateWorkplaceLinks));
      Connect(CdaMedcertificateWorkplaceLinksDbcListView2);
      EhrRusCtg435VCLibLinkBox.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipEhrRusCtg435);
      Connect(EhrRusCtg435VCLibLinkBox);
      EhrRusSvk277VCLibLinkBox.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sipEhrRusSvk277);
      Connect(EhrRusSvk277VCLibLinkBox);
      CdaImmunbioldrugMedcertificatesDbcListView2.SetDataPath(
        new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sicCdaImmunbioldrugMedcertificates));
      Connect(CdaImmunbioldrugMedcertificatesDbcListView2);
      // This list is bound with the path constant directly, while the other two lists wrap theirs
      // in a PriteTra.Expression.Path.
      CdaOtherInformationMedcertificatesDbcListView2.SetDataPath(
        AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE.sicCdaOtherInformationMedcertificates);
      Connect(CdaOtherInformationMedcertificatesDbcListView2);
    }

    /// <summary>
    /// Runs when the user adds to the workplace list. Every row picked in the modal list becomes a
    /// new link child whose Workplace is set to that row.
    /// </summary>
    private void CdaMedcertificateWorkplaceLinksDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
      // The picker lists only the display name of PELVETEC.WORKPLACE rows. Its list state is not
      // saved, so column and filter changes made here do not carry over to other lists.
      StandardListFormParameters standardListFormParameters = new StandardListFormParameters();
      standardListFormParameters.Entity = "AKUZ.WORKPLACE";
      standardListFormParameters.FetchAttributes = new PriteTra.Expression.PathsCollection();
      standardListFormParameters.FetchAttributes.Add(BaseObject.SSDisplayName);
      standardListFormParameters.SaveListState = false;
      QueryResult qr = OpenListProcess.OpenListModalMultiSelect(standardListFormParameters);

      // The foreach cast throws if a returned row is not a WORKPLACE. Existing links are not
      // checked, so picking a workplace that is already linked adds a second link for it.
      foreach (AKUZ.Entities.WORKPLACE workplace in qr)
      {
        ((CDA_MEDCERTIFICATE_WORKPLACE_LINK)CdaSectionDocinfoMedcertificate.CdaMedcertificateWorkplaceLinks.AddNewChild()).Workplace = workplace;
      }

      // When nothing is picked, the form is neither marked dirty nor refreshed. Picking two
      // workplaces adds two links, then makes one SetDirty call and one refresh.
      if (qr.Count > 0)
      {
        SetDirty();
        CdaMedcertificateWorkplaceLinksDbcListView2.RefreshData();
      }
    }

    /// <summary>
    /// The components container is disposed only on an explicit dispose, not during finalization.
    /// The base form is disposed in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Lays out the labels and controls and subscribes the workplace list's OnAdd handler. The
    /// inherited errorProvider and presetProvider are wrapped in BeginInit and EndInit around this
    /// setup.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.EhrRusSlm365Label = new System.Windows.Forms.Label();
      this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
      this.ConclusionLabel = new System.Windows.Forms.Label();
      this.CommentLabel = new System.Windows.Forms.Label();
      this.CdaMedcertificateWorkplaceLinksLabel = new System.Windows.Forms.Label();
      this.EhrRusCtg435Label = new System.Windows.Forms.Label();
      this.EhrRusSvk277Label = new System.Windows.Forms.Label();
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel = new System.Windows.Forms.Label();
      this.CdaOtherInformationMedcertificatesLabel = new System.Windows.Forms.Label();
      this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.CdaMedcertificateWorkplaceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
      this.EhrRusCtg435VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EhrRusSvk277VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.CdaImmunbioldrugMedcertificatesDbcListView2 = new PriteTra.UI.DbcListView2();
      this.CdaOtherInformationMedcertificatesDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusSlm365Label
      // 
      this.EhrRusSlm365Label.AutoSize = true;
      this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 19);
      this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
      this.EhrRusSlm365Label.Size = new System.Drawing.Size(175, 13);
      this.EhrRusSlm365Label.TabIndex = 4;
      this.EhrRusSlm365Label.Text = "Вид медицинской документации:";
      // 
      // EhrRus876TV2P893Label
      // 
      this.EhrRus876TV2P893Label.AutoSize = true;
      this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 44);
      this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
      this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
      this.EhrRus876TV2P893Label.TabIndex = 6;
      this.EhrRus876TV2P893Label.Text = "Заключение:";
      // 
      // ConclusionLabel
      // 
      this.ConclusionLabel.AutoSize = true;
      this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
      this.ConclusionLabel.Location = new System.Drawing.Point(12, 70);
      this.ConclusionLabel.Name = "ConclusionLabel";
      this.ConclusionLabel.Size = new System.Drawing.Size(111, 13);
      this.ConclusionLabel.TabIndex = 10;
      this.ConclusionLabel.Text = "Другое заключение:";
      // 
      // CommentLabel
      // 
      this.CommentLabel.AutoSize = true;
      this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
      this.CommentLabel.Location = new System.Drawing.Point(12, 95);
      this.CommentLabel.Name = "CommentLabel";
      this.CommentLabel.Size = new System.Drawing.Size(80, 13);
      this.CommentLabel.TabIndex = 12;
      this.CommentLabel.Text = "Комментарий:";
      // 
      // CdaMedcertificateWorkplaceLinksLabel
      // 
      this.CdaMedcertificateWorkplaceLinksLabel.AutoSize = true;
      this.CdaMedcertificateWorkplaceLinksLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaMedcertificateWorkplaceLinksLabel.Location = new System.Drawing.Point(12, 120);
      this.CdaMedcertificateWorkplaceLinksLabel.Name = "CdaMedcertificateWorkplaceLinksLabel";
      this.CdaMedcertificateWorkplaceLinksLabel.Size = new System.Drawing.Size(218, 13);
      this.CdaMedcertificateWorkplaceLinksLabel.TabIndex = 14;
      this.CdaMedcertificateWorkplaceLinksLabel.Text = "Учреждения образования/места работы:";
      // 
      // EhrRusCtg435Label
      // 
      this.EhrRusCtg435Label.AutoSize = true;
      this.EhrRusCtg435Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusCtg435Label.Location = new System.Drawing.Point(12, 245);
      this.EhrRusCtg435Label.Name = "EhrRusCtg435Label";
      this.EhrRusCtg435Label.Size = new System.Drawing.Size(272, 13);
      this.EhrRusCtg435Label.TabIndex = 16;
      this.EhrRusCtg435Label.Text = "Основные категории жизнедеятельности человека:";
      // 
      // EhrRusSvk277Label
      // 
      this.EhrRusSvk277Label.AutoSize = true;
      this.EhrRusSvk277Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusSvk277Label.Location = new System.Drawing.Point(12, 291);
      this.EhrRusSvk277Label.Name = "EhrRusSvk277Label";
      this.EhrRusSvk277Label.Size = new System.Drawing.Size(407, 13);
      this.EhrRusSvk277Label.TabIndex = 18;
      this.EhrRusSvk277Label.Text = "Степень выраженности ограничений категорий жизнедеятельности человека:";
      // 
      // CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel
      // 
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.AutoSize = true;
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.Location = new System.Drawing.Point(12, 342);
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.Name = "CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel";
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.Size = new System.Drawing.Size(298, 13);
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.TabIndex = 20;
      this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel.Text = "Cведения о введении иммунобиологических препаратов:";
      // 
      // CdaOtherInformationMedcertificatesLabel
      // 
      this.CdaOtherInformationMedcertificatesLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaOtherInformationMedcertificatesLabel.Location = new System.Drawing.Point(12, 493);
      this.CdaOtherInformationMedcertificatesLabel.Name = "CdaOtherInformationMedcertificatesLabel";
      this.CdaOtherInformationMedcertificatesLabel.Size = new System.Drawing.Size(460, 29);
      this.CdaOtherInformationMedcertificatesLabel.TabIndex = 22;
      this.CdaOtherInformationMedcertificatesLabel.Text = "Иные сведения, имеющие отношение к состоянию здоровья пациента и оказанию пациенту" +
    " медицинской помощи в медицинской организации:";
      // 
      // EhrRusSlm365VCLibLinkBox
      // 
      this.EhrRusSlm365VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
      this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(201, 19);
      this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
      this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(271, 20);
      this.EhrRusSlm365VCLibLinkBox.TabIndex = 5;
      // 
      // EhrRus876TV2P893VCLibLinkBox
      // 
      this.EhrRus876TV2P893VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
      this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(201, 44);
      this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
      this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(271, 20);
      this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 7;
      // 
      // ConclusionDbcTextBox
      // 
      this.ConclusionDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.ConclusionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ConclusionDbcTextBox.Location = new System.Drawing.Point(201, 70);
      this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
      this.ConclusionDbcTextBox.Size = new System.Drawing.Size(271, 20);
      this.ConclusionDbcTextBox.TabIndex = 11;
      // 
      // CommentDbcTextBox
      // 
      this.CommentDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CommentDbcTextBox.Location = new System.Drawing.Point(201, 95);
      this.CommentDbcTextBox.Name = "CommentDbcTextBox";
      this.CommentDbcTextBox.Size = new System.Drawing.Size(271, 20);
      this.CommentDbcTextBox.TabIndex = 13;
      // 
      // CdaMedcertificateWorkplaceLinksDbcListView2
      // 
      this.CdaMedcertificateWorkplaceLinksDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.ForceReadOnly = false;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.FullRowSelect = true;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.GridLines = true;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.HideSelection = false;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.Location = new System.Drawing.Point(12, 139);
      this.CdaMedcertificateWorkplaceLinksDbcListView2.Name = "CdaMedcertificateWorkplaceLinksDbcListView2";
      this.CdaMedcertificateWorkplaceLinksDbcListView2.SelectedObject = null;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.ShowItemToolTips = true;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.Size = new System.Drawing.Size(460, 96);
      this.CdaMedcertificateWorkplaceLinksDbcListView2.StyleType = null;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.TabIndex = 15;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.View = System.Windows.Forms.View.Details;
      this.CdaMedcertificateWorkplaceLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaMedcertificateWorkplaceLinksDbcListView2_OnAdd);
      // 
      // EhrRusCtg435VCLibLinkBox
      // 
      this.EhrRusCtg435VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.EhrRusCtg435VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusCtg435VCLibLinkBox.EnteredText = "";
      this.EhrRusCtg435VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.EhrRusCtg435VCLibLinkBox.Location = new System.Drawing.Point(12, 263);
      this.EhrRusCtg435VCLibLinkBox.Name = "EhrRusCtg435VCLibLinkBox";
      this.EhrRusCtg435VCLibLinkBox.Size = new System.Drawing.Size(460, 20);
      this.EhrRusCtg435VCLibLinkBox.TabIndex = 17;
      // 
      // EhrRusSvk277VCLibLinkBox
      // 
      this.EhrRusSvk277VCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.EhrRusSvk277VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRusSvk277VCLibLinkBox.EnteredText = "";
      this.EhrRusSvk277VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.EhrRusSvk277VCLibLinkBox.Location = new System.Drawing.Point(12, 310);
      this.EhrRusSvk277VCLibLinkBox.Name = "EhrRusSvk277VCLibLinkBox";
      this.EhrRusSvk277VCLibLinkBox.Size = new System.Drawing.Size(460, 20);
      this.EhrRusSvk277VCLibLinkBox.TabIndex = 19;
      // 
      // CdaImmunbioldrugMedcertificatesDbcListView2
      // 
      this.CdaImmunbioldrugMedcertificatesDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.CanOpenObjects = true;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.ForceReadOnly = false;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.FullRowSelect = true;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.GridLines = true;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.HideSelection = false;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.Location = new System.Drawing.Point(12, 361);
      this.CdaImmunbioldrugMedcertificatesDbcListView2.Name = "CdaImmunbioldrugMedcertificatesDbcListView2";
      this.CdaImmunbioldrugMedcertificatesDbcListView2.SelectedObject = null;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.ShowItemToolTips = true;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.Size = new System.Drawing.Size(460, 120);
      this.CdaImmunbioldrugMedcertificatesDbcListView2.StyleType = null;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.TabIndex = 21;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaImmunbioldrugMedcertificatesDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaOtherInformationMedcertificatesDbcListView2
      // 
      this.CdaOtherInformationMedcertificatesDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.CdaOtherInformationMedcertificatesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaOtherInformationMedcertificatesDbcListView2.ForceReadOnly = false;
      this.CdaOtherInformationMedcertificatesDbcListView2.FullRowSelect = true;
      this.CdaOtherInformationMedcertificatesDbcListView2.GridLines = true;
      this.CdaOtherInformationMedcertificatesDbcListView2.HideSelection = false;
      this.CdaOtherInformationMedcertificatesDbcListView2.Location = new System.Drawing.Point(12, 528);
      this.CdaOtherInformationMedcertificatesDbcListView2.Name = "CdaOtherInformationMedcertificatesDbcListView2";
      this.CdaOtherInformationMedcertificatesDbcListView2.SelectedObject = null;
      this.CdaOtherInformationMedcertificatesDbcListView2.ShowItemToolTips = true;
      this.CdaOtherInformationMedcertificatesDbcListView2.Size = new System.Drawing.Size(460, 82);
      this.CdaOtherInformationMedcertificatesDbcListView2.StyleType = null;
      this.CdaOtherInformationMedcertificatesDbcListView2.TabIndex = 23;
      this.CdaOtherInformationMedcertificatesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaOtherInformationMedcertificatesDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaSectionDocinfoMedcertificateForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRusSlm365Label);
      this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
      this.Controls.Add(this.EhrRus876TV2P893Label);
      this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
      this.Controls.Add(this.ConclusionLabel);
      this.Controls.Add(this.ConclusionDbcTextBox);
      this.Controls.Add(this.CommentLabel);
      this.Controls.Add(this.CommentDbcTextBox);
      this.Controls.Add(this.CdaMedcertificateWorkplaceLinksLabel);
      this.Controls.Add(this.CdaMedcertificateWorkplaceLinksDbcListView2);
      this.Controls.Add(this.EhrRusCtg435Label);
      this.Controls.Add(this.EhrRusCtg435VCLibLinkBox);
      this.Controls.Add(this.EhrRusSvk277Label);
      this.Controls.Add(this.EhrRusSvk277VCLibLinkBox);
      this.Controls.Add(this.CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel);
      this.Controls.Add(this.CdaImmunbioldrugMedcertificatesDbcListView2);
      this.Controls.Add(this.CdaOtherInformationMedcertificatesLabel);
      this.Controls.Add(this.CdaOtherInformationMedcertificatesDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(640, 640);
      this.Name = "CdaSectionDocinfoMedcertificateForm";
      this.Size = new System.Drawing.Size(490, 626);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    /// <summary>
    /// CustomInitControls binds these controls. The labels that follow are only used for layout.
    /// </summary>
    private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
    private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
    private PriteTra.UI.DbcTextBox CommentDbcTextBox;
    private PriteTra.UI.DbcListView2 CdaMedcertificateWorkplaceLinksDbcListView2;
    private PriteTra.UI.VCLibLinkBox EhrRusCtg435VCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRusSvk277VCLibLinkBox;
    private PriteTra.UI.DbcListView2 CdaImmunbioldrugMedcertificatesDbcListView2;
    private PriteTra.UI.DbcListView2 CdaOtherInformationMedcertificatesDbcListView2;
    private System.Windows.Forms.Label EhrRusSlm365Label;
    private System.Windows.Forms.Label EhrRus876TV2P893Label;
    private System.Windows.Forms.Label ConclusionLabel;
    private System.Windows.Forms.Label CommentLabel;
    private System.Windows.Forms.Label CdaMedcertificateWorkplaceLinksLabel;
    private System.Windows.Forms.Label EhrRusCtg435Label;
    private System.Windows.Forms.Label EhrRusSvk277Label;
    private System.Windows.Forms.Label CdaMedcertificateEhrRusEjqdjjqaqjLinksLabel;
    private System.Windows.Forms.Label CdaOtherInformationMedcertificatesLabel;
  }
}
