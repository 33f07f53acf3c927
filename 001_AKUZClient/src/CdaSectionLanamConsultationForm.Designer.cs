namespace AKUZ.Client
{
  partial class CdaSectionLanamConsultationForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private PriteTra.UI.DbcTextBox AnamnezDbcTextBox;
    private System.Windows.Forms.Label AnamnezLabel;
    private System.Windows.Forms.Label Label1;
    private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVcLibLinkBox;
    private PriteTra.UI.VCLibDateBox DeterminationDateVcLibDateBox;
    private System.Windows.Forms.Label label2;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.AnamnezDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.AnamnezLabel = new System.Windows.Forms.Label();
      this.Label1 = new System.Windows.Forms.Label();
      this.EhrRus4hr8gh5s7jVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.DeterminationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.label2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // AnamnezDbcTextBox
      // 
      this.AnamnezDbcTextBox.Location = new System.Drawing.Point(3, 25);
      this.AnamnezDbcTextBox.Multiline = true;
      this.AnamnezDbcTextBox.Name = "AnamnezDbcTextBox";
      this.AnamnezDbcTextBox.Size = new System.Drawing.Size(436, 103);
      this.AnamnezDbcTextBox.TabIndex = 1;
      // 
      // AnamnezLabel
      // 
      this.AnamnezLabel.AutoSize = true;
      this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
      this.AnamnezLabel.Location = new System.Drawing.Point(0, 6);
      this.AnamnezLabel.Name = "AnamnezLabel";
      this.AnamnezLabel.Size = new System.Drawing.Size(113, 13);
      this.AnamnezLabel.TabIndex = 0;
      this.AnamnezLabel.Text = "Описание анамнеза:";
      // 
      // Label1
      // 
      this.Label1.AutoSize = true;
      this.Label1.BackColor = System.Drawing.Color.Transparent;
      this.Label1.Location = new System.Drawing.Point(0, 136);
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(209, 13);
      this.Label1.TabIndex = 2;
      this.Label1.Text = "Группа крови и резус-фактор пациента:";
      // 
      // EhrRus4hr8gh5s7jVcLibLinkBox
      // 
      this.EhrRus4hr8gh5s7jVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EhrRus4hr8gh5s7jVcLibLinkBox.EnteredText = "";
      this.EhrRus4hr8gh5s7jVcLibLinkBox.Location = new System.Drawing.Point(3, 156);
      this.EhrRus4hr8gh5s7jVcLibLinkBox.Name = "EhrRus4hr8gh5s7jVcLibLinkBox";
      this.EhrRus4hr8gh5s7jVcLibLinkBox.Size = new System.Drawing.Size(436, 20);
      this.EhrRus4hr8gh5s7jVcLibLinkBox.TabIndex = 3;
      // 
      // DeterminationDateVcLibDateBox
      // 
      this.DeterminationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeterminationDateVcLibDateBox.EditTextInShortDateFromat = true;
      this.DeterminationDateVcLibDateBox.Location = new System.Drawing.Point(3, 198);
      this.DeterminationDateVcLibDateBox.Name = "DeterminationDateVcLibDateBox";
      this.DeterminationDateVcLibDateBox.Size = new System.Drawing.Size(436, 20);
      this.DeterminationDateVcLibDateBox.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(0, 179);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(264, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Дата определения группы крови и резус фактора:";
      // 
      // CdaSectionLanamConsultationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      this.Controls.Add(this.DeterminationDateVcLibDateBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.Label1);
      this.Controls.Add(this.EhrRus4hr8gh5s7jVcLibLinkBox);
      this.Controls.Add(this.AnamnezLabel);
      this.Controls.Add(this.AnamnezDbcTextBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(449, 230);
      this.MinimumSize = new System.Drawing.Size(449, 230);
      this.Name = "CdaSectionLanamConsultationForm";
      this.Size = new System.Drawing.Size(449, 230);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
