/*
 * Lays out the vaccination, infection, HIV, examination and disease sections, nesting panels and
 * hooking list views, checkboxes and buttons to form handlers.
 */
#region Using declaration

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Entities;
using STOR.Client;
using PriteTra.Common;
using VCLib.WinForms.Controls;

#endregion

namespace AKUZ.Client
{
	public partial class PregnantAnamnesisPattern : DataFormPattern
	{
        /// <summary>
        /// Controls.Add order matters: WinForms docks the last-added control first, so groupBox3
        /// takes the bottom before tabControl5 fills the rest.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.PrefillVaccinationsButton.BackColor = System.Drawing.Color.LavenderBlush;
            this.PrefillVaccinationsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PrefillVaccinationsButton.Border = true;
            this.PrefillVaccinationsButton.BorderColor = System.Drawing.Color.Crimson;
            this.PrefillVaccinationsButton.BorderSize = 1F;
            this.PrefillVaccinationsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PrefillVaccinationsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.PrefillVaccinationsButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.PrefillVaccinationsButton.FocusedBorder = false;
            this.PrefillVaccinationsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PrefillVaccinationsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.PrefillVaccinationsButton.Location = new System.Drawing.Point(16, 134);
            this.PrefillVaccinationsButton.Name = "PrefillVaccinationsButton";
            this.PrefillVaccinationsButton.Radius = 4;
            this.PrefillVaccinationsButton.Size = new System.Drawing.Size(439, 18);
            this.PrefillVaccinationsButton.TabIndex = 140;
            this.PrefillVaccinationsButton.Text = "Предзаполнить";
            this.toolTip1.SetToolTip(this.PrefillVaccinationsButton, "Предзаполнить даты из архива пациентки");
            this.PrefillVaccinationsButton.UseVisualStyleBackColor = false;
            this.PrefillVaccinationsButton.Click += new System.EventHandler(this.PrefillVaccinationsButton_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(263, 108);
            this.label53.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(66, 17);
            this.label53.TabIndex = 139;
            this.label53.Text = "Гепатит В:";
            // 
            // HepatitisBDate
            // 
            this.HepatitisBDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HepatitisBDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HepatitisBDate.Location = new System.Drawing.Point(335, 105);
            this.HepatitisBDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.HepatitisBDate.Name = "HepatitisBDate";
            this.HepatitisBDate.Size = new System.Drawing.Size(120, 23);
            this.HepatitisBDate.TabIndex = 138;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(291, 79);
            this.label54.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(36, 17);
            this.label54.TabIndex = 137;
            this.label54.Text = "ВПЧ:";
            // 
            // HPVDate
            // 
            this.HPVDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HPVDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HPVDate.Location = new System.Drawing.Point(335, 76);
            this.HPVDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.HPVDate.Name = "HPVDate";
            this.HPVDate.Size = new System.Drawing.Size(120, 23);
            this.HPVDate.TabIndex = 136;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(281, 50);
            this.label55.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(46, 17);
            this.label55.TabIndex = 135;
            this.label55.Text = "Грипп:";
            // 
            // InfluenzaDate
            // 
            this.InfluenzaDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InfluenzaDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.InfluenzaDate.Location = new System.Drawing.Point(335, 47);
            this.InfluenzaDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.InfluenzaDate.Name = "InfluenzaDate";
            this.InfluenzaDate.Size = new System.Drawing.Size(120, 23);
            this.InfluenzaDate.TabIndex = 134;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(236, 21);
            this.label56.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(98, 17);
            this.label56.TabIndex = 133;
            this.label56.Text = "Ветряная оспа:";
            // 
            // ChickenPoxDate
            // 
            this.ChickenPoxDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChickenPoxDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ChickenPoxDate.Location = new System.Drawing.Point(335, 18);
            this.ChickenPoxDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.ChickenPoxDate.Name = "ChickenPoxDate";
            this.ChickenPoxDate.Size = new System.Drawing.Size(120, 23);
            this.ChickenPoxDate.TabIndex = 132;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(13, 108);
            this.label52.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(66, 17);
            this.label52.TabIndex = 131;
            this.label52.Text = "Краснуха:";
            // 
            // RubellaDate
            // 
            this.RubellaDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RubellaDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.RubellaDate.Location = new System.Drawing.Point(87, 105);
            this.RubellaDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.RubellaDate.Name = "RubellaDate";
            this.RubellaDate.Size = new System.Drawing.Size(120, 23);
            this.RubellaDate.TabIndex = 130;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 79);
            this.label51.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(42, 17);
            this.label51.TabIndex = 129;
            this.label51.Text = "Корь:";
            // 
            // MeaslesDate
            // 
            this.MeaslesDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MeaslesDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MeaslesDate.Location = new System.Drawing.Point(87, 76);
            this.MeaslesDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.MeaslesDate.Name = "MeaslesDate";
            this.MeaslesDate.Size = new System.Drawing.Size(120, 23);
            this.MeaslesDate.TabIndex = 128;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(13, 50);
            this.label50.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(70, 17);
            this.label50.TabIndex = 127;
            this.label50.Text = "Дифтерия:";
            // 
            // DiphtheriaDate
            // 
            this.DiphtheriaDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiphtheriaDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DiphtheriaDate.Location = new System.Drawing.Point(87, 47);
            this.DiphtheriaDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.DiphtheriaDate.Name = "DiphtheriaDate";
            this.DiphtheriaDate.Size = new System.Drawing.Size(120, 23);
            this.DiphtheriaDate.TabIndex = 126;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(13, 21);
            this.label49.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(67, 17);
            this.label49.TabIndex = 125;
            this.label49.Text = "Столбняк:";
            // 
            // TetanusDate
            // 
            this.TetanusDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TetanusDate.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.TetanusDate.Location = new System.Drawing.Point(87, 18);
            this.TetanusDate.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.TetanusDate.Name = "TetanusDate";
            this.TetanusDate.Size = new System.Drawing.Size(120, 23);
            this.TetanusDate.TabIndex = 124;
            // 
            // InfectionsCollapsePanel
            // 
            this.InfectionsCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.InfectionsCollapsePanel.BottomBorderVisible = true;
            this.InfectionsCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
            this.InfectionsCollapsePanel.CollapsedWhenChecked = false;
            this.InfectionsCollapsePanel.CollapsePanelCaption = "Социально значимые инфекции";
            this.InfectionsCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfectionsCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // InfectionsCollapsePanel.InternalPanel
            // 
            this.InfectionsCollapsePanel.InternalPanel.AllowDrop = true;
            this.InfectionsCollapsePanel.InternalPanel.Controls.Add(this.NoInfectionsCollapsePanel);
            this.InfectionsCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfectionsCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.InfectionsCollapsePanel.InternalPanel.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.InfectionsCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.InfectionsCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1011, 258);
            this.InfectionsCollapsePanel.InternalPanel.TabIndex = 1;
            this.InfectionsCollapsePanel.Location = new System.Drawing.Point(0, 1822);
            this.InfectionsCollapsePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.InfectionsCollapsePanel.Name = "InfectionsCollapsePanel";
            this.InfectionsCollapsePanel.OpenedHeight = 0;
            this.InfectionsCollapsePanel.Size = new System.Drawing.Size(1011, 283);
            this.InfectionsCollapsePanel.TabIndex = 131;
            // 
            // NoInfectionsCollapsePanel
            // 
            this.NoInfectionsCollapsePanel.BottomBorderVisible = false;
            this.NoInfectionsCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.NoInfectionsCollapsePanel.CollapsedWhenChecked = true;
            this.NoInfectionsCollapsePanel.CollapsePanelCaption = "Отрицает";
            this.NoInfectionsCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NoInfectionsCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // NoInfectionsCollapsePanel.InternalPanel
            // 
            this.NoInfectionsCollapsePanel.InternalPanel.AllowDrop = true;
            this.NoInfectionsCollapsePanel.InternalPanel.Controls.Add(this.tabControl5);
            this.NoInfectionsCollapsePanel.InternalPanel.Controls.Add(this.groupBox4);
            this.NoInfectionsCollapsePanel.InternalPanel.Controls.Add(this.groupBox3);
            this.NoInfectionsCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoInfectionsCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
            this.NoInfectionsCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.NoInfectionsCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 233);
            this.NoInfectionsCollapsePanel.InternalPanel.TabIndex = 1;
            this.NoInfectionsCollapsePanel.Location = new System.Drawing.Point(0, 0);
            this.NoInfectionsCollapsePanel.Name = "NoInfectionsCollapsePanel";
            this.NoInfectionsCollapsePanel.OpenedHeight = 0;
            this.NoInfectionsCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.NoInfectionsCollapsePanel.Size = new System.Drawing.Size(1011, 258);
            this.NoInfectionsCollapsePanel.TabIndex = 145;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage12);
            this.tabControl5.Controls.Add(this.tabPage13);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Location = new System.Drawing.Point(384, 0);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(612, 119);
            this.tabControl5.TabIndex = 141;
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.Color.LavenderBlush;
            this.tabPage12.Controls.Add(this.InfectionsDbcListView);
            this.tabPage12.Controls.Add(this.panel8);
            this.tabPage12.Location = new System.Drawing.Point(4, 26);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(604, 89);
            this.tabPage12.TabIndex = 0;
            this.tabPage12.Text = "Др. уточненные соц. значимые инфекции";
            // 
            // InfectionsDbcListView
            // 
            this.InfectionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader22});
            this.InfectionsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfectionsDbcListView.FullRowSelect = true;
            this.InfectionsDbcListView.GridLines = true;
            this.InfectionsDbcListView.HideSelection = false;
            this.InfectionsDbcListView.Location = new System.Drawing.Point(0, 0);
            this.InfectionsDbcListView.MultiSelect = false;
            this.InfectionsDbcListView.Name = "InfectionsDbcListView";
            this.InfectionsDbcListView.SelectedObject = null;
            this.InfectionsDbcListView.ShowItemToolTips = true;
            this.InfectionsDbcListView.Size = new System.Drawing.Size(569, 89);
            this.InfectionsDbcListView.StyleType = null;
            this.InfectionsDbcListView.TabIndex = 129;
            this.InfectionsDbcListView.UseCompatibleStateImageBehavior = false;
            this.InfectionsDbcListView.View = System.Windows.Forms.View.Details;
            this.InfectionsDbcListView.ViewFilter = null;
            this.InfectionsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
            this.InfectionsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
            this.InfectionsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Заболевание";
            this.columnHeader11.Width = 161;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Год";
            this.columnHeader22.Width = 78;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.AddInfectionsButton);
            this.panel8.Controls.Add(this.DeleteInfectionsButton);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(569, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(35, 89);
            this.panel8.TabIndex = 127;
            // 
            // AddInfectionsButton
            // 
            this.AddInfectionsButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddInfectionsButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddInfectionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddInfectionsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddInfectionsButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddInfectionsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddInfectionsButton.Border = true;
            this.AddInfectionsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddInfectionsButton.BorderSize = 1F;
            this.AddInfectionsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddInfectionsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddInfectionsButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddInfectionsButton.FocusedBorder = false;
            this.AddInfectionsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddInfectionsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddInfectionsButton.Location = new System.Drawing.Point(7, 10);
            this.AddInfectionsButton.Name = "AddInfectionsButton";
            this.AddInfectionsButton.Radius = 4;
            this.AddInfectionsButton.Size = new System.Drawing.Size(25, 25);
            this.AddInfectionsButton.TabIndex = 125;
            this.AddInfectionsButton.UseVisualStyleBackColor = false;
            // 
            // DeleteInfectionsButton
            // 
            this.DeleteInfectionsButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeleteInfectionsButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteInfectionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteInfectionsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeleteInfectionsButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteInfectionsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteInfectionsButton.Border = true;
            this.DeleteInfectionsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteInfectionsButton.BorderSize = 1F;
            this.DeleteInfectionsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeleteInfectionsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeleteInfectionsButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeleteInfectionsButton.FocusedBorder = false;
            this.DeleteInfectionsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteInfectionsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeleteInfectionsButton.Location = new System.Drawing.Point(7, 41);
            this.DeleteInfectionsButton.Name = "DeleteInfectionsButton";
            this.DeleteInfectionsButton.Radius = 4;
            this.DeleteInfectionsButton.Size = new System.Drawing.Size(25, 25);
            this.DeleteInfectionsButton.TabIndex = 124;
            this.DeleteInfectionsButton.UseVisualStyleBackColor = false;
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.Color.LavenderBlush;
            this.tabPage13.Controls.Add(this.InfectionsExtraTextBox);
            this.tabPage13.Controls.Add(this.panel9);
            this.tabPage13.Location = new System.Drawing.Point(4, 26);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(604, 89);
            this.tabPage13.TabIndex = 1;
            this.tabPage13.Text = "Со слов пациентки";
            // 
            // InfectionsExtraTextBox
            // 
            this.InfectionsExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfectionsExtraTextBox.Location = new System.Drawing.Point(0, 0);
            this.InfectionsExtraTextBox.Multiline = true;
            this.InfectionsExtraTextBox.Name = "InfectionsExtraTextBox";
            this.InfectionsExtraTextBox.Size = new System.Drawing.Size(569, 89);
            this.InfectionsExtraTextBox.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(569, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(35, 89);
            this.panel9.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.InfectionsCheckedListBox);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(384, 119);
            this.groupBox4.TabIndex = 140;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Основные";
            // 
            // InfectionsCheckedListBox
            // 
            this.InfectionsCheckedListBox.CheckOnClick = true;
            this.InfectionsCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.InfectionsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfectionsCheckedListBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.InfectionsCheckedListBox.ItemsList = null;
            this.InfectionsCheckedListBox.Location = new System.Drawing.Point(3, 21);
            this.InfectionsCheckedListBox.MultiColumn = true;
            this.InfectionsCheckedListBox.Name = "InfectionsCheckedListBox";
            this.InfectionsCheckedListBox.Size = new System.Drawing.Size(378, 95);
            this.InfectionsCheckedListBox.TabIndex = 124;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.HivNumberNumBox);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.HivTherapyTextBox);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.HivDateBox);
            this.groupBox3.Controls.Add(this.HivRadioPanel);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.groupBox3.Location = new System.Drawing.Point(0, 119);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(996, 114);
            this.groupBox3.TabIndex = 139;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ВИЧ";
            // 
            // HivNumberNumBox
            // 
            this.HivNumberNumBox.Location = new System.Drawing.Point(247, 76);
            this.HivNumberNumBox.Name = "HivNumberNumBox";
            this.HivNumberNumBox.Size = new System.Drawing.Size(117, 23);
            this.HivNumberNumBox.TabIndex = 127;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label42.Location = new System.Drawing.Point(381, 19);
            this.label42.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(332, 17);
            this.label42.TabIndex = 126;
            this.label42.Text = "Антиретровирусная терапия во время беременности:";
            // 
            // HivTherapyTextBox
            // 
            this.HivTherapyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HivTherapyTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.HivTherapyTextBox.Location = new System.Drawing.Point(379, 42);
            this.HivTherapyTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.HivTherapyTextBox.Multiline = true;
            this.HivTherapyTextBox.Name = "HivTherapyTextBox";
            this.HivTherapyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HivTherapyTextBox.Size = new System.Drawing.Size(578, 57);
            this.HivTherapyTextBox.TabIndex = 125;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label41.Location = new System.Drawing.Point(151, 77);
            this.label41.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 17);
            this.label41.TabIndex = 124;
            this.label41.Text = "Эпидномер:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label40.Location = new System.Drawing.Point(149, 47);
            this.label40.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(94, 17);
            this.label40.TabIndex = 123;
            this.label40.Text = "ВИЧ-статус от:";
            // 
            // HivDateBox
            // 
            this.HivDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HivDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.HivDateBox.Location = new System.Drawing.Point(247, 44);
            this.HivDateBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.HivDateBox.Name = "HivDateBox";
            this.HivDateBox.Size = new System.Drawing.Size(117, 23);
            this.HivDateBox.TabIndex = 120;
            // 
            // HivRadioPanel
            // 
            this.HivRadioPanel.Controls.Add(this.label39);
            this.HivRadioPanel.Controls.Add(this.HivRadioPanelButtonTrue);
            this.HivRadioPanel.Controls.Add(this.HivRadioPanelButtonFalse);
            this.HivRadioPanel.Location = new System.Drawing.Point(6, 22);
            this.HivRadioPanel.Name = "HivRadioPanel";
            this.HivRadioPanel.Size = new System.Drawing.Size(134, 82);
            this.HivRadioPanel.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label39.Location = new System.Drawing.Point(14, 8);
            this.label39.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 17);
            this.label39.TabIndex = 122;
            this.label39.Text = "ВИЧ-статус:";
            // 
            // HivRadioPanelButtonTrue
            // 
            this.HivRadioPanelButtonTrue.AutoSize = true;
            this.HivRadioPanelButtonTrue.ChoiceIndex = null;
            this.HivRadioPanelButtonTrue.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.HivRadioPanelButtonTrue.Location = new System.Drawing.Point(16, 53);
            this.HivRadioPanelButtonTrue.Name = "HivRadioPanelButtonTrue";
            this.HivRadioPanelButtonTrue.Size = new System.Drawing.Size(98, 21);
            this.HivRadioPanelButtonTrue.TabIndex = 1;
            this.HivRadioPanelButtonTrue.TabStop = true;
            this.HivRadioPanelButtonTrue.Text = "Позитивный";
            this.HivRadioPanelButtonTrue.UseVisualStyleBackColor = true;
            this.HivRadioPanelButtonTrue.CheckedChanged += new System.EventHandler(this.HivRadioPanelButtonTrue_CheckedChanged);
            // 
            // HivRadioPanelButtonFalse
            // 
            this.HivRadioPanelButtonFalse.AutoSize = true;
            this.HivRadioPanelButtonFalse.ChoiceIndex = null;
            this.HivRadioPanelButtonFalse.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.HivRadioPanelButtonFalse.Location = new System.Drawing.Point(16, 30);
            this.HivRadioPanelButtonFalse.Name = "HivRadioPanelButtonFalse";
            this.HivRadioPanelButtonFalse.Size = new System.Drawing.Size(96, 21);
            this.HivRadioPanelButtonFalse.TabIndex = 0;
            this.HivRadioPanelButtonFalse.TabStop = true;
            this.HivRadioPanelButtonFalse.Text = "Негативный";
            this.HivRadioPanelButtonFalse.UseVisualStyleBackColor = true;
            // 
            // dbcCollapsePanel1
            // 
            this.dbcCollapsePanel1.BackColor = System.Drawing.Color.LavenderBlush;
            this.dbcCollapsePanel1.BottomBorderVisible = true;
            this.dbcCollapsePanel1.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
            this.dbcCollapsePanel1.CollapsedWhenChecked = false;
            this.dbcCollapsePanel1.CollapsePanelCaption = "Информация о гемотрансфузиях и обследованиях";
            this.dbcCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dbcCollapsePanel1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // dbcCollapsePanel1.InternalPanel
            // 
            this.dbcCollapsePanel1.InternalPanel.AllowDrop = true;
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.NoHemotransfusionCollapsePanel);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.groupBox15);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.groupBox16);
            this.dbcCollapsePanel1.InternalPanel.Controls.Add(this.groupBox14);
            this.dbcCollapsePanel1.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcCollapsePanel1.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.dbcCollapsePanel1.InternalPanel.Name = "InternalPanel";
            this.dbcCollapsePanel1.InternalPanel.Size = new System.Drawing.Size(1011, 265);
            this.dbcCollapsePanel1.InternalPanel.TabIndex = 1;
            this.dbcCollapsePanel1.Location = new System.Drawing.Point(0, 1532);
            this.dbcCollapsePanel1.Name = "dbcCollapsePanel1";
            this.dbcCollapsePanel1.OpenedHeight = 0;
            this.dbcCollapsePanel1.Size = new System.Drawing.Size(1011, 290);
            this.dbcCollapsePanel1.TabIndex = 122;
            // 
            // NoHemotransfusionCollapsePanel
            // 
            this.NoHemotransfusionCollapsePanel.BottomBorderVisible = false;
            this.NoHemotransfusionCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.NoHemotransfusionCollapsePanel.CollapsedWhenChecked = true;
            this.NoHemotransfusionCollapsePanel.CollapsePanelCaption = "Не проводились";
            this.NoHemotransfusionCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NoHemotransfusionCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // NoHemotransfusionCollapsePanel.InternalPanel
            // 
            this.NoHemotransfusionCollapsePanel.InternalPanel.AllowDrop = true;
            this.NoHemotransfusionCollapsePanel.InternalPanel.Controls.Add(this.HemotransfusionTextBox);
            this.NoHemotransfusionCollapsePanel.InternalPanel.Controls.Add(this.panel25);
            this.NoHemotransfusionCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoHemotransfusionCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
            this.NoHemotransfusionCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.NoHemotransfusionCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 92);
            this.NoHemotransfusionCollapsePanel.InternalPanel.TabIndex = 1;
            this.NoHemotransfusionCollapsePanel.Location = new System.Drawing.Point(0, 139);
            this.NoHemotransfusionCollapsePanel.Name = "NoHemotransfusionCollapsePanel";
            this.NoHemotransfusionCollapsePanel.OpenedHeight = 0;
            this.NoHemotransfusionCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.NoHemotransfusionCollapsePanel.Size = new System.Drawing.Size(1011, 117);
            this.NoHemotransfusionCollapsePanel.TabIndex = 144;
            // 
            // HemotransfusionTextBox
            // 
            this.HemotransfusionTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.HemotransfusionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HemotransfusionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HemotransfusionTextBox.Location = new System.Drawing.Point(0, 0);
            this.HemotransfusionTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.HemotransfusionTextBox.Multiline = true;
            this.HemotransfusionTextBox.Name = "HemotransfusionTextBox";
            this.HemotransfusionTextBox.Size = new System.Drawing.Size(961, 92);
            this.HemotransfusionTextBox.TabIndex = 126;
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel25.Location = new System.Drawing.Point(961, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(35, 92);
            this.panel25.TabIndex = 128;
            // 
            // groupBox15
            // 
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox15.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox15.Location = new System.Drawing.Point(0, 119);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.groupBox15.Size = new System.Drawing.Size(1011, 20);
            this.groupBox15.TabIndex = 140;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Гемотрансфузии";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.NoMicropreparationCheckBox);
            this.groupBox16.Controls.Add(this.label61);
            this.groupBox16.Controls.Add(this.UterusDateBox);
            this.groupBox16.Controls.Add(this.label63);
            this.groupBox16.Controls.Add(this.UterusResultTextBox);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox16.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox16.Location = new System.Drawing.Point(0, 62);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1011, 57);
            this.groupBox16.TabIndex = 142;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Последнее цитологическое исследование микропрепарата шейки матки";
            // 
            // NoMicropreparationCheckBox
            // 
            this.NoMicropreparationCheckBox.AutoSize = true;
            this.NoMicropreparationCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.NoMicropreparationCheckBox.Location = new System.Drawing.Point(22, 26);
            this.NoMicropreparationCheckBox.Name = "NoMicropreparationCheckBox";
            this.NoMicropreparationCheckBox.Size = new System.Drawing.Size(217, 21);
            this.NoMicropreparationCheckBox.TabIndex = 141;
            this.NoMicropreparationCheckBox.Text = "Обследование не проводилось";
            this.NoMicropreparationCheckBox.UseVisualStyleBackColor = true;
            this.NoMicropreparationCheckBox.CheckedChanged += new System.EventHandler(this.NoMicropreparationCheckBox_CheckedChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label61.Location = new System.Drawing.Point(341, 27);
            this.label61.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(68, 17);
            this.label61.TabIndex = 140;
            this.label61.Text = "Результат:";
            // 
            // UterusDateBox
            // 
            this.UterusDateBox.Editing = false;
            this.UterusDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.UterusDateBox.Location = new System.Drawing.Point(282, 22);
            this.UterusDateBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.UterusDateBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UterusDateBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UterusDateBox.Name = "UterusDateBox";
            this.UterusDateBox.Size = new System.Drawing.Size(54, 25);
            this.UterusDateBox.TabIndex = 135;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label63.Location = new System.Drawing.Point(248, 26);
            this.label63.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(32, 17);
            this.label63.TabIndex = 138;
            this.label63.Text = "Год:";
            // 
            // UterusResultTextBox
            // 
            this.UterusResultTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UterusResultTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UterusResultTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.UterusResultTextBox.Location = new System.Drawing.Point(419, 24);
            this.UterusResultTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UterusResultTextBox.Name = "UterusResultTextBox";
            this.UterusResultTextBox.Size = new System.Drawing.Size(554, 25);
            this.UterusResultTextBox.TabIndex = 137;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.NoBreastDbcCheckBox);
            this.groupBox14.Controls.Add(this.BreastDateBox);
            this.groupBox14.Controls.Add(this.label60);
            this.groupBox14.Controls.Add(this.label59);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.BreastResultTexBox);
            this.groupBox14.Controls.Add(this.BreastMethodTexBox);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox14.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox14.Location = new System.Drawing.Point(0, 0);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1011, 62);
            this.groupBox14.TabIndex = 141;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Последнее обследование молочных желез";
            // 
            // NoBreastDbcCheckBox
            // 
            this.NoBreastDbcCheckBox.AutoSize = true;
            this.NoBreastDbcCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.NoBreastDbcCheckBox.Location = new System.Drawing.Point(22, 24);
            this.NoBreastDbcCheckBox.Name = "NoBreastDbcCheckBox";
            this.NoBreastDbcCheckBox.Size = new System.Drawing.Size(217, 21);
            this.NoBreastDbcCheckBox.TabIndex = 142;
            this.NoBreastDbcCheckBox.Text = "Обследование не проводилось";
            this.NoBreastDbcCheckBox.UseVisualStyleBackColor = true;
            this.NoBreastDbcCheckBox.CheckedChanged += new System.EventHandler(this.NoBreastDbcCheckBox_CheckedChanged);
            // 
            // BreastDateBox
            // 
            this.BreastDateBox.Editing = false;
            this.BreastDateBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BreastDateBox.Location = new System.Drawing.Point(282, 20);
            this.BreastDateBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.BreastDateBox.MaxLength = 4;
            this.BreastDateBox.MaxValue = new decimal(new int[] {
            2030,
            0,
            0,
            0});
            this.BreastDateBox.MinValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.BreastDateBox.Name = "BreastDateBox";
            this.BreastDateBox.Size = new System.Drawing.Size(54, 25);
            this.BreastDateBox.TabIndex = 136;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label60.Location = new System.Drawing.Point(540, 25);
            this.label60.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 17);
            this.label60.TabIndex = 134;
            this.label60.Text = "Результат:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label59.Location = new System.Drawing.Point(359, 25);
            this.label59.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(50, 17);
            this.label59.TabIndex = 133;
            this.label59.Text = "Метод:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label58.Location = new System.Drawing.Point(247, 24);
            this.label58.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 17);
            this.label58.TabIndex = 132;
            this.label58.Text = "Год:";
            // 
            // BreastResultTexBox
            // 
            this.BreastResultTexBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BreastResultTexBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BreastResultTexBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BreastResultTexBox.Location = new System.Drawing.Point(614, 21);
            this.BreastResultTexBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BreastResultTexBox.Name = "BreastResultTexBox";
            this.BreastResultTexBox.Size = new System.Drawing.Size(359, 25);
            this.BreastResultTexBox.TabIndex = 131;
            // 
            // BreastMethodTexBox
            // 
            this.BreastMethodTexBox.ChoiceAttributeMode = true;
            this.BreastMethodTexBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BreastMethodTexBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BreastMethodTexBox.FormattingEnabled = true;
            this.BreastMethodTexBox.Location = new System.Drawing.Point(419, 22);
            this.BreastMethodTexBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.BreastMethodTexBox.Name = "BreastMethodTexBox";
            this.BreastMethodTexBox.Size = new System.Drawing.Size(116, 25);
            this.BreastMethodTexBox.TabIndex = 130;
            // 
            // TransferredCollapsePanel
            // 
            this.TransferredCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.TransferredCollapsePanel.BottomBorderVisible = true;
            this.TransferredCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.RadioButton;
            this.TransferredCollapsePanel.CollapsedWhenChecked = false;
            this.TransferredCollapsePanel.CollapsePanelCaption = "Информация о заболеваниях (перенесенных/хронических/ИППП), травмах, операциях";
            this.TransferredCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TransferredCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // TransferredCollapsePanel.InternalPanel
            // 
            this.TransferredCollapsePanel.InternalPanel.AllowDrop = true;
            this.TransferredCollapsePanel.InternalPanel.Controls.Add(this.NoOperationsCollapsePanel);
            this.TransferredCollapsePanel.InternalPanel.Controls.Add(this.groupBox5);
            this.TransferredCollapsePanel.InternalPanel.Controls.Add(this.NoIPPPCollapsePanel);
            this.TransferredCollapsePanel.InternalPanel.Controls.Add(this.groupBox10);
            this.TransferredCollapsePanel.InternalPanel.Controls.Add(this.panel27);
            this.TransferredCollapsePanel.InternalPanel.Controls.Add(this.groupBox20);
            this.TransferredCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransferredCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.TransferredCollapsePanel.InternalPanel.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.TransferredCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.TransferredCollapsePanel.InternalPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.TransferredCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1011, 536);
            this.TransferredCollapsePanel.InternalPanel.TabIndex = 1;
            this.TransferredCollapsePanel.Location = new System.Drawing.Point(0, 971);
            this.TransferredCollapsePanel.Name = "TransferredCollapsePanel";
            this.TransferredCollapsePanel.OpenedHeight = 0;
            this.TransferredCollapsePanel.Size = new System.Drawing.Size(1011, 561);
            this.TransferredCollapsePanel.TabIndex = 133;
            // 
            // NoOperationsCollapsePanel
            // 
            this.NoOperationsCollapsePanel.BottomBorderVisible = false;
            this.NoOperationsCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.NoOperationsCollapsePanel.CollapsedWhenChecked = true;
            this.NoOperationsCollapsePanel.CollapsePanelCaption = "Отрицает";
            this.NoOperationsCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NoOperationsCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // NoOperationsCollapsePanel.InternalPanel
            // 
            this.NoOperationsCollapsePanel.InternalPanel.AllowDrop = true;
            this.NoOperationsCollapsePanel.InternalPanel.Controls.Add(this.tabControl2);
            this.NoOperationsCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoOperationsCollapsePanel.InternalPanel.Location = new System.Drawing.Point(15, 25);
            this.NoOperationsCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.NoOperationsCollapsePanel.InternalPanel.Size = new System.Drawing.Size(996, 138);
            this.NoOperationsCollapsePanel.InternalPanel.TabIndex = 1;
            this.NoOperationsCollapsePanel.Location = new System.Drawing.Point(0, 372);
            this.NoOperationsCollapsePanel.Name = "NoOperationsCollapsePanel";
            this.NoOperationsCollapsePanel.OpenedHeight = 0;
            this.NoOperationsCollapsePanel.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.NoOperationsCollapsePanel.Size = new System.Drawing.Size(1011, 163);
            this.NoOperationsCollapsePanel.TabIndex = 147;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(996, 138);
            this.tabControl2.TabIndex = 137;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.LavenderBlush;
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(988, 108);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Уточненные диагнозы";
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.LavenderBlush;
            this.groupBox11.Controls.Add(this.TraumasDbcListView);
            this.groupBox11.Controls.Add(this.panel13);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox11.Location = new System.Drawing.Point(570, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox11.Size = new System.Drawing.Size(415, 102);
            this.groupBox11.TabIndex = 128;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Травмы";
            // 
            // TraumasDbcListView
            // 
            this.TraumasDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader44});
            this.TraumasDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraumasDbcListView.FullRowSelect = true;
            this.TraumasDbcListView.GridLines = true;
            this.TraumasDbcListView.HideSelection = false;
            this.TraumasDbcListView.Location = new System.Drawing.Point(0, 18);
            this.TraumasDbcListView.MultiSelect = false;
            this.TraumasDbcListView.Name = "TraumasDbcListView";
            this.TraumasDbcListView.SelectedObject = null;
            this.TraumasDbcListView.ShowItemToolTips = true;
            this.TraumasDbcListView.Size = new System.Drawing.Size(380, 84);
            this.TraumasDbcListView.StyleType = null;
            this.TraumasDbcListView.TabIndex = 128;
            this.TraumasDbcListView.UseCompatibleStateImageBehavior = false;
            this.TraumasDbcListView.View = System.Windows.Forms.View.Details;
            this.TraumasDbcListView.ViewFilter = null;
            this.TraumasDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnAdd);
            this.TraumasDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnOpen);
            this.TraumasDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcListView_OnDel);
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Заболевание";
            this.columnHeader44.Width = 161;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.AddTraumaButton);
            this.panel13.Controls.Add(this.DeleteTraumaButton);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(380, 18);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(35, 84);
            this.panel13.TabIndex = 130;
            // 
            // AddTraumaButton
            // 
            this.AddTraumaButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddTraumaButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddTraumaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTraumaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddTraumaButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddTraumaButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddTraumaButton.Border = true;
            this.AddTraumaButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddTraumaButton.BorderSize = 1F;
            this.AddTraumaButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddTraumaButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddTraumaButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddTraumaButton.FocusedBorder = false;
            this.AddTraumaButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddTraumaButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddTraumaButton.Location = new System.Drawing.Point(6, 3);
            this.AddTraumaButton.Name = "AddTraumaButton";
            this.AddTraumaButton.Radius = 4;
            this.AddTraumaButton.Size = new System.Drawing.Size(25, 25);
            this.AddTraumaButton.TabIndex = 4;
            this.AddTraumaButton.UseVisualStyleBackColor = false;
            // 
            // DeleteTraumaButton
            // 
            this.DeleteTraumaButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeleteTraumaButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteTraumaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteTraumaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeleteTraumaButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteTraumaButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteTraumaButton.Border = true;
            this.DeleteTraumaButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteTraumaButton.BorderSize = 1F;
            this.DeleteTraumaButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeleteTraumaButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeleteTraumaButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeleteTraumaButton.FocusedBorder = false;
            this.DeleteTraumaButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteTraumaButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeleteTraumaButton.Location = new System.Drawing.Point(6, 34);
            this.DeleteTraumaButton.Name = "DeleteTraumaButton";
            this.DeleteTraumaButton.Radius = 4;
            this.DeleteTraumaButton.Size = new System.Drawing.Size(25, 25);
            this.DeleteTraumaButton.TabIndex = 5;
            this.DeleteTraumaButton.UseVisualStyleBackColor = false;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.LavenderBlush;
            this.groupBox9.Controls.Add(this.OperationsDbcListView);
            this.groupBox9.Controls.Add(this.panel12);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox9.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox9.Size = new System.Drawing.Size(567, 102);
            this.groupBox9.TabIndex = 127;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Операции";
            // 
            // OperationsDbcListView
            // 
            this.OperationsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader9});
            this.OperationsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationsDbcListView.FullRowSelect = true;
            this.OperationsDbcListView.GridLines = true;
            this.OperationsDbcListView.HideSelection = false;
            this.OperationsDbcListView.Location = new System.Drawing.Point(0, 18);
            this.OperationsDbcListView.MultiSelect = false;
            this.OperationsDbcListView.Name = "OperationsDbcListView";
        }
	}
}
