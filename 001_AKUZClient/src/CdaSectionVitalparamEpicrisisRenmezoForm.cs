/*
 * Shows a section's vital-parameter records as a one-column list of measurement dates.
 * InitializeComponent creates the label, the list view and its single column header.
 * CustomInitControls then binds the list to the section's sicCdaVpInSectionAkeneos collection,
 * passes it the form's Context and maps each item's siaMeasurementDate to that column.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
  public class 
    CdaSectionVitalparamEpicrisisRenmezoForm : 
    AKUZDataForm
  {
    #region Designer

    private IContainer components = null;

    private System.Windows.Forms.Label CdaVpInSectionAkeneosLabel;
    private PriteTra.UI.VCLibListView CdaVpInSectionAkeneosVcLibListView;
    private System.Windows.Forms.ColumnHeader columnHeader1 = null;

    #endregion

    /// <summary>
    /// Typed view of DataObjectAtPath; the cast throws InvalidCastException if the object at the
    /// path is not a CDA_SERVICE_VITALPARAM_EPICRISIS_RENMEZO.
    /// </summary>
    private new CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO 
      CdaSectionVitalparamEpicrisisRenmezo
    {
      get { return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)DataObjectAtPath; }
    }

    public CdaSectionVitalparamEpicrisisRenmezoForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      // The data path comes from the section type, while the Attributes path comes from the item
      // type CDA_VP_IN_SECTION_RENMEZO, because the columns read fields of each listed item;
      // Connect is called after path, context and attributes are set.
      CdaVpInSectionAkeneosVcLibListView.SetDataPath(
        new Path(CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO.
          sicCdaVpInSectionAkeneos));
      CdaVpInSectionAkeneosVcLibListView.FormContext = Context;
      CdaVpInSectionAkeneosVcLibListView.Attributes = new PathsList(
        new Path(CDA_VP_IN_SECTION_RENMEZO.siaMeasurementDate));
      Connect(CdaVpInSectionAkeneosVcLibListView);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// The list at x 132 with width 274 ends at 406, 5 px inside the 411-wide form, and is anchored
    /// on all four sides so it grows with the form above its 411x104 minimum.
    /// </summary>
    private void InitializeComponent()
    {
      this.CdaVpInSectionAkeneosLabel = new System.Windows.Forms.Label();
      this.CdaVpInSectionAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaVpInSectionAkeneosLabel
      // 
      this.CdaVpInSectionAkeneosLabel.AutoSize = true;
      this.CdaVpInSectionAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaVpInSectionAkeneosLabel.Location = new System.Drawing.Point(3, 44);
      this.CdaVpInSectionAkeneosLabel.Name = "CdaVpInSectionAkeneosLabel";
      this.CdaVpInSectionAkeneosLabel.Size = new System.Drawing.Size(123, 13);
      this.CdaVpInSectionAkeneosLabel.TabIndex = 4;
      this.CdaVpInSectionAkeneosLabel.Text = "Витальные параметры";
      // 
      // CdaVpInSectionAkeneosVcLibListView
      // 
      this.CdaVpInSectionAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.CdaVpInSectionAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.CdaVpInSectionAkeneosVcLibListView.FullRowSelect = true;
      this.CdaVpInSectionAkeneosVcLibListView.GridLines = true;
      this.CdaVpInSectionAkeneosVcLibListView.HideSelection = false;
      this.CdaVpInSectionAkeneosVcLibListView.Location = new System.Drawing.Point(132, 3);
      this.CdaVpInSectionAkeneosVcLibListView.MultiSelect = false;
      this.CdaVpInSectionAkeneosVcLibListView.Name = "CdaVpInSectionAkeneosVcLibListView";
      this.CdaVpInSectionAkeneosVcLibListView.SelectedObject = null;
      this.CdaVpInSectionAkeneosVcLibListView.Size = new System.Drawing.Size(274, 97);
      this.CdaVpInSectionAkeneosVcLibListView.StyleType = null;
      this.CdaVpInSectionAkeneosVcLibListView.TabIndex = 0;
      this.CdaVpInSectionAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
      this.CdaVpInSectionAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
      this.CdaVpInSectionAkeneosVcLibListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Дата измерения";
      // 
      // CdaSectionVitalparamEpicrisisRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaVpInSectionAkeneosVcLibListView);
      this.Controls.Add(this.CdaVpInSectionAkeneosLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(411, 104);
      this.Name = "CdaSectionVitalparamEpicrisisRenmezoForm";
      this.Size = new System.Drawing.Size(411, 104);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

		#endregion
	}
}
