using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class FrbtRecordForm
    {
        #region IContainer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtRecordForm));
            this.IncludeDateLabel = new System.Windows.Forms.Label();
            this.BlockedLabel = new System.Windows.Forms.Label();
            this.FrbtCardPostMortemDetectionLabel = new System.Windows.Forms.Label();
            this.FrbtRegistrationRecordLabel = new System.Windows.Forms.Label();
            this.IncludeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BlockedDbcCheckBox = new PriteTra.UI.DbcCheckBox();            
            this.FrbtCardPostMortemDetectionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FrbtRegistrationRecordLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteFrbtCardPostMortemDetectionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteFrbtRegistrationRecordLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ExcludeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatientCardLabel = new System.Windows.Forms.Label();
            this.PatientCardDbcTextBox = new PriteTra.UI.DbcTextBox();                        
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();                        
            this.AddressesVCLibListView = new PriteTra.UI.VCLibListView();
            this.AddressTypeidColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AddressColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PhoneColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeleteAddressToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditAddressToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddAddressToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshAddressesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MoIdMdr308Control = new AKUZ.Client.CustomControls.Mdr308Control();
            this.MoIdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.AddressGroupBox.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // IncludeDateLabel
            // 
            this.IncludeDateLabel.AutoSize = true;
            this.IncludeDateLabel.Location = new System.Drawing.Point(12, 63);
            this.IncludeDateLabel.Name = "IncludeDateLabel";
            this.IncludeDateLabel.Size = new System.Drawing.Size(146, 13);
            this.IncludeDateLabel.TabIndex = 2;
            this.IncludeDateLabel.Text = "Дата включения в регистр:";
            // 
            // BlockedLabel
            // 
            this.BlockedLabel.AutoSize = true;
            this.BlockedLabel.Location = new System.Drawing.Point(12, 114);
            this.BlockedLabel.Name = "BlockedLabel";
            this.BlockedLabel.Size = new System.Drawing.Size(186, 13);
            this.BlockedLabel.TabIndex = 6;
            this.BlockedLabel.Text = "Признак заблокированной записи:";
            // 
            // FrbtCardPostMortemDetectionLabel
            // 
            this.FrbtCardPostMortemDetectionLabel.AutoSize = true;
            this.FrbtCardPostMortemDetectionLabel.Location = new System.Drawing.Point(12, 159);
            this.FrbtCardPostMortemDetectionLabel.Name = "FrbtCardPostMortemDetectionLabel";
            this.FrbtCardPostMortemDetectionLabel.Size = new System.Drawing.Size(168, 13);
            this.FrbtCardPostMortemDetectionLabel.TabIndex = 11;
            this.FrbtCardPostMortemDetectionLabel.Text = "Карта посмертного выявления:";
            // 
            // FrbtRegistrationRecordLabel
            // 
            this.FrbtRegistrationRecordLabel.AutoSize = true;
            this.FrbtRegistrationRecordLabel.Location = new System.Drawing.Point(12, 137);
            this.FrbtRegistrationRecordLabel.Name = "FrbtRegistrationRecordLabel";
            this.FrbtRegistrationRecordLabel.Size = new System.Drawing.Size(138, 13);
            this.FrbtRegistrationRecordLabel.TabIndex = 8;
            this.FrbtRegistrationRecordLabel.Text = "Регистрационная запись:";
            // 
            // IncludeDateVCLibDateBox
            // 
            this.IncludeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IncludeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IncludeDateVCLibDateBox.Location = new System.Drawing.Point(205, 63);
            this.IncludeDateVCLibDateBox.Name = "IncludeDateVCLibDateBox";
            this.IncludeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IncludeDateVCLibDateBox.TabIndex = 3;
            // 
            // BlockedDbcCheckBox
            // 
            this.BlockedDbcCheckBox.AutoSize = true;
            this.BlockedDbcCheckBox.ForceReadOnly = true;
            this.BlockedDbcCheckBox.Location = new System.Drawing.Point(205, 115);
            this.BlockedDbcCheckBox.Name = "BlockedDbcCheckBox";
            this.BlockedDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.BlockedDbcCheckBox.TabIndex = 7;
            this.BlockedDbcCheckBox.UseVisualStyleBackColor = true;            
            // 
            // FrbtCardPostMortemDetectionLinkLabel
            // 
            this.FrbtCardPostMortemDetectionLinkLabel.AutoSize = true;
            this.FrbtCardPostMortemDetectionLinkLabel.Location = new System.Drawing.Point(202, 159);
            this.FrbtCardPostMortemDetectionLinkLabel.Name = "FrbtCardPostMortemDetectionLinkLabel";
            this.FrbtCardPostMortemDetectionLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FrbtCardPostMortemDetectionLinkLabel.TabIndex = 12;
            this.FrbtCardPostMortemDetectionLinkLabel.TabStop = true;
            this.FrbtCardPostMortemDetectionLinkLabel.Text = "Добавить";
            this.FrbtCardPostMortemDetectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FrbtCardPostMortemDetectionLinkLabel_LinkClicked);
            // 
            // FrbtRegistrationRecordLinkLabel
            // 
            this.FrbtRegistrationRecordLinkLabel.AutoSize = true;
            this.FrbtRegistrationRecordLinkLabel.Location = new System.Drawing.Point(202, 137);
            this.FrbtRegistrationRecordLinkLabel.Name = "FrbtRegistrationRecordLinkLabel";
            this.FrbtRegistrationRecordLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FrbtRegistrationRecordLinkLabel.TabIndex = 9;
            this.FrbtRegistrationRecordLinkLabel.TabStop = true;
            this.FrbtRegistrationRecordLinkLabel.Text = "Добавить";
            this.FrbtRegistrationRecordLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FrbtRegistrationRecordLinkLabel_LinkClicked);
            // 
            // DeleteFrbtCardPostMortemDetectionLinkLabel
            // 
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.AutoSize = true;
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.Location = new System.Drawing.Point(291, 159);
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.Name = "DeleteFrbtCardPostMortemDetectionLinkLabel";
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.TabIndex = 13;
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.TabStop = true;
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.Text = "Удалить";
            this.DeleteFrbtCardPostMortemDetectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteFrbtCardPostMortemDetectionLinkLabel_LinkClicked);
            // 
            // DeleteFrbtRegistrationRecordLinkLabel
            // 
            this.DeleteFrbtRegistrationRecordLinkLabel.AutoSize = true;
            this.DeleteFrbtRegistrationRecordLinkLabel.Location = new System.Drawing.Point(291, 137);
            this.DeleteFrbtRegistrationRecordLinkLabel.Name = "DeleteFrbtRegistrationRecordLinkLabel";
            this.DeleteFrbtRegistrationRecordLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteFrbtRegistrationRecordLinkLabel.TabIndex = 10;
            this.DeleteFrbtRegistrationRecordLinkLabel.TabStop = true;
            this.DeleteFrbtRegistrationRecordLinkLabel.Text = "Удалить";
            this.DeleteFrbtRegistrationRecordLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteFrbtRegistrationRecordLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Дата исключения из регистра:";
            // 
            // ExcludeVCLibDateBox
            // 
            this.ExcludeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExcludeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExcludeVCLibDateBox.Location = new System.Drawing.Point(205, 88);
            this.ExcludeVCLibDateBox.Name = "ExcludeVCLibDateBox";
            this.ExcludeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExcludeVCLibDateBox.TabIndex = 5;
            // 
            // PatientCardLabel
            // 
            this.PatientCardLabel.AutoSize = true;
            this.PatientCardLabel.Location = new System.Drawing.Point(12, 12);
            this.PatientCardLabel.Name = "PatientCardLabel";
            this.PatientCardLabel.Size = new System.Drawing.Size(186, 13);
            this.PatientCardLabel.TabIndex = 125;
            this.PatientCardLabel.Text = "Номер карты пациента в регистре:";
            // 
            // PatientCardDbcTextBox
            // 
            this.PatientCardDbcTextBox.ForceReadOnly = true;
            this.PatientCardDbcTextBox.Location = new System.Drawing.Point(205, 9);
            this.PatientCardDbcTextBox.Name = "PatientCardDbcTextBox";
            this.PatientCardDbcTextBox.Size = new System.Drawing.Size(150, 20);
            this.PatientCardDbcTextBox.TabIndex = 126;
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressGroupBox.Controls.Add(this.AddressesVCLibListView);
            this.AddressGroupBox.Controls.Add(this.RecordsToolStrip);
            this.AddressGroupBox.Location = new System.Drawing.Point(0, 189);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(676, 289);
            this.AddressGroupBox.TabIndex = 128;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "Контактные данные";
            // 
            // AddressesVCLibListView
            // 
            this.AddressesVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.AddressTypeidColumnHeader,
            this.AddressColumnHeader,
            this.PhoneColumnHeader});
            this.AddressesVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressesVCLibListView.FullRowSelect = true;
            this.AddressesVCLibListView.GridLines = true;
            this.AddressesVCLibListView.HideSelection = false;
            this.AddressesVCLibListView.Location = new System.Drawing.Point(3, 41);
            this.AddressesVCLibListView.MultiSelect = false;
            this.AddressesVCLibListView.Name = "AddressesVCLibListView";
            this.AddressesVCLibListView.SelectedObject = null;
            this.AddressesVCLibListView.Size = new System.Drawing.Size(670, 245);
            this.AddressesVCLibListView.StyleType = null;
            this.AddressesVCLibListView.TabIndex = 130;
            this.AddressesVCLibListView.UseCompatibleStateImageBehavior = false;
            this.AddressesVCLibListView.View = System.Windows.Forms.View.Details;
            this.AddressesVCLibListView.ViewFilter = null;
            this.AddressesVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddressesVCLibListView_OnAdd);
            this.AddressesVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddressesVCLibListView_OnOpen);
            this.AddressesVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.AddressesVCLibListView_OnDel);
            // 
            // AddressTypeidColumnHeader
            // 
            this.AddressTypeidColumnHeader.Text = "Тип адреса";
            this.AddressTypeidColumnHeader.Width = 182;
            // 
            // AddressColumnHeader
            // 
            this.AddressColumnHeader.Text = "Адрес";
            this.AddressColumnHeader.Width = 242;
            // 
            // PhoneColumnHeader
            // 
            this.PhoneColumnHeader.Text = "Телефон";
            this.PhoneColumnHeader.Width = 161;
            // 
            // RecordsToolStrip
            // 
            this.RecordsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteAddressToolStripButton,
            this.EditAddressToolStripButton,
            this.AddAddressToolStripButton,
            this.RefreshAddressesToolStripButton});
            this.RecordsToolStrip.Location = new System.Drawing.Point(3, 16);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecordsToolStrip.Size = new System.Drawing.Size(670, 25);
            this.RecordsToolStrip.TabIndex = 129;
            this.RecordsToolStrip.Text = "toolStrip2";
            // 
            // DeleteAddressToolStripButton
            // 
            this.DeleteAddressToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteAddressToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteAddressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteAddressToolStripButton.Name = "DeleteAddressToolStripButton";
            this.DeleteAddressToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteAddressToolStripButton.Text = "toolStripButton4";
            this.DeleteAddressToolStripButton.ToolTipText = "Удалить запись из регистра";
            // 
            // EditAddressToolStripButton
            // 
            this.EditAddressToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditAddressToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditAddressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditAddressToolStripButton.Name = "EditAddressToolStripButton";
            this.EditAddressToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditAddressToolStripButton.Text = "toolStripButton3";
            this.EditAddressToolStripButton.ToolTipText = "Редактировать запись в регистре";
            // 
            // AddAddressToolStripButton
            // 
            this.AddAddressToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddAddressToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddAddressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddAddressToolStripButton.Name = "AddAddressToolStripButton";
            this.AddAddressToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddAddressToolStripButton.Text = "toolStripButton2";
            this.AddAddressToolStripButton.ToolTipText = "Добавить новую запись в регистр";
            // 
            // RefreshAddressesToolStripButton
            // 
            this.RefreshAddressesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshAddressesToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshAddressesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshAddressesToolStripButton.Name = "RefreshAddressesToolStripButton";
            this.RefreshAddressesToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshAddressesToolStripButton.Text = "toolStripButton1";
            this.RefreshAddressesToolStripButton.ToolTipText = "Запросить список всех записей из регистра";
            this.RefreshAddressesToolStripButton.Click += new System.EventHandler(this.RefreshAddressesToolStripButton_Click);
            // 
            // MoIdMdr308Control
            // 
            this.MoIdMdr308Control.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MoIdMdr308Control.Location = new System.Drawing.Point(205, 35);
            this.MoIdMdr308Control.Name = "MoIdMdr308Control";
            this.MoIdMdr308Control.Size = new System.Drawing.Size(457, 20);
            this.MoIdMdr308Control.TabIndex = 135;
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.AutoSize = true;
            this.MoIdLabel.Location = new System.Drawing.Point(12, 35);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(147, 13);
            this.MoIdLabel.TabIndex = 134;
            this.MoIdLabel.Text = "Медицинская организация:";
            // 
            // FrbtRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MoIdMdr308Control);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.MoIdLabel);
            this.Controls.Add(this.PatientCardLabel);
            this.Controls.Add(this.PatientCardDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ExcludeVCLibDateBox);
            this.Controls.Add(this.DeleteFrbtRegistrationRecordLinkLabel);
            this.Controls.Add(this.DeleteFrbtCardPostMortemDetectionLinkLabel);
            this.Controls.Add(this.FrbtRegistrationRecordLinkLabel);
            this.Controls.Add(this.FrbtCardPostMortemDetectionLinkLabel);
            this.Controls.Add(this.IncludeDateLabel);
            this.Controls.Add(this.IncludeDateVCLibDateBox);
            this.Controls.Add(this.BlockedLabel);
            this.Controls.Add(this.BlockedDbcCheckBox);
            this.Controls.Add(this.FrbtCardPostMortemDetectionLabel);
            this.Controls.Add(this.FrbtRegistrationRecordLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(676, 478);
            this.Name = "FrbtRecordForm";
            this.Size = new System.Drawing.Size(676, 478);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.AddressGroupBox.ResumeLayout(false);
            this.AddressGroupBox.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Контролы формы
        private System.Windows.Forms.Label IncludeDateLabel;
        private DbcCheckBox BlockedDbcCheckBox;
        private VCLibDateBox IncludeDateVCLibDateBox;
        private System.Windows.Forms.Label BlockedLabel;
        private System.Windows.Forms.Label FrbtCardPostMortemDetectionLabel;
        private System.Windows.Forms.Label FrbtRegistrationRecordLabel;
        private System.Windows.Forms.LinkLabel FrbtCardPostMortemDetectionLinkLabel;
        private System.Windows.Forms.LinkLabel FrbtRegistrationRecordLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteFrbtCardPostMortemDetectionLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteFrbtRegistrationRecordLinkLabel;
        #endregion
        private Label label1;
        private VCLibDateBox ExcludeVCLibDateBox;
        private Label PatientCardLabel;
        private DbcTextBox PatientCardDbcTextBox;  
        private GroupBox AddressGroupBox;
        private ToolStrip RecordsToolStrip;
        private ToolStripButton DeleteAddressToolStripButton;
        private ToolStripButton EditAddressToolStripButton;
        private ToolStripButton AddAddressToolStripButton;
        private ToolStripButton RefreshAddressesToolStripButton;
        private CustomControls.Mdr308Control MoIdMdr308Control;
        private Label MoIdLabel;
        private VCLibListView AddressesVCLibListView;
        private ColumnHeader AddressTypeidColumnHeader;
        private ColumnHeader AddressColumnHeader;
        private ColumnHeader PhoneColumnHeader;
    }
}
