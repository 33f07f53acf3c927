/*
 * Shows the benefits section of a CDA_SECTION_BENEFITS_DSIPANDPMO record as a one-column list of
 * linked entries with a link box below it. CustomInitControls binds both controls to the record
 * and passes each one to Connect once its paths are set.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Util;

using AKUZ.Entities;

using EHR.Entities;

namespace AKUZ.Client
{
  public class CdaSectionBenefitsDsipandpmoForm : AKUZ.Client.AKUZDataForm
  {
    private System.ComponentModel.IContainer components;

    private CDA_SECTION_BENEFITS_DSIPANDPMO CdaSectionBenefitsDsipandpmo
    {
      get { return (CDA_SECTION_BENEFITS_DSIPANDPMO)(object)DataObjectAtPath; }
    }
    protected VCLibListView CdaBenefitsDocvisitsDbcListView;
    private ColumnHeader columnHeader6;
    private Label label1;
    private PriteTra.UI.VCLibLinkBox EhrRus9lu14qlcdfVcLibLinkBox;
    private Label label2;

    public CdaSectionBenefitsDsipandpmoForm()
    {
      this.InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      CdaBenefitsDocvisitsDbcListView.SetDataPath(CDA_SECTION_BENEFITS_DOCVISIT.sicCdaBenefitsDocvisits);
      // Each row shows one path: from the list item, through its sipEhrRusSdo8u3n5ro link, to that
      // object's siaNameEHR, which fills the single 500-pixel column.
      CdaBenefitsDocvisitsDbcListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_BENEFITS_DOCVISIT.sipEhrRusSdo8u3n5ro, EHR_RUS_SDO8U3N5RO.siaNameEHR }) };
      // ParentPath points at the same link that the displayed attribute passes through.
      CdaBenefitsDocvisitsDbcListView.ParentPath = new Path(CDA_BENEFITS_DOCVISIT.sipEhrRusSdo8u3n5ro);
      this.Connect(CdaBenefitsDocvisitsDbcListView);

      EhrRus9lu14qlcdfVcLibLinkBox.SetDataPath(CDA_SECTION_BENEFITS_DSIPANDPMO.sipEhrRus9lu14qlcdf);
      this.Connect(EhrRus9lu14qlcdfVcLibLinkBox);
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
      this.CdaBenefitsDocvisitsDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.label1 = new System.Windows.Forms.Label();
      this.EhrRus9lu14qlcdfVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaBenefitsDocvisitsDbcListView
      // 
      this.CdaBenefitsDocvisitsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CdaBenefitsDocvisitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
      this.CdaBenefitsDocvisitsDbcListView.FullRowSelect = true;
      this.CdaBenefitsDocvisitsDbcListView.GridLines = true;
      this.CdaBenefitsDocvisitsDbcListView.HeaderImages = null;
      this.CdaBenefitsDocvisitsDbcListView.HideSelection = false;
      this.CdaBenefitsDocvisitsDbcListView.Location = new System.Drawing.Point(3, 22);
      this.CdaBenefitsDocvisitsDbcListView.MultiSelect = false;
      this.CdaBenefitsDocvisitsDbcListView.Name = "CdaBenefitsDocvisitsDbcListView";
      this.CdaBenefitsDocvisitsDbcListView.OwnerDraw = true;
      this.CdaBenefitsDocvisitsDbcListView.SelectedObject = null;
      this.CdaBenefitsDocvisitsDbcListView.ShowItemToolTips = true;
      this.CdaBenefitsDocvisitsDbcListView.Size = new System.Drawing.Size(536, 95);
      this.CdaBenefitsDocvisitsDbcListView.StyleType = null;
      this.CdaBenefitsDocvisitsDbcListView.TabIndex = 1;
      this.CdaBenefitsDocvisitsDbcListView.UseCompatibleStateImageBehavior = false;
      this.CdaBenefitsDocvisitsDbcListView.View = System.Windows.Forms.View.Details;
      this.CdaBenefitsDocvisitsDbcListView.ViewFilter = null;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "Намиенование";
      this.columnHeader6.Width = 500;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Location = new System.Drawing.Point(0, 120);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(180, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Категория несовершеннолетнего:";
      // 
      // EhrRus9lu14qlcdfVcLibLinkBox
      // 
      this.EhrRus9lu14qlcdfVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRus9lu14qlcdfVcLibLinkBox.EnteredText = "";
      this.EhrRus9lu14qlcdfVcLibLinkBox.Location = new System.Drawing.Point(3, 139);
      this.EhrRus9lu14qlcdfVcLibLinkBox.Name = "EhrRus9lu14qlcdfVcLibLinkBox";
      this.EhrRus9lu14qlcdfVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
      this.EhrRus9lu14qlcdfVcLibLinkBox.TabIndex = 3;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(0, 3);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(113, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Льготная категория:";
      // 
      // CdaSectionBenefitsDsipandpmoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.EhrRus9lu14qlcdfVcLibLinkBox);
      this.Controls.Add(this.CdaBenefitsDocvisitsDbcListView);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(542, 182);
      this.MinimumSize = new System.Drawing.Size(542, 0);
      this.Name = "CdaSectionBenefitsDsipandpmoForm";
      this.Size = new System.Drawing.Size(542, 164);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
