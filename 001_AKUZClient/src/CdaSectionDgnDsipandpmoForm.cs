/*
 * Shows the diagnosis section of a CDA_SECTION_DGN_DSIPANDPMO record as a list of its diagnoses,
 * each row showing siaMkbDesc. Double-clicking a row opens that diagnosis for editing. The edited
 * result is then written back into the listed item and the form is marked dirty.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
  /// <summary>
  /// Эта форма отображает раздел диагнозов
  /// </summary>
  public class CdaSectionDgnDsipandpmoForm : AKUZ.Client.AKUZDataForm
  {
    private System.ComponentModel.IContainer components;

    private CDA_SECTION_DGN_DSIPANDPMO CdaSectionDgnDsipandpmo
    {
      get { return (CDA_SECTION_DGN_DSIPANDPMO)(object)DataObjectAtPath; }
    }

    protected PriteTra.UI.VCLibListView CdaDgnDsipandpmosDbcListView;
    private ColumnHeader columnHeader6;

    public CdaSectionDgnDsipandpmoForm()
    {
      this.InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      this.CdaDgnDsipandpmosDbcListView.SetDataPath(CDA_SECTION_DGN_DSIPANDPMO.sicCdaDgnDsipandpmos);
      this.CdaDgnDsipandpmosDbcListView.Attributes = new PathsList { CDA_DGN_DSIPANDPMO.siaMkbDesc };
      this.Connect(this.CdaDgnDsipandpmosDbcListView);
    }

    /// <summary>
    /// Works on a clone, so the listed item changes only when OpenFormProcess.Run returns a
    /// diagnosis. A null result, or a result of another type, leaves the item as it was.
    /// </summary>
    private void CdaDgnDsipandpmosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      CDA_DGN_DSIPANDPMO currentCdaDgnDsipandpmo = this.CdaDgnDsipandpmosDbcListView.SelectedObject as CDA_DGN_DSIPANDPMO;
      // Either no row is selected, or the selected object is not a diagnosis.
      if (currentCdaDgnDsipandpmo == null) return;

      CDA_DGN_DSIPANDPMO cdaDsipandpmoDiagnosis = currentCdaDgnDsipandpmo.Clone() as CDA_DGN_DSIPANDPMO;
      
      cdaDsipandpmoDiagnosis = OpenFormProcess.Run(cdaDsipandpmoDiagnosis, true, null, this, null) as CDA_DGN_DSIPANDPMO;
      if (cdaDsipandpmoDiagnosis != null)
      {
        // Overwrite mode copies the edited values onto the original item. SetDirty then flags the
        // change, and RefreshData redraws the list.
        currentCdaDgnDsipandpmo.MergeFrom(cdaDsipandpmoDiagnosis, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
        this.SetDirty();
        this.RefreshData();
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
    private void InitializeComponent()
    {
      this.CdaDgnDsipandpmosDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaDgnDsipandpmosDbcListView
      // 
      this.CdaDgnDsipandpmosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaDgnDsipandpmosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
      this.CdaDgnDsipandpmosDbcListView.FullRowSelect = true;
      this.CdaDgnDsipandpmosDbcListView.GridLines = true;
      this.CdaDgnDsipandpmosDbcListView.HeaderImages = null;
      this.CdaDgnDsipandpmosDbcListView.HideSelection = false;
      this.CdaDgnDsipandpmosDbcListView.Location = new System.Drawing.Point(6, 3);
      this.CdaDgnDsipandpmosDbcListView.MultiSelect = false;
      this.CdaDgnDsipandpmosDbcListView.Name = "CdaDgnDsipandpmosDbcListView";
      this.CdaDgnDsipandpmosDbcListView.OwnerDraw = true;
      this.CdaDgnDsipandpmosDbcListView.SelectedObject = null;
      this.CdaDgnDsipandpmosDbcListView.ShowItemToolTips = true;
      this.CdaDgnDsipandpmosDbcListView.Size = new System.Drawing.Size(533, 175);
      this.CdaDgnDsipandpmosDbcListView.StyleType = null;
      this.CdaDgnDsipandpmosDbcListView.TabIndex = 35;
      this.CdaDgnDsipandpmosDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaDgnDsipandpmosDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaDgnDsipandpmosDbcListView.ViewFilter = null;
      this.CdaDgnDsipandpmosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnDsipandpmosDbcListView_MouseDoubleClick);
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Наименование";
      this.columnHeader6.Width = 500;
      // 
      // CdaSectionDgnDsipandpmoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaDgnDsipandpmosDbcListView);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(542, 182);
      this.MinimumSize = new System.Drawing.Size(542, 182);
      this.Name = "CdaSectionDgnDsipandpmoForm";
      this.Size = new System.Drawing.Size(542, 182);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
