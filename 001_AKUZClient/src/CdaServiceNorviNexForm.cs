/*
 * Edits a CDA_SERVICE_KAS_RENMEZO service record with a link box for sipEhrRus5p7qt9v2nb and two
 * date boxes. Both date boxes are bound to the one siaServiceDateTime attribute: the first edits
 * the date in short format, the second only its HH:mm time. InitializeComponent, called from the
 * constructor, creates and places the controls that CustomInitControls binds and connects to the
 * form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
  /// <summary>
  /// Same fields as CdaServiceRenmezoForm, but with a wider layout, and RefreshData is not
  /// overridden to replace ValidationContext.
  /// </summary>
  public class CdaServiceNorviNexForm : AKUZDataForm
  {
    #region Designer
    private IContainer components = null;
    private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox ServiceDateTimeVCLibDateBox;

    private System.Windows.Forms.Label 
      EhrRus5p7qt9v2nbLabel;

    private System.Windows.Forms.Label 
      ServiceDateTimeLabel;

    private PriteTra.UI.VCLibDateBox ExecutionTimeVcLibDateBox;
    #endregion

    /// <summary>
    /// The cast throws InvalidCastException if the object at the path is not a
    /// CDA_SERVICE_KAS_RENMEZO.
    /// </summary>
    private new CDA_SERVICE_KAS_RENMEZO CdaServiceNorviNex
    {
      get { return (CDA_SERVICE_KAS_RENMEZO)DataObjectAtPath; }
    }

    public CdaServiceNorviNexForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(
        CDA_SERVICE_KAS_RENMEZO.sipEhrRus5p7qt9v2nb);
      Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
      // Both date boxes take the same siaServiceDateTime path; the split into date and time comes
      // only from the designer settings, InputFormat.Time with "HH:mm" on
      // ExecutionTimeVcLibDateBox.
      ServiceDateTimeVCLibDateBox.SetDataPath(
        CDA_SERVICE_KAS_RENMEZO.siaServiceDateTime);
      Connect( ServiceDateTimeVCLibDateBox );
      ExecutionTimeVcLibDateBox.SetDataPath(
        CDA_SERVICE_KAS_RENMEZO.siaServiceDateTime);
      Connect( ExecutionTimeVcLibDateBox );
    }

    /// <summary>
    /// The components container is released only when disposing is true; base.Dispose runs in
    /// either case.
    /// </summary>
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
    /// Size, MinimumSize and MaximumSize are all 490x59, so the form keeps one size; inputs start
    /// at x 240 in two rows at y 10 and 35, and the time box sits at 366 (240+120+6).
    /// </summary>
    private void InitializeComponent()
    {
      this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
      this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
      this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ServiceDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRus5p7qt9v2nbLabel
      // 
      this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
      this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
      this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
      this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
      this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
      this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
      // 
      // ServiceDateTimeLabel
      // 
      this.ServiceDateTimeLabel.AutoSize = true;
      this.ServiceDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.ServiceDateTimeLabel.Location = new System.Drawing.Point(12, 35);
      this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
      this.ServiceDateTimeLabel.Size = new System.Drawing.Size(185, 13);
      this.ServiceDateTimeLabel.TabIndex = 2;
      this.ServiceDateTimeLabel.Text = "Дата и врепмя проведения услуги:";
      // 
      // EhrRus5p7qt9v2nbVCLibLinkBox
      // 
      this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
      // 
      // ServiceDateTimeVCLibDateBox
      // 
      this.ServiceDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ServiceDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.ServiceDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 35);
      this.ServiceDateTimeVCLibDateBox.Name = "ServiceDateTimeVCLibDateBox";
      this.ServiceDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.ServiceDateTimeVCLibDateBox.TabIndex = 1;
      // 
      // ExecutionTimeVcLibDateBox
      // 
      this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
      this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
      this.ExecutionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
      this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(366, 35);
      this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
      this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
      this.ExecutionTimeVcLibDateBox.TabIndex = 2;
      // 
      // CdaServiceNorviNexForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.ExecutionTimeVcLibDateBox);
      this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
      this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
      this.Controls.Add(this.ServiceDateTimeLabel);
      this.Controls.Add(this.ServiceDateTimeVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(490, 59);
      this.MinimumSize = new System.Drawing.Size(490, 59);
      this.Name = "CdaServiceNorviNexForm";
      this.Size = new System.Drawing.Size(490, 59);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
