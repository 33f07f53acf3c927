/*
 * Shows the linked-document entries of a bound CDA_SECTION_LINKED_DOCS_IMM object in a list view,
 * anchored on all sides below a caption label; InitializeComponent builds the controls, and
 * CustomInitControls then binds the list to that collection.
 */
namespace AKUZ.Client
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using PriteTra;
  using PriteTra.UI;
  using PriteTra.Common;
  using PriteTra.Security;
  using PriteTra.UI.Common;
  using PriteTra.Controls.ObjectList;
  using PriteTra.Controls.ObjectPanel;
  using PriteTra.Controls.Reporting;

  using EHR.Common;
  using EHR.Entities;

  using AKUZ;
  using AKUZ.Entities;

  public class CdaSectionLinkedDocsImmForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.DbcListView2 CdaLinkedDocsImmInfosDbcListView2;
    private System.Windows.Forms.Label CdaLinkedDocsImmInfosLabel;

    public CdaSectionLinkedDocsImmForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A plain cast, so a bound object of any other type throws InvalidCastException.
    /// </summary>
    CDA_SECTION_LINKED_DOCS_IMM CdaSectionLinkedDocsImm { get { return (CDA_SECTION_LINKED_DOCS_IMM)DataObjectAtPath; } }

    protected override void CustomInitControls()
    {
      this.CdaLinkedDocsImmInfosDbcListView2.SetDataPath(CDA_SECTION_LINKED_DOCS_IMM.sicCdaLinkedDocsImmInfos);
      Connect(this.CdaLinkedDocsImmInfosDbcListView2);
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing &&
        (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// errorProvider and presetProvider are inherited from AKUZDataForm, and their BeginInit and
    /// EndInit calls bracket the control setup.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.CdaLinkedDocsImmInfosLabel = new System.Windows.Forms.Label();
      this.CdaLinkedDocsImmInfosDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaLinkedDocsImmInfosLabel
      // 
      this.CdaLinkedDocsImmInfosLabel.AutoSize = true;
      this.CdaLinkedDocsImmInfosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaLinkedDocsImmInfosLabel.Location = new System.Drawing.Point(13, 22);
      this.CdaLinkedDocsImmInfosLabel.Name = "CdaLinkedDocsImmInfosLabel";
      this.CdaLinkedDocsImmInfosLabel.Size = new System.Drawing.Size(184, 13);
      this.CdaLinkedDocsImmInfosLabel.TabIndex = 4;
      this.CdaLinkedDocsImmInfosLabel.Text = "Сведения о связанном документе:";
      // 
      // CdaLinkedDocsImmInfosDbcListView2
      // 
      this.CdaLinkedDocsImmInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaLinkedDocsImmInfosDbcListView2.CanOpenObjects = true;
      this.CdaLinkedDocsImmInfosDbcListView2.ForceReadOnly = false;
      this.CdaLinkedDocsImmInfosDbcListView2.FullRowSelect = true;
      this.CdaLinkedDocsImmInfosDbcListView2.GridLines = true;
      this.CdaLinkedDocsImmInfosDbcListView2.HideSelection = false;
      this.CdaLinkedDocsImmInfosDbcListView2.Location = new System.Drawing.Point(16, 48);
      this.CdaLinkedDocsImmInfosDbcListView2.Name = "CdaLinkedDocsImmInfosDbcListView2";
      this.CdaLinkedDocsImmInfosDbcListView2.SelectedObject = null;
      this.CdaLinkedDocsImmInfosDbcListView2.ShowItemToolTips = true;
      this.CdaLinkedDocsImmInfosDbcListView2.Size = new System.Drawing.Size(348, 97);
      this.CdaLinkedDocsImmInfosDbcListView2.StyleType = null;
      this.CdaLinkedDocsImmInfosDbcListView2.TabIndex = 5;
      this.CdaLinkedDocsImmInfosDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaLinkedDocsImmInfosDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaSectionLinkedDocsImmForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaLinkedDocsImmInfosLabel);
      this.Controls.Add(this.CdaLinkedDocsImmInfosDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(380, 161);
      this.Name = "CdaSectionLinkedDocsImmForm";
      this.Size = new System.Drawing.Size(380, 161);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
