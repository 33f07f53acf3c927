/*
 * Binds each field of a FRVICH_HIV_AVRT object to an edit control, including a drug list and two
 * worker link boxes. Each identifier text box is kept in step with its worker link. A find panel
 * looks up a worker by the typed number, and choosing a worker writes that worker's number back
 * with dashes and spaces removed. On the first refresh in "UpdateContext", the loaded begin date,
 * begin person id and hepatite values are copied into the Prev fields. Save asks for confirmation
 * and hands a clone of the object to the "SendFRVICHHivAvrtProcess" process, marking the object as
 * no longer new unless the process returns an error.
 */
using PriteTra.UI;
using PriteTra;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using AKUZ.Client.Properties;
using System.Drawing;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.ComponentModel;
using System.Resources;
using System;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  public class FrvichHivAvrtForm : AKUZDataForm
  {
    /// <summary>
    /// Makes the Prev copy in RefreshData run once per form instance, so later refreshes cannot
    /// overwrite the values as first loaded with edited ones.
    /// </summary>
    private bool firstRefresh = true;
    
    #region Свойства
    /// <summary>
    /// The cast runs on every access, so a bound object of another type throws InvalidCastException
    /// here.
    /// </summary>
    private FRVICH_HIV_AVRT FrvichHivAvrt
    {
      get { return ((FRVICH_HIV_AVRT)DataObjectAtPath); }
    }
    #endregion

    #region Конструктор
    public FrvichHivAvrtForm()
    {
      InitializeComponent();
    }
    #endregion

    #region Инициализация
    /// <summary>
    /// Each control gets its data path before Connect. The two worker links also get
    /// FetchAttributes set before Connect, listing only WORKER.siaSnils, the number their OnEdited
    /// handlers read.
    /// </summary>
    protected override void CustomInitControls()
    {
      BeginDateVCLibDateBox.SetDataPath(FRVICH_HIV_AVRT.siaBeginDate);
      Connect(BeginDateVCLibDateBox);
      EndDateVCLibDateBox.SetDataPath(FRVICH_HIV_AVRT.siaEndDate);
      Connect(EndDateVCLibDateBox);
      BeginpersonIdDbcTextBox.SetDataPath(FRVICH_HIV_AVRT.siaBeginpersonId);
      Connect(BeginpersonIdDbcTextBox);
      HepatiteDbcComboBoxTbl.SetDataPath(FRVICH_HIV_AVRT.sichHepatite);
      Connect(HepatiteDbcComboBoxTbl);
      EndpersonIdDbcTextBox.SetDataPath(FRVICH_HIV_AVRT.siaEndpersonId);
      Connect(EndpersonIdDbcTextBox);

      EndreasonIdVCLibLinkBox.SetDataPath(FRVICH_HIV_AVRT.sipEndreasonId);
      Connect(EndreasonIdVCLibLinkBox);
      EndreasonDetailDbcTextBox.SetDataPath(FRVICH_HIV_AVRT.siaEndreasonDetail);
      Connect(EndreasonDetailDbcTextBox);
      IsfirstTreatmentDbcCheckBox.SetDataPath(FRVICH_HIV_AVRT.siaIsfirstTreatment);
      Connect(IsfirstTreatmentDbcCheckBox);
      IsPregnancyDbcCheckBox.SetDataPath(FRVICH_HIV_AVRT.siaIsPregnancy);
      Connect(IsPregnancyDbcCheckBox);
      IsneedchangeTreatmentDbcComboBoxTbl.SetDataPath(FRVICH_HIV_AVRT.sichIsneedchangeTreatment);
      Connect(IsneedchangeTreatmentDbcComboBoxTbl);


      // Связки
      FrvichHivAvrtDrugsDbcListView2.SetDataPath(new Path(FRVICH_HIV_AVRT.sicFrvichHivAvrtDrugs));
      Connect(FrvichHivAvrtDrugsDbcListView2);

      BeginpersonIdAsWorkerDbcLinkBox2.SetDataPath(FRVICH_HIV_AVRT.sipBeginpersonIdAsWorker);
      PathsCollection beginpersonIdAsWorkerDbcLinkBox2Paths = new PathsCollection();
      beginpersonIdAsWorkerDbcLinkBox2Paths.Add(new Path(WORKER.siaSnils));

      BeginpersonIdAsWorkerDbcLinkBox2.FetchAttributes = beginpersonIdAsWorkerDbcLinkBox2Paths;
      Connect(BeginpersonIdAsWorkerDbcLinkBox2);
      EndpersonIdAsWorkerDbcLinkBox2.SetDataPath(FRVICH_HIV_AVRT.sipEndpersonIdAsWorker);
      PathsCollection endpersonIdAsWorkerDbcLinkBox2Paths = new PathsCollection();
      endpersonIdAsWorkerDbcLinkBox2Paths.Add(new Path(WORKER.siaSnils));

      EndpersonIdAsWorkerDbcLinkBox2.FetchAttributes = endpersonIdAsWorkerDbcLinkBox2Paths;
      Connect(EndpersonIdAsWorkerDbcLinkBox2);
    }

    /// <summary>
    /// A new object always prompts. An existing object prompts only when IsDirty, so saving an
    /// unchanged record sends nothing and shows no dialog.
    /// </summary>
    protected override void Save()
    {
      if (FrvichHivAvrt.IsNewObj.Value)
      {
        if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
        {
          SendFrvichHivAvrt();
        }
      }
      else
      {
        if (this.IsDirty && MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
        {
          SendFrvichHivAvrt();
        }
      }
    }

    public override void RefreshData()
    {
      base.RefreshData();

      // Any other Context skips the copy, so the Prev fields are set only when an existing record
      // is opened for update.
      if (this.Context == "UpdateContext" && firstRefresh)
      {
        FrvichHivAvrt.PrevBeginDate.Value = FrvichHivAvrt.BeginDate.Value;
        FrvichHivAvrt.PrevBeginpersonId.Value = FrvichHivAvrt.BeginpersonId.Value;
        FrvichHivAvrt.PrevHepatite.Value = FrvichHivAvrt.Hepatite.Value;

        firstRefresh = false;
      }
    }

    /// <summary>
    /// The process receives the result of Clone(), not the bound object. A null output does
    /// nothing, and IsNewObj stays as it was.
    /// </summary>
    private void SendFrvichHivAvrt()
    {
      FRVICH_HIV_AVRT frvichHivAvrt = (FRVICH_HIV_AVRT)FrvichHivAvrt.Clone();
      var f = new VCLib.Common.Process("SendFRVICHHivAvrtProcess", frvichHivAvrt);
      var output = f.Run();
      if (output != null)
      {
        var error = output["error"] as string;
        if (error != null)
        {
          MessageBox.Show(error, "Федеральный регистр больных ВИЧ",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
          // Returning here leaves IsNewObj unchanged, so the next Save takes the add branch again.
          return;
        }
        // After this, Save takes the update branch and sends again only when the form is dirty.
        FrvichHivAvrt.IsNewObj.Value = false;
        var message = output["message"] as string;
        if (message != null)
          MessageBox.Show(message, "Федеральный регистр больных ВИЧ",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    #endregion

    private void FindBeginPersonIdPanel_Click(object sender, EventArgs e)
    {
      // With no number entered, no lookup runs and the link keeps its current worker.
      if (!FrvichHivAvrt.BeginpersonId.IsNull)
      {
        FrvichHivAvrt.BeginpersonIdAsWorker = WORKER.GetWORKERBySNILS(FrvichHivAvrt.BeginpersonId.Value);
        // The worker was assigned on the object, not through the control, so the link box has to
        // be refreshed to show it.
        BeginpersonIdAsWorkerDbcLinkBox2.RefreshData();
      }
    }

    private void FindEndpersonIdPanel_Click(object sender, EventArgs e)
    {
      if (!FrvichHivAvrt.EndpersonId.IsNull)
      {
        FrvichHivAvrt.EndpersonIdAsWorker = WORKER.GetWORKERBySNILS(FrvichHivAvrt.EndpersonId.Value);
        EndpersonIdAsWorkerDbcLinkBox2.RefreshData();
      }
    }
    
    private void BeginpersonIdAsWorkerDbcLinkBox2_OnEdited(object sender, EventArgs e)
    {
      // Clearing the worker link leaves the typed number as it is. Only a chosen worker overwrites
      // it; a worker without a number clears it.
      if (FrvichHivAvrt.BeginpersonIdAsWorker != null)
      {
        // Example: a number "123-456-789 00" is stored as "12345678900".
        FrvichHivAvrt.BeginpersonId.Value = FrvichHivAvrt.BeginpersonIdAsWorker.Snils.Value
        ?.Replace("-",string.Empty)
        .Replace(" ",string.Empty);

        // Refreshes the text box because the value was written to the object directly.
        BeginpersonIdDbcTextBox.RefreshData();
      }
    }
    
    /// <summary>
    /// Same rule as the begin handler: only a non-null worker overwrites the typed number, after
    /// stripping dashes and spaces.
    /// </summary>
    private void EndpersonIdAsWorkerDbcLinkBox2_OnEdited(object sender, EventArgs e)
    {
      if (FrvichHivAvrt.EndpersonIdAsWorker != null)
      {
        FrvichHivAvrt.EndpersonId.Value = FrvichHivAvrt.EndpersonIdAsWorker.Snils.Value
        ?.Replace("-",string.Empty)
        .Replace(" ",string.Empty);

        EndpersonIdDbcTextBox.RefreshData();
      }
    }

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private VCLibDateBox BeginDateVCLibDateBox;
    private VCLibDateBox EndDateVCLibDateBox;
    private DbcTextBox BeginpersonIdDbcTextBox;
    private DbcTextBox EndpersonIdDbcTextBox;
    private VCLibLinkBox EndreasonIdVCLibLinkBox;
    private DbcTextBox EndreasonDetailDbcTextBox;
    private DbcCheckBox IsfirstTreatmentDbcCheckBox;
    private DbcCheckBox IsPregnancyDbcCheckBox;
    private DbcListView2 FrvichHivAvrtDrugsDbcListView2;
    private System.Windows.Forms.Label BeginDateLabel;
    private System.Windows.Forms.Label EndDateLabel;
    private System.Windows.Forms.Label BeginpersonIdLabel;
    private System.Windows.Forms.Label EndpersonIdLabel;
    private System.Windows.Forms.Label EndreasonIdLabel;
    private System.Windows.Forms.Label EndreasonDetailLabel;
    private System.Windows.Forms.Label FrvichHivAvrtDrugsLabel;
    private VCLibLinkBox BeginpersonIdAsWorkerDbcLinkBox2;
    private System.Windows.Forms.Panel FindBeginpersonIdPanel;
    private System.Windows.Forms.Panel FindEndpersonIdPanel;
    private VCLibLinkBox EndpersonIdAsWorkerDbcLinkBox2;
    private DbcComboBoxTbl HepatiteDbcComboBoxTbl;
    private System.Windows.Forms.Label IsneedchangeTreatmentLabel;
    private DbcComboBoxTbl IsneedchangeTreatmentDbcComboBoxTbl;

    /// <summary>
    /// Disposes the designer container before the base class releases the form.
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
    /// Besides layout, this wires each find panel's Click and each worker link's OnEdited to the
    /// handlers above. Removing those lines disconnects the lookup and the number copy.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivAvrtForm));
      this.BeginDateLabel = new System.Windows.Forms.Label();
      this.EndDateLabel = new System.Windows.Forms.Label();
      this.BeginpersonIdLabel = new System.Windows.Forms.Label();
      this.EndpersonIdLabel = new System.Windows.Forms.Label();
      this.EndreasonIdLabel = new System.Windows.Forms.Label();
      this.EndreasonDetailLabel = new System.Windows.Forms.Label();
      this.FrvichHivAvrtDrugsLabel = new System.Windows.Forms.Label();
      this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.BeginpersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EndpersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.EndreasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EndreasonDetailDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.IsfirstTreatmentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.IsPregnancyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.FrvichHivAvrtDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.BeginpersonIdAsWorkerDbcLinkBox2 = new PriteTra.UI.VCLibLinkBox();
      this.FindBeginpersonIdPanel = new System.Windows.Forms.Panel();
      this.FindEndpersonIdPanel = new System.Windows.Forms.Panel();
      this.EndpersonIdAsWorkerDbcLinkBox2 = new PriteTra.UI.VCLibLinkBox();
      this.HepatiteDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.IsneedchangeTreatmentLabel = new System.Windows.Forms.Label();
      this.IsneedchangeTreatmentDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // BeginDateLabel
      // 
      this.BeginDateLabel.AutoSize = true;
      this.BeginDateLabel.Location = new System.Drawing.Point(5, 10);
      this.BeginDateLabel.Name = "BeginDateLabel";
      this.BeginDateLabel.Size = new System.Drawing.Size(134, 13);
      this.BeginDateLabel.TabIndex = 0;
      this.BeginDateLabel.Text = "Дата назначения схемы:";
      // 
      // EndDateLabel
      // 
      this.EndDateLabel.AutoSize = true;
      this.EndDateLabel.Location = new System.Drawing.Point(5, 105);
      this.EndDateLabel.Name = "EndDateLabel";
      this.EndDateLabel.Size = new System.Drawing.Size(114, 13);
      this.EndDateLabel.TabIndex = 2;
      this.EndDateLabel.Text = "Дата отмены схемы:";
      // 
      // BeginpersonIdLabel
      // 
      this.BeginpersonIdLabel.AutoSize = true;
      this.BeginpersonIdLabel.Location = new System.Drawing.Point(5, 35);
      this.BeginpersonIdLabel.Name = "BeginpersonIdLabel";
      this.BeginpersonIdLabel.Size = new System.Drawing.Size(140, 13);
      this.BeginpersonIdLabel.TabIndex = 4;
      this.BeginpersonIdLabel.Text = "Врач, назначивший схему:";
      // 
      // EndpersonIdLabel
      // 
      this.EndpersonIdLabel.AutoSize = true;
      this.EndpersonIdLabel.Location = new System.Drawing.Point(5, 131);
      this.EndpersonIdLabel.Name = "EndpersonIdLabel";
      this.EndpersonIdLabel.Size = new System.Drawing.Size(136, 13);
      this.EndpersonIdLabel.TabIndex = 8;
      this.EndpersonIdLabel.Text = "Врач, отменивший схему:";
      // 
      // EndreasonIdLabel
      // 
      this.EndreasonIdLabel.AutoSize = true;
      this.EndreasonIdLabel.Location = new System.Drawing.Point(5, 158);
      this.EndreasonIdLabel.Name = "EndreasonIdLabel";
      this.EndreasonIdLabel.Size = new System.Drawing.Size(131, 13);
      this.EndreasonIdLabel.TabIndex = 10;
      this.EndreasonIdLabel.Text = "Причина отмены схемы:";
      // 
      // EndreasonDetailLabel
      // 
      this.EndreasonDetailLabel.AutoSize = true;
      this.EndreasonDetailLabel.Location = new System.Drawing.Point(5, 181);
      this.EndreasonDetailLabel.Name = "EndreasonDetailLabel";
      this.EndreasonDetailLabel.Size = new System.Drawing.Size(241, 13);
      this.EndreasonDetailLabel.TabIndex = 12;
      this.EndreasonDetailLabel.Text = "Детальное описание причины отмены схемы:";
      // 
      // FrvichHivAvrtDrugsLabel
      // 
      this.FrvichHivAvrtDrugsLabel.AutoSize = true;
      this.FrvichHivAvrtDrugsLabel.Location = new System.Drawing.Point(5, 265);
      this.FrvichHivAvrtDrugsLabel.Name = "FrvichHivAvrtDrugsLabel";
      this.FrvichHivAvrtDrugsLabel.Size = new System.Drawing.Size(298, 13);
      this.FrvichHivAvrtDrugsLabel.TabIndex = 20;
      this.FrvichHivAvrtDrugsLabel.Text = "Препарат в персонифицированной потребности ФРВИЧ:";
      // 
      // BeginDateVCLibDateBox
      // 
      this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(175, 8);
      this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
      this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.BeginDateVCLibDateBox.TabIndex = 1;
      // 
      // EndDateVCLibDateBox
      // 
      this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.EndDateVCLibDateBox.Location = new System.Drawing.Point(175, 102);
      this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
      this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.EndDateVCLibDateBox.TabIndex = 3;
      // 
      // BeginpersonIdDbcTextBox
      // 
      this.BeginpersonIdDbcTextBox.Location = new System.Drawing.Point(175, 33);
      this.BeginpersonIdDbcTextBox.Name = "BeginpersonIdDbcTextBox";
      this.BeginpersonIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
      this.BeginpersonIdDbcTextBox.TabIndex = 5;
      // 
      // EndpersonIdDbcTextBox
      // 
      this.EndpersonIdDbcTextBox.Location = new System.Drawing.Point(175, 128);
      this.EndpersonIdDbcTextBox.Name = "EndpersonIdDbcTextBox";
      this.EndpersonIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
      this.EndpersonIdDbcTextBox.TabIndex = 9;
      // 
      // EndreasonIdVCLibLinkBox
      // 
      this.EndreasonIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.EndreasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EndreasonIdVCLibLinkBox.EnteredText = "";
      this.EndreasonIdVCLibLinkBox.Location = new System.Drawing.Point(175, 155);
      this.EndreasonIdVCLibLinkBox.Name = "EndreasonIdVCLibLinkBox";
      this.EndreasonIdVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
      this.EndreasonIdVCLibLinkBox.TabIndex = 11;
      // 
      // EndreasonDetailDbcTextBox
      // 
      this.EndreasonDetailDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.EndreasonDetailDbcTextBox.Location = new System.Drawing.Point(8, 198);
      this.EndreasonDetailDbcTextBox.Multiline = true;
      this.EndreasonDetailDbcTextBox.Name = "EndreasonDetailDbcTextBox";
      this.EndreasonDetailDbcTextBox.Size = new System.Drawing.Size(494, 54);
      this.EndreasonDetailDbcTextBox.TabIndex = 13;
      // 
      // IsfirstTreatmentDbcCheckBox
      // 
      this.IsfirstTreatmentDbcCheckBox.AutoSize = true;
      this.IsfirstTreatmentDbcCheckBox.Location = new System.Drawing.Point(175, 59);
      this.IsfirstTreatmentDbcCheckBox.Name = "IsfirstTreatmentDbcCheckBox";
      this.IsfirstTreatmentDbcCheckBox.Size = new System.Drawing.Size(172, 17);
      this.IsfirstTreatmentDbcCheckBox.TabIndex = 15;
      this.IsfirstTreatmentDbcCheckBox.Text = "Терапия назначена впервые";
      this.IsfirstTreatmentDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // IsPregnancyDbcCheckBox
      // 
      this.IsPregnancyDbcCheckBox.AutoSize = true;
      this.IsPregnancyDbcCheckBox.Location = new System.Drawing.Point(357, 59);
      this.IsPregnancyDbcCheckBox.Name = "IsPregnancyDbcCheckBox";
      this.IsPregnancyDbcCheckBox.Size = new System.Drawing.Size(150, 17);
      this.IsPregnancyDbcCheckBox.TabIndex = 17;
      this.IsPregnancyDbcCheckBox.Text = "Во время беременности";
      this.IsPregnancyDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // FrvichHivAvrtDrugsDbcListView2
      // 
      this.FrvichHivAvrtDrugsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.FrvichHivAvrtDrugsDbcListView2.CanOpenObjects = true;
      this.FrvichHivAvrtDrugsDbcListView2.ForceReadOnly = false;
      this.FrvichHivAvrtDrugsDbcListView2.FullRowSelect = true;
      this.FrvichHivAvrtDrugsDbcListView2.GridLines = true;
      this.FrvichHivAvrtDrugsDbcListView2.HideSelection = false;
      this.FrvichHivAvrtDrugsDbcListView2.Location = new System.Drawing.Point(8, 284);
      this.FrvichHivAvrtDrugsDbcListView2.Name = "FrvichHivAvrtDrugsDbcListView2";
      this.FrvichHivAvrtDrugsDbcListView2.SelectedObject = null;
      this.FrvichHivAvrtDrugsDbcListView2.ShowItemToolTips = true;
      this.FrvichHivAvrtDrugsDbcListView2.Size = new System.Drawing.Size(494, 119);
      this.FrvichHivAvrtDrugsDbcListView2.StyleType = null;
      this.FrvichHivAvrtDrugsDbcListView2.TabIndex = 21;
      this.FrvichHivAvrtDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.FrvichHivAvrtDrugsDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // BeginpersonIdAsWorkerDbcLinkBox2
      // 
      this.BeginpersonIdAsWorkerDbcLinkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.BeginpersonIdAsWorkerDbcLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.BeginpersonIdAsWorkerDbcLinkBox2.EnteredText = "";
      this.BeginpersonIdAsWorkerDbcLinkBox2.Location = new System.Drawing.Point(327, 33);
      this.BeginpersonIdAsWorkerDbcLinkBox2.Name = "BeginpersonIdAsWorkerDbcLinkBox2";
      this.BeginpersonIdAsWorkerDbcLinkBox2.Size = new System.Drawing.Size(175, 20);
      this.BeginpersonIdAsWorkerDbcLinkBox2.TabIndex = 31;
      this.BeginpersonIdAsWorkerDbcLinkBox2.OnEdited += new System.EventHandler(this.BeginpersonIdAsWorkerDbcLinkBox2_OnEdited);
      // 
      // FindBeginpersonIdPanel
      // 
      this.FindBeginpersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
      this.FindBeginpersonIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.FindBeginpersonIdPanel.Location = new System.Drawing.Point(301, 33);
      this.FindBeginpersonIdPanel.Name = "FindBeginpersonIdPanel";
      this.FindBeginpersonIdPanel.Size = new System.Drawing.Size(20, 20);
      this.FindBeginpersonIdPanel.TabIndex = 30;
      this.FindBeginpersonIdPanel.Click += new System.EventHandler(this.FindBeginPersonIdPanel_Click);
      // 
      // FindEndpersonIdPanel
      // 
      this.FindEndpersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
      this.FindEndpersonIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.FindEndpersonIdPanel.Location = new System.Drawing.Point(301, 127);
      this.FindEndpersonIdPanel.Name = "FindEndpersonIdPanel";
      this.FindEndpersonIdPanel.Size = new System.Drawing.Size(20, 20);
      this.FindEndpersonIdPanel.TabIndex = 30;
      this.FindEndpersonIdPanel.Click += new System.EventHandler(this.FindEndpersonIdPanel_Click);
      // 
      // EndpersonIdAsWorkerDbcLinkBox2
      // 
      this.EndpersonIdAsWorkerDbcLinkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.EndpersonIdAsWorkerDbcLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EndpersonIdAsWorkerDbcLinkBox2.EnteredText = "";
      this.EndpersonIdAsWorkerDbcLinkBox2.Location = new System.Drawing.Point(327, 127);
      this.EndpersonIdAsWorkerDbcLinkBox2.Name = "EndpersonIdAsWorkerDbcLinkBox2";
      this.EndpersonIdAsWorkerDbcLinkBox2.Size = new System.Drawing.Size(175, 20);
      this.EndpersonIdAsWorkerDbcLinkBox2.TabIndex = 31;
      this.EndpersonIdAsWorkerDbcLinkBox2.OnEdited += new System.EventHandler(this.EndpersonIdAsWorkerDbcLinkBox2_OnEdited);
      // 
      // HepatiteDbcComboBoxTbl
      // 
      this.HepatiteDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.HepatiteDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.HepatiteDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HepatiteDbcComboBoxTbl.FormattingEnabled = true;
      this.HepatiteDbcComboBoxTbl.Location = new System.Drawing.Point(357, 78);
      this.HepatiteDbcComboBoxTbl.Name = "HepatiteDbcComboBoxTbl";
      this.HepatiteDbcComboBoxTbl.Size = new System.Drawing.Size(145, 21);
      this.HepatiteDbcComboBoxTbl.TabIndex = 32;
      // 
      // IsneedchangeTreatmentLabel
      // 
      this.IsneedchangeTreatmentLabel.AutoSize = true;
      this.IsneedchangeTreatmentLabel.Location = new System.Drawing.Point(5, 81);
      this.IsneedchangeTreatmentLabel.Name = "IsneedchangeTreatmentLabel";
      this.IsneedchangeTreatmentLabel.Size = new System.Drawing.Size(132, 13);
      this.IsneedchangeTreatmentLabel.TabIndex = 33;
      this.IsneedchangeTreatmentLabel.Text = "Требует смены терапии:";
      // 
      // IsneedchangeTreatmentDbcComboBoxTbl
      // 
      this.IsneedchangeTreatmentDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.IsneedchangeTreatmentDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.IsneedchangeTreatmentDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.IsneedchangeTreatmentDbcComboBoxTbl.FormattingEnabled = true;
      this.IsneedchangeTreatmentDbcComboBoxTbl.Location = new System.Drawing.Point(175, 78);
      this.IsneedchangeTreatmentDbcComboBoxTbl.Name = "IsneedchangeTreatmentDbcComboBoxTbl";
      this.IsneedchangeTreatmentDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
      this.IsneedchangeTreatmentDbcComboBoxTbl.TabIndex = 34;
      // 
      // FrvichHivAvrtForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.IsneedchangeTreatmentDbcComboBoxTbl);
      this.Controls.Add(this.IsneedchangeTreatmentLabel);
      this.Controls.Add(this.HepatiteDbcComboBoxTbl);
      this.Controls.Add(this.EndpersonIdAsWorkerDbcLinkBox2);
      this.Controls.Add(this.FindEndpersonIdPanel);
      this.Controls.Add(this.BeginpersonIdAsWorkerDbcLinkBox2);
      this.Controls.Add(this.FindBeginpersonIdPanel);
      this.Controls.Add(this.BeginDateLabel);
      this.Controls.Add(this.BeginDateVCLibDateBox);
      this.Controls.Add(this.EndDateLabel);
      this.Controls.Add(this.EndDateVCLibDateBox);
      this.Controls.Add(this.BeginpersonIdLabel);
      this.Controls.Add(this.BeginpersonIdDbcTextBox);
      this.Controls.Add(this.EndpersonIdLabel);
      this.Controls.Add(this.EndpersonIdDbcTextBox);
      this.Controls.Add(this.EndreasonIdLabel);
      this.Controls.Add(this.EndreasonIdVCLibLinkBox);
      this.Controls.Add(this.EndreasonDetailLabel);
      this.Controls.Add(this.EndreasonDetailDbcTextBox);
      this.Controls.Add(this.IsfirstTreatmentDbcCheckBox);
      this.Controls.Add(this.IsPregnancyDbcCheckBox);
      this.Controls.Add(this.FrvichHivAvrtDrugsLabel);
      this.Controls.Add(this.FrvichHivAvrtDrugsDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MinimumSize = new System.Drawing.Size(511, 411);
      this.Name = "FrvichHivAvrtForm";
      this.Size = new System.Drawing.Size(511, 411);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
