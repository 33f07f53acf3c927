namespace AKUZ.Client
{
  public partial class CdaSectionAdmToDrivingDocinfoForm
  {

    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if( disposing && ( components != null ) ) components.Dispose();
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.CdaSectionAdmToDrivingDocinfoForm));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TransferDateLabel
            // 
            this.TransferDateLabel.Size = new System.Drawing.Size(290, 13);
            this.TransferDateLabel.Text = "Дата выдачи мед. справки о допуске к управлению ТС:";
            // 
            // PassportSeriaLabel
            // 
            this.PassportSeriaLabel.Size = new System.Drawing.Size(255, 13);
            this.PassportSeriaLabel.Text = "Серия мед. справки о допуске к управлению ТС:";
            // 
            // PassportNumberLabel
            // 
            this.PassportNumberLabel.Location = new System.Drawing.Point(6, 36);
            this.PassportNumberLabel.Size = new System.Drawing.Size(258, 13);
            this.PassportNumberLabel.Text = "Номер мед. справки о допуске к управлению ТС:";
            // 
            // TransferDateVCLibDateBox
            // 
            this.TransferDateVCLibDateBox.Location = new System.Drawing.Point(305, 59);
            this.TransferDateVCLibDateBox.Size = new System.Drawing.Size(123, 20);
            // 
            // DocumentSeriaDbcTextBox
            // 
            this.DocumentSeriaDbcTextBox.Location = new System.Drawing.Point(270, 7);
            this.DocumentSeriaDbcTextBox.Size = new System.Drawing.Size(158, 20);
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(270, 33);
            this.NumberDbcTextBox.Size = new System.Drawing.Size(158, 20);
            // 
            // CdaSectionAdmToDrivingDocinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(432, 82);
            this.MinimumSize = new System.Drawing.Size(432, 82);
            this.Name = "CdaSectionAdmToDrivingDocinfoForm";
            this.Size = new System.Drawing.Size(432, 82);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
  }
}
