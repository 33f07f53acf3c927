/*
 * Edits a CDA_SERVICE_RENMEZO service record with a link box for sipEhrRus5p7qt9v2nb plus a date
 * box and a time box. Both boxes are bound to the same siaServiceDateTime attribute and differ
 * only in input format. RefreshData installs a new WithDateTimeValidationContext before every base
 * refresh, so each refresh is validated with a fresh context.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
  public class CdaServiceRenmezoForm : AKUZDataForm
  {
    #region Designer

    private IContainer components = null;
    private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;

    private System.Windows.Forms.Label 
      EhrRus5p7qt9v2nbLabel;

    private System.Windows.Forms.Label 
      ServiceDateTimeLabel;

    private PriteTra.UI.VCLibDateBox ServiceDateBox;
    private PriteTra.UI.VCLibDateBox ServiceTimeBox;

    #endregion

    /// <summary>
    /// Typed view of DataObjectAtPath. The cast throws InvalidCastException if the object at the
    /// path is not a CDA_SERVICE_RENMEZO.
    /// </summary>
    private new CDA_SERVICE_RENMEZO CdaServiceRenmezo
    {
      get { return (CDA_SERVICE_RENMEZO)DataObjectAtPath; }
    }

    public CdaServiceRenmezoForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(
        CDA_SERVICE_RENMEZO.sipEhrRus5p7qt9v2nb);
      Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
      // ServiceDateBox and ServiceTimeBox share one path; ServiceTimeBox shows only the HH:mm part
      // and hides its button.
      ServiceDateBox.SetDataPath(
        CDA_SERVICE_RENMEZO.siaServiceDateTime);
      Connect( ServiceDateBox );
      ServiceTimeBox.SetDataPath(
        CDA_SERVICE_RENMEZO.siaServiceDateTime);
      Connect( ServiceTimeBox );
    }

    /// <summary>
    /// The context is replaced before base.RefreshData runs, so the refresh never uses a context
    /// left from an earlier one.
    /// </summary>
    public override void RefreshData()
    {
      ValidationContext = new WithDateTimeValidationContext();
      base.RefreshData();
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
    /// Width, minimum and maximum are all 426x61; the date box at x 196, width 129, ends at 325,
    /// and the time box starts 6 px later at 331, both anchored Top|Right.
    /// </summary>
    private void InitializeComponent()
    {
      this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
      this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
      this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ServiceDateBox = new PriteTra.UI.VCLibDateBox();
      this.ServiceTimeBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRus5p7qt9v2nbLabel
      // 
      this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
      this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
      this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(4, 3);
      this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
      this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
      this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
      this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
      // 
      // ServiceDateTimeLabel
      // 
      this.ServiceDateTimeLabel.AutoSize = true;
      this.ServiceDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
      this.ServiceDateTimeLabel.Location = new System.Drawing.Point(4, 29);
      this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
      this.ServiceDateTimeLabel.Size = new System.Drawing.Size(167, 13);
      this.ServiceDateTimeLabel.TabIndex = 4;
      this.ServiceDateTimeLabel.Text = "Дата и время оказания услуги:";
      // 
      // EhrRus5p7qt9v2nbVCLibLinkBox
      // 
      this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(196, 3);
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
      this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
      // 
      // ServiceDateBox
      // 
      this.ServiceDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ServiceDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ServiceDateBox.EditTextInShortDateFromat = true;
      this.ServiceDateBox.Location = new System.Drawing.Point(196, 29);
      this.ServiceDateBox.Name = "ServiceDateBox";
      this.ServiceDateBox.Size = new System.Drawing.Size(129, 20);
      this.ServiceDateBox.TabIndex = 1;
      // 
      // ServiceTimeBox
      // 
      this.ServiceTimeBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ServiceTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ServiceTimeBox.ButtonVisible = false;
      this.ServiceTimeBox.DateTimeFormat = "HH:mm";
      this.ServiceTimeBox.EditTextInShortDateFromat = true;
      this.ServiceTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
      this.ServiceTimeBox.Location = new System.Drawing.Point(331, 29);
      this.ServiceTimeBox.Name = "ServiceTimeBox";
      this.ServiceTimeBox.Size = new System.Drawing.Size(89, 20);
      this.ServiceTimeBox.TabIndex = 2;
      // 
      // CdaServiceRenmezoForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.ServiceDateBox);
      this.Controls.Add(this.ServiceTimeBox);
      this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
      this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
      this.Controls.Add(this.ServiceDateTimeLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(426, 61);
      this.MinimumSize = new System.Drawing.Size(426, 61);
      this.Name = "CdaServiceRenmezoForm";
      this.Size = new System.Drawing.Size(426, 61);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
