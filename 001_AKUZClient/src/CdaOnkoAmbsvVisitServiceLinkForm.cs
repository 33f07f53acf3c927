/*
 * A fixed-size form that edits one link record in two controls: a link box labelled as the service
 * and a date box for when the service was given. Each control is pointed at one field of the
 * record and handed to the base data form.
 */
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
  public class CdaOnkoAmbsvVisitServiceLinkForm : AKUZDataForm
  {
    private System.ComponentModel.IContainer components = null;
    private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox ServiceDateTimeVCLibDateBox;
    private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
    private System.Windows.Forms.Label ServiceDateTimeLabel;

    /// <summary>
    /// Casts the base form's current data object to the link record; a null object gives null, and
    /// an object of any other type throws InvalidCastException.
    /// </summary>
    private AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK CdaOnkoAmbsvVisitServiceLink
    {
      get { return (AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK)DataObjectAtPath; }
    }

    public CdaOnkoAmbsvVisitServiceLinkForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each editor is given the field path of the link record with SetDataPath, then passed to
    /// Connect.
    /// </summary>
    protected override void CustomInitControls()
    {
      EhrRus5p7qt9v2nbVCLibLinkBox
        .SetDataPath(AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK.sipEhrRus5p7qt9v2nb);
      Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

      ServiceDateTimeVCLibDateBox
        .SetDataPath(AKUZ.Entities.CDA_ONKO_AMBSV_VISIT_SERVICE_LINK.siaServiceDateTime);
      Connect(ServiceDateTimeVCLibDateBox);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components field starts as null and this class never assigns it, so the check keeps
      // Dispose from being called on null.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
      this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
      this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ServiceDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRus5p7qt9v2nbLabel
      // 
      this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
      this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 6);
      this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
      this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(43, 13);
      this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
      this.EhrRus5p7qt9v2nbLabel.Text = "Услуга";
      // 
      // ServiceDateTimeLabel
      // 
      this.ServiceDateTimeLabel.AutoSize = true;
      this.ServiceDateTimeLabel.Location = new System.Drawing.Point(3, 31);
      this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
      this.ServiceDateTimeLabel.Size = new System.Drawing.Size(164, 13);
      this.ServiceDateTimeLabel.TabIndex = 4;
      this.ServiceDateTimeLabel.Text = "Дата и время оказания услуги";
      // 
      // EhrRus5p7qt9v2nbVCLibLinkBox
      // 
      this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(190, 3);
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
      this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
      this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
      // 
      // ServiceDateTimeVCLibDateBox
      // 
      this.ServiceDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.ServiceDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
      this.ServiceDateTimeVCLibDateBox.Location = new System.Drawing.Point(190, 28);
      this.ServiceDateTimeVCLibDateBox.Name = "ServiceDateTimeVCLibDateBox";
      this.ServiceDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.ServiceDateTimeVCLibDateBox.TabIndex = 5;
      // 
      // CdaOnkoAmbsvVisitServiceLinkForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
      this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
      this.Controls.Add(this.ServiceDateTimeLabel);
      this.Controls.Add(this.ServiceDateTimeVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(458, 50);
      this.MinimumSize = new System.Drawing.Size(458, 50);
      this.Name = "CdaOnkoAmbsvVisitServiceLinkForm";
      this.Size = new System.Drawing.Size(458, 50);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
