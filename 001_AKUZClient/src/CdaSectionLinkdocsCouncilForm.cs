/*
 * Shows two lists bound to collections of a link-docs council section object. The constructor
 * builds and places the controls through InitializeComponent. The CustomInitControls override then
 * points each list at its collection path and passes it to Connect, so binding happens only once
 * the controls exist. Dispose releases the components container before disposing the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Design;

using AKUZ.Client.CustomControls;
using AKUZ.Common.Messages;
using AKUZ.Common.UI;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.Common.Data;

namespace AKUZ.Client {
  /// <summary>
  /// Раздел заявления: 'Сведения об отправке документов в Совет'
  /// </summary>
  public class CdaSectionLinkdocsCouncilForm : AKUZDataForm {
    private IContainer components;
    private DbcListView2 CdaCodingTicketsDbcListView2;
    private DbcListView2 CdaCodingDocumentMedicalHelpsDbcListView2;
    private Label CdaCodingTicketsLabel;
    private Label CdaCodingDocumentMedicalHelpsLabel;
    
    /// <summary>
    /// Typed view of the form's bound object. The explicit cast yields null when there is no object
    /// and throws InvalidCastException when the object is of another type.
    /// </summary>
    private CDA_SECTION_LINKDOCS_COUNCIL CdaSectionLinkdocsCouncil {
      get { return (CDA_SECTION_LINKDOCS_COUNCIL) DataObjectAtPath; }
    }

    public CdaSectionLinkdocsCouncilForm() {
      InitializeComponent();
    }

    protected override void CustomInitControls() {
      // The path is set before Connect; the second list below follows the same order.
      CdaCodingTicketsDbcListView2.SetDataPath(new Path(CDA_SECTION_LINKDOCS_COUNCIL.sicCdaCodingTickets));
      Connect(CdaCodingTicketsDbcListView2);
      CdaCodingDocumentMedicalHelpsDbcListView2.SetDataPath(new Path(CDA_SECTION_LINKDOCS_COUNCIL.sicCdaCodingDocumentMedicalHelps));
      Connect(CdaCodingDocumentMedicalHelpsDbcListView2);
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.CdaCodingTicketsLabel = new System.Windows.Forms.Label();
      this.CdaCodingDocumentMedicalHelpsLabel = new System.Windows.Forms.Label();
      this.CdaCodingTicketsDbcListView2 = new PriteTra.UI.DbcListView2();
      this.CdaCodingDocumentMedicalHelpsDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaCodingTicketsLabel
      // 
      this.CdaCodingTicketsLabel.AutoSize = true;
      this.CdaCodingTicketsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaCodingTicketsLabel.Location = new System.Drawing.Point(12, 17);
      this.CdaCodingTicketsLabel.Name = "CdaCodingTicketsLabel";
      this.CdaCodingTicketsLabel.Size = new System.Drawing.Size(470, 13);
      this.CdaCodingTicketsLabel.TabIndex = 4;
      this.CdaCodingTicketsLabel.Text = "Кодирование документа [Талон на оказание высокотехнологичной медицинской помощи" +
          "]:";
      // 
      // CdaCodingDocumentMedicalHelpsLabel
      // 
      this.CdaCodingDocumentMedicalHelpsLabel.AutoSize = true;
      this.CdaCodingDocumentMedicalHelpsLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaCodingDocumentMedicalHelpsLabel.Location = new System.Drawing.Point(12, 185);
      this.CdaCodingDocumentMedicalHelpsLabel.Name = "CdaCodingDocumentMedicalHelpsLabel";
      this.CdaCodingDocumentMedicalHelpsLabel.Size = new System.Drawing.Size(313, 13);
      this.CdaCodingDocumentMedicalHelpsLabel.TabIndex = 6;
      this.CdaCodingDocumentMedicalHelpsLabel.Text = "Кодирование документа [Направление на госпитализацию]:";
      // 
      // CdaCodingTicketsDbcListView2
      // 
      this.CdaCodingTicketsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaCodingTicketsDbcListView2.CanOpenObjects = true;
      this.CdaCodingTicketsDbcListView2.ForceReadOnly = false;
      this.CdaCodingTicketsDbcListView2.FullRowSelect = true;
      this.CdaCodingTicketsDbcListView2.GridLines = true;
      this.CdaCodingTicketsDbcListView2.HideSelection = false;
      this.CdaCodingTicketsDbcListView2.Location = new System.Drawing.Point(15, 33);
      this.CdaCodingTicketsDbcListView2.Name = "CdaCodingTicketsDbcListView2";
      this.CdaCodingTicketsDbcListView2.OwnerDraw = true;
      this.CdaCodingTicketsDbcListView2.SelectedObject = null;
      this.CdaCodingTicketsDbcListView2.ShowItemToolTips = true;
      this.CdaCodingTicketsDbcListView2.Size = new System.Drawing.Size(450, 120);
      this.CdaCodingTicketsDbcListView2.StyleType = null;
      this.CdaCodingTicketsDbcListView2.TabIndex = 0;
      this.CdaCodingTicketsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaCodingTicketsDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaCodingDocumentMedicalHelpsDbcListView2
      // 
      this.CdaCodingDocumentMedicalHelpsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaCodingDocumentMedicalHelpsDbcListView2.CanOpenObjects = true;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.ForceReadOnly = false;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.FullRowSelect = true;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.GridLines = true;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.HideSelection = false;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.Location = new System.Drawing.Point(15, 201);
      this.CdaCodingDocumentMedicalHelpsDbcListView2.Name = "CdaCodingDocumentMedicalHelpsDbcListView2";
      this.CdaCodingDocumentMedicalHelpsDbcListView2.OwnerDraw = true;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.SelectedObject = null;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.ShowItemToolTips = true;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.Size = new System.Drawing.Size(450, 120);
      this.CdaCodingDocumentMedicalHelpsDbcListView2.StyleType = null;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.TabIndex = 1;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaCodingDocumentMedicalHelpsDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaSectionLinkdocsCouncilForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaCodingTicketsLabel);
      this.Controls.Add(this.CdaCodingTicketsDbcListView2);
      this.Controls.Add(this.CdaCodingDocumentMedicalHelpsLabel);
      this.Controls.Add(this.CdaCodingDocumentMedicalHelpsDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionLinkdocsCouncilForm";
      this.Size = new System.Drawing.Size(480, 335);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
