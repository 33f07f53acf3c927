/*
 * Panel listing the dispensary-observation records of the bound section in one three-column list
 * view. The designer code anchors the view on all four sides, so it resizes with the panel, which
 * has a minimum size of 490 by 210. CustomInitControls binds the view to the collection path and
 * gives it three attribute paths. Connect then registers the view with the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
#pragma warning disable 1591

namespace AKUZ.Client {
  public class CdaSectionDispensobsRetroDataForm : AKUZDataForm {
    #region Windows Forms Designer generated code
    private System.ComponentModel.IContainer components;
    private Label CdaConciliumMembersLabel;
    private PriteTra.UI.VCLibListView CdaDispensobsRetroDataVcLibListView;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;
    #endregion

    /// <summary>
    /// Данные диспансерного наблюдения
    /// </summary>
    private CDA_SECTION_DISPENSOBS_RETRO_DATA CdaSectionDispensobsRetroData { get { return (CDA_SECTION_DISPENSOBS_RETRO_DATA)DataObjectAtPath; } }

    public CdaSectionDispensobsRetroDataForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Действия установки свойств, выполняемые после InitControls()
    /// </summary>
    protected override void CustomInitControls() {
      CdaDispensobsRetroDataVcLibListView.SetDataPath(new Path(CDA_SECTION_DISPENSOBS_RETRO_DATA.sicCdaDispensobsRetroDatas));
      // Paths are listed in column order: start date, next appearance date, then the diagnosis
      // text. They map by position to columnHeader1 through columnHeader3, so reordering one list
      // without the other puts values under the wrong headings.
      CdaDispensobsRetroDataVcLibListView.Attributes = new PathsList(
        new Path(CDA_DISPENSOBS_RETRO_DATA.siaDispensaryStartDate),
        new Path(CDA_DISPENSOBS_RETRO_DATA.siaNextAppearanceDate),
        new Path(CDA_DISPENSOBS_RETRO_DATA.siaMkbDesc));
      Connect(CdaDispensobsRetroDataVcLibListView);
    }
    #region Windows Forms Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components stays null here because InitializeComponent does not create it, and the check
      // covers that case.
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
      this.CdaConciliumMembersLabel = new System.Windows.Forms.Label();
      this.CdaDispensobsRetroDataVcLibListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaConciliumMembersLabel
      // 
      this.CdaConciliumMembersLabel.AutoSize = true;
      this.CdaConciliumMembersLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaConciliumMembersLabel.Location = new System.Drawing.Point(3, 7);
      this.CdaConciliumMembersLabel.Name = "CdaConciliumMembersLabel";
      this.CdaConciliumMembersLabel.Size = new System.Drawing.Size(196, 13);
      this.CdaConciliumMembersLabel.TabIndex = 4;
      this.CdaConciliumMembersLabel.Text = "Данные диспансерного наблюдения:";
      // 
      // CdaDispensobsRetroDataVcLibListView
      // 
      this.CdaDispensobsRetroDataVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaDispensobsRetroDataVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
      this.CdaDispensobsRetroDataVcLibListView.FullRowSelect = true;
      this.CdaDispensobsRetroDataVcLibListView.GridLines = true;
      this.CdaDispensobsRetroDataVcLibListView.HeaderImages = null;
      this.CdaDispensobsRetroDataVcLibListView.HideSelection = false;
      this.CdaDispensobsRetroDataVcLibListView.Location = new System.Drawing.Point(3, 25);
      this.CdaDispensobsRetroDataVcLibListView.MultiSelect = false;
      this.CdaDispensobsRetroDataVcLibListView.Name = "CdaDispensobsRetroDataVcLibListView";
      this.CdaDispensobsRetroDataVcLibListView.OwnerDraw = true;
      this.CdaDispensobsRetroDataVcLibListView.SelectedObject = null;
      this.CdaDispensobsRetroDataVcLibListView.ShowItemToolTips = true;
      this.CdaDispensobsRetroDataVcLibListView.Size = new System.Drawing.Size(484, 182);
      this.CdaDispensobsRetroDataVcLibListView.StyleType = null;
      this.CdaDispensobsRetroDataVcLibListView.TabIndex = 0;
      this.CdaDispensobsRetroDataVcLibListView.UseCompatibleStateImageBehavior = false;
      this.CdaDispensobsRetroDataVcLibListView.View = System.Windows.Forms.View.Details;
      this.CdaDispensobsRetroDataVcLibListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Дата начала диспансерного наблюдения";
      this.columnHeader1.Width = 150;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Дата следующей явки";
      this.columnHeader2.Width = 145;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Диагноз по МКБ-10";
      this.columnHeader3.Width = 180;
      // 
      // CdaSectionDispensobsRetroDataForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaDispensobsRetroDataVcLibListView);
      this.Controls.Add(this.CdaConciliumMembersLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(490, 210);
      this.Name = "CdaSectionDispensobsRetroDataForm";
      this.Size = new System.Drawing.Size(490, 210);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
