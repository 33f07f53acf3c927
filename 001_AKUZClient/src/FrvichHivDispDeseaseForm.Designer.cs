namespace AKUZ.Client
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  using PriteTra.UI;

  using AKUZ.Entities;

  using EHR.Client;
	
  partial class FrvichHivDispDeseaseForm
  {
    private IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivDispDeseaseForm));
      this.DiseaseMkbLabel = new System.Windows.Forms.Label();
      this.DeseaseDateLabel = new System.Windows.Forms.Label();      
      this.PersonIdLabel = new System.Windows.Forms.Label();
      this.DeseaseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.FindPersonIdPanel = new System.Windows.Forms.Panel();
      this.PersonIdAsWorkerDbcLinkBox2 = new PriteTra.UI.VCLibLinkBox();
      this.PersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.DiseaseMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
      this.DiseaseTextBox = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DiseaseMkbLabel
      // 
      this.DiseaseMkbLabel.AutoSize = true;
      this.DiseaseMkbLabel.Location = new System.Drawing.Point(12, 35);
      this.DiseaseMkbLabel.Name = "DiseaseMkbLabel";
      this.DiseaseMkbLabel.Size = new System.Drawing.Size(107, 13);
      this.DiseaseMkbLabel.TabIndex = 0;
      this.DiseaseMkbLabel.Text = "Диагноз по МКБ-10";
      // 
      // DeseaseDateLabel
      // 
      this.DeseaseDateLabel.AutoSize = true;
      this.DeseaseDateLabel.Location = new System.Drawing.Point(12, 10);
      this.DeseaseDateLabel.Name = "DeseaseDateLabel";
      this.DeseaseDateLabel.Size = new System.Drawing.Size(145, 13);
      this.DeseaseDateLabel.TabIndex = 2;
      this.DeseaseDateLabel.Text = "Дата постановки диагноза";
      // 
      // PersonIdLabel
      // 
      this.PersonIdLabel.AutoSize = true;
      this.PersonIdLabel.Location = new System.Drawing.Point(12, 61);
      this.PersonIdLabel.Name = "PersonIdLabel";
      this.PersonIdLabel.Size = new System.Drawing.Size(153, 13);
      this.PersonIdLabel.TabIndex = 4;
      this.PersonIdLabel.Text = "Врач, установивший диагноз";
      // 
      // DeseaseDateVCLibDateBox
      // 
      this.DeseaseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;      
      this.DeseaseDateVCLibDateBox.EditTextInShortDateFromat = true;      
      this.DeseaseDateVCLibDateBox.Location = new System.Drawing.Point(175, 7);      
      this.DeseaseDateVCLibDateBox.Name = "DeseaseDateVCLibDateBox";
      this.DeseaseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DeseaseDateVCLibDateBox.TabIndex = 0;      
      // 
      // FindPersonIdPanel
      // 
      this.FindPersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
      this.FindPersonIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.FindPersonIdPanel.Location = new System.Drawing.Point(299, 58);
      this.FindPersonIdPanel.Name = "FindPersonIdPanel";
      this.FindPersonIdPanel.Size = new System.Drawing.Size(20, 20);
      this.FindPersonIdPanel.TabIndex = 4;
      this.FindPersonIdPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FindPersonIdPanel_MouseClick);
      // 
      // PersonIdAsWorkerDbcLinkBox2
      // 
      this.PersonIdAsWorkerDbcLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.PersonIdAsWorkerDbcLinkBox2.EnteredText = "";
      this.PersonIdAsWorkerDbcLinkBox2.Location = new System.Drawing.Point(325, 58);      
      this.PersonIdAsWorkerDbcLinkBox2.Name = "PersonIdAsWorkerDbcLinkBox2";
      this.PersonIdAsWorkerDbcLinkBox2.Size = new System.Drawing.Size(214, 20);
      this.PersonIdAsWorkerDbcLinkBox2.TabIndex = 5;
			this.PersonIdAsWorkerDbcLinkBox2.OnEdited += new System.EventHandler(this.PersonIdAsWorkerDbcLinkBox2_OnEdited);
      // 
      // PersonIdDbcTextBox
      // 
      this.PersonIdDbcTextBox.Location = new System.Drawing.Point(175, 58);
      this.PersonIdDbcTextBox.Name = "PersonIdDbcTextBox";
      this.PersonIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
      this.PersonIdDbcTextBox.TabIndex = 3;      
      // 
      // DiseaseMkbCodeLinkBox
      // 
      this.DiseaseMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DiseaseMkbCodeLinkBox.EnteredText = "";
      this.DiseaseMkbCodeLinkBox.Location = new System.Drawing.Point(175, 32);
      this.DiseaseMkbCodeLinkBox.Name = "DiseaseMkbCodeLinkBox";
      this.DiseaseMkbCodeLinkBox.Size = new System.Drawing.Size(120, 20);
      this.DiseaseMkbCodeLinkBox.TabIndex = 1;
			this.DiseaseMkbCodeLinkBox.OnEdited += new System.EventHandler(this.DiseaseMkbCodeLinkBox_OnEdited);
      // 
      // DiseaseTextBox
      // 
      this.DiseaseTextBox.Location = new System.Drawing.Point(299, 32);
      this.DiseaseTextBox.Name = "DiseaseTextBox";
      this.DiseaseTextBox.ReadOnly = true;
      this.DiseaseTextBox.Size = new System.Drawing.Size(240, 20);
      this.DiseaseTextBox.TabIndex = 6;      
      // 
      // FrvichHivDispDeseaseForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.DiseaseTextBox);
      this.Controls.Add(this.DiseaseMkbCodeLinkBox);
      this.Controls.Add(this.PersonIdAsWorkerDbcLinkBox2);
      this.Controls.Add(this.PersonIdDbcTextBox);
      this.Controls.Add(this.FindPersonIdPanel);
      this.Controls.Add(this.DiseaseMkbLabel);
      this.Controls.Add(this.DeseaseDateLabel);      
      this.Controls.Add(this.DeseaseDateVCLibDateBox);      
      this.Controls.Add(this.PersonIdLabel);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.MaximumSize = new System.Drawing.Size(555, 89);
      this.MinimumSize = new System.Drawing.Size(555, 89);
      this.Name = "FrvichHivDispDeseaseForm";
      this.Size = new System.Drawing.Size(555, 89);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #region Vars

    private VCLibDateBox DeseaseDateVCLibDateBox;
    private Label DiseaseMkbLabel;
    private Label DeseaseDateLabel;
    private Label PersonIdLabel;
    private Panel FindPersonIdPanel;
    private VCLibLinkBox PersonIdAsWorkerDbcLinkBox2;
    private DbcTextBox PersonIdDbcTextBox;
    private PriteTra.UI.MKBCodeLinkBox DiseaseMkbCodeLinkBox;
    private TextBox DiseaseTextBox;
    
    #endregion Vars
  }
}
