/*
 * Edits the benefits of a CDA_SECTION_BENEFITS_RENMEZO record through one list view that shows
 * each benefit's code and name. CustomInitControls binds the view to the section's benefit
 * collection. Its OnAdd handler looks up a reference book id and opens a multi-select picker over
 * EHR_RUS_QJKK2UVPCU entries limited to that book. Each chosen entry is wrapped in a new
 * CDA_RENMEZO_BENEFIT child, after which the form is marked dirty and refreshed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
  public class CdaSectionBenefitsRenmezoForm : AKUZDataForm
  {
    private IContainer components;
    private Label label1;
    private VCLibListView BenefitsVcLibListView;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;

    private CDA_SECTION_BENEFITS_RENMEZO CdaSectionBenefits
    {
      get { return (CDA_SECTION_BENEFITS_RENMEZO)base.DataObjectAtPath; }
    }

    public CdaSectionBenefitsRenmezoForm()
    {
      this.InitializeComponent();
    }

    #region Base Implementation

    protected override void CustomInitControls()
    {
      // Both columns read through the benefit's EhrRusQjkk2uvpcu reference: its IdEHR fills "Код"
      // and its NameEHR fills "Наименование".
      this.BenefitsVcLibListView.SetDataPath(CDA_SECTION_BENEFITS_RENMEZO.sicCdaRenmezoBenefits);
      this.BenefitsVcLibListView.Attributes = new PathsList(
        new Path(CDA_RENMEZO_BENEFIT.sipEhrRusQjkk2uvpcu, EHR.Entities.EHR_RUS_QJKK2UVPCU.siaIdEHR),
        new Path(CDA_RENMEZO_BENEFIT.sipEhrRusQjkk2uvpcu, EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR)
        );
      this.Connect(this.BenefitsVcLibListView);
    }
    #endregion
    
    private void BenefitsVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      // The lookup is keyed by the benefit entity and its reference attribute name. The id becomes
      // a constant in HiddenFilterLexem, so the picker lists only entries whose EhrRusRefBooks
      // equals it.
      object Id = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_RENMEZO_BENEFIT", "EhrRusQjkk2uvpcu");
      object r = OpenListProcess.Run(
        new StandardListFormParameters
        {
          Entity = "EHR.EHR_RUS_QJKK2UVPCU",
          AutoSelectNewObject = true,
          Caption = "Выберите льготу",
          MultiSelect = true,
          FetchAttributes = new PathsCollection
          {
            EHR.Entities.EHR_RUS_QJKK2UVPCU.siaIdEHR,
            EHR.Entities.EHR_RUS_QJKK2UVPCU.siaNameEHR
          },
          HiddenFilterLexem = new Criterion(
            new Path(EHR.Entities.EHR_RUS_QJKK2UVPCU.sipEhrRusRefBooks), new ConstOperand(Id)
            )
        },
        true
        );
      var collection = r as QueryResult;

      if (collection != null)
      {
        if (collection != null && collection.Count > 0)
        {
          // Each selection becomes a new CDA_RENMEZO_BENEFIT created by AddNewChild, with its
          // reference set to the chosen entry. Every item must be an EHR_RUS_QJKK2UVPCU, or the
          // cast throws.
          foreach (BaseObject eHR_RUS_C10004 in collection)
          {
            var cast = (EHR.Entities.EHR_RUS_QJKK2UVPCU)eHR_RUS_C10004;
            ((CDA_RENMEZO_BENEFIT)this.CdaSectionBenefits.CdaRenmezoBenefits.AddNewChild()).EhrRusQjkk2uvpcu = cast;
          }
          
          // The dirty flag and refresh run once per batch and are skipped when nothing was picked.
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        // A single picked entry comes back as the object itself rather than a QueryResult; any
        // other value, including null, adds nothing.
        var eHR_RUS_C10004 = r as EHR.Entities.EHR_RUS_QJKK2UVPCU;
        if (eHR_RUS_C10004 != null)
        {
          ((CDA_RENMEZO_BENEFIT)this.CdaSectionBenefits.CdaRenmezoBenefits.AddNewChild()).EhrRusQjkk2uvpcu = eHR_RUS_C10004;
          SetDirty();
          RefreshData();
        }
      }
    }

    #region Windows Form Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The list view is anchored on all four sides, so it grows with the form, which cannot shrink
    /// below 363 by 124. CanOpenObjects is turned off for this view.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.BenefitsVcLibListView = new PriteTra.UI.VCLibListView();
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
      this.label1.Size = new System.Drawing.Size(45, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Льготы";
      // 
      // BenefitsVcLibListView
      // 
      this.BenefitsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.BenefitsVcLibListView.CanOpenObjects = false;
      this.BenefitsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
      this.BenefitsVcLibListView.FullRowSelect = true;
      this.BenefitsVcLibListView.GridLines = true;
      this.BenefitsVcLibListView.HideSelection = false;
      this.BenefitsVcLibListView.Location = new System.Drawing.Point(3, 24);
      this.BenefitsVcLibListView.MultiSelect = false;
      this.BenefitsVcLibListView.Name = "BenefitsVcLibListView";
      this.BenefitsVcLibListView.SelectedObject = null;
      this.BenefitsVcLibListView.Size = new System.Drawing.Size(357, 97);
      this.BenefitsVcLibListView.StyleType = null;
      this.BenefitsVcLibListView.TabIndex = 0;
      this.BenefitsVcLibListView.UseCompatibleStateImageBehavior = false;
      this.BenefitsVcLibListView.View = System.Windows.Forms.View.Details;
      this.BenefitsVcLibListView.ViewFilter = null;
      this.BenefitsVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.BenefitsVcLibListView_OnAdd);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Код";
      this.columnHeader1.Width = 94;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Наименование";
      this.columnHeader2.Width = 260;
      // 
      // CdaSectionBenefitsRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.BenefitsVcLibListView);
      this.Controls.Add(this.label1);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(363, 124);
      this.Name = "CdaSectionBenefitsRenmezoForm";
      this.Size = new System.Drawing.Size(363, 124);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
