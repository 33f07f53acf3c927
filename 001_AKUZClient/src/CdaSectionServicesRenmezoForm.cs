/*
 * Edits a section listing medical services. A list view bound to the section's service children
 * shows each service's reference-book code and name, and also its date-time when the form runs in
 * the WithDateTime context. RefreshData switches to that context on its first call when the owner
 * is one of several protocol or epicrisis forms. Without dates, items picked from a filtered
 * reference list become new children directly. With dates, a child is edited in its own form on a
 * cloned section and merged back only when that form returns a service.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
  public class CdaSectionServicesRenmezoForm : AKUZDataForm
  {
    private IContainer components;
    private Label label1;
    private VCLibListView ServicesVcLibListView;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private CDA_SECTION_SERVICES_RENMEZO CdaSectionServices { get { return (CDA_SECTION_SERVICES_RENMEZO)DataObjectAtPath; } }
    /// <summary>
    /// Lets the owner check in RefreshData run once per form instance.
    /// </summary>
    protected bool firstRefresh = true;
    public CdaSectionServicesRenmezoForm()
    {
      this.InitializeComponent();
    }

    public override void RefreshData()
    {
      if (firstRefresh)
      {
        firstRefresh = false;
        if (Owner is CdaLaborotoryProtocolRenmezoForm || Owner is CdaInstrumentalResearchProtocolRenmezoForm ||
          Owner is CdaHospitalDischargeEpicrisisRenmezoForm || Owner is CdaOnkoDispanserisationInitForm ||
          Owner is CdaMatherinityHospDischargeEpicrisisRenmezoForm || Owner is CdaCytologicalExaminationProtocolForm
          || Owner is CdaConsultationProtocolV4Form || Owner is CdaInstrumentalResearchDocumentV3Form)
        {
          // Sets both the context name, which CustomInitControls and the add handler read later,
          // and a validation context that expects service dates.
          this.Context = WithDateTime;
          this.ValidationContext = new CdaServicesWithDateValidationContext();
        }
      }
      base.RefreshData();
    }

    protected override void CustomInitControls()
    {
      this.ServicesVcLibListView.SetDataPath(CDA_SECTION_SERVICES_RENMEZO.sicCdaServiceAkeneos);
      this.ServicesVcLibListView.Attributes = new PathsList(new Path(CDA_SERVICE_RENMEZO.sipEhrRus5p7qt9v2nb,
          EHR_RUS_5P7QT9V2NB.siaCodeEHR), new Path(CDA_SERVICE_RENMEZO.sipEhrRus5p7qt9v2nb,
          EHR_RUS_5P7QT9V2NB.siaNameEHR));
      // The date-time column is added only if Context already equals WithDateTime when the
      // controls are initialised.
      if (this.Context == WithDateTime)
      {
        this.ServicesVcLibListView.Attributes.Add(new Path(CDA_SERVICE_RENMEZO.siaServiceDateTime));
      }
      this.Connect(this.ServicesVcLibListView);
    }

    private void ServicesVcLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
    {
      if (this.Context != WithDateTime)
      {
        // The reference-book ID limits the picker to entries of the book configured for the
        // service link.
        object idEhrRus = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_SERVICE_RENMEZO", "EhrRus5p7qt9v2nb");
        StandardListFormParameters p = new StandardListFormParameters()
        {
          Entity = "EHR.EHR_RUS_5P7QT9V2NB",
          AutoSelectNewObject = true,
          Caption = "Выберите медицинскую услугу",
          FetchAttributes = new PathsCollection { EHR_RUS_5P7QT9V2NB.siaCodeEHR, EHR_RUS_5P7QT9V2NB.siaNameEHR },
          MultiSelect = true,
          HiddenFilterLexem = new Criterion(new Path(EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks), new ConstOperand(idEhrRus))
        };
        object selectedObject = OpenListProcess.Run(p, true);
        QueryResult selectedObjects = selectedObject as QueryResult;
        // A multi-select picker can return a result set, and each selected entry becomes a new
        // service child. An empty set or a cancelled pick adds nothing and leaves the form clean.
        if (selectedObjects != null)
        {
          if (selectedObjects.Count > 0)
          {
            foreach (BaseObject t in selectedObjects)
            {
              EHR_RUS_5P7QT9V2NB ehr = (EHR_RUS_5P7QT9V2NB)t;
              CDA_SERVICE_RENMEZO cdsi = (CDA_SERVICE_RENMEZO)CdaSectionServices.CdaServiceAkeneos.AddNewChild();
              cdsi.EhrRus5p7qt9v2nb = ehr;
            }
            SetDirty();
            RefreshData();
            return;
          }
        }
        else
        {
          // A single returned object, rather than a set, is added the same way when it is a
          // reference entry.
          EHR_RUS_5P7QT9V2NB ehr = selectedObject as EHR_RUS_5P7QT9V2NB;
          if (ehr != null)
          {
            CDA_SERVICE_RENMEZO cdsi = (CDA_SERVICE_RENMEZO)CdaSectionServices.CdaServiceAkeneos.AddNewChild();
            cdsi.EhrRus5p7qt9v2nb = ehr;
            SetDirty();
            RefreshData();
            return;
          }
        }
      }
      else
      {
        // Editing happens on a clone, so a dismissed form leaves the section untouched; the clone
        // is merged back with overwrite only when the form returns a service.
        CDA_SECTION_SERVICES_RENMEZO cdsa = ((CDA_SECTION_SERVICES_RENMEZO)CdaSectionServices.Clone());
        if (OpenFormProcess.Run(cdsa.CdaServiceAkeneos.AddNewChild(), true, null, this,
          new Path(CDA_SECTION_SERVICES_RENMEZO.sicCdaServiceAkeneos)) is CDA_SERVICE_RENMEZO)
        {
          CdaSectionServices.MergeFrom(cdsa, MergeOverwriteMode.Overwrite, null);
          RefreshData();
          SetDirty();
        }
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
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
      this.label1 = new System.Windows.Forms.Label();
      this.ServicesVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(3, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(112, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Медицинские услуги";
      // 
      // ServicesVcLibListView
      // 
      this.ServicesVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ServicesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
      this.ServicesVcLibListView.FullRowSelect = true;
      this.ServicesVcLibListView.GridLines = true;
      this.ServicesVcLibListView.HideSelection = false;
      this.ServicesVcLibListView.Location = new System.Drawing.Point(3, 24);
      this.ServicesVcLibListView.MultiSelect = false;
      this.ServicesVcLibListView.Name = "ServicesVcLibListView";
      this.ServicesVcLibListView.SelectedObject = null;
      this.ServicesVcLibListView.Size = new System.Drawing.Size(357, 97);
      this.ServicesVcLibListView.StyleType = null;
      this.ServicesVcLibListView.TabIndex = 1;
      this.ServicesVcLibListView.UseCompatibleStateImageBehavior = false;
      this.ServicesVcLibListView.View = System.Windows.Forms.View.Details;
      this.ServicesVcLibListView.ViewFilter = null;
      this.ServicesVcLibListView.OnAdd += new DbcListViewCancelEventHandler(this.ServicesVcLibListView_OnAdd);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Код";
      this.columnHeader1.Width = 94;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Услуга";
      this.columnHeader2.Width = 260;
      // 
      // CdaSectionServicesRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.ServicesVcLibListView);
      this.Controls.Add(this.label1);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MinimumSize = new System.Drawing.Size(363, 124);
      this.Name = "CdaSectionServicesRenmezoForm";
      this.Size = new System.Drawing.Size(363, 124);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Context name shared by RefreshData, CustomInitControls and the add handler to mark the dated
    /// mode.
    /// </summary>
    private static string WithDateTime = "WithDateTime";
  }
}
