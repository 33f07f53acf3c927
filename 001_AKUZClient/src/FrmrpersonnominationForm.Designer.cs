using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataStructures;
using PriteTra.UI.Dialog;
using PriteTra.UI.Traversal;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
    partial class FrmrpersonnominationForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nominationIdLabel = new System.Windows.Forms.Label();
            this.nomNumberLabel = new System.Windows.Forms.Label();
            this.nomDateLabel = new System.Windows.Forms.Label();
            this.FrmrPersonLabel = new System.Windows.Forms.Label();
            this.nominationIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.nomNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.nomDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.nominationvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ActionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // nominationIdLabel
            // 
            this.nominationIdLabel.AutoSize = true;
            this.nominationIdLabel.Location = new System.Drawing.Point(5, 115);
            this.nominationIdLabel.Name = "nominationIdLabel";
            this.nominationIdLabel.Size = new System.Drawing.Size(50, 13);
            this.nominationIdLabel.TabIndex = 0;
            this.nominationIdLabel.Text = "Награда";
            // 
            // nomNumberLabel
            // 
            this.nomNumberLabel.AutoSize = true;
            this.nomNumberLabel.Location = new System.Drawing.Point(5, 57);
            this.nomNumberLabel.Name = "nomNumberLabel";
            this.nomNumberLabel.Size = new System.Drawing.Size(41, 13);
            this.nomNumberLabel.TabIndex = 2;
            this.nomNumberLabel.Text = "Номер";
            // 
            // nomDateLabel
            // 
            this.nomDateLabel.AutoSize = true;
            this.nomDateLabel.Location = new System.Drawing.Point(5, 87);
            this.nomDateLabel.Name = "nomDateLabel";
            this.nomDateLabel.Size = new System.Drawing.Size(33, 13);
            this.nomDateLabel.TabIndex = 4;
            this.nomDateLabel.Text = "Дата";
            // 
            // FrmrPersonLabel
            // 
            this.FrmrPersonLabel.AutoSize = true;
            this.FrmrPersonLabel.Location = new System.Drawing.Point(5, 7);
            this.FrmrPersonLabel.Name = "FrmrPersonLabel";
            this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
            this.FrmrPersonLabel.TabIndex = 12;
            this.FrmrPersonLabel.Text = "Медицинский работник";
            // 
            // nominationIdAKUZNumBox
            // 
            this.nominationIdAKUZNumBox.Editing = false;
            this.nominationIdAKUZNumBox.ForceReadOnly = true;
            this.nominationIdAKUZNumBox.Location = new System.Drawing.Point(83, 112);
            this.nominationIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nominationIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nominationIdAKUZNumBox.Name = "nominationIdAKUZNumBox";
            this.nominationIdAKUZNumBox.Size = new System.Drawing.Size(143, 20);
            this.nominationIdAKUZNumBox.TabIndex = 3;
            // 
            // nomNumberDbcTextBox
            // 
            this.nomNumberDbcTextBox.Location = new System.Drawing.Point(83, 53);
            this.nomNumberDbcTextBox.Name = "nomNumberDbcTextBox";
            this.nomNumberDbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.nomNumberDbcTextBox.TabIndex = 1;
            // 
            // nomDateVCLibDateBox
            // 
            this.nomDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nomDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.nomDateVCLibDateBox.Location = new System.Drawing.Point(83, 81);
            this.nomDateVCLibDateBox.Name = "nomDateVCLibDateBox";
            this.nomDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.nomDateVCLibDateBox.TabIndex = 2;
            // 
            // FrmrPersonVCLibLinkBox
            // 
            this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrPersonVCLibLinkBox.EnteredText = "";
            this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
            this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(137, 6);
            this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
            this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.FrmrPersonVCLibLinkBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateLabel);
            this.groupBox2.Controls.Add(this.modifyDateLabel);
            this.groupBox2.Location = new System.Drawing.Point(369, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 71);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(106, 42);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.modifyDateVCLibDateBox.TabIndex = 1;
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(106, 17);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.createDateVCLibDateBox.TabIndex = 0;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(5, 20);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(89, 13);
            this.createDateLabel.TabIndex = 40;
            this.createDateLabel.Text = "Запись создана";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(5, 42);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
            this.modifyDateLabel.TabIndex = 42;
            this.modifyDateLabel.Text = "Запись изменена";
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(374, 10);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
            this.ObjectStatusLabel.TabIndex = 17;
            this.ObjectStatusLabel.Text = "Статус";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(421, 6);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 5;
            // 
            // nominationvcLibLinkBox
            // 
            this.nominationvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nominationvcLibLinkBox.EnteredText = "";
            this.nominationvcLibLinkBox.Location = new System.Drawing.Point(232, 112);
            this.nominationvcLibLinkBox.Name = "nominationvcLibLinkBox";
            this.nominationvcLibLinkBox.Size = new System.Drawing.Size(363, 20);
            this.nominationvcLibLinkBox.TabIndex = 4;
            this.nominationvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // ActionsToolStrip
            // 
            this.ActionsToolStrip.AutoSize = false;
            this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
            this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ActionsToolStrip.Location = new System.Drawing.Point(557, 4);
            this.ActionsToolStrip.Name = "ActionsToolStrip";
            this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
            this.ActionsToolStrip.TabIndex = 5;
            this.ActionsToolStrip.Text = "Действия с  объектом";
            this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
            // 
            // MarkToDeleteToolStripButton
            // 
            this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
            this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
            this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
            // 
            // FrmrpersonnominationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActionsToolStrip);
            this.Controls.Add(this.nominationvcLibLinkBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ObjectStatusLabel);
            this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.Controls.Add(this.nominationIdAKUZNumBox);
            this.Controls.Add(this.nomNumberDbcTextBox);
            this.Controls.Add(this.nomDateVCLibDateBox);
            this.Controls.Add(this.FrmrPersonVCLibLinkBox);
            this.Controls.Add(this.nominationIdLabel);
            this.Controls.Add(this.nomNumberLabel);
            this.Controls.Add(this.nomDateLabel);
            this.Controls.Add(this.FrmrPersonLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(604, 142);
            this.Name = "FrmrpersonnominationForm";
            this.Size = new System.Drawing.Size(604, 142);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ActionsToolStrip.ResumeLayout(false);
            this.ActionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label nominationIdLabel;
        private Label nomNumberLabel;
        private Label nomDateLabel;
        private Label FrmrPersonLabel;
        private AKUZNumBox nominationIdAKUZNumBox;
        private DbcTextBox nomNumberDbcTextBox;
        private VCLibDateBox nomDateVCLibDateBox;
        private VCLibLinkBox FrmrPersonVCLibLinkBox;
        private GroupBox groupBox2;
        private VCLibDateBox modifyDateVCLibDateBox;
        private VCLibDateBox createDateVCLibDateBox;
        private Label createDateLabel;
        private Label modifyDateLabel;
        private Label ObjectStatusLabel;
        private DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private VCLibLinkBox nominationvcLibLinkBox;
        private ToolStrip ActionsToolStrip;
        private ToolStripButton MarkToDeleteToolStripButton;


    }
}
