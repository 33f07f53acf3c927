using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AKUZ.Entities;

namespace AKUZ.Client
{
  partial class FrvichHivDispConcForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivDispConcForm));
      this.ConcDeseaseLabel = new System.Windows.Forms.Label();
      this.BeginDateLabel = new System.Windows.Forms.Label();
      this.EndDateLabel = new System.Windows.Forms.Label();
      this.ConcDeseaseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.ConcDeseaseMkbPanel = new System.Windows.Forms.Panel();
      this.ConcDeseaseMkbDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // ConcDeseaseLabel
      // 
      this.ConcDeseaseLabel.AutoSize = true;
      this.ConcDeseaseLabel.Location = new System.Drawing.Point(12, 10);
      this.ConcDeseaseLabel.Name = "ConcDeseaseLabel";
      this.ConcDeseaseLabel.Size = new System.Drawing.Size(138, 13);
      this.ConcDeseaseLabel.TabIndex = 0;
      this.ConcDeseaseLabel.Text = "Сочетанное заболевание:";
      // 
      // BeginDateLabel
      // 
      this.BeginDateLabel.AutoSize = true;
      this.BeginDateLabel.Location = new System.Drawing.Point(12, 35);
      this.BeginDateLabel.Name = "BeginDateLabel";
      this.BeginDateLabel.Size = new System.Drawing.Size(159, 13);
      this.BeginDateLabel.TabIndex = 2;
      this.BeginDateLabel.Text = "Дата установления диагноза:";
      // 
      // EndDateLabel
      // 
      this.EndDateLabel.AutoSize = true;
      this.EndDateLabel.Location = new System.Drawing.Point(12, 60);
      this.EndDateLabel.Name = "EndDateLabel";
      this.EndDateLabel.Size = new System.Drawing.Size(124, 13);
      this.EndDateLabel.TabIndex = 4;
      this.EndDateLabel.Text = "Дата снятия диагноза:";
      // 
      // ConcDeseaseVCLibLinkBox
      // 
      this.ConcDeseaseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;      
      this.ConcDeseaseVCLibLinkBox.EnteredText = "";
      this.ConcDeseaseVCLibLinkBox.Location = new System.Drawing.Point(315, 8);
      this.ConcDeseaseVCLibLinkBox.Name = "ConcDeseaseVCLibLinkBox";      
      this.ConcDeseaseVCLibLinkBox.Size = new System.Drawing.Size(258, 20);
      this.ConcDeseaseVCLibLinkBox.TabIndex = 1;
			this.ConcDeseaseVCLibLinkBox.OnEdited += new System.EventHandler(this.ConcDeseaseVCLibLinkBox_OnEdited);
      // 
      // BeginDateVCLibDateBox
      // 
      this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(188, 35);
      this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
      this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(121, 20);
      this.BeginDateVCLibDateBox.TabIndex = 3;      
      // 
      // EndDateVCLibDateBox
      // 
      this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;      
      this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.EndDateVCLibDateBox.Location = new System.Drawing.Point(188, 60);
      this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
      this.EndDateVCLibDateBox.Size = new System.Drawing.Size(121, 20);
      this.EndDateVCLibDateBox.TabIndex = 5;
      // 
      // ConcDeseaseMkbPanel
      // 
      this.ConcDeseaseMkbPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
      this.ConcDeseaseMkbPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ConcDeseaseMkbPanel.Location = new System.Drawing.Point(289, 8);
      this.ConcDeseaseMkbPanel.Name = "ConcDeseaseMkbPanel";
      this.ConcDeseaseMkbPanel.Size = new System.Drawing.Size(20, 20);
      this.ConcDeseaseMkbPanel.TabIndex = 116;
      this.ConcDeseaseMkbPanel.Click += new System.EventHandler(this.ConcDeseaseMkbPanel_Click);
      // 
      // ConcDeseaseMkbDbcTextBox
      // 
      this.ConcDeseaseMkbDbcTextBox.Location = new System.Drawing.Point(188, 8);
      this.ConcDeseaseMkbDbcTextBox.Name = "ConcDeseaseMkbDbcTextBox";
      this.ConcDeseaseMkbDbcTextBox.Size = new System.Drawing.Size(95, 20);
      this.ConcDeseaseMkbDbcTextBox.TabIndex = 115;      
      // 
      // FrvichHivDispConcForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ConcDeseaseMkbPanel);
      this.Controls.Add(this.ConcDeseaseMkbDbcTextBox);
      this.Controls.Add(this.ConcDeseaseLabel);
      this.Controls.Add(this.ConcDeseaseVCLibLinkBox);
      this.Controls.Add(this.BeginDateLabel);
      this.Controls.Add(this.BeginDateVCLibDateBox);
      this.Controls.Add(this.EndDateLabel);
      this.Controls.Add(this.EndDateVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.Name = "FrvichHivDispConcForm";
      this.Size = new System.Drawing.Size(588, 90);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #region Vars

    private PriteTra.UI.VCLibLinkBox ConcDeseaseVCLibLinkBox;
    private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
    private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
    private Label ConcDeseaseLabel;
    private Label BeginDateLabel;
    private Label EndDateLabel;
    private Panel ConcDeseaseMkbPanel;
    private PriteTra.UI.DbcTextBox ConcDeseaseMkbDbcTextBox;
    
    #endregion Vars
  }
}
