/*
 * Edits a CDA_SECTION_ANALYSERS_RENMEZO record through two list views: one for its analyser
 * children and one for its consumables children. CustomInitControls binds each view to its child
 * collection and display attributes, then connects it to the form. Each view's OnAdd handler opens
 * a multi-select picker and appends whatever comes back to the matching collection. It then marks
 * the form dirty and refreshes it. Both handlers reach the bound record through
 * CdaSectionAnalysersRenmezo.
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
  public class CdaSectionAnalysersRenmezoForm : AKUZDataForm
  {
    private IContainer components;
    private Label CdaAnalyserAkeneosLabel;
    private Label CdaConsumablesAkeneosLabel;
    private VCLibListView CdaAnalyserAkeneosVcLibListView;
    private VCLibListView CdaConsumablesAkeneosVcLibListView;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;

    /// <summary>
    /// Casts the object the base form holds at its data path, so the form must be bound to a
    /// CDA_SECTION_ANALYSERS_RENMEZO; any other type makes the cast throw InvalidCastException.
    /// </summary>
    private CDA_SECTION_ANALYSERS_RENMEZO CdaSectionAnalysersRenmezo
    {
      get { return (CDA_SECTION_ANALYSERS_RENMEZO)base.DataObjectAtPath; }
    }

    public CdaSectionAnalysersRenmezoForm()
    {
      this.InitializeComponent();
    }

    #region Base Implementation

    protected override void CustomInitControls()
    {
      this.CdaAnalyserAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_ANALYSERS_RENMEZO.sicCdaAnalyserAkeneos));
      // The two attribute paths fill the two columns in order. The first is the analyser's own
      // name. The second is the NameEHR of its referenced EHR_RUS_C10004 entry, reached through a
      // two-step path.
      this.CdaAnalyserAkeneosVcLibListView.Attributes = new PathsList(
        new Path(CDA_ANALYSER_RENMEZO.siaName),
        new Path(CDA_ANALYSER_RENMEZO.sipEhrRusC10004, EHR.Entities.EHR_RUS_C10004.siaNameEHR)
        );
      this.Connect(this.CdaAnalyserAkeneosVcLibListView);

      this.CdaConsumablesAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_ANALYSERS_RENMEZO.sicCdaConsumablesAkeneos));
      this.CdaConsumablesAkeneosVcLibListView.Attributes = new PathsList(
        new Path(CDA_CONSUMABLES_RENMEZO.siaLisName)
        );
      this.Connect(this.CdaConsumablesAkeneosVcLibListView);
    }
    #endregion
    
    /// <summary>
    /// Run can return a QueryResult when several rows are picked, or a single CDA_ANALYSER_RENMEZO.
    /// The two branches below handle these two shapes. Any other result, including null, adds
    /// nothing and does not mark the form dirty.
    /// </summary>
    private void CdaAnalyserAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      object r = OpenListProcess.Run(
        new StandardListFormParameters
        {
          Entity = "AKUZ.CDA_ANALYSER_RENMEZO",
          AutoSelectNewObject = true,
          Caption = "Выберите устройства",
          MultiSelect = true,
          FetchAttributes = new PathsCollection
          {
            new Path(CDA_ANALYSER_RENMEZO.sipEhrRusC10004, EHR.Entities.EHR_RUS_C10004.siaNameEHR),
            CDA_ANALYSER_RENMEZO.siaName
          }
        },
        true
        );
      var collection = r as QueryResult;

      if (collection != null)
      {
        if (collection != null && collection.Count > 0)
        {
          foreach (CDA_ANALYSER_RENMEZO cdaAnalyserRenmezo in collection)
          {
            // The selected objects themselves are attached as children of the section's analyser
            // collection; no new row object is created.
            this.CdaSectionAnalysersRenmezo.CdaAnalyserAkeneos.AddChild(cdaAnalyserRenmezo);
          }
          
          // The dirty flag and refresh run once after the whole batch, and only when at least one
          // item was added; an empty QueryResult changes nothing.
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        var cdaAnalyserRenmezo = r as CDA_ANALYSER_RENMEZO;
        if (cdaAnalyserRenmezo != null)
        {
          this.CdaSectionAnalysersRenmezo.CdaAnalyserAkeneos.AddChild(cdaAnalyserRenmezo);
          SetDirty();
          RefreshData();
        }
      }
    }

    /// <summary>
    /// Follows the analyser handler's flow, but picks CDA_CONSUMABLES_RENMEZO records, fetches only
    /// their LisName, and adds them to the consumables collection.
    /// </summary>
    private void CdaConsumablesAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      object r = OpenListProcess.Run(
        new StandardListFormParameters
        {
          Entity = "AKUZ.CDA_CONSUMABLES_RENMEZO",
          AutoSelectNewObject = true,
          Caption = "Выберите расходные материалы",
          MultiSelect = true,
          FetchAttributes = new PathsCollection
          {
            CDA_CONSUMABLES_RENMEZO.siaLisName
          }
        },
        true
        );
      var collection = r as QueryResult;

      if (collection != null)
      {
        if (collection != null && collection.Count > 0)
        {
          foreach (CDA_CONSUMABLES_RENMEZO cdaConsumablesRenmezo in collection)
          {
            this.CdaSectionAnalysersRenmezo.CdaConsumablesAkeneos.AddChild(cdaConsumablesRenmezo);
          }
          
          SetDirty();
          RefreshData();
        }
      }
      else
      {
        var cdaConsumablesRenmezo = r as CDA_CONSUMABLES_RENMEZO;
        if (cdaConsumablesRenmezo != null)
        {
          this.CdaSectionAnalysersRenmezo.CdaConsumablesAkeneos.AddChild(cdaConsumablesRenmezo);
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
    /// Labels sit at the left and both list views at x=145, in rows at y=3 and y=129, each view 120
    /// high. Minimum and maximum heights are both 255, so the form resizes only horizontally,
    /// between 490 and 2000 wide. The views stretch with it through their Left|Right anchors.
    /// </summary>
    private void InitializeComponent()
    {
      this.CdaAnalyserAkeneosLabel = new System.Windows.Forms.Label();
      this.CdaConsumablesAkeneosLabel = new System.Windows.Forms.Label();
      this.CdaAnalyserAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.CdaConsumablesAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      
      // CdaAnalyserAkeneosLabel
      this.CdaAnalyserAkeneosLabel.AutoSize = true;
      this.CdaAnalyserAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaAnalyserAkeneosLabel.Location = new System.Drawing.Point(3, 3);
      this.CdaAnalyserAkeneosLabel.Name = "CdaAnalyserAkeneosLabel";
      this.CdaAnalyserAkeneosLabel.Size = new System.Drawing.Size(70, 13);
      this.CdaAnalyserAkeneosLabel.TabIndex = 4;
      this.CdaAnalyserAkeneosLabel.Text = "Устройства:";
      // 
      // CdaConsumablesAkeneosLabel
      // 
      this.CdaConsumablesAkeneosLabel.AutoSize = true;
      this.CdaConsumablesAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaConsumablesAkeneosLabel.Location = new System.Drawing.Point(3, 129);
      this.CdaConsumablesAkeneosLabel.Name = "CdaConsumablesAkeneosLabel";
      this.CdaConsumablesAkeneosLabel.Size = new System.Drawing.Size(126, 13);
      this.CdaConsumablesAkeneosLabel.TabIndex = 6;
      this.CdaConsumablesAkeneosLabel.Text = "Расходные материалы:";
      // 
      // CdaAnalyserAkeneosVcLibListView
      // 
      this.CdaAnalyserAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaAnalyserAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
      this.CdaAnalyserAkeneosVcLibListView.FullRowSelect = true;
      this.CdaAnalyserAkeneosVcLibListView.GridLines = true;
      this.CdaAnalyserAkeneosVcLibListView.HideSelection = false;
      this.CdaAnalyserAkeneosVcLibListView.Location = new System.Drawing.Point(145, 3);
      this.CdaAnalyserAkeneosVcLibListView.MultiSelect = false;
      this.CdaAnalyserAkeneosVcLibListView.Name = "CdaAnalyserAkeneosVcLibListView";
      this.CdaAnalyserAkeneosVcLibListView.SelectedObject = null;
      this.CdaAnalyserAkeneosVcLibListView.Size = new System.Drawing.Size(342, 120);
      this.CdaAnalyserAkeneosVcLibListView.StyleType = null;
      this.CdaAnalyserAkeneosVcLibListView.TabIndex = 0;
      this.CdaAnalyserAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
      this.CdaAnalyserAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
      this.CdaAnalyserAkeneosVcLibListView.ViewFilter = null;
      this.CdaAnalyserAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAnalyserAkeneosVcLibListView_OnAdd);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Наименование";
      this.columnHeader1.Width = 217;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Наименование из справочника";
      this.columnHeader3.Width = 186;
      // 
      // CdaConsumablesAkeneosVcLibListView
      // 
      this.CdaConsumablesAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaConsumablesAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
      this.CdaConsumablesAkeneosVcLibListView.FullRowSelect = true;
      this.CdaConsumablesAkeneosVcLibListView.GridLines = true;
      this.CdaConsumablesAkeneosVcLibListView.HideSelection = false;
      this.CdaConsumablesAkeneosVcLibListView.Location = new System.Drawing.Point(145, 129);
      this.CdaConsumablesAkeneosVcLibListView.MultiSelect = false;
      this.CdaConsumablesAkeneosVcLibListView.Name = "CdaConsumablesAkeneosVcLibListView";
      this.CdaConsumablesAkeneosVcLibListView.SelectedObject = null;
      this.CdaConsumablesAkeneosVcLibListView.Size = new System.Drawing.Size(342, 120);
      this.CdaConsumablesAkeneosVcLibListView.StyleType = null;
      this.CdaConsumablesAkeneosVcLibListView.TabIndex = 1;
      this.CdaConsumablesAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
      this.CdaConsumablesAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
      this.CdaConsumablesAkeneosVcLibListView.ViewFilter = null;
      this.CdaConsumablesAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaConsumablesAkeneosVcLibListView_OnAdd);
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Наименование";
      this.columnHeader2.Width = 217;
      // 
      // CdaSectionAnalysersRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaConsumablesAkeneosVcLibListView);
      this.Controls.Add(this.CdaAnalyserAkeneosVcLibListView);
      this.Controls.Add(this.CdaAnalyserAkeneosLabel);
      this.Controls.Add(this.CdaConsumablesAkeneosLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(2000, 255);
      this.MinimumSize = new System.Drawing.Size(490, 255);
      this.Name = "CdaSectionAnalysersRenmezoForm";
      this.Size = new System.Drawing.Size(490, 255);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
