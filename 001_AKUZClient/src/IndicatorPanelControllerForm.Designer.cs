using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
namespace AKUZ.Client
{
    partial class IndicatorPanelControllerForm
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component initialization

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndicatorPanelControllerForm));
            this.BranchLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.ProtocolLabel = new System.Windows.Forms.Label();
            this.ServiceAddressLabel = new System.Windows.Forms.Label();
            this.ServiceNameLabel = new System.Windows.Forms.Label();
            this.BranchAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProtocolDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ServiceAddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IndicatorPanelsAkuzListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.PanelsGroupBox = new System.Windows.Forms.GroupBox();
            this.IndicatorPanelsMenuStrip = new System.Windows.Forms.MenuStrip();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddGroupPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddSmallPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddVitaqueueSingleMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddVitaqueueGroupMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusButton = new System.Windows.Forms.Button();
            this.InitializeButton = new System.Windows.Forms.Button();
            this.EndpointNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PanelsGroupBox.SuspendLayout();
            this.IndicatorPanelsMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(9, 137);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(51, 13);
            this.BranchLabel.TabIndex = 12;
            this.BranchLabel.Text = "Филиал:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(10, 7);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "Код:";
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.Location = new System.Drawing.Point(9, 111);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(59, 13);
            this.ProtocolLabel.TabIndex = 10;
            this.ProtocolLabel.Text = "Протокол:";
            // 
            // ServiceAddressLabel
            // 
            this.ServiceAddressLabel.AutoSize = true;
            this.ServiceAddressLabel.Location = new System.Drawing.Point(9, 59);
            this.ServiceAddressLabel.Name = "ServiceAddressLabel";
            this.ServiceAddressLabel.Size = new System.Drawing.Size(86, 13);
            this.ServiceAddressLabel.TabIndex = 6;
            this.ServiceAddressLabel.Text = "Адрес сервиса:";
            // 
            // ServiceNameLabel
            // 
            this.ServiceNameLabel.AutoSize = true;
            this.ServiceNameLabel.Location = new System.Drawing.Point(9, 33);
            this.ServiceNameLabel.Name = "ServiceNameLabel";
            this.ServiceNameLabel.Size = new System.Drawing.Size(86, 13);
            this.ServiceNameLabel.TabIndex = 4;
            this.ServiceNameLabel.Text = "Наименование:";
            // 
            // BranchAKUZLinkBox
            // 
            this.BranchAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchAKUZLinkBox.EnteredText = "";
            this.BranchAKUZLinkBox.Location = new System.Drawing.Point(101, 135);
            this.BranchAKUZLinkBox.Name = "BranchAKUZLinkBox";
            this.BranchAKUZLinkBox.Size = new System.Drawing.Size(360, 20);
            this.BranchAKUZLinkBox.TabIndex = 13;
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(101, 4);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(104, 20);
            this.CodeDbcTextBox.TabIndex = 1;
            // 
            // ProtocolDbcComboBoxTbl
            // 
            this.ProtocolDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProtocolDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProtocolDbcComboBoxTbl.FormattingEnabled = true;
            this.ProtocolDbcComboBoxTbl.Location = new System.Drawing.Point(101, 108);
            this.ProtocolDbcComboBoxTbl.Name = "ProtocolDbcComboBoxTbl";
            this.ProtocolDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
            this.ProtocolDbcComboBoxTbl.TabIndex = 11;
            // 
            // ServiceAddressDbcTextBox
            // 
            this.ServiceAddressDbcTextBox.Location = new System.Drawing.Point(101, 56);
            this.ServiceAddressDbcTextBox.Name = "ServiceAddressDbcTextBox";
            this.ServiceAddressDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.ServiceAddressDbcTextBox.TabIndex = 7;
            // 
            // ServiceNameDbcTextBox
            // 
            this.ServiceNameDbcTextBox.Location = new System.Drawing.Point(101, 30);
            this.ServiceNameDbcTextBox.Name = "ServiceNameDbcTextBox";
            this.ServiceNameDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.ServiceNameDbcTextBox.TabIndex = 5;
            // 
            // IndicatorPanelsAkuzListView
            // 
            this.IndicatorPanelsAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IndicatorPanelsAkuzListView.BackColor = System.Drawing.SystemColors.Window;
            this.IndicatorPanelsAkuzListView.CanAddObjects = false;
            this.IndicatorPanelsAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.IndicatorPanelsAkuzListView.FocusColor = System.Drawing.SystemColors.Window;
            this.IndicatorPanelsAkuzListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.IndicatorPanelsAkuzListView.FullRowSelect = true;
            this.IndicatorPanelsAkuzListView.GridLines = true;
            this.IndicatorPanelsAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.IndicatorPanelsAkuzListView.HideSelection = false;
            this.IndicatorPanelsAkuzListView.Location = new System.Drawing.Point(6, 43);
            this.IndicatorPanelsAkuzListView.MultiSelect = false;
            this.IndicatorPanelsAkuzListView.Name = "IndicatorPanelsAkuzListView";
            this.IndicatorPanelsAkuzListView.SelectedObject = null;
            this.IndicatorPanelsAkuzListView.ShowItemToolTips = true;
            this.IndicatorPanelsAkuzListView.Size = new System.Drawing.Size(437, 279);
            this.IndicatorPanelsAkuzListView.StyleType = null;
            this.IndicatorPanelsAkuzListView.TabIndex = 1;
            this.IndicatorPanelsAkuzListView.UseCompatibleStateImageBehavior = false;
            this.IndicatorPanelsAkuzListView.View = System.Windows.Forms.View.Details;
            this.IndicatorPanelsAkuzListView.ViewFilter = null;
            this.IndicatorPanelsAkuzListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.IndicatorPanelsAkuzListView_OnOpen);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Адрес";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Тип панели";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Код";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Место приема";
            this.columnHeader4.Width = 170;
            // 
            // PanelsGroupBox
            // 
            this.PanelsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelsGroupBox.Controls.Add(this.IndicatorPanelsAkuzListView);
            this.PanelsGroupBox.Controls.Add(this.IndicatorPanelsMenuStrip);
            this.PanelsGroupBox.Location = new System.Drawing.Point(12, 161);
            this.PanelsGroupBox.Name = "PanelsGroupBox";
            this.PanelsGroupBox.Size = new System.Drawing.Size(449, 328);
            this.PanelsGroupBox.TabIndex = 14;
            this.PanelsGroupBox.TabStop = false;
            this.PanelsGroupBox.Text = "Индикаторные панели";
            // 
            // IndicatorPanelsMenuStrip
            // 
            this.IndicatorPanelsMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteToolStripMenuItem,
            this.AddToolStripMenuItem});
            this.IndicatorPanelsMenuStrip.Location = new System.Drawing.Point(3, 16);
            this.IndicatorPanelsMenuStrip.Name = "IndicatorPanelsMenuStrip";
            this.IndicatorPanelsMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IndicatorPanelsMenuStrip.Size = new System.Drawing.Size(443, 24);
            this.IndicatorPanelsMenuStrip.TabIndex = 0;
            this.IndicatorPanelsMenuStrip.Text = "menuStrip1";
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.DeleteToolStripMenuItem.Text = "Удалить";
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddGroupPanelToolStripMenuItem,
            this.AddSmallPanelToolStripMenuItem,
            this.AddMonitorToolStripMenuItem,
            this.AddVitaqueueSingleMonitorToolStripMenuItem,
            this.AddVitaqueueGroupMonitorToolStripMenuItem});
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.AddToolStripMenuItem.Text = "Добавить";
            // 
            // AddGroupPanelToolStripMenuItem
            // 
            this.AddGroupPanelToolStripMenuItem.Name = "AddGroupPanelToolStripMenuItem";
            this.AddGroupPanelToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddGroupPanelToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.AddGroupPanelToolStripMenuItem.Text = "Групповая панель";
            this.AddGroupPanelToolStripMenuItem.Click += new System.EventHandler(this.AddGroupPanelToolStripMenuItem_Click);
            // 
            // AddSmallPanelToolStripMenuItem
            // 
            this.AddSmallPanelToolStripMenuItem.Name = "AddSmallPanelToolStripMenuItem";
            this.AddSmallPanelToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddSmallPanelToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.AddSmallPanelToolStripMenuItem.Text = "Панель вызова";
            this.AddSmallPanelToolStripMenuItem.Click += new System.EventHandler(this.AddSmallPanelToolStripMenuItem_Click);
            // 
            // AddMonitorToolStripMenuItem
            // 
            this.AddMonitorToolStripMenuItem.Name = "AddMonitorToolStripMenuItem";
            this.AddMonitorToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddMonitorToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.AddMonitorToolStripMenuItem.Text = "Монитор";
            this.AddMonitorToolStripMenuItem.Click += new System.EventHandler(this.AddMonitorToolStripMenuItem_Click);
            // 
            // AddVitaqueueSingleMonitorToolStripMenuItem
            // 
            this.AddVitaqueueSingleMonitorToolStripMenuItem.Name = "AddVitaqueueSingleMonitorToolStripMenuItem";
            this.AddVitaqueueSingleMonitorToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddVitaqueueSingleMonitorToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.AddVitaqueueSingleMonitorToolStripMenuItem.Text = "Монитор-андройд";
            this.AddVitaqueueSingleMonitorToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddVitaqueueSingleMonitorToolStripMenuItem.Click += new System.EventHandler(this.AddVitaqueueSingleMonitorToolStripMenuItem_Click);
            // 
            // AddVitaqueueGroupMonitorToolStripMenuItem
            // 
            this.AddVitaqueueGroupMonitorToolStripMenuItem.Name = "AddVitaqueueGroupMonitorToolStripMenuItem";
            this.AddVitaqueueGroupMonitorToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddVitaqueueGroupMonitorToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.AddVitaqueueGroupMonitorToolStripMenuItem.Text = "Групповой монитор-андройд";
            this.AddVitaqueueGroupMonitorToolStripMenuItem.Click += new System.EventHandler(this.AddVitaqueueGroupMonitorToolStripMenuItem_Click);
            // 
            // StatusButton
            // 
            this.StatusButton.Location = new System.Drawing.Point(211, 2);
            this.StatusButton.Name = "StatusButton";
            this.StatusButton.Size = new System.Drawing.Size(122, 23);
            this.StatusButton.TabIndex = 2;
            this.StatusButton.Text = "Проверить статус";
            this.StatusButton.UseVisualStyleBackColor = true;
            this.StatusButton.Click += new System.EventHandler(this.StatusButton_Click);
            // 
            // InitializeButton
            // 
            this.InitializeButton.Location = new System.Drawing.Point(339, 2);
            this.InitializeButton.Name = "InitializeButton";
            this.InitializeButton.Size = new System.Drawing.Size(122, 23);
            this.InitializeButton.TabIndex = 3;
            this.InitializeButton.Text = "Инициализировать";
            this.InitializeButton.UseVisualStyleBackColor = true;
            this.InitializeButton.Click += new System.EventHandler(this.InitializeButton_Click);
            // 
            // EndpointNameTextBox
            // 
            this.EndpointNameTextBox.Location = new System.Drawing.Point(101, 82);
            this.EndpointNameTextBox.Name = "EndpointNameTextBox";
            this.EndpointNameTextBox.Size = new System.Drawing.Size(360, 20);
            this.EndpointNameTextBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Конфигурация:";
            // 
            // IndicatorPanelControllerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InitializeButton);
            this.Controls.Add(this.StatusButton);
            this.Controls.Add(this.PanelsGroupBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.ProtocolLabel);
            this.Controls.Add(this.ServiceAddressLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ServiceNameLabel);
            this.Controls.Add(this.BranchAKUZLinkBox);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.ProtocolDbcComboBoxTbl);
            this.Controls.Add(this.ServiceAddressDbcTextBox);
            this.Controls.Add(this.EndpointNameTextBox);
            this.Controls.Add(this.ServiceNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(473, 497);
            this.Name = "IndicatorPanelControllerForm";
            this.Size = new System.Drawing.Size(473, 497);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PanelsGroupBox.ResumeLayout(false);
            this.PanelsGroupBox.PerformLayout();
            this.IndicatorPanelsMenuStrip.ResumeLayout(false);
            this.IndicatorPanelsMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibLinkBox BranchAKUZLinkBox;
        private DbcTextBox CodeDbcTextBox;
        private DbcComboBoxTbl ProtocolDbcComboBoxTbl;
        private DbcTextBox ServiceAddressDbcTextBox;
        private DbcTextBox ServiceNameDbcTextBox;
        private Label BranchLabel;
        private Label CodeLabel;
        private Label ProtocolLabel;
        private Label ServiceAddressLabel;
        private Label ServiceNameLabel;
        private VCLibListView IndicatorPanelsAkuzListView;
        private GroupBox PanelsGroupBox;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private MenuStrip IndicatorPanelsMenuStrip;
        private ToolStripMenuItem DeleteToolStripMenuItem;
        private ToolStripMenuItem AddToolStripMenuItem;
        private ToolStripMenuItem AddGroupPanelToolStripMenuItem;
        private ToolStripMenuItem AddSmallPanelToolStripMenuItem;
        private Button StatusButton;
        private Button InitializeButton;
        private DbcTextBox EndpointNameTextBox;
        private Label label1;
        private ToolStripMenuItem AddMonitorToolStripMenuItem;
        private ToolStripMenuItem AddVitaqueueGroupMonitorToolStripMenuItem;
        private ToolStripMenuItem AddVitaqueueSingleMonitorToolStripMenuItem;
    }
}
