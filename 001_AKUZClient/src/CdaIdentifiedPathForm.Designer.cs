using System.Windows.Forms;



namespace AKUZ.Client
{
  partial class CdaIdentifiedPathForm
  {
    /// <summary> 
    /// Требуется переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором компонентов

    /// <summary> 
    /// Обязательный метод для поддержки конструктора - не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
      this.EhrRusS1MBEGI1T7Label = new System.Windows.Forms.Label();
      this.PathDescrLabel = new System.Windows.Forms.Label();
      this.EhrRusS1MBEGI1T7VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.PathDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // EhrRusS1MBEGI1T7Label
      // 
      this.EhrRusS1MBEGI1T7Label.AutoSize = true;
      this.EhrRusS1MBEGI1T7Label.BackColor = System.Drawing.Color.Transparent;
      this.EhrRusS1MBEGI1T7Label.Location = new System.Drawing.Point(12, 15);
      this.EhrRusS1MBEGI1T7Label.Name = "EhrRusS1MBEGI1T7Label";
      this.EhrRusS1MBEGI1T7Label.Size = new System.Drawing.Size(130, 13);
      this.EhrRusS1MBEGI1T7Label.TabIndex = 4;
      this.EhrRusS1MBEGI1T7Label.Text = "Выявленные патологии:";
      // 
      // PathDescrLabel
      // 
      this.PathDescrLabel.AutoSize = true;
      this.PathDescrLabel.BackColor = System.Drawing.Color.Transparent;
      this.PathDescrLabel.Location = new System.Drawing.Point(12, 75);
      this.PathDescrLabel.Name = "PathDescrLabel";
      this.PathDescrLabel.Size = new System.Drawing.Size(183, 13);
      this.PathDescrLabel.TabIndex = 6;
      this.PathDescrLabel.Text = "Описание выявленной патологии :";
      // 
      // EhrRusS1MBEGI1T7VCLibLinkBox
      // 
      this.EhrRusS1MBEGI1T7VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusS1MBEGI1T7VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusS1MBEGI1T7VCLibLinkBox.EnteredText = "";
      this.EhrRusS1MBEGI1T7VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.EhrRusS1MBEGI1T7VCLibLinkBox.Location = new System.Drawing.Point(15, 41);
      this.EhrRusS1MBEGI1T7VCLibLinkBox.Name = "EhrRusS1MBEGI1T7VCLibLinkBox";
      this.EhrRusS1MBEGI1T7VCLibLinkBox.Size = new System.Drawing.Size(345, 20);
      this.EhrRusS1MBEGI1T7VCLibLinkBox.TabIndex = 5;
      // 
      // PathDescrDbcTextBox
      // 
      this.PathDescrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.PathDescrDbcTextBox.Location = new System.Drawing.Point(15, 102);
      this.PathDescrDbcTextBox.Multiline = true;
      this.PathDescrDbcTextBox.Name = "PathDescrDbcTextBox";
      this.PathDescrDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.PathDescrDbcTextBox.Size = new System.Drawing.Size(345, 76);
      this.PathDescrDbcTextBox.TabIndex = 7;
      // 
      // CdaIdentifiedPathForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.EhrRusS1MBEGI1T7Label);
      this.Controls.Add(this.EhrRusS1MBEGI1T7VCLibLinkBox);
      this.Controls.Add(this.PathDescrLabel);
      this.Controls.Add(this.PathDescrDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.Name = "CdaIdentifiedPathForm";
      this.Size = new System.Drawing.Size(372, 203);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();



    }
    PriteTra.UI.DbcTextBox PathDescrDbcTextBox;
    PriteTra.UI.VCLibLinkBox EhrRusS1MBEGI1T7VCLibLinkBox;
    #endregion
    Label EhrRusS1MBEGI1T7Label;
    Label PathDescrLabel;
  }
}
