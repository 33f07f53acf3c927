using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using STOR.Client;
using STOR.Entities;
using VMP.Client;
using VMP.Entities;
using VCLib.SDProcessing;

using EHR.Client;
using EHR.Entities;
using VCLib.Diagnostics;
using VCLib.Client;
using static VCLib.Entities.Report;
using FIAS.Entities;
using VCLib.WinForms.Controls;
using PHARM.Client;
using static PHARM.Client.PrescriptionPattern;
using SELSARIA.Client;
using SELSARIA.Entities;
using PHARM.Entities;
using System.Web;

namespace AKUZ.Client
{
    public partial class PregnantAnamnesisPattern : DataFormPattern
    {
        private void InitializeComponentPart4()
        {
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(988, 99);
            this.tabPage14.TabIndex = 0;
            this.tabPage14.Text = "Рубцы на матке уточненные";
            // 
            // UterusScarsDbcListView
            // 
            this.UterusScarsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader37,
            this.columnHeader12,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40});
            this.UterusScarsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UterusScarsDbcListView.FullRowSelect = true;
            this.UterusScarsDbcListView.GridLines = true;
            this.UterusScarsDbcListView.HideSelection = false;
            this.UterusScarsDbcListView.Location = new System.Drawing.Point(0, 0);
            this.UterusScarsDbcListView.MultiSelect = false;
            this.UterusScarsDbcListView.Name = "UterusScarsDbcListView";
            this.UterusScarsDbcListView.SelectedObject = null;
            this.UterusScarsDbcListView.ShowItemToolTips = true;
            this.UterusScarsDbcListView.Size = new System.Drawing.Size(953, 99);
            this.UterusScarsDbcListView.StyleType = null;
            this.UterusScarsDbcListView.TabIndex = 130;
            this.UterusScarsDbcListView.UseCompatibleStateImageBehavior = false;
            this.UterusScarsDbcListView.View = System.Windows.Forms.View.Details;
            this.UterusScarsDbcListView.ViewFilter = null;
            this.UterusScarsDbcListView.OnAdd += DbcListView_OnAdd;
            this.UterusScarsDbcListView.OnOpen += DbcListView_OnOpen;
            this.UterusScarsDbcListView.OnDel += DbcListView_OnDel;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Дата операции";
            this.columnHeader29.Width = 83;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "МО";
            this.columnHeader30.Width = 85;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Название операции";
            this.columnHeader37.Width = 105;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Срок (при КС)";
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Показания (при КС)";
            this.columnHeader38.Width = 180;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "Локализация";
            this.columnHeader39.Width = 107;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "Особенности операции/послеоперационного периода";
            this.columnHeader40.Width = 317;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DeleteUterusScars);
            this.panel3.Controls.Add(this.AddUterusScars);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(953, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(35, 99);
            this.panel3.TabIndex = 144;
            // 
            // DeleteUterusScars
            // 
            this.DeleteUterusScars.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeleteUterusScars.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteUterusScars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteUterusScars.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeleteUterusScars.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteUterusScars.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteUterusScars.Border = true;
            this.DeleteUterusScars.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteUterusScars.BorderSize = 1F;
            this.DeleteUterusScars.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeleteUterusScars.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeleteUterusScars.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeleteUterusScars.FocusedBorder = false;
            this.DeleteUterusScars.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteUterusScars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeleteUterusScars.Location = new System.Drawing.Point(6, 34);
            this.DeleteUterusScars.Name = "DeleteUterusScars";
            this.DeleteUterusScars.Radius = 4;
            this.DeleteUterusScars.Size = new System.Drawing.Size(25, 25);
            this.DeleteUterusScars.TabIndex = 125;
            this.DeleteUterusScars.UseVisualStyleBackColor = false;
            // 
            // AddUterusScars
            // 
            this.AddUterusScars.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddUterusScars.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddUterusScars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddUterusScars.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddUterusScars.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddUterusScars.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddUterusScars.Border = true;
            this.AddUterusScars.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddUterusScars.BorderSize = 1F;
            this.AddUterusScars.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddUterusScars.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddUterusScars.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddUterusScars.FocusedBorder = false;
            this.AddUterusScars.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddUterusScars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddUterusScars.Location = new System.Drawing.Point(6, 3);
            this.AddUterusScars.Name = "AddUterusScars";
            this.AddUterusScars.Radius = 4;
            this.AddUterusScars.Size = new System.Drawing.Size(25, 25);
            this.AddUterusScars.TabIndex = 124;
            this.AddUterusScars.UseVisualStyleBackColor = false;
            // 
            // tabPage15
            // 
            this.tabPage15.BackColor = System.Drawing.Color.LavenderBlush;
            this.tabPage15.Controls.Add(this.ScarsExtraTextBox);
            this.tabPage15.Controls.Add(this.panel5);
            this.tabPage15.Location = new System.Drawing.Point(4, 26);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(988, 99);
            this.tabPage15.TabIndex = 1;
            this.tabPage15.Text = "Со слов пациентки";
            // 
            // ScarsExtraTextBox
            // 
            this.ScarsExtraTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScarsExtraTextBox.Location = new System.Drawing.Point(0, 0);
            this.ScarsExtraTextBox.Multiline = true;
            this.ScarsExtraTextBox.Name = "ScarsExtraTextBox";
            this.ScarsExtraTextBox.Size = new System.Drawing.Size(953, 99);
            this.ScarsExtraTextBox.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(953, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(35, 99);
            this.panel5.TabIndex = 144;
            // 
            // CommonDbcCollapsePanel2
            // 
            this.CommonDbcCollapsePanel2.BackColor = System.Drawing.Color.LavenderBlush;
            this.CommonDbcCollapsePanel2.BottomBorderVisible = true;
            this.CommonDbcCollapsePanel2.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.CommonDbcCollapsePanel2.CollapsedWhenChecked = false;
            this.CommonDbcCollapsePanel2.CollapsePanelCaption = "Основное";
            this.CommonDbcCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommonDbcCollapsePanel2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CommonDbcCollapsePanel2.InternalPanel.AllowDrop = true;
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.PresetFather);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.ConfidantPhoneTextBox);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.groupBox19);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.groupBox1);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.EthnicGroupLinkBox);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.label115);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.EducationComboBox);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.MaritalstatusDbcComboBoxTbl);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.EducationLabel);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.MaritalstatusLabel);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.ConfidantFIOTextBox);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.label25);
            this.CommonDbcCollapsePanel2.InternalPanel.Controls.Add(this.label26);
            this.CommonDbcCollapsePanel2.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommonDbcCollapsePanel2.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.CommonDbcCollapsePanel2.InternalPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CommonDbcCollapsePanel2.InternalPanel.Name = "InternalPanel";
            this.CommonDbcCollapsePanel2.InternalPanel.Size = new System.Drawing.Size(1011, 410);
            this.CommonDbcCollapsePanel2.InternalPanel.TabIndex = 1;
            this.CommonDbcCollapsePanel2.Location = new System.Drawing.Point(0, 104);
            this.CommonDbcCollapsePanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CommonDbcCollapsePanel2.Name = "CommonDbcCollapsePanel2";
            this.CommonDbcCollapsePanel2.OpenedHeight = 0;
            this.CommonDbcCollapsePanel2.Size = new System.Drawing.Size(1011, 435);
            this.CommonDbcCollapsePanel2.TabIndex = 3;
            // 
            // PresetFather
            // 
            this.PresetFather.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.PresetFather.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PresetFather.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.PresetFather.BackgroundImage = global::AKUZ.Client.Properties.Resources.edit_16;
            this.PresetFather.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PresetFather.Border = true;
            this.PresetFather.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PresetFather.BorderSize = 1F;
            this.PresetFather.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PresetFather.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.PresetFather.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.PresetFather.FocusedBorder = false;
            this.PresetFather.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PresetFather.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.PresetFather.Location = new System.Drawing.Point(772, 262);
            this.PresetFather.Name = "PresetFather";
            this.PresetFather.Radius = 4;
            this.PresetFather.Size = new System.Drawing.Size(20, 23);
            this.PresetFather.TabIndex = 140;
            this.PresetFather.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.PresetFather, "Заполнить данными доверенного лица");
            this.PresetFather.UseVisualStyleBackColor = false;
            this.PresetFather.Click += new System.EventHandler(this.PresetFather_Click);
            // 
            // ConfidantPhoneTextBox
            // 
            this.ConfidantPhoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConfidantPhoneTextBox.Editing = false;
            this.ConfidantPhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ConfidantPhoneTextBox.Location = new System.Drawing.Point(639, 264);
            this.ConfidantPhoneTextBox.Mask = "+7 (900) 000 - 00 - 00";
            this.ConfidantPhoneTextBox.Name = "ConfidantPhoneTextBox";
            this.ConfidantPhoneTextBox.SelectOnFocus = true;
            this.ConfidantPhoneTextBox.Size = new System.Drawing.Size(127, 21);
            this.ConfidantPhoneTextBox.TabIndex = 139;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label45);
            this.groupBox19.Controls.Add(this.label86);
            this.groupBox19.Controls.Add(this.NoLastFgInformationCheckBox);
            this.groupBox19.Controls.Add(this.WithoutPatologyCheckBox);
            this.groupBox19.Controls.Add(this.LastFgDateBox);
            this.groupBox19.Controls.Add(this.label87);
            this.groupBox19.Controls.Add(this.PatologyTextBox);
            this.groupBox19.Controls.Add(this.label19);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox19.Location = new System.Drawing.Point(0, 350);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(1011, 60);
            this.groupBox19.TabIndex = 136;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Данные о флюорографии";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label45.Location = new System.Drawing.Point(122, 26);
            this.label45.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(132, 17);
            this.label45.TabIndex = 124;
            this.label45.Text = "дата последней ФЛГ:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label86.Location = new System.Drawing.Point(972, 27);
            this.label86.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(11, 15);
            this.label86.TabIndex = 135;
            this.label86.Text = ")";
            // 
            // NoLastFgInformationCheckBox
            // 
            this.NoLastFgInformationCheckBox.AutoSize = true;
            this.NoLastFgInformationCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.NoLastFgInformationCheckBox.Location = new System.Drawing.Point(16, 24);
            this.NoLastFgInformationCheckBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.NoLastFgInformationCheckBox.Name = "NoLastFgInformationCheckBox";
            this.NoLastFgInformationCheckBox.Size = new System.Drawing.Size(106, 21);
            this.NoLastFgInformationCheckBox.TabIndex = 136;
            this.NoLastFgInformationCheckBox.Text = "нет данных  /";
            this.NoLastFgInformationCheckBox.UseVisualStyleBackColor = true;
            this.NoLastFgInformationCheckBox.CheckedChanged += new System.EventHandler(this.NoLastFgInformationCheckBox_CheckedChanged);
            // 
            // WithoutPatologyCheckBox
            // 
            this.WithoutPatologyCheckBox.AutoSize = true;
            this.WithoutPatologyCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.WithoutPatologyCheckBox.Location = new System.Drawing.Point(818, 26);
            this.WithoutPatologyCheckBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.WithoutPatologyCheckBox.Name = "WithoutPatologyCheckBox";
            this.WithoutPatologyCheckBox.Size = new System.Drawing.Size(156, 19);
            this.WithoutPatologyCheckBox.TabIndex = 133;
            this.WithoutPatologyCheckBox.Text = "В легких без патологий";
            this.WithoutPatologyCheckBox.UseVisualStyleBackColor = true;
            this.WithoutPatologyCheckBox.CheckedChanged += new System.EventHandler(this.WithoutPatologyCheckBox_CheckedChanged);
            // 
            // LastFgDateBox
            // 
            this.LastFgDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastFgDateBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.LastFgDateBox.Location = new System.Drawing.Point(258, 22);
            this.LastFgDateBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.LastFgDateBox.Name = "LastFgDateBox";
            this.LastFgDateBox.Size = new System.Drawing.Size(112, 23);
            this.LastFgDateBox.TabIndex = 123;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label87.Location = new System.Drawing.Point(805, 27);
            this.label87.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(11, 15);
            this.label87.TabIndex = 134;
            this.label87.Text = "(";
            // 
            // PatologyTextBox
            // 
            this.PatologyTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.PatologyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatologyTextBox.Location = new System.Drawing.Point(444, 21);
            this.PatologyTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.PatologyTextBox.Name = "PatologyTextBox";
            this.PatologyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PatologyTextBox.Size = new System.Drawing.Size(352, 25);
            this.PatologyTextBox.TabIndex = 126;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label19.Location = new System.Drawing.Point(375, 26);
            this.label19.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 17);
            this.label19.TabIndex = 125;
            this.label19.Text = "Результат:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InabilitiesListView);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.AddresRegistrationTextBox);
            this.groupBox1.Controls.Add(this.SNILSTextBox);
            this.groupBox1.Controls.Add(this.JobTextBox);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.PhoneNumberTextBox);
            this.groupBox1.Controls.Add(this.OMSTextBox);
            this.groupBox1.Controls.Add(this.AddressTextBox);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.winUIButton1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.MailTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1011, 261);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные из карты пациента";
            // 
            // InabilitiesListView
            // 
            this.InabilitiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.InabilitiesListView.ForceReadOnly = true;
            this.InabilitiesListView.FullRowSelect = true;
            this.InabilitiesListView.GridLines = true;
            this.InabilitiesListView.HeaderImages = null;
            this.InabilitiesListView.HideSelection = false;
            this.InabilitiesListView.Location = new System.Drawing.Point(163, 170);
            this.InabilitiesListView.MultiSelect = false;
            this.InabilitiesListView.Name = "InabilitiesListView";
            this.InabilitiesListView.OwnerDraw = true;
            this.InabilitiesListView.SelectedObject = null;
            this.InabilitiesListView.ShowItemToolTips = true;
            this.InabilitiesListView.Size = new System.Drawing.Size(712, 86);
            this.InabilitiesListView.StyleType = null;
            this.InabilitiesListView.TabIndex = 121;
            this.InabilitiesListView.UseCompatibleStateImageBehavior = false;
            this.InabilitiesListView.View = System.Windows.Forms.View.Details;
            this.InabilitiesListView.ViewFilter = null;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Дата с";
            this.columnHeader16.Width = 133;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Дата по";
            this.columnHeader17.Width = 169;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Код МКБ";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Статус";
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Группа";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 31);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(126, 17);
            this.label20.TabIndex = 62;
            this.label20.Text = "Адрес по прописке:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 116);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 17);
            this.label16.TabIndex = 22;
            this.label16.Text = "Телефоны:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 170);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(96, 17);
            this.label31.TabIndex = 76;
            this.label31.Text = "Инвалидность:";
            // 
            // AddresRegistrationTextBox
            // 
            this.AddresRegistrationTextBox.ForceReadOnly = true;
            this.AddresRegistrationTextBox.Location = new System.Drawing.Point(163, 27);
            this.AddresRegistrationTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AddresRegistrationTextBox.Name = "AddresRegistrationTextBox";
            this.AddresRegistrationTextBox.ReadOnly = true;
            this.AddresRegistrationTextBox.Size = new System.Drawing.Size(712, 25);
            this.AddresRegistrationTextBox.TabIndex = 61;
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.ForceReadOnly = true;
            this.SNILSTextBox.Location = new System.Drawing.Point(511, 139);
            this.SNILSTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.ReadOnly = true;
            this.SNILSTextBox.Size = new System.Drawing.Size(364, 25);
            this.SNILSTextBox.TabIndex = 73;
            // 
            // JobTextBox
            // 
            this.JobTextBox.ForceReadOnly = true;
            this.JobTextBox.Location = new System.Drawing.Point(163, 84);
            this.JobTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.JobTextBox.Name = "JobTextBox";
            this.JobTextBox.ReadOnly = true;
            this.JobTextBox.Size = new System.Drawing.Size(712, 25);
            this.JobTextBox.TabIndex = 20;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(441, 143);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 17);
            this.label30.TabIndex = 74;
            this.label30.Text = "СНИЛС:";
            // 
            // PhoneNumberTextBox
            // 
            this.PhoneNumberTextBox.ForceReadOnly = true;
            this.PhoneNumberTextBox.Location = new System.Drawing.Point(163, 112);
            this.PhoneNumberTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PhoneNumberTextBox.Name = "PhoneNumberTextBox";
            this.PhoneNumberTextBox.ReadOnly = true;
            this.PhoneNumberTextBox.Size = new System.Drawing.Size(270, 25);
            this.PhoneNumberTextBox.TabIndex = 16;
            // 
            // OMSTextBox
            // 
            this.OMSTextBox.ForceReadOnly = true;
            this.OMSTextBox.Location = new System.Drawing.Point(163, 139);
            this.OMSTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.OMSTextBox.Name = "OMSTextBox";
            this.OMSTextBox.ReadOnly = true;
            this.OMSTextBox.Size = new System.Drawing.Size(270, 25);
            this.OMSTextBox.TabIndex = 71;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.ForceReadOnly = true;
            this.AddressTextBox.Location = new System.Drawing.Point(163, 57);
            this.AddressTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.ReadOnly = true;
            this.AddressTextBox.Size = new System.Drawing.Size(712, 25);
            this.AddressTextBox.TabIndex = 63;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(13, 143);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 17);
            this.label29.TabIndex = 72;
            this.label29.Text = "Полис ОМС:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(13, 88);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(140, 17);
            this.label28.TabIndex = 24;
            this.label28.Text = "Место работы/учебы:";
            // 
            // winUIButton1
            // 
            this.winUIButton1.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.winUIButton1.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.winUIButton1.Border = true;
            this.winUIButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton1.BorderSize = 1F;
            this.winUIButton1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.winUIButton1.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.winUIButton1.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.winUIButton1.FocusedBorder = false;
            this.winUIButton1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.winUIButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.winUIButton1.Location = new System.Drawing.Point(891, 27);
            this.winUIButton1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.winUIButton1.Name = "winUIButton1";
            this.winUIButton1.Radius = 4;
            this.winUIButton1.Size = new System.Drawing.Size(98, 229);
            this.winUIButton1.TabIndex = 60;
            this.winUIButton1.Text = "Редактировать";
            this.winUIButton1.UseVisualStyleBackColor = false;
            this.winUIButton1.Click += new System.EventHandler(this.EditCommonInfo_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 61);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 17);
            this.label21.TabIndex = 64;
            this.label21.Text = "Адрес фактический:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(441, 116);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 17);
            this.label24.TabIndex = 66;
            this.label24.Text = "Эл. почта:";
            // 
            // MailTextBox
            // 
            this.MailTextBox.ForceReadOnly = true;
            this.MailTextBox.Location = new System.Drawing.Point(511, 112);
            this.MailTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MailTextBox.Name = "MailTextBox";
            this.MailTextBox.ReadOnly = true;
            this.MailTextBox.Size = new System.Drawing.Size(364, 25);
            this.MailTextBox.TabIndex = 65;
            // 
            // EthnicGroupLinkBox
            // 
            this.EthnicGroupLinkBox.ChoiceAttributeMode = true;
            this.EthnicGroupLinkBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EthnicGroupLinkBox.FormattingEnabled = true;
            this.EthnicGroupLinkBox.Location = new System.Drawing.Point(163, 320);
            this.EthnicGroupLinkBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.EthnicGroupLinkBox.Name = "EthnicGroupLinkBox";
            this.EthnicGroupLinkBox.Size = new System.Drawing.Size(326, 25);
            this.EthnicGroupLinkBox.TabIndex = 19;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(7, 322);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(122, 17);
            this.label115.TabIndex = 138;
            this.label115.Text = "Этническая группа:";
            // 
            // EducationComboBox
            // 
            this.EducationComboBox.ChoiceAttributeMode = true;
            this.EducationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EducationComboBox.EnumAutoFillMode = true;
            this.EducationComboBox.FormattingEnabled = true;
            this.EducationComboBox.Location = new System.Drawing.Point(163, 291);
            this.EducationComboBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.EducationComboBox.Name = "EducationComboBox";
            this.EducationComboBox.Size = new System.Drawing.Size(326, 25);
            this.EducationComboBox.TabIndex = 78;
            // 
            // MaritalstatusDbcComboBoxTbl
            // 
            this.MaritalstatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MaritalstatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MaritalstatusDbcComboBoxTbl.FormattingEnabled = true;
            this.MaritalstatusDbcComboBoxTbl.Location = new System.Drawing.Point(639, 290);
            this.MaritalstatusDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaritalstatusDbcComboBoxTbl.Name = "MaritalstatusDbcComboBoxTbl";
            this.MaritalstatusDbcComboBoxTbl.Size = new System.Drawing.Size(350, 25);
            this.MaritalstatusDbcComboBoxTbl.TabIndex = 18;
            // 
            // EducationLabel
            // 
            this.EducationLabel.AutoSize = true;
            this.EducationLabel.Location = new System.Drawing.Point(7, 295);
            this.EducationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.EducationLabel.Name = "EducationLabel";
            this.EducationLabel.Size = new System.Drawing.Size(93, 17);
            this.EducationLabel.TabIndex = 23;
            this.EducationLabel.Text = "Образование:";
            // 
            // MaritalstatusLabel
            // 
            this.MaritalstatusLabel.AutoSize = true;
            this.MaritalstatusLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MaritalstatusLabel.Location = new System.Drawing.Point(494, 293);
            this.MaritalstatusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MaritalstatusLabel.Name = "MaritalstatusLabel";
            this.MaritalstatusLabel.Size = new System.Drawing.Size(142, 17);
            this.MaritalstatusLabel.TabIndex = 21;
            this.MaritalstatusLabel.Text = "Семейное положение:";
            // 
            // ConfidantFIOTextBox
            // 
            this.ConfidantFIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConfidantFIOTextBox.Location = new System.Drawing.Point(163, 262);
            this.ConfidantFIOTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ConfidantFIOTextBox.Name = "ConfidantFIOTextBox";
            this.ConfidantFIOTextBox.Size = new System.Drawing.Size(326, 25);
            this.ConfidantFIOTextBox.TabIndex = 67;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label25.Location = new System.Drawing.Point(508, 265);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(124, 17);
            this.label25.TabIndex = 70;
            this.label25.Text = "Телефон дов. лица:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 264);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(155, 17);
            this.label26.TabIndex = 68;
            this.label26.Text = "ФИО доверенного лица:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LavenderBlush;
            this.panel2.Controls.Add(this.groupBox17);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1011, 104);
            this.panel2.TabIndex = 122;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.PreviousPregnanciesListView);
            this.groupBox17.Controls.Add(this.panel24);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1011, 104);
            this.groupBox17.TabIndex = 147;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Исходы предыдущих беременностей";
            // 
            // PreviousPregnanciesListView
            // 
            this.PreviousPregnanciesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader63,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader62,
            this.columnHeader35,
            this.columnHeader36});
            this.PreviousPregnanciesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviousPregnanciesListView.FullRowSelect = true;
            this.PreviousPregnanciesListView.GridLines = true;
            this.PreviousPregnanciesListView.HeaderImages = null;
            this.PreviousPregnanciesListView.HideSelection = false;
            this.PreviousPregnanciesListView.Location = new System.Drawing.Point(3, 21);
            this.PreviousPregnanciesListView.MultiSelect = false;
            this.PreviousPregnanciesListView.Name = "PreviousPregnanciesListView";
            this.PreviousPregnanciesListView.OwnerDraw = true;
            this.PreviousPregnanciesListView.SelectedObject = null;
            this.PreviousPregnanciesListView.ShowItemToolTips = true;
            this.PreviousPregnanciesListView.Size = new System.Drawing.Size(971, 80);
            this.PreviousPregnanciesListView.StyleType = null;
            this.PreviousPregnanciesListView.TabIndex = 7;
            this.PreviousPregnanciesListView.UseCompatibleStateImageBehavior = false;
            this.PreviousPregnanciesListView.View = System.Windows.Forms.View.Details;
            this.PreviousPregnanciesListView.ViewFilter = null;
            this.PreviousPregnanciesListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            this.PreviousPregnanciesListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListView_KeyDown);
            // 
            // columnHeader63
            // 
            this.columnHeader63.Text = "Дата";
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Наступила";
            this.columnHeader33.Width = 123;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Исход";
            this.columnHeader34.Width = 199;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "Срок";
            this.columnHeader62.Width = 99;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Число родившихся";
            this.columnHeader35.Width = 195;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Осложнения беременностей и родов";
            this.columnHeader36.Width = 272;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.AddPreviousPregnancies);
            this.panel24.Controls.Add(this.DeletePreviousPregnancies);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel24.Location = new System.Drawing.Point(974, 21);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(34, 80);
            this.panel24.TabIndex = 8;
            // 
            // AddPreviousPregnancies
            // 
            this.AddPreviousPregnancies.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddPreviousPregnancies.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddPreviousPregnancies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddPreviousPregnancies.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddPreviousPregnancies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddPreviousPregnancies.Border = true;
            this.AddPreviousPregnancies.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddPreviousPregnancies.BorderSize = 1F;
            this.AddPreviousPregnancies.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddPreviousPregnancies.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddPreviousPregnancies.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddPreviousPregnancies.FocusedBorder = false;
            this.AddPreviousPregnancies.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddPreviousPregnancies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddPreviousPregnancies.Location = new System.Drawing.Point(6, 12);
            this.AddPreviousPregnancies.Name = "AddPreviousPregnancies";
            this.AddPreviousPregnancies.Radius = 4;
            this.AddPreviousPregnancies.Size = new System.Drawing.Size(25, 25);
            this.AddPreviousPregnancies.TabIndex = 4;
            this.AddPreviousPregnancies.UseVisualStyleBackColor = false;
            this.AddPreviousPregnancies.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // DeletePreviousPregnancies
            // 
            this.DeletePreviousPregnancies.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeletePreviousPregnancies.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeletePreviousPregnancies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeletePreviousPregnancies.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePreviousPregnancies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeletePreviousPregnancies.Border = true;
            this.DeletePreviousPregnancies.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeletePreviousPregnancies.BorderSize = 1F;
            this.DeletePreviousPregnancies.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeletePreviousPregnancies.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeletePreviousPregnancies.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeletePreviousPregnancies.FocusedBorder = false;
            this.DeletePreviousPregnancies.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeletePreviousPregnancies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeletePreviousPregnancies.Location = new System.Drawing.Point(6, 43);
            this.DeletePreviousPregnancies.Name = "DeletePreviousPregnancies";
            this.DeletePreviousPregnancies.Radius = 4;
            this.DeletePreviousPregnancies.Size = new System.Drawing.Size(25, 25);
            this.DeletePreviousPregnancies.TabIndex = 5;
            this.DeletePreviousPregnancies.UseVisualStyleBackColor = false;
            this.DeletePreviousPregnancies.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Заполнить";
            // 
            // PregnantAnamnesisPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainPanel);
            this.FetchMode = PriteTra.UI.FetchMode.WhenActivated;
            this.Name = "PregnantAnamnesisPattern";
            this.Size = new System.Drawing.Size(1028, 628);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ProfessionalHazardCollapsePanel.InternalPanel.ResumeLayout(false);
            ProfessionalHazardCollapsePanel.ResumeLayout(false);
            NoHazardCollapsePanel.InternalPanel.ResumeLayout(false);
            NoHazardCollapsePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            NoBadHabitsCollapsePanel.InternalPanel.ResumeLayout(false);
            NoBadHabitsCollapsePanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            VaccinationCollapsePanel.InternalPanel.ResumeLayout(false);
            VaccinationCollapsePanel.ResumeLayout(false);
            NoVaccinationCollapsePanel.InternalPanel.ResumeLayout(false);
            NoVaccinationCollapsePanel.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            InfectionsCollapsePanel.InternalPanel.ResumeLayout(false);
            InfectionsCollapsePanel.ResumeLayout(false);
            NoInfectionsCollapsePanel.InternalPanel.ResumeLayout(false);
            NoInfectionsCollapsePanel.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            HivRadioPanel.ResumeLayout(false);
            HivRadioPanel.PerformLayout();
            dbcCollapsePanel1.InternalPanel.ResumeLayout(false);
            dbcCollapsePanel1.ResumeLayout(false);
            NoHemotransfusionCollapsePanel.InternalPanel.ResumeLayout(false);
            NoHemotransfusionCollapsePanel.InternalPanel.PerformLayout();
            NoHemotransfusionCollapsePanel.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            TransferredCollapsePanel.InternalPanel.ResumeLayout(false);
            TransferredCollapsePanel.ResumeLayout(false);
            NoOperationsCollapsePanel.InternalPanel.ResumeLayout(false);
            NoOperationsCollapsePanel.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            NoIPPPCollapsePanel.InternalPanel.ResumeLayout(false);
            NoIPPPCollapsePanel.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            mensesDbcCollapsePanel.InternalPanel.ResumeLayout(false);
            mensesDbcCollapsePanel.ResumeLayout(false);
            NoContraceptionCollapsePanel.InternalPanel.ResumeLayout(false);
            NoContraceptionCollapsePanel.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            dbcCollapsePanel2.InternalPanel.ResumeLayout(false);
            dbcCollapsePanel2.ResumeLayout(false);
            NoUterusCollapsePanel.InternalPanel.ResumeLayout(false);
            NoUterusCollapsePanel.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            CommonDbcCollapsePanel2.InternalPanel.ResumeLayout(false);
            CommonDbcCollapsePanel2.InternalPanel.PerformLayout();
            CommonDbcCollapsePanel2.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
