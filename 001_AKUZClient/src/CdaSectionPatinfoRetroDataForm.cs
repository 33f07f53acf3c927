/*
 * Panel for one death date-time value, shown as two date boxes side by side. Both boxes are bound
 * to the same attribute. The left box edits the date in short-date format. The right box has no
 * button, takes time input and shows it as "HH:mm". Minimum and maximum size are both 354 by 56,
 * so the panel cannot be resized.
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
  public class CdaSectionPatinfoRetroDataForm : AKUZDataForm {
    #region Windows Forms Designer generated code
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
    private Label label2;
    private PriteTra.UI.VCLibDateBox DeathTimeVCLibDateBox;
    #endregion

    /// <summary>
    /// Раздел "Реквизиты пациента"
    /// </summary>
    private CDA_SECTION_PATINFO_RETRO_DATA CdaSectionPatinfoRetroData { 
      get { 
        return (CDA_SECTION_PATINFO_RETRO_DATA)DataObjectAtPath; 
      } 
    }

    public CdaSectionPatinfoRetroDataForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Действия установки свойств, выполняемые после InitControls()
    /// </summary>
    protected override void CustomInitControls() {
      // Both boxes use siaDeathDateTime, so they read and write the same value: the date part is
      // edited here and the hours and minutes in the time box.
      DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_PATINFO_RETRO_DATA.siaDeathDateTime);
      Connect(DeathDateVCLibDateBox);
      // Each box needs its own Connect call, or only one of the two would take part in the form.
      DeathTimeVCLibDateBox.SetDataPath(CDA_SECTION_PATINFO_RETRO_DATA.siaDeathDateTime);
      Connect(DeathTimeVCLibDateBox);
    }
    #region Windows Forms Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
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
      this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label2 = new System.Windows.Forms.Label();
      this.DeathTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DeathDateVCLibDateBox
      // 
      this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(12, 24);
      this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
      this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(208, 20);
      this.DeathDateVCLibDateBox.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(9, 7);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(120, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Дата и время смерти:";
      // 
      // DeathTimeVCLibDateBox
      // 
      this.DeathTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DeathTimeVCLibDateBox.ButtonVisible = false;
      this.DeathTimeVCLibDateBox.DateTimeFormat = "HH:mm";
      this.DeathTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
      this.DeathTimeVCLibDateBox.Location = new System.Drawing.Point(226, 24);
      this.DeathTimeVCLibDateBox.Name = "DeathTimeVCLibDateBox";
      this.DeathTimeVCLibDateBox.Size = new System.Drawing.Size(113, 20);
      this.DeathTimeVCLibDateBox.TabIndex = 5;
      // 
      // CdaSectionPatinfoRetroDataForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.DeathTimeVCLibDateBox);
      this.Controls.Add(this.DeathDateVCLibDateBox);
      this.Controls.Add(this.label2);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(354, 56);
      this.MinimumSize = new System.Drawing.Size(354, 56);
      this.Name = "CdaSectionPatinfoRetroDataForm";
      this.Size = new System.Drawing.Size(354, 56);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
