using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client;
using EHR.Entities;
using EHR.Client;
using FIAS.Entities;
using FIAS.Client;
using STOR.Entities;
using STOR.Client;
using PriteTra.Common.Fields;
using AKUZ.Entities.Utils;
using PriteTra.UI.Common;
using DbcListView = PriteTra.UI.DbcListView;

namespace AKUZ.Client
{
    partial class PregnantRisksPattern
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
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.RisksHistoryPanel = new System.Windows.Forms.Panel();
            this.RisksHistoryListView = new PriteTra.UI.DbcListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.AddNewAnketaButton = new VCLib.WinForms.Controls.WinUIButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.RisksHistoryPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(1095, 563);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1MinSize = 855;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.RisksHistoryPanel);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(1095, 563);
            this.splitContainer1.SplitterDistance = 890;
            this.splitContainer1.TabIndex = 59;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label91);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(890, 563);
            this.panel1.TabIndex = 59;
            // 
            // label91
            // 
            this.label91.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label91.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label91.Location = new System.Drawing.Point(232, 251);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(485, 20);
            this.label91.TabIndex = 57;
            this.label91.Text = "Создайте новую анкету рисков, либо откройте заполненную раннее";
            // 
            // RisksHistoryPanel
            // 
            this.RisksHistoryPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RisksHistoryPanel.Controls.Add(this.RisksHistoryListView);
            this.RisksHistoryPanel.Controls.Add(this.panel4);
            this.RisksHistoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RisksHistoryPanel.Location = new System.Drawing.Point(0, 0);
            this.RisksHistoryPanel.Name = "RisksHistoryPanel";
            this.RisksHistoryPanel.Size = new System.Drawing.Size(201, 563);
            this.RisksHistoryPanel.TabIndex = 3;
            // 
            // RisksHistoryListView
            // 
            this.RisksHistoryListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RisksHistoryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader14});
            this.RisksHistoryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RisksHistoryListView.FullRowSelect = true;
            this.RisksHistoryListView.GridLines = true;
            this.RisksHistoryListView.HideSelection = false;
            this.RisksHistoryListView.Location = new System.Drawing.Point(0, 37);
            this.RisksHistoryListView.MultiSelect = false;
            this.RisksHistoryListView.Name = "RisksHistoryListView";
            this.RisksHistoryListView.OwnerDraw = true;
            this.RisksHistoryListView.SelectedObject = null;
            this.RisksHistoryListView.ShowItemToolTips = true;
            this.RisksHistoryListView.Size = new System.Drawing.Size(199, 524);
            this.RisksHistoryListView.StyleType = null;
            this.RisksHistoryListView.TabIndex = 0;
            this.RisksHistoryListView.UseCompatibleStateImageBehavior = false;
            this.RisksHistoryListView.View = System.Windows.Forms.View.Details;
            this.RisksHistoryListView.ViewFilter = null;
            this.RisksHistoryListView.DoubleClick += new System.EventHandler(this.RisksHistoryListView_DoubleClick);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата";
            this.columnHeader12.Width = 49;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Результат";
            this.columnHeader14.Width = 158;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.AddNewAnketaButton);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(199, 37);
            this.panel4.TabIndex = 61;
            // 
            // AddNewAnketaButton
            // 
            this.AddNewAnketaButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddNewAnketaButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddNewAnketaButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddNewAnketaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddNewAnketaButton.Border = true;
            this.AddNewAnketaButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddNewAnketaButton.BorderSize = 1F;
            this.AddNewAnketaButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddNewAnketaButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddNewAnketaButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddNewAnketaButton.FocusedBorder = false;
            this.AddNewAnketaButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddNewAnketaButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddNewAnketaButton.Image = global::AKUZ.Client.Properties.Resources.Add1;
            this.AddNewAnketaButton.Location = new System.Drawing.Point(3, 4);
            this.AddNewAnketaButton.Name = "AddNewAnketaButton";
            this.AddNewAnketaButton.Radius = 4;
            this.AddNewAnketaButton.Size = new System.Drawing.Size(193, 27);
            this.AddNewAnketaButton.TabIndex = 60;
            this.AddNewAnketaButton.Text = "Добавить анкету";
            this.AddNewAnketaButton.UseVisualStyleBackColor = false;
            this.AddNewAnketaButton.Click += new System.EventHandler(this.AddNewAnketaButton_Click);
            // 
            // PregnantRisksPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "PregnantRisksPattern";
            this.Size = new System.Drawing.Size(1095, 563);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.RisksHistoryPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Panel RisksHistoryPanel;
        private PriteTra.UI.DbcListView RisksHistoryListView;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panel4;
        private VCLib.WinForms.Controls.WinUIButton AddNewAnketaButton;
        private System.Windows.Forms.Panel panel1;

        public static String PregnantRisksPatternText = "Акушерские риски";

    }
}
