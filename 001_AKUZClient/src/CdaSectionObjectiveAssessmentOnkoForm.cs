/*
 * Binds a single list to the predictive-scale collection of an objective-assessment section, using
 * the same build-then-bind sequence as the other section forms. InitializeComponent creates and
 * places the label and list from the constructor. CustomInitControls then sets the list's data
 * path from the section's static member and connects the list to the form.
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
  /// Раздел современного документа по КС: «Объективизированная оценка состояния больного»
  /// </summary>
  public class CdaSectionObjectiveAssessmentOnkoForm : AKUZDataForm {
    private IContainer components;
    private DbcListView2 CdaCodingPredictiveOnkosDbcListView2;
    private Label CdaCodingPredictiveOnkosLabel;
    
    /// <summary>
    /// Casts DataObjectAtPath to the section type. A null bound object gives null, and an object of
    /// another type throws InvalidCastException.
    /// </summary>
    private CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO CdaSectionObjectiveAssessmentOnko {
      get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO) DataObjectAtPath; }
    }

    public CdaSectionObjectiveAssessmentOnkoForm() {
      InitializeComponent();
    }

    protected override void CustomInitControls() {
      CdaCodingPredictiveOnkosDbcListView2.SetDataPath(new Path(CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO.sicCdaCodingPredictiveOnkos));
      Connect(CdaCodingPredictiveOnkosDbcListView2);
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      // The components container is disposed only on Dispose(true) and only if it was created; the
      // base form is disposed in either case.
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
      this.CdaCodingPredictiveOnkosLabel = new System.Windows.Forms.Label();
      this.CdaCodingPredictiveOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CdaCodingPredictiveOnkosLabel
      // 
      this.CdaCodingPredictiveOnkosLabel.AutoSize = true;
      this.CdaCodingPredictiveOnkosLabel.BackColor = System.Drawing.Color.Transparent;
      this.CdaCodingPredictiveOnkosLabel.Location = new System.Drawing.Point(3, 12);
      this.CdaCodingPredictiveOnkosLabel.Name = "CdaCodingPredictiveOnkosLabel";
      this.CdaCodingPredictiveOnkosLabel.Size = new System.Drawing.Size(198, 13);
      this.CdaCodingPredictiveOnkosLabel.TabIndex = 6;
      this.CdaCodingPredictiveOnkosLabel.Text = " Кодирование прогностических шкал:";
      // 
      // CdaCodingPredictiveOnkosDbcListView2
      // 
      this.CdaCodingPredictiveOnkosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.CdaCodingPredictiveOnkosDbcListView2.CanOpenObjects = true;
      this.CdaCodingPredictiveOnkosDbcListView2.ForceReadOnly = false;
      this.CdaCodingPredictiveOnkosDbcListView2.FullRowSelect = true;
      this.CdaCodingPredictiveOnkosDbcListView2.GridLines = true;
      this.CdaCodingPredictiveOnkosDbcListView2.HideSelection = false;
      this.CdaCodingPredictiveOnkosDbcListView2.Location = new System.Drawing.Point(240, 12);
      this.CdaCodingPredictiveOnkosDbcListView2.Name = "CdaCodingPredictiveOnkosDbcListView2";
      this.CdaCodingPredictiveOnkosDbcListView2.OwnerDraw = true;
      this.CdaCodingPredictiveOnkosDbcListView2.SelectedObject = null;
      this.CdaCodingPredictiveOnkosDbcListView2.ShowItemToolTips = true;
      this.CdaCodingPredictiveOnkosDbcListView2.Size = new System.Drawing.Size(247, 120);
      this.CdaCodingPredictiveOnkosDbcListView2.StyleType = null;
      this.CdaCodingPredictiveOnkosDbcListView2.TabIndex = 1;
      this.CdaCodingPredictiveOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
      this.CdaCodingPredictiveOnkosDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // CdaSectionObjectiveAssessmentOnkoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.CdaCodingPredictiveOnkosLabel);
      this.Controls.Add(this.CdaCodingPredictiveOnkosDbcListView2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionObjectiveAssessmentOnkoForm";
      this.Size = new System.Drawing.Size(490, 180);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
