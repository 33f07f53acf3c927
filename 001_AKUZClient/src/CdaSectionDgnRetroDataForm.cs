/*
 * Editing panel that shows two lists of diagnosis records taken from the section object the form
 * is bound to. The designer code builds two labelled single-column list views, one for the main
 * disease and one for the concomitant diagnosis. CustomInitControls then binds each view to a
 * collection path on the bound object, picks the attribute that fills its column, and hands the
 * view to Connect on the base form. The private property only casts DataObjectAtPath to the
 * section type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using VCLib.WinForms.Controls;

using AKUZ.Entities;
#pragma warning disable 1591

namespace AKUZ.Client {
  public class CdaSectionDgnRetroDataForm : AKUZDataForm {
    #region Windows Forms Designer generated code
    private System.ComponentModel.IContainer components;
    private Label label5;
    protected PriteTra.UI.VCLibListView CdaMainDgnRetroDataDbcListView;
    private ColumnHeader columnHeader1;
    private Label label1;
    protected PriteTra.UI.VCLibListView CdaConcomDgnRetroDatavcLibListView;
    private ColumnHeader columnHeader2;
    #endregion

    /// <summary>
    /// Сведения о патологоанатомическом диагнозе секции трупа
    /// </summary>
    private CDA_SECTION_DGN_RETRO_DATA CdaSectionDgnRetroData { get { return (CDA_SECTION_DGN_RETRO_DATA)DataObjectAtPath; } }

    public CdaSectionDgnRetroDataForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Действия установки свойств, выполняемые после InitControls()
    /// </summary>
    protected override void CustomInitControls() {
      // The data path is set first so that the attributes and Connect below apply to this
      // collection.
      CdaMainDgnRetroDataDbcListView.SetDataPath(new Path(CDA_SECTION_DGN_RETRO_DATA.sicCdaMainDgnRetroDatas));
      // The list holds exactly one path, which matches the single column header the designer adds.
      CdaMainDgnRetroDataDbcListView.Attributes =
        new PathsList(new Path(CDA_DGN_MAIN_PATH_AUTOPSY.siaMkbDescription));
      Connect(CdaMainDgnRetroDataDbcListView);

      CdaConcomDgnRetroDatavcLibListView.SetDataPath(new Path(CDA_SECTION_DGN_RETRO_DATA.sicCdaConcomDngRetroDatas));
      CdaConcomDgnRetroDatavcLibListView.Attributes =
        new PathsList(new Path(CDA_PLANSUR_DGN_CONCOM.siaMkbDesc));
      // Without Connect the view is configured but never registered with the base form.
      Connect(CdaConcomDgnRetroDatavcLibListView);
    }
    #region Windows Forms Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // InitializeComponent never assigns components, so this null check is what lets Dispose run
      // without throwing.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            this.label5 = new System.Windows.Forms.Label();
            this.CdaMainDgnRetroDataDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.CdaConcomDgnRetroDatavcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(10, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Основное заболевание:";
            // 
            // CdaMainDgnRetroDataDbcListView
            // 
            this.CdaMainDgnRetroDataDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaMainDgnRetroDataDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaMainDgnRetroDataDbcListView.FullRowSelect = true;
            this.CdaMainDgnRetroDataDbcListView.GridLines = true;
            this.CdaMainDgnRetroDataDbcListView.HeaderImages = null;
            this.CdaMainDgnRetroDataDbcListView.HideSelection = false;
            this.CdaMainDgnRetroDataDbcListView.Location = new System.Drawing.Point(13, 25);
            this.CdaMainDgnRetroDataDbcListView.MultiSelect = false;
            this.CdaMainDgnRetroDataDbcListView.Name = "CdaMainDgnRetroDataDbcListView";
            this.CdaMainDgnRetroDataDbcListView.OwnerDraw = true;
            this.CdaMainDgnRetroDataDbcListView.SelectedObject = null;
            this.CdaMainDgnRetroDataDbcListView.ShowItemToolTips = true;
            this.CdaMainDgnRetroDataDbcListView.Size = new System.Drawing.Size(459, 94);
            this.CdaMainDgnRetroDataDbcListView.StyleType = null;
            this.CdaMainDgnRetroDataDbcListView.TabIndex = 1;
            this.CdaMainDgnRetroDataDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMainDgnRetroDataDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMainDgnRetroDataDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 450;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Диагноз сопутствующий:";
            // 
            // CdaConcomDgnRetroDatavcLibListView
            // 
            this.CdaConcomDgnRetroDatavcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaConcomDgnRetroDatavcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaConcomDgnRetroDatavcLibListView.FullRowSelect = true;
            this.CdaConcomDgnRetroDatavcLibListView.GridLines = true;
            this.CdaConcomDgnRetroDatavcLibListView.HeaderImages = null;
            this.CdaConcomDgnRetroDatavcLibListView.HideSelection = false;
            this.CdaConcomDgnRetroDatavcLibListView.Location = new System.Drawing.Point(13, 147);
            this.CdaConcomDgnRetroDatavcLibListView.MultiSelect = false;
            this.CdaConcomDgnRetroDatavcLibListView.Name = "CdaConcomDgnRetroDatavcLibListView";
            this.CdaConcomDgnRetroDatavcLibListView.OwnerDraw = true;
            this.CdaConcomDgnRetroDatavcLibListView.SelectedObject = null;
            this.CdaConcomDgnRetroDatavcLibListView.ShowItemToolTips = true;
            this.CdaConcomDgnRetroDatavcLibListView.Size = new System.Drawing.Size(459, 94);
            this.CdaConcomDgnRetroDatavcLibListView.StyleType = null;
            this.CdaConcomDgnRetroDatavcLibListView.TabIndex = 3;
            this.CdaConcomDgnRetroDatavcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaConcomDgnRetroDatavcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaConcomDgnRetroDatavcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 450;
            // 
            // CdaSectionDgnRetroDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConcomDgnRetroDatavcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaMainDgnRetroDataDbcListView);
            this.Controls.Add(this.label5);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(485, 353);
            this.MinimumSize = new System.Drawing.Size(485, 253);
            this.Name = "CdaSectionDgnRetroDataForm";
            this.Size = new System.Drawing.Size(485, 253);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
