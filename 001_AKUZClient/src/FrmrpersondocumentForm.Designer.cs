using PriteTra.UI;
namespace AKUZ.Client {

  partial class FrmrpersondocumentForm {
    private struct LinkInfo {
      public PriteTra.Expression.StepString frmrAttr;
      public PriteTra.Expression.StepString ehrIdAttr;
    }

    private static System.Collections.Generic.Dictionary<string, LinkInfo> dictionary = new System.Collections.Generic.Dictionary<string, LinkInfo>() {

      { "documentvcLibLinkBox", new LinkInfo {
        frmrAttr = AKUZ.Entities.FRMR_person_document.siadocumentId,
        ehrIdAttr = EHR.Entities.EHR_RUS_NN5MEATU5T.siaIdEHR
      }},
    };

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.serialLabel = new System.Windows.Forms.Label();
      this.numberLabel = new System.Windows.Forms.Label();
      this.passDateLabel = new System.Windows.Forms.Label();
      this.passOrgLabel = new System.Windows.Forms.Label();
      this.documentIdLabel = new System.Windows.Forms.Label();
      this.FrmrPersonLabel = new System.Windows.Forms.Label();
      this.serialDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.numberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.passDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.passOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.documentIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.documentvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // serialLabel
      // 
      this.serialLabel.AutoSize = true;
      this.serialLabel.Location = new System.Drawing.Point(12, 46);
      this.serialLabel.Name = "serialLabel";
      this.serialLabel.Size = new System.Drawing.Size(38, 13);
      this.serialLabel.TabIndex = 0;
      this.serialLabel.Text = "Серия";
      // 
      // numberLabel
      // 
      this.numberLabel.AutoSize = true;
      this.numberLabel.Location = new System.Drawing.Point(12, 71);
      this.numberLabel.Name = "numberLabel";
      this.numberLabel.Size = new System.Drawing.Size(41, 13);
      this.numberLabel.TabIndex = 2;
      this.numberLabel.Text = "Номер";
      // 
      // passDateLabel
      // 
      this.passDateLabel.AutoSize = true;
      this.passDateLabel.Location = new System.Drawing.Point(12, 96);
      this.passDateLabel.Name = "passDateLabel";
      this.passDateLabel.Size = new System.Drawing.Size(73, 13);
      this.passDateLabel.TabIndex = 4;
      this.passDateLabel.Text = "Дата выдачи";
      // 
      // passOrgLabel
      // 
      this.passOrgLabel.AutoSize = true;
      this.passOrgLabel.Location = new System.Drawing.Point(12, 121);
      this.passOrgLabel.Name = "passOrgLabel";
      this.passOrgLabel.Size = new System.Drawing.Size(114, 13);
      this.passOrgLabel.TabIndex = 6;
      this.passOrgLabel.Text = "Организация выдачи";
      // 
      // documentIdLabel
      // 
      this.documentIdLabel.AutoSize = true;
      this.documentIdLabel.Location = new System.Drawing.Point(12, 146);
      this.documentIdLabel.Name = "documentIdLabel";
      this.documentIdLabel.Size = new System.Drawing.Size(83, 13);
      this.documentIdLabel.TabIndex = 8;
      this.documentIdLabel.Text = "Код документа";
      // 
      // FrmrPersonLabel
      // 
      this.FrmrPersonLabel.AutoSize = true;
      this.FrmrPersonLabel.Location = new System.Drawing.Point(12, 9);
      this.FrmrPersonLabel.Name = "FrmrPersonLabel";
      this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
      this.FrmrPersonLabel.TabIndex = 16;
      this.FrmrPersonLabel.Text = "Медицинский работник";
      // 
      // serialDbcTextBox
      // 
      this.serialDbcTextBox.Location = new System.Drawing.Point(143, 46);
      this.serialDbcTextBox.Name = "serialDbcTextBox";
      this.serialDbcTextBox.Size = new System.Drawing.Size(281, 20);
      this.serialDbcTextBox.TabIndex = 1;
      // 
      // numberDbcTextBox
      // 
      this.numberDbcTextBox.Location = new System.Drawing.Point(143, 71);
      this.numberDbcTextBox.Name = "numberDbcTextBox";
      this.numberDbcTextBox.Size = new System.Drawing.Size(281, 20);
      this.numberDbcTextBox.TabIndex = 2;
      // 
      // passDateVCLibDateBox
      // 
      this.passDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.passDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.passDateVCLibDateBox.Location = new System.Drawing.Point(143, 96);
      this.passDateVCLibDateBox.Name = "passDateVCLibDateBox";
      this.passDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.passDateVCLibDateBox.TabIndex = 3;
      // 
      // passOrgDbcTextBox
      // 
      this.passOrgDbcTextBox.Location = new System.Drawing.Point(143, 121);
      this.passOrgDbcTextBox.Name = "passOrgDbcTextBox";
      this.passOrgDbcTextBox.Size = new System.Drawing.Size(519, 20);
      this.passOrgDbcTextBox.TabIndex = 4;
      // 
      // documentIdAKUZNumBox
      // 
      this.documentIdAKUZNumBox.Editing = false;
      this.documentIdAKUZNumBox.ForceReadOnly = true;
      this.documentIdAKUZNumBox.Location = new System.Drawing.Point(143, 146);
      this.documentIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.documentIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.documentIdAKUZNumBox.Name = "documentIdAKUZNumBox";
      this.documentIdAKUZNumBox.Size = new System.Drawing.Size(120, 20);
      this.documentIdAKUZNumBox.TabIndex = 5;
      // 
      // FrmrPersonVCLibLinkBox
      // 
      this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FrmrPersonVCLibLinkBox.EnteredText = "";
      this.FrmrPersonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
      this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(143, 8);
      this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
      this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(281, 20);
      this.FrmrPersonVCLibLinkBox.TabIndex = 0;
      // 
      // documentvcLibLinkBox
      // 
      this.documentvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.documentvcLibLinkBox.EnteredText = "";
      this.documentvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.documentvcLibLinkBox.Location = new System.Drawing.Point(274, 147);
      this.documentvcLibLinkBox.Name = "documentvcLibLinkBox";
      this.documentvcLibLinkBox.Size = new System.Drawing.Size(388, 20);
      this.documentvcLibLinkBox.TabIndex = 6;
      this.documentvcLibLinkBox.OnEdited += new System.EventHandler( vcLibLinkBox_OnEdited );
      // 
      // FrmrpersondocumentForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.documentvcLibLinkBox);
      this.Controls.Add(this.serialDbcTextBox);
      this.Controls.Add(this.numberDbcTextBox);
      this.Controls.Add(this.passDateVCLibDateBox);
      this.Controls.Add(this.passOrgDbcTextBox);
      this.Controls.Add(this.documentIdAKUZNumBox);
      this.Controls.Add(this.FrmrPersonVCLibLinkBox);
      this.Controls.Add(this.serialLabel);
      this.Controls.Add(this.numberLabel);
      this.Controls.Add(this.passDateLabel);
      this.Controls.Add(this.passOrgLabel);
      this.Controls.Add(this.documentIdLabel);
      this.Controls.Add(this.FrmrPersonLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(672, 175);
      this.Name = "FrmrpersondocumentForm";
      this.Size = new System.Drawing.Size(672, 175);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label serialLabel;
    private System.Windows.Forms.Label numberLabel;
    private System.Windows.Forms.Label passDateLabel;
    private System.Windows.Forms.Label passOrgLabel;
    private System.Windows.Forms.Label documentIdLabel;
    private System.Windows.Forms.Label FrmrPersonLabel;
    private PriteTra.UI.DbcTextBox serialDbcTextBox;
    private PriteTra.UI.DbcTextBox numberDbcTextBox;
    private PriteTra.UI.VCLibDateBox passDateVCLibDateBox;
    private PriteTra.UI.DbcTextBox passOrgDbcTextBox;
    private PriteTra.UI.AKUZNumBox documentIdAKUZNumBox;
    private PriteTra.UI.VCLibLinkBox FrmrPersonVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox documentvcLibLinkBox;
  }
}
