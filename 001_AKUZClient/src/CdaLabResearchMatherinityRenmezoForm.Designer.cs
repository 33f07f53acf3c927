using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Enums;
using PriteTra.UI;


namespace AKUZ.Client
{
  partial class CdaLabResearchMatherinityRenmezoForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private VCLibDateBox NoteSetDateVCLibDateBox;
    private Label NoteSetDateLabel;
    private Label CdaExecutorRenmezoLabel;
    private Label CdaLabGroupMatherinityAkeneosLabel;
    private VCLibListView CdaLabGroupMatherinityAkeneosVcLibListView;
    private DbcTextBox ConclusionTextDbcTextBox;
    private GroupBox groupBox1;
    private Label label1;
    private ColumnHeader columnHeader1;
    private PriteTra.UI.GlassButton ExecutorDeleteButton;
    private PriteTra.UI.GlassButton ExecutorAddButton;

    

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

    private void InitializeComponent()
    {
      NoteSetDateLabel = new System.Windows.Forms.Label();
      CdaExecutorRenmezoLabel = new System.Windows.Forms.Label();
      CdaLabGroupMatherinityAkeneosLabel = new System.Windows.Forms.Label();
      NoteSetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      ConclusionTextDbcTextBox = new PriteTra.UI.DbcTextBox();
      groupBox1 = new System.Windows.Forms.GroupBox();
      ExecutorDeleteButton = new PriteTra.UI.GlassButton();
      ExecutorAddButton = new PriteTra.UI.GlassButton();
      label1 = new System.Windows.Forms.Label();
      CdaLabGroupMatherinityAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
      columnHeader1 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
      groupBox1.SuspendLayout();
      SuspendLayout();
      // 
      // NoteSetDateLabel
      // 
      NoteSetDateLabel.AutoSize = true;
      NoteSetDateLabel.BackColor = Color.Transparent;
      NoteSetDateLabel.Location = new Point(6, 72);
      NoteSetDateLabel.Name = "NoteSetDateLabel";
      NoteSetDateLabel.Size = new Size(173, 13);
      NoteSetDateLabel.TabIndex = 2;
      NoteSetDateLabel.Text = "Дата установления примечания:";
      // 
      // CdaExecutorRenmezoLabel
      // 
      CdaExecutorRenmezoLabel.AutoSize = true;
      CdaExecutorRenmezoLabel.BackColor = Color.Transparent;
      CdaExecutorRenmezoLabel.Location = new Point(6, 97);
      CdaExecutorRenmezoLabel.Name = "CdaExecutorRenmezoLabel";
      CdaExecutorRenmezoLabel.Size = new Size(77, 13);
      CdaExecutorRenmezoLabel.TabIndex = 4;
      CdaExecutorRenmezoLabel.Text = "Исполнитель:";
      // 
      // CdaLabGroupMatherinityAkeneosLabel
      // 
      CdaLabGroupMatherinityAkeneosLabel.AutoSize = true;
      CdaLabGroupMatherinityAkeneosLabel.BackColor = Color.Transparent;
      CdaLabGroupMatherinityAkeneosLabel.Location = new Point(3, 57);
      CdaLabGroupMatherinityAkeneosLabel.Name = "CdaLabGroupMatherinityAkeneosLabel";
      CdaLabGroupMatherinityAkeneosLabel.Size = new Size(196, 13);
      CdaLabGroupMatherinityAkeneosLabel.TabIndex = 6;
      CdaLabGroupMatherinityAkeneosLabel.Text = "Граппа лабораторных исследований:";
      // 
      // NoteSetDateVCLibDateBox
      // 
      NoteSetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      NoteSetDateVCLibDateBox.EditTextInShortDateFromat = true;
      NoteSetDateVCLibDateBox.Location = new Point(196, 72);
      NoteSetDateVCLibDateBox.Name = "NoteSetDateVCLibDateBox";
      NoteSetDateVCLibDateBox.Size = new Size(116, 20);
      NoteSetDateVCLibDateBox.TabIndex = 1;
      // 
      // ConclusionTextDbcTextBox
      // 
      ConclusionTextDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      ConclusionTextDbcTextBox.Location = new Point(196, 23);
      ConclusionTextDbcTextBox.Multiline = true;
      ConclusionTextDbcTextBox.Name = "ConclusionTextDbcTextBox";
      ConclusionTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      ConclusionTextDbcTextBox.Size = new Size(282, 43);
      ConclusionTextDbcTextBox.TabIndex = 0;
      // 
      // groupBox1
      // 
      groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      groupBox1.Controls.Add(ExecutorDeleteButton);
      groupBox1.Controls.Add(ExecutorAddButton);
      groupBox1.Controls.Add(label1);
      groupBox1.Controls.Add(ConclusionTextDbcTextBox);
      groupBox1.Controls.Add(NoteSetDateLabel);
      groupBox1.Controls.Add(CdaExecutorRenmezoLabel);
      groupBox1.Controls.Add(NoteSetDateVCLibDateBox);
      groupBox1.Location = new Point(3, 129);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new Size(484, 123);
      groupBox1.TabIndex = 1;
      groupBox1.TabStop = false;
      groupBox1.Text = "Заключение";
      // 
      // ExecutorDeleteButton
      // 
      ExecutorDeleteButton.BackColor = Color.Transparent;
      ExecutorDeleteButton.Enabled = false;
      ExecutorDeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
      ExecutorDeleteButton.Location = new Point(279, 96);
      ExecutorDeleteButton.Name = "ExecutorDeleteButton";
      ExecutorDeleteButton.Size = new Size(30, 23);
      ExecutorDeleteButton.TabIndex = 3;
      ExecutorDeleteButton.Click += new EventHandler(ExecutorDeleteButton_Click);
      // 
      // ExecutorAddButton
      // 
      ExecutorAddButton.BackColor = Color.Transparent;
      ExecutorAddButton.ForeColor = Color.Black;
      ExecutorAddButton.Location = new Point(196, 96);
      ExecutorAddButton.Name = "ExecutorAddButton";
      ExecutorAddButton.Size = new Size(77, 23);
      ExecutorAddButton.TabIndex = 2;
      ExecutorAddButton.Tag = "";
      ExecutorAddButton.Text = "Добавить";
      ExecutorAddButton.Click += new EventHandler(ExecutorAddButton_Click);
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.BackColor = Color.Transparent;
      label1.Location = new Point(6, 26);
      label1.Name = "label1";
      label1.Size = new Size(104, 13);
      label1.TabIndex = 9;
      label1.Text = "Текст заключения:";
      // 
      // CdaLabGroupMatherinityAkeneosVcLibListView
      // 
      CdaLabGroupMatherinityAkeneosVcLibListView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
      CdaLabGroupMatherinityAkeneosVcLibListView.Columns.AddRange(new ColumnHeader[] {
            columnHeader1});
      CdaLabGroupMatherinityAkeneosVcLibListView.FullRowSelect = true;
      CdaLabGroupMatherinityAkeneosVcLibListView.GridLines = true;
      CdaLabGroupMatherinityAkeneosVcLibListView.HideSelection = false;
      CdaLabGroupMatherinityAkeneosVcLibListView.Location = new Point(205, 3);
      CdaLabGroupMatherinityAkeneosVcLibListView.MultiSelect = false;
      CdaLabGroupMatherinityAkeneosVcLibListView.Name = "CdaLabGroupMatherinityAkeneosVcLibListView";
      CdaLabGroupMatherinityAkeneosVcLibListView.SelectedObject = null;
      CdaLabGroupMatherinityAkeneosVcLibListView.Size = new Size(282, 120);
      CdaLabGroupMatherinityAkeneosVcLibListView.StyleType = null;
      CdaLabGroupMatherinityAkeneosVcLibListView.TabIndex = 0;
      CdaLabGroupMatherinityAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
      CdaLabGroupMatherinityAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
      CdaLabGroupMatherinityAkeneosVcLibListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      columnHeader1.Text = "Произвольная группировка исследований";
      columnHeader1.Width = 243;
      // 
      // CdaLabResearchMatherinityRenmezoForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
      Controls.Add(CdaLabGroupMatherinityAkeneosVcLibListView);
      Controls.Add(groupBox1);
      Controls.Add(CdaLabGroupMatherinityAkeneosLabel);
      FetchMode = PriteTra.UI.FetchMode.None;
      MinimumSize = new Size(492, 256);
      Name = "CdaLabResearchMatherinityRenmezoForm";
      Size = new Size(492, 256);
      ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion


  }
}
