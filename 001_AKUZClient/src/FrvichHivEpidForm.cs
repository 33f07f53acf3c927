/*
 * Edits one FRVICH_HIV_EPID record bound to this form and sends it to a register through a named
 * process. CustomInitControls binds each control to a field of the record, and two id boxes are
 * paired with link boxes: picking a link copies its key into the id box, and the find panel next
 * to an id box looks the link up from the typed id. Save asks for confirmation and calls
 * SendFrvichHivEpid, whose success clears IsNewObj, so later saves count as updates and run only
 * when the form is dirty.
 */
using AKUZ.Client.Properties;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
  public class FrvichHivEpidForm : AKUZDataForm
  {
    private IContainer components;
    private VCLibLinkBox MoIdAsMdr308VCLibLinkBox;
    private VCLibDateBox PretestDateVCLibDateBox;
    private VCLibDateBox PosttestDateVCLibDateBox;
    private VCLibLinkBox InfectionpathIdVCLibLinkBox;
    private VCLibLinkBox DetectcurcIdVCLibLinkBox;
    private VCLibDateBox InfectionPeriodFromVCLibDateBox;
    private VCLibDateBox InfectionPeriodToVCLibDateBox;
    private VCLibDateBox NotifyDateVCLibDateBox;
    private VCLibDateBox ConclustionDateVCLibDateBox;
    private DbcListView2 FrvichHivEpidContactsDbcListView2;
    private Label MoIdLabel;
    private Label PersonIdLabel;
    private Label PretestDateLabel;
    private Label PosttestDateLabel;
    private Label InfectionpathIdLabel;
    private Label DetectcurcIdLabel;
    private Label InfectionPeriodFromLabel;
    private Label NotifyDateLabel;
    private Label ConclustionDateLabel;
    private Label FrvichHivEpidContactsLabel;
    private Panel FindMoIdPanel;
    private DbcTextBox MoIdDbcTextBox;
    private DbcTextBox PersonIdDbcTextBox;
    private Panel FindPersonIdPanel;
    private VCLibLinkBox PersonIdAsWorkerVCLibLinkBox;
    private Label label3;

    /// <summary>
    /// Casts the form's bound data object; a bound object of any other type throws
    /// InvalidCastException on first access.
    /// </summary>
    private FRVICH_HIV_EPID FrvichHivEpid
    {
      get
      {
        return (FRVICH_HIV_EPID) this.DataObjectAtPath;
      }
    }

    public FrvichHivEpidForm()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Binds each control to its field path and connects it to the form; the id text boxes and link
    /// boxes for MoId and PersonId are bound to separate fields that only the handlers below keep
    /// in step.
    /// </summary>
    protected override void CustomInitControls()
    {
      this.MoIdDbcTextBox.SetDataPath((Step) FRVICH_HIV_EPID.siaMoId);
      this.Connect((IDataControl) this.MoIdDbcTextBox);
      ((DbcLinkBox2) this.MoIdAsMdr308VCLibLinkBox).SetDataPath((Step) FRVICH_HIV_EPID.sipMoIdAsMdr308);
      // Lists oid, the attribute MoIdAsMdr308VCLibLinkBox_OnEdited copies into MoId.
      PathsCollection pathsCollection1 = new PathsCollection();
      pathsCollection1.Add((Step) EHR_RUS_MDR308.siaoid);
      ((LinkBox) this.MoIdAsMdr308VCLibLinkBox).FetchAttributes = pathsCollection1;
      this.Connect((IDataControl) this.MoIdAsMdr308VCLibLinkBox);
      this.PersonIdDbcTextBox.SetDataPath((Step) FRVICH_HIV_EPID.siaPersonId);
      this.Connect((IDataControl) this.PersonIdDbcTextBox);
      ((DbcLinkBox2) this.PersonIdAsWorkerVCLibLinkBox).SetDataPath((Step) FRVICH_HIV_EPID.sipPersonIdAsWorker);
      // Lists Snils, the attribute PersonIdAsWorkerVCLibLinkBox_OnEdited turns into PersonId.
      PathsCollection pathsCollection2 = new PathsCollection();
      pathsCollection2.Add(new Path((Step) WORKER.siaSnils));
      ((LinkBox) this.PersonIdAsWorkerVCLibLinkBox).FetchAttributes = pathsCollection2;
      this.Connect((IDataControl) this.PersonIdAsWorkerVCLibLinkBox);
      this.PretestDateVCLibDateBox.SetDataPath((Step) FRVICH_HIV_EPID.siaPretestDate);
      this.Connect((IDataControl) this.PretestDateVCLibDateBox);
      this.PosttestDateVCLibDateBox.SetDataPath((Step) FRVICH_HIV_EPID.siaPosttestDate);
      this.Connect((IDataControl) this.PosttestDateVCLibDateBox);
      ((DbcLinkBox2) this.InfectionpathIdVCLibLinkBox).SetDataPath((Step) FRVICH_HIV_EPID.sipInfectionpathId);
      this.Connect((IDataControl) this.InfectionpathIdVCLibLinkBox);
      ((DbcLinkBox2) this.DetectcurcIdVCLibLinkBox).SetDataPath((Step) FRVICH_HIV_EPID.sipDetectcurcId);
      this.Connect((IDataControl) this.DetectcurcIdVCLibLinkBox);
      this.InfectionPeriodFromVCLibDateBox.SetDataPath((Step) FRVICH_HIV_EPID.siaInfectionPeriodFrom);
      this.Connect((IDataControl) this.InfectionPeriodFromVCLibDateBox);
      this.InfectionPeriodToVCLibDateBox.SetDataPath((Step) FRVICH_HIV_EPID.siaInfectionPeriodTo);
      this.Connect((IDataControl) this.InfectionPeriodToVCLibDateBox);
      this.NotifyDateVCLibDateBox.SetDataPath((Step) FRVICH_HIV_EPID.siaNotifyDate);
      this.Connect((IDataControl) this.NotifyDateVCLibDateBox);
      this.ConclustionDateVCLibDateBox.SetDataPath((Step) FRVICH_HIV_EPID.siaConclustionDate);
      this.Connect((IDataControl) this.ConclustionDateVCLibDateBox);
      this.FrvichHivEpidContactsDbcListView2.SetDataPath(new Path((Step) FRVICH_HIV_EPID.sicFrvichHivEpidContacts));
      this.Connect((IDataControl) this.FrvichHivEpidContactsDbcListView2);
    }

    /// <summary>
    /// A new record always asks before sending; an existing one sends nothing unless edited.
    /// Answering No leaves the record and IsNewObj unchanged.
    /// </summary>
    protected override void Save()
    {
      if (this.FrvichHivEpid.IsNewObj.Value)
      {
        if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          this.SendFrvichHivEpid();
      }
      else
      {
        if (!this.IsDirty)
          return;
        if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
          this.SendFrvichHivEpid();
      }
    }

    /// <summary>
    /// The process is given the result of Clone, not the bound object, and afterwards only IsNewObj
    /// on the bound object is changed.
    /// </summary>
    private void SendFrvichHivEpid()
    {
      FRVICH_HIV_EPID frvichHivEpid = (FRVICH_HIV_EPID) ((BaseObject) this.FrvichHivEpid).Clone();
      ProcessOutput processOutput = new Process("SendFRVICHHivEpidProcess", (object) frvichHivEpid).Run();
      // A null output is ignored silently, so IsNewObj stays as it was and the next Save asks to
      // add again.
      if (processOutput == null)
        return;
      // Any non-string value under "error" counts as success; a string is shown and IsNewObj stays
      // true.
      if (processOutput[(object) "error"] is string str)
      {
        int num = (int) MessageBox.Show(str, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      // From here on the record counts as existing, so Save needs IsDirty and asks to update
      // instead of add.
      this.FrvichHivEpid.IsNewObj.Value = false;
      if (!(processOutput[(object) "message"] is string message))
        return;
      int num1 = (int) MessageBox.Show(message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    private void PersonIdAsWorkerVCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      // Clearing the link returns early, so the PersonId typed or set earlier is kept.
      if (this.FrvichHivEpid.PersonIdAsWorker == null)
        return;
      // The stored doctor id is the worker's SNILS with dashes and spaces stripped, e.g.
      // "123-456-789 01" becomes "12345678901". A worker without a SNILS leaves the id null.
      this.FrvichHivEpid.PersonId.Value = this.FrvichHivEpid.PersonIdAsWorker.Snils.Value?.Replace("-", string.Empty).Replace(" ", string.Empty);
      // The value was set in code, so the text box is refreshed to show it.
      this.PersonIdDbcTextBox.RefreshData();
    }

    private void MoIdAsMdr308VCLibLinkBox_OnEdited(object sender, EventArgs e)
    {
      // As with the worker link, clearing the link leaves MoId unchanged.
      if (this.FrvichHivEpid.MoIdAsMdr308 == null)
        return;
      this.FrvichHivEpid.MoId.Value = this.FrvichHivEpid.MoIdAsMdr308.oid.Value;
      this.MoIdDbcTextBox.RefreshData();
    }

    /// <summary>
    /// Reverse of the OnEdited handler: queries EHR.EHR_RUS_MDR308 for the object whose oid equals
    /// MoId and shows it in the link box. An empty MoId skips the query.
    /// </summary>
    private void FindMoIdPanel_Click(object sender, EventArgs e)
    {
      if (((ObjectField_) this.FrvichHivEpid.MoId).IsNull)
        return;
      this.FrvichHivEpid.MoIdAsMdr308 = (EHR_RUS_MDR308) VCLibDataObject.GetObject("EHR.EHR_RUS_MDR308", (Lexem) new Criterion((ILexem) EHR_RUS_MDR308.siaoid, (ILexem) new ConstOperand((object) this.FrvichHivEpid.MoId.Value)), (PathsCollection) null, false, true);
      this.MoIdAsMdr308VCLibLinkBox.RefreshData();
    }

    /// <summary>
    /// Looks the worker up by the PersonId text, which the OnEdited handler stores without dashes
    /// or spaces, and shows the result in the link box.
    /// </summary>
    private void FindPersonIdPanel_Click(object sender, EventArgs e)
    {
      if (((ObjectField_) this.FrvichHivEpid.PersonId).IsNull)
        return;
      this.FrvichHivEpid.PersonIdAsWorker = WORKER.GetWORKERBySNILS(this.FrvichHivEpid.PersonId.Value);
      this.PersonIdAsWorkerVCLibLinkBox.RefreshData();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. Tab order runs from the two test dates through MoId, PersonId, the
    /// infection period, circumstances and mechanism, then the notify and conclusion dates and the
    /// contacts list. label3 is the "-" placed between the from and to date boxes, which share one
    /// label. Only the contacts list stretches vertically.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (FrvichHivEpidForm));
      this.MoIdLabel = new Label();
      this.PersonIdLabel = new Label();
      this.PretestDateLabel = new Label();
      this.PosttestDateLabel = new Label();
      this.InfectionpathIdLabel = new Label();
      this.DetectcurcIdLabel = new Label();
      this.InfectionPeriodFromLabel = new Label();
      this.NotifyDateLabel = new Label();
      this.ConclustionDateLabel = new Label();
      this.FrvichHivEpidContactsLabel = new Label();
      this.MoIdAsMdr308VCLibLinkBox = new VCLibLinkBox();
      this.PretestDateVCLibDateBox = new VCLibDateBox();
      this.PosttestDateVCLibDateBox = new VCLibDateBox();
      this.InfectionpathIdVCLibLinkBox = new VCLibLinkBox();
      this.DetectcurcIdVCLibLinkBox = new VCLibLinkBox();
      this.InfectionPeriodFromVCLibDateBox = new VCLibDateBox();
      this.InfectionPeriodToVCLibDateBox = new VCLibDateBox();
      this.NotifyDateVCLibDateBox = new VCLibDateBox();
      this.ConclustionDateVCLibDateBox = new VCLibDateBox();
      this.FrvichHivEpidContactsDbcListView2 = new DbcListView2();
      this.FindMoIdPanel = new Panel();
      this.MoIdDbcTextBox = new DbcTextBox();
      this.PersonIdDbcTextBox = new DbcTextBox();
      this.FindPersonIdPanel = new Panel();
      this.PersonIdAsWorkerVCLibLinkBox = new VCLibLinkBox();
      this.label3 = new Label();
      ((ISupportInitialize) this.errorProvider).BeginInit();
      this.SuspendLayout();
      this.MoIdLabel.AutoSize = true;
      this.MoIdLabel.Location = new Point(12, 58);
      this.MoIdLabel.Name = "MoIdLabel";
      this.MoIdLabel.Size = new Size(182, 13);
      this.MoIdLabel.TabIndex = 2;
      this.MoIdLabel.Text = "МО, проводившая расследование:";
      this.PersonIdLabel.AutoSize = true;
      this.PersonIdLabel.Location = new Point(12, 81);
      this.PersonIdLabel.Name = "PersonIdLabel";
      this.PersonIdLabel.Size = new Size(189, 13);
      this.PersonIdLabel.TabIndex = 4;
      this.PersonIdLabel.Text = "Врач, проводивший расследование:";
      this.PretestDateLabel.AutoSize = true;
      this.PretestDateLabel.Location = new Point(12, 12);
      this.PretestDateLabel.Name = "PretestDateLabel";
      this.PretestDateLabel.Size = new Size(199, 13);
      this.PretestDateLabel.TabIndex = 6;
      this.PretestDateLabel.Text = "Дата дотестового консультирования:";
      this.PosttestDateLabel.AutoSize = true;
      this.PosttestDateLabel.Location = new Point(11, 35);
      this.PosttestDateLabel.Name = "PosttestDateLabel";
      this.PosttestDateLabel.Size = new Size(217, 13);
      this.PosttestDateLabel.TabIndex = 8;
      this.PosttestDateLabel.Text = "Дата послетестового консультирования:";
      this.InfectionpathIdLabel.AutoSize = true;
      this.InfectionpathIdLabel.Location = new Point(12, 150);
      this.InfectionpathIdLabel.Name = "InfectionpathIdLabel";
      this.InfectionpathIdLabel.Size = new Size(196, 13);
      this.InfectionpathIdLabel.TabIndex = 10;
      this.InfectionpathIdLabel.Text = "Вероятный механизм передачи ВИЧ:";
      this.DetectcurcIdLabel.AutoSize = true;
      this.DetectcurcIdLabel.Location = new Point(12, 127);
      this.DetectcurcIdLabel.Name = "DetectcurcIdLabel";
      this.DetectcurcIdLabel.Size = new Size(178, 13);
      this.DetectcurcIdLabel.TabIndex = 12;
      this.DetectcurcIdLabel.Text = "Обстоятельства выявления ВИЧ:";
      this.InfectionPeriodFromLabel.AutoSize = true;
      this.InfectionPeriodFromLabel.Location = new Point(12, 104);
      this.InfectionPeriodFromLabel.Name = "InfectionPeriodFromLabel";
      this.InfectionPeriodFromLabel.Size = new Size(197, 13);
      this.InfectionPeriodFromLabel.TabIndex = 14;
      this.InfectionPeriodFromLabel.Text = "Вероятные сроки инфицирования (c):";
      this.NotifyDateLabel.AutoSize = true;
      this.NotifyDateLabel.Location = new Point(11, 173);
      this.NotifyDateLabel.Name = "NotifyDateLabel";
      this.NotifyDateLabel.Size = new Size(238, 13);
      this.NotifyDateLabel.TabIndex = 18;
      this.NotifyDateLabel.Text = "Дата информирования об обнаружении ВИЧ:";
      this.ConclustionDateLabel.AutoSize = true;
      this.ConclustionDateLabel.Location = new Point(12, 196);
      this.ConclustionDateLabel.Name = "ConclustionDateLabel";
      this.ConclustionDateLabel.Size = new Size(179, 13);
      this.ConclustionDateLabel.TabIndex = 20;
      this.ConclustionDateLabel.Text = "Дата формирования заключения:";
      this.FrvichHivEpidContactsLabel.AutoSize = true;
      this.FrvichHivEpidContactsLabel.Location = new Point(12, 221);
      this.FrvichHivEpidContactsLabel.Name = "FrvichHivEpidContactsLabel";
      this.FrvichHivEpidContactsLabel.Size = new Size(180, 13);
      this.FrvichHivEpidContactsLabel.TabIndex = 22;
      this.FrvichHivEpidContactsLabel.Text = "Вероятные источники заражения:";
      this.MoIdAsMdr308VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.MoIdAsMdr308VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
      this.MoIdAsMdr308VCLibLinkBox.Location = new Point(406, 56);
      this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
      this.MoIdAsMdr308VCLibLinkBox.Size = new Size(212, 20);
      this.MoIdAsMdr308VCLibLinkBox.TabIndex = 4;
      this.MoIdAsMdr308VCLibLinkBox.OnEdited += new EventHandler(this.MoIdAsMdr308VCLibLinkBox_OnEdited);
      this.PretestDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
      this.PretestDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.PretestDateVCLibDateBox.Location = new Point(256, 10);
      this.PretestDateVCLibDateBox.Name = "PretestDateVCLibDateBox";
      this.PretestDateVCLibDateBox.Size = new Size(120, 20);
      this.PretestDateVCLibDateBox.TabIndex = 0;
      this.PosttestDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
      this.PosttestDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.PosttestDateVCLibDateBox.Location = new Point(256, 33);
      this.PosttestDateVCLibDateBox.Name = "PosttestDateVCLibDateBox";
      this.PosttestDateVCLibDateBox.Size = new Size(120, 20);
      this.PosttestDateVCLibDateBox.TabIndex = 1;
      this.InfectionpathIdVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.InfectionpathIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.InfectionpathIdVCLibLinkBox.EnteredText = "";
      this.InfectionpathIdVCLibLinkBox.Location = new Point(255, 148);
      this.InfectionpathIdVCLibLinkBox.Name = "InfectionpathIdVCLibLinkBox";
      this.InfectionpathIdVCLibLinkBox.Size = new Size(363, 20);
      this.InfectionpathIdVCLibLinkBox.TabIndex = 12;
      this.DetectcurcIdVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.DetectcurcIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.DetectcurcIdVCLibLinkBox.EnteredText = "";
      this.DetectcurcIdVCLibLinkBox.Location = new Point(255, 125);
      this.DetectcurcIdVCLibLinkBox.Name = "DetectcurcIdVCLibLinkBox";
      this.DetectcurcIdVCLibLinkBox.Size = new Size(363, 20);
      this.DetectcurcIdVCLibLinkBox.TabIndex = 11;
      this.InfectionPeriodFromVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
      this.InfectionPeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
      this.InfectionPeriodFromVCLibDateBox.Location = new Point(256, 102);
      this.InfectionPeriodFromVCLibDateBox.Name = "InfectionPeriodFromVCLibDateBox";
      this.InfectionPeriodFromVCLibDateBox.Size = new Size(120, 20);
      this.InfectionPeriodFromVCLibDateBox.TabIndex = 8;
      this.InfectionPeriodToVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
      this.InfectionPeriodToVCLibDateBox.EditTextInShortDateFromat = true;
      this.InfectionPeriodToVCLibDateBox.Location = new Point(406, 102);
      this.InfectionPeriodToVCLibDateBox.Name = "InfectionPeriodToVCLibDateBox";
      this.InfectionPeriodToVCLibDateBox.Size = new Size(120, 20);
      this.InfectionPeriodToVCLibDateBox.TabIndex = 10;
      this.NotifyDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
      this.NotifyDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.NotifyDateVCLibDateBox.Location = new Point(255, 171);
      this.NotifyDateVCLibDateBox.Name = "NotifyDateVCLibDateBox";
      this.NotifyDateVCLibDateBox.Size = new Size(120, 20);
      this.NotifyDateVCLibDateBox.TabIndex = 13;
      this.ConclustionDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
      this.ConclustionDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.ConclustionDateVCLibDateBox.Location = new Point(255, 194);
      this.ConclustionDateVCLibDateBox.Name = "ConclustionDateVCLibDateBox";
      this.ConclustionDateVCLibDateBox.Size = new Size(120, 20);
      this.ConclustionDateVCLibDateBox.TabIndex = 14;
      this.FrvichHivEpidContactsDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.FrvichHivEpidContactsDbcListView2.CanOpenObjects = true;
      this.FrvichHivEpidContactsDbcListView2.ForceReadOnly = false;
      this.FrvichHivEpidContactsDbcListView2.FullRowSelect = true;
      this.FrvichHivEpidContactsDbcListView2.GridLines = true;
      this.FrvichHivEpidContactsDbcListView2.HideSelection = false;
      this.FrvichHivEpidContactsDbcListView2.Location = new Point(15, 237);
      this.FrvichHivEpidContactsDbcListView2.Name = "FrvichHivEpidContactsDbcListView2";
      this.FrvichHivEpidContactsDbcListView2.SelectedObject = (BaseObject) null;
      this.FrvichHivEpidContactsDbcListView2.ShowItemToolTips = true;
      this.FrvichHivEpidContactsDbcListView2.Size = new Size(603, 120);
      this.FrvichHivEpidContactsDbcListView2.StyleType = (string) null;
      this.FrvichHivEpidContactsDbcListView2.TabIndex = 15;
      this.FrvichHivEpidContactsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.FrvichHivEpidContactsDbcListView2.View = View.Details;
      this.FindMoIdPanel.BackgroundImage = (Image) Resources.find_16;
      this.FindMoIdPanel.BackgroundImageLayout = ImageLayout.Center;
      this.FindMoIdPanel.Location = new Point(380, 55);
      this.FindMoIdPanel.Name = "FindMoIdPanel";
      this.FindMoIdPanel.Size = new Size(20, 20);
      this.FindMoIdPanel.TabIndex = 3;
      this.FindMoIdPanel.Click += new EventHandler(this.FindMoIdPanel_Click);
      this.MoIdDbcTextBox.Location = new Point(255, 55);
      this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
      this.MoIdDbcTextBox.Size = new Size(119, 20);
      this.MoIdDbcTextBox.TabIndex = 2;
      this.PersonIdDbcTextBox.Location = new Point(255, 79);
      this.PersonIdDbcTextBox.Name = "PersonIdDbcTextBox";
      this.PersonIdDbcTextBox.Size = new Size(119, 20);
      this.PersonIdDbcTextBox.TabIndex = 5;
      this.FindPersonIdPanel.BackgroundImage = (Image) Resources.find_16;
      this.FindPersonIdPanel.BackgroundImageLayout = ImageLayout.Center;
      this.FindPersonIdPanel.Location = new Point(380, 78);
      this.FindPersonIdPanel.Name = "FindPersonIdPanel";
      this.FindPersonIdPanel.Size = new Size(20, 20);
      this.FindPersonIdPanel.TabIndex = 6;
      this.FindPersonIdPanel.Click += new EventHandler(this.FindPersonIdPanel_Click);
      this.PersonIdAsWorkerVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.PersonIdAsWorkerVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
      this.PersonIdAsWorkerVCLibLinkBox.EnteredText = "";
      this.PersonIdAsWorkerVCLibLinkBox.Location = new Point(406, 79);
      this.PersonIdAsWorkerVCLibLinkBox.Name = "PersonIdAsWorkerVCLibLinkBox";
      this.PersonIdAsWorkerVCLibLinkBox.Size = new Size(212, 20);
      this.PersonIdAsWorkerVCLibLinkBox.TabIndex = 7;
      this.PersonIdAsWorkerVCLibLinkBox.OnEdited += new EventHandler(this.PersonIdAsWorkerVCLibLinkBox_OnEdited);
      this.label3.AutoSize = true;
      this.label3.Location = new Point(385, 104);
      this.label3.Name = "label3";
      this.label3.Size = new Size(10, 13);
      this.label3.TabIndex = 9;
      this.label3.Text = "-";
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.label3);
      this.Controls.Add((Control) this.FindPersonIdPanel);
      this.Controls.Add((Control) this.PersonIdAsWorkerVCLibLinkBox);
      this.Controls.Add((Control) this.PersonIdDbcTextBox);
      this.Controls.Add((Control) this.FindMoIdPanel);
      this.Controls.Add((Control) this.MoIdDbcTextBox);
      this.Controls.Add((Control) this.MoIdLabel);
      this.Controls.Add((Control) this.MoIdAsMdr308VCLibLinkBox);
      this.Controls.Add((Control) this.PersonIdLabel);
      this.Controls.Add((Control) this.PretestDateLabel);
      this.Controls.Add((Control) this.PretestDateVCLibDateBox);
      this.Controls.Add((Control) this.PosttestDateLabel);
      this.Controls.Add((Control) this.PosttestDateVCLibDateBox);
      this.Controls.Add((Control) this.InfectionpathIdLabel);
      this.Controls.Add((Control) this.InfectionpathIdVCLibLinkBox);
      this.Controls.Add((Control) this.DetectcurcIdLabel);
      this.Controls.Add((Control) this.DetectcurcIdVCLibLinkBox);
      this.Controls.Add((Control) this.InfectionPeriodFromLabel);
      this.Controls.Add((Control) this.InfectionPeriodFromVCLibDateBox);
      this.Controls.Add((Control) this.InfectionPeriodToVCLibDateBox);
      this.Controls.Add((Control) this.NotifyDateVCLibDateBox);
      this.Controls.Add((Control) this.ConclustionDateLabel);
      this.Controls.Add((Control) this.ConclustionDateVCLibDateBox);
      this.Controls.Add((Control) this.FrvichHivEpidContactsDbcListView2);
      this.Controls.Add((Control) this.NotifyDateLabel);
      this.Controls.Add((Control) this.FrvichHivEpidContactsLabel);
      this.FetchMode = FetchMode.Default;
      this.MinimumSize = new Size(630, 369);
      this.Name = nameof (FrvichHivEpidForm);
      this.Size = new Size(630, 369);
      ((ISupportInitialize) this.errorProvider).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
