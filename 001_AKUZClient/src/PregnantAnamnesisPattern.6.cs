/*
 * Sets the layout and look of the anamnesis form's controls; the operations, IPPP,
 * transferred-disease and contraception list views share one add, open and delete handler set.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Common;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Creator;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Controls;
using PriteTra.UI.Controls.Aero;
using VCLib.Expressions;

namespace AKUZ.Client
{
	public partial class PregnantAnamnesisPattern : DataFormPattern
	{
		/// <summary>
		/// Every control it touches must already be constructed, because it only assigns properties
		/// and adds children.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.OperationsDbcListView.SelectedObject = null;
			this.OperationsDbcListView.ShowItemToolTips = true;
			this.OperationsDbcListView.Size = new System.Drawing.Size(530, 84);
			this.OperationsDbcListView.StyleType = null;
			this.OperationsDbcListView.TabIndex = 128;
			this.OperationsDbcListView.UseCompatibleStateImageBehavior = false;
			this.OperationsDbcListView.View = System.Windows.Forms.View.Details;
			this.OperationsDbcListView.ViewFilter = null;
			this.OperationsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
			this.OperationsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
			this.OperationsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);

			this.columnHeader47.Text = "Год";
			this.columnHeader47.Width = 78;
			this.columnHeader48.Text = "Название операции";
			this.columnHeader48.Width = 130;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "МО";
			this.columnHeader9.Width = 124;
			// 
			// panel12
			// 
			this.panel12.Controls.Add(this.AddOperationButton);
			this.panel12.Controls.Add(this.DeleteOperationButton);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel12.Location = new System.Drawing.Point(530, 18);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(37, 84);
			this.panel12.TabIndex = 129;
			// 
			// AddOperationButton
			// 
			this.AddOperationButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.AddOperationButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddOperationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.AddOperationButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.AddOperationButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
			this.AddOperationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.AddOperationButton.Border = true;
			this.AddOperationButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddOperationButton.BorderSize = 1F;
			this.AddOperationButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.AddOperationButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.AddOperationButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.AddOperationButton.FocusedBorder = false;
			this.AddOperationButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.AddOperationButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.AddOperationButton.Location = new System.Drawing.Point(7, 3);
			this.AddOperationButton.Name = "AddOperationButton";
			this.AddOperationButton.Radius = 4;
			this.AddOperationButton.Size = new System.Drawing.Size(25, 25);
			this.AddOperationButton.TabIndex = 4;
			this.AddOperationButton.UseVisualStyleBackColor = false;

			this.DeleteOperationButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.DeleteOperationButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteOperationButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.DeleteOperationButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.DeleteOperationButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteOperationButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeleteOperationButton.Border = true;
			this.DeleteOperationButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteOperationButton.BorderSize = 1F;
			this.DeleteOperationButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.DeleteOperationButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.DeleteOperationButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.DeleteOperationButton.FocusedBorder = false;
			this.DeleteOperationButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.DeleteOperationButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.DeleteOperationButton.Location = new System.Drawing.Point(7, 34);
			this.DeleteOperationButton.Name = "DeleteOperationButton";
			this.DeleteOperationButton.Radius = 4;
			this.DeleteOperationButton.Size = new System.Drawing.Size(25, 25);
			this.DeleteOperationButton.TabIndex = 5;
			this.DeleteOperationButton.UseVisualStyleBackColor = false;
			// 
			// tabPage7
			// 
			this.tabPage7.BackColor = System.Drawing.Color.LavenderBlush;
			this.tabPage7.Controls.Add(this.OperationsExtraTextBox);
			this.tabPage7.Controls.Add(this.panel15);
			this.tabPage7.Location = new System.Drawing.Point(4, 26);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(988, 108);
			this.tabPage7.TabIndex = 1;
			this.tabPage7.Text = "Со слов пациентки";
			// 
			// OperationsExtraTextBox
			// 
			this.OperationsExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationsExtraTextBox.Location = new System.Drawing.Point(0, 0);
			this.OperationsExtraTextBox.Multiline = true;
			this.OperationsExtraTextBox.Name = "OperationsExtraTextBox";
			this.OperationsExtraTextBox.Size = new System.Drawing.Size(957, 108);
			this.OperationsExtraTextBox.TabIndex = 0;
			// 
			// panel15
			// 
			this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel15.Location = new System.Drawing.Point(957, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(31, 108);
			this.panel15.TabIndex = 1;
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.groupBox5.Location = new System.Drawing.Point(0, 352);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox5.Size = new System.Drawing.Size(1011, 20);
			this.groupBox5.TabIndex = 146;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Операции и травмы";
			// 
			// NoIPPPCollapsePanel
			// 
			this.NoIPPPCollapsePanel.BottomBorderVisible = false;
			this.NoIPPPCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
			this.NoIPPPCollapsePanel.CollapsedWhenChecked = true;
			this.NoIPPPCollapsePanel.CollapsePanelCaption = "Отрицает";
			this.NoIPPPCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NoIPPPCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			// 
			// NoIPPPCollapsePanel.InternalPanel
			// 
			this.NoIPPPCollapsePanel.InternalPanel.AllowDrop = true;
			this.NoIPPPCollapsePanel.InternalPanel.Controls.Add(this.tabControl4);
			this.NoIPPPCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NoIPPPCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
			this.NoIPPPCollapsePanel.InternalPanel.Name = "InternalPanel";
			this.NoIPPPCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 98);
			this.NoIPPPCollapsePanel.InternalPanel.TabIndex = 1;
			this.NoIPPPCollapsePanel.Location = new System.Drawing.Point(0, 229);
			this.NoIPPPCollapsePanel.Name = "NoIPPPCollapsePanel";
			this.NoIPPPCollapsePanel.OpenedHeight = 0;
			this.NoIPPPCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.NoIPPPCollapsePanel.Size = new System.Drawing.Size(1011, 123);
			this.NoIPPPCollapsePanel.TabIndex = 145;
			// 
			// tabControl4
			// 
			this.tabControl4.Controls.Add(this.tabPage10);
			this.tabControl4.Controls.Add(this.tabPage11);
			this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.tabControl4.Location = new System.Drawing.Point(0, 0);
			this.tabControl4.Name = "tabControl4";
			this.tabControl4.SelectedIndex = 0;
			this.tabControl4.Size = new System.Drawing.Size(996, 98);
			this.tabControl4.TabIndex = 138;
			// 
			// tabPage10
			// 
			this.tabPage10.BackColor = System.Drawing.Color.LavenderBlush;
			this.tabPage10.Controls.Add(this.IPPPDbcListView);
			this.tabPage10.Controls.Add(this.panel11);
			this.tabPage10.Location = new System.Drawing.Point(4, 26);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new System.Drawing.Size(988, 68);
			this.tabPage10.TabIndex = 0;
			this.tabPage10.Text = "Уточненные диагнозы";
			// 
			// IPPPDbcListView
			// 
			this.IPPPDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader15,
			this.columnHeader42});
			this.IPPPDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IPPPDbcListView.FullRowSelect = true;
			this.IPPPDbcListView.GridLines = true;
			this.IPPPDbcListView.HideSelection = false;
			this.IPPPDbcListView.Location = new System.Drawing.Point(0, 0);
			this.IPPPDbcListView.MultiSelect = false;
			this.IPPPDbcListView.Name = "IPPPDbcListView";
			this.IPPPDbcListView.SelectedObject = null;
			this.IPPPDbcListView.ShowItemToolTips = true;
			this.IPPPDbcListView.Size = new System.Drawing.Size(953, 68);
			this.IPPPDbcListView.StyleType = null;
			this.IPPPDbcListView.TabIndex = 128;
			this.IPPPDbcListView.UseCompatibleStateImageBehavior = false;
			this.IPPPDbcListView.View = System.Windows.Forms.View.Details;
			this.IPPPDbcListView.ViewFilter = null;
			this.IPPPDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
			this.IPPPDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
			this.IPPPDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);

			this.columnHeader15.Text = "Заболевание";
			this.columnHeader15.Width = 161;
			// 
			// columnHeader42
			// 
			this.columnHeader42.Text = "Год";
			this.columnHeader42.Width = 78;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.DeleteIPPPButton);
			this.panel11.Controls.Add(this.AddIPPPButton);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel11.Location = new System.Drawing.Point(953, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(35, 68);
			this.panel11.TabIndex = 129;
			// 
			// DeleteIPPPButton
			// 
			this.DeleteIPPPButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.DeleteIPPPButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteIPPPButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.DeleteIPPPButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.DeleteIPPPButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteIPPPButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeleteIPPPButton.Border = true;
			this.DeleteIPPPButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteIPPPButton.BorderSize = 1F;
			this.DeleteIPPPButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.DeleteIPPPButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.DeleteIPPPButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.DeleteIPPPButton.FocusedBorder = false;
			this.DeleteIPPPButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.DeleteIPPPButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.DeleteIPPPButton.Location = new System.Drawing.Point(6, 34);
			this.DeleteIPPPButton.Name = "DeleteIPPPButton";
			this.DeleteIPPPButton.Radius = 4;
			this.DeleteIPPPButton.Size = new System.Drawing.Size(25, 25);
			this.DeleteIPPPButton.TabIndex = 8;
			this.DeleteIPPPButton.UseVisualStyleBackColor = false;
			// 
			// AddIPPPButton
			// 
			this.AddIPPPButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.AddIPPPButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddIPPPButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.AddIPPPButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.AddIPPPButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
			this.AddIPPPButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.AddIPPPButton.Border = true;
			this.AddIPPPButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddIPPPButton.BorderSize = 1F;
			this.AddIPPPButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.AddIPPPButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.AddIPPPButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.AddIPPPButton.FocusedBorder = false;
			this.AddIPPPButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.AddIPPPButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.AddIPPPButton.Location = new System.Drawing.Point(6, 3);
			this.AddIPPPButton.Name = "AddIPPPButton";
			this.AddIPPPButton.Radius = 4;
			this.AddIPPPButton.Size = new System.Drawing.Size(25, 25);
			this.AddIPPPButton.TabIndex = 7;
			this.AddIPPPButton.UseVisualStyleBackColor = false;
			// 
			// tabPage11
			// 
			this.tabPage11.BackColor = System.Drawing.Color.LavenderBlush;
			this.tabPage11.Controls.Add(this.IPPPExtraTextBox);
			this.tabPage11.Controls.Add(this.panel16);
			this.tabPage11.Location = new System.Drawing.Point(4, 26);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Size = new System.Drawing.Size(988, 68);
			this.tabPage11.TabIndex = 1;
			this.tabPage11.Text = "Со слов пациентки";
			// 
			// IPPPExtraTextBox
			// 
			this.IPPPExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IPPPExtraTextBox.Location = new System.Drawing.Point(0, 0);
			this.IPPPExtraTextBox.Multiline = true;
			this.IPPPExtraTextBox.Name = "IPPPExtraTextBox";
			this.IPPPExtraTextBox.Size = new System.Drawing.Size(957, 68);
			this.IPPPExtraTextBox.TabIndex = 0;
			// 
			// panel16
			// 
			this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel16.Location = new System.Drawing.Point(957, 0);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(31, 68);
			this.panel16.TabIndex = 2;
			// 
			// groupBox10
			// 
			this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.groupBox10.Location = new System.Drawing.Point(0, 209);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox10.Size = new System.Drawing.Size(1011, 20);
			this.groupBox10.TabIndex = 142;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "ИППП";
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.tabControl3);
			this.panel27.Controls.Add(this.panel19);
			this.panel27.Controls.Add(this.panel21);
			this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel27.Location = new System.Drawing.Point(0, 25);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(1011, 184);
			this.panel27.TabIndex = 3;
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.tabPage8);
			this.tabControl3.Controls.Add(this.tabPage9);
			this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.tabControl3.Location = new System.Drawing.Point(232, 35);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(779, 149);
			this.tabControl3.TabIndex = 139;
			// 
			// tabPage8
			// 
			this.tabPage8.BackColor = System.Drawing.Color.LavenderBlush;
			this.tabPage8.Controls.Add(this.TransferredDbcListView);
			this.tabPage8.Controls.Add(this.panel14);
			this.tabPage8.Location = new System.Drawing.Point(4, 26);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(771, 119);
			this.tabPage8.TabIndex = 0;
			this.tabPage8.Text = "Уточненные диагнозы";
			// 
			// TransferredDbcListView
			// 
			this.TransferredDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader10,
			this.columnHeader13});
			this.TransferredDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TransferredDbcListView.FullRowSelect = true;
			this.TransferredDbcListView.GridLines = true;
			this.TransferredDbcListView.HideSelection = false;
			this.TransferredDbcListView.Location = new System.Drawing.Point(0, 0);
			this.TransferredDbcListView.MultiSelect = false;
			this.TransferredDbcListView.Name = "TransferredDbcListView";
			this.TransferredDbcListView.SelectedObject = null;
			this.TransferredDbcListView.ShowItemToolTips = true;
			this.TransferredDbcListView.Size = new System.Drawing.Size(736, 119);
			this.TransferredDbcListView.StyleType = null;
			this.TransferredDbcListView.TabIndex = 127;
			this.TransferredDbcListView.UseCompatibleStateImageBehavior = false;
			this.TransferredDbcListView.View = System.Windows.Forms.View.Details;
			this.TransferredDbcListView.ViewFilter = null;
			this.TransferredDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
			this.TransferredDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
			this.TransferredDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);

			this.columnHeader10.Text = "Тип";
			this.columnHeader10.Width = 205;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Заболевание";
			this.columnHeader13.Width = 161;
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.AddTransferredButton);
			this.panel14.Controls.Add(this.DeleteTransferredButton);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel14.Location = new System.Drawing.Point(736, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(35, 119);
			this.panel14.TabIndex = 128;
			// 
			// AddTransferredButton
			// 
			this.AddTransferredButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.AddTransferredButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddTransferredButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.AddTransferredButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.AddTransferredButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
			this.AddTransferredButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.AddTransferredButton.Border = true;
			this.AddTransferredButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddTransferredButton.BorderSize = 1F;
			this.AddTransferredButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.AddTransferredButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.AddTransferredButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.AddTransferredButton.FocusedBorder = false;
			this.AddTransferredButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.AddTransferredButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.AddTransferredButton.Location = new System.Drawing.Point(6, 3);
			this.AddTransferredButton.Name = "AddTransferredButton";
			this.AddTransferredButton.Radius = 4;
			this.AddTransferredButton.Size = new System.Drawing.Size(25, 25);
			this.AddTransferredButton.TabIndex = 4;
			this.AddTransferredButton.UseVisualStyleBackColor = false;
			// 
			// DeleteTransferredButton
			// 
			this.DeleteTransferredButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.DeleteTransferredButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteTransferredButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.DeleteTransferredButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.DeleteTransferredButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteTransferredButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeleteTransferredButton.Border = true;
			this.DeleteTransferredButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteTransferredButton.BorderSize = 1F;
			this.DeleteTransferredButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.DeleteTransferredButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.DeleteTransferredButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.DeleteTransferredButton.FocusedBorder = false;
			this.DeleteTransferredButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.DeleteTransferredButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.DeleteTransferredButton.Location = new System.Drawing.Point(6, 34);
			this.DeleteTransferredButton.Name = "DeleteTransferredButton";
			this.DeleteTransferredButton.Radius = 4;
			this.DeleteTransferredButton.Size = new System.Drawing.Size(25, 25);
			this.DeleteTransferredButton.TabIndex = 5;
			this.DeleteTransferredButton.UseVisualStyleBackColor = false;
			// 
			// tabPage9
			// 
			this.tabPage9.BackColor = System.Drawing.Color.LavenderBlush;
			this.tabPage9.Controls.Add(this.TransferredExtraTextBox);
			this.tabPage9.Controls.Add(this.panel17);
			this.tabPage9.Location = new System.Drawing.Point(4, 26);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(771, 119);
			this.tabPage9.TabIndex = 1;
			this.tabPage9.Text = "Со слов пациентки";
			// 
			// TransferredExtraTextBox
			// 
			this.TransferredExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TransferredExtraTextBox.Location = new System.Drawing.Point(0, 0);
			this.TransferredExtraTextBox.Multiline = true;
			this.TransferredExtraTextBox.Name = "TransferredExtraTextBox";
			this.TransferredExtraTextBox.Size = new System.Drawing.Size(740, 119);
			this.TransferredExtraTextBox.TabIndex = 0;
			// 
			// panel17
			// 
			this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel17.Location = new System.Drawing.Point(740, 0);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(31, 119);
			this.panel17.TabIndex = 2;
			this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel19.Controls.Add(this.NoGeneticCheckBox);
			this.panel19.Controls.Add(this.NoHeredityCheckBox);
			this.panel19.Controls.Add(this.NoGynecologicalCheckBox);
			this.panel19.Controls.Add(this.NoChronicalCheckBox);
			this.panel19.Controls.Add(this.NoTransferredCheckBox);
			this.panel19.Controls.Add(this.label11);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel19.Location = new System.Drawing.Point(0, 35);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(232, 149);
			this.panel19.TabIndex = 140;

			this.NoGeneticCheckBox.AutoSize = true;
			this.NoGeneticCheckBox.Location = new System.Drawing.Point(14, 123);
			this.NoGeneticCheckBox.Name = "NoGeneticCheckBox";
			this.NoGeneticCheckBox.Size = new System.Drawing.Size(187, 21);
			this.NoGeneticCheckBox.TabIndex = 148;
			this.NoGeneticCheckBox.Text = "Генетических заболеваний";
			this.NoGeneticCheckBox.UseVisualStyleBackColor = true;

			this.NoHeredityCheckBox.AutoSize = true;
			this.NoHeredityCheckBox.Location = new System.Drawing.Point(14, 100);
			this.NoHeredityCheckBox.Name = "NoHeredityCheckBox";
			this.NoHeredityCheckBox.Size = new System.Drawing.Size(206, 21);
			this.NoHeredityCheckBox.TabIndex = 149;
			this.NoHeredityCheckBox.Text = "Наследственных заболеваний";
			this.NoHeredityCheckBox.UseVisualStyleBackColor = true;

			this.NoGynecologicalCheckBox.AutoSize = true;
			this.NoGynecologicalCheckBox.Location = new System.Drawing.Point(14, 77);
			this.NoGynecologicalCheckBox.Name = "NoGynecologicalCheckBox";
			this.NoGynecologicalCheckBox.Size = new System.Drawing.Size(216, 21);
			this.NoGynecologicalCheckBox.TabIndex = 150;
			this.NoGynecologicalCheckBox.Text = "Гинекологических заболеваний";
			this.NoGynecologicalCheckBox.UseVisualStyleBackColor = true;

			this.NoChronicalCheckBox.AutoSize = true;
			this.NoChronicalCheckBox.Location = new System.Drawing.Point(14, 54);
			this.NoChronicalCheckBox.Name = "NoChronicalCheckBox";
			this.NoChronicalCheckBox.Size = new System.Drawing.Size(192, 21);
			this.NoChronicalCheckBox.TabIndex = 151;
			this.NoChronicalCheckBox.Text = "Соматических заболеваний";
			this.NoChronicalCheckBox.UseVisualStyleBackColor = true;

			this.NoTransferredCheckBox.AutoSize = true;
			this.NoTransferredCheckBox.Location = new System.Drawing.Point(14, 31);
			this.NoTransferredCheckBox.Name = "NoTransferredCheckBox";
			this.NoTransferredCheckBox.Size = new System.Drawing.Size(196, 21);
			this.NoTransferredCheckBox.TabIndex = 130;
			this.NoTransferredCheckBox.Text = "Перенесенных заболеваний";
			this.NoTransferredCheckBox.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label11.Location = new System.Drawing.Point(6, 6);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 17);
			this.label11.TabIndex = 1;
			this.label11.Text = "Отрицает наличие:";
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.BirthDefectsCheckBox);
			this.panel21.Controls.Add(this.label46);
			this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel21.Location = new System.Drawing.Point(0, 0);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(1011, 35);
			this.panel21.TabIndex = 148;
			// 
			// BirthDefectsCheckBox
			// 
			this.BirthDefectsCheckBox.AutoSize = true;
			this.BirthDefectsCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.BirthDefectsCheckBox.Location = new System.Drawing.Point(145, 9);
			this.BirthDefectsCheckBox.Name = "BirthDefectsCheckBox";
			this.BirthDefectsCheckBox.Size = new System.Drawing.Size(52, 21);
			this.BirthDefectsCheckBox.TabIndex = 131;
			this.BirthDefectsCheckBox.Text = "есть";
			this.BirthDefectsCheckBox.UseVisualStyleBackColor = true;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label46.Location = new System.Drawing.Point(7, 10);
			this.label46.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(135, 17);
			this.label46.TabIndex = 123;
			this.label46.Text = "Врожденные пороки:";
			// 
			// groupBox20
			// 
			this.groupBox20.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox20.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.groupBox20.Location = new System.Drawing.Point(0, 5);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Padding = new System.Windows.Forms.Padding(0);
			this.groupBox20.Size = new System.Drawing.Size(1011, 20);
			this.groupBox20.TabIndex = 143;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Перенесенные, хронические, гинекологические, наследственные и генетические заболе" +
    "вания";
			// 
			// mensesDbcCollapsePanel
			// 
			this.mensesDbcCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
			this.mensesDbcCollapsePanel.BottomBorderVisible = true;
			this.mensesDbcCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
			this.mensesDbcCollapsePanel.CollapsedWhenChecked = false;
			this.mensesDbcCollapsePanel.CollapsePanelCaption = "Информация о менструациях и половой жизни";
			this.mensesDbcCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.mensesDbcCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			// 
			// mensesDbcCollapsePanel.InternalPanel
			// 
			this.mensesDbcCollapsePanel.InternalPanel.AllowDrop = true;
			this.mensesDbcCollapsePanel.InternalPanel.Controls.Add(this.NoContraceptionCollapsePanel);
			this.mensesDbcCollapsePanel.InternalPanel.Controls.Add(this.groupBox6);
			this.mensesDbcCollapsePanel.InternalPanel.Controls.Add(this.panel20);
			this.mensesDbcCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mensesDbcCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.mensesDbcCollapsePanel.InternalPanel.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
			this.mensesDbcCollapsePanel.InternalPanel.Name = "InternalPanel";
			this.mensesDbcCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1011, 228);
			this.mensesDbcCollapsePanel.InternalPanel.TabIndex = 1;
			this.mensesDbcCollapsePanel.Location = new System.Drawing.Point(0, 718);
			this.mensesDbcCollapsePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.mensesDbcCollapsePanel.Name = "mensesDbcCollapsePanel";
			this.mensesDbcCollapsePanel.OpenedHeight = 0;
			this.mensesDbcCollapsePanel.Size = new System.Drawing.Size(1011, 253);
			this.mensesDbcCollapsePanel.TabIndex = 4;
			// 
			// NoContraceptionCollapsePanel
			// 
			this.NoContraceptionCollapsePanel.BottomBorderVisible = false;
			this.NoContraceptionCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
			this.NoContraceptionCollapsePanel.CollapsedWhenChecked = true;
			this.NoContraceptionCollapsePanel.CollapsePanelCaption = "Отрицает";
			this.NoContraceptionCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NoContraceptionCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			// 
			// NoContraceptionCollapsePanel.InternalPanel
			// 
			this.NoContraceptionCollapsePanel.InternalPanel.AllowDrop = true;
			this.NoContraceptionCollapsePanel.InternalPanel.Controls.Add(this.ContraceptionDbcListView);
			this.NoContraceptionCollapsePanel.InternalPanel.Controls.Add(this.panel10);
			this.NoContraceptionCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NoContraceptionCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
			this.NoContraceptionCollapsePanel.InternalPanel.Name = "InternalPanel";
			this.NoContraceptionCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 74);
			this.NoContraceptionCollapsePanel.InternalPanel.TabIndex = 1;
			this.NoContraceptionCollapsePanel.Location = new System.Drawing.Point(0, 125);
			this.NoContraceptionCollapsePanel.Name = "NoContraceptionCollapsePanel";
			this.NoContraceptionCollapsePanel.OpenedHeight = 0;
			this.NoContraceptionCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.NoContraceptionCollapsePanel.Size = new System.Drawing.Size(1011, 99);
			this.NoContraceptionCollapsePanel.TabIndex = 126;
			// 
			// ContraceptionDbcListView
			// 
			this.ContraceptionDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader24,
			this.columnHeader28,
			this.columnHeader41});
			this.ContraceptionDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContraceptionDbcListView.FullRowSelect = true;
			this.ContraceptionDbcListView.GridLines = true;
			this.ContraceptionDbcListView.HideSelection = false;
			this.ContraceptionDbcListView.Location = new System.Drawing.Point(0, 0);
			this.ContraceptionDbcListView.MultiSelect = false;
			this.ContraceptionDbcListView.Name = "ContraceptionDbcListView";
			this.ContraceptionDbcListView.SelectedObject = null;
			this.ContraceptionDbcListView.ShowItemToolTips = true;
			this.ContraceptionDbcListView.Size = new System.Drawing.Size(961, 74);
			this.ContraceptionDbcListView.StyleType = null;
			this.ContraceptionDbcListView.TabIndex = 126;
			this.ContraceptionDbcListView.UseCompatibleStateImageBehavior = false;
			this.ContraceptionDbcListView.View = System.Windows.Forms.View.Details;
			this.ContraceptionDbcListView.ViewFilter = null;
			this.ContraceptionDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
			this.ContraceptionDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
			this.ContraceptionDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);

			this.columnHeader24.Text = "Тип";
			this.columnHeader24.Width = 161;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "Возраст с";
			this.columnHeader28.Width = 78;
			// 
			// columnHeader41
			// 
			this.columnHeader41.Text = "Возраст по";
			this.columnHeader41.Width = 96;
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.AddContraceptionButton);
			this.panel10.Controls.Add(this.DeleteContraceptionButton);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel10.Location = new System.Drawing.Point(961, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(35, 74);
			this.panel10.TabIndex = 0;
			// 
			// AddContraceptionButton
			// 
			this.AddContraceptionButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.AddContraceptionButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddContraceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.AddContraceptionButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.AddContraceptionButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
			this.AddContraceptionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.AddContraceptionButton.Border = true;
			this.AddContraceptionButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.AddContraceptionButton.BorderSize = 1F;
			this.AddContraceptionButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.AddContraceptionButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.AddContraceptionButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.AddContraceptionButton.FocusedBorder = false;
			this.AddContraceptionButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.AddContraceptionButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.AddContraceptionButton.Location = new System.Drawing.Point(6, 3);
			this.AddContraceptionButton.Name = "AddContraceptionButton";
			this.AddContraceptionButton.Radius = 4;
			this.AddContraceptionButton.Size = new System.Drawing.Size(25, 25);
			this.AddContraceptionButton.TabIndex = 123;
			this.AddContraceptionButton.UseVisualStyleBackColor = false;
			// 
			// DeleteContraceptionButton
			// 
			this.DeleteContraceptionButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
			this.DeleteContraceptionButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteContraceptionButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.DeleteContraceptionButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.DeleteContraceptionButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteContraceptionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeleteContraceptionButton.Border = true;
			this.DeleteContraceptionButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
			this.DeleteContraceptionButton.BorderSize = 1F;
			this.DeleteContraceptionButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.DeleteContraceptionButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
			this.DeleteContraceptionButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.DeleteContraceptionButton.FocusedBorder = false;
			this.DeleteContraceptionButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.DeleteContraceptionButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
			this.DeleteContraceptionButton.Location = new System.Drawing.Point(6, 34);
			this.DeleteContraceptionButton.Name = "DeleteContraceptionButton";
			this.DeleteContraceptionButton.Radius = 4;
			this.DeleteContraceptionButton.Size = new System.Drawing.Size(25, 25);
			this.DeleteContraceptionButton.TabIndex = 122;
			this.DeleteContraceptionButton.UseVisualStyleBackColor = false;
			// 
			// groupBox6
			// 
			this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox6.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.groupBox6.Location = new System.Drawing.Point(0, 105);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new System.Windows.Forms.Padding(5, 5, 35, 5);
			this.groupBox6.Size = new System.Drawing.Size(1011, 20);
			this.groupBox6.TabIndex = 125;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Контрацепция";
			// 
			// panel20
			// 
			this.panel20.Controls.Add(this.label32);
			this.panel20.Controls.Add(this.FirstMenstruationAKUZNumBox);
			this.panel20.Controls.Add(this.label7);
			this.panel20.Controls.Add(this.MenstruationRegularityAKUZNumBox);
			this.panel20.Controls.Add(this.SexualLifeAKUZNumBox);
			this.panel20.Controls.Add(this.MenstruationPainDbcCheckBox);
			this.panel20.Controls.Add(this.MenstruationDaysAKUZNumBox);
			this.panel20.Controls.Add(this.label13);
			this.panel20.Controls.Add(this.RegularMensCheckBox);
			this.panel20.Controls.Add(this.label9);
			this.panel20.Controls.Add(this.label10);
			this.panel20.Controls.Add(this.VolumeComboBoxTbl);
			this.panel20.Controls.Add(this.label34);
			this.panel20.Controls.Add(this.label3);
			this.panel20.Controls.Add(this.MensesEstablishedNumBox);
			this.panel20.Controls.Add(this.label33);
			this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel20.Location = new System.Drawing.Point(0, 0);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(1011, 105);
			this.panel20.TabIndex = 127;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label32.Location = new System.Drawing.Point(231, 74);
			this.label32.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(27, 17);
			this.label32.TabIndex = 135;
			this.label32.Text = "лет";
			// 
			// FirstMenstruationAKUZNumBox
			// 
			this.FirstMenstruationAKUZNumBox.Editing = false;
			this.FirstMenstruationAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.FirstMenstruationAKUZNumBox.Location = new System.Drawing.Point(132, 12);
			this.FirstMenstruationAKUZNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.FirstMenstruationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FirstMenstruationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FirstMenstruationAKUZNumBox.Name = "FirstMenstruationAKUZNumBox";
			this.FirstMenstruationAKUZNumBox.Size = new System.Drawing.Size(51, 25);
			this.FirstMenstruationAKUZNumBox.TabIndex = 121;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label7.Location = new System.Drawing.Point(9, 74);
			this.label7.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(114, 17);
			this.label7.TabIndex = 134;
			this.label7.Text = "Половая жизнь с:";
			// 
			// MenstruationRegularityAKUZNumBox
			// 
			this.MenstruationRegularityAKUZNumBox.Editing = false;
			this.MenstruationRegularityAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.MenstruationRegularityAKUZNumBox.Location = new System.Drawing.Point(798, 12);
			this.MenstruationRegularityAKUZNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.MenstruationRegularityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MenstruationRegularityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MenstruationRegularityAKUZNumBox.Name = "MenstruationRegularityAKUZNumBox";
			this.MenstruationRegularityAKUZNumBox.Size = new System.Drawing.Size(40, 25);
			this.MenstruationRegularityAKUZNumBox.TabIndex = 127;
			// 
			// SexualLifeAKUZNumBox
			// 
			this.SexualLifeAKUZNumBox.Editing = false;
			this.SexualLifeAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.SexualLifeAKUZNumBox.Location = new System.Drawing.Point(132, 70);
			this.SexualLifeAKUZNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.SexualLifeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.SexualLifeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.SexualLifeAKUZNumBox.Name = "SexualLifeAKUZNumBox";
			this.SexualLifeAKUZNumBox.Size = new System.Drawing.Size(91, 25);
			this.SexualLifeAKUZNumBox.TabIndex = 133;
			// 
			// MenstruationPainDbcCheckBox
			// 
			this.MenstruationPainDbcCheckBox.AutoSize = true;
			this.MenstruationPainDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.MenstruationPainDbcCheckBox.Location = new System.Drawing.Point(445, 43);
			this.MenstruationPainDbcCheckBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.MenstruationPainDbcCheckBox.Name = "MenstruationPainDbcCheckBox";
			this.MenstruationPainDbcCheckBox.Size = new System.Drawing.Size(107, 21);
			this.MenstruationPainDbcCheckBox.TabIndex = 130;
			this.MenstruationPainDbcCheckBox.Text = "болезненные";
			this.MenstruationPainDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// MenstruationDaysAKUZNumBox
			// 
			this.MenstruationDaysAKUZNumBox.Editing = false;
			this.MenstruationDaysAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.MenstruationDaysAKUZNumBox.Location = new System.Drawing.Point(596, 12);
			this.MenstruationDaysAKUZNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.MenstruationDaysAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MenstruationDaysAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MenstruationDaysAKUZNumBox.Name = "MenstruationDaysAKUZNumBox";
			this.MenstruationDaysAKUZNumBox.Size = new System.Drawing.Size(40, 25);
			this.MenstruationDaysAKUZNumBox.TabIndex = 125;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label13.Location = new System.Drawing.Point(188, 16);
			this.label13.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(153, 17);
			this.label13.TabIndex = 122;
			this.label13.Text = "лет, установилась через";
			// 
			// RegularMensCheckBox
			// 
			this.RegularMensCheckBox.AutoSize = true;
			this.RegularMensCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.RegularMensCheckBox.Location = new System.Drawing.Point(345, 43);
			this.RegularMensCheckBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.RegularMensCheckBox.Name = "RegularMensCheckBox";
			this.RegularMensCheckBox.Size = new System.Drawing.Size(98, 21);
			this.RegularMensCheckBox.TabIndex = 129;
			this.RegularMensCheckBox.Text = "регулярные";
			this.RegularMensCheckBox.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label9.Location = new System.Drawing.Point(9, 16);
			this.label9.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 17);
			this.label9.TabIndex = 120;
			this.label9.Text = "Менструации с:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label10.Location = new System.Drawing.Point(842, 16);
			this.label10.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(25, 17);
			this.label10.TabIndex = 128;
			this.label10.Text = "дн.";
			// 
			// VolumeComboBoxTbl
			// 
			this.VolumeComboBoxTbl.ChoiceAttributeMode = true;
			this.VolumeComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VolumeComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.VolumeComboBoxTbl.FormattingEnabled = true;
			this.VolumeComboBoxTbl.Location = new System.Drawing.Point(132, 41);
			this.VolumeComboBoxTbl.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.VolumeComboBoxTbl.Name = "VolumeComboBoxTbl";
			this.VolumeComboBoxTbl.Size = new System.Drawing.Size(179, 25);
			this.VolumeComboBoxTbl.TabIndex = 132;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label34.Location = new System.Drawing.Point(643, 16);
			this.label34.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(153, 17);
			this.label34.TabIndex = 126;
			this.label34.Text = "дн., длительность цикла:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label3.Location = new System.Drawing.Point(9, 45);
			this.label3.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(122, 17);
			this.label3.TabIndex = 131;
			this.label3.Text = "Объем выделений:";
			// 
			// MensesEstablishedNumBox
			// 
			this.MensesEstablishedNumBox.Editing = false;
			this.MensesEstablishedNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.MensesEstablishedNumBox.Location = new System.Drawing.Point(345, 12);
			this.MensesEstablishedNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
			this.MensesEstablishedNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MensesEstablishedNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MensesEstablishedNumBox.Name = "MensesEstablishedNumBox";
			this.MensesEstablishedNumBox.Size = new System.Drawing.Size(40, 25);
			this.MensesEstablishedNumBox.TabIndex = 123;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label33.Location = new System.Drawing.Point(392, 16);
			this.label33.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(203, 17);
			this.label33.TabIndex = 124;
			this.label33.Text = "мес., длительность менструаций:";
			// 
			// dbcCollapsePanel2
			// 
			this.dbcCollapsePanel2.BackColor = System.Drawing.Color.LavenderBlush;
			this.dbcCollapsePanel2.BottomBorderVisible = true;
			this.dbcCollapsePanel2.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
			this.dbcCollapsePanel2.CollapsedWhenChecked = false;
			this.dbcCollapsePanel2.CollapsePanelCaption = "Рубцы на матке";
			this.dbcCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dbcCollapsePanel2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			// 
			// dbcCollapsePanel2.InternalPanel
			// 
			this.dbcCollapsePanel2.InternalPanel.AllowDrop = true;
			this.dbcCollapsePanel2.InternalPanel.Controls.Add(this.NoUterusCollapsePanel);
			this.dbcCollapsePanel2.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbcCollapsePanel2.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.dbcCollapsePanel2.InternalPanel.Name = "InternalPanel";
			this.dbcCollapsePanel2.InternalPanel.Size = new System.Drawing.Size(1011, 154);
			this.dbcCollapsePanel2.InternalPanel.TabIndex = 1;
			this.dbcCollapsePanel2.Location = new System.Drawing.Point(0, 539);
			this.dbcCollapsePanel2.Name = "dbcCollapsePanel2";
			this.dbcCollapsePanel2.OpenedHeight = 0;
			this.dbcCollapsePanel2.Size = new System.Drawing.Size(1011, 179);
			this.dbcCollapsePanel2.TabIndex = 139;
			// 
			// NoUterusCollapsePanel
			// 
			this.NoUterusCollapsePanel.BottomBorderVisible = false;
			this.NoUterusCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
			this.NoUterusCollapsePanel.CollapsedWhenChecked = true;
			this.NoUterusCollapsePanel.CollapsePanelCaption = "Отрицает рубцы на матке";
			this.NoUterusCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NoUterusCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			// 
			// NoUterusCollapsePanel.InternalPanel
			// 
			this.NoUterusCollapsePanel.InternalPanel.AllowDrop = true;
			this.NoUterusCollapsePanel.InternalPanel.Controls.Add(this.tabControl6);
			this.NoUterusCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NoUterusCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
			this.NoUterusCollapsePanel.InternalPanel.Name = "InternalPanel";
			this.NoUterusCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 129);
			this.NoUterusCollapsePanel.InternalPanel.TabIndex = 1;
			this.NoUterusCollapsePanel.Location = new System.Drawing.Point(0, 0);
			this.NoUterusCollapsePanel.Name = "NoUterusCollapsePanel";
			this.NoUterusCollapsePanel.OpenedHeight = 0;
			this.NoUterusCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.NoUterusCollapsePanel.Size = new System.Drawing.Size(1011, 154);
			this.NoUterusCollapsePanel.TabIndex = 130;
			// 
			// tabControl6
			// 
			this.tabControl6.Controls.Add(this.tabPage14);
			this.tabControl6.Controls.Add(this.tabPage15);
			this.tabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl6.Location = new System.Drawing.Point(0, 0);
			this.tabControl6.Name = "tabControl6";
			this.tabControl6.SelectedIndex = 0;
			this.tabControl6.Size = new System.Drawing.Size(996, 129);
			this.tabControl6.TabIndex = 143;
			// 
			// tabPage14
			// 
			this.tabPage14.BackColor = System.Drawing.Color.LavenderBlush;
			this.tabPage14.Controls.Add(this.UterusScarsDbcListView);
			this.tabPage14.Controls.Add(this.panel3);
			this.tabPage14.Location = new System.Drawing.Point(4, 26);
		}
	}
}
