/*
 * Binds one multiline text box to the patient-complaints field of its section. The constructor
 * lays out the label and the box. CustomInitControls then sets the box's data path and connects it
 * to the form.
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
  /// Раздел современного документа по КС: «Жалобы пациента по специальности»
  /// </summary>
  public class CdaSectionPatientComplaintsOnkoForm : AKUZDataForm {
    private IContainer components;
    private DbcTextBox PatientComplDbcTextBox;
    private Label PatientComplLabel;
    
    /// <summary>
    /// Explicit cast of the bound object: null stays null, and a different type throws
    /// InvalidCastException.
    /// </summary>
    private CDA_SECTION_PATIENT_COMPLAINTS_ONKO CdaSectionPatientComplaintsOnko {
      get { return (CDA_SECTION_PATIENT_COMPLAINTS_ONKO) DataObjectAtPath; }
    }

    public CdaSectionPatientComplaintsOnkoForm() {
      InitializeComponent();
    }

    protected override void CustomInitControls() {
      // The path is given before Connect, in the same order as the other bound controls in these
      // forms.
      PatientComplDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_COMPLAINTS_ONKO.siaPatientCompl);
      Connect(PatientComplDbcTextBox);
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      // InitializeComponent here never creates components, so the field stays null and only
      // base.Dispose does any work.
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
      this.PatientComplLabel = new System.Windows.Forms.Label();
      this.PatientComplDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // PatientComplLabel
      // 
      this.PatientComplLabel.AutoSize = true;
      this.PatientComplLabel.BackColor = System.Drawing.Color.Transparent;
      this.PatientComplLabel.Location = new System.Drawing.Point(13, 12);
      this.PatientComplLabel.Name = "PatientComplLabel";
      this.PatientComplLabel.Size = new System.Drawing.Size(103, 13);
      this.PatientComplLabel.TabIndex = 4;
      this.PatientComplLabel.Text = "Жалобы пациента:";
      // 
      // PatientComplDbcTextBox
      // 
      this.PatientComplDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PatientComplDbcTextBox.Location = new System.Drawing.Point(133, 12);
      this.PatientComplDbcTextBox.Multiline = true;
      this.PatientComplDbcTextBox.Name = "PatientComplDbcTextBox";
      this.PatientComplDbcTextBox.Size = new System.Drawing.Size(452, 91);
      this.PatientComplDbcTextBox.TabIndex = 0;
      // 
      // CdaSectionPatientComplaintsOnkoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.PatientComplLabel);
      this.Controls.Add(this.PatientComplDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaSectionPatientComplaintsOnkoForm";
      this.Size = new System.Drawing.Size(598, 122);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
